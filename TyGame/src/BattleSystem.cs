/*
 * Singleton MonoBehaviour that runs the client side of a battle. While BattleStage.IsFighting is
 * set, it steps the battle subsystems every frame with a fixed time step. It also handles two
 * kinds of pawn dragging, tracks the selected pawn and the enemies it can attack, and reports the
 * outcome to the server according to the fight type. A slot-placement drag runs
 * OnStartBattleSelectPlayerDrag, then UpdateBattleSelectPlayerDrag each frame, then
 * OnStartBattlePlayerDropOn. An in-battle drag runs StartDragPlayer, then UpdateBattlePlayerDrag,
 * then EndDragPlayer, and both kinds share m_CurSelect. A battle ends through PlayBattleOver, the
 * BattleOver coroutine, BattleOverAfter and SendBattleResultMessage, which also clears the static
 * damage and lost-HP tallies that the Add methods build up during the fight.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;
using static ixtador.Enums;

public class BattleSystem : MonoBehaviour {

    /// <summary>
    /// Three speed presets for FightSpeed; GetFightSpeedString maps them back to the labels "1",
    /// "2" and "3".
    /// </summary>
    public const float NormalFightSpeed = 1f;
    public const float TwiceFightSpeed = 1.3f;
    public const float ThirdFightSpeed = 1.6f;

    public static float FightAnimSpeed = 1;

    public static float DamageDaduanOfBloodPercent = .3f;

    /// <summary>
    /// Backing value of FightSpeed; it starts at normal speed until InitLoginDataFinish loads the
    /// saved choice.
    /// </summary>
    private static float m_FightSpeed = 1.0f;
    public static float FightSpeed
    {
        get
        {
            return m_FightSpeed; 
        }
        // Acts only on a real change: it stores the speed, forwards it to
        // ClientTime.TimeScaleFight and switches ClientTime to fight timing. Setting the current
        // value again does nothing.
        set
        {
            if (m_FightSpeed != value)
            {
                m_FightSpeed = value;
                ClientTime.TimeScaleFight = m_FightSpeed;
                ClientTime.TimeType = TimeType.TT_Fight;
            }
        }
    }


    /// <summary>
    /// Exact float comparison works here because FightSpeed is only expected to hold one of the
    /// three constants. Any other value falls back to "1".
    /// </summary>
    public static string GetFightSpeedString()
    {
        if (FightSpeed == TwiceFightSpeed)
            return "2";
        if (FightSpeed == ThirdFightSpeed)
            return "3";
        if (FightSpeed == NormalFightSpeed)
            return "1";
        return "1";
    }
    //=========================================================
    // 战场系统
    // 提供战场系统的方法和数据
    //=========================================================
    private static BattleSystem ms_instance = null;

    /// <summary>
    /// Set in Awake; it stays null until this component has woken up.
    /// </summary>
    public static BattleSystem Instance
    {
        get { return ms_instance; }
    }

    /// <summary>
    /// The player pawn currently chosen, shared by the slot-placement drag, the in-battle drag and
    /// attack selection.
    /// </summary>
    private Player m_CurSelect = null;					// 当前选中的Pawn
    /// <summary>
    /// The slot under the pointer during a slot-placement drag; ReCheckDragPos keeps it in step
    /// with BeDragOver and BeDragOut calls.
    /// </summary>
    private BattleSloter m_CurSlot = null;             //当前选中的Slot
    private Pawn m_CurTarget = null;					// 当前目标

    /// <summary>
    /// True from OnStartBattleSelectPlayerDrag until the drop; the drop handler and the per-frame
    /// update do nothing while it is false.
    /// </summary>
    private bool m_bHUDDrag = false;

    /// <summary>
    /// True between StartDragPlayer and the reset in ReSetPlayerDragPawn.
    /// </summary>
    private bool m_bPlayerDrag = false;
    /// <summary>
    /// The pawn currently under an in-battle drag; EndDragPlayer attacks it when it is a monster
    /// and tries a swap when it is a player.
    /// </summary>
    private Pawn m_TargetPawn = null;
    /// <summary>
    /// Enemies highlighted for the selected pawn. ShowAttackMonster replaces this list, and
    /// ClearCanAttackMonster empties it or shrinks it.
    /// </summary>
    public List<PawnData> CanAttList = new List<PawnData>();
    /// <summary>
    /// Handles of the "pre_jihuo" model effects spawned on the chosen monster, kept so the next
    /// SelectAttackMonster call can remove them.
    /// </summary>
    public List<int> ListJihuoEffectID = new List<int>();
    /// <summary>
    /// Merged drop entries from InitChoujiangItem_S2C messages; entries accumulate across messages
    /// because the handler only adds or increases counts.
    /// </summary>
    public List<ChoujiangItem> ListResultDrop = new List<ChoujiangItem>();

    //人物输出的伤害
    public static Dictionary<int, int> DictPawnDamges = new Dictionary<int, int>();

    //怪物损失的血量
    public static Dictionary<int, int> DicMonsterLoseHP = new Dictionary<int, int>();

    public static string StrDamage { get; set; }
    public static string StrDamage1 { get; set; }

    LineRenderer CurLine;

    /// <summary>
    /// Running sequence number written into each StrDamage line; ClearDamageData resets it to zero.
    /// </summary>
    private static int DamageIndex;

    /// <summary>
    /// Registers as the instance, survives scene loads, and hooks the battle events and server
    /// messages; OnDestroy removes the same handlers.
    /// </summary>
    void Awake()
    {
        ms_instance = this;

        DontDestroyOnLoad(this.gameObject);

        EventManager.Subscribe(SCEvent.Battle_Start, OnStartBattle);
        EventManager.Subscribe(SCEvent.Battle_End, OnEndBattle);
        EventManager.Subscribe(SCEvent.UIBattle_SelectPlayer, OnStartBattlePlayerClick);

        // OnDestroy can remove this with a new delegate instance because delegate equality
        // compares the target and the method.
        BattleResult_S2C.Received += new ixtador.BattleResult_S2C.ReceiveHandler(HandleReceivedBattleResult);
        InitChoujiangItem_S2C.Received += InitChoujiangItem_S2C_Received;

        StrDamage = StrDamage1 = string.Empty;
    }
    /// <summary>
    /// Skips entries with a positive WujiangID and merges the rest into ListResultDrop. Entries
    /// with equal HuobiID, TemplateID, Quality and Level add their Count to one entry; for example,
    /// counts 2 and 3 for the same key become one entry with 5.
    /// </summary>
    private void InitChoujiangItem_S2C_Received(ixtador.InitChoujiangItem_S2C obj, object data)
    {
        if (obj == null || obj.ItemList == null)
            return;

        foreach (var item in obj.ItemList)
        {
            if (item.WujiangID > 0)
            {
                continue;
            }

            var existItem = ListResultDrop.Where(i => i.HuobiID == item.HuobiID && i.TemplateID == item.TemplateID
                && i.Quality == item.Quality && i.Level == item.Level).FirstOrDefault();
            if (existItem == null)
                ListResultDrop.Add(item);
            else
                existItem.Count += item.Count;
        }
    }
    /// <summary>
    /// The PlayerPrefs key is prefixed with Globals.UserWeiYiStrID, so each account keeps its own
    /// speed; it defaults to normal speed. Assigning through the property also pushes the value to
    /// ClientTime.
    /// </summary>
    public void InitLoginDataFinish()
    {
        FightSpeed = PlayerPrefs.GetFloat(Globals.UserWeiYiStrID + "FightSpeed", NormalFightSpeed);
    }

    /// <summary>
    /// Closes the processing overlay and opens the result panel once the server has answered
    /// BattleResult_C2S.
    /// </summary>
    public void HandleReceivedBattleResult(ixtador.BattleResult_S2C obj, object data)
    {
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
    }
    /// <summary>
    /// Unsubscribes itself first, so each subscription handles only one guild battle result.
    /// </summary>
    private void HandleGuildBattleResult_S2C_Received(ixtador.GuildBattleResult_S2C obj, object data)
    {
        ixtador.GuildBattleResult_S2C.Received -= HandleGuildBattleResult_S2C_Received;
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
    }
    void OnDestroy()
    {
        ixtador.BattleResult_S2C.Received -= new ixtador.BattleResult_S2C.ReceiveHandler(HandleReceivedBattleResult);
        ixtador.GuildBattleResult_S2C.Received -= HandleGuildBattleResult_S2C_Received;
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;

        EventManager.UnSubscribe(SCEvent.Battle_Start, OnStartBattle);
        EventManager.UnSubscribe(SCEvent.Battle_End, OnEndBattle);
        EventManager.UnSubscribe(SCEvent.UIBattle_SelectPlayer, OnStartBattlePlayerClick);
    }

    /// <summary>
    /// Ignores clicks until the battle has really started. args[0] must be a PawnData, and any
    /// other value is ignored. The pawn then tries its current skill with argument 0.
    /// </summary>
    void OnStartBattlePlayerClick(object[] args)
    {
        if (!BattleStage.RealBattleStart) return;
        PawnData PawnTarget = args[0] as PawnData;
        if (PawnTarget == null)
        {
            return;
        }

        PawnTarget.CheckAndUseCurrentSkill(0);
    }

    #region Update

    /// <summary>
    /// Steps the subsystems in a fixed order: stage, big-skill display, players, monsters, ZuHeJi
    /// combos, then effects.
    /// </summary>
    void Update()
    {
        if (!BattleStage.IsFighting) return;

        //这样是时间加速并且不需要修改各种对象动画速度
        float deltatime1 = 0.033f * Time.timeScale;
        //这样时间不加速，需要修改各种对象动画速度
        float deltatime2 = 0.033f;

        BattleStage.Instance.OnUpdate(deltatime1, deltatime2);

        ShowBigSkillLogic.OnUpdate(deltatime1, deltatime2);

        BattleManager.OnUpdatePlayer(deltatime1, deltatime2);

        BattleManager.OnUpdateMonster(deltatime1, deltatime2);
        
        PawnDataZuHeJi.OnUpdateZuHeJi(deltatime1, deltatime2);

        EffectManager.Instance.OnUpdate(deltatime1, deltatime2);
    }

    /// <summary>
    /// Finishes a slot-placement drag. It deselects the pawn, ends the hover on the slot and hides
    /// the slot highlights, then places the pawn only if the slot's column fits its main type. It
    /// expects m_CurSelect to be set whenever m_bHUDDrag is true, which
    /// OnStartBattleSelectPlayerDrag ensures.
    /// </summary>
    public void OnStartBattlePlayerDropOn()
    {
        if (m_bHUDDrag)
        {
            // The slot is read before BeDragOut so the drop still targets the slot that was under
            // the pointer.
            BattleSlot slotCur = null;
            if (m_CurSlot != null)
            {
                slotCur = m_CurSlot.OwnerSlot;
            }

            if (m_CurSelect != null)
                m_CurSelect.UnChoose();

            if (m_CurSlot != null)
                m_CurSlot.BeDragOut();

            ShowSlotsCanStand(m_CurSelect, false);

            if (slotCur != null && CheckSetPlayerPosition(slotCur))
            {
                // A different pawn already in the target slot is unmarked in the selection panel,
                // hidden and detached from the slot, so each slot holds only one pawn.
                if (m_CurSelect.m_PawnData != slotCur.PawnData && slotCur.PawnData != null)
                {
                    SUIFightSelectPanel.Instance.SetSelectFightPawn(slotCur.PawnData.OwnerPawn as Player, false);
                    slotCur.PawnData.OwnerPawn.SetActiveByNGUITools(false, true);
                    slotCur.PawnData.BTSlot = null;
                }
                // Dropping back on its own slot only snaps the pawn to the slot position.
                if (m_CurSelect.m_PawnData.BTSlot == slotCur)
                {
                    m_CurSelect.m_PawnData.Position = slotCur.Position;
                }
                else
                {
                    // Non-assist pawns are marked as selected for the fight. For an assist pawn,
                    // the one already stored for the same AssistPawnType is hidden and replaced in
                    // DicAssistPawnData, so each type keeps one entry.
                    AssistPawnType type = AssistManager.CheckAssistPawnType(m_CurSelect.PawnInfo.ID);
                    if (type == AssistPawnType.None)
                    {
                        SUIFightSelectPanel.Instance.SetSelectFightPawn(m_CurSelect, true);
                        m_CurSelect.m_PawnData.BTSlot = slotCur;
                    }
                    else
                    {
                        PawnData oldAssistData = null;
                        if (BattleManager.DicAssistPawnData.TryGetValue(type, out oldAssistData))
                        {
                            oldAssistData.OwnerPawn.SetActiveByNGUITools(false, true);
                        }

                        m_CurSelect.SetActiveByNGUITools(true, true);
                        m_CurSelect.m_PawnData.BTSlot = slotCur;
                        BattleManager.DicAssistPawnData[type] = m_CurSelect.m_PawnData;
                    }
                }
            }
            else
            {
                // An invalid drop or a drop outside any slot hides a pawn that has no slot yet,
                // and otherwise returns it to its current slot.
                if (m_CurSelect.m_PawnData.BTSlot == null)
                {
                    m_CurSelect.gameObject.SetActive(false);
                }
                else
                {
                    m_CurSelect.m_PawnData.Position = m_CurSelect.m_PawnData.BTSlot.Position;
                }
            }
            // Clears the drag state in every case so the next drag starts fresh.
            m_CurSelect = null;
            m_bHUDDrag = false;
        }
    }

    /// <summary>
    /// Str pawns must go in the MT_YONG column, Dex in MT_FANG and Int in MT_SHU. A mismatch shows
    /// a floating tooltip and returns false, and any other main type is accepted anywhere.
    /// </summary>
    bool CheckSetPlayerPosition(BattleSlot Slot)
    {
        if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Str)
        {
            if (Slot.ColIndex != (int)MonsterType.MT_YONG)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000001), SUIAnchorType.Center);
                return false;
            }
        }
        else if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Dex)
        {
            if (Slot.ColIndex != (int)MonsterType.MT_FANG)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000002), SUIAnchorType.Center);
                return false;
            }
        }
        else if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Int)
        {
            if (Slot.ColIndex != (int)MonsterType.MT_SHU)
            {
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000003), SUIAnchorType.Center);
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Select can leave m_CurSelect null (for example when the player argument is null and nothing
    /// is selected), in which case no drag starts. Otherwise it moves the pawn to the pointer at
    /// once, shows it and highlights the legal column.
    /// </summary>
    public void OnStartBattleSelectPlayerDrag(Player drag)
    {
        Select(drag, true);

        if (m_CurSelect == null)
            return;

        m_bHUDDrag = true;

        ReCheckDragPos();

        m_CurSelect.gameObject.SetActive(true);

        ShowSlotsCanStand(m_CurSelect, true);
    }

    /// <summary>
    /// The parameter shadows the field of the same name. Pawns whose info ID is above 1000 get no
    /// highlighting, and main types other than the three listed are skipped.
    /// </summary>
    void ShowSlotsCanStand(Player m_CurSelect, bool Show)
    {
        if (m_CurSelect.PawnInfo.ID > 1000)
            return;
        if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Str)
        {
            ShowAllCanStandSlotsByCol((int)MonsterType.MT_YONG, Show);
        }
        else if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Dex)
        {
            ShowAllCanStandSlotsByCol((int)MonsterType.MT_FANG, Show);
        }
        else if (m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Int)
        {
            ShowAllCanStandSlotsByCol((int)MonsterType.MT_SHU, Show);
        }
    }

    /// <summary>
    /// Walks the whole two-dimensional player slot grid. Showing marks slots in the given column
    /// and checks them against the field m_CurSelect, while hiding the rest. Hiding turns the
    /// particle off and makes every slot visible again, whatever its column.
    /// </summary>
    void ShowAllCanStandSlotsByCol(int Col, bool Show)
    {
        BattleSlot Sloter;
        var SlotArray = FightSceneManager.m_playerSlots;
        var num1 = SlotArray.GetLength(0);
        var num2 = SlotArray.GetLength(1);
        for (int i = 0; i < num1; i++)
        {
            for (int j = 0; j < num2; j++)
            {
                Sloter = SlotArray[i, j];
                if (Show)
                {
                    if (Sloter.ColIndex == Col)
                    {
                        Sloter.ShowCanStandOnTx(true);
                        Sloter.CheckStandOnTx(m_CurSelect);
                    }
                    else
                    {
                        Sloter.ShowCanStandOnTx(false);
                    }
                }
                else
                {
                    Sloter.ShowSloterParicle(false);
                    Sloter.ShowSloter(true);
                }
            }
        }
    }

    public void UpdateBattleSelectPlayerDrag()
    {
        if (m_bHUDDrag)
        {
            ReCheckDragPos();
        }
    }

    /// <summary>
    /// Raycasts against ground and battle slots and moves the pawn to the hit point; if nothing is
    /// hit, the pawn keeps its last position. Hover changes are paired, so each slot receives
    /// BeDragOut before another slot receives BeDragOver.
    /// </summary>
    void ReCheckDragPos()
    {
        RaycastHit T = PlayerInput.GetDragRaycast(MWLayers.GroundMask | MWLayers.BattleSlotMask);
        if (T.collider == null)
            return;

        m_CurSelect.transform.position = T.point;

        BattleSloter NowSloter = T.collider.GetComponent<BattleSloter>();

        if (NowSloter != null)
        {
            if (m_CurSlot != NowSloter)
            {
                if (m_CurSlot != null)
                {
                    m_CurSlot.BeDragOut();
                }

                m_CurSlot = NowSloter;
                m_CurSlot.BeDragOver();
            }
        }
        else
        {
            if (m_CurSlot != null)
            {
                m_CurSlot.BeDragOut();
                m_CurSlot = null;
            }
        }
    }
    #endregion

    #region private

    /// <summary>
    /// Reads through CurSelect without a null check, so callers must test m_CurSelect first, as
    /// UpdateBattlePlayerDrag does.
    /// </summary>
    bool CheckCurSelectDead()
    {
        return CurSelect.m_PawnData.Dead;
    }
    #endregion

    void OnStartBattle(object[] objects)
    {
    }

    /// <summary>
    /// Drops any unfinished slot-placement drag and releases the chosen target when the battle
    /// ends.
    /// </summary>
    void OnEndBattle(object[] objects)
    {
        m_bHUDDrag = false;

        ClearTarget();
    }

    #region selectPlayer

    public Player CurSelect
    {
        get { return m_CurSelect; }
        set { m_CurSelect = value; }
    }

    public Pawn CurTarget
    {
        get { return m_CurTarget; }
        set { m_CurTarget = value; }
    }

    /// <summary>
    /// 选择战斗单位，点击时
    /// </summary>
    /// <param name="player"></param>
    public void Select(Player player)
    {
        // Outside a fight selection is allowed at any time. During a fight it is refused until
        // BattleStage.RealBattleStart is set.
        if (player == null)
            return;

        if(BattleStage.IsFighting)
        {
            if(!BattleStage.RealBattleStart)
            {
                return;
            }
        }

        Select(player, true);
    }


    /// <summary>
    /// 选中战斗单位
    /// </summary>
    /// <param name="player"></param>
    /// <param name="bSendEvent"></param>
    public void Select(Player player, bool bSendEvent)
    {
        // Reselecting the current pawn is a no-op. Otherwise the previous pawn is deselected
        // first, which also clears its attackable list, so only one pawn is ever chosen.
        if (CurSelect != player)
        {
            UnSelect(bSendEvent);

            player.Choose();
            CurSelect = player;

            if (bSendEvent)
                EventManager.Notify(SCEvent.Battle_SelectPlayer, new object[] { player.ActID, true });
        }
    }

    /// <summary>
    /// 取消选中
    /// </summary>
    void UnSelect()
    {
        UnSelect(true);
    }

    /// <summary>
    /// Sends the deselect event before clearing CurSelect, because the event carries
    /// CurSelect.ActID.
    /// </summary>
    void UnSelect(bool bSendEvent)
    {
        if (CurSelect != null)
        {
            if (bSendEvent)
                EventManager.Notify(SCEvent.Battle_SelectPlayer, new object[] { CurSelect.ActID, false });

            CurSelect.UnChoose();
            ClearCanAttackMonster();

            CurSelect = null;
        }
    }

    void ClearTarget()
    {
        if (CurTarget != null)
        {
            CurTarget.UnChoose();
            CurTarget.TargetUnChoose();
            CurTarget = null;
        }
    }
    #endregion

    #region 拖拽
    /// <summary>
    /// 是否正在拖拽Player
    /// </summary>
    public bool PlayerDrag
    {
        // Read-only; only StartDragPlayer sets it and ReSetPlayerDragPawn clears it.
        get { return m_bPlayerDrag; }
    }
    /// <summary>
    /// 开始拖拽Player
    /// </summary>
    /// <param name="player"></param>
    public void StartDragPlayer(Player player)
    {
        // Ignores a second start while a drag is in progress. While either GameLogic drag check is
        // active, only the pawn with info ID 209 may be dragged.
        if (m_bPlayerDrag) return;

        if (GameLogic.CheckNewAttackDrag || GameLogic.CheckNewCastlingDrag)
        {
            if (player.PawnInfo.ID != 209)
            {
                return;
            }
        }

        // Goes through the public Select, so before the real battle start the selection and the
        // drag are both refused.
        Select(player);
        if (m_CurSelect == null)
            return;

        m_bPlayerDrag = true;

    }
    /// <summary>
    /// 拖动player时每帧判断拖动规则：
    /// 1、如果不在战斗中、没有选中的pawn或者选中的pawn已经死亡，重置拖动并关闭连线
    /// 2、射线选中怪物时，切换目标为该怪物并显示红色连线
    /// 3、射线选中伙伴时，切换目标为该伙伴并显示绿色连线
    /// </summary>
    public void UpdateBattlePlayerDrag()
    {
        if (!m_bPlayerDrag)
            return;

        if (!BattleStage.RealBattleStart || m_CurSelect == null || CheckCurSelectDead())
        {
            ReSetPlayerDragPawn();
            if (CurLine != null)
            {
                WorldLine.CloseWorldLine(CurLine);
            }
            return;
        }

        // One raycast is tested for both a Monster and a Player component. The target only changes
        // when the hit pawn differs from m_TargetPawn and is alive, so holding over the same pawn
        // does not call Choose again. A miss keeps the previous target.
        RaycastHit Hit = PlayerInput.GetDragRaycast(MWLayers.PlayerMask | MWLayers.MonsterMask);
        if (Hit.collider == null)
            return;

        Monster monster = Hit.collider.gameObject.GetComponent<Monster>();
        if (monster != null && monster != m_TargetPawn && !monster.m_PawnData.Dead)
        {
            if (m_TargetPawn != null)
                m_TargetPawn.UnChoose();

            m_TargetPawn = monster;
            m_TargetPawn.Choose();

            ShowPlayerDragMonster(monster);

            ShowPlayerDragLine(Hit, false);
        }

        Player player = Hit.collider.gameObject.GetComponent<Player>();
        if (player != null && player != m_TargetPawn && !player.m_PawnData.Dead)
        {
            if (m_TargetPawn != null)
                m_TargetPawn.UnChoose();

            m_TargetPawn = player;
            m_TargetPawn.Choose();

            ShowPlayerDragPlayer(player);

            ShowPlayerDragLine(Hit, true);
        }
    }

    /// <summary>
    /// Reuses one LineRenderer from the selected pawn to the hit object: green toward a teammate,
    /// red toward a monster.
    /// </summary>
    void ShowPlayerDragLine(RaycastHit Hit, bool bPlayer)
    {
        if (CurLine == null)
        {
            CurLine = WorldLine.ShowWorldLine(m_CurSelect.transform.position, Hit.transform.position);
        }
        else
        {
            CurLine.SetPosition(0, m_CurSelect.transform.position);
            CurLine.SetPosition(1, Hit.transform.position);
        }
        if (bPlayer)
        {
            CurLine.SetColors(Color.green, Color.green);
        }
        else
        {
            CurLine.SetColors(Color.red, Color.red);
        }
    }
    void ShowPlayerDragPlayer(Player player)
    {
    }

    /// <summary>
    /// Highlights a monster only within the selected pawn's attack distance plus 1; with an
    /// AttackDistance of 3, a monster at 3.5 is highlighted and one at 4.2 is not. A monster that
    /// is already the pawn's attack target gets TargetChoose instead of Choose.
    /// </summary>
    void ShowPlayerDragMonster(Monster monster)
    {
        if (monster == null)
            return;

        float distance = GameBattle.GetPawnDistance(m_CurSelect.transform.position, monster.transform.position);

        if (distance > m_CurSelect.m_stateMachine.AttackDistance + 1.0f)
            return;

        if (m_CurSelect.m_PawnData.m_stateMachine.AttackTarget == null
            || m_CurSelect.m_PawnData.m_stateMachine.AttackTarget.OwnerPawn != monster)
        {
            monster.Choose();
        }
        else
        {
            monster.TargetChoose();
        }
    }
    /// <summary>
    /// 拖动pawn结束,判断规则
    /// 1、如果目标为怪物，选中的pawn主动攻击该怪物
    /// 2、如果目标为伙伴并且可以交换，就交换位置，否则提示
    /// 3、重置拖动的伙伴pawn
    /// </summary>
    public void EndDragPlayer()
    {
        if (!m_bPlayerDrag)
            return;

        // A non-monster target can only have come from the Player branch of
        // UpdateBattlePlayerDrag, so the cast to Player is expected to succeed.
        if (m_TargetPawn != null && m_CurSelect != null)
        {
            if (m_TargetPawn.m_PlayerType == PlayerType.PT_Monster)
            {
                m_CurSelect.m_PawnData.Attack(m_TargetPawn.m_PawnData);
            }
            else
            {
                Player target = m_TargetPawn as Player;
                // Both pawns must agree to the swap. The selected pawn's position and slot are
                // saved first because its SwapPlayer call overwrites them before the target moves
                // into them.
                if (m_CurSelect.CanSwap(target) && target.CanSwap(m_CurSelect))
                {
                    Vector3 temp = m_CurSelect.transform.position;
                    BattleSlot tempSlot = m_CurSelect.m_PawnData.BTSlot;
                    m_CurSelect.SwapPlayer(target.transform.position, target.m_PawnData.BTSlot);
                    target.SwapPlayer(temp, tempSlot);
                }
                else
                {
                    SUIMessageBox.ShowSUIBattleTip(NameManager.FindNameById(10000005), Color.red, 1.0f);
                }
            }
        }

        // Runs whether or not an action happened, so every drag ends with both pawns deselected
        // and the line closed.
        ReSetPlayerDragPawn();

        if (CurLine != null)
        {
            WorldLine.CloseWorldLine(CurLine);
        }
    }

    /// <summary>
    /// Clears both the target and the selection, so the next drag must select again.
    /// </summary>
    void ReSetPlayerDragPawn()
    {
        m_bPlayerDrag = false;
        if (m_TargetPawn != null)
        {
            m_TargetPawn.UnChoose();
            m_TargetPawn.TargetUnChoose();
        }

        m_TargetPawn = null;

        if (m_CurSelect != null)
        {
            m_CurSelect.UnChoose();
        }
        m_CurSelect = null;
    }
    #endregion
    #region fight

    /// <summary>
    /// 最后一波战斗前判断是否需要显示boss出场对话
    /// </summary>
    public bool CheckBossFightTalkBegin()
    {
        // Applies only when m_nFightCount equals MaxFightCount - 1; with MaxFightCount 3 that is
        // fight count 2.
        if (BattleStage.Instance.m_nFightCount != BattleStage.MaxFightCount - 1)
            return false;

        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.None:
            case EFightType.FuBen:
            case EFightType.JingJiChang:
            case EFightType.TianXiaDiYi:
            case EFightType.Liezhuan:
            case EFightType.SanzuDingli:
            case EFightType.XinShou:
            case EFightType.Qiecuo:
            case EFightType.Lueduo:
            case EFightType.JJCFangShou:
            case EFightType.LianWuChang:
            case EFightType.GuoguanZhanjiang:
            case EFightType.ShiLian:
                // The listed types need a nonzero talk ID on the selected fuben and an existing
                // config for its boss. FuBen also needs the selected fuben's ID to be above
                // MaxFuben's ID.
                if (PawnManager.MainPlayer.FubenManager.SelectFuben.BOSSChuChangDuiHuaKuang == 0)
                    return false;
                if (DataTemplate<PawnInfoConfig>.GetData(PawnManager.MainPlayer.FubenManager.GetFubenBossID()) == null)
                    return false;
                if (PawnManager.MainPlayer.m_FightType == EFightType.FuBen
                    && PawnManager.MainPlayer.FubenManager.SelectFuben.ID <= PawnManager.MainPlayer.FubenManager.MaxFuben.ID)
                    return false;
                break;
            // Guild fubens read the talk ID and boss from the selected guild fuben instead.
            case EFightType.GongHuiFuben:
                if (FubenManager.SelectGuildFuben.BOSSChuChangDuiHuaKuang == 0)
                    return false;
                if (DataTemplate<PawnInfoConfig>.GetData(PawnManager.MainPlayer.FubenManager.GetGuildFubenBossID()) == null)
                    return false;
                break;
            default:
                return false;
        }

        // The talk is scheduled 0.5 seconds later; ShowBossFightTalkBegin cancels the repeat on
        // its first run, so it fires once. A true return tells the caller the talk is pending.
        InvokeRepeating("ShowBossFightTalkBegin", 0.5f, 1f);
        return true;
    }

    /// <summary>
    /// Repeats the checks because the state can change during the delay. Fight types not listed
    /// leave talkID at 0, and then no talk is shown.
    /// </summary>
    void ShowBossFightTalkBegin()
    {
        CancelInvoke("ShowBossFightTalkBegin");

        int talkID = 0;
        switch (PawnManager.MainPlayer.m_FightType)
        {
            case EFightType.None:
            case EFightType.FuBen:
            case EFightType.JingJiChang:
            case EFightType.TianXiaDiYi:
            case EFightType.Liezhuan:
            case EFightType.SanzuDingli:
            case EFightType.XinShou:
            case EFightType.Qiecuo:
            case EFightType.Lueduo:
            case EFightType.JJCFangShou:
            case EFightType.LianWuChang:
            case EFightType.GuoguanZhanjiang:
            case EFightType.ShiLian:
                if (PawnManager.MainPlayer.FubenManager.SelectFuben.BOSSChuChangDuiHuaKuang == 0)
                    return;
                if (DataTemplate<PawnInfoConfig>.GetData(PawnManager.MainPlayer.FubenManager.GetFubenBossID()) == null)
                    return;
                talkID = PawnManager.MainPlayer.FubenManager.SelectFuben.BOSSChuChangDuiHuaKuang;
                break;
            case EFightType.GongHuiFuben:
                if (FubenManager.SelectGuildFuben.BOSSChuChangDuiHuaKuang == 0)
                    return;
                if (DataTemplate<PawnInfoConfig>.GetData(PawnManager.MainPlayer.FubenManager.GetGuildFubenBossID()) == null)
                    return;
                talkID = FubenManager.SelectGuildFuben.BOSSChuChangDuiHuaKuang;
                break;
        }

        if (talkID > 0)
        {
            // AfterBossFightTalk runs when the talk closes and starts the auto-start wait.
            SUIToolTipManager.ShowGameTalk(talkID, AfterBossFightTalk);
        }
    }

    public void AfterBossFightTalk()
    {
        // Started by name, so the coroutine can also be stopped by that name.
        StartCoroutine("AutoFightSelectAndFight");
    }

    /// <summary>
    /// 播放战斗结束
    /// </summary>
    /// <param name="Win"></param>
    public void PlayBattleOver(bool Win)
    {
        PawnManager.MainPlayer.IsWin = Win;
        SoundManager.Instance.PlaySound(Win ? "RL_win" : "RL_fail", PawnManager.MainPlayer.transform.position, "Music", true);

        StartCoroutine(BattleOver());

        if (PawnManager.MainPlayer.IsWin)
        {
            TDGAMission.OnCompleted(TalkingDataHelper.CurrentLevelName);
            BattleManager.PlayBattleWinPlayer();
        }
        else
        {
            BattleManager.PlayBattleWinMonster();
        }

        PawnDataZuHeJi.PlayerIns.ClearPawnZuHeJi();
    }

    /// <summary>
    /// Counts down one second of Time.deltaTime, so the wait follows Time.timeScale.
    /// </summary>
    IEnumerator BattleOver()
    {
        float OverTime = 1f;
        while (OverTime > 0f)
        {
            OverTime -= Time.deltaTime;
            yield return 0;
        }

        EventManager.Notify(SCEvent.Battle_Over, new object[0]);
        PawnManager.MainPlayer.StopMove();

        // If bit 2 of Xinshouzhiyin is unset, the storage check is skipped and the result is sent
        // at once.
        if ((PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin & 2L) != 2L)
        {
            BattleOverAfter();
            yield break;
        }

        // Counts distinct drop keys whose first item matches an ItemInfoConfig DaoJuIDHao, not
        // quantities. If the storage check passes, the result is sent at once; otherwise
        // continuation is left to BattleOverAfter, which is passed as the check's callback.
        Dictionary<Tuple<int, int, int>, int> listDropItem = BattleDrop.GetDropItems();
        int countItems = 0;
        foreach (var item in listDropItem)
        {
            var itemInfo = DataTemplate<ItemInfoConfig>.GetAllData().Where(info => info.DaoJuIDHao == item.Key.Item1).FirstOrDefault();
            if (itemInfo != null)
                countItems++;
        }

        if (SUIMessageBox.CheckEnoughGuoKuSlotNum(countItems, BattleOverAfter, true))
        {
            BattleOverAfter();
        }
    }

    /// <summary>
    /// On ShiLian with a current ladder fuben, a win must also meet the ladder win condition; the
    /// &amp;= can only turn a win into a loss.
    /// </summary>
    void BattleOverAfter()
    {
        if (PawnManager.MainPlayer.m_FightType == EFightType.ShiLian && PaTaManager.CurLadderFuben != null)
        {
            PawnManager.MainPlayer.IsWin &= PaTaManager.CheckLadderFubenWinCondtion(PaTaManager.CurLadderFuben.WinCondition, BattleManager.ListPlayer);
        }

        // The result is sent before the drops are cleared, because some branches of
        // SendBattleResultMessage initialise drop results. Clearing IsFighting afterwards stops
        // Update from stepping the battle.
        SendBattleResultMessage(PawnManager.MainPlayer.IsWin);

        BattleDrop.ClearBattleDrop();
        BattleStage.IsFighting = false;
        EffectManager.Instance.ClearAllEffect(false);
        PawnManager.Instance.EndBattlePawnManager();
    }

    /// <summary>
    /// 根据战斗类型发送战斗结果
    /// </summary>
    /// <param name="isWin"></param>
    public void SendBattleResultMessage(bool isWin)
    {
        // Local games show the result panel directly, and a local FuBen or Liezhuan win raises the
        // max fuben. Online, each branch declares the expected reply type with
        // NetManager.SetNeedMsgType before sending its own C2S message. The last step always
        // clears the damage data.
        EFightType fightType = PawnManager.MainPlayer.m_FightType;

        if (LocalLogic.LocalGame)
        {
            if (fightType == EFightType.FuBen || fightType == EFightType.Liezhuan)
            {
                SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
                if (isWin)
                {
                    PawnManager.MainPlayer.FubenManager.SetMaxFuben(PawnManager.MainPlayer.FubenManager.SelectFuben);
                }
            }
            else if (fightType == EFightType.JingJiChang || fightType == EFightType.JJCFangShou || fightType == EFightType.TianXiaDiYi
                || fightType == EFightType.GuoguanZhanjiang || fightType == EFightType.Lueduo)
            {
                SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
            }
        }
        else if (fightType == EFightType.FuBen || fightType == EFightType.Liezhuan
            || fightType == EFightType.SanzuDingli || fightType == EFightType.LianWuChang)
        {
            NetManager.SetNeedMsgType(typeof(BattleResult_S2C));

            // A loss reports 0 stars. The boss star is compared before sending and stored
            // afterwards, only when the fuben's Cishu is negative and the stored star differs.
            int starNum = isWin ? BattleManager.GetCurFubenStarNum() : 0;
            bool updateBossStar = PawnManager.MainPlayer.FubenManager.SelectFuben.Cishu < 0
                && PawnManager.MainPlayer.FubenManager.GetBossFubenStar(PawnManager.MainPlayer.SelectFubenID) != starNum;

            BattleResult_C2S.Send(isWin, BattleManager.DeathMonsters, starNum);

            if (updateBossStar)
            {
                PawnManager.MainPlayer.FubenManager.SetBossFubenStar(PawnManager.MainPlayer.SelectFubenID, starNum);
            }
        }
        else if (fightType == EFightType.JingJiChang || fightType == EFightType.GuildWar || fightType == EFightType.WorldBoss || fightType == EFightType.Qiecuo)
        {
            // These types send nothing here and open the result panel straight away.
            SUIManager.Instance.ShowUIPanel<SUIBattleResultPanel>();
        }
        else if (fightType == EFightType.Lueduo)
        {
            NetManager.SetNeedMsgType(typeof(LueduoResult_S2C));
            LueduoResult_C2S.Send(isWin, PawnManager.MainPlayer.GetCurFightPawnIDs());
            BattleDrop.InitLueduoResult_C2S();
        }
        else if (fightType == EFightType.GuoguanZhanjiang)
        {
            NetManager.SetNeedMsgType(typeof(GuoguanZhanjiangResult_S2C));

            List<GuoguanZhanjiangWujiang> selfList = new List<GuoguanZhanjiangWujiang>();
            List<GuoguanZhanjiangWujiang> enemyList = new List<GuoguanZhanjiangWujiang>();

            // Each own wujiang's entry in CurGGZJObject.ListWujiang is reused or added by
            // WujiangID, so that list keeps the latest HP and MP; the cast to int truncates
            // fractional values.
            foreach (PawnData player in BattleManager.ListPlayer)
            {
                if (SUIYuanZhenPanel.CurGGZJObject.ListWujiang == null)
                {
                    SUIYuanZhenPanel.CurGGZJObject.ListWujiang = new List<GuoguanZhanjiangWujiang>();
                }

                GuoguanZhanjiangWujiang wujiang = SUIYuanZhenPanel.CurGGZJObject.ListWujiang.FirstOrDefault(item => item.WujiangID == player.WuJiang.ID);
                if (wujiang == null)
                {
                    wujiang = new GuoguanZhanjiangWujiang();
                    SUIYuanZhenPanel.CurGGZJObject.ListWujiang.Add(wujiang);
                }

                wujiang.WujiangID = player.WuJiang.ID;
                wujiang.HP = (int)player.CurHP;
                wujiang.MP = (int)player.GetMp();
                selfList.Add(wujiang);
            }

            foreach (PawnData monster in BattleManager.ListMonster)
            {
                GuoguanZhanjiangWujiang wujiang = new GuoguanZhanjiangWujiang();
                wujiang.WujiangID = monster.WuJiang.ID;
                wujiang.IsEnemy = true;
                wujiang.HP = (int)monster.CurHP;
                wujiang.MP = (int)monster.GetMp();
                enemyList.Add(wujiang);
            }

            // Dead monsters are reported as enemies with 0 HP and 0 MP next to the living ones.
            foreach (int deathID in BattleManager.DeathMonsters)
            {
                GuoguanZhanjiangWujiang wujiang = new GuoguanZhanjiangWujiang();
                wujiang.WujiangID = deathID;
                wujiang.IsEnemy = true;
                wujiang.HP = 0;
                wujiang.MP = 0;
                enemyList.Add(wujiang);
            }

            GuoguanZhanjiangResult_C2S.Send(isWin, selfList, enemyList);
            BattleDrop.InitYuanZhengResult_C2S();
        }
        else if (fightType == EFightType.ShiLian)
        {
            NetManager.SetNeedMsgType(typeof(LadderFubenBattleResult_S2C));
            LadderFubenBattleResult_C2S.Send(isWin ? SUIPaTaPanel.SelectStar : -1);
            BattleDrop.InitLadderFubenBattleResult_C2S();
        }
        else if (fightType == EFightType.GongHuiFuben)
        {
            // Expects DicGuildFubenMosterHP to have an entry for the selected guild fuben. Each
            // monster's lost HP comes from DicMonsterLoseHP and is 0 for monsters never hit; the
            // follow-up BattleResult_C2S always sends true, an empty list and 0 stars, whatever
            // isWin is.
            List<BattleMonsterHpInfo> monsterHps = GuildManager.DicGuildFubenMosterHP[FubenManager.SelectGuildFuben.ID].BattleMonsterHps;
            List<BattleMonsterHpInfo> lostHps = new List<BattleMonsterHpInfo>();
            foreach (BattleMonsterHpInfo monsterHp in monsterHps)
            {
                BattleMonsterHpInfo lostHp = new BattleMonsterHpInfo();
                lostHp.MonsterId = monsterHp.MonsterId;
                lostHp.MonsterHp = GetMonsterLoseHP(monsterHp.MonsterId);
                lostHps.Add(lostHp);
            }

            BattleResultMonsterHp_C2S.Send(lostHps);
            BattleResult_C2S.Send(true, new List<int>(), 0);
        }

        ClearDamageData();
    }

    /// <summary>
    /// Resets the log counter, both logs and both tallies so the next battle starts from zero.
    /// </summary>
    public static void ClearDamageData()
    {
        DamageIndex = 0;
        StrDamage = string.Empty;
        StrDamage1 = string.Empty;
        DicMonsterLoseHP.Clear();
        DictPawnDamges.Clear();
    }

    /// <summary>
    /// 等待选择出战，超时自动开始战斗
    /// </summary>
    public IEnumerator AutoFightSelectAndFight()
    {
        // Stops without starting anything if the select panel disappears or becomes ready.
        // Otherwise, after one second of Time.deltaTime, it forces the battle to start and marks
        // the panel ready.
        float fTime = 1f;
        while (SUIFightSelectPanel.Instance != null && !SUIFightSelectPanel.Instance.BattleReady)
        {
            fTime -= Time.deltaTime;
            if (fTime < 0f)
            {
                BattleStage.Instance.BattleStart();
                SUIBattleHUDPanel.Instance.RefreshBattleHUDObjs();
                SUIFightSelectPanel.Instance.BattleReady = true;
                yield break;
            }
            yield return 0;
        }
    }

    /// <summary>
    /// 开始战斗选择
    /// </summary>
    public void SelectAttack(Player player)
    {
        Select(player);

        // 显示目标相关
        if (m_CurSelect != null)
        {
            ShowAttackMonster();
        }
    }

    /// <summary>
    /// Str pawns are limited to the front-most non-empty enemy column: MT_YONG, else MT_FANG, else
    /// MT_SHU. With no MT_YONG enemies and two in MT_FANG, only those two remain, and Str drops
    /// enemies in any other column. Other main types keep all enemies.
    /// </summary>
    void ShowAttackMonster()
    {
        //把可攻击的怪物显示出来
        CanAttList = BattleManager.GetEnemysData(m_CurSelect.m_PawnData).ToList();

        if(m_CurSelect.PawnInfo.MainType == PawnMainType.PMT_Str)
        {
            List<PawnData> TempListNew1 = new List<PawnData>();
            List<PawnData> TempListNew2 = new List<PawnData>();
            List<PawnData> TempListNew3 = new List<PawnData>();

            //按照 攻击顺序 前 中 后 计算

            foreach(var item in CanAttList)
            {
                if (item.BTSlot.ColIndex == (int)MonsterType.MT_YONG)
                {
                    TempListNew1.Add(item);
                }
                else if (item.BTSlot.ColIndex == (int)MonsterType.MT_FANG)
                {
                    TempListNew2.Add(item);
                }
                else if (item.BTSlot.ColIndex == (int)MonsterType.MT_SHU)
                {
                    TempListNew3.Add(item);
                }
            }

            if (TempListNew1.Count == 0 && TempListNew2.Count == 0)
            {
                CanAttList = TempListNew3;
            }
            else if (TempListNew1.Count == 0)
            {
                CanAttList = TempListNew2;
            }
            else
            {
                CanAttList = TempListNew1;
            }
        }

        // Highlighting goes through ShowPlayerDragMonster, so enemies beyond attack distance plus
        // 1 stay unmarked.
        foreach(var item in CanAttList)
        {
            ShowPlayerDragMonster(item.OwnerPawn as Monster);
        }
    }

    public void SelectAttackMonster(Monster monster)
    {
        if (null != monster)
        {
            // Non-Str fighters use GetPawnDistanceNoZ with 1 unit of slack, and Str fighters use
            // GetPawnDistance with none. Each fighter in range drops its skill targets and takes
            // this monster as its attack target.
            foreach (var item in BattleManager.ListFightPlayer)
            {
                if(item.OwnerPawn.PawnInfo.MainType != PawnMainType.PMT_Str)
                {
                    if (GameBattle.GetPawnDistanceNoZ(item.Position, monster.transform.position) <= item.m_stateMachine.AttackDistance + 1f)
                    {
                        item.m_stateMachine.SkillTargets.Clear();
                        item.m_stateMachine.AttackTarget = monster.m_PawnData;
                    }
                }
                else
                {
                    if (GameBattle.GetPawnDistance(item.Position, monster.transform.position) <= item.m_stateMachine.AttackDistance)
                    {
                        item.m_stateMachine.SkillTargets.Clear();
                        item.m_stateMachine.AttackTarget = monster.m_PawnData;
                    }
                }
            }

            // Effects from the previous choice are removed first, so only the latest chosen
            // monster carries "pre_jihuo".
            foreach (var id in ListJihuoEffectID)
            {
                EffectManager.Instance.RemoveModelEffect(id);
            }

            ListJihuoEffectID.Clear();

            EffectData effectData = EffectManager.Instance.GetEffectData("pre_jihuo");
            if(effectData != null)
            {
                foreach(var modelEffectData in effectData.m_modelEffectData)
                {
                    ListJihuoEffectID.Add(EffectManager.Instance.PlayModel(modelEffectData, monster, Vector3.zero, Quaternion.identity));
                }
            }
        }
    }

    /// <summary>
    /// Releases both highlight kinds on each listed enemy that still has a pawn, then empties the
    /// list.
    /// </summary>
    public void ClearCanAttackMonster()
    {
        if (CanAttList == null)
            return;

        foreach (var item in CanAttList)
        {
            if(item.OwnerPawn != null)
            {
                item.OwnerPawn.UnChoose();
                item.OwnerPawn.TargetUnChoose();
            }
        }
        CanAttList.Clear();
    }

    /// <summary>
    /// Removing the last attackable enemy deselects the pawn without sending the deselect event.
    /// </summary>
    public void ClearCanAttackMonster(PawnData monster)
    {
        CanAttList.Remove(monster);
        
        if (CanAttList.Count == 0)
        {
            UnSelect(false);
        }
    }
    #endregion

    #region Attack Damage
    /// <summary>
    /// Totals damage per attacker Wujiang ID; a missing key reads as 0, so 120 and then 80 give
    /// 200. It also appends one line to StrDamage per hit, numbered by DamageIndex.
    /// </summary>
    public static void AddPawnDamage(Wujiang AttWuJiang, Wujiang Injured, int Damage, bool ZuHeJi = false)
    {
        int damage = 0;
        int AttackID = AttWuJiang.ID;
        int InjuredID = Injured.ID;

        DictPawnDamges.TryGetValue(AttackID, out damage);
        damage += Damage;
        DictPawnDamges[AttackID] = damage;

        StrDamage += string.Format("{0}{1} attack {2}{3}, Damage = {4}, ZuHeJi is {5}, DamID = {6}, Timer = {7}\n" , AttackID, NameManager.FindNameById(AttWuJiang.InfoConfig.Name),InjuredID,NameManager.FindNameById(Injured.InfoConfig.Name), Damage, ZuHeJi, DamageIndex ++, BattleTest.Timer);
    }

    /// <summary>
    /// Appends one line per skill release to StrDamage1, listing the owner, the skill and each
    /// indexed target; the newline is added only at the end.
    /// </summary>
    public static void AddPawnSkillAction(Wujiang Owner, PawnSkillConfig skillData, List<PawnData> SkillTargets)
    {
        StrDamage1 += string.Format("SkillRelease By {2}{3}{0}{1}", skillData.ID, NameManager.FindNameById(skillData.Name), Owner.ID, NameManager.FindNameById(Owner.ID));
        if(SkillTargets != null)
        {
            for(int i = 0; i < SkillTargets.Count; i++)
            {
                StrDamage1 += string.Format("Target {0}  {1}{2}", i, SkillTargets[i].WuJiang.ID, NameManager.FindNameById(SkillTargets[i].WuJiang.InfoConfig.Name));
            }
        }

        StrDamage1 += string.Format("Timer = {0}\n", BattleTest.Timer);
    }

    /// <summary>
    /// Returns 0 for a pawn that has dealt no damage since the last clear.
    /// </summary>
    public static int GetPawnDamage(int PawnID)
    {
        int Damage = 0;
        DictPawnDamges.TryGetValue(PawnID, out Damage);
        return Damage;
    }

    /// <summary>
    /// Keyed by monster fight ID; the guild fuben report reads these totals through
    /// GetMonsterLoseHP.
    /// </summary>
    public static void AddMonsterLoseHP(int monsterFightID, int lostHp)
    {
        int oldlostHp = 0;
        DicMonsterLoseHP.TryGetValue(monsterFightID, out oldlostHp);
        oldlostHp += lostHp;
        DicMonsterLoseHP[monsterFightID] = oldlostHp;
    }
    public static int GetMonsterLoseHP(int monsterFightID)
    {
        int lostHp = 0;
        DicMonsterLoseHP.TryGetValue(monsterFightID, out lostHp);
        return lostHp;
    }

    #endregion

    #region Load Effect Data

    /// <summary>
    /// 加载特效数据
    /// </summary>
    public void LoadFightEffectResources()
    {
        StartCoroutine(DoLoadFightEffectResources());
    }

    /// <summary>
    /// Walks every skill of every fight pawn and requests its release effect and buff data,
    /// yielding one frame per skill or per skipped entry. Three pawns with four skills each take
    /// about thirteen frames. The HUD panel opens only after the whole walk.
    /// </summary>
    IEnumerator DoLoadFightEffectResources()
    {
        PawnSkillConfig skill = null;
        Wujiang pawn = null;
        List<PawnObj> m_FightPawns = PawnManager.MainPlayer.GetFightPawns(PawnManager.MainPlayer.m_FightType);
        for (int i = 0; i < m_FightPawns.Count; i++)
        {

            pawn = m_FightPawns[i].Pawn;
            if (pawn == null || pawn.Skills == null)
            {
                yield return 0;
                continue;
            }

            for(int j = 0; j < pawn.Skills.Length; j++)
            {
                if (pawn.Skills[j] == null)
                {
                    yield return 0;
                    continue;
                }


                skill = pawn.Skills[j].PawnSkillConfig;

                if (skill == null)
                {
                    yield return 0;
                    continue;
                }
                EffectManager.Instance.GetEffectData(skill.ReleaseEffect);

                BuffManager.GetBuffData(skill.BuffEffect);

                yield return 0;
            }
        }

        yield return 0;

        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleHUDPanel));
    }
    #endregion
}
