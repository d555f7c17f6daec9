/*
 * Converts game enum values to and from protocol-buffer varint integers, for a protobuf-net type
 * model that this partial class extends. Each Write takes an enum member, writes a field-1 varint
 * header into the ProtoWriter, and then writes the integer that its switch table assigns to that
 * member. Each Read takes the next integer from the ProtoReader and maps it back through the same
 * table. The Write and Read for one enum must keep identical tables, or a value written by one
 * side decodes as a different member, or fails, on the other. Any member or number missing from a
 * table goes to the library's enum exception instead of being passed through.
 */
using ProtoBuf;
using ProtoBuf.Meta;

using ixtador;
using static ixtador.Enums;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Decodes an NPCFuncType from the wire integers 0 through 9. The value parameter is not read;
    /// it exists only so that each Read overload can be selected by the enum type it returns.
    /// Unlike each Write here, Read does not consume a field header. The caller must already have
    /// read the header, so that ReadInt32 knows the wire type of the value it decodes.
    /// </summary>
    private static ixtador.Enums.NPCFuncType Read(ixtador.Enums.NPCFuncType value, ProtoReader source)
    {
        // ReadInt32 decodes the value according to the wire type of the header already read. For a
        // varint byte 0x04, num is 4, and the switch returns NPCFUNC_SECRET.
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.NPCFuncType.NPCFUNC_NONE;
        case 1:
            return ixtador.Enums.NPCFuncType.NPCFUNC_PET;
        case 2:
            return ixtador.Enums.NPCFuncType.NPCFUNC_ITEM;
        case 3:
            return ixtador.Enums.NPCFuncType.NPCFUNC_EQUIP;
        case 4:
            return ixtador.Enums.NPCFuncType.NPCFUNC_SECRET;
        case 5:
            return ixtador.Enums.NPCFuncType.NPCFUNC_SKILL;
        case 6:
            return ixtador.Enums.NPCFuncType.NPCFUNC_BADGE;
        case 7:
            return ixtador.Enums.NPCFuncType.NPCFUNC_STORAGE;
        case 8:
            return ixtador.Enums.NPCFuncType.NPCFUNC_MEDAL;
        case 9:
            return ixtador.Enums.NPCFuncType.NPCFUNC_ACTIVATION_CODE;
        }
        // Any number outside 0..9, including a negative number, reaches this call, which reports
        // the enum type and the raw number that could not be mapped.
        source.ThrowEnumException(typeof(ixtador.Enums.NPCFuncType), num);
        // This line only satisfies the compiler. It cannot tell that the call above never returns
        // normally, so the method must still end in a return.
        return default(ixtador.Enums.NPCFuncType);
    }
    /// <summary>
    /// Encodes a UILockType as field 1 with a varint value from 0 through 25. The number comes from
    /// this switch table rather than from a cast of value. The table and the one in the matching
    /// Read must stay in step.
    /// </summary>
    private static void Write(ixtador.Enums.UILockType value, ProtoWriter dest)
    {
        // The header is written before the value is checked. For an unmapped value, dest therefore
        // already holds a field-1 header with no value after it when the exception is raised.
        // Field 1 with wire type Variant encodes as the single tag byte 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Example: UI_KEYIN emits 0x08 and then 0x15, which is 21 as a one-byte varint. Every
        // number in this table is below 128, so each value takes one byte.
        switch (value)
        {
        case ixtador.Enums.UILockType.UI_NULL:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.UILockType.UI_TIANFU:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.UILockType.UI_HUANSHENZHAOHUAN:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.UILockType.UI_QIANGHUA:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.UILockType.UI_JUNTUAN:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.UILockType.UI_SHEJIAO:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.UILockType.UI_GUAJI:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.UILockType.UI_JINJI:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.UILockType.UI_PEIYANG:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.UILockType.UI_TILI:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.UILockType.UI_BUYYINBI:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.UILockType.UI_HUANSHENCHUZHAN:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.UILockType.UI_DUORENFUBEN:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        case ixtador.Enums.UILockType.UI_RICHANGRENWU:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        case ixtador.Enums.UILockType.UI_SAODANG:
            ProtoWriter.WriteInt32((int)14, dest);
            break;
        case ixtador.Enums.UILockType.UI_BOSSFUBEN:
            ProtoWriter.WriteInt32((int)15, dest);
            break;
        case ixtador.Enums.UILockType.UI_BAOSHI:
            ProtoWriter.WriteInt32((int)16, dest);
            break;
        case ixtador.Enums.UILockType.UI_JINENGXUANZE:
            ProtoWriter.WriteInt32((int)17, dest);
            break;
        case ixtador.Enums.UILockType.UI_PAIMINGJIANGLI:
            ProtoWriter.WriteInt32((int)18, dest);
            break;
        case ixtador.Enums.UILockType.UI_DAILYREWARD:
            ProtoWriter.WriteInt32((int)19, dest);
            break;
        case ixtador.Enums.UILockType.UI_JINENGXUEXI:
            ProtoWriter.WriteInt32((int)20, dest);
            break;
        case ixtador.Enums.UILockType.UI_KEYIN:
            ProtoWriter.WriteInt32((int)21, dest);
            break;
        case ixtador.Enums.UILockType.UI_MOYAO:
            ProtoWriter.WriteInt32((int)22, dest);
            break;
        case ixtador.Enums.UILockType.UI_JINGYING:
            ProtoWriter.WriteInt32((int)23, dest);
            break;
        case ixtador.Enums.UILockType.UI_MAOXIANDAO:
            ProtoWriter.WriteInt32((int)24, dest);
            break;
        case ixtador.Enums.UILockType.UI_DANCE:
            ProtoWriter.WriteInt32((int)25, dest);
            break;
        // Reached by any value of the enum type that is not one of the listed members, for example
        // an integer cast to UILockType.
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverses the UILockType table in the Write above. Each wire number from 0 through 25 returns
    /// the member that Write pairs with it, so a round trip gives back the same member.
    /// </summary>
    private static ixtador.Enums.UILockType Read(ixtador.Enums.UILockType value, ProtoReader source)
    {
        // Reading the bytes written for UI_KEYIN, once the 0x08 header has been consumed by the
        // caller, yields num 21 and returns UI_KEYIN.
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.UILockType.UI_NULL;
        case 1:
            return ixtador.Enums.UILockType.UI_TIANFU;
        case 2:
            return ixtador.Enums.UILockType.UI_HUANSHENZHAOHUAN;
        case 3:
            return ixtador.Enums.UILockType.UI_QIANGHUA;
        case 4:
            return ixtador.Enums.UILockType.UI_JUNTUAN;
        case 5:
            return ixtador.Enums.UILockType.UI_SHEJIAO;
        case 6:
            return ixtador.Enums.UILockType.UI_GUAJI;
        case 7:
            return ixtador.Enums.UILockType.UI_JINJI;
        case 8:
            return ixtador.Enums.UILockType.UI_PEIYANG;
        case 9:
            return ixtador.Enums.UILockType.UI_TILI;
        case 10:
            return ixtador.Enums.UILockType.UI_BUYYINBI;
        case 11:
            return ixtador.Enums.UILockType.UI_HUANSHENCHUZHAN;
        case 12:
            return ixtador.Enums.UILockType.UI_DUORENFUBEN;
        case 13:
            return ixtador.Enums.UILockType.UI_RICHANGRENWU;
        case 14:
            return ixtador.Enums.UILockType.UI_SAODANG;
        case 15:
            return ixtador.Enums.UILockType.UI_BOSSFUBEN;
        case 16:
            return ixtador.Enums.UILockType.UI_BAOSHI;
        case 17:
            return ixtador.Enums.UILockType.UI_JINENGXUANZE;
        case 18:
            return ixtador.Enums.UILockType.UI_PAIMINGJIANGLI;
        case 19:
            return ixtador.Enums.UILockType.UI_DAILYREWARD;
        case 20:
            return ixtador.Enums.UILockType.UI_JINENGXUEXI;
        case 21:
            return ixtador.Enums.UILockType.UI_KEYIN;
        case 22:
            return ixtador.Enums.UILockType.UI_MOYAO;
        case 23:
            return ixtador.Enums.UILockType.UI_JINGYING;
        case 24:
            return ixtador.Enums.UILockType.UI_MAOXIANDAO;
        case 25:
            return ixtador.Enums.UILockType.UI_DANCE;
        }
        // Numbers 26 and above, and any negative number, have no case and end here.
        source.ThrowEnumException(typeof(ixtador.Enums.UILockType), num);
        return default(ixtador.Enums.UILockType);
    }
    /// <summary>
    /// Encodes a LessonType using wire numbers 500 through 509 instead of small indexes. A field
    /// written through this table can only be read correctly by a decoder that uses the same offset
    /// table.
    /// </summary>
    private static void Write(ixtador.Enums.LessonType value, ProtoWriter dest)
    {
        // Each number from 500 to 509 is at least 128, so after the 0x08 tag every value takes two
        // varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        // Example: 500 encodes as 0xF4 0x03, because the low seven bits 0x74 are written with the
        // continuation bit set, and then 500 >> 7, which is 3.
        case ixtador.Enums.LessonType.LESSON_XUNLU:
            ProtoWriter.WriteInt32((int)500, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_QIANGHUA:
            ProtoWriter.WriteInt32((int)501, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_HUANSHEN:
            ProtoWriter.WriteInt32((int)502, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_PEIYANG:
            ProtoWriter.WriteInt32((int)503, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_JINENG:
            ProtoWriter.WriteInt32((int)504, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_TIANFU:
            ProtoWriter.WriteInt32((int)505, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_BAOSHI:
            ProtoWriter.WriteInt32((int)506, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_KEYIN:
            ProtoWriter.WriteInt32((int)507, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_LIBAO:
            ProtoWriter.WriteInt32((int)508, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_MOYAO:
            ProtoWriter.WriteInt32((int)509, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Maps wire numbers 500..509 back to LessonType members. A zero, which a reader would see for
    /// a value never explicitly set, has no case here and is rejected.
    /// </summary>
    private static ixtador.Enums.LessonType Read(ixtador.Enums.LessonType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 500:
            return ixtador.Enums.LessonType.LESSON_XUNLU;
        case 501:
            return ixtador.Enums.LessonType.LESSON_QIANGHUA;
        case 502:
            return ixtador.Enums.LessonType.LESSON_HUANSHEN;
        case 503:
            return ixtador.Enums.LessonType.LESSON_PEIYANG;
        case 504:
            return ixtador.Enums.LessonType.LESSON_JINENG;
        case 505:
            return ixtador.Enums.LessonType.LESSON_TIANFU;
        case 506:
            return ixtador.Enums.LessonType.LESSON_BAOSHI;
        case 507:
            return ixtador.Enums.LessonType.LESSON_KEYIN;
        case 508:
            return ixtador.Enums.LessonType.LESSON_LIBAO;
        case 509:
            return ixtador.Enums.LessonType.LESSON_MOYAO;
        }
        // Numbers 0 through 499, and 510 and above, end here.
        source.ThrowEnumException(typeof(ixtador.Enums.LessonType), num);
        // The default of LessonType is returned only to satisfy the compiler, because the call
        // above does not return normally.
        return default(ixtador.Enums.LessonType);
    }
    /// <summary>
    /// Encodes a TalentType as 1, 2 or 3. No member in this table is given the wire number 0.
    /// </summary>
    private static void Write(ixtador.Enums.TalentType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.TalentType.TALENT_ATTACK:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.TalentType.TALENT_DEFEND:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.TalentType.TALENT_COMMON:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Decodes a TalentType from 1, 2 or 3 only. A wire value of 0 is rejected rather than mapped
    /// to a default member.
    /// </summary>
    private static ixtador.Enums.TalentType Read(ixtador.Enums.TalentType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 1:
            return ixtador.Enums.TalentType.TALENT_ATTACK;
        case 2:
            return ixtador.Enums.TalentType.TALENT_DEFEND;
        case 3:
            return ixtador.Enums.TalentType.TALENT_COMMON;
        }
        // Covers 0, negative numbers and anything above 3.
        source.ThrowEnumException(typeof(ixtador.Enums.TalentType), num);
        return default(ixtador.Enums.TalentType);
    }
    /// <summary>
    /// Encodes an AttrType. The table runs 0 through 27, with EXTATTR_NONE at -1 and EXTATTR_BLOOD
    /// at 32, so numbers 28 through 31 are skipped. Any change to the numbering has to be mirrored
    /// in the Read overload below.
    /// </summary>
    private static void Write(ixtador.Enums.AttrType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        // Under the protocol-buffer int32 rule, a negative number is written as a sign-extended
        // 64-bit varint. For -1, that means ten bytes: nine of 0xFF followed by 0x01, after the
        // 0x08 tag.
        case ixtador.Enums.AttrType.EXTATTR_NONE:
            ProtoWriter.WriteInt32((int)-1, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_STR:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_DEX:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_INT:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_HP:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_PATK:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_MATK:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_PDEF:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_MDEF:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_HIT:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_CRI:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_PAR:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_DOD:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_RES:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_PEN:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_CRIX:
            ProtoWriter.WriteInt32((int)14, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_PARX:
            ProtoWriter.WriteInt32((int)15, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_SPEED:
            ProtoWriter.WriteInt32((int)16, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_CATK:
            ProtoWriter.WriteInt32((int)17, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_DAMREVISE:
            ProtoWriter.WriteInt32((int)18, dest);
            break;
        case ixtador.Enums.AttrType.EXTATTR_DAMANTI:
            ProtoWriter.WriteInt32((int)19, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_STR:
            ProtoWriter.WriteInt32((int)20, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_DEX:
            ProtoWriter.WriteInt32((int)21, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_INT:
            ProtoWriter.WriteInt32((int)22, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_HP:
            ProtoWriter.WriteInt32((int)23, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_PATK:
            ProtoWriter.WriteInt32((int)24, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_MATK:
            ProtoWriter.WriteInt32((int)25, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_PDEF:
            ProtoWriter.WriteInt32((int)26, dest);
            break;
        case ixtador.Enums.AttrType.PERATTR_MDEF:
            ProtoWriter.WriteInt32((int)27, dest);
            break;
        // EXTATTR_BLOOD breaks the sequence. Its number is 32, not 28, and it must stay 32 in both
        // tables.
        case ixtador.Enums.AttrType.EXTATTR_BLOOD:
            ProtoWriter.WriteInt32((int)32, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverses the AttrType table, including the -1 entry and the jump from 27 to 32.
    /// </summary>
    private static ixtador.Enums.AttrType Read(ixtador.Enums.AttrType value, ProtoReader source)
    {
        // A reader receiving the ten-byte encoding of -1 gets num -1 here, because the value is
        // read back as a 32-bit int.
        int num = source.ReadInt32();
        switch (num)
        {
        // This case matches the negative number written for EXTATTR_NONE. Without it, values
        // written for that member could not be read back.
        case -1:
            return ixtador.Enums.AttrType.EXTATTR_NONE;
        case 0:
            return ixtador.Enums.AttrType.EXTATTR_STR;
        case 1:
            return ixtador.Enums.AttrType.EXTATTR_DEX;
        case 2:
            return ixtador.Enums.AttrType.EXTATTR_INT;
        case 3:
            return ixtador.Enums.AttrType.EXTATTR_HP;
        case 4:
            return ixtador.Enums.AttrType.EXTATTR_PATK;
        case 5:
            return ixtador.Enums.AttrType.EXTATTR_MATK;
        case 6:
            return ixtador.Enums.AttrType.EXTATTR_PDEF;
        case 7:
            return ixtador.Enums.AttrType.EXTATTR_MDEF;
        case 8:
            return ixtador.Enums.AttrType.EXTATTR_HIT;
        case 9:
            return ixtador.Enums.AttrType.EXTATTR_CRI;
        case 10:
            return ixtador.Enums.AttrType.EXTATTR_PAR;
        case 11:
            return ixtador.Enums.AttrType.EXTATTR_DOD;
        case 12:
            return ixtador.Enums.AttrType.EXTATTR_RES;
        case 13:
            return ixtador.Enums.AttrType.EXTATTR_PEN;
        case 14:
            return ixtador.Enums.AttrType.EXTATTR_CRIX;
        case 15:
            return ixtador.Enums.AttrType.EXTATTR_PARX;
        case 16:
            return ixtador.Enums.AttrType.EXTATTR_SPEED;
        case 17:
            return ixtador.Enums.AttrType.EXTATTR_CATK;
        case 18:
            return ixtador.Enums.AttrType.EXTATTR_DAMREVISE;
        case 19:
            return ixtador.Enums.AttrType.EXTATTR_DAMANTI;
        case 20:
            return ixtador.Enums.AttrType.PERATTR_STR;
        case 21:
            return ixtador.Enums.AttrType.PERATTR_DEX;
        case 22:
            return ixtador.Enums.AttrType.PERATTR_INT;
        case 23:
            return ixtador.Enums.AttrType.PERATTR_HP;
        case 24:
            return ixtador.Enums.AttrType.PERATTR_PATK;
        case 25:
            return ixtador.Enums.AttrType.PERATTR_MATK;
        case 26:
            return ixtador.Enums.AttrType.PERATTR_PDEF;
        case 27:
            return ixtador.Enums.AttrType.PERATTR_MDEF;
        // Wire numbers 28 through 31 have no case. Reading one of them falls through to the
        // exception below, and so does anything above 32 or below -1.
        case 32:
            return ixtador.Enums.AttrType.EXTATTR_BLOOD;
        }
        // The raw num is passed along so that the failure names the unmapped number.
        source.ThrowEnumException(typeof(ixtador.Enums.AttrType), num);
        return default(ixtador.Enums.AttrType);
    }
    /// <summary>
    /// Encodes a PawnAttribType as 0 through 13. PAT_None takes 0, so its encoded form is 0x08
    /// 0x00.
    /// </summary>
    private static void Write(ixtador.Enums.PawnAttribType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.PawnAttribType.PAT_None:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_Str:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_Dex:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_Int:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_PAtt:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_PDef:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_MAtt:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_MDef:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_HP:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_MP:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_HPRe:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_MPRe:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_CritPro:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAT_CritNum:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Maps 0 through 13 back to PawnAttribType. These numbers are the same ones that the Write
    /// above produces.
    /// </summary>
    private static ixtador.Enums.PawnAttribType Read(ixtador.Enums.PawnAttribType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.PawnAttribType.PAT_None;
        case 1:
            return ixtador.Enums.PawnAttribType.PAT_Str;
        case 2:
            return ixtador.Enums.PawnAttribType.PAT_Dex;
        case 3:
            return ixtador.Enums.PawnAttribType.PAT_Int;
        case 4:
            return ixtador.Enums.PawnAttribType.PAT_PAtt;
        case 5:
            return ixtador.Enums.PawnAttribType.PAT_PDef;
        case 6:
            return ixtador.Enums.PawnAttribType.PAT_MAtt;
        case 7:
            return ixtador.Enums.PawnAttribType.PAT_MDef;
        case 8:
            return ixtador.Enums.PawnAttribType.PAT_HP;
        case 9:
            return ixtador.Enums.PawnAttribType.PAT_MP;
        case 10:
            return ixtador.Enums.PawnAttribType.PAT_HPRe;
        case 11:
            return ixtador.Enums.PawnAttribType.PAT_MPRe;
        case 12:
            return ixtador.Enums.PawnAttribType.PAT_CritPro;
        case 13:
            return ixtador.Enums.PawnAttribType.PAT_CritNum;
        }
        // Covers negative numbers and anything above 13.
        source.ThrowEnumException(typeof(ixtador.Enums.PawnAttribType), num);
        return default(ixtador.Enums.PawnAttribType);
    }
    /// <summary>
    /// Encodes a SlotGuanghuanArea as 0 through 5. Example: Area_All gives 0x08 and then 0x05.
    /// </summary>
    private static void Write(ixtador.Enums.SlotGuanghuanArea value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.SlotGuanghuanArea.Area_None:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.Area_Self:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.Area_Str:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.Area_Dex:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.Area_Int:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.Area_All:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Decodes a SlotGuanghuanArea from 0 through 5, mirroring the Write above.
    /// </summary>
    private static ixtador.Enums.SlotGuanghuanArea Read(ixtador.Enums.SlotGuanghuanArea value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.SlotGuanghuanArea.Area_None;
        case 1:
            return ixtador.Enums.SlotGuanghuanArea.Area_Self;
        case 2:
            return ixtador.Enums.SlotGuanghuanArea.Area_Str;
        case 3:
            return ixtador.Enums.SlotGuanghuanArea.Area_Dex;
        case 4:
            return ixtador.Enums.SlotGuanghuanArea.Area_Int;
        case 5:
            return ixtador.Enums.SlotGuanghuanArea.Area_All;
        }
        // Any number outside 0..5 ends here.
        source.ThrowEnumException(typeof(ixtador.Enums.SlotGuanghuanArea), num);
        return default(ixtador.Enums.SlotGuanghuanArea);
    }
    /// <summary>
    /// Encodes a NumAddType as 0, 1 or 2, with NAT_None at 0.
    /// </summary>
    private static void Write(ixtador.Enums.NumAddType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.NumAddType.NAT_None:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.NumAddType.NAT_Num:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.NumAddType.NAT_Perc:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Decodes a NumAddType from 0, 1 or 2. Any other number goes to the enum exception.
    /// </summary>
    private static ixtador.Enums.NumAddType Read(ixtador.Enums.NumAddType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.NumAddType.NAT_None;
        case 1:
            return ixtador.Enums.NumAddType.NAT_Num;
        case 2:
            return ixtador.Enums.NumAddType.NAT_Perc;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.NumAddType), num);
        return default(ixtador.Enums.NumAddType);
    }
    /// <summary>
    /// Encodes an IconAtlasType as 0 through 3, following the same header-then-value order as the
    /// other Write overloads.
    /// </summary>
    private static void Write(ixtador.Enums.IconAtlasType value, ProtoWriter dest)
    {
        // As in every Write here, the tag 0x08 goes into dest before the switch decides whether
        // the value is mappable.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.IconAtlasType.IconAtlas_None:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.IconAtlasType.IconAtlas_Head:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.IconAtlasType.IconAtlas_Fuben:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.IconAtlasType.IconAtlas_Item:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        // Reached by values that are not IconAtlas_None, IconAtlas_Head, IconAtlas_Fuben or
        // IconAtlas_Item.
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
}
