/// <summary>
/// Lists pause kinds: none, UI, player or ZuHeJi; Pause_None is zero.
/// </summary>
public enum PauseType
{
    Pause_None,
    Pause_UI,
    Pause_Player,
    Pause_ZuHeJi,
}
