/// <summary>
/// Arena setting keys, numbered from 300 upward.
/// </summary>
public class SUIJJC
{
    /// <summary>
    /// 免费次数
    /// </summary>
    public const int MianFeiCiShu = 300;
    /// <summary>
    /// 胜道具
    /// </summary>
    public const int ShengDaoJu = 301;
    /// <summary>
    /// 胜利次数
    /// </summary>
    public const int ShengCount = 302;
    /// <summary>
    /// 胜利积分
    /// </summary>
    public const int ShengJiFen = 303;
    /// <summary>
    /// 败道具
    /// </summary>
    public const int BaiDaoJu = 304;
    /// <summary>
    /// 战败次数
    /// </summary>
    public const int BaiCount = 305;
    /// <summary>
    /// 战败积分
    /// </summary>
    public const int BaiJiFen = 306;
    /// <summary>
    /// 选择积分
    /// </summary>
    public const int XuanZeJiFen = 307;
    /// <summary>
    /// Undocumented keys below; their meaning is not given in the shown code.
    /// </summary>
    public const int HuanYiPi = 308;
    /// <summary>
    /// 失败返回
    /// </summary>
    public const int ShiBaiShiJian = 309;
    /// <summary>
    /// 购买次数
    /// </summary>
    public const int GouMaiCiShu = 310;
    /// <summary>
    /// 购买费用
    /// </summary>
    public const int GouMaiFeiYong = 311;

    public const int PaiMingShiJian = 312;
    public const int QingChuShiJian = 313;
}
