/// <summary>
/// UI打开指引类型
/// </summary>
public enum SUIOpenTipDef
{
	/// <summary>
	/// Values start at 1, so the default zero matches no named member.
	/// </summary>
	ZhuGongLevelUp = 1,
	FuBenWanCheng= 2,
	RenWuWanCheng= 3,
	RenWuLingQu= 4,
	HuoDeYuanFen= 5,
	HuoDeChengHao= 6,
	HuoDeDaoJu = 7,
	VipDengJi= 8,
	JiNengKaiQi = 9,
	FubenWCWJXX = 10,
}
