/// <summary>
/// NPC功能触发类型
/// </summary>
public enum ENPCFucTriggerType
{
    /// <summary>
    /// 点击功能
    /// </summary>
    ENPCFTT_Press,
    /// <summary>
    /// 靠近功能
    /// </summary>
    ENPCFTT_Trigger,
    ENPCFTT_Level = 2,
}
