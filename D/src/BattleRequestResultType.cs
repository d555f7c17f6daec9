/// <summary>
/// Battle request outcome; zero is None, one is Success, others name specific results.
/// </summary>
public enum BattleRequestResultType
{
    None = 0,
    Success = 1,
    Zhaomuguo = 2,
    GuildFubenFinished = 3,
}
