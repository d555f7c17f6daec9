// Result codes of the battle request answers (BattleRequestResult_S2C, GuoguanZhanjiangRequestResult_S2C).
public enum ErrorCode
{
    SUCCESSED = 1,
    OutNumber = 3,
}
