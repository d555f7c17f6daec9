namespace SG
{
    /// <summary>
    /// Client-side trace log for the payment steps.
    /// </summary>
    public static class Client
    {
        public static void Log(string message)
        {
            ClientLog.Log(message);
        }
    }
}
