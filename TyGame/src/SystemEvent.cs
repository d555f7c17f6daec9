// Engine-side battle events, raised through EventManager as SCEvent values; the numbers lie far above every SCEvent member.
public enum SystemEvent
{
    BATTLE_START_EVENT = 100001,
    BATTLE_END_EVENT = 100002,
}
