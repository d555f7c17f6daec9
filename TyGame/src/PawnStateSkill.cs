/*
 * Runs one skill cast on a timer. Enter records the skill config, its effect data, targets and
 * total play time, starts the one-shot animation, plays the release sound and registers the action
 * with BattleSystem. OnUpdate advances the timer and fires each scheduled effect, sound or damage
 * time that falls in the half-open window between the previous timer and the new one. Mana from
 * the cast is applied once, at a threshold time or at the end. The state returns to IDLE when the
 * play time has passed and damage is resolved.
 */
using System;
using System.Collections.Generic;

public class PawnStateSkill : IState
{
    private ixtador.PawnSkillConfig m_skillData;
    private EffectData m_skillEffect;
    private float m_fSkillTimer;
    private float m_fSkillTime = 2f;
    private string m_strSkillAnim;
    private bool m_bLaunch;
    private int SoundPlayerID = -1;
    /// <summary>
    /// Guards the single mana update per cast; Enter resets it.
    /// </summary>
    private bool bSkillMpSet = false;
    /// <summary>
    /// True once damage is dealt, or immediately when launch data exists; the state cannot end
    /// before that.
    /// </summary>
    private bool SkillDamaged = false;
    private string SkillPawnSound = string.Empty;

    private PawnData m_Target;
    private List<PawnData> SkillTargets;
    
    private StateEventSkill SkillEvent;

    public PawnStateSkill(StateMachine stateMachine)
        : base(stateMachine)
    {

    }
    public override void Enter(StateEvent stateEvent)
    {
        if (stateEvent.State != StateMachine.EState.SKILL)
        {
            ClientLog.LogError("not skill event !");
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }

        SkillEvent = (StateEventSkill)stateEvent;
        m_skillData = SkillEvent.m_Skill;
        if (m_skillData == null)
        {
            ClientLog.LogError("skill data not exsit" + SkillEvent.m_Skill + "!");
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
            return;
        }
        m_bLaunch = false;
        m_skillEffect = EffectManager.Instance.GetEffectData(m_skillData.ReleaseEffect);
        // With launch entries, OnUpdate deals no direct damage and only marks damage as resolved.
        if( m_skillEffect != null && m_skillEffect.m_parLaunchData.Length > 0 )
        { m_bLaunch = true; }

        m_strSkillAnim = m_skillData.AnimName;
        // A value of 1 marks a big skill, which changes the time source, the animation flag,
        // facing and the effect flags below.
        m_owner.ShowBigSkill = SkillEvent.m_nBigSkill;

        m_Target = SkillEvent.m_Target;
        SkillTargets = m_stateMachine.SkillTargets;
        
        m_fSkillTime = m_owner.GetSkillPlayTime(m_skillData);
        // Starting just below zero puts entries scheduled at time 0 in the first window, from
        // -0.01 up to the first timer value.
        m_fSkillTimer = -0.01f;
        bSkillMpSet = false;
        SkillDamaged = false;

        if (this.m_owner.OwnerPawn != null)
        {
            if (!m_owner.OwnerPawn.m_animCtrl.AnimExist(m_strSkillAnim))
            {
                ClientLog.LogError("anim not found: " + m_strSkillAnim + "   Id: " + m_owner.WuJiang.ID);
            }
            this.m_owner.OwnerPawn.m_animCtrl.PlayOnceAnim(m_strSkillAnim, SkillEvent.m_nBigSkill == 1);
            
            // Faces the target only for SP, LINE, RANK and SPE target types, never for a
            // self-target and never during a big skill.
            if (m_Target != null && m_Target != this.m_owner)
            {
                if (m_skillData.TargetType == ixtador.Enums.SkillTarget.SP_TARGET
                    || m_skillData.TargetType == ixtador.Enums.SkillTarget.LINE_TARGET
                    || m_skillData.TargetType == ixtador.Enums.SkillTarget.RANK_TARGET
                    || m_skillData.TargetType == ixtador.Enums.SkillTarget.SPE_TARGET)
                {
                    if (SkillEvent.m_nBigSkill != 1)
                    {
                        this.m_owner.OwnerPawn.FaceToTarget(m_Target.Position);
                    }
                }
            }
            SkillPawnSound = m_skillData.ReleaseSound;
            SoundManager.PlayPawnSkillSound(SkillPawnSound);            
            
        }

        // The action is registered even when there is no visual pawn.
        BattleSystem.AddPawnSkillAction(this.m_owner.WuJiang, m_skillData, this.SkillTargets);
    }

    public override void OnUpdate(float fTime, float RTime = 0)
    {
        float lastTimer = m_fSkillTimer;

        // For a big skill, while PawnData.RealPlayPausePawn is the owner and the pause type is not
        // Pause_UI, the timer advances by RTime instead of fTime.
        if (m_owner.ShowBigSkill == 1 && ClientTime.PauseType != PauseType.Pause_UI
            && PawnData.RealPlayPausePawn == m_owner)
        {
            m_fSkillTimer += RTime;
        }
        else
        {
            m_fSkillTimer += fTime;
        }

        // Mana is granted once the timer passes DoAttackMpAddTime for SRT_Attack releases, or
        // DoSkillMpAddTime for every other release type.
        if (!bSkillMpSet)
        {
            if (m_skillData.ReleaseType == ixtador.Enums.SkillReleaseType.SRT_Attack
                && m_fSkillTimer > PawnStateMachine.DoAttackMpAddTime)
            {
                bSkillMpSet = true;
                m_owner.SetMpByCastPawnSkill(m_skillData);
            }
            else if (m_skillData.ReleaseType != ixtador.Enums.SkillReleaseType.SRT_Attack
                && m_fSkillTimer > PawnStateMachine.DoSkillMpAddTime)
            {
                bSkillMpSet = true;
                m_owner.SetMpByCastPawnSkill(m_skillData);
            }
        }

        if (m_skillEffect != null)
        {
            int fxID;
            
            foreach (tagParticleLaunchData data in m_skillEffect.m_parLaunchData)
            {
                // Window test example: with lastTimer 0.2 and a timer of 0.25, an entry at 0.2
                // fires now and one at 0.25 waits for the next tick.
                if (data.m_fTime >= lastTimer && data.m_fTime < m_fSkillTimer)
                {
                    fxID = EffectManager.Instance.PlayLaunch(data, m_owner, m_Target, m_skillData, this.SkillTargets, m_owner.ShowBigSkill == 1);
                    if (fxID != -1) { m_owner.AddLaunchEffects(fxID); }
                }
            }
            foreach (tagParticleEffectData data in m_skillEffect.m_parEffectData)
            {
                if (data.m_fTime >= lastTimer && data.m_fTime < m_fSkillTimer)
                {
                    // If the main target is not among the skill targets, break skips all remaining
                    // particle entries for this tick, not just this one.
                    if (SkillTargets.Contains(m_Target) == false)
                        break;

                    fxID = EffectManager.Instance.PlayParticle(data, m_owner.OwnerPawn, m_Target.OwnerPawn,
                        UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity, m_owner.ShowBigSkill == 1);
                    if (fxID != -1) { m_owner.AddParEffects(fxID); }
                }
            }
            foreach (tagModelEffectData data in m_skillEffect.m_modelEffectData)
            {
                if (data.m_fTime >= lastTimer && data.m_fTime < m_fSkillTimer)
                {
                    fxID = EffectManager.Instance.PlayModel(data, m_owner.OwnerPawn, UnityEngine.Vector3.zero,
                        UnityEngine.Quaternion.identity, m_owner.ShowBigSkill == 1);
                    if (fxID != -1) { m_owner.AddModelEffects(fxID); }
                }
            }

            //特效中的声音
            foreach (tagSoundEffectData data in m_skillEffect.m_soundData)
            {
                // Effect sounds are skipped while BattleTest.Compute is set, and each new one
                // overwrites SoundPlayerID, so Exit stops only the latest.
                if (data.m_fTime >= lastTimer && data.m_fTime < m_fSkillTimer
                    && !string.IsNullOrEmpty(data.m_audioName)
                    && !BattleTest.Compute)
                {
                    SoundPlayerID = SoundManager.Instance.PlaySound(data.m_audioName, PawnManager.MainPlayer.transform.position, "Music");
                }
            }
        }

        if (!m_bLaunch)
        {
            // Without launch data, every living skill target is damaged once, when DamageTime
            // enters the window; ending waits for this even past the play time.
            if (m_skillData.DamageTime >= lastTimer
                && m_skillData.DamageTime < m_fSkillTimer)
            {
                foreach (PawnData Target in this.SkillTargets)
                {
                    if (!Target.Dead)
                    {
                        Target.OnDamage(this.m_owner, m_skillData, 1);
                    }
                }
                SkillDamaged = true;
            }
        }
        else
        {
            SkillDamaged = true;
        }

        // Ending needs the play time strictly exceeded and damage resolved. A mana update that
        // never reached its threshold is applied here, before IDLE.
        if (IsSkillEnd() && SkillDamaged)
        {
            if (!bSkillMpSet)
            {
                bSkillMpSet = true;
                m_owner.SetMpByCastPawnSkill(m_skillData);
            }
            m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        }
    }

    public override void Exit()
    {
        // The pawn's animation is reset only for a big skill whose pawn is highlighted.
        if (SkillEvent.m_nBigSkill == 1 &&
            m_owner.OwnerPawn != null &&
            m_owner.OwnerPawn.HighLight)
        {           
            m_owner.OwnerPawn.ResetPlayAnim();
        }
        SoundManager.Instance.StopSound(SoundPlayerID);
    }

    public override void HandleEvent(StateEvent stateEvent)
    {
        if (stateEvent == null) { return; }

        if (stateEvent.State == StateMachine.EState.SKILL)
        {
            // A new SKILL event re-runs Enter in place without calling Exit, which resets the
            // timer, flags, targets and effect data.
            CheckSkillChange();
            Enter(stateEvent);
        }
        else
            if (stateEvent.State == StateMachine.EState.BEATTACK)
            {
                m_stateMachine.ChangeState(stateEvent.State, stateEvent);
                
                // After switching to BEATTACK, buff and debuff skills also play a be-attack
                // particle on the owner, judged by this cast's skill data.
                if (m_skillData.ReleaseType == ixtador.Enums.SkillReleaseType.SKILL_BUFF || m_skillData.ReleaseType == ixtador.Enums.SkillReleaseType.SKILL_DEBUFF)
                {
                    EffectManager.Instance.PlayBeAttackParticleBySkill(m_owner);
                }
            }
            else
                if ((stateEvent.State == StateMachine.EState.MOVE) ||
                    (stateEvent.State == StateMachine.EState.IDLE) ||
                    (stateEvent.State == StateMachine.EState.GATHER || stateEvent.State == StateMachine.EState.SWAP))
                {
                    m_stateMachine.ChangeState(stateEvent.State, stateEvent);
                }
    }

    private void CheckSkillChange()
    {
    }

    private bool IsSkillEnd()
    {
        if (m_fSkillTimer > m_fSkillTime)
        {
            return true;
        }
        return false;
    }
}
