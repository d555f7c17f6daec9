/// <summary>
/// Kinds of fight; members count up from None at zero, so WorldBoss is 17, and AutoFight, GuildWar
/// and ZhengWeiTuJiYuanZhen continue at 18 to 20.
/// </summary>
public enum EFightType
{
    None,
    FuBen,
    JingJiChang,
    Lueduo,
    LianWuChang,
    SanzuDingli,
    XinShou,
    Record,
    TianXiaDiYi,
    LueDuoJinGong,
    JJCFangShou,
    Liezhuan,
    GuoguanZhanjiang,
    ShiLian,//土地庙
    GongHuiFuben,
    Qiecuo,
    Biandui, //战斗阵型。配置阵法
    WorldBoss,//世界BOSS
    AutoFight = 18,
    GuildWar = 19,
    ZhengWeiTuJiYuanZhen = 20,
}
