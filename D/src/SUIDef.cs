/// <summary>
/// Keys for player interface values; the gaps between numbers are intended.
/// </summary>
public class SUIDef
{
    /// <summary>
    /// 模型路径
    /// </summary>
    public const int MHUT_MODEL = 1;
    /// <summary>
    /// 头像路径
    /// </summary>
    public const int MHUT_HEAD = 2;
    /// <summary>
    /// 玩家名字
    /// </summary>
    public const int MHUT_WEIMING = 4;
    /// <summary>
    /// Vip等级
    /// </summary>
    public const int MHUT_VIP = 5;
    /// <summary>
    /// 行动力
    /// </summary>
    public const int MHUT_XINGDONGLI = 8;
    /// <summary>
    /// 历史最大副本ID
    /// </summary>
    public const int MHUT_MaxFubenID = 9;
    /// <summary>
    /// 新手指引
    /// </summary>
    public const int MHUT_Xinshouzhiyin = 12;

    public const int MHUT_ArenaScore = 13;
}
