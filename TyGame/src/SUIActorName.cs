/*
 * Keeps an actor's name and title label above its head socket. Setting Actor points Target at the
 * head and turns on following. UpdateDisplay, which also runs on each enable, writes the name and
 * picks the title sprite from ChenghaoManager's list. Each LateUpdate the label mirrors the head
 * socket's active state. When the target is gone it calls DestroyMe, which refuses for the
 * PT_PlayerPawn actor and otherwise unregisters from SUINameManager first.
 */
using System.Linq;
using UnityEngine;

class SUIActorName : SUIFloatingElement
{
    protected Actor m_actor;
    UILabel m_Name;
    private UISprite _spriteChenghao;
    protected override void Awake()
    {
        base.Awake();

        m_Name = _trans3.GetComponentInChildren<UILabel>();
        Transform chenghaoPre = _trans3.Find("pre_chenghao");
        if (chenghaoPre != null)
        {
            _spriteChenghao = chenghaoPre.GetComponent<UISprite>();
        }

        // Every widget uses its stored depth plus BaseDepth, so names are not re-sorted by
        // distance.
        SameDepth = true;
    }

    void OnEnable()
    {
        UpdateDisplay();
    }

    public override void Following()
    {
        if (Target == null)
        {
            DestroyMe();
            OtherPlayer other = m_actor as OtherPlayer;
            if (other != null && m_actor.m_PlayerType == PlayerType.PT_PlayerPawn)
            {
                // A kept PT_PlayerPawn label stays visible only while its PlayerMode object exists
                // and is active; the &= can never turn it back on.
                this.Active &= other.PlayerMode != null && other.PlayerMode.active;
            }

            return;
        }
        else if (Target != null && _worldCamera == null)
        {
            _worldCamera = NGUITools.FindCameraForLayer(_target.layer);
        }
        // The label shows only while the head socket is active in the hierarchy.
        Active = Target.activeInHierarchy;
        base.Following();
    }

    //刷新名字和称号
    public void UpdateDisplay()
    {
        if (m_actor == null)
        {
            return;
        }

        m_Name.text = m_actor.ActName;
        //称谓
        OtherPlayer op = m_actor as OtherPlayer;
        if (_spriteChenghao != null)
        {
            if (op != null)
            {
                int ChenghaoID = op.GetUserInfo().Chenghao;
                // Linear search for the entry whose title ID matches the player's; if none is
                // found, the title stays empty.
                ClientChenghao clientChenghao = ChenghaoManager.ListClientChenghao.FirstOrDefault(item => item.Chenghao != null && item.Chenghao.ChenghaoID == ChenghaoID);
                string chenghao = string.Empty;
                if (clientChenghao != null && clientChenghao.Chenghao != null && clientChenghao.Chenghao.ChenghaoInfoConfig != null)
                {
                    // PT_OtherPlayer titles show whenever they are configured; any other player
                    // type also needs IsEnable.
                    if (op.m_PlayerType == PlayerType.PT_OtherPlayer || clientChenghao.IsEnable)
                        chenghao = clientChenghao.Chenghao.ChenghaoInfoConfig.ChenHaoMeiShuZiYuan;
                }
                // An empty title name hides the sprite.
                _spriteChenghao.SetActiveByNGUITools(!string.IsNullOrEmpty(chenghao));
                _spriteChenghao.spriteName = chenghao;
            }
            else
            {
                _spriteChenghao.SetActiveByNGUITools(false);
            }
        }
    }

    #region Property
    public Actor Actor
    {
        get
        {
            return m_actor;
        }
        set
        {
            m_actor = value;
            if (m_actor != null)
            {
                this.Target = m_actor.GetSocket(EActorSocket.Head.ToString());
            }
            // Follow is set even for a null actor, and Target is then left as it was.
            Follow = true;
        }
    }

    /// <summary>
    ///获取/设置名字文字的颜色
    /// </summary>
    public Color NameColor
    {
        get
        {
            if (m_Name != null)
            {
                return m_Name.color;
            }
            else
            {
                return Color.white;
            }
        }
        set
        {
            if (m_Name != null)
            {
                m_Name.color = value;
            }
        }
    }
    public override void DestroyMe()
    {
        if (!CheckSelfCondition())
            return;
        SUINameManager.Instance.RemoveActorName(this);
        base.DestroyMe();
    }
    protected override bool CheckSelfCondition()
    {
        // Returning false vetoes DestroyMe, so the PT_PlayerPawn actor's label is never destroyed
        // through it.
        return (Actor == null) || (Actor.m_PlayerType != PlayerType.PT_PlayerPawn);
    }
    #endregion
}
