/*
 * Drives a battle monster Pawn. InitMonster places it under a parent, links its PawnData back to
 * it, names it from the name table plus an index and attaches the WuJiang's first weapon pair.
 * Start then marks the model attached and gives monsters whose WuJiang ID is 100 or less a halo
 * effect. A click passes it to BattleSystem.SelectAttackMonster only while the fight selection
 * panel reports BattleReady, and OnDeath drops that choice if it was chosen.
 */
using UnityEngine;


public class Monster : Pawn 
{
    public Monster()
    {
    }

    public override void Awake()
    { 
        base.Awake();
    }

    public override void Start()
    { 
        base.Start();

        m_PawnData.SetModelAttached(true);
        NotifyModelAttached();

        if ( WuJiang.ID <= 100 )
        {
            AddBossEffect();
        }
    }

    /// <summary>
    /// Static, so the halo prefab is loaded from the bundle once and shared by all monsters; if
    /// loading fails it stays null, no halo is added, and the next boss tries the load again.
    /// </summary>
    private static GameObject PreBossTX;
    private GameObject BossTXObj;
    private void AddBossEffect()
    {
        if ( PreBossTX == null )
        {
            PreBossTX = BundleManager.Instance.LoadResource("Pre_Monster", "tx_BOSS_guanghuan", false, typeof(GameObject)) as GameObject;
        }

        if ( PreBossTX != null )
        {
            if ( BossTXObj == null )
            {
                BossTXObj = Instantiate(PreBossTX) as GameObject;
            }

            BossTXObj.transform.parent = transform;
            BossTXObj.transform.localPosition = Vector3.zero;
            BossTXObj.transform.localScale = Vector3.one;
        }
    }
  
    public override void Update()
    { 
        base.Update();
    }

    public override void ModelAttached()
    {
        base.ModelAttached();
    }

    public void InitMonster(GameObject Parent, PawnData monsterData, int Index)
    {
        transform.parent = Parent.transform;

        m_PawnData = monsterData;
        m_PawnData.OwnerPawn = this;

        ActName = NameManager.FindNameById(PawnInfo.Name);
        name = ActName+Index;
        AttachWeapon( WuJiang.InfoConfig.LeftWeapon1, WuJiang.InfoConfig.RightWeapon1 );
		m_PlayerType = m_PawnData.pawnType;  
		m_MonsterType = m_PawnData.monsterType;
    }

    void OnClick()
    {
        if(SUIFightSelectPanel.Instance!=null && SUIFightSelectPanel.Instance.BattleReady)
        {
            BattleSystem.Instance.SelectAttackMonster(this);
        }
    }

    public override void OnDeath()
    {
        if (m_bIsChoose)
        {
            UnChoose();
            TargetUnChoose();
            BattleSystem.Instance.ClearCanAttackMonster(m_PawnData);
        }

        BossTXObj = null;
    }
}
