/// <summary>
/// //任务类型
/// </summary>
public enum TaskType
{
    /// <summary>
    /// //每日
    /// </summary>
    Meiri,
    /// <summary>
    /// //成就
    /// </summary>
    Chengjiu,
    /// <summary>
    /// //帮会
    /// </summary>
    Guild,
    /// <summary>
    /// //嘉年华
    /// </summary>
    JiaNianHua
}
