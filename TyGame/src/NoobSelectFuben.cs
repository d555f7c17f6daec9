// The tutorial stages (fuben IDs) whose waves start tutorial steps in BattleStage.
public enum NoobSelectFuben
{
    ATTACK = 10001,
    UNIT = 10002,
    TWOTURN = 10003,
    WUJIANGGONGZIJUEWEI = 10004,
}
