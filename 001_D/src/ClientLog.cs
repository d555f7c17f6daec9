// The game's log: writes to the console.
using System;

public static class ClientLog
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }

    public static void LogWarning(object message)
    {
        Console.WriteLine("Warning: " + message);
    }

    public static void LogError(object message)
    {
        Console.Error.WriteLine("Error: " + message);
    }

    public static void LogException(Exception e)
    {
        Console.Error.WriteLine("Exception: " + e);
    }
}
