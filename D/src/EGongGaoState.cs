/// <summary>
/// 公告通知的状态
/// </summary>
public enum EGongGaoState
{
    /// <summary>
    /// None is 0 and is the default when no state is given.
    /// </summary>
    None,
    New,//新公告
    Hot,//热点
}
