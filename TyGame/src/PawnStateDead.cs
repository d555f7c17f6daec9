/// <summary>
/// Plays the death sequence: the death sound, the death animation and the "pre_dead" effect. It
/// then counts down the configured death time before flagging the pawn data for destruction and
/// telling the visual pawn to disappear. HandleEvent ignores every event, so no event moves a pawn
/// out of this state.
/// </summary>
public class PawnStateDead : IState
{
    private float m_fAnimTimer;
    private float m_fAnimTime = 2f;
    private static string m_fDeadEffect = "pre_dead";

    public PawnStateDead(StateMachine stateMachine)
        : base(stateMachine)
    {
        m_strAnimName = "die";
    }

    public override void Enter(StateEvent stateEvent)
    {
        m_fAnimTime = this.m_owner.WuJiang.InfoConfig.SiWangShiJian;

        // The timer counts down from SiWangShiJian; the default of 2 is always replaced here.
        m_fAnimTimer = m_fAnimTime;
        if (this.m_owner.WuJiang.InfoConfig != null)
        {
            SoundManager.PlayPawnSkillSound(this.m_owner.WuJiang.InfoConfig.DeathSound);
        }

        if( this.m_owner.OwnerPawn == null )
        { return; }
        this.m_owner.OwnerPawn.m_animCtrl.PlayDeathAnim();

        this.m_owner.OwnerPawn.PlayDeadEffect(m_fDeadEffect);
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        m_fAnimTimer -= fTime;
        if (m_fAnimTimer <= 0f)
        {
            this.m_owner.Destroy = true;
            if (this.m_owner.OwnerPawn != null)
            {
                this.m_owner.OwnerPawn.OnDisappear();
            }
        }

    }

    public override void Exit()
    {
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
    }
}
