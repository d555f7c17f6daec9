// Game clock control: town or fight time scale, and pauses (UI dialogs, combo skills).
using UnityEngine;

public static class ClientTime
{
    private static TimeType s_timeType = TimeType.TT_Public;
    private static float s_timeScaleFight = 1f;

    /// <summary>
    /// Only one pause kind is kept: a new Pause replaces the previous kind and Play clears it.
    /// </summary>
    public static PauseType PauseType { get; private set; }
    public static bool IsPause { get { return PauseType != PauseType.Pause_None; } }

    public static TimeType TimeType
    {
        get { return s_timeType; }
        set { s_timeType = value; Apply(); }
    }

    public static float TimeScaleFight
    {
        get { return s_timeScaleFight; }
        set { s_timeScaleFight = value; Apply(); }
    }

    public static void Pause(PauseType type)
    {
        PauseType = type;
        Apply();
    }

    public static void Play()
    {
        PauseType = PauseType.Pause_None;
        Apply();
    }

    private static void Apply()
    {
        // A pause overrides everything; otherwise only fight time uses the fight scale, e.g.
        // TimeScaleFight 2 gives timeScale 2 in TT_Fight and 1 in any other TimeType.
        Time.timeScale = IsPause ? 0f : (s_timeType == TimeType.TT_Fight ? s_timeScaleFight : 1f);
    }
}
