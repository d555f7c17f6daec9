/// <summary>
/// Static battle tunables: lineup size limits, the SixSlot and SevenSlot level and VIP values, and
/// move speeds. They are mutable statics that any code can overwrite, and SixSlotVIPLevel starts at
/// 0.
/// </summary>
public class PlayerPawnDef
{
    public static int MaxFightMonsterNum = 5; // 怪物出场数量上限
    public static int MaxFightPlayerNum = 5; // 玩家出场数量上限
    public static int MaxFightFubenPlayerNum = 5; // 副本玩家出场数量上限
    public static int MaxFightSelectPlayerNum = 7; // 玩家可选择武将上限
    public static int MaxFightSPNOther = 5; // 竞技场对手上限
    public static int SixSlotLevelID = 30;
    public static int SixSlotVIPLevel;
    public static int SevenSlotLevelID = 60;
    public static int SevenSlotVIPLevel = 10;

    public static float PublicMoveSpeed = 6f; //平时行走的速度（普通）
    public static float FightMoveSpeed = 4f; // 副本中赶路的速度（配置表）
    public static float FightGatherSpeed = 6.5f;// 副本战斗集结速度（配置表）
}
