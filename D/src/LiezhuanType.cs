/// <summary>
/// The values are the faction ids the code uses for each kingdom.
/// </summary>
public enum LiezhuanType
{
    /// <summary>
    /// 曹魏国
    /// </summary>
    Wei = 27001,

    /// <summary>
    /// 蜀汉国
    /// </summary>
    Shu = 27002,

    /// <summary>
    /// 孙吴国
    /// </summary>
    Wu = 27003,
}
