/// <summary>
/// Lists eighteen panel targets; Null is zero, and three Diangjiangtai_Wujiang members share one
/// prefix.
/// </summary>
public enum TiaozhuanBackPanel
{
    Null,
    Diangjiangtai_Wujiang_Zhuangbei,
    Diangjiangtai_Wujiang_Hunposhi,
    Diangjiangtai_Wujiang_Jinjiedan,
    Wujiang,
    Dianjiangtai,
    Fuben,
    Sanzudingli,
    Liangwuchang,
    HeshiShangren,
    RongyuShangren,
    Lueduoshangren,
    Shilianshangren,
    Gonghuishangren,
    Guoguanzhangjiang,
    Liezhuan,
    Zhanqi,
    Zhangu
}
