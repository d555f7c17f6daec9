// Fixed names of the client.
public static class Constant
{
    public const string LoginScene = "Login";
    public const string TownScene = "ZC_001";
}
