using ProtoBuf;
using ProtoBuf.Meta;

using ixtador;
using static ixtador.Enums;

public sealed partial class mw_serializer0 : TypeModel
{
    /// <summary>
    /// Maps a wire integer back to an NPCFuncType. The value parameter is never read; it only lets
    /// overload resolution pick this method by type. Only 0 through 9 are accepted.
    /// </summary>
    private static ixtador.Enums.NPCFuncType Read(ixtador.Enums.NPCFuncType value, ProtoReader source)
    {
        // No field header is read here, so the caller must already have consumed it and left the
        // reader on the varint payload.
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.NPCFuncType.NPCFUNC_QUEST;
        case 1:
            return ixtador.Enums.NPCFuncType.NPCFUNC_SHOP;
        case 2:
            return ixtador.Enums.NPCFuncType.NPCFUNC_JUNGONG;
        case 3:
            return ixtador.Enums.NPCFuncType.NPCFUNC_TRAIN;
        case 4:
            return ixtador.Enums.NPCFuncType.NPCFUNC_TALK;
        case 5:
            return ixtador.Enums.NPCFuncType.NPCFUNC_FANGKU;
        case 6:
            return ixtador.Enums.NPCFuncType.NPCFUNC_STUDYS;
        case 7:
            return ixtador.Enums.NPCFuncType.NPCFUNC_KITCHEN_ARTS;
        case 8:
            return ixtador.Enums.NPCFuncType.NPCFUNC_FITNESS;
        case 9:
            return ixtador.Enums.NPCFuncType.NPCFUNC_REMARK;
        }
        // Any integer outside the cases ends up here, including negative numbers and values past
        // the last case. The return below exists so every path returns a value; no decoded enum
        // comes out of an unknown number.
        source.ThrowEnumException(typeof(ixtador.Enums.NPCFuncType), num);
        return default(ixtador.Enums.NPCFuncType);
    }
    /// <summary>
    /// Writes a UILockType as field 1, Variant wire type. The wire number is the literal in each
    /// case, not a cast of the enum value. Renumbering the enum in code leaves the wire unchanged,
    /// but adding, removing or renaming a member needs matching edits here and in the Read below.
    /// </summary>
    private static void Write(ixtador.Enums.UILockType value, ProtoWriter dest)
    {
        // The header is written before the switch. An unmapped value therefore fails after field
        // 1's header has already gone to the writer.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.UILockType.UILockType_Default:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_MainView:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_CampView:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_EmptyView:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_MapView:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_TopHudsView:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_TopEntranceView:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_InfoView:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_MenuView:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_InvView:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_CharacterView:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_ManufactureView:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_BuildView:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_DiaryView:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_TaskView:
            ProtoWriter.WriteInt32((int)14, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_TaskProcessView:
            ProtoWriter.WriteInt32((int)15, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_NPCQuestItemView:
            ProtoWriter.WriteInt32((int)16, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_MarketView:
            ProtoWriter.WriteInt32((int)17, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_MessageBox:
            ProtoWriter.WriteInt32((int)18, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_GlobalHuds:
            ProtoWriter.WriteInt32((int)19, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_OptionsView:
            ProtoWriter.WriteInt32((int)20, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_CookExpView:
            ProtoWriter.WriteInt32((int)21, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_Cooking:
            ProtoWriter.WriteInt32((int)22, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_Pullulation:
            ProtoWriter.WriteInt32((int)23, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_BanpaiBaxianView:
            ProtoWriter.WriteInt32((int)24, dest);
            break;
        case ixtador.Enums.UILockType.UILockType_NightView:
            ProtoWriter.WriteInt32((int)25, dest);
            break;
        default:
            // Any value with no case, such as a number cast into the enum type, is rejected here
            // instead of being written.
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the Write above, for 0 through 25. Both switches must list the same pairs or a
    /// written value will not read back.
    /// </summary>
    private static ixtador.Enums.UILockType Read(ixtador.Enums.UILockType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.UILockType.UILockType_Default;
        case 1:
            return ixtador.Enums.UILockType.UILockType_MainView;
        case 2:
            return ixtador.Enums.UILockType.UILockType_CampView;
        case 3:
            return ixtador.Enums.UILockType.UILockType_EmptyView;
        case 4:
            return ixtador.Enums.UILockType.UILockType_MapView;
        case 5:
            return ixtador.Enums.UILockType.UILockType_TopHudsView;
        case 6:
            return ixtador.Enums.UILockType.UILockType_TopEntranceView;
        case 7:
            return ixtador.Enums.UILockType.UILockType_InfoView;
        case 8:
            return ixtador.Enums.UILockType.UILockType_MenuView;
        case 9:
            return ixtador.Enums.UILockType.UILockType_InvView;
        case 10:
            return ixtador.Enums.UILockType.UILockType_CharacterView;
        case 11:
            return ixtador.Enums.UILockType.UILockType_ManufactureView;
        case 12:
            return ixtador.Enums.UILockType.UILockType_BuildView;
        case 13:
            return ixtador.Enums.UILockType.UILockType_DiaryView;
        case 14:
            return ixtador.Enums.UILockType.UILockType_TaskView;
        case 15:
            return ixtador.Enums.UILockType.UILockType_TaskProcessView;
        case 16:
            return ixtador.Enums.UILockType.UILockType_NPCQuestItemView;
        case 17:
            return ixtador.Enums.UILockType.UILockType_MarketView;
        case 18:
            return ixtador.Enums.UILockType.UILockType_MessageBox;
        case 19:
            return ixtador.Enums.UILockType.UILockType_GlobalHuds;
        case 20:
            return ixtador.Enums.UILockType.UILockType_OptionsView;
        case 21:
            return ixtador.Enums.UILockType.UILockType_CookExpView;
        case 22:
            return ixtador.Enums.UILockType.UILockType_Cooking;
        case 23:
            return ixtador.Enums.UILockType.UILockType_Pullulation;
        case 24:
            return ixtador.Enums.UILockType.UILockType_BanpaiBaxianView;
        case 25:
            return ixtador.Enums.UILockType.UILockType_NightView;
        }
        // Unknown numbers, including 26 and above, are rejected, so newer lock screens from a peer
        // fail to decode.
        source.ThrowEnumException(typeof(ixtador.Enums.UILockType), num);
        return default(ixtador.Enums.UILockType);
    }
    /// <summary>
    /// LessonType wire values run from 500 to 509, not from zero. A varint of 500 takes two bytes,
    /// since it needs 9 bits and each byte carries 7.
    /// </summary>
    private static void Write(ixtador.Enums.LessonType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        // This first member goes out as 500, so even the first lesson type never writes a zero.
        case ixtador.Enums.LessonType.LESSON_SPACE:
            ProtoWriter.WriteInt32((int)500, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_STUDY:
            ProtoWriter.WriteInt32((int)501, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_RUNENTER:
            ProtoWriter.WriteInt32((int)502, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_RUNEXIT:
            ProtoWriter.WriteInt32((int)503, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_COOK:
            ProtoWriter.WriteInt32((int)504, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_EXPORDINARY:
            ProtoWriter.WriteInt32((int)505, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_COOK_EXP:
            ProtoWriter.WriteInt32((int)506, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_VIGOR:
            ProtoWriter.WriteInt32((int)507, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_CALENDAR:
            ProtoWriter.WriteInt32((int)508, dest);
            break;
        case ixtador.Enums.LessonType.LESSON_AUTOMATION:
            ProtoWriter.WriteInt32((int)509, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the LessonType Write. A 0 or anything below 500 on the wire is rejected, not
    /// turned into a default lesson.
    /// </summary>
    private static ixtador.Enums.LessonType Read(ixtador.Enums.LessonType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 500:
            return ixtador.Enums.LessonType.LESSON_SPACE;
        case 501:
            return ixtador.Enums.LessonType.LESSON_STUDY;
        case 502:
            return ixtador.Enums.LessonType.LESSON_RUNENTER;
        case 503:
            return ixtador.Enums.LessonType.LESSON_RUNEXIT;
        case 504:
            return ixtador.Enums.LessonType.LESSON_COOK;
        case 505:
            return ixtador.Enums.LessonType.LESSON_EXPORDINARY;
        case 506:
            return ixtador.Enums.LessonType.LESSON_COOK_EXP;
        case 507:
            return ixtador.Enums.LessonType.LESSON_VIGOR;
        case 508:
            return ixtador.Enums.LessonType.LESSON_CALENDAR;
        case 509:
            return ixtador.Enums.LessonType.LESSON_AUTOMATION;
        }
        // Everything outside 500 to 509 reaches this rejection.
        source.ThrowEnumException(typeof(ixtador.Enums.LessonType), num);
        return default(ixtador.Enums.LessonType);
    }
    /// <summary>
    /// TalentType wire values start at 1. No member is written as 0.
    /// </summary>
    private static void Write(ixtador.Enums.TalentType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.TalentType.TALENTTYPE_NATURAL:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.TalentType.TALENTTYPE_BACKSTORY:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.TalentType.TALENTTYPE_SOCIALCLASS:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// A 0 on the wire has no case, so reading it raises the enum error.
    /// </summary>
    private static ixtador.Enums.TalentType Read(ixtador.Enums.TalentType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        // The accepted range is 1 to 3. The Write above must keep the same three pairs.
        case 1:
            return ixtador.Enums.TalentType.TALENTTYPE_NATURAL;
        case 2:
            return ixtador.Enums.TalentType.TALENTTYPE_BACKSTORY;
        case 3:
            return ixtador.Enums.TalentType.TALENTTYPE_SOCIALCLASS;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.TalentType), num);
        return default(ixtador.Enums.TalentType);
    }
    /// <summary>
    /// AttrType uses -1 through 27, then jumps to 32. Numbers 28 to 31 have no member on either
    /// side.
    /// </summary>
    private static void Write(ixtador.Enums.AttrType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        // EATTACK goes out as -1. An Int32 varint sign-extends negatives to 64 bits, so this one
        // value takes ten bytes on the wire, while 0 to 27 and 32 each take one.
        case ixtador.Enums.AttrType.EATTACK:
            ProtoWriter.WriteInt32((int)-1, dest);
            break;
        case ixtador.Enums.AttrType.PMS:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.AttrType.STR:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.AttrType.INT:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.AttrType.POINT:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.AttrType.HP:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.AttrType.MAX_HP:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.AttrType.MP:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.AttrType.MAX_MP:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.AttrType.NH:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.AttrType.MAX_NH:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.AttrType.NQ:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.AttrType.MAX_NQ:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.AttrType.QI:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        case ixtador.Enums.AttrType.MAX_QI:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        case ixtador.Enums.AttrType.NEWS:
            ProtoWriter.WriteInt32((int)14, dest);
            break;
        case ixtador.Enums.AttrType.JINGSHEN:
            ProtoWriter.WriteInt32((int)15, dest);
            break;
        case ixtador.Enums.AttrType.WEIWANG:
            ProtoWriter.WriteInt32((int)16, dest);
            break;
        case ixtador.Enums.AttrType.TILI:
            ProtoWriter.WriteInt32((int)17, dest);
            break;
        case ixtador.Enums.AttrType.MAX_TILI:
            ProtoWriter.WriteInt32((int)18, dest);
            break;
        case ixtador.Enums.AttrType.SPEED:
            ProtoWriter.WriteInt32((int)19, dest);
            break;
        case ixtador.Enums.AttrType.ATK:
            ProtoWriter.WriteInt32((int)20, dest);
            break;
        case ixtador.Enums.AttrType.ATKC:
            ProtoWriter.WriteInt32((int)21, dest);
            break;
        case ixtador.Enums.AttrType.MGATK:
            ProtoWriter.WriteInt32((int)22, dest);
            break;
        case ixtador.Enums.AttrType.MGATKC:
            ProtoWriter.WriteInt32((int)23, dest);
            break;
        case ixtador.Enums.AttrType.DEF:
            ProtoWriter.WriteInt32((int)24, dest);
            break;
        case ixtador.Enums.AttrType.MGDEF:
            ProtoWriter.WriteInt32((int)25, dest);
            break;
        case ixtador.Enums.AttrType.HIT:
            ProtoWriter.WriteInt32((int)26, dest);
            break;
        case ixtador.Enums.AttrType.DODGE:
            ProtoWriter.WriteInt32((int)27, dest);
            break;
        // JUNGONG is 32, not 28. Both the Write and the Read must keep that gap.
        case ixtador.Enums.AttrType.JUNGONG:
            ProtoWriter.WriteInt32((int)32, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the AttrType Write. The only negative number it accepts is -1. Values 28 to 31,
    /// or anything past 32, are rejected.
    /// </summary>
    private static ixtador.Enums.AttrType Read(ixtador.Enums.AttrType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        // This case needs ReadInt32 to sign-extend the ten-byte varint back to -1. Reading it as
        // an unsigned value would not match this case.
        case -1:
            return ixtador.Enums.AttrType.EATTACK;
        case 0:
            return ixtador.Enums.AttrType.PMS;
        case 1:
            return ixtador.Enums.AttrType.STR;
        case 2:
            return ixtador.Enums.AttrType.INT;
        case 3:
            return ixtador.Enums.AttrType.POINT;
        case 4:
            return ixtador.Enums.AttrType.HP;
        case 5:
            return ixtador.Enums.AttrType.MAX_HP;
        case 6:
            return ixtador.Enums.AttrType.MP;
        case 7:
            return ixtador.Enums.AttrType.MAX_MP;
        case 8:
            return ixtador.Enums.AttrType.NH;
        case 9:
            return ixtador.Enums.AttrType.MAX_NH;
        case 10:
            return ixtador.Enums.AttrType.NQ;
        case 11:
            return ixtador.Enums.AttrType.MAX_NQ;
        case 12:
            return ixtador.Enums.AttrType.QI;
        case 13:
            return ixtador.Enums.AttrType.MAX_QI;
        case 14:
            return ixtador.Enums.AttrType.NEWS;
        case 15:
            return ixtador.Enums.AttrType.JINGSHEN;
        case 16:
            return ixtador.Enums.AttrType.WEIWANG;
        case 17:
            return ixtador.Enums.AttrType.TILI;
        case 18:
            return ixtador.Enums.AttrType.MAX_TILI;
        case 19:
            return ixtador.Enums.AttrType.SPEED;
        case 20:
            return ixtador.Enums.AttrType.ATK;
        case 21:
            return ixtador.Enums.AttrType.ATKC;
        case 22:
            return ixtador.Enums.AttrType.MGATK;
        case 23:
            return ixtador.Enums.AttrType.MGATKC;
        case 24:
            return ixtador.Enums.AttrType.DEF;
        case 25:
            return ixtador.Enums.AttrType.MGDEF;
        case 26:
            return ixtador.Enums.AttrType.HIT;
        case 27:
            return ixtador.Enums.AttrType.DODGE;
        // Reading 32 yields JUNGONG. Reading 28 to 31 falls through to the rejection below.
        case 32:
            return ixtador.Enums.AttrType.JUNGONG;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.AttrType), num);
        return default(ixtador.Enums.AttrType);
    }
    /// <summary>
    /// PawnAttribType is written as 0 through 13, one byte each.
    /// </summary>
    private static void Write(ixtador.Enums.PawnAttribType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_ATK:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_ATKC:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGATK:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGATKC:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_DEF:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGDEF:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_SPEED:
            ProtoWriter.WriteInt32((int)6, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_HIT:
            ProtoWriter.WriteInt32((int)7, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_DODGE:
            ProtoWriter.WriteInt32((int)8, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_HP:
            ProtoWriter.WriteInt32((int)9, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAX_HP:
            ProtoWriter.WriteInt32((int)10, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MP:
            ProtoWriter.WriteInt32((int)11, dest);
            break;
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAX_MP:
            ProtoWriter.WriteInt32((int)12, dest);
            break;
        // MAXNUM is written like any other member. It is a valid wire value, not a bound the
        // serializer checks.
        case ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAXNUM:
            ProtoWriter.WriteInt32((int)13, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the PawnAttribType Write. It accepts 0 to 13, with 13 decoding to MAXNUM.
    /// </summary>
    private static ixtador.Enums.PawnAttribType Read(ixtador.Enums.PawnAttribType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_ATK;
        case 1:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_ATKC;
        case 2:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGATK;
        case 3:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGATKC;
        case 4:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_DEF;
        case 5:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MGDEF;
        case 6:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_SPEED;
        case 7:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_HIT;
        case 8:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_DODGE;
        case 9:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_HP;
        case 10:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAX_HP;
        case 11:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MP;
        case 12:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAX_MP;
        // Because 13 is accepted, MAXNUM round-trips. Only 14 and above, or negatives, are
        // rejected.
        case 13:
            return ixtador.Enums.PawnAttribType.PAWN_ATTRIB_MAXNUM;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.PawnAttribType), num);
        return default(ixtador.Enums.PawnAttribType);
    }
    /// <summary>
    /// SlotGuanghuanArea is written as 0 to 5. DEFAULT_AREA is 0, so it still produces a field
    /// header plus a zero byte.
    /// </summary>
    private static void Write(ixtador.Enums.SlotGuanghuanArea value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.SlotGuanghuanArea.DEFAULT_AREA:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.SELECT_AREA:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.BAG_AREA:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.SHOP_AREA:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.TRADE_STOCK_AREA:
            ProtoWriter.WriteInt32((int)4, dest);
            break;
        case ixtador.Enums.SlotGuanghuanArea.TRADE_BAG_AREA:
            ProtoWriter.WriteInt32((int)5, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the SlotGuanghuanArea Write. It accepts 0 to 5 and rejects anything else.
    /// </summary>
    private static ixtador.Enums.SlotGuanghuanArea Read(ixtador.Enums.SlotGuanghuanArea value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.SlotGuanghuanArea.DEFAULT_AREA;
        case 1:
            return ixtador.Enums.SlotGuanghuanArea.SELECT_AREA;
        case 2:
            return ixtador.Enums.SlotGuanghuanArea.BAG_AREA;
        case 3:
            return ixtador.Enums.SlotGuanghuanArea.SHOP_AREA;
        case 4:
            return ixtador.Enums.SlotGuanghuanArea.TRADE_STOCK_AREA;
        case 5:
            return ixtador.Enums.SlotGuanghuanArea.TRADE_BAG_AREA;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.SlotGuanghuanArea), num);
        return default(ixtador.Enums.SlotGuanghuanArea);
    }
    /// <summary>
    /// NumAddType is written as 0, 1 or 2. The increase and decrease variants are separate wire
    /// values, and no sign is carried in the number.
    /// </summary>
    private static void Write(ixtador.Enums.NumAddType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.NumAddType.VALUE_INCREASE:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.NumAddType.PERCENT_INCREASE:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.NumAddType.PERCENT_DECREASE:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
    /// <summary>
    /// Reverse of the NumAddType Write. A 3 or any negative number is rejected, not mapped to
    /// VALUE_INCREASE.
    /// </summary>
    private static ixtador.Enums.NumAddType Read(ixtador.Enums.NumAddType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        case 0:
            return ixtador.Enums.NumAddType.VALUE_INCREASE;
        case 1:
            return ixtador.Enums.NumAddType.PERCENT_INCREASE;
        case 2:
            return ixtador.Enums.NumAddType.PERCENT_DECREASE;
        }
        source.ThrowEnumException(typeof(ixtador.Enums.NumAddType), num);
        return default(ixtador.Enums.NumAddType);
    }
    /// <summary>
    /// IconAtlasType is written as field 1, Variant, with values 0 to 3. As with the other writers,
    /// the header comes before the check, and a member with no case is rejected.
    /// </summary>
    private static void Write(ixtador.Enums.IconAtlasType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        case ixtador.Enums.IconAtlasType.ICONATLAS_COMMON:
            ProtoWriter.WriteInt32((int)0, dest);
            break;
        case ixtador.Enums.IconAtlasType.ICONATLAS_EQUIP:
            ProtoWriter.WriteInt32((int)1, dest);
            break;
        case ixtador.Enums.IconAtlasType.ICONATLAS_ITEM:
            ProtoWriter.WriteInt32((int)2, dest);
            break;
        case ixtador.Enums.IconAtlasType.ICONATLAS_RES:
            ProtoWriter.WriteInt32((int)3, dest);
            break;
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }
}
