/// <summary>
/// NPC功能类型
/// </summary>
public enum ENPCFucType
{
    /// <summary>
    /// 未知功能
    /// </summary>
    ENPCFT_None,
    /// <summary>
    /// 对话功能
    /// </summary>
    ENPCFT_Talk,
    /// <summary>
    /// 副本功能
    /// </summary>
    ENPCFT_Fuben,
    /// <summary>
    /// 打开背包
    /// </summary>
    ENPCFT_Bag,
    /// <summary>
    /// 打开组队界面
    /// </summary>
    ENPCFT_JiuGuan,
    /// <summary>
    /// 任务功能
    /// </summary>
    ENPCFT_Task,
    /// <summary>
    /// 竞技场
    /// </summary>
    ENPCFT_JingJiChang,
    /// <summary>
    /// 商店
    /// </summary>
    ENPCFT_Store,
    /// <summary>
    /// 联赛
    /// </summary>
    ENPCFT_BangHui,
    /// <summary>
    /// 打开将军
    /// </summary>
    ENPCFT_JiangJun,
    /// <summary>
    /// 抽奖
    /// </summary>
    ENPCFT_ChouJiang,
    /// <summary>
    /// 合成
    /// </summary>
    ENPCFT_HeCheng,
    /// <summary>
    /// 演武场
    /// </summary>
    ENPCFT_LianWuChang,
    /// <summary>
    /// 过五关斩六将
    /// </summary>
    ENPCFT_GuoWuGuan,
    /// <summary>
    /// 站六将
    /// </summary>
    ENPCFT_ZhanLiuJiang,
    /// <summary>
    /// 三族鼎立
    /// </summary>
    ENPCFT_SanzuDingli,
    /// <summary>
    /// 试炼
    /// </summary>
    ENPCFT_ShiLian = 17,
    /// <summary>
    /// 演武
    /// </summary>
    ENPCFT_ZhanQi,
    /// <summary>
    /// 列传
    /// </summary>
    ENPCFT_LieZhuan,
    /// <summary>
    /// 幅墨
    /// </summary>
    ENPCFT_Fumo,
    /// <summary>
    /// 世界Boss
    /// </summary>
    ENPCFT_WorldBoss,
}
