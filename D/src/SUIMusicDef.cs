/// <summary>
/// 音效，CSV数据表里面的名称
/// </summary>
public enum SUIMusicDef
{
    /// <summary>
    /// None is 0, so 0 means no sound. The other names match entries in the sound data table.
    /// </summary>
    None,
    /// <summary>
    /// 点击按钮
    /// </summary>
    ClickButton,
    /// <summary>
    /// 操作失败
    /// </summary>
    TipWrong01,
    /// <summary>
    /// 技能升级充值
    /// </summary>
    SkillLevelUp,
    /// <summary>
    /// 选择武将
    /// </summary>
    SelectWujiang,
    /// <summary>
    /// 骰子
    /// </summary>
    Shaizi,
    /// <summary>
    /// 装备武将
    /// </summary>
    ClickZhuangbei,
    /// <summary>
    /// 武将升级
    /// </summary>
    ZhuangbeiUp,
    /// <summary>
    /// 获得武将
    /// </summary>
    HuodeWujiang,
    /// <summary>
    /// 操作失败2
    /// </summary>
    TipWrong02,
    /// <summary>
    /// 技能可释放
    /// </summary>
    TipSkillCanCast,
    /// <summary>
    /// 铜钱
    /// </summary>
    Tongqian,
    /// <summary>
    /// 任务升级
    /// </summary>
    RenwuUp,
};
