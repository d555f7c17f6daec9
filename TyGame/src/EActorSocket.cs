/// <summary>
/// Lists five actor socket positions; Head is the default zero value.
/// </summary>
public enum EActorSocket
{
    Head,
    Body,
    End,
    Left,
    Right,
}
