/// <summary>
/// 处理功能类型
/// </summary>
public enum EProcessFucType
{
    /// <summary>
    /// This is the only member, value 0, so default(EProcessFucType) equals it.
    /// </summary>
    EPFT_NetConnect,
}
