// The game's log: writes to the console; errors and exceptions also go to UnityHost.Errors, with the engine's.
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
        UnityEngine.UnityHost.Errors.Add(new Exception("Error: " + message));
    }

    public static void LogException(Exception e)
    {
        Console.Error.WriteLine("Exception: " + e);
        UnityEngine.UnityHost.Errors.Add(e);
    }
}
