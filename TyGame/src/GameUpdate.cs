// The client version shown on the login screen.
public static class GameUpdate
{
    public static string LocalGameVerStr = "1.0.0";
}
