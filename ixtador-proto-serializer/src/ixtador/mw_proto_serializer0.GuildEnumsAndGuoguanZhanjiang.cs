/*
 * Converts a set of guild enums and several GuoguanZhanjiang message types to and from the
 * protobuf wire format, as static Write and Read overload pairs on the TypeModel
 * mw_proto_serializer0. The static type of the first argument picks the overload, and message
 * readers and writers call back into these overloads for nested messages such as ArenaUser and
 * GuoguanZhanjiangWujiang, framing each one with StartSubItem and EndSubItem. Enums travel as a
 * varint in field 1, using fixed numbers from 1 upward that do not depend on the C# constant
 * values. Message readers create their object lazily and keep unrecognised fields as extension
 * data, and the writers append that data again, so unknown fields survive a read followed by a
 * write. The ReceiveHandler types write no bytes and skip every field they read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class mw_proto_serializer0 : TypeModel
    {
        /// <summary>
        /// Maps the varint wire value back to a member: 1, 2 and 3 give TwentyPercentReward,
        /// FiftyPercentReward and HundredPercentReward, and any other number, including 0, goes to
        /// ThrowEnumException. The incoming value plays no part in the result.
        /// </summary>
        private static ixtador.GuildExpRewardType Read(ixtador.GuildExpRewardType val, ProtoReader source)
        {
            // The default value only gives the variable a definite assignment on the path through
            // ThrowEnumException; every accepted number overwrites it.
            ixtador.GuildExpRewardType result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.GuildExpRewardType.TwentyPercentReward;
            }
            else if (num == 2)
            {
                result = ixtador.GuildExpRewardType.FiftyPercentReward;
            }
            else if (num == 3)
            {
                result = ixtador.GuildExpRewardType.HundredPercentReward;
            }
            else
            {
                // ThrowEnumException is given the enum type and the number that did not match, so
                // a value outside 1 to 3 fails the read instead of yielding an unnamed member.
                source.ThrowEnumException(typeof(ixtador.GuildExpRewardType), num);
            }
            return result;
        }

        /// <summary>
        /// Writes field 1 as a varint whose number is chosen per member, not taken from the enum's
        /// numeric value: Success gives 1, NameNotValid 2 and NameDuplicate 3. Renumbering the C#
        /// constants leaves the wire format unchanged. A new member needs a branch here and in the
        /// Read below, or it reaches ThrowEnumException.
        /// </summary>
        private static void Write(ixtador.GuildCreateResult val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.GuildCreateResult.Success)
            {
                if (val != ixtador.GuildCreateResult.NameNotValid)
                {
                    if (val != ixtador.GuildCreateResult.NameDuplicate)
                    {
                        // Reached for any value outside the three named members, such as an
                        // integer cast to GuildCreateResult.
                        ProtoWriter.ThrowEnumException(dest, val);
                        return;
                    }
                    ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                ProtoWriter.WriteInt32(2, dest);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Inverse of the Write above. For example, a stored 3 yields NameDuplicate whatever
        /// numeric value that constant has in C#, and numbers other than 1 to 3 go to
        /// ThrowEnumException.
        /// </summary>
        private static ixtador.GuildCreateResult Read(ixtador.GuildCreateResult val, ProtoReader source)
        {
            ixtador.GuildCreateResult result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.GuildCreateResult.Success;
            }
            else if (num == 2)
            {
                result = ixtador.GuildCreateResult.NameNotValid;
            }
            else if (num == 3)
            {
                result = ixtador.GuildCreateResult.NameDuplicate;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.GuildCreateResult), num);
            }
            return result;
        }

        /// <summary>
        /// The nested checks test Done, NameNotExist, AlreadyJoinGuild, LevelInvalid, InCd and
        /// AuthInvalid in that order and write 1 to 6. For example, InCd fails the first four tests
        /// and writes 5. Each branch returns, so exactly one number follows the header, and a value
        /// that matches none of the six ends at ThrowEnumException.
        /// </summary>
        private static void Write(ixtador.InviteStatus val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.InviteStatus.Done)
            {
                if (val != ixtador.InviteStatus.NameNotExist)
                {
                    if (val != ixtador.InviteStatus.AlreadyJoinGuild)
                    {
                        if (val != ixtador.InviteStatus.LevelInvalid)
                        {
                            if (val != ixtador.InviteStatus.InCd)
                            {
                                if (val != ixtador.InviteStatus.AuthInvalid)
                                {
                                    ProtoWriter.ThrowEnumException(dest, val);
                                    return;
                                }
                                ProtoWriter.WriteInt32(6, dest);
                                return;
                            }
                            ProtoWriter.WriteInt32(5, dest);
                            return;
                        }
                        ProtoWriter.WriteInt32(4, dest);
                        return;
                    }
                    ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                ProtoWriter.WriteInt32(2, dest);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Mirrors the Write above by mapping 1 to 6 back to the same six members. The two tables
        /// must change together, or values will not round-trip.
        /// </summary>
        private static ixtador.InviteStatus Read(ixtador.InviteStatus val, ProtoReader source)
        {
            ixtador.InviteStatus result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.InviteStatus.Done;
            }
            else if (num == 2)
            {
                result = ixtador.InviteStatus.NameNotExist;
            }
            else if (num == 3)
            {
                result = ixtador.InviteStatus.AlreadyJoinGuild;
            }
            else if (num == 4)
            {
                result = ixtador.InviteStatus.LevelInvalid;
            }
            else if (num == 5)
            {
                result = ixtador.InviteStatus.InCd;
            }
            else if (num == 6)
            {
                result = ixtador.InviteStatus.AuthInvalid;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.InviteStatus), num);
            }
            return result;
        }

        /// <summary>
        /// Only None is accepted, and it is written as 1. Every other value, including any number
        /// cast to the enum, goes to ThrowEnumException.
        /// </summary>
        private static void Write(ixtador.GuildInviteVerifyResultStatus val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.GuildInviteVerifyResultStatus.None)
            {
                ProtoWriter.ThrowEnumException(dest, val);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Accepts only 1 and returns None. Because None is encoded as 1 rather than 0, a 0 on the
        /// wire is rejected as well.
        /// </summary>
        private static ixtador.GuildInviteVerifyResultStatus Read(ixtador.GuildInviteVerifyResultStatus val, ProtoReader source)
        {
            ixtador.GuildInviteVerifyResultStatus result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.GuildInviteVerifyResultStatus.None;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.GuildInviteVerifyResultStatus), num);
            }
            return result;
        }

        /// <summary>
        /// JoinVerified, JoinNotVerified, JoinFailInCd and AlreadyJoinOther are written as 1 to 4
        /// in that order. For example, AlreadyJoinOther passes three inequality tests and writes 4.
        /// </summary>
        private static void Write(ixtador.GuildJoinVerifyResultType val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.GuildJoinVerifyResultType.JoinVerified)
            {
                if (val != ixtador.GuildJoinVerifyResultType.JoinNotVerified)
                {
                    if (val != ixtador.GuildJoinVerifyResultType.JoinFailInCd)
                    {
                        if (val != ixtador.GuildJoinVerifyResultType.AlreadyJoinOther)
                        {
                            ProtoWriter.ThrowEnumException(dest, val);
                            return;
                        }
                        ProtoWriter.WriteInt32(4, dest);
                        return;
                    }
                    ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                ProtoWriter.WriteInt32(2, dest);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Maps 1 to 4 back to the four members in the order the Write above uses; any other number
        /// is passed to ThrowEnumException.
        /// </summary>
        private static ixtador.GuildJoinVerifyResultType Read(ixtador.GuildJoinVerifyResultType val, ProtoReader source)
        {
            ixtador.GuildJoinVerifyResultType result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.GuildJoinVerifyResultType.JoinVerified;
            }
            else if (num == 2)
            {
                result = ixtador.GuildJoinVerifyResultType.JoinNotVerified;
            }
            else if (num == 3)
            {
                result = ixtador.GuildJoinVerifyResultType.JoinFailInCd;
            }
            else if (num == 4)
            {
                result = ixtador.GuildJoinVerifyResultType.AlreadyJoinOther;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.GuildJoinVerifyResultType), num);
            }
            return result;
        }

        /// <summary>
        /// Default, NewMember and RemoveMember are written as 1, 2 and 3, so even Default takes a
        /// non-zero value on the wire.
        /// </summary>
        private static void Write(ixtador.ChangeType val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.ChangeType.Default)
            {
                if (val != ixtador.ChangeType.NewMember)
                {
                    if (val != ixtador.ChangeType.RemoveMember)
                    {
                        ProtoWriter.ThrowEnumException(dest, val);
                        return;
                    }
                    ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                ProtoWriter.WriteInt32(2, dest);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Accepts 1 to 3 and returns Default, NewMember or RemoveMember; a 0 or any larger number
        /// goes to ThrowEnumException.
        /// </summary>
        private static ixtador.ChangeType Read(ixtador.ChangeType val, ProtoReader source)
        {
            ixtador.ChangeType result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.ChangeType.Default;
            }
            else if (num == 2)
            {
                result = ixtador.ChangeType.NewMember;
            }
            else if (num == 3)
            {
                result = ixtador.ChangeType.RemoveMember;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.ChangeType), num);
            }
            return result;
        }

        /// <summary>
        /// Anouncement, Location, Icon and Name are written as 1 to 4, tested in that order; any
        /// other value reaches ThrowEnumException.
        /// </summary>
        private static void Write(ixtador.GuildChangeParmType val, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            if (val != ixtador.GuildChangeParmType.Anouncement)
            {
                if (val != ixtador.GuildChangeParmType.Location)
                {
                    if (val != ixtador.GuildChangeParmType.Icon)
                    {
                        if (val != ixtador.GuildChangeParmType.Name)
                        {
                            ProtoWriter.ThrowEnumException(dest, val);
                            return;
                        }
                        ProtoWriter.WriteInt32(4, dest);
                        return;
                    }
                    ProtoWriter.WriteInt32(3, dest);
                    return;
                }
                ProtoWriter.WriteInt32(2, dest);
                return;
            }

            ProtoWriter.WriteInt32(1, dest);
        }

        /// <summary>
        /// Maps 1 to 4 back to Anouncement, Location, Icon and Name, the same table as the Write
        /// above.
        /// </summary>
        private static ixtador.GuildChangeParmType Read(ixtador.GuildChangeParmType val, ProtoReader source)
        {
            ixtador.GuildChangeParmType result = default;
            int num = source.ReadInt32();
            if (num == 1)
            {
                result = ixtador.GuildChangeParmType.Anouncement;
            }
            else if (num == 2)
            {
                result = ixtador.GuildChangeParmType.Location;
            }
            else if (num == 3)
            {
                result = ixtador.GuildChangeParmType.Icon;
            }
            else if (num == 4)
            {
                result = ixtador.GuildChangeParmType.Name;
            }
            else
            {
                source.ThrowEnumException(typeof(ixtador.GuildChangeParmType), num);
            }
            return result;
        }

        /// <summary>
        /// Writes the four scalar properties as varint fields 1 to 4 (WujiangID, IsEnemy, HP, MP)
        /// with no default-value check, so zeros and false always appear in the output. Any
        /// retained extension data is appended after them.
        /// </summary>
        private static void Write(ixtador.GuoguanZhanjiangWujiang obj, ProtoWriter dest)
        {
            // Only the exact type is handled here. An instance of a derived class is rejected
            // through ThrowUnexpectedSubtype rather than written with this field layout.
            if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangWujiang))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangWujiang), obj.GetType());
            }

            int wujiangID = obj.WujiangID;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(wujiangID, dest);
            bool isEnemy = obj.IsEnemy;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isEnemy, dest);
            int hP = obj.HP;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(hP, dest);
            int mP = obj.MP;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(mP, dest);
            // Re-emits the fields that the Read below stored through AppendExtensionData, so field
            // numbers other than 1 to 4 survive a read followed by a write.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Loops over field headers until ReadFieldHeader returns 0 at the end of the message or
        /// sub-item. A field that appears twice keeps its last value: HP 10 followed by HP 7 leaves
        /// HP at 7.
        /// </summary>
        private static ixtador.GuoguanZhanjiangWujiang Read(ixtador.GuoguanZhanjiangWujiang obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Lazy creation lets a caller pass in an existing instance to merge into.
                // NoteObject registers a newly created object with the reader as soon as it
                // exists.
                if (obj == null)
                {
                    obj = new ixtador.GuoguanZhanjiangWujiang();
                    ProtoReader.NoteObject(obj, source);
                }

                if (num == 1)
                {
                    obj.WujiangID = source.ReadInt32();
                }
                else if (num == 2)
                {
                    obj.IsEnemy = source.ReadBoolean();
                }
                else if (num == 3)
                {
                    obj.HP = source.ReadInt32();
                }
                else if (num == 4)
                {
                    obj.MP = source.ReadInt32();
                }
                else
                {
                    // Field numbers outside 1 to 4 are kept on the object instead of being
                    // dropped, which the AppendExtensionData call in Write relies on.
                    source.AppendExtensionData(obj);
                }
            }

            // An empty message still yields a new default instance, so this reader returns a
            // non-null object whenever it completes.
            if (obj == null)
            {
                obj = new ixtador.GuoguanZhanjiangWujiang();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Emits nothing, so a ReceiveHandler adds no bytes to the output.
        /// </summary>
        private static void Write(ixtador.GuoguanZhanjiangWujiang.ReceiveHandler obj, ProtoWriter dest)
        {
        }

        /// <summary>
        /// Skips every incoming field, so the content never affects the object. No instance is
        /// created here: with a null obj, ThrowCannotCreateInstance is reached on the first field
        /// or after the loop. A non-null obj that is passed in comes back unchanged.
        /// </summary>
        private static ixtador.GuoguanZhanjiangWujiang.ReceiveHandler Read(ixtador.GuoguanZhanjiangWujiang.ReceiveHandler obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangWujiang.ReceiveHandler));
                    obj = null;
                }
                // SkipField consumes the field's payload according to its wire type, so the next
                // ReadFieldHeader starts at the following field.
                source.SkipField();
            }

            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangWujiang.ReceiveHandler));
                obj = null;
            }
            return obj;
        }

        /// <summary>
        /// Writes EnemyUser as field 1, then each element of ListWujiang and ListEnemyWujiang as
        /// its own field 2 or field 3 entry, all as length-delimited sub-messages, and finally the
        /// extension data.
        /// </summary>
        private static void Write(ixtador.InitGuoguanZhanjiang_S2C obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.InitGuoguanZhanjiang_S2C))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitGuoguanZhanjiang_S2C), obj.GetType());
            }

            ixtador.ArenaUser enemyUser = obj.EnemyUser;
            // A null EnemyUser writes nothing. On read, the property then keeps whatever the new
            // or supplied object already holds.
            if (enemyUser != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested write so that its length prefix
                // can be filled in. Each token must reach the EndSubItem that matches its
                // StartSubItem.
                SubItemToken token = ProtoWriter.StartSubItem(enemyUser, dest);
                mw_proto_serializer0.Write(enemyUser, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            List<ixtador.GuoguanZhanjiangWujiang> listWujiang = obj.ListWujiang;
            // Each element gets its own header, so the list is repeated rather than packed. A null
            // list and an empty list both write nothing for field 2, so the wire cannot tell them
            // apart.
            if (listWujiang != null)
            {
                foreach (ixtador.GuoguanZhanjiangWujiang item in listWujiang)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    mw_proto_serializer0.Write(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            List<ixtador.GuoguanZhanjiangWujiang> listEnemyWujiang = obj.ListEnemyWujiang;
            // Enemy entries use field 3, separate from field 2, so the reader routes them to
            // ListEnemyWujiang rather than ListWujiang.
            if (listEnemyWujiang != null)
            {
                foreach (ixtador.GuoguanZhanjiangWujiang item2 in listEnemyWujiang)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
                    mw_proto_serializer0.Write(item2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Fields 1, 2 and 3 fill EnemyUser, ListWujiang and ListEnemyWujiang, and other numbers
        /// become extension data. The object is created on the first field, and an empty message
        /// still returns a new instance.
        /// </summary>
        private static ixtador.InitGuoguanZhanjiang_S2C Read(ixtador.InitGuoguanZhanjiang_S2C obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new ixtador.InitGuoguanZhanjiang_S2C();
                    ProtoReader.NoteObject(obj, source);
                }

                if (num == 1)
                {
                    // The current EnemyUser is passed to the ArenaUser reader, so a second field 1
                    // merges into the existing object. The property is set only when that reader
                    // returns non-null.
                    ixtador.ArenaUser enemyUser = obj.EnemyUser;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    ixtador.ArenaUser arenaUser = mw_proto_serializer0.Read(enemyUser, source);
                    ProtoReader.EndSubItem(token, source);
                    if (arenaUser != null)
                    {
                        obj.EnemyUser = arenaUser;
                    }
                }
                else if (num == 2)
                {
                    List<ixtador.GuoguanZhanjiangWujiang> listWujiang = obj.ListWujiang;
                    // An existing list is appended to rather than replaced; a new one is created
                    // only when the property is null.
                    List<ixtador.GuoguanZhanjiangWujiang> val = listWujiang ?? new List<ixtador.GuoguanZhanjiangWujiang>();
                    // The field number is kept so that TryReadFieldHeader goes on consuming while
                    // the next header repeats it. For headers 2, 2, 3, 2, the first run adds two
                    // items, field 3 is handled, and a later run appends a third item to the same
                    // list, which is by then stored on obj.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes a fresh GuoguanZhanjiangWujiang for each entry, so
                        // entries are never merged into existing list items.
                        ixtador.GuoguanZhanjiangWujiang item = mw_proto_serializer0.Read((ixtador.GuoguanZhanjiangWujiang)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Assigning back is only needed when a new list was created; a list already on
                    // the object has been filled in place.
                    if (!object.ReferenceEquals(listWujiang, val))
                    {
                        obj.ListWujiang = val;
                    }
                }
                else if (num == 3)
                {
                    List<ixtador.GuoguanZhanjiangWujiang> listEnemyWujiang = obj.ListEnemyWujiang;
                    // Same steps as for field 2, applied to ListEnemyWujiang with its own run of
                    // field 3 headers.
                    List<ixtador.GuoguanZhanjiangWujiang> val2 = listEnemyWujiang ?? new List<ixtador.GuoguanZhanjiangWujiang>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        ixtador.GuoguanZhanjiangWujiang item = mw_proto_serializer0.Read((ixtador.GuoguanZhanjiangWujiang)null, source);
                        ProtoReader.EndSubItem(token, source);
                        val2.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    if (!object.ReferenceEquals(listEnemyWujiang, val2))
                    {
                        obj.ListEnemyWujiang = val2;
                    }
                }
                else
                {
                    source.AppendExtensionData(obj);
                }
            }

            if (obj == null)
            {
                obj = new ixtador.InitGuoguanZhanjiang_S2C();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        private static void Write(ixtador.InitGuoguanZhanjiang_S2C.ReceiveHandler obj, ProtoWriter dest)
        {
        }

        private static ixtador.InitGuoguanZhanjiang_S2C.ReceiveHandler Read(ixtador.InitGuoguanZhanjiang_S2C.ReceiveHandler obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitGuoguanZhanjiang_S2C.ReceiveHandler));
                    obj = null;
                }
                source.SkipField();
            }

            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitGuoguanZhanjiang_S2C.ReceiveHandler));
                obj = null;
            }
            return obj;
        }

        /// <summary>
        /// Carries only EnemyUser as field 1, with the same exact-type check and sub-item framing
        /// as InitGuoguanZhanjiang_S2C, followed by the extension data.
        /// </summary>
        private static void Write(ixtador.UpdateGuoguanZhanjiangEnemy_S2C obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.UpdateGuoguanZhanjiangEnemy_S2C))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UpdateGuoguanZhanjiangEnemy_S2C), obj.GetType());
            }

            ixtador.ArenaUser enemyUser = obj.EnemyUser;
            if (enemyUser != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(enemyUser, dest);
                mw_proto_serializer0.Write(enemyUser, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Field 1 merges into the current EnemyUser through the ArenaUser reader and is stored
        /// only when that reader returns non-null. Every other field becomes extension data, and an
        /// empty message yields a new instance.
        /// </summary>
        private static ixtador.UpdateGuoguanZhanjiangEnemy_S2C Read(ixtador.UpdateGuoguanZhanjiangEnemy_S2C obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new ixtador.UpdateGuoguanZhanjiangEnemy_S2C();
                    ProtoReader.NoteObject(obj, source);
                }

                if (num == 1)
                {
                    ixtador.ArenaUser enemyUser = obj.EnemyUser;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    ixtador.ArenaUser arenaUser = mw_proto_serializer0.Read(enemyUser, source);
                    ProtoReader.EndSubItem(token, source);
                    if (arenaUser != null)
                    {
                        obj.EnemyUser = arenaUser;
                    }
                }
                else
                {
                    source.AppendExtensionData(obj);
                }
            }

            if (obj == null)
            {
                obj = new ixtador.UpdateGuoguanZhanjiangEnemy_S2C();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        private static void Write(ixtador.UpdateGuoguanZhanjiangEnemy_S2C.ReceiveHandler obj, ProtoWriter dest)
        {
        }

        private static ixtador.UpdateGuoguanZhanjiangEnemy_S2C.ReceiveHandler Read(ixtador.UpdateGuoguanZhanjiangEnemy_S2C.ReceiveHandler obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UpdateGuoguanZhanjiangEnemy_S2C.ReceiveHandler));
                    obj = null;
                }
                source.SkipField();
            }

            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UpdateGuoguanZhanjiangEnemy_S2C.ReceiveHandler));
                obj = null;
            }
            return obj;
        }

        /// <summary>
        /// Each int in WujiangIDList is written as its own varint field 1 entry, not as one packed
        /// block. A null or empty list writes no field 1 at all.
        /// </summary>
        private static void Write(ixtador.GuoguanZhanjiangRequest_C2S obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangRequest_C2S))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangRequest_C2S), obj.GetType());
            }

            List<int> wujiangIDList = obj.WujiangIDList;
            if (wujiangIDList != null)
            {
                // Enumerating the List<int> means the list must not change while it is being
                // written, or MoveNext throws. The using declaration disposes the enumerator when
                // the block ends.
                using var enumerator = wujiangIDList.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    int item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(item, dest);
                }
            }

            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads field 1 in both encodings, so it accepts the unpacked output of the Write above as
        /// well as packed data.
        /// </summary>
        private static ixtador.GuoguanZhanjiangRequest_C2S Read(ixtador.GuoguanZhanjiangRequest_C2S obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new ixtador.GuoguanZhanjiangRequest_C2S();
                    ProtoReader.NoteObject(obj, source);
                }

                if (num == 1)
                {
                    List<int> wujiangIDList = obj.WujiangIDList;
                    List<int> val = (wujiangIDList != null) ? wujiangIDList : new List<int>();
                    // A length-delimited field 1 is a packed run: for example, a 3-byte payload
                    // holding varints 5, 7 and 9 adds three ints from one sub-item, and
                    // HasSubValue stops at the end of that payload. Otherwise each varint arrives
                    // with its own header and is consumed by the do-while while the header repeats
                    // field 1.
                    if (source.WireType != WireType.String)
                    {
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            val.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            val.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    // val2 is null when the existing list was filled in place, so the property is
                    // assigned only for a newly created list.
                    List<int> val2 = (object.ReferenceEquals(wujiangIDList, val) ? null : val);
                    if (val2 != null)
                    {
                        obj.WujiangIDList = val2;
                    }
                }
                else
                {
                    source.AppendExtensionData(obj);
                }
            }

            if (obj == null)
            {
                obj = new ixtador.GuoguanZhanjiangRequest_C2S();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        private static void Write(ixtador.GuoguanZhanjiangRequest_C2S.ReceiveHandler obj, ProtoWriter dest)
        {
        }

        private static ixtador.GuoguanZhanjiangRequest_C2S.ReceiveHandler Read(ixtador.GuoguanZhanjiangRequest_C2S.ReceiveHandler obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangRequest_C2S.ReceiveHandler));
                    obj = null;
                }
                source.SkipField();
            }

            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangRequest_C2S.ReceiveHandler));
                obj = null;
            }
            return obj;
        }

        /// <summary>
        /// Result is always written as varint field 1, including when it is 0, followed by the
        /// extension data.
        /// </summary>
        private static void Write(ixtador.GuoguanZhanjiangRequestResult_S2C obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangRequestResult_S2C))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangRequestResult_S2C), obj.GetType());
            }

            int result = obj.Result;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(result, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Only field 1 is recognised, and a repeated field 1 keeps the last Result. An empty
        /// message gives a new instance whose Result this reader leaves untouched.
        /// </summary>
        private static ixtador.GuoguanZhanjiangRequestResult_S2C Read(ixtador.GuoguanZhanjiangRequestResult_S2C obj, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                {
                    obj = new ixtador.GuoguanZhanjiangRequestResult_S2C();
                    ProtoReader.NoteObject(obj, source);
                }

                if (num == 1)
                {
                    obj.Result = source.ReadInt32();
                }
                else
                {
                    source.AppendExtensionData(obj);
                }
            }

            if (obj == null)
            {
                obj = new ixtador.GuoguanZhanjiangRequestResult_S2C();
                ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes nothing; like the other ReceiveHandler writers, this type puts no fields on the
        /// wire.
        /// </summary>
        private static void Write(ixtador.GuoguanZhanjiangRequestResult_S2C.ReceiveHandler obj, ProtoWriter dest)
        {
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
