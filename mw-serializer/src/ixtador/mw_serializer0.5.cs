/*
 * Reads and writes several config record types in the protobuf wire format, with one static Read
 * and one static Write per record type, on top of protobuf-net's ProtoReader and ProtoWriter. Each
 * Read loops over field headers and switches on the field number, creating the record the first
 * time it is needed and registering it with the reader. Unknown field numbers go into the record's
 * extension data. Each Write first rejects subclasses. It then emits every known field in
 * field-number order, followed by that same extension data, so unknown fields survive a
 * read-then-write round trip. GetKeyImpl maps a Type to its position in the knownTypes array.
 */
using System;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021
    public sealed partial class mw_serializer0 : TypeModel
    {
        /// <summary>
        /// Merges a YuanfenConfig from the reader into value, which may be null or an existing
        /// record. Fields present in the stream overwrite the matching property, and properties
        /// whose field is absent keep what they held. The result is never null, because an instance
        /// is created on the first field or after the loop.
        /// </summary>
        static ixtador.YuanfenConfig Read(ixtador.YuanfenConfig value, ProtoBuf.ProtoReader source)
        {
            // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. If
            // a field number appears twice, the switch simply runs again and the later value wins.
            while (source.ReadFieldHeader() > 0) switch (source.FieldNumber)
            {
            case 1:
                {
                    // The record is built lazily and passed to NoteObject before any property is
                    // set, so the reader has it registered as soon as it exists. The same guard
                    // repeats in every case because any field may arrive first.
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.ID = source.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.wujiangID = source.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.nameID = source.ReadInt32();
                    break;
                }
            case 4:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp1 = value;
                    // The string is taken into a local first so the Icon property is only assigned
                    // when the reader produced a non-null string; otherwise Icon keeps its current
                    // value.
                    var tmp0 = source.ReadString();
                    if (tmp0 != null) tmp1.Icon = tmp0;
                    break;
                }
            case 5:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.yuanfenleixing = source.ReadInt32();
                    break;
                }
            case 6:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.zuhejinengID = source.ReadInt32();
                    break;
                }
            case 7:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxiwujiang1ID = source.ReadInt32();
                    break;
                }
            case 8:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp2 = value;
                    var tmp4 = source.ReadInt32();
                    // Only 0 through 23 are accepted for EffectType; for example 24 or -1 raises
                    // ThrowEnumException, while 7 is cast straight to the enum. Changing the
                    // enum's range means changing this bound and the three identical checks below.
                    if (tmp4 < 0 || tmp4 > 23) source.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), tmp4);
                    tmp2.guanxi1shuxing = (global::ixtador.Enums.EffectType)tmp4;
                    break;
                }
            case 9:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi1leixing = source.ReadInt32();
                    break;
                }
            case 10:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    // ReadSingle reads a 32-bit float, the counterpart of a Fixed32 field written
                    // with WriteSingle.
                    value.guanxi1qiangdu = source.ReadSingle();
                    break;
                }
            case 11:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxiwujiang2ID = source.ReadInt32();
                    break;
                }
            case 12:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp3 = value;
                    var tmp6 = source.ReadInt32();
                    // Same 0 to 23 EffectType range check as field 8, applied to the second
                    // relation slot.
                    if (tmp6 < 0 || tmp6 > 23) source.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), tmp6);
                    tmp3.guanxi2shuxing = (global::ixtador.Enums.EffectType)tmp6;
                    break;
                }
            case 13:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi2leixing = source.ReadInt32();
                    break;
                }
            case 14:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi2qiangdu = source.ReadSingle();
                    break;
                }
            case 15:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxiwujiang3ID = source.ReadInt32();
                    break;
                }
            case 16:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp4 = value;
                    var tmp8 = source.ReadInt32();
                    // Same EffectType range check for the third relation slot; tmp4 here is a
                    // record reference, not the integer read just below.
                    if (tmp8 < 0 || tmp8 > 23) source.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), tmp8);
                    tmp4.guanxi3shuxing = (global::ixtador.Enums.EffectType)tmp8;
                    break;
                }
            case 17:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi3leixing = source.ReadInt32();
                    break;
                }
            case 18:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi3qiangdu = source.ReadSingle();
                    break;
                }
            case 19:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxiwujiang4ID = source.ReadInt32();
                    break;
                }
            case 20:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp5 = value;
                    var tmp10 = source.ReadInt32();
                    // Same EffectType range check for the fourth relation slot, fields 19 to 22
                    // being this slot's ID, attribute, kind and strength in the same pattern as
                    // the earlier slots.
                    if (tmp10 < 0 || tmp10 > 23) source.ThrowEnumException(typeof(global::ixtador.Enums.EffectType), tmp10);
                    tmp5.guanxi4shuxing = (global::ixtador.Enums.EffectType)tmp10;
                    break;
                }
            case 21:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi4leixing = source.ReadInt32();
                    break;
                }
            case 22:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.guanxi4qiangdu = source.ReadSingle();
                    break;
                }
            case 23:
                {
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.zifuchuanID = source.ReadInt32();
                    break;
                }
            
                // Any field number not handled above, such as 24, is kept as raw data on the
                // record through AppendExtensionData instead of being dropped, so the record type
                // must support extension data.
                default:
                    if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    source.AppendExtensionData(value);
                    break;
            }
            // An empty message never enters a case, so this final guard still yields a fresh
            // default record instead of returning null.
            if (value == null) { ixtador.YuanfenConfig tmp = new ixtador.YuanfenConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        
        /// <summary>
        /// Writes ZaixianJiangliConfig as four int32 fields numbered 1 to 4, the same numbers its
        /// Read method switches on.
        /// </summary>
        private static void Write(ixtador.ZaixianJiangliConfig obj, ProtoBuf.ProtoWriter dest)
        {
            // The exact runtime type is compared, not assignability, so a subclass instance throws
            // here rather than being written with only this class's fields.
            if(obj.GetType() != typeof(ixtador.ZaixianJiangliConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZaixianJiangliConfig), obj.GetType());

            var tmp0 = obj.XuHaoID;
            // Int fields are written unconditionally, zero included, as varints: a value like 300
            // takes two bytes, while any negative int32 takes ten because it is sign-extended to
            // 64 bits.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            
            var tmp1 = obj.Time;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            
            var tmp2 = obj.DiaoLaBiao;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            
            var tmp3 = obj.TiaoMuMaoShu;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            
            // Unknown fields captured by Read are emitted after the known ones, which keeps a
            // read-then-write round trip lossless for fields this code does not name.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirror of the Write above: fields 1 to 4 fill the same four int properties, anything
        /// else goes to extension data, and an empty message still returns a new instance.
        /// </summary>
        static ixtador.ZaixianJiangliConfig Read(ixtador.ZaixianJiangliConfig value, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0) switch (source.FieldNumber)
            {
            case 1:
                {
                    if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.XuHaoID = source.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.Time = source.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.DiaoLaBiao = source.ReadInt32();
                    break;
                }
            case 4:
                {
                    if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.TiaoMuMaoShu = source.ReadInt32();
                    break;
                }
            
            default:
                if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                source.AppendExtensionData(value);
                break;
            }
            // Covers the empty-message case so callers always receive a non-null record.
            if (value == null) { ixtador.ZaixianJiangliConfig tmp = new ixtador.ZaixianJiangliConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        
        /// <summary>
        /// Writes zhandouchushiweizhi as an int ID, an optional name string and four floats
        /// numbered 3 to 6.
        /// </summary>
        private static void Write(ixtador.zhandouchushiweizhi obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ixtador.zhandouchushiweizhi)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.zhandouchushiweizhi), obj.GetType());

            var tmp0 = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            
            var tmp1 = obj.MingChen;
            // A null MingChen writes nothing at all, so on reading back the property keeps
            // whatever the constructor or the passed-in record gave it.
            if (tmp1 != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
            
            var tmp2 = obj.XLiChi;
            // Floats use Fixed32, always four bytes each, so fields 3 to 6 cost five bytes apiece
            // including the one-byte header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp2, dest);
            
            var tmp3 = obj.YLiChi;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp3, dest);
            
            var tmp4 = obj.ZLiChi;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp4, dest);
            
            var tmp5 = obj.YZhouXuanZhuai;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(tmp5, dest);
            
            // Extension data goes last, after field 6, matching the order used by the other Write
            // methods here.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads the record written above; missing fields keep their existing or default values,
        /// and unknown ones are kept as extension data.
        /// </summary>
        static ixtador.zhandouchushiweizhi Read(ixtador.zhandouchushiweizhi value, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0) switch (source.FieldNumber)
            {
            case 1:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.ID = source.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    var tmp1 = value;
                    var tmp0 = source.ReadString();
                    // As with Icon, a null string from the reader leaves MingChen unchanged
                    // instead of clearing it.
                    if (tmp0 != null) tmp1.MingChen = tmp0;
                    break;
                }
            case 3:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.XLiChi = source.ReadSingle();
                    break;
                }
            case 4:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.YLiChi = source.ReadSingle();
                    break;
                }
            case 5:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.ZLiChi = source.ReadSingle();
                    break;
                }
            case 6:
                {
                    if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.YZhouXuanZhuai = source.ReadSingle();
                    break;
                }
            
            default:
                if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                source.AppendExtensionData(value);
                break;
            }
            if (value == null) { ixtador.zhandouchushiweizhi tmp = new ixtador.zhandouchushiweizhi(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }
        
        /// <summary>
        /// Writes ZhaocaijinbaoConfig as four int32 varint fields numbered 1 to 4, each written
        /// even when zero.
        /// </summary>
        private static void Write(ixtador.ZhaocaijinbaoConfig obj, ProtoBuf.ProtoWriter dest)
        {
            if(obj.GetType() != typeof(ixtador.ZhaocaijinbaoConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhaocaijinbaoConfig), obj.GetType());

            var tmp0 = obj.Level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
            
            var tmp1 = obj.CostYuanbao;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
            
            var tmp2 = obj.LeastReward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
            
            var tmp3 = obj.MostReward;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
            
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Field numbers here match the Write above one for one: 1 Level, 2 CostYuanbao, 3
        /// LeastReward, 4 MostReward. Renumbering one side without the other would put values into
        /// the wrong properties.
        /// </summary>
        static ixtador.ZhaocaijinbaoConfig Read(ixtador.ZhaocaijinbaoConfig value, ProtoBuf.ProtoReader source)
        {
            while (source.ReadFieldHeader() > 0) switch (source.FieldNumber)
            {
            case 1:
                {
                    if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.Level = source.ReadInt32();
                    break;
                }
            case 2:
                {
                    if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.CostYuanbao = source.ReadInt32();
                    break;
                }
            case 3:
                {
                    if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.LeastReward = source.ReadInt32();
                    break;
                }
            case 4:
                {
                    if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                    value.MostReward = source.ReadInt32();
                    break;
                }
            
            // Unhandled field numbers are stored as extension data on the record, so that its
            // Write can re-emit them.
            default:
                if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
                source.AppendExtensionData(value);
                break;
            }
            // A message with no fields still yields a new, registered instance.
            if (value == null) { ixtador.ZhaocaijinbaoConfig tmp = new ixtador.ZhaocaijinbaoConfig(); ProtoBuf.ProtoReader.NoteObject(tmp, source); value = tmp; }
            return value;
        }

        /// <summary>
        /// Returns the key protobuf-net uses to choose the Read or Write routine for a type.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
            // Array.IndexOf compares the Type objects in knownTypes and returns -1 when the type
            // is absent. If the type is the third entry, the key is 2, so reordering knownTypes
            // changes every key.
            return System.Array.IndexOf(knownTypes, type);
        }
    }
#pragma warning restore CS1591, CS0612, CS3021
