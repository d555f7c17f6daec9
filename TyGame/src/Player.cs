/*
 * Links a scene Pawn to its PawnData in both directions in InitPlayer, which must run before Start
 * because Start marks the data's model as attached. The state machine is read through the
 * PawnData, so it is null until InitPlayer has set it. A swap takes two steps: CanSwap checks the
 * pair, then SwapPlayer queues a swap event whose callback assigns the new slot.
 */
using UnityEngine;

// A hero of the main player's team in the battle scene, driven by its PawnData.
public class Player : Pawn
{
    public PawnObj PawnObj;

    public PawnStateMachine m_stateMachine
    {
        get { return m_PawnData == null ? null : m_PawnData.m_stateMachine; }
    }

    public void InitPlayer(GameObject Parent, PawnData pawnData, PawnObj pawnObj)
    {
        transform.parent = Parent.transform;
        m_PawnData = pawnData;
        m_PawnData.OwnerPawn = this;
        PawnObj = pawnObj;

        ActName = NameManager.FindNameById(PawnInfo.Name);
        name = ActName;
        AttachWeapon(WuJiang.InfoConfig.LeftWeapon1, WuJiang.InfoConfig.RightWeapon1);
        m_PlayerType = m_PawnData.pawnType;
        m_MonsterType = m_PawnData.monsterType;
    }

    public override void Start()
    {
        base.Start();
        m_PawnData.SetModelAttached(true);
        NotifyModelAttached();
    }

    public bool IsActive()
    {
        return gameObject.activeSelf;
    }

    public bool CanSwap(Player other)
    {
        // False for null, for itself, and for a dead or data-less pawn; both pawns need a battle
        // slot.
        if (other == null || other == this || m_PawnData == null || m_PawnData.Dead) return false;
        if (m_PawnData.BTSlot == null || other.m_PawnData.BTSlot == null) return false;
        var state = m_PawnData.m_stateMachine.CurStateEnum;
        // The buff manager must permit swapping, and the pawn must not be casting a skill or
        // already swapping.
        return m_PawnData.m_BuffManager.CanSwap() && state != StateMachine.EState.SKILL && state != StateMachine.EState.SWAP;
    }

    // The slot is taken on arrival, so the partner's SwapPlayer call still reads this pawn's old slot.
    public void SwapPlayer(Vector3 pos, BattleSlot slot)
    {
        StateEventSwap evt = new StateEventSwap();
        evt.m_swapPos = pos;
        // A null slot leaves the pawn's current slot unchanged.
        evt.m_reachCallback = () => { if (slot != null) m_PawnData.SetBTSlot(slot); };
        m_PawnData.m_stateMachine.HandleEvent(evt);
    }
}
