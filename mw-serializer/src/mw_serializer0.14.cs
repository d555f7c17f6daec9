/*
 * Serializes and deserializes four config record types (LadderfubenConfig, LadderWinCdtConfig,
 * LevelRewardConfig and lianxudenglu) using protobuf-net's ProtoWriter and ProtoReader, with one
 * Write and one Read overload per type. Each Write checks the object's exact type, emits every
 * field in ascending field-number order, and finishes by appending any extension data the object
 * carries. Each Read loops over field headers until the reader reports none left, creating the
 * target object lazily on first use and routing unknown field numbers into extension data. Because
 * of that, fields Read does not recognise are kept and written back out by the matching Write.
 */
using ixtador;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel {
    /// <summary>
    /// Writes one LadderfubenConfig as fields 1 to 17. Int fields are written as varints and float
    /// fields as 4-byte Fixed32. Int fields are written even when zero, so a reader always sees
    /// them on the wire.
    /// </summary>
    private static void Write(global::ixtador.LadderfubenConfig obj, global::ProtoBuf.ProtoWriter writer) {
     // Only the exact type passes this check, because the method writes only the fields listed
     // below. A derived instance would lose its extra members silently, so it throws here instead.
     if(obj.GetType() != typeof(global::ixtador.LadderfubenConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderfubenConfig), obj.GetType());
            int val = obj.ID;
            // A field header packs (fieldNumber << 3) | wireType into a varint. For field 1 with
            // Variant (wire type 0), that is 8, a single byte 0x08.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // MapResName is the only reference-typed field in this method, so it is the only one that
        // is null-checked.
        string val0 = obj.MapResName;
        // A null string is skipped entirely rather than written as empty. After a round trip, Read
        // then leaves the property at whatever value the object already had or was constructed
        // with.
        if (val0 != null) {
            // The String wire type is length-delimited: header (2 << 3) | 2 = 18, followed by the
            // byte length and the bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val0, writer);
        }
        int val1 = obj.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.Shixian;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        float val3 = obj.PutongFactor;
            // Floats use Fixed32, a fixed 4 bytes regardless of value. The header here is (5 << 3)
            // | 5 = 45, or 0x2D.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val3, writer);
        float val4 = obj.EmengFactor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val4, writer);
        float val5 = obj.DiyuFactor;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(val5, writer);
        int val6 = obj.Enemy11Pro;
            // Negative ints written as a Variant take the full sign-extended varint width under
            // protobuf rules, so negative values cost more bytes than small positive ones.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val6, writer);
        int val7 = obj.Enemy12Pro;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
        int val8 = obj.Enemy13Pro;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
        int val9 = obj.Enemy14Pro;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val9, writer);
        int val10 = obj.Enemy15Pro;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val10, writer);
        int val11 = obj.Enemy16Pro;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val11, writer);
        int val12 = obj.FuBenBOSSIDHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val12, writer);
        int val13 = obj.QingLiJiangLi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val13, writer);
        int val14 = obj.FubenDescription;
            // From field 16 upward the header no longer fits in one varint byte. 16 << 3 = 128
            // encodes as 0x80 0x01, and field 17 gives 136, which encodes as 0x88 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val14, writer);
        int val15 = obj.WinCondition;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val15, writer);
        // Appends unknown fields that Read stored on the object, so data from field numbers this
        // code does not know survives a read–write cycle. The cast requires the type to implement
        // IExtensible, and would throw InvalidCastException otherwise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, and returns it. A
    /// non-null obj is merged into: only fields present in the stream are overwritten, and the rest
    /// keep their current values.
    /// </summary>
    private static global::ixtador.LadderfubenConfig Read(global::ixtador.LadderfubenConfig obj, global::ProtoBuf.ProtoReader reader) {
     int field;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message,
        // which ends the loop. Fields may arrive in any order. A field that appears twice keeps
        // its last value, because each case simply assigns.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1: {
                // The instance is created only once a field is actually seen, and NoteObject
                // registers it with the reader immediately after construction. This same line is
                // repeated in every case, so whichever field comes first creates the object.
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.ID = reader.ReadInt32();
                break;
            }
            case 2: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                global::ixtador.LadderfubenConfig val0 = obj;
                // A null string result leaves MapResName unchanged instead of overwriting it with
                // null.
                string val1 = reader.ReadString();if(val1 != null) val0.MapResName = val1;
                break;
            }
            case 3: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Level = reader.ReadInt32();
                break;
            }
            case 4: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Shixian = reader.ReadInt32();
                break;
            }
            case 5: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                // ReadSingle matches the Fixed32 encoding that Write uses for fields 5 to 7.
                // Changing one side's wire type without the other would break decoding of these
                // fields.
                obj.PutongFactor = reader.ReadSingle();
                break;
            }
            case 6: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.EmengFactor = reader.ReadSingle();
                break;
            }
            case 7: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.DiyuFactor = reader.ReadSingle();
                break;
            }
            case 8: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy11Pro = reader.ReadInt32();
                break;
            }
            case 9: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy12Pro = reader.ReadInt32();
                break;
            }
            case 10: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy13Pro = reader.ReadInt32();
                break;
            }
            case 11: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy14Pro = reader.ReadInt32();
                break;
            }
            case 12: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy15Pro = reader.ReadInt32();
                break;
            }
            case 13: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Enemy16Pro = reader.ReadInt32();
                break;
            }
            case 14: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.FuBenBOSSIDHao = reader.ReadInt32();
                break;
            }
            case 15: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.QingLiJiangLi = reader.ReadInt32();
                break;
            }
            case 16: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.FubenDescription = reader.ReadInt32();
                break;
            }
            case 17: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.WinCondition = reader.ReadInt32();
                break;
            }
            // Any field number other than 1 to 17 lands here and is stored on the object as
            // extension data rather than discarded. For example, a field 18 written by a newer
            // schema is stored this way and re-emitted by Write.
            default: {
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                break;
            }
        }
                // An empty message never enters the loop body. This line ensures a fresh instance
                // is still returned, so the result is never null.
                if((object)obj == null) { obj = new global::ixtador.LadderfubenConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::ixtador.LadderfubenConfig)obj;
    }
    /// <summary>
    /// Writes a LadderWinCdtConfig as seven int fields numbered 1 to 7, all as varints. There are
    /// no reference-typed fields, so nothing is skipped.
    /// </summary>
    private static void Write(global::ixtador.LadderWinCdtConfig obj, global::ProtoBuf.ProtoWriter writer) {
     if(obj.GetType() != typeof(global::ixtador.LadderWinCdtConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LadderWinCdtConfig), obj.GetType());
            int val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        int val0 = obj.AliveNum;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.DeadNum;
            // Each int field follows the same pattern: header (n << 3) | 0, then the value as a
            // varint. For field 3 the header is 24, or 0x18.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.Time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.SumHPPerc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val4 = obj.HPPerc;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        int val5 = obj.Description;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
        // Re-emits stored unknown fields after the known ones. Field order on the wire is
        // therefore 1 to 7 followed by any extensions.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a LadderWinCdtConfig with the same lazy-creation and merge rules as the
    /// LadderfubenConfig reader, mapping field numbers 1 to 7 to the seven int properties.
    /// </summary>
    private static global::ixtador.LadderWinCdtConfig Read(global::ixtador.LadderWinCdtConfig obj, global::ProtoBuf.ProtoReader reader) {
     int field;
        // The loop ends when ReadFieldHeader returns 0.
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.ID = reader.ReadInt32();
                break;
            }
            case 2: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.AliveNum = reader.ReadInt32();
                break;
            }
            case 3: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.DeadNum = reader.ReadInt32();
                break;
            }
            case 4: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Time = reader.ReadInt32();
                break;
            }
            case 5: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.SumHPPerc = reader.ReadInt32();
                break;
            }
            case 6: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.HPPerc = reader.ReadInt32();
                break;
            }
            case 7: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Description = reader.ReadInt32();
                break;
            }
            // Field numbers outside 1 to 7 are preserved as extension data rather than rejected.
            default: {
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                break;
            }
        }
                // Guarantees a non-null result even for a zero-length message.
                if((object)obj == null) { obj = new global::ixtador.LadderWinCdtConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::ixtador.LadderWinCdtConfig)obj;
    }
    /// <summary>
    /// Writes a LevelRewardConfig as three varint int fields (ID, Level, DropID), always written
    /// even when zero, then its extension data.
    /// </summary>
    private static void Write(global::ixtador.LevelRewardConfig obj, global::ProtoBuf.ProtoWriter writer) {
     if(obj.GetType() != typeof(global::ixtador.LevelRewardConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LevelRewardConfig), obj.GetType());
            int val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        int val0 = obj.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.DropID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a LevelRewardConfig. Fields 1 to 3 assign ints, other numbers go to extension data,
    /// and a null obj is replaced by a new instance on the first field or after the loop.
    /// </summary>
    private static global::ixtador.LevelRewardConfig Read(global::ixtador.LevelRewardConfig obj, global::ProtoBuf.ProtoReader reader) {
     int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1: {
                if((object)obj == null) { obj = new global::ixtador.LevelRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.ID = reader.ReadInt32();
                break;
            }
            case 2: {
                if((object)obj == null) { obj = new global::ixtador.LevelRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.Level = reader.ReadInt32();
                break;
            }
            case 3: {
                if((object)obj == null) { obj = new global::ixtador.LevelRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.DropID = reader.ReadInt32();
                break;
            }
            // Unknown field numbers are kept on the object through IExtensible so that Write can
            // emit them again.
            default: {
                if((object)obj == null) { obj = new global::ixtador.LevelRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                break;
            }
        }
                // Covers the case where the message held no fields at all, so the caller still
                // gets an instance.
                if((object)obj == null) { obj = new global::ixtador.LevelRewardConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::ixtador.LevelRewardConfig)obj;
    }
    /// <summary>
    /// Writes a lianxudenglu as six varint int fields numbered 1 to 6, after the same exact-type
    /// check as the other writers, then its extension data.
    /// </summary>
    private static void Write(global::ixtador.lianxudenglu obj, global::ProtoBuf.ProtoWriter writer) {
     if(obj.GetType() != typeof(global::ixtador.lianxudenglu)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.lianxudenglu), obj.GetType());
            int val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
        // Field 2 holds an int despite its name and is written as a varint like the rest. Read
        // must keep using ReadInt32 for it to match.
        int val0 = obj.LianDouDeLiuTianShuZiFuChuan;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.JianZhiLianXuDeLiuID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.HouZhiLianXuDeLiuID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.SuiJiJiangLiDiaoLaBiaoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        int val4 = obj.VIPJiJiShuangBei;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        // The extension data goes last, after fields 1 to 6, matching every other writer in this
        // class.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a lianxudenglu with the same rules as the other readers: lazy creation with
    /// NoteObject, merge into a supplied obj, and last value wins for repeated fields.
    /// </summary>
    private static global::ixtador.lianxudenglu Read(global::ixtador.lianxudenglu obj, global::ProtoBuf.ProtoReader reader) {
     int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
            case 1: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.ID = reader.ReadInt32();
                break;
            }
            case 2: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.LianDouDeLiuTianShuZiFuChuan = reader.ReadInt32();
                break;
            }
            case 3: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.JianZhiLianXuDeLiuID = reader.ReadInt32();
                break;
            }
            case 4: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.HouZhiLianXuDeLiuID = reader.ReadInt32();
                break;
            }
            case 5: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.SuiJiJiangLiDiaoLaBiaoID = reader.ReadInt32();
                break;
            }
            case 6: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                obj.VIPJiJiShuangBei = reader.ReadInt32();
                break;
            }
            // Any field number other than 1 to 6 is stored as extension data on the object.
            default: {
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
                break;
            }
        }
                // An empty message still produces a new lianxudenglu, so callers never receive
                // null from this method.
                if((object)obj == null) { obj = new global::ixtador.lianxudenglu(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return (global::ixtador.lianxudenglu)obj;
    }
}
