/*
 * Drives another player's avatar in the public scene. Movement is a two-state machine: MoveToPos
 * and MoveToPosDelta set up a straight-line move that PublicPlayerPawnMove advances per frame,
 * while MoveToPosNavMesh hands the path to a NavMeshAgent that CheckNavMeshReach polls, both
 * running a reach callback on arrival. When a random countdown runs out, CheckPlayerStand sends
 * the avatar to a random spot. Press and click handlers use the main player's distance to show
 * this player's info or walk toward it, and PlayAnim can play clips on real time while game time
 * is paused.
 */
using ixtador;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class OtherPlayer : Actor 
{
    /// <summary>
    /// Countdown in seconds until the next random wander; reset to a random 100 to 300 whenever it
    /// fires or a straight-line move starts from idle.
    /// </summary>
    public float MoveTime { get; private set; }

    public enum EPlayerState
    {
        EPS_IDLE = 0,
        EPS_MOVE = 1
    }

    /// <summary>
    /// State of the straight-line move: start point, destination, offset, velocity, total duration
    /// and elapsed time, all written by MoveToPos or MoveToPosDelta.
    /// </summary>
    protected Vector3 m_StartPos;
    protected Vector3 m_DesPos;
    protected Vector3 m_Distance;
    protected Vector3 m_Velocity;
    protected float m_NeedTime;
    protected float m_CurTime;
	
	/// <summary>
	/// Run when a move arrives; the straight-line path clears it after calling it, the NavMesh path
	/// does not.
	/// </summary>
	public Action m_ReachCallBack;
    protected EPlayerState m_PlayerState;
    protected GameObject m_PlayerMode;
    public GameObject PlayerMode
    {
        get { return m_PlayerMode; }
    }

    protected string m_LastModeName;
    protected string modelName = "diaochan";
    public string ModelName { get { return modelName; } set { modelName = value; } }
    public float m_fSpeed;

    public static float m_fPressDistance = 5.0f;
    private float m_fCurDis;
    private static float ShowNameTogetherDis = 1.0f;

    private bool Pressed;
    private float PressedTimer;
    private float PressedTime = 0.6f;

    protected ixtador.UserDefine m_UserDefine;
    public ixtador.UserDefine UserDefine
    {
        get { return m_UserDefine; }
        set
        {
            if (value == null)
            {
                return;
            }
            // Ignores null and any value with the same wujiangse and GuanLianWuJiangIDHao as the
            // current one, so an unchanged look keeps the old object.
            if (m_UserDefine != null && value.wujiangse == m_UserDefine.wujiangse && value.GuanLianWuJiangIDHao == m_UserDefine.GuanLianWuJiangIDHao)
            {
                return;
            }

            m_UserDefine = value;

        }
    }

    protected string HeadName { get; set; }

    protected Vector3 m_ModelPos;
    protected Quaternion m_ModelRot;

    [HideInInspector]
    public string GUID;

    public virtual void Start()
    {
        m_PlayerState = OtherPlayer.EPlayerState.EPS_IDLE;
        ModelAttached();
        EventManager.Notify((SCEvent)118, new object[] { this });

        m_animCtrl.PlayIdleAnim();
    }

    public override void Awake()
    {
        base.Awake();

        m_PlayerType = PlayerType.PT_OtherPlayer;

        MoveTime = SGameTool.NextRandInt(100, 300);
    }

    protected void PublicPlayerPawnMove()
    {
        // Position is recomputed from the start each frame (start + velocity × elapsed) and the
        // avatar moves by the difference, so per-frame errors do not add up.
        if (m_CurTime < m_NeedTime)
        {
            m_CurTime += Time.deltaTime;
            Move(m_StartPos + m_Velocity * m_CurTime - transform.position, null);
        }
        else
        {
            // On time-out the avatar is snapped to m_DesPos, the callback runs once and is
            // cleared, and idle plays.
            m_CurTime = m_NeedTime;
            ForceMoveCollide(m_DesPos);
            if (m_ReachCallBack != null)
            {
                m_ReachCallBack();
                m_ReachCallBack = null;
            }

            if (m_animCtrl && m_animCtrl.m_animation)
            {
                m_animCtrl.PlayIdleAnim();
            }
        }
    }

    public override void ForceMoveCollide(Vector3 pos)
    {
        // Moves through m_controller by the full offset and leaves the state idle whatever move
        // was running.
        m_controller.Move(pos - transform.position);
        m_PlayerState = EPlayerState.EPS_IDLE;

        if (m_animCtrl && m_animCtrl.m_animation)
        {
            m_animCtrl.PlayIdleAnim();
        }
    }

    public virtual void Update()
    {
        UpdatePlayerPawn();

        UpdatePlayerSelect();

        CheckPlayerStand();
    }

    private void CheckPlayerStand()
    {
        // Ticks down in every state, including while moving; on expiry the avatar wanders to a
        // random point at its current height, stopping within 0.2 units.
        if (MoveTime > 0)
        {
            MoveTime -= Time.deltaTime;
        }
        else
        {
            Vector3 temp = PosRandManager.GetRandPos();
            MoveToPosNavMesh(new Vector3(temp.x, transform.position.y, temp.z), null, 0.2f);
            MoveTime = SGameTool.NextRandInt(100, 300);
        }
    }

    protected virtual void UpdatePlayerPawn()
    {
        // Only EPS_MOVE has per-frame work; bNavMesh, set by the last move call, picks the NavMesh
        // poll or the straight-line step.
        switch (m_PlayerState)
        {
            case EPlayerState.EPS_MOVE:
                if (bNavMesh)
                {
                    CheckNavMeshReach();
                }
                else
                {
                    PublicPlayerPawnMove();
                }
                break;
        }
    }
    protected void CheckNavMeshReach()
    {
        // Reads m_NMAgent directly; it is only set once NMAgent has run, which MoveToPosNavMesh
        // does before setting bNavMesh.
        if (m_NMAgent.pathPending)

            return;
        // An agent with no path goes idle without running the callback.
        if (!m_NMAgent.hasPath)
        {
            if (m_animCtrl && m_animCtrl.m_animation)
            {
                m_animCtrl.PlayIdleAnim();
            }
            m_PlayerState = EPlayerState.EPS_IDLE;
        }

        // Arrival means a complete path with remaining distance within the stopping distance
        // passed as deltaDis; the callback is not cleared here, but the idle state stops further
        // polls.
        if (m_NMAgent.pathStatus == UnityEngine.NavMeshPathStatus.PathComplete && m_NMAgent.remainingDistance <= m_NMAgent.stoppingDistance)
        {
            if (m_ReachCallBack != null)
            {
                m_ReachCallBack();
            }

            if (m_animCtrl && m_animCtrl.m_animation)
            {
                m_animCtrl.PlayIdleAnim();
            }

            m_PlayerState = EPlayerState.EPS_IDLE;
        }
    }
    /// <summary>
    /// Same as MoveToPos, but vecDes is an offset from the current position rather than a target
    /// point, and the wander countdown is not reset.
    /// </summary>
    public virtual void MoveToPosDelta(Vector3 vecDes, Action ReachCall, float deltaDis = 0.0f)
    {
        m_Distance = vecDes;
        float dis = vecDes.magnitude;

        // Offsets shorter than 0.1 units count as arrived: the callback runs at once and no move
        // starts.
        if (dis < 0.1)
        {
            if (ReachCall != null)
            {
                ReachCall();
            }

            return;
        }

        m_StartPos = transform.position;
        bNavMesh = false;

        // Travel stops deltaDis short of the target. Example with m_fSpeed 3: offset (10,0,0) and
        // deltaDis 1 give dis 10, m_NeedTime 3 s, m_Distance (9,0,0), m_DesPos 9 units ahead and
        // velocity (3,0,0).
        m_NeedTime = (dis - deltaDis) / m_fSpeed;

        m_Distance = m_Distance * (dis - deltaDis) / dis;
        m_DesPos = transform.position + m_Distance;
        m_Velocity = m_Distance / m_NeedTime;
        m_CurTime = 0.0f;

		m_ReachCallBack = ReachCall;
        FaceToTarget(m_DesPos);

        if (m_PlayerState == EPlayerState.EPS_MOVE)
        {
        }
        else
        {
            m_PlayerState = EPlayerState.EPS_MOVE;
            if (m_animCtrl && m_animCtrl.m_animation)
            {
                m_animCtrl.PlayRunAnim();
            }
        }
    }

    private UnityEngine.NavMeshAgent m_NMAgent = null;
    private UnityEngine.NavMeshAgent NMAgent
    {
        get
        {
            if (m_NMAgent == null)
            {
                m_NMAgent = GetComponent(typeof(UnityEngine.NavMeshAgent)) as UnityEngine.NavMeshAgent;
            }
            return m_NMAgent;
        }
    }

    protected bool bNavMesh = false;
    public virtual void MoveToPosNavMesh(Vector3 vecDes, Action ReachCall, float deltaDis = 0.0f)
    {
        // Without a NavMeshAgent the call falls back to the straight-line MoveToPos with the same
        // arguments.
        if (NMAgent == null)
        {
            MoveToPos(vecDes, ReachCall, deltaDis);
            return;
        }

        bNavMesh = true;
        m_ReachCallBack = ReachCall;
        m_NMAgent.SetDestination(vecDes);
        m_NMAgent.stoppingDistance = deltaDis;
        m_PlayerState = EPlayerState.EPS_MOVE;
        if (m_animCtrl && m_animCtrl.m_animation)
        {
            m_animCtrl.PlayRunAnim();
        }
    }

    public virtual void MoveToPos(Vector3 vecDes, Action ReachCall, float deltaDis = 0.0f)
    {
        m_Distance = vecDes - transform.position;
        float dis = m_Distance.magnitude;

        if (dis < 0.1)
        {
            if (ReachCall != null)
            {
                ReachCall();
            }

            return;
        }

        m_StartPos = transform.position;
        bNavMesh = false;

        m_NeedTime = (dis - deltaDis) / m_fSpeed;

        m_Distance = m_Distance * (dis - deltaDis) / dis;
        m_DesPos = transform.position + m_Distance;
        m_Velocity = m_Distance / m_NeedTime;
        m_CurTime = 0.0f;

		m_ReachCallBack = ReachCall;
        FaceToTarget(m_DesPos);

        if (m_PlayerState == EPlayerState.EPS_MOVE)
        {
        }
        else
        {
            m_PlayerState = EPlayerState.EPS_MOVE;
            if (m_animCtrl && m_animCtrl.m_animation)
            {
                m_animCtrl.PlayRunAnim();
            }

            MoveTime = SGameTool.NextRandInt(100, 300);
        }
    }

    public virtual void InitPlayer(GameObject Parent)
    {
        if (Parent != null)
        {
            transform.parent = Parent.transform;
        }
    }

    public virtual void InitPlayer(GameObject Parent, OtherUserInfo Info, ixtador.UserDefine userdef)
    {
        // UserInfo is set first because the spawn position and ActName both read it; the position
        // takes x and z from the server info and y from the main player.
        UserInfo = Info;
        m_fSpeed = PlayerPawnDef.PublicMoveSpeed;

        transform.position = GetPlayerPawnPosInPublicScene();

        InitPlayer(Parent);
        name = ActName;
        UserDefine = userdef;

        // Weapons come from the UserDefine just assigned or, if the setter ignored it, the one
        // already held.
        AttachWeapon(UserDefine.ZuoShouWuQi, UserDefine.YouShouWuQi);
	}

    public virtual Vector3 GetPlayerPawnPosInPublicScene()
    {
		Vector3 vec3 = new Vector3(GetUserInfo().PositionX,PawnManager.MainPlayer.transform.position.y ,GetUserInfo().PositionZ);
        return vec3;
    }

    public void StopMove()
    {
        if (m_PlayerState == EPlayerState.EPS_MOVE)
        {
            if (bNavMesh && m_NMAgent != null)
            {
                m_NMAgent.ResetPath();
            }
            m_PlayerState = EPlayerState.EPS_IDLE;
        }
    }
    public bool IsMove()
    {
        return m_PlayerState.Equals(EPlayerState.EPS_MOVE);
    }

    public override string ActName
    {
        get { return (GetUserInfo() == null) ? string.Empty : GetUserInfo().Name; }
    }

    protected OtherUserInfo m_UserInfo;
    public OtherUserInfo UserInfo
    {
        get
        {
            // Created on first read, so UserInfo never returns null.
            if (m_UserInfo == null)
            {
                m_UserInfo = new OtherUserInfo();
            }

            return m_UserInfo;
        }
        set
        {
            if (m_UserInfo != value)
            {
                m_UserInfo = value;
            }
        }
    }

    #region - User Interface -

    void OnPress(bool isPressed)
    {
        // Release clears Pressed, which ends the long-press timing; a new press resets the timer,
        // takes the distance and clears PressOrClick.
        Pressed = isPressed;
        if (isPressed)
        {
            PressedTimer = 0f;
            m_fCurDis = Vector3.Distance(PawnManager.MainPlayer.transform.position, transform.position);
            PressOrClick = false;
        }
    }

    /// <summary>
    /// Set after a long press fires so that OnClick is ignored until the next press clears it.
    /// </summary>
    private bool PressOrClick;
    void UpdatePlayerSelect()
    {
        if (Pressed)
        {
            // After 0.6 s held, shows info within 5 units or walks the main player over with
            // ShowAllOtherPlayerInfo as the reach callback, stopping 1 unit away.
            if (PressedTimer > PressedTime)
            {
                if (m_fCurDis < m_fPressDistance)
                {
                    ShowAllOtherPlayerInfo();
                }
                else
                {
                    PawnManager.MainPlayer.MoveToPosNavMesh(transform.localPosition, ShowAllOtherPlayerInfo, 1);
                }

                Pressed = false;
                PressOrClick = true;
            }
            else
            {
                PressedTimer += Time.deltaTime;
            }
        }
    }


    void ShowAllOtherPlayerInfo()
    {
        List<OtherPlayer> otherplayers = PlayerPawnManager.FindOtherPlayersByPos(transform.position, ShowNameTogetherDis);
        List<NPC> otherNPC = PawnManager.Instance.FindOtherNPCByPos(transform.position, ShowNameTogetherDis);

        // Exactly one player and no NPC within 1 unit shows this player's info; any crowd shows a
        // name list to pick from.
        if (otherplayers.Count == 1 && otherNPC.Count == 0)
        {
            SUIPlayerInfo.ShowOtherPlayerInfo(this);
        }
        else
        {
            SUINPCPlayerInfos.ShowNPCPlayerNames(otherNPC, otherplayers, this);
        }
    }

    void OnClick()
    {
        if (PressOrClick)
        {
            return;
        }

        m_fCurDis = Vector3.Distance(PawnManager.MainPlayer.transform.position, transform.position);

        if (m_fCurDis < 0.1f)
        {
            return;
        }

        // Walks the main player toward this avatar's localPosition and shows a floating tooltip
        // whose text comes from the name table.
        PawnManager.MainPlayer.MoveToPosNavMesh(transform.localPosition, null, 1);
        PawnManager.MainPlayer.ShowPublicSceneNPCClick();

        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000037), SUIAnchorType.Center);
    }

    #endregion

    public ixtador.UserInfo_S2C GetUserInfo()
    {
        if (UserInfo.UserInfo == null)
        {
            UserInfo.UserInfo = new UserInfo_S2C();
        }
        return UserInfo.UserInfo;
    }

    public override void PlayAnim(string animName, WrapMode wrapMode = WrapMode.Default, bool ignoreTimeScale=false, Action<Actor> onComplete = null)
    {
        StopCoroutine("DoPlayAnim");
        IgnoreTimeScale = ignoreTimeScale;

        CurAnimPlayed = animName;
        CurrState = m_animCtrl.m_animation[animName];

        // The clip's wrap mode is changed only when one is given; with Default the clip keeps its
        // own.
        if (wrapMode != WrapMode.Default && CurrState != null)
        {
            CurrState.wrapMode = wrapMode;
        }

        OnComplete = onComplete;
        StartCoroutine("DoPlayAnim");
    }

    public virtual IEnumerator DoPlayAnim()
    {
        // With IgnoreTimeScale the clip is sampled by hand from RealTime.deltaTime, so it plays
        // even when game time is scaled to zero.
        if (IgnoreTimeScale)
        {
            bool isPlaying = true;
            float _progressTime = 0F;
            bool _inReversePlaying = false;

            m_animCtrl.m_animation.Play(CurAnimPlayed, PlayMode.StopAll);

            // The loop also ends when the UI pause is active, and OnComplete then still runs.
            while (isPlaying && ClientTime.PauseType != PauseType.Pause_UI)
            {
                // PingPong plays backwards by mirroring progress: at 0.5 s of a 2 s clip in
                // reverse, normalizedTime is 1 − 0.25 = 0.75.
                CurrState.normalizedTime = !_inReversePlaying ? _progressTime / CurrState.length : (1f - _progressTime / CurrState.length);
                m_animCtrl.m_animation.Sample();

                if (_progressTime >= CurrState.length)
                {
                    switch (CurrState.wrapMode)
                    {
                        case WrapMode.Default:
                            ClientLog.LogWarning("A Default Anim Finished. Animation should be played with wrap mode specified.");
                            isPlaying = false;
                            break;
                        case WrapMode.Once:
                            isPlaying = false;
                            break;
                        case WrapMode.Loop:
                            _progressTime = 0F;
                            break;
                        case WrapMode.PingPong:
                            _progressTime = 0F;
                            _inReversePlaying = !_inReversePlaying;
                            break;
                        case WrapMode.ClampForever:
                            break;
                    }
                }

                _progressTime += RealTime.deltaTime;
                yield return 0;
            }

            if (OnComplete != null)
            {
                OnComplete(this);
                OnComplete = null;
            }
        }
        else
        {
            // Normal playback cross-fades over 0.2 s; OnComplete runs here only if the animation
            // is not playing right after the fade starts and the state has not reached its end.
            m_animCtrl.m_animation.CrossFade(CurAnimPlayed, 0.2F);
            if (CurrState.normalizedTime < 1F && OnComplete != null && !m_animCtrl.m_animation.isPlaying)
            {
                OnComplete(this);
                OnComplete = null;
            }
        }
    }

    public void SimulateMove()
    {
        // Jumps to the end point of the current straight-line move and sends the resulting x and z
        // position through UserMove_C2S.
        Move(m_StartPos + m_Velocity * (m_NeedTime) - transform.position, null);

        Vector3 curpos = gameObject.transform.position;

        UserMove_C2S.Send(curpos.x, gameObject.transform.position.z);
	}

    public static void SimulatePlayer(OtherPlayer otherPlayer)
    {
        OtherPlayer[] OtherPlayers;
        List<OtherPlayer> playerpawn = new List<OtherPlayer>();
        playerpawn.Add(otherPlayer);
        OtherPlayers = playerpawn.ToArray();

        foreach (OtherPlayer pl in OtherPlayers)
        {
            pl.SimulateMove();
        }
    }
}
