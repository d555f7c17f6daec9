// Scene-side object events, raised through EventManager as SCEvent values; the numbers lie far above every SCEvent member.
public enum SCEvent_Side
{
    E_OBJECT_REMOVE = 100101,
}
