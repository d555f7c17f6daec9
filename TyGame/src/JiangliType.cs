/// <summary>
/// Numbers twelve Jiangli kinds explicitly from 1 to 12, so zero matches no member.
/// </summary>
public enum JiangliType
{
	VipMeiriLibao = 1,
	Xinren = 2,
	ZaiXian = 3,
	ChengZhangJiJin = 4,
	LeijiQindao = 5,
	DengjiLibao = 6,
	XingDongLiLingQu = 7,
	LeijiChongzhi = 8,
	ChongZhiFanLi = 9,
	LeijiXiaohao = 10,
    MeiriChongzhi = 11,
    LeijiChongzhiPaihangbang = 12,
}
