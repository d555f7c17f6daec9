/*
 * Bit flags for groups of guided tutorial steps, held in a long so a set of groups fits in one
 * value: combine members with bitwise OR and test them with AND or HasFlag. Each member is a
 * separate power of two, from bit 0 up to bit 61 plus the sign bit.
 */
using System;

/// <summary>
/// 一个组中的所有教学做完后，方可做下一组。可以在这里登记组的添加和删除，与NoobGuide联动。
/// </summary>
[Flags]
public enum NoobGuideGroup:long
{
    /// <summary>
    /// None is zero, the empty set; HasFlag(None) is true for any value, so test membership against
    /// a nonzero member.
    /// </summary>
    None = 0,

    #region [1/2] 主界面中，进行第一次战斗
    Duihua = 1,
    Fight = 2,
    HuodeXiaoJiao = 4,
    Choujiang = 8,
    Chengjiu = 16,
    Fuben0101Group = 32,       //完成第一次战斗后，固定教学，如果取消，前面不要断掉
    ZhandouXiaozhao = 64,
    Luanru10001KaishiDialog = 128,
    Luanru10001Shifangdazhao = 256,
    Luanru10001JieshuDialog = 512,
    HechengWuqi = 1024,
    Diaoluo = 2048,
    ZhandouDianxuan = 4096,
    Luanru10002KaishiDialog = 8192,
    Luanru10002Shifangdazhao = 16384,
    Luanru10002JieshuDialog = 32768,
    HechengYifu = 65536,

    Fuben0103Group = 131072,      //【1/2】0103
    ScreenHuadong = 262144,
    ShijiaoQiehuan = 524288,
    Luanru10003KaishiDialog = 1048576,
    Luanru10003Shifangdazhao = 2097152,
    Luanru10003JieshuDialog = 4194304,
    #endregion

    #region [1/2] 0105开始，引导玩家玩缘分
    YuanfenWujiang = 8388608,
    Zuhejineng = 16777216,
    ZhandouZuheji = 33554432,
    ShangchengPantao = 67108864,
    QianghuaZhangfei = 134217728,
    JinjieZhangfei = 268435456,
    #endregion

    Fuben0105Group = 536870912,
    NoXuhuangXiaozhao = 1073741824,
    /// <summary>
    /// 2147483648 is 2^31, past int range; it compiles only because the underlying type is long.
    /// </summary>
    XuhuangDazhao = 2147483648,
    ZuihouFuben = 4294967296,

    Jinengshengji = 8589934592,
    Xing5Group = 17179869184,
    HechengZhangfei = 34359738368,
    Yuanfen = 68719476736,
    HeishiShangren = 137438953472,
    Jingjichang = 274877906944,
    Jingjichangzhandou = 549755813888,
    Shangchang6Group = 1099511627776,
    Liezhuan = 2199023255552,
    Quanxiang = 4398046511104,
    Sanzudingli = 8796093022208,
    Junshijinengjiesuo = 17592186044416,
    Shangchang7Group = 35184372088832,
    JunshijinengShengji = 70368744177664,
    Zidongbushu = 140737488355328,
    Lianwuchang = 281474976710656,
    Jingyingfuben = 562949953421312,
    Hunposhi = 1125899906842624,
    Guoguanzhanjiang = 2251799813685248,
    Woyaobianqiang = 4503599627370496,
    Zhuangbeijinjie = 9007199254740992,
    Zhandou2Beisu = 18014398509481984,
    Gonghui = 36028797018963968,
    Zhanqi = 72057594037927936,
    Shilianzhita = 144115188075855872,
    Zhangu = 288230376151711744,
    Chongzhi = 576460752303423488,
    Guanghuan = 1152921504606846976,
    Fumo = 2305843009213693952,
    /// <summary>
    /// long.MinValue is the sign bit, 2^63, which has no positive long literal. Any set that holds
    /// it is a negative number, so test for a nonempty set with != 0, not &gt; 0. Bit 62 has no
    /// member.
    /// </summary>
    NoobGuide0709 = long.MinValue,
}
