/// <summary>
/// Adds nothing to OtherPlayer, so all behavior comes from the base.
/// </summary>
internal class BotPlayer : OtherPlayer
{
    public BotPlayer()
    {
    }
}
