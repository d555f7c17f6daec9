// Account helpers of the Taiwan login: a quick-game (fast) account has no account name of its own until it is bound.
public static class TaiwanLoginHelper
{
    public static bool IsFastAccount(string accountName)
    {
        return string.IsNullOrEmpty(accountName);
    }
}
