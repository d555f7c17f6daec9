// Asks to cast m_Skill at m_Target; m_nBigSkill is 1 for the big skill, 2 for the small one, 0 otherwise.
public class StateEventSkill : StateEvent
{
    public ixtador.PawnSkillConfig m_Skill;
    public PawnData m_Target;
    public int m_nBigSkill;

    public StateEventSkill() : base(StateMachine.EState.SKILL) { }
}
