/*
 * Reads and writes a set of message types in protobuf wire format for the protobuf-net TypeModel
 * subclass mw_proto_serializer0, using one static Write and one static Read overload per type.
 * Each Write rejects subclasses, emits the known fields in field-number order with a header per
 * field, and then appends any unknown fields kept from an earlier read. Each Read loops over field
 * headers, creates the object when the first field arrives, dispatches on the field number and
 * stores unrecognised numbers as extension data, so a Read followed by a Write carries those
 * fields through. Nested messages are framed with StartSubItem/EndSubItem and handed to their own
 * overload, which is how the Init_ messages reach the UserShiJieBoss and GuildShiJieBoss methods
 * here. The ReceiveHandler types write nothing and can only be read into an instance the caller
 * supplies. No state is shared between the methods; all position and framing state lives in the
 * ProtoReader or ProtoWriter passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
    public sealed partial class mw_proto_serializer0 : TypeModel
    {
        /// <summary>
        /// Never constructs an InitShiJieBoss_S2C.ReceiveHandler. If instance is null,
        /// ThrowCannotCreateInstance is reached at the first field header, or after the loop when
        /// the message is empty. With an instance supplied, every field is skipped, so the object
        /// comes back unchanged and the reader is left just past the message.
        /// </summary>
        private static global::ixtador.InitShiJieBoss_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBoss_S2C.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop; positive results are field numbers.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBoss_S2C.ReceiveHandler));
                    instance = null;
                }
                // SkipField consumes the payload according to its wire type; without it the next
                // ReadFieldHeader would start in the middle of a value.
                source.SkipField();
            }
            // This check covers the empty message, where the loop body never ran.
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBoss_S2C.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// Writes six varint fields numbered 1 to 6 in the order below, then the retained unknown
        /// fields. instance must be non-null, because GetType on null throws
        /// NullReferenceException.
        /// </summary>
        private static void Write(global::ixtador.UserShiJieBoss instance, ProtoWriter dest)
        {
            // The type comparison is exact, so an instance of a derived class is rejected by
            // ThrowUnexpectedSubtype instead of being written with only these fields.
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.UserShiJieBoss)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UserShiJieBoss), instance.GetType());
            }

#pragma warning disable 612, 618
            {
                global::System.Int32 val = instance.BuyBuffCiSHu;
                // Each scalar is written even when it is zero. The header byte is (field << 3) |
                // wire type, and varint is wire type 0, so field 1 gives 0x08 and field 6 gives
                // 0x30.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // As a varint, 0 to 127 takes one byte and 300 takes two (0xAC 0x02). A negative
                // Int32 is sign-extended to 64 bits and takes ten bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // LastTiaoZhanTime and LastBuyBuffTime are Int64 and go through WriteInt64, so the
                // matching Read cases must use ReadInt64 to decode them.
                global::System.Int64 val = instance.LastTiaoZhanTime;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                global::System.Int32 val = instance.TotalDamage;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                global::System.Int32 val = instance.TiaoZhanCiShu;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                global::System.Int64 val = instance.LastBuyBuffTime;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            {
                global::System.Int32 val = instance.ResetFightCDCiShu;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
#pragma warning restore 612, 618
            // Re-emits, after the known fields, the unknown fields that the default branch of Read
            // stored on this instance.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills the given UserShiJieBoss in place, or creates one when the first field header
        /// arrives. When an instance is supplied, properties whose fields are absent from the
        /// stream keep their current values.
        /// </summary>
        private static global::ixtador.UserShiJieBoss Read(global::ixtador.UserShiJieBoss instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // NoteObject registers the new object with the reader right after construction
                    // and before its fields are read. A repeated field number overwrites the
                    // earlier value: if field 1 arrives as 3 and then as 5, BuyBuffCiSHu ends as
                    // 5.
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.BuyBuffCiSHu = source.ReadInt32(); break;
                    case 2: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.LastTiaoZhanTime = source.ReadInt64(); break;
                    case 3: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.TotalDamage = source.ReadInt32(); break;
                    case 4: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.TiaoZhanCiShu = source.ReadInt32(); break;
                    case 5: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.LastBuyBuffTime = source.ReadInt64(); break;
                    case 6: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source); instance.ResetFightCDCiShu = source.ReadInt32(); break;
                    // Field numbers outside 1 to 6 are not discarded. They are stored on the
                    // instance as extension data, which the Write above appends back.
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty payload, such as a zero-length sub-item, still yields a default instance,
            // so this method never returns null.
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UserShiJieBoss(), source);
            }
            return instance;
        }
        /// <summary>
        /// Writes nothing, not even extension data, so a ReceiveHandler serializes to an empty
        /// payload; as a sub-item that is just a zero length.
        /// </summary>
        private static void Write(global::ixtador.UserShiJieBoss.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// This reader has the same contract as the other ReceiveHandler readers: it needs a
        /// caller-supplied instance and skips every field without storing any of them.
        /// </summary>
        private static global::ixtador.UserShiJieBoss.ReceiveHandler Read(global::ixtador.UserShiJieBoss.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserShiJieBoss.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserShiJieBoss.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// The numbering differs from UserShiJieBoss. Here TotalDamage is field 2 and
        /// LastBuyBuffTime is field 3, where UserShiJieBoss uses 3 and 5, so bytes written for one
        /// type put values into different properties when read as the other.
        /// </summary>
        private static void Write(global::ixtador.GuildShiJieBoss instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.GuildShiJieBoss)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildShiJieBoss), instance.GetType());
            }

#pragma warning disable 612, 618
            {
                global::System.Int32 val = instance.BuyBuffCiSHu;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                global::System.Int32 val = instance.TotalDamage;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // LastBuyBuffTime is the only Int64 in this message; the two Int32 fields before
                // it must stay paired with ReadInt32 in the Read below.
                global::System.Int64 val = instance.LastBuyBuffTime;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Mirrors the three-field layout of the Write above, and field numbers 4 and higher go to
        /// extension data. If no fields arrive, a default instance is still returned.
        /// </summary>
        private static global::ixtador.GuildShiJieBoss Read(global::ixtador.GuildShiJieBoss instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.GuildShiJieBoss(), source); instance.BuyBuffCiSHu = source.ReadInt32(); break;
                    case 2: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.GuildShiJieBoss(), source); instance.TotalDamage = source.ReadInt32(); break;
                    case 3: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.GuildShiJieBoss(), source); instance.LastBuyBuffTime = source.ReadInt64(); break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.GuildShiJieBoss(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.GuildShiJieBoss(), source);
            }
            return instance;
        }
        /// <summary>
        /// As with the other handlers, this writer produces no bytes.
        /// </summary>
        private static void Write(global::ixtador.GuildShiJieBoss.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// A null instance throws, and any fields on an existing instance are skipped.
        /// </summary>
        private static global::ixtador.GuildShiJieBoss.ReceiveHandler Read(global::ixtador.GuildShiJieBoss.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildShiJieBoss.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildShiJieBoss.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// Fields 1, 2 and 4 are always written, while field 3 is written only when
        /// UserNameChangeHP is non-null. The fields are written in number order.
        /// </summary>
        private static void Write(global::ixtador.UpdateShiJieBoss_S2C instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.UpdateShiJieBoss_S2C)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UpdateShiJieBoss_S2C), instance.GetType());
            }

#pragma warning disable 612, 618
            {
                global::System.Int32 val = instance.BossID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            {
                // BossCurHP is the only 64-bit field in this message and may take up to ten varint
                // bytes.
                global::System.Int64 val = instance.BossCurHP;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            }
            // A null string is left out entirely, so the reader keeps whatever UserNameChangeHP it
            // already had. An empty string is still written, as a header followed by a zero
            // length.
            if(instance.UserNameChangeHP != null)
            {
                global::System.String val = instance.UserNameChangeHP;
                // Wire type String is length-delimited: a header of (3 << 3) | 2 = 0x1A, then the
                // UTF-8 byte count as a varint, then the bytes.
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
            {
                global::System.Int32 val = instance.DeltaDamage;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Reads the four fields into the given or a new UpdateShiJieBoss_S2C. Unknown numbers go
        /// to extension data, and the method never returns null.
        /// </summary>
        private static global::ixtador.UpdateShiJieBoss_S2C Read(global::ixtador.UpdateShiJieBoss_S2C instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source); instance.BossID = source.ReadInt32(); break;
                    case 2: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source); instance.BossCurHP = source.ReadInt64(); break;
                    // The null check keeps an existing UserNameChangeHP when ReadString yields
                    // null. Otherwise a later field 3 replaces an earlier one.
                    case 3: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source); {global::System.String val = source.ReadString(); if (val != null) instance.UserNameChangeHP = val;} break;
                    case 4: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source); instance.DeltaDamage = source.ReadInt32(); break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.UpdateShiJieBoss_S2C(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.UpdateShiJieBoss_S2C.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        private static global::ixtador.UpdateShiJieBoss_S2C.ReceiveHandler Read(global::ixtador.UpdateShiJieBoss_S2C.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UpdateShiJieBoss_S2C.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UpdateShiJieBoss_S2C.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// The single field is written unconditionally, so false also appears on the wire.
        /// </summary>
        private static void Write(global::ixtador.ShijieBossRequestHPData_C2S instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.ShijieBossRequestHPData_C2S)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShijieBossRequestHPData_C2S), instance.GetType());
            }

#pragma warning disable 612, 618
            {
                global::System.Boolean val = instance.NeedShowData;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // WriteBoolean emits a varint 1 or 0, so false still costs two bytes: 0x08 0x00.
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::ixtador.ShijieBossRequestHPData_C2S Read(global::ixtador.ShijieBossRequestHPData_C2S instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // ReadBoolean decodes that varint. A repeated field 1 leaves the last value.
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShijieBossRequestHPData_C2S(), source); instance.NeedShowData = source.ReadBoolean(); break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShijieBossRequestHPData_C2S(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShijieBossRequestHPData_C2S(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.ShijieBossRequestHPData_C2S.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// The reader needs an existing instance and passes over every field.
        /// </summary>
        private static global::ixtador.ShijieBossRequestHPData_C2S.ReceiveHandler Read(global::ixtador.ShijieBossRequestHPData_C2S.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShijieBossRequestHPData_C2S.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShijieBossRequestHPData_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// Writes a nested UserInfo_S2C as field 1, the Int32 Damage as field 2, and GuildName as
        /// field 3; the two reference-typed fields are left out when null.
        /// </summary>
        private static void Write(global::ixtador.ShiJieBossDamage instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.ShiJieBossDamage)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShiJieBossDamage), instance.GetType());
            }

#pragma warning disable 612, 618
            // A null UserInfo writes no header at all. Writing the header without the sub-item
            // would leave the stream malformed.
            if(instance.UserInfo != null)
            {
                global::ixtador.UserInfo_S2C val = instance.UserInfo;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem begins a length-prefixed block and returns a token. Write(val,
                // dest) resolves by overload to the UserInfo_S2C writer, and EndSubItem with the
                // same token closes the block and fixes its length. These calls must be paired and
                // nested in order.
                var token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            {
                global::System.Int32 val = instance.Damage;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // GuildName follows the same null rule as UserNameChangeHP: it is left out when null
            // and written when empty.
            if(instance.GuildName != null)
            {
                global::System.String val = instance.GuildName;
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Fills the given or a new ShiJieBossDamage. A nested UserInfo is read inside its own
        /// length limit, and unknown numbers go to extension data.
        /// </summary>
        private static global::ixtador.ShiJieBossDamage Read(global::ixtador.ShiJieBossDamage instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // StartSubItem limits the reader to the sub-item's length, so the nested
                    // reader's ReadFieldHeader returns 0 at its end; EndSubItem restores the outer
                    // limit. The current UserInfo is passed to the nested reader as the object to
                    // fill, and the result is stored only when it is non-null.
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShiJieBossDamage(), source); {var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source); global::ixtador.UserInfo_S2C val = Read(instance.UserInfo, source); global::ProtoBuf.ProtoReader.EndSubItem(tmp, source); if (val != null) instance.UserInfo = val;} break;
                    case 2: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShiJieBossDamage(), source); instance.Damage = source.ReadInt32(); break;
                    case 3: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShiJieBossDamage(), source); {global::System.String val = source.ReadString(); if (val != null) instance.GuildName = val;} break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShiJieBossDamage(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.ShiJieBossDamage(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.ShiJieBossDamage.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// The same ReceiveHandler contract applies here: a null instance throws, and the fields of
        /// a supplied instance are skipped.
        /// </summary>
        private static global::ixtador.ShiJieBossDamage.ReceiveHandler Read(global::ixtador.ShiJieBossDamage.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossDamage.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossDamage.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// Wraps one UserShiJieBoss as sub-item field 1, whose header byte is 0x0A, and delegates
        /// its contents to the UserShiJieBoss writer above.
        /// </summary>
        private static void Write(global::ixtador.Init_UserShiJieBoss_S2C instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.Init_UserShiJieBoss_S2C)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Init_UserShiJieBoss_S2C), instance.GetType());
            }

#pragma warning disable 612, 618
            if(instance.UserShiJieBoss != null)
            {
                global::ixtador.UserShiJieBoss val = instance.UserShiJieBoss;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val, dest);
                // This calls the six-field UserShiJieBoss Write, including its exact-type check,
                // so a subclass of UserShiJieBoss held in this property throws here.
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::ixtador.Init_UserShiJieBoss_S2C Read(global::ixtador.Init_UserShiJieBoss_S2C instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // The nested reader is the UserShiJieBoss Read above, which updates the
                    // existing object in place and never returns null. As a result, a second field
                    // 1 merges into the first: fields present in the second sub-message overwrite
                    // the earlier values, and the rest stay as they were.
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_UserShiJieBoss_S2C(), source); {var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source); global::ixtador.UserShiJieBoss val = Read(instance.UserShiJieBoss, source); global::ProtoBuf.ProtoReader.EndSubItem(tmp, source); if (val != null) instance.UserShiJieBoss = val;} break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_UserShiJieBoss_S2C(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_UserShiJieBoss_S2C(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.Init_UserShiJieBoss_S2C.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// This reader throws on a null instance and otherwise skips every field.
        /// </summary>
        private static global::ixtador.Init_UserShiJieBoss_S2C.ReceiveHandler Read(global::ixtador.Init_UserShiJieBoss_S2C.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Init_UserShiJieBoss_S2C.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Init_UserShiJieBoss_S2C.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// Wraps one GuildShiJieBoss as sub-item field 1 and delegates to the three-field
        /// GuildShiJieBoss writer above; a null GuildShiJieBoss writes no field.
        /// </summary>
        private static void Write(global::ixtador.Init_GuildShiJieBoss_S2C instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.Init_GuildShiJieBoss_S2C)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Init_GuildShiJieBoss_S2C), instance.GetType());
            }

#pragma warning disable 612, 618
            if(instance.GuildShiJieBoss != null)
            {
                global::ixtador.GuildShiJieBoss val = instance.GuildShiJieBoss;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                var token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
#pragma warning restore 612, 618
            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::ixtador.Init_GuildShiJieBoss_S2C Read(global::ixtador.Init_GuildShiJieBoss_S2C instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    // The GuildShiJieBoss Read above receives the current object and fills it in
                    // place, so a repeated field 1 merges instead of replacing.
                    case 1: if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_GuildShiJieBoss_S2C(), source); {var tmp = global::ProtoBuf.ProtoReader.StartSubItem(source); global::ixtador.GuildShiJieBoss val = Read(instance.GuildShiJieBoss, source); global::ProtoBuf.ProtoReader.EndSubItem(tmp, source); if (val != null) instance.GuildShiJieBoss = val;} break;
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_GuildShiJieBoss_S2C(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.Init_GuildShiJieBoss_S2C(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.Init_GuildShiJieBoss_S2C.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// A supplied instance is returned with all fields skipped; a null instance throws.
        /// </summary>
        private static global::ixtador.Init_GuildShiJieBoss_S2C.ReceiveHandler Read(global::ixtador.Init_GuildShiJieBoss_S2C.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Init_GuildShiJieBoss_S2C.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Init_GuildShiJieBoss_S2C.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// This type has no known fields. Write emits only stored extension data, so a newly
        /// created instance serializes to zero bytes.
        /// </summary>
        private static void Write(global::ixtador.RequestShiJieBossDamagePHB_C2S instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.RequestShiJieBossDamagePHB_C2S)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RequestShiJieBossDamagePHB_C2S), instance.GetType());
            }

            ProtoWriter.AppendExtensionData(instance, dest);
        }
        private static global::ixtador.RequestShiJieBossDamagePHB_C2S Read(global::ixtador.RequestShiJieBossDamagePHB_C2S instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                // A switch with only a default branch sends every field to extension data, so a
                // read-then-write pass reproduces the input fields.
                switch(fieldNumber)
                {
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RequestShiJieBossDamagePHB_C2S(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Zero input bytes still produce a fresh instance instead of null.
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RequestShiJieBossDamagePHB_C2S(), source);
            }
            return instance;
        }
        private static void Write(global::ixtador.RequestShiJieBossDamagePHB_C2S.ReceiveHandler instance, ProtoWriter dest)
        {
        }
        /// <summary>
        /// This handler reader follows the same rule as the others: a null instance throws, and
        /// fields on a supplied instance are skipped.
        /// </summary>
        private static global::ixtador.RequestShiJieBossDamagePHB_C2S.ReceiveHandler Read(global::ixtador.RequestShiJieBossDamagePHB_C2S.ReceiveHandler instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (instance == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestShiJieBossDamagePHB_C2S.ReceiveHandler));
                    instance = null;
                }
                source.SkipField();
            }
            if (instance == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestShiJieBossDamagePHB_C2S.ReceiveHandler));
                instance = null;
            }
            return instance;
        }
        /// <summary>
        /// This type is laid out like RequestShiJieBossDamagePHB_C2S, and both have the same empty
        /// wire form, so the caller must know which type to read; the bytes do not tell them apart.
        /// </summary>
        private static void Write(global::ixtador.RequestShiJieBossDamagePHBGH_C2S instance, ProtoWriter dest)
        {
            if (!ReferenceEquals(instance.GetType(), typeof(global::ixtador.RequestShiJieBossDamagePHBGH_C2S)))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RequestShiJieBossDamagePHBGH_C2S), instance.GetType());
            }

            ProtoWriter.AppendExtensionData(instance, dest);
        }
        /// <summary>
        /// Every field is kept as extension data, and an empty input returns a new instance.
        /// </summary>
        private static global::ixtador.RequestShiJieBossDamagePHBGH_C2S Read(global::ixtador.RequestShiJieBossDamagePHBGH_C2S instance, ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch(fieldNumber)
                {
                    default:
                        if(instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RequestShiJieBossDamagePHBGH_C2S(), source);
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if(instance == null)
            {
                global::ProtoBuf.ProtoReader.NoteObject(instance = new global::ixtador.RequestShiJieBossDamagePHBGH_C2S(), source);
            }
            return instance;
        }
        /// <summary>
        /// Produces no bytes, like the other ReceiveHandler writers.
        /// </summary>
        private static void Write(global::ixtador.RequestShiJieBossDamagePHBGH_C2S.ReceiveHandler instance, ProtoWriter dest)
        {
        }
    }
    
