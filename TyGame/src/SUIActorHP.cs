/*
 * Draws a health bar over a pawn's head. After Awake the bar stays hidden. Each Pawn_Damage event
 * for the tracked pawn refills the slider from current and maximum HP and shows the bar for two
 * seconds, and Following counts that time down and hides the bar again. A Pawn_Dead event for the
 * tracked pawn clears Actor, which destroys the bar through the Target setter.
 */
using TyGame;
using UnityEngine;

public class SUIActorHP : SUIFloatingElement
{
    protected UISlider m_slider;
    protected UISprite _spriteHP;
    protected Pawn m_actor;
    protected float m_ShowTimer = 3f;

    protected static float m_ShowTime = 2f;
    protected void Awake()
    {
        base.Awake();

        m_slider = _trans3.GetComponentInChildren<UISlider>();
        _spriteHP = SGMonoBehaviour.GetComp<UISprite>(_trans3, "HP/Foreground");
        if (m_slider == null)
        {
            ClientLog.LogError("Can't find UISlider!");
            return;
        }

        // Replaces the base's Active = true, so the bar is hidden until the first damage; the
        // subscriptions below last until OnDestroy, so a hidden bar still receives events.
        this.Active = false;
        EventManager.Subscribe(SCEvent.Pawn_Dead, OnPawn_Dead);
        EventManager.Subscribe(SCEvent.Pawn_Damage, OnPawn_Damage);
    }

    protected void OnEnable() { }

    protected void OnDestroy()
    {
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, OnPawn_Dead);
        EventManager.UnSubscribe(SCEvent.Pawn_Damage, OnPawn_Damage);
    }

    private void OnPawn_Dead(object[] args)
    {
        PawnData pd = args[0] as PawnData;
        if (pd == null || pd.OwnerPawn == null)
        {
            return;
        }
        if (pd.OwnerPawn == m_actor)
        {
            // Clearing Actor sets Target to null, and that setter runs Following, which destroys
            // this element.
            Actor = null;
            UpdateDisplay();
        }
    }

    private void OnPawn_Damage(object[] args)
    {
        Pawn p = (Pawn)args[0];
        if (p == m_actor)
        {
            // Restarts the countdown: from 2 s, the bar hides on the first frame after the timer
            // drops below zero, about two seconds later.
            m_ShowTimer = m_ShowTime;
            UpdateDisplay();
            this.Active = true;
        }
    }

    public override void Following()
    {
        base.Following();
        if (Active)
        {
            if (m_ShowTimer < 0)
            {
                Active = false;
            }
            else
            {
                m_ShowTimer -= Time.deltaTime;
            }
        }
    }

    public void UpdateDisplay()
    {
        if (m_actor == null)
        {
            return;
        }

        // The fill is current HP over maximum HP, so 250 / 1000 gives 0.25.
        m_slider.value = (float)m_actor.m_PawnData.CurHP / (float)m_actor.m_PawnData.RealPawnAttrib.MaxHP;
    }

    #region Property
    public Pawn Actor
    {
        get
        {
            return m_actor;
        }
        set
        {
            m_actor = value;
            // Reset to red on every assignment, so a reused bar does not keep the green of an
            // earlier player pawn.
            _spriteHP.color = Color.red;
            if (m_actor != null)
            {
                this.Target = m_actor.GetSocket(EActorSocket.Head.ToString());
                this.Follow = true;
                //设置本玩家为绿色
                if (m_actor.m_PlayerType == PlayerType.PT_PlayerPawn)
                {
                    _spriteHP.color = Color.green;
                }
            }
            else
            {
                this.Target = null;
            }
        }
    }
    #endregion
}
