// PawnSkillConfig's Read and PawnUpdateConfig's Write, which no other piece has, generated from the classes' [ProtoMember] attributes.
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel {
    /// <summary>
    /// Decodes one PawnSkillConfig message field by field. The caller may pass an existing obj, and
    /// the read then merges into it: fields missing from the stream keep the values the instance
    /// already holds. When obj is null, an instance is made only once the first field header
    /// arrives.
    /// </summary>
    private static ixtador.PawnSkillConfig Read(ixtador.PawnSkillConfig obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing length-limited
        // block, which ends the loop. Fields may arrive in any order, and a repeated number simply
        // overwrites the earlier value.
        while((field = reader.ReadFieldHeader()) > 0) {
            // This runs only on the first pass while obj is still null. The new instance is
            // registered with the reader through NoteObject before any field is assigned to it.
            if((object)obj == null) { obj = new ixtador.PawnSkillConfig(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                // Each case number is the field's protobuf tag, and the reader decodes the value
                // according to the wire type in the header it just read.
                case 1: obj.ID = reader.ReadInt32(); break;
                // Name is read as an Int32 here, so the stream carries a number for it, not text.
                case 2: obj.Name = reader.ReadInt32(); break;
                case 3: {
                    int n = reader.ReadInt32();
                    // An enum is read as its underlying int and stored only when it matches a
                    // listed value. For SkillReleaseType that is 1 through 7, so n = 0 or n = 8
                    // falls to default, and ThrowEnumException aborts the whole read.
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: obj.ReleaseType = (ixtador.Enums.SkillReleaseType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.SkillReleaseType), n); break; }
                } break;
                case 4: obj.JiNengJieSuoTiaoJian = reader.ReadInt32(); break;
                case 5: obj.Image = reader.ReadString(); break;
                case 6: obj.Level = reader.ReadInt32(); break;
                case 7: obj.CostMP = reader.ReadInt32(); break;
                // CD is the first float field; it and the other float fields are read as
                // single-precision values.
                case 8: obj.CD = reader.ReadSingle(); break;
                case 9: obj.AnimName = reader.ReadString(); break;
                case 10: obj.ReleaseSound = reader.ReadString(); break;
                case 11: obj.ReleaseEffect = reader.ReadString(); break;
                case 12: {
                    int n = reader.ReadInt32();
                    // The accepted set starts at 0 here, unlike ReleaseType. Values 0 to 3 become
                    // SkillEffectPosType, and 4 throws.
                    switch(n) { case 0: case 1: case 2: case 3: obj.EffectPosType = (ixtador.Enums.SkillEffectPosType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.SkillEffectPosType), n); break; }
                } break;
                case 13: obj.HitEffect = reader.ReadString(); break;
                case 14: obj.AttMove = reader.ReadSingle(); break;
                case 15: obj.DamageTime = reader.ReadSingle(); break;
                case 16: obj.CastDistance = reader.ReadSingle(); break;
                case 17: {
                    int n = reader.ReadInt32();
                    // SkillTarget accepts 0 to 9; any other number, negative ones included, throws
                    // instead of being cast.
                    switch(n) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: obj.TargetType = (ixtador.Enums.SkillTarget)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.SkillTarget), n); break; }
                } break;
                case 18: obj.RandTargetNum = reader.ReadInt32(); break;
                case 19: {
                    int n = reader.ReadInt32();
                    switch(n) { case 0: case 1: case 2: case 3: case 4: obj.SkillEffectType = (ixtador.Enums.SkillEffectType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.SkillEffectType), n); break; }
                } break;
                case 20: {
                    int n = reader.ReadInt32();
                    switch(n) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: obj.SkillDamageType = (ixtador.Enums.SkillDamageType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.SkillDamageType), n); break; }
                } break;
                case 21: {
                    int n = reader.ReadInt32();
                    // BuffType accepts 0 to 17. A value the enum may define beyond that still
                    // throws, because only the listed cases are cast.
                    switch(n) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16: case 17: obj.BuffType = (ixtador.Enums.BuffType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.BuffType), n); break; }
                } break;
                case 22: obj.PMFactor_SD = reader.ReadSingle(); break;
                case 23: obj.SkillDamage = reader.ReadInt32(); break;
                case 24: obj.SkillDamageAdd = reader.ReadSingle(); break;
                case 25: obj.SkillDamagePerc = reader.ReadInt32(); break;
                case 26: obj.SkillHPStolenPerc = reader.ReadInt32(); break;
                case 27: obj.BuffTime = reader.ReadSingle(); break;
                case 28: obj.BuffEffect = reader.ReadString(); break;
                case 29: {
                    int n = reader.ReadInt32();
                    // BuffEffect1 and BuffEffect2 (next case) share EffectType and the same
                    // accepted range, 0 to 23.
                    switch(n) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18: case 19: case 20: case 21: case 22: case 23: obj.BuffEffect1 = (ixtador.Enums.EffectType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.EffectType), n); break; }
                } break;
                case 30: {
                    int n = reader.ReadInt32();
                    switch(n) { case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8: case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16: case 17: case 18: case 19: case 20: case 21: case 22: case 23: obj.BuffEffect2 = (ixtador.Enums.EffectType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.EffectType), n); break; }
                } break;
                case 31: {
                    int n = reader.ReadInt32();
                    // DamType and BuffDamType (next case) are different enums, though both accept
                    // only 0, 1 and 2.
                    switch(n) { case 0: case 1: case 2: obj.DamType = (ixtador.Enums.DamageType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.DamageType), n); break; }
                } break;
                case 32: {
                    int n = reader.ReadInt32();
                    switch(n) { case 0: case 1: case 2: obj.BuffDamType = (ixtador.Enums.BuffDamType)n; break; default: reader.ThrowEnumException(typeof(ixtador.Enums.BuffDamType), n); break; }
                } break;
                case 33: obj.PMFactor_OD = reader.ReadSingle(); break;
                case 34: obj.OnceDamage = reader.ReadSingle(); break;
                case 35: obj.OnceDamageAdd = reader.ReadSingle(); break;
                case 36: obj.PMFactor_ID = reader.ReadSingle(); break;
                case 37: obj.IntervalDamage = reader.ReadSingle(); break;
                case 38: obj.IntervalDamageAdd = reader.ReadSingle(); break;
                case 39: obj.IntervalTime = reader.ReadSingle(); break;
                case 40: obj.CamEffect = reader.ReadInt32(); break;
                case 41: obj.xianshou01 = reader.ReadInt32(); break;
                case 42: obj.SkillDes = reader.ReadInt32(); break;
                // An unrecognised tag is not dropped. It is stored with the object as extension
                // data through IExtensible, and a write that appends extension data can emit it
                // again.
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        // Covers an empty message, where the loop body never ran. A default instance is created
        // here, so the method never returns null.
        if((object)obj == null) { obj = new ixtador.PawnSkillConfig(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Writes the eleven PawnUpdateConfig fields in tag order, 1 through 11, each as a field header
    /// followed by its value. No field is skipped for a zero value, so defaults are written too.
    /// </summary>
    private static void Write(ixtador.PawnUpdateConfig obj, ProtoWriter writer) {
        // Only the exact type is accepted, and any subclass instance throws through
        // ThrowUnexpectedSubtype. This writer knows only the fields listed below, so a subtype's
        // extra members could not be encoded here.
        if((object)obj.GetType() != (object)typeof(ixtador.PawnUpdateConfig)) ThrowUnexpectedSubtype(typeof(ixtador.PawnUpdateConfig), obj.GetType());
        // Int fields go out as Variant, the wire type WriteInt32 encodes as a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Level, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.NeedExp, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.EffectSkillLev, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ZhuDongJiNengShengJiSuoRuTongJian, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.SuiJiJiNeng1ShengJiSuoRuTongJian, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.SuiJiJiNeng2ShengJiSuoRuTongJian, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.BeiDongJiNengShengJiSuoRuTongJian, writer);
        // Field 8 is the only float and the only Fixed32 header. That header announces the
        // four-byte value WriteSingle emits, so it cannot be Variant like its neighbours.
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(obj.ShengJiJiNengCDShiJian, writer);
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ZhuangBeiShengJiSuoRuTongJian, writer);
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.JunShiJiNengShengJiTongJian, writer);
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.JunshiSuipian, writer);
        // Extension data on the object is appended after the known fields. This includes tags the
        // read kept because it had no case for them, so they survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
