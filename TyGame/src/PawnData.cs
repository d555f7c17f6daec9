/*
 * Keeps the battle state of one combatant: attributes, current HP, MP, the skill waiting to be
 * cast, and the IDs of its active effects. InitPawnData builds the attribute copy and applies
 * every bonus, then creates the state machine and buff manager; InitPawnDataSkill or SetPawnSkill
 * must fill PawnSkill before any MP call, because SetMP indexes slots 1 and 2. Incoming hits run
 * OnDamage, then GetRealDamage, then DoRealDamage, then CheckCanBeAttack. MP gained from
 * attacking, being hit or killing goes through SetMP, which picks the pending skill; OnUpdate then
 * lets CheckAndUseCurrentSkill cast it through UseSkill. Position and rotation are cached here and
 * copied to OwnerPawn's transform whenever it exists.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using ixtador;
using static ixtador.Enums;

/// <summary>
/// Plain class, not a Unity component. OwnerPawn may be null; most view and notification calls
/// check it first, so damage, MP and death logic still run without a scene object.
/// </summary>
public class PawnData
{   
    public Pawn  OwnerPawn;
    public  ixtador.Wujiang WuJiang;
    /// <summary>
    /// The unmodified attribute config. Percentage bonuses in AddLadderPawnAttributePerc are taken
    /// from these values, so several percentage bonuses do not compound on each other.
    /// </summary>
    public ixtador.PawnAttribConfig BaseAttrib;
    /// <summary>
    /// Deep-cloned working copy of BaseAttrib. Every bonus, ladder change and damage formula reads
    /// or writes this copy, never the shared config.
    /// </summary>
    public ixtador.PawnAttribConfig RealPawnAttrib;
    public PlayerType pawnType;
    public MonsterSubType monsterType;
    public PawnStateMachine  m_stateMachine;
    public BuffManager m_BuffManager;

    /// <summary>
    /// Stored as long; DoRealDamage adds a signed int to it, and a negative or zero result is
    /// treated as death.
    /// </summary>
    private long m_nCurHP;
    public float m_fSpeed;
    public int m_nLevel;
    
    private float _mp;
    /// <summary>
    /// Set once in InitPublicPawnData to either the full or half MpMax config value; SetMP never
    /// lets _mp go above it.
    /// </summary>
    private float _maxMp;	

    public ixtador.Skill[] PawnSkill;
    /// <summary>
    /// Null or one of PawnSkill[1] and PawnSkill[2]. It is chosen by SetMP from the MP thresholds
    /// and consumed by CheckAndUseCurrentSkill.
    /// </summary>
    private ixtador.Skill _skillWaitforCast;
    /// <summary>
    /// Multiplies every amount passed to SetMP, gains and losses alike; set to 1 in
    /// InitPublicPawnData.
    /// </summary>
    public float MpFactor;

    /// <summary>
    /// These three lists hold effect IDs registered through the Add*Effects methods.
    /// RemovePawnAllEffects hands each ID back to EffectManager and then empties the lists.
    /// </summary>
    protected List<int> LaunchEffects;
    protected List<int> ParEffects;
    protected List<int> ModelEffects;
    /// <summary>
    /// Set true by UseSkill. SetMpByCastPawnSkill sets it false again for attack, random and
    /// big-skill release types, and leaves it unchanged for small skills.
    /// </summary>
    public bool CanSkillBeBreakByBigSkill;

    /// <summary>
    /// Written by GetRealDamage and read when NotifyDamage reports the hit; DoRealBuffDamage resets
    /// it so buff ticks are never shown as critical.
    /// </summary>
    protected bool m_bCrit;
    /// <summary>
    /// Running total of small HP losses that have not yet triggered a hit reaction in
    /// CheckCanBeAttack.
    /// </summary>
    protected float m_fDamNum;
    /// <summary>
    /// World-boss scaling: after every DamAddNum calls of UseSkill by this pawn, m_DamNumFactor
    /// grows by DamAddFactorPer. With the defaults it reaches 1.1 after 10 casts and 1.2 after 20.
    /// GetRealDamage applies the factor to damage this pawn receives.
    /// </summary>
    public int DamAddNum=10;
    public float DamAddFactorPer=0.1f;
    protected float m_DamNumFactor=1.0f;

    public Quaternion m_Rotation;
    protected Vector3 m_Position;
    /// <summary>
    /// The field initializer does not go through the PawnDataDir setter, so Rotation is not derived
    /// from this default until the property is assigned.
    /// </summary>
    private Vector3 m_PawnDataDir = Vector3.left;
    
	/// <summary>
	///  Speed Config
	/// </summary>
    public static float InitMoveSpeed = 3.0f;
    public static float InitGatherSpeed = 6.0f;

	protected BattleSlot m_BTSlot;
	/// <summary>
	/// Closest distance to the battle slot seen so far during a gather move, plus 0.1.
	/// StartGatherMove resets it and CheckReachSlot shrinks it.
	/// </summary>
	public float m_DistancePlayerGather;
    protected int DamReleaseNum;

    private int m_ShowBigSkill;  //1-Show,0-Not Show 
    private float skillDamageNum;

    public bool bModelAttached;

    /// <summary>
    /// MP thresholds used by SetMP and OnUpdate: 500 or more queues the small skill (slot 1), 1000
    /// or more queues the big skill (slot 2). ResetSkillAndMp also subtracts the small value.
    /// </summary>
    private static float _smallSkillNeedMp = 500f;
    private static float _bigSkillNeedMp = 1000f;

    /// <summary>
    /// When false, CheckAndUseCurrentSkill refuses casts requested with SkillManager.____AutoSkill.
    /// </summary>
    public  bool CanSmallKill = true;

    public bool Destroy = false;

    /// <summary>
    /// Read from config once, when the type is first used. The kill, attack and hit values feed
    /// SetMP in DoRealDamage and SetMpByCastPawnSkill; the last one is the HP fraction for
    /// automatic small skills in CheckAutoSkill.
    /// </summary>
    private static float _xishuKill=ConfigHelper.GetCommonConfigValue(CommonConfig.MpRecoverKill);
    private static float _xishuAttack=ConfigHelper.GetCommonConfigValue(CommonConfig.MpRecoverAttack);
    private static float _xishuBeattack=ConfigHelper.GetCommonConfigValue(CommonConfig.MpRecoverBeattack);
    private static float _xishuBeattack1=ConfigHelper.GetCommonConfigValue(CommonConfig.ShouJiMPZengJiaJiChuZhi);
    private static float AutoSkillHpPercent=ConfigHelper.GetCommonConfigValue(CommonConfig.ZiDongXiaoZhaoHpBaiFenBi);
    /// <summary>
    /// Shared across all pawns; set through ShowBigSkill.
    /// </summary>
    private static PawnData m_RealPlayPausePawn = null;
    /// <summary>
    /// Key used to record this pawn in BattleManager.DeathMonsters and in
    /// BattleSystem.AddMonsterLoseHP.
    /// </summary>
    public int FightID{
        get;
        set;
    }

    public int DataID{
        get;
        set;
    }

    public long CurHP{
        get { 
            return m_nCurHP; 
        }
        set{
            m_nCurHP = value;
        }
    }
    /// <summary>
    /// The setter derives Rotation from the new direction with Quaternion.LookRotation, which also
    /// moves OwnerPawn's transform.
    /// </summary>
    public Vector3 PawnDataDir{
        get { 
            return m_PawnDataDir; 
        }
        set{
            m_PawnDataDir = value;
            Rotation = Quaternion.LookRotation(PawnDataDir);
        }
    }
    public Quaternion Rotation{
        get {
            return m_Rotation; 
        }
        set 
        {
            m_Rotation = value;
            if(OwnerPawn != null){
                OwnerPawn.transform.rotation = m_Rotation;
            }
        }
    }
    /// <summary>
    /// A cached copy of the position. Only this setter writes to the transform, so changes made
    /// directly on the transform are not read back here.
    /// </summary>
    public Vector3 Position {
        get{
            return m_Position; 
        } 
        set{
            m_Position = value;
            if( OwnerPawn!= null){
                OwnerPawn.transform.position = m_Position;
            }
        }
    }

    /// <summary>
    /// Unlike the BTSlot setter, this does not detach the previous slot and does not move Position
    /// to the slot. A null argument fails on the back-reference line.
    /// </summary>
    public void SetBTSlot(BattleSlot TargetSlot)
    {
        m_BTSlot = TargetSlot;
        m_BTSlot.PawnData = this;
    }

	/// <summary>
	/// The setter keeps the two-way link consistent. It clears the old slot's PawnData, points the
	/// new slot back at this pawn and snaps Position to the slot. Assigning the current slot again
	/// does nothing.
	/// </summary>
	public BattleSlot BTSlot
	{
		get{ return m_BTSlot;}
		set
		{
		if( m_BTSlot != value)
			{
				if(m_BTSlot != null)
				{
					m_BTSlot.PawnData = null;
				}
			
				m_BTSlot = value;
				if(m_BTSlot != null)
				{
					m_BTSlot.PawnData = this;
					Position = m_BTSlot.Position;
				}
			}
		}
	}
	public bool Dead{get;set;}
	public bool ReachSlot{get;set;}

    /// <summary>
    /// Order matters. Clone the attributes, apply the YuanFen, player and PVP bonuses, rescale by
    /// main type from the Str/Dex/Int gains, and only then build the state machine and set HP. If
    /// Str goes from 100 to 120 through bonuses, RefreshPawnAttrib receives a Str gain of 20.
    /// </summary>
    public void InitPawnData(ixtador.Wujiang wuJiang, ixtador.PawnAttribConfig Attrib, PlayerType PawnType, MonsterSubType MonsterType=MonsterSubType.PT_Normal, bool PVPMonster = false)
    {		
		this.WuJiang = wuJiang;
		this.BaseAttrib = Attrib;
        this.RealPawnAttrib = GameTool.DeepCloneConfig<ixtador.PawnAttribConfig>(Attrib);

        // If cloning yields null the method stops here, and the state machine, buff manager,
        // effect lists and HP are never set up.
        if (this.RealPawnAttrib == null) return;
		this.pawnType = PawnType;
        this.monsterType = MonsterType;

        CheckYuanFenAttribAdd();

        if (pawnType == PlayerType.PT_Player)
        {
            // 军师技能属性加成
            SkillManager.CalcJunshiJinengAttr(this, RealPawnAttrib);
            MingPanManager.AddPawnAttribConfig(RealPawnAttrib);
        }
		
        if (PVPMonster)
        {
            SkillManager.CalcJunshiJinengAttr(this, RealPawnAttrib);
            MingPanManager.RefreshEnemyPawnAttribConfig(RealPawnAttrib);
        }
		
        //Refresh Pawn Attribute By MainType
		GameFormula.RefreshPawnAttrib(RealPawnAttrib, WuJiang.InfoConfig.MainType,
                RealPawnAttrib.Str - BaseAttrib.Str, RealPawnAttrib.Dex - BaseAttrib.Dex, RealPawnAttrib.Int - BaseAttrib.Int, true);

        InitPublicPawnData();

    }

    /// <summary>
    /// Applies RefreshAttrib for every entry in the current YuanFen list whose wujiangID equals
    /// this WuJiang's ID, so several matching entries each add their bonus.
    /// </summary>
    void CheckYuanFenAttribAdd()
    {
        foreach (YuanfenConfig yuanFen in YuanFenManager.CurYuanFenList)
        {
            if (yuanFen.wujiangID == WuJiang.ID)
            {
                RefreshAttrib(yuanFen);
            }
        }
    }

    /// <summary>
    /// Acts only when guanxiwujiang1ID is positive and guanxi1leixing is 1, so the last argument
    /// passed to AddAttrNum is always false here.
    /// </summary>
    void RefreshAttrib(YuanfenConfig yuanfen)
    {
        //I.关系-将
        if (yuanfen.guanxiwujiang1ID > 0 && yuanfen.guanxi1leixing == 1)
        {
            UserManager.AddAttrNum(RealPawnAttrib, yuanfen.guanxi1shuxing, yuanfen.guanxi1qiangdu, yuanfen.guanxi1leixing == 2);
        }
    }

    /// <summary>
    /// Called at the end of InitPawnData, after all attribute bonuses, so CurHP starts at the final
    /// MaxHP. The state machine is built and MakeSkill runs before the buff manager exists.
    /// </summary>
    void InitPublicPawnData()
    {
        m_stateMachine = new PawnStateMachine(this);
        m_stateMachine.MakeSkill();
         
        m_BuffManager = new BuffManager();
        m_BuffManager.InitBuffManager(this);
        
        m_nLevel = 1;
        MpFactor = 1.0f;

        LaunchEffects = new List<int>();
        ParEffects = new List<int>();
        ModelEffects = new List<int>();

        CurHP=RealPawnAttrib.MaxHP;
        m_fSpeed = InitMoveSpeed;
        // Full MpMax only when the WuJiang has a skill in slot 2 and its Jinjie has reached that
        // skill's unlock requirement. With an MpMax of 1000, a locked pawn caps at 500: enough for
        // the small-skill threshold in SetMP, never the 1000 needed for the big skill.
        if (WuJiang.Skills!=null && WuJiang.Skills.Length > 2 && WuJiang.Skills[2] != null
            && WuJiang.Jinjie >= WuJiang.Skills[2].PawnSkillConfig.JiNengJieSuoTiaoJian )
            _maxMp = ConfigHelper.GetCommonConfigValue(CommonConfig.MpMax);
        else
            _maxMp = ConfigHelper.GetCommonConfigValue(CommonConfig.MpMax)/2;
    }

    /// <summary>
    /// Sends the skill event to the state machine. For the big-skill code it also shows the UI
    /// big-skill pause for 2 seconds and plays the client-side cast. It always returns true.
    /// </summary>
    public  bool UseSkill(PawnSkillConfig Skill, PawnData actor, int BigSkill)
    {
        StateEventSkill evt = new StateEventSkill();
        evt.m_Skill = Skill;
        evt.m_Target = actor;
        evt.m_nBigSkill = BigSkill;
        m_stateMachine.HandleEvent(evt);

        if(BigSkill==SkillManager.____BigSkill){
            ShowBigSkillLogic.ShowUIBigSkillTime(PauseType.Pause_Player,2f);
            if (OwnerPawn != null)
            {
                OwnerPawn.UseSkillClient(Skill);
            }
        }
        CanSkillBeBreakByBigSkill = true;
		
		if (OwnerPawn != null)
			EventManager.Notify(SCEvent.Pawn_Skill, OwnerPawn.PawnInfo, Skill);
		
        // Runs on every cast, but the counter only moves for world bosses.
        CheckWorldBossDamNumFactor();
        
        return  true;
    }

    /// <summary>
    /// Trace with the defaults: the tenth call raises DamReleaseNum to 10, the factor goes from 1.0
    /// to 1.1, and the counter drops back to 0.
    /// </summary>
    void CheckWorldBossDamNumFactor()
    {
        if (monsterType!= MonsterSubType.PT_WorldBoss)
            return;
        
        DamReleaseNum++;
        if (DamReleaseNum >= DamAddNum )
        {
            m_DamNumFactor += DamAddFactorPer;
            DamReleaseNum -= DamAddNum ;
        }
    }

    /// <summary>
    /// Works out the code from the slot the skill came from: slot 2 gives 1, slot 1 gives 2,
    /// anything else gives 0. PawnSkill must already be set, or its Length check throws.
    /// </summary>
    public bool UseSkill(PawnSkillConfig Skill, PawnData actor)
    {
        int nBigSkill = 0;
        if (PawnSkill.Length > 2 && (PawnSkill[2]!=null) && Skill == PawnSkill[2].PawnSkillConfig)
        { 
          nBigSkill = 1;
        }
        else if (PawnSkill.Length > 1 && (PawnSkill[1] != null) && Skill == PawnSkill[1].PawnSkillConfig)
        {
            nBigSkill = 2;
        }
        
        return UseSkill(Skill, actor, nBigSkill);
    }

    public  bool CanMove()
    {
        if (Dead)
            return false;    

        if(!m_BuffManager.CanMove())
            return false;

        return true;
    }
    /// <summary>
    /// Blocks casting while dead, while being hit, pursuing, swapping or in the DEAD state, while a
    /// buff forbids it, or once every opponent of this side is dead. Pawn types other than player
    /// and monster skip the last check.
    /// </summary>
    public  virtual bool CanSkill()
    {
        if (Dead)
            return  false;
        if(m_stateMachine.CurStateEnum == StateMachine.EState.BEATTACK
            ||  m_stateMachine.CurStateEnum == StateMachine.EState.PURSUE
            ||  m_stateMachine.CurStateEnum == StateMachine.EState.SWAP
            ||  m_stateMachine.CurStateEnum == StateMachine.EState.DEAD
          )
        {        
            return false;
        }

        if (m_BuffManager == null || !m_BuffManager.CanSkill())
        {
            return false;
        }

		
        if(pawnType == PlayerType.PT_Player)
        {
            return !BattleStage.AllMonsterDead;
        }
        else if(pawnType == PlayerType.PT_Monster)
        {
            return  !BattleStage.AllPlayerDead;
        }
        return true;
    }

    /// <summary>
    /// Speed is the signed x distance divided by NeedTime. From x = 10 to x = 4 in 2 seconds it is
    /// 3. The y and z offsets are ignored.
    /// </summary>
    public  void  Gather(Vector3 vecDest, float NeedTime = 1.0f, System.Action<PawnData> onReach=null)
    {
        StateEventGather evt = new StateEventGather();
        evt.ReAnim = true;
        evt.m_vecPos = vecDest;
       
        evt.m_Speed = (Position.x - vecDest.x) / NeedTime;
        evt.m_reachCallback=onReach;
        m_stateMachine.HandleEvent(evt);
    }

    /// <summary>
    /// Unlike Pursue, this does not check CanMove before sending the event.
    /// </summary>
    public void Move(Vector3 vecDest, Action<PawnData> onReach = null)
    {
        StateEventMove evt = new StateEventMove();
        evt.ReAnim = true;
        evt.m_vecPos = vecDest;
        evt.m_reachCallback = onReach;
        m_stateMachine.HandleEvent(evt);
    }

    /// <summary>
    /// MP gain is refused while dead, while a buff or the current state blocks it, and for any
    /// WuJiang whose config ID is 400 or more. SetMP consults this only when Resume is 0.
    /// </summary>
    public bool CanGrowMP()
    {
        if (Dead)
            return false;
        if (m_BuffManager != null  && !m_BuffManager.CanUpgradeMp())
            return false;
        if (m_stateMachine != null && !m_stateMachine.CanGrowMP())
            return false;

        if (WuJiang.InfoConfig.ID >= 400)
            return false;
        

        return true;
    }

    public  bool Swaping
    {
        get{
            return (m_stateMachine != null)? (m_stateMachine.CurStateEnum==StateMachine.EState.SWAP):false;
        }
    }   

    /// <summary>
    /// Skips every check and always runs OnDeath, even for a pawn that is already dead.
    /// </summary>
    public  void  TryDeath()
    {       
         OnDeath();   
    }
    /// <summary>
    /// Clears HP, buffs and effects before setting Dead. Monsters are recorded by FightID and
    /// players by WuJiang ID, but only for IDs below 1000. The view object is told last.
    /// </summary>
    public  virtual void  OnDeath()
    {
        CurHP=0;

        m_BuffManager.ClearAll();
        RemovePawnAllEffects();

        Dead=true;

        if (pawnType == PlayerType.PT_Monster)
        {
            BattleManager.DeathMonsters.Add(FightID);
        }
        else if (pawnType == PlayerType.PT_Player)
        {
            if (WuJiang.ID < 1000)
                BattleManager.DeathPlayers.Add(WuJiang.ID);
        }

        if (OwnerPawn != null)
        {
            OwnerPawn.ShowBigSkillHighLight(false);
            OwnerPawn.OnDeath();
        }
    }

    /// <summary>
    /// Setting 1 makes this pawn the shared RealPlayPausePawn. Setting 0 leaves RealPlayPausePawn
    /// unchanged.
    /// </summary>
    public int ShowBigSkill
    {
        get { return m_ShowBigSkill; }
        set { m_ShowBigSkill = value;

        if (m_ShowBigSkill == 1)
        {
            RealPlayPausePawn = this;
        }
        
        } 
    }

    public static PawnData RealPlayPausePawn
    {
        get { return m_RealPlayPausePawn; }
        set
        {
            if (m_RealPlayPausePawn != value)
                m_RealPlayPausePawn = value;
        }
    }

    /// <summary>
    /// Needs the lists built in InitPublicPawnData. After they are cleared, a second call removes
    /// nothing.
    /// </summary>
    public  virtual void   RemovePawnAllEffects()
    {
		foreach(int nID in LaunchEffects)
		{
			EffectManager.Instance.RemoveLaunchEffect(nID);
		}
		foreach(int nID in ParEffects)
		{
			EffectManager.Instance.RemoveParticleEffect(nID);
		}
		foreach(int nID in ModelEffects)
		{
			EffectManager.Instance.RemoveModelEffect(nID);
		}
		
        LaunchEffects.Clear();
        ParEffects.Clear();
        ModelEffects.Clear();
    }

    /// <summary>
    /// The IDs are appended without a duplicate check.
    /// </summary>
    public  void  AddModelEffects(int nID)
    {
        ModelEffects.Add(nID);
    }
    public  void  AddParEffects(int nID)
    {
        ParEffects.Add(nID);
    }
    public  void  AddLaunchEffects(int nID)
    {
        LaunchEffects.Add(nID);
    }

    public  float GetMp()
    {
        return  _mp;
    }
    public  float GetMaxMp()
    {        
        return  _maxMp;
    }
	public ixtador.Skill  GetNextSkillForCast()
	{
		return _skillWaitforCast;
	}
	
	/// <summary>
	/// MP gained when this pawn releases a skill, by release type. An attack adds the attack
	/// coefficient; small and random skills add 0 but still recompute the pending skill and notify;
	/// a big skill adds 20; passive skills change nothing. All of these use Resume 0, so CanGrowMP
	/// can block them.
	/// </summary>
	public void SetMpByCastPawnSkill(PawnSkillConfig pawnSkill)
	{
		if (pawnSkill == null)
			return;

		switch (pawnSkill.ReleaseType)
		{
			case SkillReleaseType.SRT_Attack:
				SetMP(_xishuAttack, 0);
                CanSkillBeBreakByBigSkill = false;
				break;
			case SkillReleaseType.SRT_SmallSkill:
				SetMP(0, 0);
				break;
			case SkillReleaseType.SRT_Rand:
				SetMP(0, 0);
                CanSkillBeBreakByBigSkill = false;
				break;
            case SkillReleaseType.SRT_Passive:
                //nothing rule for this auto skill-
                break;  
			case SkillReleaseType.SRT_BigSkill:
				{
                    CanSkillBeBreakByBigSkill = false;
					SetMP(20f,0);
					break;
				}
		}
	}

	/// <summary>
	/// Pays for the cast. A pending small skill costs only the 500 threshold, so 730 MP leaves 230;
	/// a pending big skill, or none, empties MP. The pending skill is cleared directly instead of
	/// through SetMP, and the notification sends the default delta of 1.
	/// </summary>
	public void ResetSkillAndMp()
	{
		if (_skillWaitforCast == PawnSkill[1])
			_mp -= _smallSkillNeedMp;
		else
			_mp = 0;

		_skillWaitforCast = null;
        NotifyMp(0);
	}

    void NotifyMp(int Resume = 0, float DeltaMp = 1.0f)
    {
        EventManager.Notify(SCEvent.Pawn_Mp, this, Resume, DeltaMp);
    }

    /// <summary>
    /// Empties MP and the pending skill in every case, with the default notification arguments.
    /// </summary>
    public void ClearSkillAndMp()
    {
        _mp = 0;
        _skillWaitforCast = null;
        NotifyMp();
    }

    protected virtual float DamNumFactor
    {
        get { return m_DamNumFactor; }
    }

    /// <summary>
    /// Here `this` is the target. The result is a non-negative amount; DoRealDamage later gives it
    /// its sign. A missing attacker yields 1. The defense factor is looked up only for non-friends,
    /// and a zero factor or an active P/M immune buff yields 0, with the matching immunity event.
    /// Physical hits can crit; magic hits use MFactor and the skill value. Both are finally scaled
    /// by the defense factor and DamNumFactor and truncated to int.
    /// </summary>
    protected virtual int GetRealDamage(PawnSkillConfig SkillData, PawnData Attacker, int Level=1)
    {
        m_bCrit = false;
        if (Attacker == null || Attacker.RealPawnAttrib == null)
            return 1;
        SkillDamageType DamType = SkillData.SkillDamageType;
        float fDamage = 0;
        float fDefFactor = 1.0f;

        if (!Attacker.IsFriend(this))
        {
            fDefFactor = GameFormula.GetDamFactor(DamType, WuJiang.InfoConfig.DefType);
        }
        
        if (fDefFactor == 0.0f)
        {
			if(WuJiang.InfoConfig.DefType==SkillDefineType.SDeT_MImmune)
			{
            	EventManager.Notify(SCEvent.Damage_MIm, OwnerPawn);
			}
			else if(WuJiang.InfoConfig.DefType==SkillDefineType.SDeT_PImmune)
			{
            	EventManager.Notify(SCEvent.Damage_PIm, OwnerPawn);
			}
            return 0;
        }

        BuffInfo buff = m_BuffManager.GetPImmuneBuff();
        if (buff != null && buff.m_bActived){
            fDefFactor = GameFormula.GetDamFactor(DamType, SkillDefineType.SDeT_PImmune);
            EventManager.Notify(SCEvent.Damage_PIm, OwnerPawn);
            return 0;
        }
        
        buff = m_BuffManager.GetMImmuneBuff();
        if (buff != null && buff.m_bActived){
            fDefFactor = GameFormula.GetDamFactor(DamType, SkillDefineType.SDeT_MImmune);
            EventManager.Notify(SCEvent.Damage_MIm, OwnerPawn);
            return 0;
        }

        if (DamType == SkillDamageType.SDT_PAtt)
        {
            float fCurFactor = 1.0f;
            // Each physical hit takes one value from the shared BattleStage.FightSeed
            // (CheckSkillIsMiss takes another), so changing how many rolls are made shifts every
            // later roll in the fight. The roll is also appended to the BattleSystem.StrDamage
            // text.
            double dbRnd = BattleStage.FightSeed.NextDouble();
            string DamageStr = BattleSystem.StrDamage;
            BattleSystem.StrDamage = DamageStr + dbRnd.ToString() + " " + BattleTest.Timer + "\n";
            // The attacker crits when the roll is below its CritProp, so a CritProp of 0.25 crits
            // about one hit in four and uses CritNum as the factor.
            if (dbRnd < Attacker.RealPawnAttrib.CritProp)
            {
                fCurFactor = Attacker.RealPawnAttrib.CritNum;
                m_bCrit = true;
            }

			// Example: SkillDamage 50 and SkillDamageAdd 10 at Level 3 give 70. With PAtt 200 and
			// PMFactor_SD 1.5 the value becomes 300 + 70 = 370 before the target's PDef is
			// applied.
			int nNumValue=(int)(SkillData.SkillDamage + SkillData.SkillDamageAdd * (Level-1));
			int nNumAfterPMFactor = (int)(Attacker.RealPawnAttrib.PAtt*SkillData.PMFactor_SD + nNumValue);
			fDamage = GameFormula.GetPhysicsDamage(nNumAfterPMFactor,fCurFactor, RealPawnAttrib.PDef, m_bCrit);
        } 
        else
        {
			// A magic skill with neither base nor per-level damage deals nothing, which is typical
			// of buff-only skills.
			if(SkillData.SkillDamage == 0 && SkillData.SkillDamageAdd == 0)
			{
				fDamage = 0;
			}
			else
			{
				int nSkillFactorDam = (int)(SkillData.SkillDamage + SkillData.SkillDamageAdd*(Level-1));
				int nPMFactorNumValue= (int)(Attacker.RealPawnAttrib.MFactor*SkillData.PMFactor_SD);
				
	            if (nSkillFactorDam > 0)
	            {
					fDamage = GameFormula.GetMagicDamage(nPMFactorNumValue, nSkillFactorDam, 
		                RealPawnAttrib.MDef, SkillData.DamType == DamageType.DT_Damage);
	            }
	            else
	            {
					// A negative value is read as a percent of the attacker's MaxHP: -20 with
					// MaxHP 5000 gives 20 × 5000 / 100 = 1000.
					nSkillFactorDam = Math.Abs(nSkillFactorDam)*Attacker.RealPawnAttrib.MaxHP/100;
	                fDamage = GameFormula.GetMagicDamage(nPMFactorNumValue, nSkillFactorDam, 
		                RealPawnAttrib.MDef, SkillData.DamType == DamageType.DT_Damage);
		                
	            }			
			}
        }
        // Example: 1000 raw damage, defense factor 0.8 and a world-boss factor of 1.1 give 880.
        fDamage *= fDefFactor;
        fDamage *= DamNumFactor;
        return (int)fDamage;
    }

    /// <summary>
    /// Variant for the ZuHeJi attacker. There is no crit roll, so m_bCrit stays false, no level
    /// scaling, no attack or MFactor contribution, and no DamNumFactor. The enemy check uses the
    /// first member's SrcPawnData; with no members the defense factor stays 1.
    /// </summary>
    private int GetRealDamage(PawnSkillConfig SkillData, PawnDataZuHeJi Attacker)
    {
        m_bCrit = false;
        SkillDamageType DamType = SkillData.SkillDamageType;
        float fDamage = 0;
        float fDefFactor = 1.0f;
		if (Attacker == null)
		{
			return 1;
		}
        if (Attacker.ZuHeJiPawns != null && Attacker.ZuHeJiPawns.Count>0
			 && !Attacker.ZuHeJiPawns[0].SrcPawnData.IsFriend(this))
        {
            fDefFactor = GameFormula.GetDamFactor(DamType, WuJiang.InfoConfig.DefType);
        }

        if (fDefFactor == 0.0f)
        {
            if (WuJiang.InfoConfig.DefType == SkillDefineType.SDeT_MImmune)
            {
                EventManager.Notify(SCEvent.Damage_MIm, OwnerPawn);
            }
            else if (WuJiang.InfoConfig.DefType == SkillDefineType.SDeT_PImmune)
            {
                EventManager.Notify(SCEvent.Damage_PIm, OwnerPawn);
            }
            return 0;
        }

        BuffInfo buff = m_BuffManager.GetPImmuneBuff();
        if (buff != null && buff.m_bActived)
        {
            fDefFactor = GameFormula.GetDamFactor(DamType, SkillDefineType.SDeT_PImmune);
            EventManager.Notify(SCEvent.Damage_PIm, OwnerPawn);
            return 0;
        }

        buff = m_BuffManager.GetMImmuneBuff();
        if (buff != null && buff.m_bActived)
        {
            fDefFactor = GameFormula.GetDamFactor(DamType, SkillDefineType.SDeT_MImmune);
            EventManager.Notify(SCEvent.Damage_MIm, OwnerPawn);
            return 0;
        }

        if (DamType == SkillDamageType.SDT_PAtt)
        {
            float fCurFactor = 1.0f;
            int belongHP = Attacker.GetZuHeJiBaseHP();
            int nNumValue = (int)(SkillData.SkillDamage + SkillData.SkillDamageAdd);
            // A negative value means a percent of the ZuHeJi base HP plus SkillDamageFactor: -30
            // with base HP 4000 and factor 100 gives 30 × 4000 / 100 + 100 = 1300.
            if (nNumValue < 0)
                nNumValue = (Math.Abs(nNumValue) * Attacker.GetZuHeJiBaseHP() / 100) +
                    Attacker.SkillDamageFactor;
            fDamage = GameFormula.GetPhysicsDamage(nNumValue, fCurFactor, RealPawnAttrib.PDef, m_bCrit);
        }
        else
        {
            if (SkillData.SkillDamage == 0 && SkillData.SkillDamageAdd == 0)
            {
                fDamage = 0;
            }
            else
            {
                int nNumValue = (int)(SkillData.SkillDamage + SkillData.SkillDamageAdd);
                if (nNumValue < 0)
                    nNumValue = (Math.Abs(nNumValue) * Attacker.GetZuHeJiBaseHP() / 100) +
                        Attacker.SkillDamageFactor;
                fDamage = GameFormula.GetMagicDamage(0, nNumValue,
                    RealPawnAttrib.MDef, SkillData.DamType == DamageType.DT_Damage);
            }
        }
        fDamage *= fDefFactor;
        return (int)fDamage;
    }

    /// <summary>
    /// Does nothing when CanMove is false. Otherwise the state machine chases purseActor until it
    /// is within fDist and then calls reachCallback.
    /// </summary>
    public  void Pursue(PawnData purseActor, float fDist, StateEventPursue.OnReach reachCallback)
    {
        if (!CanMove()) return;
        StateEventPursue evt = new StateEventPursue();
        evt.ReAnim = true;
        evt.m_purseActor = purseActor;
        evt.m_fDist = fDist;
        evt.m_reachCallback = reachCallback;
        m_stateMachine.HandleEvent(evt);
    }

    /// <summary>
    /// Called before any damage is worked out, so the skill's buff lands even when the hit later
    /// deals 0 or is a magic-type skill.
    /// </summary>
    void CheckReleaseSkillBuff(PawnSkillConfig skillData, PawnData attacker)
    {
        if (BuffType.None == skillData.BuffType)
            return;
        if (m_BuffManager == null)
            return;
        m_BuffManager.ActiveBuff(skillData, attacker);
    }

    /// <summary>
    /// The list overload always uses level 1 as the default skill level.
    /// </summary>
    public void InitPawnDataSkill(PawnInfoConfig monsterData, bool bOwn, List<Skill> Skills)
    {
        if (Skills != null)
            InitPawnDataSkill(monsterData, bOwn, Skills.ToArray(), 1);
        else
            InitPawnDataSkill(monsterData, bOwn, null, 1);
    }

    /// <summary>
    /// Fixed slot layout: 0 = Skill2, 1 = Skill1 (the small skill for SetMP), 2 = BigSkill, 3 =
    /// Skill3. A zero ID leaves its slot null. When bOwn is set and Skills is given, that array is
    /// adopted as it is instead.
    /// </summary>
    public void InitPawnDataSkill(PawnInfoConfig monsterData, bool bOwn = false, Skill[] Skills = null, int UseLevel=1)
    {
        if (bOwn && Skills != null)
        {
            PawnSkill = Skills; 
            return;
        }

        PawnSkill = new Skill[4];

        if (monsterData.Skill2 != 0)
        {
            this.PawnSkill[0] = new Skill { ID = monsterData.Skill2, Level = UseLevel, LevelupPreTime = System.DateTime.MinValue.Ticks };
        }
        if (monsterData.Skill1 != 0)
        {
            this.PawnSkill[1] =  new Skill { ID = monsterData.Skill1, Level = UseLevel, LevelupPreTime = System.DateTime.MinValue.Ticks };
        }
        if (monsterData.BigSkill != 0)
        {
            this.PawnSkill[2] = new Skill { ID = monsterData.BigSkill, Level = UseLevel, LevelupPreTime = System.DateTime.MinValue.Ticks };
        }
        if (monsterData.Skill3 != 0)
        {
            this.PawnSkill[3] = new Skill { ID = monsterData.Skill3, Level = UseLevel, LevelupPreTime = System.DateTime.MinValue.Ticks };
        }
        // An entry whose ID matches a configured slot copies its Level and LevelupPreTime over the
        // default. The else-if chain updates only the first slot that matches.
        if (Skills != null)
        {// refresh the skill level
            foreach (Skill item in Skills)
            {
                if (item == null) continue;
                if (item.ID == monsterData.Skill2)
                {
                    PawnSkill[0].Level = item.Level;
                    PawnSkill[0].LevelupPreTime = item.LevelupPreTime;
                }
                else if (item.ID == monsterData.Skill1)
                {
                    PawnSkill[1].Level = item.Level;
                    PawnSkill[1].LevelupPreTime = item.LevelupPreTime;
                }
                else if (item.ID == monsterData.BigSkill)
                {
                    PawnSkill[2].Level = item.Level;
                    PawnSkill[2].LevelupPreTime = item.LevelupPreTime;
                }
                else if (item.ID == monsterData.Skill3)
                {
                    PawnSkill[3].Level = item.Level;
                    PawnSkill[3].LevelupPreTime = item.LevelupPreTime;
                }
            }
        }
    }

    /// <summary>
    /// Order for ordinary attackers: buff first, then damage. Magic-type skills stop after the
    /// buff. Damage is skipped once this side has already won or lost. The skill level comes from
    /// SkillManager. Then come the world-boss bonus, DoRealDamage, lifesteal for the attacker, hit
    /// effects, the hit reaction and camera shake.
    /// </summary>
    public virtual void OnDamage(PawnData attacker, PawnSkillConfig skillData,int Level=1)
    {
        if(!BattleStage.Battle)
            return;

        if(Dead || skillData==null){
            return;
        }	

        CheckReleaseSkillBuff(skillData, attacker);

        if(skillData.SkillDamageType == SkillDamageType.SDT_MAtt)
        {
            return;
        }  
     
        if (((pawnType == PlayerType.PT_Player) && BattleStage.AllMonsterDead )||
                 ((pawnType == PlayerType.PT_Monster) && BattleStage.AllPlayerDead) )
        {
            return;
        }

        int nDamage = GetRealDamage(skillData, attacker, SkillManager.GetPawnSkillDataBySkillID(attacker, skillData.ID));
        // A zero result returns early only when a view object exists; without one, processing
        // continues into DoRealDamage.
        if (OwnerPawn != null && nDamage == 0)
        {
            return;
        }

		// 军师对战斗技能影响
		nDamage = SkillManager.CalcJunshijiDamage(this, attacker, skillData, nDamage);
		
        if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            // TotalDamageAdd is a percent: a value of 50 multiplies the damage by 1.5.
            nDamage = (int)(nDamage * (1f + WorldBossManager.TotalDamageAdd / 100f));
        }

        // Only physical skills can miss.
        nDamage = DoRealDamage(nDamage, attacker, skillData.SkillDamageType == SkillDamageType.SDT_PAtt);

        if (nDamage == 0)
            return;

        // A negative value means this pawn lost HP, so the attacker may heal from it.
        if(nDamage < 0){
            attacker.DoHpStolen(nDamage, this, skillData);
        }

        if (OwnerPawn != null && !string.IsNullOrEmpty(skillData.HitEffect))
        {
            OwnerPawn.PlayerHitEffect(skillData,OwnerPawn);

            if (nDamage < 0)
                OwnerPawn.PlayHitShaderColor();
        }

        CheckCanBeAttack(nDamage, skillData.AttMove);

        // shake camera
        if (skillData.CamEffect != 0 && !BattleTest.Compute)
            CameraShake.Shake(skillData.CamEffect, false);

    }

    /// <summary>
    /// Heals and zero are ignored. A single loss above the DamageDaduanOfBloodPercent share of
    /// MaxHP reacts at once. Smaller losses pile up in m_fDamNum, react when the total passes the
    /// share, and then give up one share. With MaxHP 1000 and a share of 0.1, two hits of 60 react
    /// on the second, leaving 20.
    /// </summary>
    void CheckCanBeAttack(int nDamage, float AttMove = 0f)
    {
		if(Dead)
			return;
		
		if (nDamage >= 0)
            return;
        
        if ((-nDamage) / (float)RealPawnAttrib.MaxHP <= BattleSystem.DamageDaduanOfBloodPercent)
        {
            m_fDamNum -= (nDamage);
            if ((m_fDamNum / RealPawnAttrib.MaxHP) > BattleSystem.DamageDaduanOfBloodPercent)
            {
                DoHitBeAttack(nDamage, AttMove);
                m_fDamNum -= RealPawnAttrib.MaxHP * BattleSystem.DamageDaduanOfBloodPercent;
            }
        }
        else
        {
            DoHitBeAttack(nDamage, AttMove);
        }
    }

    /// <summary>
    /// Clears any big-skill highlight and pending display, then sends a BeAttack event carrying
    /// AttMove as the knock-back distance.
    /// </summary>
    public  void DoHitBeAttack(int nDamage, float AttMove = 0f)
    {
        //双方都曾说Boss不需要受击
        if (pawnType == PlayerType.PT_Monster &&
            (monsterType == MonsterSubType.PT_SmallBoss || monsterType == MonsterSubType.PT_WorldBoss))
        {
            return;
        }


        if (OwnerPawn != null)
            OwnerPawn.EndBigSkillHighLight();
        ShowBigSkill = 0;
        StateEventBeAttack evt = new StateEventBeAttack();
        evt.m_fHittedMove = AttMove;

        m_stateMachine.HandleEvent(evt);
    }
    
    //总和技能
    public  virtual void OnDamage(PawnDataZuHeJi attacker, PawnSkillConfig skillData)
    {
        if(!BattleStage.Battle)
            return;
        
        if(Dead || skillData == null || skillData.SkillDamageType == SkillDamageType.SDT_MAtt){
            return;
        }	

        if (((pawnType == PlayerType.PT_Player) && BattleStage.AllMonsterDead )||
                 ((pawnType == PlayerType.PT_Monster) && BattleStage.AllPlayerDead) )
        {
            return;
        }


        CheckReleaseSkillBuff(skillData, attacker);

        int nDamage = GetRealDamage(skillData, attacker);
        // 军师对战斗技能影响
        nDamage = SkillManager.CalcJunshijiDamage(this, attacker, skillData, nDamage);
        if (OwnerPawn != null && nDamage == 0)
        {
            OwnerPawn.NotifyDamage(nDamage, m_bCrit, WuJiang.InfoConfig.DefType);
            return;
        }
        if (PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss)
        {
            nDamage = (int)(nDamage * (1f + WorldBossManager.TotalDamageAdd / 100f));
        }

        nDamage = DoRealDamage(nDamage, attacker);

        if (OwnerPawn != null && nDamage < 0)
        {
            OwnerPawn.PlayerHitEffect(skillData, OwnerPawn);
            OwnerPawn.PlayHitShaderColor();
        }

        CheckCanBeAttack(nDamage,skillData.AttMove);

    }

    void CheckReleaseSkillBuff(PawnSkillConfig skillData, PawnDataZuHeJi attacker)
    {
        if (BuffType.None == skillData.BuffType)
            return;
        if (m_BuffManager == null)
            return;
        m_BuffManager.ActiveBuff(skillData, attacker);
    }

    /// <summary>
    /// Runs at the end of each DoRealDamage and forces the DEAD state whenever Dead is set, even if
    /// that state is already current.
    /// </summary>
    public void CheckPawnDeadAfterDamage()
    {

        if(Dead)
        {
            m_stateMachine.ChangeState(StateMachine.EState.DEAD, null);
        }
    }

    public  void  OnMissAttack()
    {
		
    }

    /// <summary>
    /// Same type counts as friendly and player against monster does not. Any other pairing counts
    /// as friendly, so such damage becomes healing in DoRealDamage.
    /// </summary>
    public bool IsFriend(PawnData attacker)
    {
        if (attacker.pawnType == pawnType)
            return true;
        if (attacker.pawnType == PlayerType.PT_Monster && pawnType == PlayerType.PT_Player)
            return false;
        if (attacker.pawnType == PlayerType.PT_Player && pawnType == PlayerType.PT_Monster)
            return false;

        return true;        
    }

    /// <summary>
    /// Decided by the first member's SrcPawnData type. A null member list counts as hostile.
    /// </summary>
    public bool IsFriend(PawnDataZuHeJi attacker)
    {
        if (attacker.ZuHeJiPawns == null)
            return false;
        if (attacker.ZuHeJiPawns[0].SrcPawnData.pawnType == pawnType)
            return true;
        return false;
    }

    /// <summary>
    /// Takes a positive amount and signs it: positive (healing) from friends, negative from
    /// enemies. Values that are already negative pass through as they are. An active offset buff
    /// may soak a loss, and a full soak returns 0 before HP changes. Losses are recorded in the
    /// battle stats, then HP is updated, followed by the death handling or the clamping and MP
    /// gain. The signed result is returned.
    /// </summary>
    public int DoRealDamage(int nDamage, PawnData attacker, bool CheckMiss=false)
    {
        if (nDamage > 0)
        {
            if (nDamage < 1)
                nDamage = 1;
            nDamage *= (IsFriend(attacker) ? 1 : -1);
        }

        // The offset buff is consulted only for HP losses, never for heals.
        BuffInfo buff = m_BuffManager.GetOffsetDamBuff();
        if (buff != null && buff.m_bActived && nDamage < 0)
        {
            nDamage = buff.CheckOffsetDamage(nDamage);
            if (nDamage == 0) return nDamage;
        }

        if (nDamage < 0) // negative
        {
            if (CheckMiss && CheckSkillIsMiss(attacker)) return 0;

            if (attacker.pawnType == PlayerType.PT_Player)
                BattleSystem.AddPawnDamage(attacker.WuJiang, WuJiang, -nDamage);
            if (pawnType == PlayerType.PT_Monster)
                BattleSystem.AddMonsterLoseHP(FightID, -nDamage);
        }

        CurHP += nDamage; //Recalc


        // Death branch: run OnDeath, raise Pawn_Dead, refresh slot attributes for a fallen player,
        // show the final number and give the killer MP.
        if(CurHP<=0)
        {
            OnDeath();

            EventManager.Notify(SCEvent.Pawn_Dead, this, attacker);
            if (PawnManager.MainPlayer.m_FightType == EFightType.Biandui)
            {
            }
			else if (pawnType == PlayerType.PT_Player)
            {
                if (OwnerPawn != null)
                    SlotAttribManager.RefreshFightPlayersAttribDeath(BattleManager.ListPlayer, OwnerPawn.PawnInfo.ID);
            }
            else if (PawnManager.MainPlayer.m_FightType == EFightType.Biandui &&
                     pawnType == PlayerType.PT_Monster)
            {
                if (OwnerPawn != null)
                    SlotAttribManager.RefreshFightPlayersAttribDeath(BattleManager.ListMonster, OwnerPawn.PawnInfo.ID);
            }

            if (OwnerPawn != null)
                OwnerPawn.NotifyDamage(nDamage, m_bCrit, SkillDefineType.SDeT_None);

            // Resume 2 skips the killer's CanGrowMP check, and the notification reports the raw
            // gain.
            attacker.SetMP(_xishuKill,2);
        }
        else
        {
            // Healing is capped at MaxHP.
            if (CurHP > RealPawnAttrib.MaxHP)
                CurHP = RealPawnAttrib.MaxHP;

            if (nDamage < 0)
                SetMP(-nDamage * _xishuBeattack / RealPawnAttrib.MaxHP+_xishuBeattack1,0);

            if (OwnerPawn != null && nDamage!=0)
                OwnerPawn.NotifyDamage(nDamage, m_bCrit, SkillDefineType.SDeT_None);
        }
        CheckPawnDeadAfterDamage();
        return nDamage;
    }

    /// <summary>
    /// Runs on the attacker, with nDamage being the target's negative HP change. Physical skills
    /// heal by GetHitStolen plus the skill's percent; other types heal only by that percent and
    /// stop at 0. Losing 400 with a 25 percent skill gives a heal of 100, capped at MaxHP.
    /// </summary>
    void DoHpStolen(int nDamage, PawnData target, PawnSkillConfig skill)
    {
        float v = 1; // no skill, PAtt vs Def
        if(skill.SkillDamageType == SkillDamageType.SDT_PAtt)
        {
            v=GameFormula.GetHitStolen(RealPawnAttrib, target.RealPawnAttrib);
            v += skill.SkillHPStolenPerc*0.01f;
        }
        else
        {
            if (skill.SkillHPStolenPerc == 0) return;
            v = skill.SkillHPStolenPerc * 0.01f;
        }

        int finalHeal = (int)(v*-nDamage);
        CurHP = Math.Min((long)RealPawnAttrib.MaxHP, finalHeal + CurHP);

        if (OwnerPawn != null && finalHeal > 0)
            OwnerPawn.NotifyDamage(finalHeal, false, SkillDefineType.SDeT_None);
    }

    /// <summary>
    /// A miss happens when the roll is above the value from GetHitMissProp, so a value of 0.9 lets
    /// rolls above 0.9 miss, about one hit in ten.
    /// </summary>
    bool CheckSkillIsMiss(PawnData att)
    {
        bool bIsMiss = false;
        float fMissProp = GameFormula.GetHitMissProp(att.RealPawnAttrib, RealPawnAttrib);
        double dbRate = BattleStage.FightSeed.NextDouble();
        bIsMiss = fMissProp < dbRate;
        if (OwnerPawn != null)
        {
            if (bIsMiss)
                OwnerPawn.NotifyMissDamage();
        }
        return bIsMiss;
    }
    public void SetPawnSkill(Skill[] pawnSkill)
    {
        PawnSkill = pawnSkill;
    }

	/// <summary>
	/// Central MP change. The amount is scaled by MpFactor. With Resume 0, gains are dropped while
	/// CanGrowMP is false, but losses always apply; Resume 1 and 2 skip that check. The result is
	/// capped at _maxMp, and the pending skill is then chosen from the thresholds. Example: 900 +
	/// 300 with a cap of 1000 gives 1000, queues slot 2 and reports a delta of 100.
	/// </summary>
	public  void  SetMP(float mp, int Resume=0)
	{
		float lastMp = _mp;

		mp *= MpFactor;
		
		if (Resume == 0 && !CanGrowMP() && mp >= 0)
			return;
		
		_mp += mp;
		if (_mp > _maxMp)
			_mp = _maxMp;

        
		if (_mp >= _bigSkillNeedMp)
		{
            // The switch sound plays only outside compute mode, when the pending skill changes and
            // this one amount alone is at least the full cap.
            if (_skillWaitforCast != PawnSkill[2] && !BattleTest.Compute && (lastMp < _maxMp) && (mp >= _maxMp))
            {
                UIMusicManager.PlaySound(UIMusicManager.SoundSwitchMan);
            }
			_skillWaitforCast = PawnSkill[2];
		}
		else if (_mp >= _smallSkillNeedMp)
		{	
			if (_skillWaitforCast != PawnSkill[1] && !BattleTest.Compute && (lastMp < _maxMp) && (mp >= _maxMp))
			{
			    UIMusicManager.PlaySound(UIMusicManager.SoundSwitchMan);
			}
			_skillWaitforCast = PawnSkill[1];
		}
		else
		{
			_skillWaitforCast = null;
		}
		
		// Resume 2 reports the scaled amount requested; every other value reports the change
		// actually applied after the cap.
		if(Resume != 2)
		{
			NotifyMp(Resume, _mp - lastMp);
		}
		else
		{
			NotifyMp(Resume, mp);
		}
	}

    /// <summary>
    /// Acts only in auto-fight once the real battle has started. A big skill is always tried. A
    /// small skill is tried when MP is full or HP has fallen below the configured fraction: with
    /// CurHP 300 of 1000 the integer percent is 30, below a setting of 0.4 (40).
    /// </summary>
    void  CheckAutoSkill(bool bBigSkill)
    {
        if (BattleStage.AutoFight && BattleStage.RealBattleStart)
        {
            if (bBigSkill)
            {
                CheckAndUseCurrentSkill(SkillManager.____BigSkill);
                return;
            }
            else
            {
                if (_mp >= _maxMp || (CurHP*100 / RealPawnAttrib.MaxHP) < (AutoSkillHpPercent*100))
                {                    
                    CheckAndUseCurrentSkill(SkillManager.____AutoSkill);
                }
            }
        }   
    }

    /// <summary>
    /// Gives up if the UI cannot show a big skill, if nothing is pending or CanSkill fails, if the
    /// pawn matching GameLogicHelpLuanruPawnID asks for anything other than a big skill, or if a
    /// small auto cast is disallowed. A code of 0 is resolved from whichever slot is pending.
    /// </summary>
    public void   CheckAndUseCurrentSkill(int BigSkill= SkillManager.____AutoSkill)
    {
        if (!ShowBigSkillLogic.SUICanShowBigSkill())
            return;
        if (BattleStage.AutoFight)//自动播放的时候检查此时是否处于合击状态，如果是，则不进行技能检查
        {
            if (PawnDataZuHeJi.PlayerIns.CheckCanRelease() || PawnDataZuHeJi.EnemyIns.CheckCanRelease())
                return;
        }
        if (!CanSkill() || _skillWaitforCast == null)
        {
            return;
        }
        if (GameLogic.GameLogicHelpLuanruPawnID > 0)
        {
            if (OwnerPawn.PawnInfo.ID == GameLogic.GameLogicHelpLuanruPawnID)
            {
                if (BigSkill != SkillManager.____BigSkill)
                    return;
            }
        }
        if (BigSkill == SkillManager.____AutoSkill)
        {
            if (!CanSmallKill)
                return;
        }

        ixtador.PawnSkillConfig skillData = _skillWaitforCast.PawnSkillConfig;     

        // The state machine picks the target first. With no target, nothing is spent and nothing
        // is cast.
        m_stateMachine.CheckSkillHitTarget(skillData);
        if (m_stateMachine.HitTarget == null)
        {
            return;
        }
        if (BigSkill == 0)
        {
            if (skillData == PawnSkill[2].PawnSkillConfig)
                BigSkill = SkillManager.____BigSkill;
            else if (skillData == PawnSkill[1].PawnSkillConfig)
                BigSkill = SkillManager.____AutoSkill;
        }
        // MP is paid before UseSkill runs.
        ResetSkillAndMp();

        UseSkill(skillData, m_stateMachine.HitTarget,BigSkill);
    }

    /// <summary>
    /// A dead pawn keeps updating only while its state machine is in DEAD. The auto-skill check
    /// runs after the state machine and buffs have advanced, with the big threshold tested first.
    /// </summary>
    public virtual void OnUpdate(float fTime, float RTime=0)
    {
        if (Dead && m_stateMachine.CurStateEnum != StateMachine.EState.DEAD)
            return;

        m_stateMachine.OnUpdate(fTime,RTime);
        m_BuffManager.OnUpdate(fTime);
        
        if (_mp >= _bigSkillNeedMp)
               CheckAutoSkill(true);   
        else if (_mp >= _smallSkillNeedMp)
            CheckAutoSkill(false);
    }

    public void Attack(PawnData monster)
    {
        if(m_stateMachine != null){
            m_stateMachine.Attack(monster);
        }
    }

    /// <summary>
    /// Regenerates HPReSpeed, capped at MaxHP, and shows only the HP actually gained: 980 of 1000
    /// with a regen of 50 shows 20.
    /// </summary>
    public  void OnReusemeHP()
    {
        long RealHP = CurHP;
        CurHP = Math.Min((long)(CurHP + RealPawnAttrib.HPReSpeed), (long)RealPawnAttrib.MaxHP);
        RealHP = CurHP - RealHP;
        if (RealHP > 0 && OwnerPawn != null)
        {
            OwnerPawn.NotifyDamage((int)RealHP, false, SkillDefineType.SDeT_None);
        }
    }

    /// <summary>
    /// Resume 1 lets regeneration add MP even while CanGrowMP is false.
    /// </summary>
    public void OnReusemeMP()
    {
        SetMP(RealPawnAttrib.MPReSpeed, 1);
    }

    /// <summary>
    /// Both pawns need a battle slot; swapping is allowed only within the same column and while
    /// neither a buff nor the being-hit or swap state blocks it.
    /// </summary>
    public  bool CanSwap(PawnData pawnData)
    {
        if (!m_BuffManager.CanSwap())
        {
            return false;
        }
        if (m_stateMachine.CurStateEnum == StateMachine.EState.BEATTACK || m_stateMachine.CurStateEnum == StateMachine.EState.SWAP)
        {
            return false;
        }
        if( pawnData.BTSlot.ColIndex != BTSlot.ColIndex )
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Recomputed on every read from the main type. With a Str main type, Int 100 and Str 200 give
    /// 500. Other main types return the last cached value, which starts at 0.
    /// </summary>
    public float SkillDamageNum
    {
        get
        {
            if (WuJiang.InfoConfig.MainType == PawnMainType.PMT_Str)
            {
                skillDamageNum = RealPawnAttrib.Int * 3 + RealPawnAttrib.Str;
            }
            else if (WuJiang.InfoConfig.MainType == PawnMainType.PMT_Dex)
            {
                skillDamageNum = RealPawnAttrib.Int * 3.1f + RealPawnAttrib.Dex;
            }
            else if (WuJiang.InfoConfig.MainType == PawnMainType.PMT_Int)
            {
                skillDamageNum = RealPawnAttrib.Int * 4;
            }
            return skillDamageNum;
        }
    }

	
	/// <summary>
	/// Buff damage never runs outside battle and never misses, and m_bCrit is reset so the number
	/// is not shown as a crit.
	/// </summary>
	public  void  DoRealBuffDamage(int nDamage, PawnData Attacker)
	{		
        if (!BattleStage.Battle)
            return;
        m_bCrit = false;
		DoRealDamage(nDamage, Attacker);
	}
    public  void DoRealBuffDamage(int nDamage, PawnDataZuHeJi Attacker)
    {
        if (!BattleStage.Battle)
            return;
        m_bCrit = false;
        DoRealDamage(nDamage,Attacker);
    }
    /// <summary>
    /// ZuHeJi variant of damage resolution. Compared with the other overload, there is no offset
    /// buff, no miss check, no Pawn_Dead event and no slot refresh. Losses are credited to the
    /// first member's WuJiang with the extra flag, and the killer gets MP through its own
    /// single-argument SetMP.
    /// </summary>
    private int DoRealDamage(int nDamage, PawnDataZuHeJi Attacker)
    {
        if (nDamage > 0)
        {
            if (nDamage < 1)
                nDamage = 1;
            nDamage *= (IsFriend(Attacker) ? 1 : -1);
        }

        CurHP += nDamage; //Recalc
        if (nDamage < 0 && Attacker.ZuHeJiPawns!=null && Attacker.ZuHeJiPawns.Count > 0)
        {
            if (Attacker.ZuHeJiPawns[0].SrcPawnData.pawnType == PlayerType.PT_Player)
                BattleSystem.AddPawnDamage(Attacker.ZuHeJiPawns[0].SrcPawnData.WuJiang, WuJiang, -nDamage,true);
            if (pawnType == PlayerType.PT_Monster)
                BattleSystem.AddMonsterLoseHP(FightID, -nDamage);
        }
        if (CurHP <= 0)
        {
            OnDeath();

            if (OwnerPawn != null)
                OwnerPawn.NotifyDamage(nDamage, m_bCrit, SkillDefineType.SDeT_None);

            Attacker.SetMP(_xishuKill);
        }
        else
        {
            if (CurHP > RealPawnAttrib.MaxHP)
                    CurHP = RealPawnAttrib.MaxHP;

            if (nDamage < 0)
                SetMP(-nDamage * _xishuBeattack / RealPawnAttrib.MaxHP + _xishuBeattack1,0);

            if (OwnerPawn != null && nDamage != 0)
                OwnerPawn.NotifyDamage(nDamage, m_bCrit, SkillDefineType.SDeT_None);
        }
        CheckPawnDeadAfterDamage();
        return nDamage;
    }

    /// <summary>
    /// Checks Attack, BigSkill, Skill1 and Skill2 in that order; Skill3 and unknown skills get 3
    /// seconds.
    /// </summary>
    public float GetSkillPlayTime(PawnSkillConfig skill)
    {
        if (WuJiang.InfoConfig.Attack == skill.ID) return WuJiang.InfoConfig.AttackTime;
        if (WuJiang.InfoConfig.BigSkill == skill.ID) return WuJiang.InfoConfig.BigSkillTime;
        if (WuJiang.InfoConfig.Skill1 == skill.ID) return WuJiang.InfoConfig.Skill1Time;
        if (WuJiang.InfoConfig.Skill2 == skill.ID) return WuJiang.InfoConfig.Skill2Time;
        return 3;
    }


    //看看是不是给自己三个兄弟占坑了... 
    public void  CheckPawnOverlap()
    {
        // Only pawns on road 0 look at rows 1 and 2 of the same column in the player slot grid.
        if( m_BTSlot.RoadIndex == 0){
            PawnData PreTarget = FightSceneManager.m_playerSlots[m_BTSlot.ColIndex, 1].PawnData;
            if(PreTarget!=null){
                CheckPawnXOverlap(PreTarget);
            }

            PawnData NextTarget= FightSceneManager.m_playerSlots[m_BTSlot.ColIndex, 2].PawnData;
            if(NextTarget!=null){
                CheckPawnXOverlap(NextTarget);
            }
        }
    }

    protected void   CheckPawnXOverlap(PawnData Target)
    {
        float TPosX,DPosX;
        
            TPosX= Target.Position.x;
        
        DPosX = 0.5f;
          
            if (Mathf.Abs(Position.x - TPosX) < (DPosX * 2))
            {
                return;
            }
    }

    /// <summary>
    /// After the flag changes, the current state, if any, has PawnEnter(false) called on it.
    /// </summary>
    public void SetModelAttached(bool bAttached)
    {
        bModelAttached = bAttached;
        if ( m_stateMachine.CurState!=null){
            m_stateMachine.CurState.PawnEnter(false);
        }
    }

	/// <summary>
	/// Used while gathering toward a slot that lies at lower x. Each reading stores itself plus
	/// 0.1, so the move ends once the pawn is within 0.2, has passed the slot, or reads at least
	/// 0.1 farther than the reading before. From MaxValue: 5 stores 5.1, 4 stores 4.1, 0.15 snaps
	/// to the slot and enters WAITING.
	/// </summary>
	public  bool CheckReachSlot()
	{
		float fNowDistance=Position.x-BTSlot.Position.x;
		if(fNowDistance<m_DistancePlayerGather&&fNowDistance>0.2f){
			m_DistancePlayerGather=fNowDistance+0.1f;
			return false;
		}else{
	        Position = BTSlot.Position;
	        ReachSlot = true;
	        m_stateMachine.ChangeState(StateMachine.EState.WAITING, null);
	        return true;
		}
    }

    /// <summary>
    /// Resets the distance tracker, then gathers to a point fDistance along BattleManager.PlayerDir
    /// from the slot, 10 units by default.
    /// </summary>
    public void StartGatherMove(float NeedTime, float fDistance = 10f)
    {
        m_DistancePlayerGather = float.MaxValue;
        Gather(BTSlot.Position + BattleManager.PlayerDir * fDistance, NeedTime);
        ReachSlot = false;
    }

    public void CheckPawnStartSkill()
    {
        m_stateMachine.CheckPawnStartSkill();
    }

    //Add in --2014.12.5 for yuan zheng
    public void  InitYuanZhengHPMP(GuoguanZhanjiangWujiang config)
    {
        // Without a config the pawn starts at full HP and empty MP. Either way _mp is written
        // directly, bypassing SetMP, so the pending skill, the MP cap and the notification are not
        // updated.
        if (config == null)
        {
            CurHP = RealPawnAttrib.MaxHP;
            _mp = 0;
        }
        else
        {
            CurHP = config.HP;
            _mp = config.MP;        
        }
    }

	/// <summary>
	/// Like InitYuanZhengHPMP, this writes HP and MP directly without clamping or notifying.
	/// </summary>
	public void  InitHPMP(int hp,int mp=0)
	{
	    CurHP = hp;
	    _mp = mp;
	}

    /// <summary>
    /// Percentage bonuses are applied first, then flat ones. Because the percentages use
    /// BaseAttrib, the flat additions do not enlarge them.
    /// </summary>
    internal void RefreshLadderPawnAttribute()
    {
        Dictionary<EffectType, float>.Enumerator enumerator1 = PaTaManager.DictLadderAddPerc.GetEnumerator();
        while (enumerator1.MoveNext())
        {
            var p = enumerator1.Current;
            AddLadderPawnAttributePerc(p.Key, p.Value);
        }

        Dictionary<EffectType, float>.Enumerator enumerator2 = PaTaManager.DictLadderAddNum.GetEnumerator();
        while (enumerator2.MoveNext())
        {
            var n = enumerator2.Current;
            AddLadderPawnAttributeNum(n.Key, n.Value);
        }
    }

    /// <summary>
    /// Flat bonuses are truncated to int for every field, so 12.7 adds 12. ET_HP also refills HP to
    /// the new maximum, and ET_MP goes through SetMP with Resume 0, so CanGrowMP can block it.
    /// </summary>
    void AddLadderPawnAttributeNum(EffectType effectType, float value)
    {
        switch (effectType)
        {
            case EffectType.ET_Str:
                RealPawnAttrib.Str += (int) value;
                break;
            case EffectType.ET_Dex:
                RealPawnAttrib.Dex += (int) value;
                break;
            case EffectType.ET_Int:
                RealPawnAttrib.Int += (int) value;
                break;
            case EffectType.ET_HP:
                RealPawnAttrib.MaxHP += (int)value;
                CurHP = RealPawnAttrib.MaxHP;
                break;
            case EffectType.ET_MP:
                SetMP(value);
                break;
            case EffectType.ET_PAtt:
                RealPawnAttrib.PAtt += (int) value;
                break;
            case EffectType.ET_PDef:
                RealPawnAttrib.PDef += (int) value;
                break;
            case EffectType.ET_MFact:
                RealPawnAttrib.MFactor += (int) value;
                break;
            case EffectType.ET_HPResume:
                RealPawnAttrib.HPReSpeed += (int) value;
                break;
            case EffectType.ET_MPResume:
                RealPawnAttrib.MPReSpeed += (int) value;
                break;
            case EffectType.ET_CritNum:
                RealPawnAttrib.CritNum += (int) value;
                break;
            case EffectType.ET_MoveSpeed:
                RealPawnAttrib.MoveSpeed += (int) value;
                break;
        }
    }

    /// <summary>
    /// p is a fraction of the base value: 0.1 with a base Str of 200 adds 20. CritNum and MoveSpeed
    /// keep the fraction, the other fields are truncated, and MP has no percentage case.
    /// </summary>
    void AddLadderPawnAttributePerc(EffectType effectType, float p)
    {
        switch (effectType)
        {
            case EffectType.ET_Str:
                RealPawnAttrib.Str += (int)(p * BaseAttrib.Str);
                break;
            case EffectType.ET_Dex:
                RealPawnAttrib.Dex += (int)(p * BaseAttrib.Dex);
                break;
            case EffectType.ET_Int:
                RealPawnAttrib.Int += (int)(p * BaseAttrib.Int);
                break;
            case EffectType.ET_HP:
                RealPawnAttrib.MaxHP += (int)(p * BaseAttrib.MaxHP);
                CurHP = RealPawnAttrib.MaxHP;
                break;
            case EffectType.ET_PAtt:
                RealPawnAttrib.PAtt += (int)(p * BaseAttrib.PAtt);
                break;
            case EffectType.ET_PDef:
                RealPawnAttrib.PDef += (int)(p * BaseAttrib.PDef);
                break;
            case EffectType.ET_MFact:
                RealPawnAttrib.MFactor += (int)(p * BaseAttrib.MFactor);
                break;
            case EffectType.ET_HPResume:
                RealPawnAttrib.HPReSpeed += (int)(p * BaseAttrib.HPReSpeed);
                break;
            case EffectType.ET_MPResume:
                RealPawnAttrib.MPReSpeed += (int)(p * BaseAttrib.MPReSpeed);
                break;
            case EffectType.ET_CritNum:
                RealPawnAttrib.CritNum += (p * BaseAttrib.CritNum);
                break;
            case EffectType.ET_MoveSpeed:
                RealPawnAttrib.MoveSpeed += (p * BaseAttrib.MoveSpeed);
                break;
        }
    }

    /// <summary>
    /// The difficulty factor comes from the selected star count 1, 2 or 3, otherwise 1. It scales
    /// the current PAtt and MaxHP rather than the base values, so calling this twice compounds: a
    /// factor of 1.5 takes PAtt 200 to 300 and then 450. HP is refilled afterwards.
    /// </summary>
    public void RefreshLadderMonsterAttribute()
    {
        float factor = 1;
        if (SUIPaTaPanel.SelectStar == 1)
        {
            factor = PaTaManager.CurLadderFuben.PutongFactor;
        }
        else if (SUIPaTaPanel.SelectStar == 2)
        {
            factor = PaTaManager.CurLadderFuben.EmengFactor;
        }
        else if (SUIPaTaPanel.SelectStar == 3)
        {
            factor = PaTaManager.CurLadderFuben.DiyuFactor;
        }

        RealPawnAttrib.PAtt = (int) (RealPawnAttrib.PAtt*factor);
        RealPawnAttrib.MaxHP = (int) (RealPawnAttrib.MaxHP*factor);
        CurHP = RealPawnAttrib.MaxHP;
    }
}
