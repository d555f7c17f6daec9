public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes one object to dest using the type that key selects. The key is an index into a fixed
/// table of 138 types, 0 through 137. value is cast to that type and handed to the matching Write
/// overload. The cast is the only type check, so a value of an unrelated runtime type throws
/// InvalidCastException before anything reaches dest. Keys outside the table fall to the default
/// case and write nothing, with no error.
/// </summary>
protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
{
// Each key must name the same type here as in the Deserialize switch below. The two switches are
// separate lists, so renumbering one and not the other would write a value as one type and read it
// back as another.
switch (key)
{
// Key 0 maps to EntryBase. Overload resolution happens at compile time on the cast type, so the
// key decides which Write runs, not the object's runtime type. A subclass instance sent with key 0
// still goes through the EntryBase overload.
case 0: Write((global::ixtador.EntryBase)value, dest); break;
// Keys 1 to 78 each name one type in the ixtador namespace, in the order listed. Inserting a type
// in the middle would shift every later key in both switches.
case 1: Write((global::ixtador.AssistInfoConfig)value, dest); break;
case 2: Write((global::ixtador.BianqiangConfig)value, dest); break;
case 3: Write((global::ixtador.CanShuConfig)value, dest); break;
case 4: Write((global::ixtador.CarnivalConfig)value, dest); break;
case 5: Write((global::ixtador.CarnivalLineConfig)value, dest); break;
case 6: Write((global::ixtador.ChenghaoInfoConfig)value, dest); break;
case 7: Write((global::ixtador.chengzhangjijinConfig)value, dest); break;
case 8: Write((global::ixtador.ChongZhiConfig)value, dest); break;
case 9: Write((global::ixtador.DamFactorConfig)value, dest); break;
case 10: Write((global::ixtador.DefTypeConfig)value, dest); break;
case 11: Write((global::ixtador.DialogConfig)value, dest); break;
case 12: Write((global::ixtador.DropGroupConfig)value, dest); break;
case 13: Write((global::ixtador.FateWheelConfig)value, dest); break;
case 14: Write((global::ixtador.FubenConfig)value, dest); break;
case 15: Write((global::ixtador.FubenMap)value, dest); break;
case 16: Write((global::ixtador.FubenxingxingConfig)value, dest); break;
case 17: Write((global::ixtador.GMConfig)value, dest); break;
case 18: Write((global::ixtador.GMParameters)value, dest); break;
case 19: Write((global::ixtador.GuanghuanConfig)value, dest); break;
case 20: Write((global::ixtador.GuildfubenConfig)value, dest); break;
case 21: Write((global::ixtador.GuildIconConfig)value, dest); break;
case 22: Write((global::ixtador.GuildLevelConfig)value, dest); break;
case 23: Write((global::ixtador.GuildPrayConfig)value, dest); break;
case 24: Write((global::ixtador.guoguanzhanjiang)value, dest); break;
case 25: Write((global::ixtador.guoguanzhanjiangjiqiren)value, dest); break;
case 26: Write((global::ixtador.GuoguanzhanjiangMap)value, dest); break;
case 27: Write((global::ixtador.guoguanzhanjiangnandu)value, dest); break;
case 28: Write((global::ixtador.HuodongConfig)value, dest); break;
case 29: Write((global::ixtador.ItemAttribConfig)value, dest); break;
case 30: Write((global::ixtador.ItemAutoSellConfig)value, dest); break;
case 31: Write((global::ixtador.ItemBaoshiUpdateConfig)value, dest); break;
case 32: Write((global::ixtador.ItemDaojuConfig)value, dest); break;
case 33: Write((global::ixtador.ItemDropDaojuConfig)value, dest); break;
case 34: Write((global::ixtador.ItemDropItemConfig)value, dest); break;
case 35: Write((global::ixtador.ItemDropWujiangConfig)value, dest); break;
case 36: Write((global::ixtador.ItemFumoAttrConfig)value, dest); break;
case 37: Write((global::ixtador.ItemInfoConfig)value, dest); break;
case 38: Write((global::ixtador.ItemPath)value, dest); break;
case 39: Write((global::ixtador.ItemPriceConfig)value, dest); break;
case 40: Write((global::ixtador.ItemRewardConfig)value, dest); break;
case 41: Write((global::ixtador.jinengxulie)value, dest); break;
case 42: Write((global::ixtador.jingjichangjiqiren)value, dest); break;
case 43: Write((global::ixtador.jingjichangpaiming)value, dest); break;
case 44: Write((global::ixtador.jinjie)value, dest); break;
case 45: Write((global::ixtador.JiuGuanConfig)value, dest); break;
case 46: Write((global::ixtador.JJCPointConfig)value, dest); break;
case 47: Write((global::ixtador.JunshiSkill)value, dest); break;
case 48: Write((global::ixtador.LadderBuffConfig)value, dest); break;
case 49: Write((global::ixtador.LadderfubenConfig)value, dest); break;
case 50: Write((global::ixtador.LadderWinCdtConfig)value, dest); break;
case 51: Write((global::ixtador.LevelRewardConfig)value, dest); break;
case 52: Write((global::ixtador.lianxudenglu)value, dest); break;
case 53: Write((global::ixtador.LiezhuanConfig)value, dest); break;
case 54: Write((global::ixtador.LoadingTipsConfig)value, dest); break;
case 55: Write((global::ixtador.LocalNoticeConfig)value, dest); break;
case 56: Write((global::ixtador.Lunhui)value, dest); break;
case 57: Write((global::ixtador.MapMusicConfig)value, dest); break;
case 58: Write((global::ixtador.Name1Config)value, dest); break;
case 59: Write((global::ixtador.NameConfig)value, dest); break;
case 60: Write((global::ixtador.NewChengzhangjijinConfig)value, dest); break;
case 61: Write((global::ixtador.NoobGuideConfig)value, dest); break;
case 62: Write((global::ixtador.NPCConfig)value, dest); break;
case 63: Write((global::ixtador.OpenTipConfig)value, dest); break;
case 64: Write((global::ixtador.PawnAttribConfig)value, dest); break;
case 65: Write((global::ixtador.PawnInfoConfig)value, dest); break;
case 66: Write((global::ixtador.PawnRelationConfig)value, dest); break;
case 67: Write((global::ixtador.PawnSkillConfig)value, dest); break;
case 68: Write((global::ixtador.PawnUpdateConfig)value, dest); break;
case 69: Write((global::ixtador.PositionRightConfig)value, dest); break;
case 70: Write((global::ixtador.PosRandConfig)value, dest); break;
case 71: Write((global::ixtador.QudaoConfig)value, dest); break;
case 72: Write((global::ixtador.RandomName)value, dest); break;
case 73: Write((global::ixtador.RefreshCost)value, dest); break;
case 74: Write((global::ixtador.RefreshTime)value, dest); break;
case 75: Write((global::ixtador.RenWuChengJiuConfig)value, dest); break;
case 76: Write((global::ixtador.sanzudingli)value, dest); break;
case 77: Write((global::ixtador.ShangChengConfig)value, dest); break;
case 78: Write((global::ixtador.ShangdianConfig)value, dest); break;
// Key 79 is Enums itself. Enums holds the nested types that follow, so it is a containing type
// rather than an enum, and it gets its own key separate from them.
case 79: Write((global::ixtador.Enums)value, dest); break;
// Keys 80 to 111 are the types nested in Enums. On this path they are cast inline, while the
// Deserialize switch sends the same keys through null-guarded helpers.
case 80: Write((global::ixtador.Enums.TaskType)value, dest); break;
case 81: Write((global::ixtador.Enums.BattlePos)value, dest); break;
case 82: Write((global::ixtador.Enums.AttackRangeType)value, dest); break;
case 83: Write((global::ixtador.Enums.PawnMainType)value, dest); break;
case 84: Write((global::ixtador.Enums.SkillTarget)value, dest); break;
case 85: Write((global::ixtador.Enums.DamageType)value, dest); break;
case 86: Write((global::ixtador.Enums.SkillDamageType)value, dest); break;
case 87: Write((global::ixtador.Enums.SkillDefineType)value, dest); break;
case 88: Write((global::ixtador.Enums.SkillEffectType)value, dest); break;
case 89: Write((global::ixtador.Enums.SkillEffectPosType)value, dest); break;
case 90: Write((global::ixtador.Enums.SkillReleaseType)value, dest); break;
case 91: Write((global::ixtador.Enums.SkillPrevType)value, dest); break;
case 92: Write((global::ixtador.Enums.BuffType)value, dest); break;
case 93: Write((global::ixtador.Enums.BuffDamType)value, dest); break;
case 94: Write((global::ixtador.Enums.EffectType)value, dest); break;
case 95: Write((global::ixtador.Enums.MissionType)value, dest); break;
case 96: Write((global::ixtador.Enums.MissionTag)value, dest); break;
case 97: Write((global::ixtador.Enums.EquipType)value, dest); break;
case 98: Write((global::ixtador.Enums.CutSceneFunction)value, dest); break;
case 99: Write((global::ixtador.Enums.ItemType)value, dest); break;
case 100: Write((global::ixtador.Enums.ItemQualityType)value, dest); break;
case 101: Write((global::ixtador.Enums.GuildPositionType)value, dest); break;
case 102: Write((global::ixtador.Enums.FailType)value, dest); break;
case 103: Write((global::ixtador.Enums.NPCFuncType)value, dest); break;
case 104: Write((global::ixtador.Enums.UILockType)value, dest); break;
case 105: Write((global::ixtador.Enums.LessonType)value, dest); break;
case 106: Write((global::ixtador.Enums.TalentType)value, dest); break;
case 107: Write((global::ixtador.Enums.AttrType)value, dest); break;
case 108: Write((global::ixtador.Enums.PawnAttribType)value, dest); break;
case 109: Write((global::ixtador.Enums.SlotGuanghuanArea)value, dest); break;
case 110: Write((global::ixtador.Enums.NumAddType)value, dest); break;
case 111: Write((global::ixtador.Enums.IconAtlasType)value, dest); break;
// Keys 112 and 113 are TFloat and TTFloat, cast directly like the configuration types above.
case 112: Write((global::ixtador.TFloat)value, dest); break;
case 113: Write((global::ixtador.TTFloat)value, dest); break;
// Keys 114 to 116 cover the behavior data types, a single item, a collection and the server
// variant, each with its own key.
case 114: Write((global::ixtador.BehaviorData)value, dest); break;
case 115: Write((global::ixtador.BehaviorDataCollection)value, dest); break;
case 116: Write((global::ixtador.ServerBehaviorData)value, dest); break;
// Keys 117 to 120 are cast directly here, but Deserialize reads them through the ReadXxx helpers.
// Only the read path tolerates a null value for these keys.
case 117: Write((global::ixtador.GameBehaviorType)value, dest); break;
case 118: Write((global::ixtador.PlayerBehaviorType)value, dest); break;
case 119: Write((global::ixtador.PlatformType)value, dest); break;
case 120: Write((global::ixtador.ServerBehaviorType)value, dest); break;
// Keys 121 to 137 finish the table, again one type per key in the listed order.
case 121: Write((global::ixtador.ShijianduanLibaoConfig)value, dest); break;
case 122: Write((global::ixtador.SlotAttribConfig)value, dest); break;
case 123: Write((global::ixtador.SlotLevelConfig)value, dest); break;
case 124: Write((global::ixtador.UIMusicConfig)value, dest); break;
case 125: Write((global::ixtador.UserConfig)value, dest); break;
case 126: Write((global::ixtador.UserDefine)value, dest); break;
case 127: Write((global::ixtador.VIPConfig)value, dest); break;
case 128: Write((global::ixtador.VIPPrivilege)value, dest); break;
case 129: Write((global::ixtador.WorldBossConfig)value, dest); break;
case 130: Write((global::ixtador.WorldBossRankConfig)value, dest); break;
case 131: Write((global::ixtador.XinrenJiangliConfig)value, dest); break;
case 132: Write((global::ixtador.xitonggonggao)value, dest); break;
case 133: Write((global::ixtador.YuanbaoHuanTongqian)value, dest); break;
case 134: Write((global::ixtador.YuanfenConfig)value, dest); break;
case 135: Write((global::ixtador.ZaixianJiangliConfig)value, dest); break;
case 136: Write((global::ixtador.zhandouchushiweizhi)value, dest); break;
// Key 137 is the highest key. A type appended to the table would take 138 and needs a matching
// case in Deserialize.
case 137: Write((global::ixtador.ZhaocaijinbaoConfig)value, dest); break;
// An unknown key is silently ignored: nothing is written to dest and no exception is raised, so
// the caller gets no sign that the value was dropped.
default:
break;
}
}
/// <summary>
/// Reads one object of the type that key selects from source and returns it boxed as object. value
/// is the instance to read into, or null. For a reference type reached through a plain cast, null
/// simply casts to null and is passed on to Read. Keys 80 to 111 and 117 to 120 go through the
/// ReadXxx helpers below, which replace null with the type's default before calling Read. An
/// unknown key returns null without using source.
/// </summary>
protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
{
// This numbering must match Serialize exactly. Both lists hold 138 entries from 0 to 137, so
// compare them case by case when changing either.
switch(key)
{
// The caller receives whatever Read returns, not value itself. If Read produces a new instance
// instead of filling the one passed in, only the return value holds the result.
case 0: return Read((global::ixtador.EntryBase)value, source);
case 1: return Read((global::ixtador.AssistInfoConfig)value, source);
case 2: return Read((global::ixtador.BianqiangConfig)value, source);
case 3: return Read((global::ixtador.CanShuConfig)value, source);
case 4: return Read((global::ixtador.CarnivalConfig)value, source);
case 5: return Read((global::ixtador.CarnivalLineConfig)value, source);
case 6: return Read((global::ixtador.ChenghaoInfoConfig)value, source);
case 7: return Read((global::ixtador.chengzhangjijinConfig)value, source);
case 8: return Read((global::ixtador.ChongZhiConfig)value, source);
case 9: return Read((global::ixtador.DamFactorConfig)value, source);
case 10: return Read((global::ixtador.DefTypeConfig)value, source);
case 11: return Read((global::ixtador.DialogConfig)value, source);
case 12: return Read((global::ixtador.DropGroupConfig)value, source);
case 13: return Read((global::ixtador.FateWheelConfig)value, source);
case 14: return Read((global::ixtador.FubenConfig)value, source);
case 15: return Read((global::ixtador.FubenMap)value, source);
case 16: return Read((global::ixtador.FubenxingxingConfig)value, source);
case 17: return Read((global::ixtador.GMConfig)value, source);
case 18: return Read((global::ixtador.GMParameters)value, source);
case 19: return Read((global::ixtador.GuanghuanConfig)value, source);
case 20: return Read((global::ixtador.GuildfubenConfig)value, source);
case 21: return Read((global::ixtador.GuildIconConfig)value, source);
case 22: return Read((global::ixtador.GuildLevelConfig)value, source);
case 23: return Read((global::ixtador.GuildPrayConfig)value, source);
case 24: return Read((global::ixtador.guoguanzhanjiang)value, source);
case 25: return Read((global::ixtador.guoguanzhanjiangjiqiren)value, source);
case 26: return Read((global::ixtador.GuoguanzhanjiangMap)value, source);
case 27: return Read((global::ixtador.guoguanzhanjiangnandu)value, source);
case 28: return Read((global::ixtador.HuodongConfig)value, source);
case 29: return Read((global::ixtador.ItemAttribConfig)value, source);
case 30: return Read((global::ixtador.ItemAutoSellConfig)value, source);
case 31: return Read((global::ixtador.ItemBaoshiUpdateConfig)value, source);
case 32: return Read((global::ixtador.ItemDaojuConfig)value, source);
case 33: return Read((global::ixtador.ItemDropDaojuConfig)value, source);
case 34: return Read((global::ixtador.ItemDropItemConfig)value, source);
case 35: return Read((global::ixtador.ItemDropWujiangConfig)value, source);
case 36: return Read((global::ixtador.ItemFumoAttrConfig)value, source);
case 37: return Read((global::ixtador.ItemInfoConfig)value, source);
case 38: return Read((global::ixtador.ItemPath)value, source);
case 39: return Read((global::ixtador.ItemPriceConfig)value, source);
case 40: return Read((global::ixtador.ItemRewardConfig)value, source);
case 41: return Read((global::ixtador.jinengxulie)value, source);
case 42: return Read((global::ixtador.jingjichangjiqiren)value, source);
case 43: return Read((global::ixtador.jingjichangpaiming)value, source);
case 44: return Read((global::ixtador.jinjie)value, source);
case 45: return Read((global::ixtador.JiuGuanConfig)value, source);
case 46: return Read((global::ixtador.JJCPointConfig)value, source);
case 47: return Read((global::ixtador.JunshiSkill)value, source);
case 48: return Read((global::ixtador.LadderBuffConfig)value, source);
case 49: return Read((global::ixtador.LadderfubenConfig)value, source);
case 50: return Read((global::ixtador.LadderWinCdtConfig)value, source);
case 51: return Read((global::ixtador.LevelRewardConfig)value, source);
case 52: return Read((global::ixtador.lianxudenglu)value, source);
case 53: return Read((global::ixtador.LiezhuanConfig)value, source);
case 54: return Read((global::ixtador.LoadingTipsConfig)value, source);
case 55: return Read((global::ixtador.LocalNoticeConfig)value, source);
case 56: return Read((global::ixtador.Lunhui)value, source);
case 57: return Read((global::ixtador.MapMusicConfig)value, source);
case 58: return Read((global::ixtador.Name1Config)value, source);
case 59: return Read((global::ixtador.NameConfig)value, source);
case 60: return Read((global::ixtador.NewChengzhangjijinConfig)value, source);
case 61: return Read((global::ixtador.NoobGuideConfig)value, source);
case 62: return Read((global::ixtador.NPCConfig)value, source);
case 63: return Read((global::ixtador.OpenTipConfig)value, source);
case 64: return Read((global::ixtador.PawnAttribConfig)value, source);
case 65: return Read((global::ixtador.PawnInfoConfig)value, source);
case 66: return Read((global::ixtador.PawnRelationConfig)value, source);
case 67: return Read((global::ixtador.PawnSkillConfig)value, source);
case 68: return Read((global::ixtador.PawnUpdateConfig)value, source);
case 69: return Read((global::ixtador.PositionRightConfig)value, source);
case 70: return Read((global::ixtador.PosRandConfig)value, source);
case 71: return Read((global::ixtador.QudaoConfig)value, source);
case 72: return Read((global::ixtador.RandomName)value, source);
case 73: return Read((global::ixtador.RefreshCost)value, source);
case 74: return Read((global::ixtador.RefreshTime)value, source);
case 75: return Read((global::ixtador.RenWuChengJiuConfig)value, source);
case 76: return Read((global::ixtador.sanzudingli)value, source);
case 77: return Read((global::ixtador.ShangChengConfig)value, source);
case 78: return Read((global::ixtador.ShangdianConfig)value, source);
// Key 79 reads Enums itself through a plain cast, unlike the types nested in it that follow.
case 79: return Read((global::ixtador.Enums)value, source);
// From here through key 111, each case calls a helper instead of casting inline, so a null value
// never meets the cast. For example, key 80 with a null value reaches ReadTaskType, which reads
// into default(TaskType).
case 80: return ReadTaskType(value, source);
case 81: return ReadBattlePos(value, source);
case 82: return ReadAttackRangeType(value, source);
case 83: return ReadPawnMainType(value, source);
case 84: return ReadSkillTarget(value, source);
case 85: return ReadDamageType(value, source);
case 86: return ReadSkillDamageType(value, source);
case 87: return ReadSkillDefineType(value, source);
case 88: return ReadSkillEffectType(value, source);
case 89: return ReadSkillEffectPosType(value, source);
case 90: return ReadSkillReleaseType(value, source);
case 91: return ReadSkillPrevType(value, source);
case 92: return ReadBuffType(value, source);
case 93: return ReadBuffDamType(value, source);
case 94: return ReadEffectType(value, source);
case 95: return ReadMissionType(value, source);
case 96: return ReadMissionTag(value, source);
case 97: return ReadEquipType(value, source);
case 98: return ReadCutSceneFunction(value, source);
case 99: return ReadItemType(value, source);
case 100: return ReadItemQualityType(value, source);
case 101: return ReadGuildPositionType(value, source);
case 102: return ReadFailType(value, source);
case 103: return ReadNPCFuncType(value, source);
case 104: return ReadUILockType(value, source);
case 105: return ReadLessonType(value, source);
case 106: return ReadTalentType(value, source);
case 107: return ReadAttrType(value, source);
case 108: return ReadPawnAttribType(value, source);
case 109: return ReadSlotGuanghuanArea(value, source);
case 110: return ReadNumAddType(value, source);
// Key 111 is the last of the nested Enums types; the next case returns to plain casts.
case 111: return ReadIconAtlasType(value, source);
// Keys 112 to 116 use a plain cast again. If one of these types is a value type, a null value
// would make the unboxing throw NullReferenceException here, because no helper guards it.
case 112: return Read((global::ixtador.TFloat)value, source);
case 113: return Read((global::ixtador.TTFloat)value, source);
case 114: return Read((global::ixtador.BehaviorData)value, source);
case 115: return Read((global::ixtador.BehaviorDataCollection)value, source);
case 116: return Read((global::ixtador.ServerBehaviorData)value, source);
// Keys 117 to 120 use the null-guarded helpers too, even though Serialize casts these same keys
// directly.
case 117: return ReadGameBehaviorType(value, source);
case 118: return ReadPlayerBehaviorType(value, source);
case 119: return ReadPlatformType(value, source);
case 120: return ReadServerBehaviorType(value, source);
// Keys 121 to 137 end the table with plain casts, mirroring the last block of Serialize.
case 121: return Read((global::ixtador.ShijianduanLibaoConfig)value, source);
case 122: return Read((global::ixtador.SlotAttribConfig)value, source);
case 123: return Read((global::ixtador.SlotLevelConfig)value, source);
case 124: return Read((global::ixtador.UIMusicConfig)value, source);
case 125: return Read((global::ixtador.UserConfig)value, source);
case 126: return Read((global::ixtador.UserDefine)value, source);
case 127: return Read((global::ixtador.VIPConfig)value, source);
case 128: return Read((global::ixtador.VIPPrivilege)value, source);
case 129: return Read((global::ixtador.WorldBossConfig)value, source);
case 130: return Read((global::ixtador.WorldBossRankConfig)value, source);
case 131: return Read((global::ixtador.XinrenJiangliConfig)value, source);
case 132: return Read((global::ixtador.xitonggonggao)value, source);
case 133: return Read((global::ixtador.YuanbaoHuanTongqian)value, source);
case 134: return Read((global::ixtador.YuanfenConfig)value, source);
case 135: return Read((global::ixtador.ZaixianJiangliConfig)value, source);
case 136: return Read((global::ixtador.zhandouchushiweizhi)value, source);
// Key 137 is the last readable key; anything higher reaches the default case below.
case 137: return Read((global::ixtador.ZhaocaijinbaoConfig)value, source);
default:
// Returning null for an unknown key looks the same to the caller as a Read that produced null, so
// the two cases cannot be told apart from the result alone.
return null;
}
}
/// <summary>
/// Handles key 80. A given value is unboxed to TaskType; otherwise reading starts from
/// default(TaskType), which is the zero value for a value type or null for a reference type. The
/// result of Read comes back boxed as object. Being internal static, it needs no model instance.
/// </summary>
internal static object ReadTaskType(object value, global::ProtoBuf.ProtoReader source)
{
// The null test has to come before the cast, because casting null straight to a value type throws
// NullReferenceException. Example: a null value gives Read(default(TaskType), source), while a
// boxed TaskType passes that member to Read unchanged.
return value == null ? Read(default(global::ixtador.Enums.TaskType), source) : Read((global::ixtador.Enums.TaskType)value, source);
}
/// <summary>
/// Handles key 81 with the same null guard, using BattlePos as the target type.
/// </summary>
internal static object ReadBattlePos(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.BattlePos), source) : Read((global::ixtador.Enums.BattlePos)value, source);
}
/// <summary>
/// Handles key 82. A null value starts the read from default(AttackRangeType).
/// </summary>
internal static object ReadAttackRangeType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.AttackRangeType), source) : Read((global::ixtador.Enums.AttackRangeType)value, source);
}
/// <summary>
/// Handles key 83 for PawnMainType, following the same pattern as ReadTaskType.
/// </summary>
internal static object ReadPawnMainType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.PawnMainType), source) : Read((global::ixtador.Enums.PawnMainType)value, source);
}
/// <summary>
/// Handles key 84. A non-null value is unboxed to SkillTarget before reading.
/// </summary>
internal static object ReadSkillTarget(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillTarget), source) : Read((global::ixtador.Enums.SkillTarget)value, source);
}
/// <summary>
/// Handles key 85 for DamageType. Its result is returned boxed, exactly as Deserialize passes it
/// back.
/// </summary>
internal static object ReadDamageType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.DamageType), source) : Read((global::ixtador.Enums.DamageType)value, source);
}
/// <summary>
/// Handles key 86 for SkillDamageType, which is a different type from DamageType at key 85 despite
/// the similar name.
/// </summary>
internal static object ReadSkillDamageType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillDamageType), source) : Read((global::ixtador.Enums.SkillDamageType)value, source);
}
/// <summary>
/// Handles key 87. A null value becomes default(SkillDefineType) before Read runs.
/// </summary>
internal static object ReadSkillDefineType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillDefineType), source) : Read((global::ixtador.Enums.SkillDefineType)value, source);
}
/// <summary>
/// Handles key 88 for SkillEffectType, using the shared null-or-unbox choice.
/// </summary>
internal static object ReadSkillEffectType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillEffectType), source) : Read((global::ixtador.Enums.SkillEffectType)value, source);
}
/// <summary>
/// Handles key 89 for SkillEffectPosType, which has its own key separate from SkillEffectType at
/// key 88.
/// </summary>
internal static object ReadSkillEffectPosType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillEffectPosType), source) : Read((global::ixtador.Enums.SkillEffectPosType)value, source);
}
/// <summary>
/// Handles key 90. The SkillReleaseType read starts from the supplied value or the type's default.
/// </summary>
internal static object ReadSkillReleaseType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillReleaseType), source) : Read((global::ixtador.Enums.SkillReleaseType)value, source);
}
/// <summary>
/// Handles key 91 for SkillPrevType, with the same guard against casting a null value.
/// </summary>
internal static object ReadSkillPrevType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SkillPrevType), source) : Read((global::ixtador.Enums.SkillPrevType)value, source);
}
/// <summary>
/// Handles key 92 for BuffType.
/// </summary>
internal static object ReadBuffType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.BuffType), source) : Read((global::ixtador.Enums.BuffType)value, source);
}
/// <summary>
/// Handles key 93 for BuffDamType, kept apart from BuffType at key 92.
/// </summary>
internal static object ReadBuffDamType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.BuffDamType), source) : Read((global::ixtador.Enums.BuffDamType)value, source);
}
/// <summary>
/// Handles key 94. EffectType here is the nested Enums type, not SkillEffectType at key 88.
/// </summary>
internal static object ReadEffectType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.EffectType), source) : Read((global::ixtador.Enums.EffectType)value, source);
}
/// <summary>
/// Handles key 95. A null value reads into default(MissionType).
/// </summary>
internal static object ReadMissionType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.MissionType), source) : Read((global::ixtador.Enums.MissionType)value, source);
}
/// <summary>
/// Handles key 96 for MissionTag, the neighbor of MissionType in both tables.
/// </summary>
internal static object ReadMissionTag(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.MissionTag), source) : Read((global::ixtador.Enums.MissionTag)value, source);
}
/// <summary>
/// Handles key 97 for EquipType, using the same null-or-unbox choice.
/// </summary>
internal static object ReadEquipType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.EquipType), source) : Read((global::ixtador.Enums.EquipType)value, source);
}
/// <summary>
/// Handles key 98 for CutSceneFunction.
/// </summary>
internal static object ReadCutSceneFunction(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.CutSceneFunction), source) : Read((global::ixtador.Enums.CutSceneFunction)value, source);
}
/// <summary>
/// Handles key 99 for ItemType, the nested Enums type rather than any of the Item configuration
/// types at keys 29 to 40.
/// </summary>
internal static object ReadItemType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.ItemType), source) : Read((global::ixtador.Enums.ItemType)value, source);
}
/// <summary>
/// Handles key 100 for ItemQualityType.
/// </summary>
internal static object ReadItemQualityType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.ItemQualityType), source) : Read((global::ixtador.Enums.ItemQualityType)value, source);
}
/// <summary>
/// Handles key 101 for GuildPositionType.
/// </summary>
internal static object ReadGuildPositionType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.GuildPositionType), source) : Read((global::ixtador.Enums.GuildPositionType)value, source);
}
/// <summary>
/// Handles key 102. A null value starts from default(FailType).
/// </summary>
internal static object ReadFailType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.FailType), source) : Read((global::ixtador.Enums.FailType)value, source);
}
/// <summary>
/// Handles key 103 for NPCFuncType, separate from the NPCConfig type at key 62.
/// </summary>
internal static object ReadNPCFuncType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.NPCFuncType), source) : Read((global::ixtador.Enums.NPCFuncType)value, source);
}
/// <summary>
/// Handles key 104 for UILockType.
/// </summary>
internal static object ReadUILockType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.UILockType), source) : Read((global::ixtador.Enums.UILockType)value, source);
}
/// <summary>
/// Handles key 105 for LessonType.
/// </summary>
internal static object ReadLessonType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.LessonType), source) : Read((global::ixtador.Enums.LessonType)value, source);
}
/// <summary>
/// Handles key 106 for TalentType.
/// </summary>
internal static object ReadTalentType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.TalentType), source) : Read((global::ixtador.Enums.TalentType)value, source);
}
/// <summary>
/// Handles key 107 for AttrType, distinct from PawnAttribType at key 108.
/// </summary>
internal static object ReadAttrType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.AttrType), source) : Read((global::ixtador.Enums.AttrType)value, source);
}
/// <summary>
/// Handles key 108 for PawnAttribType.
/// </summary>
internal static object ReadPawnAttribType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.PawnAttribType), source) : Read((global::ixtador.Enums.PawnAttribType)value, source);
}
/// <summary>
/// Handles key 109 for SlotGuanghuanArea.
/// </summary>
internal static object ReadSlotGuanghuanArea(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.SlotGuanghuanArea), source) : Read((global::ixtador.Enums.SlotGuanghuanArea)value, source);
}
/// <summary>
/// Handles key 110 for NumAddType.
/// </summary>
internal static object ReadNumAddType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.NumAddType), source) : Read((global::ixtador.Enums.NumAddType)value, source);
}
/// <summary>
/// Handles key 111, the last nested Enums type, IconAtlasType.
/// </summary>
internal static object ReadIconAtlasType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.Enums.IconAtlasType), source) : Read((global::ixtador.Enums.IconAtlasType)value, source);
}
/// <summary>
/// Handles key 117. GameBehaviorType sits directly in ixtador rather than under Enums, but it uses
/// the same guard.
/// </summary>
internal static object ReadGameBehaviorType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.GameBehaviorType), source) : Read((global::ixtador.GameBehaviorType)value, source);
}
/// <summary>
/// Handles key 118 for PlayerBehaviorType, also declared directly in ixtador.
/// </summary>
internal static object ReadPlayerBehaviorType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.PlayerBehaviorType), source) : Read((global::ixtador.PlayerBehaviorType)value, source);
}
/// <summary>
/// Handles key 119 for PlatformType, with the same null-or-unbox choice.
/// </summary>
internal static object ReadPlatformType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.PlatformType), source) : Read((global::ixtador.PlatformType)value, source);
}
/// <summary>
/// Handles key 120, the last guarded key, ServerBehaviorType. It is a different type from
/// ServerBehaviorData at key 116, which is read through a plain cast.
/// </summary>
internal static object ReadServerBehaviorType(object value, global::ProtoBuf.ProtoReader source)
{
return value == null ? Read(default(global::ixtador.ServerBehaviorType), source) : Read((global::ixtador.ServerBehaviorType)value, source);
}
}
