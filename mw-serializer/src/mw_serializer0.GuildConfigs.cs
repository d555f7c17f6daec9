/*
 * Encodes five guild and stage configuration record types to protocol buffer wire format by hand,
 * and decodes four of them, as static overloads on the mw_serializer0 type model that are picked
 * by the static type of the record argument. Each Write takes a non-null record and a ProtoWriter,
 * emits its fields in ascending field-number order, and ends by replaying any extension data the
 * record carries. Each Read pulls field headers from a ProtoReader until one is zero or less,
 * creates the record lazily if none was passed, and routes unknown field numbers into the record's
 * extension data so that a later Write puts them back. No state is shared between the methods
 * beyond the reader or writer the caller supplies, and the field numbers and wire types in each
 * Write must match the case labels and Read calls of its Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
        /// <summary>
        /// Writes one GuildfubenConfig as fields 1 to 27 of a message body; only the field contents
        /// are produced here, with no length prefix or group start or end marker around them.
        /// </summary>
        private static void Write(ixtador.GuildfubenConfig value, ProtoWriter dest)
        {
            // An exact type match is required: an instance of a class derived from
            // GuildfubenConfig is rejected by ThrowUnexpectedSubtype rather than written with only
            // its base fields. A null value fails before that, at the GetType call, with a
            // NullReferenceException.
            if (value.GetType() != typeof(ixtador.GuildfubenConfig))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildfubenConfig), value.GetType());
            // The header for field 1 as a varint is the single byte (1 << 3) | 0 = 0x08. Int32
            // fields are written even when they hold 0, so they are always present on the wire; a
            // negative value such as -1 is sign-extended and costs ten varint bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ID, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuankaName, dest);
            // Strings are the only optional fields: a null MapResName emits nothing, not even the
            // header, so a reader merging into an existing record leaves its MapResName untouched.
            // Field 3 with wire type String gives the header (3 << 3) | 2 = 26, followed by a
            // length prefix and the UTF-8 bytes.
            string mapResName = value.MapResName;
            if (mapResName != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(mapResName, dest);
            }
            string icon = value.Icon;
            if (icon != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(icon, dest);
            }
            // Fields 5 to 27 are int32 varints written unconditionally in ascending order; each
            // number here must match the case label in the Read below, or the value lands in the
            // wrong property or in extension data.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Level, dest);
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.CostXingdongli, dest);
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuildLevel, dest);
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.HPBarNum, dest);
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Shixian, dest);
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.FightCount, dest);
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy11Pro, dest);
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy12Pro, dest);
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy13Pro, dest);
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy14Pro, dest);
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy15Pro, dest);
            // From field 16 on the header value reaches 16 << 3 = 128, above the one-byte varint
            // limit of 127, so each of fields 16 to 27 spends two bytes on its header; field 27
            // encodes 216 as 0xD8 0x01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Enemy16Pro, dest);
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.BOSSChuChangDuiHuaKuang, dest);
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.BOSSSiWangDuiHuaKuang, dest);
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.EnemyZhenfa, dest);
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.FuBenBOSSIDHao, dest);
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.EndJunzhuWeiming, dest);
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.EndWujiangJingyan, dest);
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.EndGongxian, dest);
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.WinGuildExp, dest);
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.EndReward, dest);
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.PassFightReward, dest);
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.FubenDescription, dest);
            // Called last, after all known fields, so that unknown fields captured by an earlier
            // Read are re-emitted and a read-then-write round trip keeps data this model does not
            // name.
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Merges fields from source into value: when a record is passed in, fields absent from the
        /// stream keep their current contents; when it is null, a fresh instance is built. The
        /// result is never null, even for an empty message.
        /// </summary>
        private static ixtador.GuildfubenConfig Read(ixtador.GuildfubenConfig value, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns zero or less at the end of the current message or stream,
            // which ends the loop. Fields may arrive in any order, and a field number seen twice
            // is simply assigned again, so its last occurrence wins.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                // The instance is created inside the loop, on the first header, so that NoteObject
                // registers it with the reader's object-reference tracking before any field body
                // is consumed.
                if (value == null)
                {
                    value = new ixtador.GuildfubenConfig();
                    ProtoReader.NoteObject(value, source);
                }
                switch (field)
                {
                    case 1:
                        value.ID = source.ReadInt32();
                        break;
                    case 2:
                        value.GuankaName = source.ReadInt32();
                        break;
                    case 3:
                        {
                            // A null from ReadString leaves the existing MapResName as it was
                            // instead of overwriting it with null.
                            string mapResName = source.ReadString();
                            if (mapResName != null) value.MapResName = mapResName;
                        }
                        break;
                    case 4:
                        {
                            string icon = source.ReadString();
                            if (icon != null) value.Icon = icon;
                        }
                        break;
                    case 5:
                        value.Level = source.ReadInt32();
                        break;
                    case 6:
                        value.CostXingdongli = source.ReadInt32();
                        break;
                    case 7:
                        value.GuildLevel = source.ReadInt32();
                        break;
                    case 8:
                        value.HPBarNum = source.ReadInt32();
                        break;
                    case 9:
                        value.Shixian = source.ReadInt32();
                        break;
                    case 10:
                        value.FightCount = source.ReadInt32();
                        break;
                    case 11:
                        value.Enemy11Pro = source.ReadInt32();
                        break;
                    case 12:
                        value.Enemy12Pro = source.ReadInt32();
                        break;
                    case 13:
                        value.Enemy13Pro = source.ReadInt32();
                        break;
                    case 14:
                        value.Enemy14Pro = source.ReadInt32();
                        break;
                    case 15:
                        value.Enemy15Pro = source.ReadInt32();
                        break;
                    case 16:
                        value.Enemy16Pro = source.ReadInt32();
                        break;
                    case 17:
                        value.BOSSChuChangDuiHuaKuang = source.ReadInt32();
                        break;
                    case 18:
                        value.BOSSSiWangDuiHuaKuang = source.ReadInt32();
                        break;
                    case 19:
                        value.EnemyZhenfa = source.ReadInt32();
                        break;
                    case 20:
                        value.FuBenBOSSIDHao = source.ReadInt32();
                        break;
                    case 21:
                        value.EndJunzhuWeiming = source.ReadInt32();
                        break;
                    case 22:
                        value.EndWujiangJingyan = source.ReadInt32();
                        break;
                    case 23:
                        value.EndGongxian = source.ReadInt32();
                        break;
                    case 24:
                        value.WinGuildExp = source.ReadInt32();
                        break;
                    case 25:
                        value.EndReward = source.ReadInt32();
                        break;
                    case 26:
                        value.PassFightReward = source.ReadInt32();
                        break;
                    case 27:
                        value.FubenDescription = source.ReadInt32();
                        break;
                    // Any field number outside 1 to 27, such as 30, goes to AppendExtensionData,
                    // which consumes its body and keeps it on the record for a later Write to
                    // replay after the known fields.
                    default:
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Reached only when the stream held no fields and no record was passed in: an empty
            // message still yields a default GuildfubenConfig, registered the same way, so callers
            // never receive null.
            if (value == null)
            {
                value = new ixtador.GuildfubenConfig();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Follows the GuildfubenConfig writer's pattern for a three-field record: ID as field 1
        /// and GuildLevel as field 3 are always written as varints, while Icon as field 2 is
        /// written only when non-null.
        /// </summary>
        private static void Write(ixtador.GuildIconConfig value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ixtador.GuildIconConfig))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildIconConfig), value.GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ID, dest);
            string icon = value.Icon;
            if (icon != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(icon, dest);
            }
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuildLevel, dest);
            // Unknown fields kept from an earlier read follow field 3, so the output still ends
            // with the known fields in ascending order followed by the preserved ones.
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Reads field 1 into ID, 2 into Icon and 3 into GuildLevel and sends any other number to
        /// extension data; a passed-in record is updated in place, and an empty message with no
        /// record yields a new default GuildIconConfig.
        /// </summary>
        private static ixtador.GuildIconConfig Read(ixtador.GuildIconConfig value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ixtador.GuildIconConfig();
                    ProtoReader.NoteObject(value, source);
                }
                switch (field)
                {
                    case 1:
                        value.ID = source.ReadInt32();
                        break;
                    case 2:
                        {
                            string icon = source.ReadString();
                            // A null string keeps whatever Icon the record already had.
                            if (icon != null) value.Icon = icon;
                        }
                        break;
                    case 3:
                        value.GuildLevel = source.ReadInt32();
                        break;
                    default:
                        source.AppendExtensionData(value);
                        break;
                }
            }
            if (value == null)
            {
                value = new ixtador.GuildIconConfig();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Every one of the eight fields is a value type, so none is skipped: each GuildLevelConfig
        /// always produces all eight headers, even when every value is zero.
        /// </summary>
        private static void Write(ixtador.GuildLevelConfig value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ixtador.GuildLevelConfig))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildLevelConfig), value.GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Level, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Exp, dest);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.VicePresidentNum, dest);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.SeniorNum, dest);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.MemberNum, dest);
            // WBossIncrease is a float, so it uses wire type Fixed32 with header (6 << 3) | 5 = 53
            // followed by exactly four little-endian bytes whatever the value; the reader decodes
            // it with ReadSingle to match.
            ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value.WBossIncrease, dest);
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.BattleResetNum, dest);
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuildPrivilege, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Field 6 is the only non-varint field in this record; fields 1 to 5, 7 and 8 are int32
        /// and anything else is kept as extension data.
        /// </summary>
        private static ixtador.GuildLevelConfig Read(ixtador.GuildLevelConfig value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ixtador.GuildLevelConfig();
                    ProtoReader.NoteObject(value, source);
                }
                switch (field)
                {
                    case 1:
                        value.Level = source.ReadInt32();
                        break;
                    case 2:
                        value.Exp = source.ReadInt32();
                        break;
                    case 3:
                        value.VicePresidentNum = source.ReadInt32();
                        break;
                    case 4:
                        value.SeniorNum = source.ReadInt32();
                        break;
                    case 5:
                        value.MemberNum = source.ReadInt32();
                        break;
                    // ReadSingle pairs with the Fixed32 float written by the GuildLevelConfig
                    // writer, so the four bytes are decoded as a float and not as an integer.
                    case 6:
                        value.WBossIncrease = source.ReadSingle();
                        break;
                    case 7:
                        value.BattleResetNum = source.ReadInt32();
                        break;
                    case 8:
                        value.GuildPrivilege = source.ReadInt32();
                        break;
                    default:
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // A message with no fields and no record passed in still produces a default
            // GuildLevelConfig instead of null.
            if (value == null)
            {
                value = new ixtador.GuildLevelConfig();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Writes all eight GuildPrayConfig fields as unconditional int32 varints numbered 1 to 8,
        /// after the same exact-type check, then any preserved extension data.
        /// </summary>
        private static void Write(ixtador.GuildPrayConfig value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ixtador.GuildPrayConfig))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuildPrayConfig), value.GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.ID, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.JiSiMingChen, dest);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.MoneyType, dest);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Price, dest);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuildExp, dest);
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Contribution, dest);
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Description1, dest);
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.Description2, dest);
            ProtoWriter.AppendExtensionData(value, dest);
        }

        /// <summary>
        /// Maps fields 1 to 8 back onto the same properties in the same order as the writer; any
        /// other field number is kept as extension data, and the record is created on the first
        /// header or after the loop if the message is empty.
        /// </summary>
        private static ixtador.GuildPrayConfig Read(ixtador.GuildPrayConfig value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                if (value == null)
                {
                    value = new ixtador.GuildPrayConfig();
                    ProtoReader.NoteObject(value, source);
                }
                switch (field)
                {
                    case 1:
                        value.ID = source.ReadInt32();
                        break;
                    case 2:
                        value.JiSiMingChen = source.ReadInt32();
                        break;
                    case 3:
                        value.MoneyType = source.ReadInt32();
                        break;
                    case 4:
                        value.Price = source.ReadInt32();
                        break;
                    case 5:
                        value.GuildExp = source.ReadInt32();
                        break;
                    case 6:
                        value.Contribution = source.ReadInt32();
                        break;
                    case 7:
                        value.Description1 = source.ReadInt32();
                        break;
                    case 8:
                        value.Description2 = source.ReadInt32();
                        break;
                    default:
                        source.AppendExtensionData(value);
                        break;
                }
            }
            // Guarantees a non-null GuildPrayConfig for an empty message, registered with the
            // reader in the same way as one created inside the loop.
            if (value == null)
            {
                value = new ixtador.GuildPrayConfig();
                ProtoReader.NoteObject(value, source);
            }
            return value;
        }

        /// <summary>
        /// Writes a guoguanzhanjiang record as six int32 varint fields numbered 1 to 6, each always
        /// present, after rejecting any instance whose runtime type is not exactly
        /// guoguanzhanjiang.
        /// </summary>
        private static void Write(ixtador.guoguanzhanjiang value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(ixtador.guoguanzhanjiang))
                TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.guoguanzhanjiang), value.GetType());
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuanKaIDHao, dest);
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuanKaMingChen, dest);
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.GuanKaDiaoLaID, dest);
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.QingLiJiangLiJunZhuWeiMing, dest);
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.QingLiJiangLiCanZhanWuJiangJingYanZhi, dest);
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value.QingLiJiangLiTongJian, dest);
            // Preserved unknown fields are appended after field 6, keeping the same layout as the
            // other writers: known fields first, extension data last.
            ProtoWriter.AppendExtensionData(value, dest);
        }
}
