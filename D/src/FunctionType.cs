/// <summary>
/// 功能需要检测的类型
/// </summary>
public enum FunctionType
{
    ///<summary>
    ///三序定力
    ///</summary>
    Sanzudingli = 1,
    ///<summary>
    ///购买体力
    ///</summary>
    BuyXingdongli = 2,
    ///<summary>
    ///商店刷新
    ///</summary>
    ShangDianShuaXin = 3,
}
