/*
 * Runs the scripted new-player guide. Each guide group is a numbered list of step configs, and a
 * step's Type picks the tooltip widget to show; clicking that widget advances to the next step.
 * Progress lives in static fields for the current group, step and over flag. Before each step, a
 * hook named group + step number + "Before" is invoked by name, and after the last step one named
 * group + "Over", but only if that name is in the list gathered by reflection in Awake. A finished
 * group's bit is OR'd into the player's Xinshouzhiyin mask and sent to the server. Steps that wait
 * for a server reply or an NPC walk set a flag whose clearing resumes the guide; a second step
 * machine runs in-battle guides, and a chain of talk callbacks scripts the opening fight.
 */
using SG;
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;
using ixtador;
using UnityEngine;

public partial class GameLogic : MonoBehaviour
{

    #region 引导逻辑变量

    /// <summary>
    /// Hero type ID whose MP events PawnMpChange reacts to in the opening fight: _diaochanId at
    /// first, then 101 once CheckLvBuGameLogic switches it.
    /// </summary>
    private int FightIndex;
    /// <summary>
    /// Set true by DiaoChanSkillDrag while the drag hint is up and time is paused;
    /// CheckNewSkillDragEnded clears it.
    /// </summary>
    public static bool CheckNewSkillDrag = false;
    public static bool CheckNewAttackDrag = false;
    public static bool CheckNewCastlingDrag = false;
    public static bool CheckNewDragToZhenfa = false;

    /// <summary>
    /// PawnMpChange shows the small-skill talk for hero 101 only while this is false;
    /// LvBuSkill1Enable, which is that talk's callback, sets it.
    /// </summary>
    private  bool bLvBuSkill1Enable;

    /// <summary>
    /// Prefab loaded by DiaoChanSkillDrag; XinShou02 is its instance under the UI root, destroyed
    /// in CheckNewSkillDragEnded.
    /// </summary>
    private UnityEngine.Object PreXinShou02;
    private GameObject XinShou02;

    private UnityEngine.Object PreXinShou03;
    private GameObject XinShou03;

    private UnityEngine.Object PreXinShou04;
    private GameObject XinShou04;

    public static int _GameLogicPawnItemId = 45015;

    /// <summary>
    /// Hero type ID the opening fight acts on first; used both to filter MP events and to look the
    /// hero up with FindPlayerByTypeID.
    /// </summary>
    private static int _diaochanId = 399;

    //首次进入游戏赋予武将ID
    public static int NoobGuideFirstPawnID = 314;
    /// <summary>
    /// The second ID (118) is the hero most guides act on: crafting, advancement, skill upgrade,
    /// and the skill released in XuhuangDazhaoOver; CheckXuhuangBigSkill, DoReleaseSmallSkill and
    /// ZhandouXiaozhaoOver test the same value as a literal.
    /// </summary>
    public static int NoobGuideSecondPawnID = 118;
    public static int NoobGuideThirdPawnID = 312;
    public static int NoobGuideFourthPawnID = 307;
    public static int NoobGuideFivePawnID = 105;

    /// <summary>
    /// Reused by ShowGameLogicTalk, which clears and refills it with one talk on each call, so
    /// every call passes this same list object to ShowGameTalk.
    /// </summary>
    private System.Collections.Generic.List<GameTalk> TempTalks = new System.Collections.Generic.List<GameTalk>();

    //从武将面板跳转武将进阶时判断的武将面板信息
    public static PawnObj GameLogicHelpWujiangpanelPawn;

    public static int GameLogicHelpWujiangItemIndex;

    //合成本关战将武将时固定的武将ID（合成战将武器、进阶战将武器装备、合成战将衣服）
    private static int GameLogicHelpPawnID;

    //新手引导点将技能
    public static ixtador.JunshiSkill GameLogicHelpJunshiji;

    /// <summary>
    /// Set by SetPrecondition and cleared by DoNoobGuideCommonEnd, GetFirstWujiang and
    /// Xing5Group2Before. While it is set, TriggerNoobGuide and HandleShowMainHUDNew start nothing,
    /// which keeps other main-track groups from starting over the current one.
    /// </summary>
    public static bool IsDoingXinshouZhiyin = false;
    public static bool IsDoingXinshouZhiyinFight = false;
    /// <summary>
    /// Names of this type's non-public instance methods, filled once in Awake. A Before or Over
    /// hook runs only if its built name is listed here, so hooks must stay non-public instance
    /// methods. Example: group Diaoluo reaching step 3 looks for "Diaoluo3Before".
    /// </summary>
    private static System.Collections.Generic.List<string> ListFuncName = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Step 0 means nothing has been shown yet; SetPrecondition's InvokeNextStep raises it to 1
    /// before the first config is displayed.
    /// </summary>
    public static NoobGuideGroup CurNoobGroup { get; private set; }
    public static int CurNoobStep { get; private set; }
    /// <summary>
    /// Set when a step whose config has IsOver == 1 is displayed. After that, InvokeNextStep runs
    /// the group's Over hook instead of advancing, and the two wait-flag setters end the group
    /// instead of reshowing the step.
    /// </summary>
    private static bool IsCurNoobOver = false;
    /// <summary>
    /// Set by InvokePreStep so that the redisplayed comic page (Type 5) clears IsCurNoobOver;
    /// stepping back from the last page and forward again then advances instead of ending.
    /// </summary>
    private static bool IsCurNoobGoPre = false;
    /// <summary>
    /// Set when a final Type 8 step is shown; SetGameLogicTipHide then also hides the empty-button
    /// arrow.
    /// </summary>
    private static bool IsCurNoobStepNeedHide = false;
    /// <summary>
    /// State of the second, in-battle step machine (ShowNoobGuide1, InvokeNextStep1,
    /// SetPrecondition1). It is kept apart from CurNoobGroup so a battle guide does not change the
    /// main track's group or step. IsNoobPause is passed to the Type 2 and 6 widgets and cleared
    /// when the group's Over hook is queued.
    /// </summary>
    private static NoobGuideGroup NoobGroup1 = NoobGuideGroup.ZhandouDianxuan;
    private static int NoobStep1 = 0;
    private static bool IsNoobOver1 = false;
    private static bool IsNoobPause = false;

    /// <summary>
    /// Does two jobs: the hero ID the Luanru MP handler waits for, and the phase marker of
    /// CheckXuhuangBigSkill (0 before the small skill, 118 after it).
    /// </summary>
    public static int GameLogicHelpLuanruPawnID;
    /// <summary>
    /// Group that HandleLuanruWujiangMpChange starts once the hero's MP is full; set together with
    /// the pawn ID by each KaishiDialogOver hook.
    /// </summary>
    private static NoobGuideGroup GameLogicHelpLuanruJieshuGroup;
    private float _waitTime;
    /// <summary>
    /// Keeps Update from restarting the JinjieHelpRefreshUI polling every frame; JinjieZhangfeiOver
    /// resets it for the next run.
    /// </summary>
    private bool _isWujiangJinjieUIRefreshed;

    //暂停引导
    private static bool IsNeedWaitServer
    {
        // Getter reads the backing field; the setter below also switches touch restriction and
        // resumes the guide.
        get
        {
            return _isNeedWaitServer;
        }
        set
        {
            _isNeedWaitServer = value;
            SUIToolTipManager.SetOverload = IsNeedWaitServer; //在服务器回调前禁用除部分引导以外的触摸
            // Clearing the flag resumes the guide. If the step shown before the wait was the last
            // one, the group is recorded as finished; otherwise ShowNoobGuide is queued by name to
            // display the current step, which it skipped while the flag was set. Setting it to
            // true only restricts touch.
            if (!IsNeedWaitServer)
            {
                if (IsCurNoobOver)
                {
                    Instance.DoNoobGuideCommonEnd();
                }
                else
                {
                    Instance.Invoke("ShowNoobGuide", 0);
                }
            }
        }
    }

    //暂停引导至跳转地图结束
    public static bool IsNeedWaitMoveToNpc
    {
        // Same resume logic as IsNeedWaitServer, but this setter leaves SetOverload alone;
        // GameLogicHelpMoveToNPC sets that itself.
        get { return _isNeedWaitMoveToNpc; }
        set
        {
            _isNeedWaitMoveToNpc = value;
            if (!_isNeedWaitMoveToNpc)
            {
                if (IsCurNoobOver)
                {
                    Instance.DoNoobGuideCommonEnd();
                }
                else
                {
                    Instance.Invoke("ShowNoobGuide", 0);
                }
            }
        }
    }
    /// <summary>
    /// 首次登录
    /// </summary>
    public static bool IsFirstLogin { get; set; }
    /// <summary>
    /// 首次登录用户名
    /// </summary>
    public static string FirsLoginUserName { get; set; }
    /// <summary>
    /// 默认性格是不是男性
    /// </summary>
    public static bool FirsLoginXingxiangSelectNan { get; set; }

    /// <summary>
    /// 首次登陆新手指引提示
    /// </summary>
    public static void FirstLoginGame()
    {
        // Locks the camera and sets the team size for the scripted first fight.
        PlayerCamera.Instance.CanDrag = false;
        PlayerCamera.Instance.CanZoom = false;
        PlayerPawnDef.MaxFightPlayerNum = PlayerPawnDef.MaxFightSelectPlayerNum;
        // The fixed heroes' combo (refreshed by PlayerPawn.StartGameLogic just before) is the one the script releases.
        YuanFenManager.CurSelectZuHeJiYuanFen = YuanFenManager.CurZuHeJiList.FirstOrDefault();
        // Uses the combo chosen above; FirstOrDefault gives null on an empty list and the next
        // line dereferences it, so CurZuHeJiList must hold at least one entry here.
        YuanFenManager.CurSelectZuHeJi = DataTemplate<PawnSkillConfig>.GetData(YuanFenManager.CurSelectZuHeJiYuanFen.zuhejinengID);

        // OnStartBattle starts the Duihua group when the battle HUD starts; DuihuaOver removes
        // this subscription.
        EventManager.Subscribe(SCEvent.BattleHUD_Start, OnStartBattle);

    }
    #endregion
    
    private static bool _isNeedWaitServer;
	
    /// <summary>
    /// Reset to TiaozhuanBackPanel.Null by ShangchengPantao3Before before the shop panel is opened.
    /// </summary>
    public static TiaozhuanBackPanel TiaoZhuan_Type;

    private static bool _isNeedWaitMoveToNpc;

    /// <summary>
    /// Plot actors created by BattleOverTalkDongZhuo and moved by the escape and chase callbacks
    /// after the opening battle.
    /// </summary>
    private PlotPlayer PPDongZhuo;
    private PlotPlayer PPDiaoChan;

    public static GameLogic Instance { get; private set; }

    private void Awake()
    {
        // The single instance is kept across scene loads, so static methods that call Instance
        // keep working after FightChanged switches to the town scene.
        GameLogic.Instance = this;
        DontDestroyOnLoad(gameObject);

        //得到所有跟引导有关的函数名
        var funcs = GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        if (funcs != null)
        {
            foreach (var item in funcs)
            {
                GameLogic.ListFuncName.Add(item.Name);
            }
        }

        ixtador.PayInfo_S2C.Received += this.PayInfo_S2C_Received;
        // HandleShowMainHUDNew starts the next main-screen guide each time the main HUD is shown.
        EventManager.Subscribe(SCEvent.UIShow_MainHUD,HandleShowMainHUDNew);
    }

    private void PayInfo_S2C_Received(ixtador.PayInfo_S2C obj, object data)
    {
        if (obj == null || obj.PayInfos == null)
            return;
        // Any processed record sets the first-charge success flag, and nothing here sets it back,
        // so one processed entry is enough. A null message or list returns early and leaves the
        // stored records unchanged.
        foreach (var item in obj.PayInfos)
        {
            if (item.IsProcessed == true)
            {
                SUIShouChongPanel._IsChongzhichenggong = true;
            }
        }
        HuodongManager.LstChongZhiJiLu = obj.PayInfos;
        PawnManager.MainPlayer.ChongZhiFanLiEven();
    }

    void Update()
    {
        // While _waitTime is positive, the wait flag is set again every frame, which keeps touch
        // restricted and the guide paused.
        if (_waitTime > 0)
        {
            IsNeedWaitServer = true;
        }
        // During JinjieZhangfei, once the hero panel reports it can refresh, JinjieHelpRefreshUI
        // is polled every 0.2 s; the flag makes this start only once.
        if (CurNoobGroup == NoobGuideGroup.JinjieZhangfei && SUIWuJiangPanel.GameLogicHelpJinjieCanRefreshUI() && !_isWujiangJinjieUIRefreshed)
        {
            _isWujiangJinjieUIRefreshed = true;
            CancelInvoke("JinjieHelpRefreshUI");
            InvokeRepeating("JinjieHelpRefreshUI", 0.2f, 0.2f);
        }
    }

    #region 引导方法

    private void ShowNoobGuide()
    {

        // A pending server reply or NPC walk defers the step; the flag's setter queues this method
        // again once the flag is cleared.
        if (IsNeedWaitServer || IsNeedWaitMoveToNpc)
        {
            return;
        }
        ClientLog.Log("--ngGroup:" + CurNoobGroup + "  curStep:" + CurNoobStep);
        // A missing group list or step number shows nothing and leaves the step unchanged, so the
        // guide stays on that step.
        var list = NoobGuideManager.GetNoobGuideSteps(CurNoobGroup);
        if (list != null)
        {
            var noobGuideConfig = list.Where(item => (item.Step == CurNoobStep)).FirstOrDefault();
            if (noobGuideConfig != null)
            {
                var content = NameManager.FindNameById(noobGuideConfig.Description);
                // Type 1: a single talk bubble, with $player_name replaced by the player's name;
                // closing it advances the step.
                if (noobGuideConfig.Type == 1)
                {
                    var talk = new GameTalk();
                    talk.Left = noobGuideConfig.IsTalkHeadLeft == 1;
                    talk.TalkHead = noobGuideConfig.TalkHalfHead;
                    talk.TalkString = content.Replace("$player_name", PawnManager.MainPlayer.GetUserInfo().Name);
                    talk.TalkFace = noobGuideConfig.Biaoqing;
                    System.Collections.Generic.List<GameTalk> talks = new System.Collections.Generic.List<GameTalk>();
                    talks.Add(talk);
                    SUIToolTipManager.ShowGameTalk(talks, InvokeNextStep);
                }
                else if (noobGuideConfig.Type == 2)
                {
                    // Type 2: a button hint with background, head and label positions from the
                    // config; its click advances the step.
                    SUIToolTipManager.ShowNoobGuideBtn(
                        content,
                        new Vector2(noobGuideConfig.BgPosX, noobGuideConfig.BgPosY),
                        new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY),
                        new Vector2(noobGuideConfig.HeadPosX, noobGuideConfig.HeadPosY),
                        new Vector2(noobGuideConfig.LblPosX, noobGuideConfig.LblPosY),
                        InvokeNextStep,
                        false);
                }
                else if (noobGuideConfig.Type == 3)
                {
                    // Type 3: an NPC hint; on the final step no callback is passed, so the click
                    // does not advance and the group ends through other paths.
                    SUIToolTipManager.ShowNoobGuideNpc(content,
                        new Vector2(noobGuideConfig.BgPosX, noobGuideConfig.BgPosY),
                        new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY),
                        new Vector2(noobGuideConfig.LblPosY, noobGuideConfig.LblPosY),
                        noobGuideConfig.NPCID, noobGuideConfig.IsOver == 1 ? null : new Action(InvokeNextStep));
                }
                else if (noobGuideConfig.Type == 5)
                {
                    // Type 5: comic pages with next and previous. Step 1 hides the previous
                    // control and passes no previous callback, so the guide cannot go below step
                    // 1.
                    SUIToolTipManager.ShowNoobGuideManhua(
                        content,
                        true,
                        noobGuideConfig.Step != 1,
                        InvokeNextStep,
                        noobGuideConfig.Step == 1 ? null : new Action(this.InvokePreStep));
                    // Clears the over flag only when this page was reached by stepping back (see
                    // IsCurNoobGoPre).
                    if (IsCurNoobGoPre)
                    {
                        IsCurNoobGoPre = false;
                        IsCurNoobOver = false;
                    }
                }
                else if (noobGuideConfig.Type == 6)
                {
                    // Types 6 and 7 use the same button widget and differ only in the last
                    // argument (true for 6, false for 7).
                    SUIToolTipManager.ShowNoobGuideBtn2(
                        content, new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY), new Vector2(noobGuideConfig.BgPosX, noobGuideConfig.BgPosY), InvokeNextStep, false, true);
                }
                else if (noobGuideConfig.Type == 7)
                {
                    SUIToolTipManager.ShowNoobGuideBtn2(
                        content, new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY), new Vector2(noobGuideConfig.BgPosX, noobGuideConfig.BgPosY), InvokeNextStep, false, false);
                }
                else if (noobGuideConfig.Type == 8)
                {
                    // Type 8: an empty button with an arrow rotated by ArrowRotateZ; only
                    // Lianwuchang step 3 also shows a background at BgPos.
                    if (CurNoobGroup == NoobGuideGroup.Lianwuchang && CurNoobStep == 3)
                    {
                        SUIToolTipManager.ShowNoobGuideBtnEmpty(new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY), true, new Vector3(0f, 0f, noobGuideConfig.ArrowRotateZ), new Vector2(noobGuideConfig.BgPosX, noobGuideConfig.BgPosY), true);
                    }
                    else
                    {
                        SUIToolTipManager.ShowNoobGuideBtnEmpty(new Vector2(noobGuideConfig.BtnPosX, noobGuideConfig.BtnPosY), true, new Vector3(0f, 0f, noobGuideConfig.ArrowRotateZ), Vector2.zero, false);
                    }
                }
                else if (noobGuideConfig.Type == 9)
                {
                    // Type 9: the all-direction swipe hint; ScreenHuadongOnDrag hides it again.
                    // Any other Type value shows no widget, but the voice and IsOver handling
                    // below still run.
                    SUIToolTipManager.ShowNoobGuideScreenAllDirection(true, true);
                }
				if(!string.IsNullOrEmpty(noobGuideConfig.yuyin01))
                {
                    UIMusicManager.PlaySoundForNoobGuide(noobGuideConfig.yuyin01);
                }
                // Once IsOver is set, the next InvokeNextStep or wait-flag clearing ends the group
                // instead of advancing.
                if (noobGuideConfig.IsOver == 1)
                {
                    IsCurNoobOver = true;
                }
                // If a panel is still waiting to open, the widget is created hidden so it does not
                // show over the old screen.
                if (SUIManager.IsWaitOpenPanel)
                {
                    SUIToolTipManager.GameLogicNoobGuideUIWidgetVisible(false);
                }
                // A final Type 8 step has no click callback, so the group is ended here. The three
                // battle groups are the exception: their Over hooks or battle logic end them.
                if (IsCurNoobOver && noobGuideConfig.Type == 8)
                {
                    IsCurNoobStepNeedHide = true;
                    if (CurNoobGroup != NoobGuideGroup.ZhandouZuheji && CurNoobGroup != NoobGuideGroup.ZhandouXiaozhao && CurNoobGroup != NoobGuideGroup.Shangchang6Group)
                    {
                        DoNoobGuideCommonEnd();
                    }
                }
            }
        }
    }

    private void InvokePreStep()
    {
        // Comic "previous" handler: steps back one, runs that step's Before hook again and reshows
        // it.
        IsCurNoobGoPre = true;
        CurNoobStep--;
        if (ListFuncName.Contains(CurNoobGroup.ToString() + CurNoobStep + "Before"))
        {
            Instance.Invoke(CurNoobGroup.ToString() + CurNoobStep + "Before", 0);
        }
        Instance.Invoke("ShowNoobGuide", 0);
    }

    private void InvokeNextStep()
    {
        // Ignored while waiting for the server, so clicking a widget that is still visible cannot
        // skip ahead; an NPC walk does not block this call.
        if (IsNeedWaitServer)
        {
            return;
        }
        // Example: group G at step 2 becomes step 3, queues G3Before if it exists, then queues
        // ShowNoobGuide. Once a step with IsOver == 1 has been shown, the next call resets the
        // step to 0 and queues GOver; the over flag stays set until a group is started again.
        if (!IsCurNoobOver)
        {
            CurNoobStep++;
            if (ListFuncName.Contains(CurNoobGroup.ToString() + CurNoobStep + "Before"))
            {
                Instance.Invoke(CurNoobGroup.ToString() + CurNoobStep + "Before", 0);
            }
            Instance.Invoke("ShowNoobGuide", 0);
        }
        else
        {
            CurNoobStep = 0;
            if (ListFuncName.Contains(CurNoobGroup.ToString() + "Over"))
            {
                Instance.Invoke(CurNoobGroup.ToString() + "Over", 0);
            }
        }
    }

    private static void GameLogicHelpMoveToNPC(ENPCFucType NPCFucType)
    {
        // Does nothing if there is no instance or no NPC of that function type, so the guide then
        // does not pause for a walk.
        if (Instance == null)
        {
            return;
        }
        var npc = PawnManager.Instance.FindNPC(NPCFucType);
        if (npc == null)
        {
            return;
        }
        // Pauses the guide and disables touch and player input until the walk flag is cleared;
        // NPC's GameLogicAction is passed as the second argument of MoveToPosNavMesh.
        IsNeedWaitMoveToNpc = true;
        SUIToolTipManager.SetOverload = true;
        PlayerInput.EnablePlayerInput(false);
        PawnManager.MainPlayer.MoveToPosNavMesh(npc.transform.position, npc.GameLogicAction);
    }

    public static void DoNoobGuideCommonStart(NoobGuideGroup ngGroup)
    {
        // Starts only a group whose bit is unset, from step 0 with the over flag cleared;
        // SetPrecondition then shows step 1.
        if (IsNoobGuideUndone(ngGroup))
        {
            CurNoobGroup = ngGroup;
            CurNoobStep = 0;
            IsCurNoobOver = false;
            SetPrecondition();
        }
        else if (ClientTime.IsPause)
        {
            ClientTime.Play();
        }
    }

    private void DoNoobGuideCommonEnd()
    {
        // Records CurNoobGroup as done: TDGAMission completion, the server message, and the same
        // bit OR'd into the local mask so IsNoobGuideUndone sees it at once. It does not reset
        // CurNoobGroup or the step, so callers that end several groups reassign CurNoobGroup
        // between calls.
        TDGAMission.OnCompleted(CurNoobGroup.ToString());
        ixtador.UpdateXinshouzhiyin_C2S.Send((long)CurNoobGroup);
        // Example: mask 0b0011 OR group value 0b0100 gives 0b0111; ORing a bit that is already set
        // leaves the mask unchanged.
        PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin = PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin | (long)CurNoobGroup;
        IsDoingXinshouZhiyin = false;
    }

    private void ValidateNoobGuideCompleted(NoobGuideGroup ngGroup)
    {
        // Infers from the player's current state whether a not-yet-recorded group is already done,
        // for example owning a given hero or having cleared a given stage. Groups without a case
        // stay undone.
        bool isDone = false;
        switch (ngGroup)
        {
            case NoobGuideGroup.Chengjiu:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideThirdPawnID)).FirstOrDefault();
                if (result != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.Choujiang:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideSecondPawnID)).FirstOrDefault();
                if (result != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.Diaoluo:
                // Values.First()[1] is the second stage of the first DicFubenOrdinary list; the
                // index throws if that list is shorter, and ValidateNoobGuide catches that.
                isDone = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[1].ID;
                break;
            case NoobGuideGroup.Duihua:
                break;
            case NoobGuideGroup.Fight:
            {
                var pawnList = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                if (pawnList != null && pawnList.Count != 0)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.Fuben0101Group:
                if (PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.First().Value[0].ID)
                {
                    isDone = true;
                }
                break;
            case NoobGuideGroup.Fuben0103Group:
                if (PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.First().Value[2].ID)
                {
                    isDone = true;
                }
                break;
            case NoobGuideGroup.Woyaobianqiang:
                break;
            case NoobGuideGroup.QianghuaZhangfei:
                break;
            case NoobGuideGroup.HechengWuqi:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideSecondPawnID)).FirstOrDefault();
                // Done when the second hero is owned and its equipment slot 0 holds an item;
                // HechengYifu below checks slot 1 the same way.
                if (result != null && result.Pawn.Items[0] != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.HechengYifu:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideSecondPawnID)).FirstOrDefault();
                if (result != null && result.Pawn.Items[1] != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.HechengZhangfei:
                break;
            case NoobGuideGroup.Hunposhi:
                break;
            case NoobGuideGroup.HuodeXiaoJiao:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideFirstPawnID)).FirstOrDefault();
                if (result != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.Jinengshengji:
                break;
            case NoobGuideGroup.Jingjichang:
                break;
            case NoobGuideGroup.Jingjichangzhandou:
                break;
            case NoobGuideGroup.Jingyingfuben:
                break;
            case NoobGuideGroup.JinjieZhangfei:
                break;
            case NoobGuideGroup.Junshijinengjiesuo:
                break;
            case NoobGuideGroup.JunshijinengShengji:
                break;
            case NoobGuideGroup.Liezhuan:
                break;
            case NoobGuideGroup.Sanzudingli:
                break;
            case NoobGuideGroup.ZhandouDianxuan:
                break;
            case NoobGuideGroup.Zhuangbeijinjie:
                break;
            case NoobGuideGroup.Lianwuchang:
                break;
            case NoobGuideGroup.Guoguanzhanjiang:
                break;
            case NoobGuideGroup.Zhanqi:
                break;
            case NoobGuideGroup.Zhangu:
                break;
            case NoobGuideGroup.Shangchang6Group:
                // Done once the star award with argument 1 has been claimed.
                if (PawnManager.MainPlayer.FubenManager.IsFubenStarAwardsYilingqu(1))
                {
                    isDone = true;
                }
                break;
            case NoobGuideGroup.Gonghui:
                break;
            case NoobGuideGroup.Yuanfen:
            {
                var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                var result = list.Where(item => (item.PawnID == NoobGuideFourthPawnID)).FirstOrDefault();
                if (result != null)
                {
                    isDone = true;
                }
                break;
            }
            case NoobGuideGroup.Zuhejineng:
                break;
            case NoobGuideGroup.ZhandouXiaozhao:
                break;
            case NoobGuideGroup.ZhandouZuheji:
                break;
            case NoobGuideGroup.Zidongbushu:
                break;
            case NoobGuideGroup.NoobGuide0709:
                break;
            case NoobGuideGroup.Luanru10001Shifangdazhao:
                break;
            case NoobGuideGroup.XuhuangDazhao:
                break;
            case NoobGuideGroup.Shilianzhita:
                break;
            case NoobGuideGroup.Luanru10002Shifangdazhao:
                break;
            case NoobGuideGroup.ScreenHuadong:
                break;
            case NoobGuideGroup.Chongzhi:
                break;
            default:
                break;
        }

        if (isDone)
        {
            DoNoobGuideCompleted(ngGroup);
        }

    }

    private void DoNoobGuideCompleted(NoobGuideGroup ngGroup)
    {
        // Same recording as DoNoobGuideCommonEnd but for an explicit group, and it leaves
        // IsDoingXinshouZhiyin unchanged, so a running guide is not ended.
        TDGAMission.OnCompleted(ngGroup.ToString());
        ixtador.UpdateXinshouzhiyin_C2S.Send((long)ngGroup);
        PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin = PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin | (long)ngGroup;
    }

    public static void UserSelfDoneNoobGuide(NoobGuideGroup ngGroup)
    {
        // Skips groups already recorded, so no duplicate server message is sent.
        if (!IsNoobGuideUndone(ngGroup))
        {
            return;
        }
        Instance.DoNoobGuideCompleted(ngGroup);
    }

    private void HandleWaitServerItemAdd(object[] args)
    {
        // Each HandleWaitServer handler fires once: it removes itself, then clears
        // IsNeedWaitServer, whose setter resumes or ends the guide. The matching Before or Over
        // hook subscribes the handler just before the UI call that sends the request.
        EventManager.UnSubscribe(SCEvent.Item_Add, HandleWaitServerItemAdd);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerItemUpdate(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Item_UpdateLevel, HandleWaitServerItemUpdate);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerItemDelete(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Item_Delete, HandleWaitServerItemDelete);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerSkillUpdate(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Skill_Upgrade, HandleWaitServerSkillUpdate);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerQiyongJunshiji(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.User_JunshiJinengChange, HandleWaitServerQiyongJunshiji);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerWujiangJinjie(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Wujiang_JinJie, HandleWaitServerWujiangJinjie);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerFubenStarAwards(ixtador.InitFubenStarAwards_S2C obj, object data)
    {
        // Network replies use the message type's Received delegate rather than EventManager, but
        // are removed the same way.
        ixtador.InitFubenStarAwards_S2C.Received -= new ixtador.InitFubenStarAwards_S2C.ReceiveHandler(HandleWaitServerFubenStarAwards);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerJiesuoJunshiji(ixtador.InitJunshiJineng_S2C obj, object data)
    {
        ixtador.InitJunshiJineng_S2C.Received -= new ixtador.InitJunshiJineng_S2C.ReceiveHandler(HandleWaitServerJiesuoJunshiji);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerYijianQianghua(ixtador.ZhuangbeiLevelupAllDone_S2C obj, object data)
    {
        ixtador.ZhuangbeiLevelupAllDone_S2C.Received -= new ixtador.ZhuangbeiLevelupAllDone_S2C.ReceiveHandler(HandleWaitServerYijianQianghua);
        IsNeedWaitServer = false;
    }

    private void HandleWaitServerJunshijiLevelUp(ixtador.JunshiJinengLevelUp_S2C obj, object data)
    {
        ixtador.JunshiJinengLevelUp_S2C.Received -= new ixtador.JunshiJinengLevelUp_S2C.ReceiveHandler(HandleWaitServerJunshijiLevelUp);
        IsNeedWaitServer = false;
    }


    void HuodeXiaoJiaoOver()
    {
        // Sends completion now, but sets the local bit only in GetFirstWujiang after the reward
        // animation; the wait flag keeps the guide paused until then.
        EventManager.Subscribe(SCEvent.ANIME_JIAOXUN_OVER, GetFirstWujiang);
        TDGAMission.OnCompleted(NoobGuideGroup.HuodeXiaoJiao.ToString());
        IsNeedWaitServer = true;
        ixtador.UpdateXinshouzhiyin_C2S.Send((long)NoobGuideGroup.HuodeXiaoJiao);
    }

    void GetFirstWujiang(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.ANIME_JIAOXUN_OVER, GetFirstWujiang);
        // Clearing the flag while the group is over also runs DoNoobGuideCommonEnd through the
        // setter; the next two lines then set the same bit and flag again.
        IsNeedWaitServer = false;
        PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin = PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin | (long)NoobGuideGroup.HuodeXiaoJiao;
        IsDoingXinshouZhiyin = false;

    }

    #endregion

    #region 公用方法

    private void Choujiang4Before()
    {
        // Step hooks for the draw guide: open the draw panel, then its Money pool.
        SUIManager.Instance.ShowUIPanel(typeof(SUIChouJiangPanel));
    }

    private void Choujiang5Before()
    {
        SUIChouJiangPanel.GameLogicHelpOpenDanlu(ChoujiangType.Money);
    }
    private void ChoujiangOver()
    {
        // Does not end the group itself. When the animation event clears the wait flag, the setter
        // sees IsCurNoobOver and calls DoNoobGuideCommonEnd for Choujiang; the close event closes
        // the draw panel separately.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.ANIME_JIAOXUN_OVER, GetSecondWujiang);
        EventManager.Subscribe(SCEvent.UI_CloseHuodeWuJiang, GetSecondWujiangClose);
        SUIChouJiangPanel.GameLogicHelpKaiqi(ChoujiangType.Money);
    }

    private void GetSecondWujiang(object[] args)
    {
        IsNeedWaitServer = false;
        EventManager.UnSubscribe(SCEvent.ANIME_JIAOXUN_OVER, GetSecondWujiang);
    }

    private void GetSecondWujiangClose(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.UI_CloseHuodeWuJiang, GetSecondWujiangClose);
        SUIChouJiangPanel.GameLogicHelpCloseChoujiangReturn();
        SUIChouJiangPanel.GameLogicHelpClose();
    }

    private void Chengjiu3Before()
    {
        SUIMainHUDPanel.GameLogicHelpOpenChengjiu();
    }

    private void ChengjiuOver()
    {
        // Same pattern as ChoujiangOver: the animation-end handler clears the wait flag, and the
        // setter then records Chengjiu.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.ANIME_JIAOXUN_OVER, GetThirdWujiang);
        SUIRenWuPanel.GameLogicHelpChengjiu();
    }

    private void GetThirdWujiang(object[] args)
    {
        IsNeedWaitServer = false;
        EventManager.UnSubscribe(SCEvent.ANIME_JIAOXUN_OVER, GetThirdWujiang);
        SUIRenWuPanel.GameLogicHelpClose();
    }

    #endregion
    private void Zidongbushu1()
    {
        // Shows step 1 of Zidongbushu straight from the config table, outside the step machine, so
        // CurNoobGroup and CurNoobStep are left alone; its button leads to
        // GameLogicHelpKaishiZhandou and then to Zidongbushu2.
        var list = DataTemplate<NoobGuideConfig>.GetAllData();
        var itemInfo = list.Where(item => (item.Group == (long)NoobGuideGroup.Zidongbushu&&item.Step==1)).FirstOrDefault();
        SUIToolTipManager.ShowNoobGuideBtn2(
            NameManager.FindNameById(itemInfo.Description),
            new Vector2(itemInfo.BtnPosX, itemInfo.BtnPosY),
            new Vector2(itemInfo.BgPosX, itemInfo.BgPosY), GameLogicHelpKaishiZhandou, false, true);
    }

    private void Zidongbushu2()
    {
        var list = DataTemplate<NoobGuideConfig>.GetAllData();
        // Second step of the same side flow; its button starts the fight.
        var itemInfo = list.Where(item => (item.Group == (long)NoobGuideGroup.Zidongbushu&&item.Step==2)).First();
        SUIToolTipManager.ShowNoobGuideBtn2(
             NameManager.FindNameById(itemInfo.Description),
             new Vector2(itemInfo.BtnPosX, itemInfo.BtnPosY),
             new Vector2(itemInfo.BgPosX, itemInfo.BgPosY), GameLogicHelpKaishiZhandouTemp, false, true);
    }

    private void Zidongbushu3()
    {
    }

    //系统自动布阵战斗
    void FubenHelperOver()
    {
        SUIBattleHUDPanel.GameLogicHelpAutoFight();
    }

    private void GameLogicHelpFubenStart(object[] args)
    {
        // Runs once per battle: hides battle HUD buttons, then locks or unlocks the select panel's
        // buttons by guide state. If Fuben0101Group and Fuben0103Group are both unfinished, the
        // second call runs last and passes false.
        EventManager.UnSubscribe(SCEvent.Battle_Start, GameLogicHelpFubenStart);
        SUIBattleHUDPanel.GameLogicHelpHideButtons();
        if (IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) || IsNoobGuideUndone(NoobGuideGroup.HechengYifu))
        {
            SUIFightSelectPanel.GameLogicHelpSetButtonsDisable(true);
        }
        if (IsNoobGuideUndone(NoobGuideGroup.Fuben0103Group))
        {
            SUIFightSelectPanel.GameLogicHelpSetButtonsDisable(false);
        }
    }

    private void GameLogicHelpFubenAutoBushu(object[] args)
    {
        // The auto-fight event opens the auto-deploy side flow once.
        EventManager.UnSubscribe(SCEvent.Battle_AutoFight, GameLogicHelpFubenAutoBushu);
        Zidongbushu1();
    }

    //布阵界面按钮引导操作
    //经过布阵之后自动到战斗手动操作前
    void GameLogicHelpKaishiZhandou()
    {
        // Runs auto deployment, then shows the hint whose button starts the fight.
        SUIFightSelectPanel.GameLogicHelpZidongBushu();
        Zidongbushu2();
    }

    void GameLogicHelpKaishiZhandouTemp()
    {
        SUIFightSelectPanel.GameLogicHelpStartFight();
    }

    private void GameLogicHelpFubenAutoZhandou(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Battle_Begin, GameLogicHelpFubenAutoZhandou);
        Zidongbushu3();
    }

    /// <summary>
    /// 从布阵到胜利判断是否完成引导
    /// </summary>
    void GameLogicHelpFubenGroupOver()
    {
        // Shared Over hook for stage-entry groups: starts the fight, then listens for battle start
        // and end. The auto-fight hook is added only while Fuben0101Group or HechengYifu is
        // unfinished, which is the same test GameLogicHelpFubenStart uses.
        SUIFightSelectPanel.GameLogicHelpStartFight();
        EventManager.Subscribe(SCEvent.Battle_Start, GameLogicHelpFubenStart);
        EventManager.Subscribe(SCEvent.Battle_End, GameLogicHelpFubenBattleOver);
        if (IsNoobGuideUndone(NoobGuideGroup.Fuben0101Group) || IsNoobGuideUndone(NoobGuideGroup.HechengYifu))
        {
            EventManager.Subscribe(SCEvent.Battle_AutoFight, GameLogicHelpFubenAutoBushu);
        }
    }

    /// <summary>
    /// 战斗到胜利判断是否完成引导
    /// </summary>
    private void GameLogicHelpFubenBattleOver(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Battle_End, GameLogicHelpFubenBattleOver);
        // Records extra groups by the selected stage ID (10003 records two); other stage IDs add
        // nothing here.
        if (PawnManager.MainPlayer.SelectFubenID == 10001)
        {
            UserSelfDoneNoobGuide(NoobGuideGroup.Fuben0101Group);
        }
        else if (PawnManager.MainPlayer.SelectFubenID == 10002)
        {
            UserSelfDoneNoobGuide(NoobGuideGroup.Diaoluo);
        }
        else if (PawnManager.MainPlayer.SelectFubenID == 10003)
        {
            UserSelfDoneNoobGuide(NoobGuideGroup.Fuben0103Group);
            UserSelfDoneNoobGuide(NoobGuideGroup.Zidongbushu);
        }
        else if (PawnManager.MainPlayer.SelectFubenID == 10005)
        {
            UserSelfDoneNoobGuide(NoobGuideGroup.NoobGuide0709);
        }
        // Then records CurNoobGroup, the group whose Over hook began this flow.
        DoNoobGuideCommonEnd();
    }
    #region Step0101

    void Fuben0101Group3Before()
    {
        // Fuben0101Group step hooks: show the first entry of the first DicFubenOrdinary list, open
        // its level, enter, then fill teams 1 to 3, one UI action per step.
        SUIFubenPanel.ShowFuben = FubenManager.DicFubenOrdinary.First().Value.First();
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    void Fuben0101Group4Before()
    {
        SUIFubenPanel.GameLogicHelpOpenGuanka();
    }

    void Fuben0101Group5Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void Fuben0101Group6Before()
    {
        SUIFightSelectPanel.GameLogicHelpTeam1();
    }

    void Fuben0101Group7Before()
    {
        SUIFightSelectPanel.GameLogicHelpTeam2();
    }

    void Fuben0101Group8Before()
    {
        SUIFightSelectPanel.GameLogicHelpTeam3();
    }

    void Fuben0101GroupOver()
    {
        GameLogicHelpFubenGroupOver();
    }

    #endregion



    void HechengWuqi4Before()
    {
        // HechengWuqi step hooks act on GameLogicHelpPawnID, which TriggerNoobGuide's HechengWuqi
        // check assigns when it starts this group.
        SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
    }

    void HechengWuqi5Before()
    {
        SUIDianJiangTaiPanel.GameLogicHelpOpenWujiang(GameLogicHelpPawnID);
    }

    void HechengWuqi6Before()
    {
        SUIWuJiangPanel.GameLogicHelpZhuangbeiSelect(0);
    }

    void HechengWuqi7Before()
    {
        // The guide pauses until an Item_Add event arrives; ShowNoobGuide is queued again when
        // HandleWaitServerItemAdd clears the flag.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.Item_Add, HandleWaitServerItemAdd);
        SUIWuJiangPanel.GameLogicHelpZhuangbeiHecheng();
    }

    void HechengWuqiOver()
    {
        // Confirms, records HechengWuqi, then at once starts Diaoluo, which sets
        // IsDoingXinshouZhiyin again.
        SUIWuJiangPanel.GameLogicHelpZhuangbeiQueding();
        DoNoobGuideCommonEnd();
        DoNoobGuideCommonStart(NoobGuideGroup.Diaoluo);
    }

    #region Step0104

    void Diaoluo2Before()
    {
        // Opens the hero panel on the second hero only if it is not already open, storing the hero
        // in GameLogicHelpWujiangpanelPawn for the panel.
        if (SUIWuJiangPanel.Instance == null)
        {
            var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
            GameLogicHelpWujiangpanelPawn =
                list.Where(item => (item.PawnID == NoobGuideSecondPawnID)).FirstOrDefault();
            SUIManager.Instance.ShowUIPanel<SUIWuJiangPanel>();
        }
    }

    void Diaoluo3Before()
    {
        SUIWuJiangPanel.GameLogicHelpZhuangbeiSelect(1);
    }

    void Diaoluo4Before()
    {
        SUIWuJiangPanel.GameLogicHelpZhuangbeiSuipianClick();
    }

    void Diaoluo5Before()
    {
        // Closes the item-source popup and every panel but the main HUD, then shows the second
        // entry of the first stage list.
        SUIItemGetFrom.GameLogicHelpGetFromDestroy();
        SUIManager.Instance.CloseAllPanelButMainHUD();
        SUIFubenPanel.ShowFuben = FubenManager.DicFubenOrdinary.First().Value[1];
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    void Diaoluo6Before()
    {
        SUIFubenPanel.GameLogicHelpOpenGuanka();
    }

    void Diaoluo7Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void DiaoluoOver()
    {
        GameLogicHelpFubenGroupOver();
    }

    #endregion

    #region Step0105

    void HechengYifu3Before()
    {
        // HechengYifu step hooks: open the hero list, open the second hero, select equipment slot
        // 1.
        SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
    }

    void HechengYifu4Before()
    {
        SUIDianJiangTaiPanel.GameLogicHelpOpenWujiang(NoobGuideSecondPawnID);
    }

    void HechengYifu5Before()
    {
        SUIWuJiangPanel.GameLogicHelpZhuangbeiSelect(1);
    }

    void HechengYifu6Before()
    {
        // Crafting and level-up each pause the guide until the matching item event clears the wait
        // flag.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.Item_Add, HandleWaitServerItemAdd);
        SUIWuJiangPanel.GameLogicHelpZhuangbeiHecheng();
    }

    void HechengYifu8Before()
    {
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.Item_UpdateLevel, HandleWaitServerItemUpdate);
        SUIWuJiangPanel.GameLogicHelpZhuangbeiShengji();
    }

    void HechengYifu9Before()
    {
        SUIWuJiangPanel.GameLogicHelpZhuangbeiQueding();
    }

    void HechengYifuOver()
    {
        // Records the group first, then closes the hero panel.
        DoNoobGuideCommonEnd();
        SUIWuJiangPanel.GameLogicHelpClose();
    }

    #endregion

    #region Step0106

    void Fuben0103Group3Before()
    {
        // Fuben0103Group shows the third entry (index 2) of the first stage list and ends through
        // GameLogicHelpFubenGroupOver.
        SUIFubenPanel.ShowFuben = FubenManager.DicFubenOrdinary.First().Value[2];
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    void Fuben0103Group4Before()
    {
        SUIFubenPanel.GameLogicHelpOpenGuanka();
    }

    void Fuben0103Group5Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void Fuben0103GroupOver()
    {
        GameLogicHelpFubenGroupOver();
    }

    #endregion

    #region Step0106

    void Jinengshengji3Before()
    {
        // Jinengshengji step hooks open the hero list, the second hero, and its first skill.
        SUIManager.Instance.ShowUIPanel(typeof(SUIDianJiangTaiPanel));
    }

    void Jinengshengji4Before()
    {
        SUIDianJiangTaiPanel.GameLogicHelpOpenWujiang(NoobGuideSecondPawnID);
    }

    void Jinengshengji5Before()
    {
        SUIWuJiangPanel.GameLogicHelpPawnSkill1();
    }

    private void JinengshengjiOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0109

    void Xing5Group2Before()
    {
        // Clearing the flag mid-group lets TriggerNoobGuide start other groups while this one's
        // later steps are still displayed.
        IsDoingXinshouZhiyin = false;
    }

    void Xing5GroupOver()
    {
        SUIFubenPanel.GameLogicHelpOpenMingPan();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0110

    void Junshijineng3Before()
    {
        // Junshijineng step hooks: open the draw panel and its Yuanbao pool; step 6 draws and
        // waits for the item, step 7 leaves the result view.
        SUIManager.Instance.ShowUIPanel<SUIChouJiangPanel>();
    }

    void Junshijineng4Before()
    {
        SUIChouJiangPanel.GameLogicHelpOpenDanlu(ChoujiangType.Yuanbao);
    }

    void Junshijineng6Before()
    {
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.Item_Add, HandleWaitServerItemAdd);
        SUIChouJiangPanel.GameLogicHelpKaiqi(ChoujiangType.Yuanbao);
    }

    void Junshijineng7Before()
    {
        SUIChouJiangPanel.GameLogicHelpCloseChoujiangReturn();
    }

    void JunshijinengOver()
    {
        DoNoobGuideCommonEnd();
        SUIChouJiangPanel.GameLogicHelpClose();
    }

    #endregion


    #region Step0111

    void Junshijinengjiesuo3Before()
    {
        // Junshijinengjiesuo step hooks: open the side menu, open the skill panel, then unlock and
        // wait for the skill list reply.
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void Junshijinengjiesuo4Before()
    {
        SUIManager.Instance.ShowUIPanel<SUIJunshiJinengPanel>();
    }

    void Junshijinengjiesuo5Before()
    {
        IsNeedWaitServer = true;
        ixtador.InitJunshiJineng_S2C.Received += new ixtador.InitJunshiJineng_S2C.ReceiveHandler(HandleWaitServerJiesuoJunshiji);
        SUIJunshiJinengPanel.GameLogicHelpJiesuo();
    }

    void JunshijinengjiesuoOver()
    {
        // Does not end the group directly: when the enable reply clears the wait flag, the setter
        // sees IsCurNoobOver and records the group.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.User_JunshiJinengChange, HandleWaitServerQiyongJunshiji);
        SUIJunshiJinengPanel.GameLogicHelpQiyong();
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
    }

    #endregion

    #region Step0114

    void HechengZhangfei3Before()
    {
        // Opens the hero list at step 3; step 4 has no action.
        SUIManager.Instance.ShowUIPanel<SUIDianJiangTaiPanel>();
    }

    void HechengZhangfei4Before()
    {
    }

    void HechengZhangfeiOver()
    {
        DoNoobGuideCommonEnd();
    }

    void GetFifthWujiang(object[] args)
    {
        // Fires once on animation end: closes the hero list and clears the wait flag.
        EventManager.UnSubscribe(SCEvent.ANIME_JIAOXUN_OVER, GetFifthWujiang);
        SUIManager.Instance.CloseUIPanel(typeof(SUIDianJiangTaiPanel));
        IsNeedWaitServer = false;
    }

    void QianghuaZhangfei3Before()
    {
        // QianghuaZhangfei step hooks: open the storage panel, select and use the experience item,
        // apply it to the second hero, close the picker.
        SUIManager.Instance.ShowUIPanel<SUIGuokuPanel>();
    }

    void QianghuaZhangfei4Before()
    {
        SUIGuokuPanel.GameLogicHelpSelectJingyandan();
    }

    void QianghuaZhangfei5Before()
    {
        SUIGuokuPanel.GameLogicHelpUseJingyandan();
        // Records the group at step 5, before steps 6 and 7 are shown.
        DoNoobGuideCommonEnd();
    }

    void QianghuaZhangfei6Before()
    {
        SUIGuokuPanel.GameLogicHelpUseJingyandanForWujiang(NoobGuideSecondPawnID);

    }

    void QianghuaZhangfei7Before()
    {
        SUIGuokuPanel.GameLogicHelpCloseSelectWujiang();
    }

    void QianghuaZhangfeiOver()
    {
        SUIGuokuPanel.GameLogicHelpCloseGuoKu();
    }

    #endregion

    #region Step0113

    void JinjieZhangfei3Before()
    {
        // Opens the hero list only if the hero panel is not already up.
        if (SUIWuJiangPanel.Instance == null)
        {
            SUIManager.Instance.ShowUIPanel<SUIDianJiangTaiPanel>();
        }
    }

    void JinjieZhangfei4Before()
    {
        if (SUIWuJiangPanel.Instance == null)
        {
            // Uses the hero TriggerNoobGuide stored in GameLogicHelpWujiangpanelPawn when it
            // checked the JinjieZhangfei condition.
            SUIDianJiangTaiPanel.GameLogicHelpOpenWujiang(GameLogicHelpWujiangpanelPawn.PawnID);
        }
    }

    void JinjieZhangfei5Before()
    {
        SUIWuJiangPanel.GameLogicHelpOnekeyUp();
    }

    void JinjieZhangfei7Before()
    {
        SUIWuJiangPanel.GameLogicHelpJinjie();
    }

    void JinjieZhangfeiOver()
    {
        // Stops any polling and resets its guard so a later run can start it again, then advances
        // the hero and records the group.
        IsNeedWaitServer = true;
        EventManager.Subscribe(SCEvent.Wujiang_JinJie, HandleWaitServerWujiangJinjie);
        CancelInvoke("JinjieHelpRefreshUI");
        _isWujiangJinjieUIRefreshed = false;
        SUIWuJiangPanel.GameLogicHelpJinjieDo();
        DoNoobGuideCommonEnd();
    }

    void JinjieHelpRefreshUI()
    {
        // Polled by Update every 0.2 s; as soon as the hero can level up, it refreshes the panel
        // and stops polling.
        if (WujiangLevelUpHelper.CheckWujiangCanLevelUp(GameLogicHelpWujiangpanelPawn.Pawn))
        {
            _isWujiangJinjieUIRefreshed = true;
            CancelInvoke("JinjieHelpRefreshUI");
            SUIWuJiangPanel.GameLogicHelpJinjieRefreshUI();
        }

    }

    #endregion

    #region Step0404

    void JunshijinengShengji3Before()
    {
        // JunshijinengShengji step hooks open the side menu and the skill panel; Over closes the
        // menu and records the group.
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void JunshijinengShengji4Before()
    {
        SUIManager.Instance.ShowUIPanel<SUIJunshiJinengPanel>();
    }

    void JunshijinengShengjiOver()
    {
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0116

    void Shangchang6GroupOver()
    {
        DoNoobGuideCommonEnd();
    }

    void Shangchang7GroupOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0201

    void Liezhuan3Before()
    {
        SUIMainHUDPanel.GameLogicHelpOpenWaizhuan();
    }

    void Liezhuan4Before()
    {
        // Starts the walk (which pauses the guide until the walk flag is cleared) and closes the
        // side menu.
        GameLogicHelpMoveToNPC(ENPCFucType.ENPCFT_LieZhuan);
        SUIMainHUDPanel.GameLogicHelpCloseWaizhuan();
    }

    void Liezhuan5Before()
    {
        // Then picks the hero and the first level in the opened panel and enters the battle.
        SUILiezhuanPanel.GameLogicHelpChooseGuanyuWujiang();
    }

    void Liezhuan6Before()
    {
        SUILiezhuanPanel.GameLogicHelpChooseFirstGuanka();
    }

    void Liezhuan7Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void LiezhuanOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0208

    void QuanxiangOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0302

    void Lianwuchang3Before()
    {
        // Lianwuchang step hooks: open the side menu, walk to the NPC, then at steps 8 and 9 run
        // the panel action and enter.
        SUIMainHUDPanel.GameLogicHelpOpenWaizhuan();
    }

    void Lianwuchang4Before()
    {
        GameLogicHelpMoveToNPC(ENPCFucType.ENPCFT_LianWuChang);
        SUIMainHUDPanel.GameLogicHelpCloseWaizhuan();
    }

    void Lianwuchang8Before()
    {
        SUILianwuchangPanel.GameLogicHelpLianwuchang();
    }

    void Lianwuchang9Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void LianwuchangOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0303

    void TiaozhuanLianwuchang2Before()
    {
        // Preselects the fifth hero for the hero panel before opening it.
        SUIWuJiangPanel.GameLogicHelpHunposhiPawn(NoobGuideFivePawnID);
        SUIManager.Instance.ShowUIPanel<SUIWuJiangPanel>();
    }

    void TiaozhuanLianwuchang4Before()
    {
        SUIWuJiangPanel.GameLogicHelpShowLunhui();
    }

    void TiaozhuanLianwuchang6Before()
    {
        SUIWuJiangPanel.GameLogicHelpHunposhiClick();
    }

    void TiaozhuanLianwuchang7Before()
    {
        SUIWuJiangPanel.GameLogicHelpHunposhiTiaozhuan();
    }

    void TiaozhuanLianwuchangOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0410

    void Hunposhi2Before()
    {
        // Hunposhi step hooks open the hero panel and its Lunhui view; Over runs the Lunhui action
        // and records the group.
        SUIManager.Instance.ShowUIPanel<SUIWuJiangPanel>();
    }

    void Hunposhi3Before()
    {
        SUIWuJiangPanel.GameLogicHelpShowLunhui();
    }

    void HunposhiOver()
    {
        SUILunHuiPanel.GameLogicHelpPawnLunhui();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region Step0501

    public void Jingyingfuben1Start()
    {
        // Starts Jingyingfuben directly, without the undone, rank and already-guiding checks of
        // DoNoobGuideCommonStart and TriggerNoobGuide, and without setting IsDoingXinshouZhiyin.
        TDGAMission.OnBegin(NoobGuideGroup.Jingyingfuben.ToString());
        TalkingDataHelper.CurrentLevelName = NoobGuideGroup.Jingyingfuben.ToString();
        CurNoobGroup = NoobGuideGroup.Jingyingfuben;
        CurNoobStep = 0;
        IsCurNoobOver = false;
        InvokeNextStep();
    }

    /// <summary>
    /// 开启精英副本后引导结束
    /// </summary>
    void JingyingfubenOver()
    {
        // Opens the elite stages, then records the group.
        SUIFubenPanel.GameLogicHelpOpenElite();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0608

    void Zuhejineng3Before()
    {
        // Zuhejineng step hooks: show the fourth entry (index 3) of the first stage list, enter,
        // fill team 4, then open, pick and leave the combo panel.
        SUIFubenPanel.ShowFuben = FubenManager.DicFubenOrdinary.First().Value[3];
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    void Zuhejineng4Before()
    {
        SUIFubenPanel.GameLogicHelpOpenGuanka();
    }

    void Zuhejineng5Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void Zuhejineng6Before()
    {
        SUIFightSelectPanel.GameLogicHelpTeam4();
    }

    void Zuhejineng7Before()
    {
        SUIFightSelectPanel.GameLogicHelpClickBtnZuHeJi();
    }

    void Zuhejineng8Before()
    {
        SUIZuHeJiNengPanel.GameLogicHelpZuHeJiXuanZe();
    }

    void Zuhejineng9Before()
    {
        SUIZuHeJiNengPanel.GameLogicHelpZuHeJiBack();
    }

    void ZuhejinengOver()
    {
        GameLogicHelpFubenGroupOver();
    }

    #endregion

    void HeishiShangrenOver()
    {
        // Sets the shop type before opening the panel, which reads it.
        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Heishi;

        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
        DoNoobGuideCommonEnd();
    }

    void ShijiaoQiehuanOver()
    {
        // Switches the battle view, then records the group.
        SUIBattleHUDPanel.GameLogicHelpQiehuanShijiao();
        DoNoobGuideCommonEnd();
    }

    #region NoobGuide0119

    void WoyaobianqiangOver()
    {
        // Runs the battle-result action, then records the group.
        SUIBattleResultPanel.GameLogicHelpWoyaoBianqian();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0120

    void ScreenHuadong1Before()
    {
        // Step 1 starts listening for drags; ScreenHuadongOnDrag ends the group.
        EventManager.Subscribe(SCEvent.Input_Drag, ScreenHuadongOnDrag);
    }

    void ScreenHuadongOnDrag(object[] args)
    {
        // A drag of more than 15 on either axis counts. Example: delta (10, 20) passes on y; (10,
        // -12) does not, and the handler stays subscribed.
        if (args[0] is Vector2)
        {
            Vector2 temp = (Vector2)args[0];

            if (Math.Abs(temp.x)>15 || Math.Abs( temp.y)>15 )
            {
                EventManager.UnSubscribe(SCEvent.Input_Drag, ScreenHuadongOnDrag);
                SUIToolTipManager.ShowNoobGuideScreenAllDirection(false, false);
                DoNoobGuideCommonEnd();
            }
        }
    }

    #endregion

    #region Step0808

    void Zhuangbeijinjie2Before()
    {
        // Zhuangbeijinjie step hooks open the hero chosen by GameLogicHelpPawnID, which only the
        // HechengWuqi and HechengZhangfei checks in TriggerNoobGuide assign.
        SUIManager.Instance.ShowUIPanel<SUIDianJiangTaiPanel>();
    }

    void Zhuangbeijinjie3Before()
    {
        SUIDianJiangTaiPanel.GameLogicHelpOpenWujiang(GameLogicHelpPawnID);
    }

    void Zhuangbeijinjie4Before()
    {
        SUIWuJiangPanel.GameLogicHelpJinjiePawnItem();
    }

    void ZhuangbeijinjieOver()
    {
        // Runs the panel's crafting action, then records the group.
        SUIWuJiangPanel.GameLogicHelpZhuangbeiHecheng();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0619

    public void DoNoobGuideZhandouZuheji()
    {
        // Listens for combo MP only once the third stage of the first list has been cleared.
        if (PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.First().Value[2].ID)
        {
            EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, DoZhandouZuheji);
            EventManager.Subscribe(SCEvent.Pawn_ZuHeJiMp, DoZhandouZuheji);
        }
    }

    void DoZhandouZuheji(object[] args)
    {
        // Starts the combo guide as soon as the combo can be released, and stops listening.
        if (PawnDataZuHeJi.PlayerIns.CheckCanRelease())
        {
            EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, DoZhandouZuheji);
            DoNoobGuideCommonStart(NoobGuideGroup.ZhandouZuheji);
        }
    }

    void ZuihouFubenOver()
    {
        // Opens the stage panel, then records the group.
        SUIManager.Instance.ShowUIPanel<SUIFubenPanel>();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0311

    void Luanru10001KaishiDialogOver()
    {
        // Each KaishiDialogOver stores the hero to watch and the group to start, then asks
        // BattleManager to add that hero; MP is watched only if that call returns true.
        GameLogicHelpLuanruPawnID = 103;
        GameLogicHelpLuanruJieshuGroup = NoobGuideGroup.Luanru10001Shifangdazhao;
        if (BattleManager.GameLogicHelpLuanruWujiang(GameLogicHelpLuanruPawnID, 10001, 1, 600))
        {
            EventManager.UnSubscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
            EventManager.Subscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
        }
    }

    void Luanru10002KaishiDialogOver()
    {
        GameLogicHelpLuanruPawnID = 309;
        GameLogicHelpLuanruJieshuGroup = NoobGuideGroup.Luanru10002Shifangdazhao;
        if (BattleManager.GameLogicHelpLuanruWujiang(GameLogicHelpLuanruPawnID, 10002, 1, 600))
        {
            EventManager.UnSubscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
            EventManager.Subscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
        }
    }

    void Luanru10003KaishiDialogOver()
    {
        GameLogicHelpLuanruPawnID = 311;
        GameLogicHelpLuanruJieshuGroup = NoobGuideGroup.Luanru10003Shifangdazhao;
        if (BattleManager.GameLogicHelpLuanruWujiang(GameLogicHelpLuanruPawnID, 10003, 2, 600))
        {
            EventManager.UnSubscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
            EventManager.Subscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
        }
    }

    void Luanru10001Shifangdazhao2Before()
    {
        // Step 2 of each Shifangdazhao group pauses client time until its Over hook resumes it.
        LuanruReleaseSkillPause();
    }

    void Luanru10002Shifangdazhao2Before()
    {
        LuanruReleaseSkillPause();
    }

    void Luanru10003Shifangdazhao2Before()
    {
        LuanruReleaseSkillPause();
    }

    private PawnData _pawnDataLuanru;
    public void GameLogicHelpResetPawndataSpeed(PawnData pawnData)
    {
        // Remembers the pawn and, after 0.5 s, restores its speed and moves it 5 units along its
        // facing. Example: at (0,0,0) facing +x, it moves toward (5,0,0).
        _pawnDataLuanru = pawnData;
        Invoke("DoResetPawndataSpeed", 0.5f);
    }

    void DoResetPawndataSpeed()
    {
        if (_pawnDataLuanru != null)
        {
            _pawnDataLuanru.m_fSpeed = PawnData.InitMoveSpeed;
            _pawnDataLuanru.Move(_pawnDataLuanru.Position + _pawnDataLuanru.PawnDataDir * 5f);
        }
    }

    void HandleLuanruWujiangMpChange(object[] args)
    {
        // Only player heroes with the stored ID matter; the group starts once MP is at least 1000,
        // the big skill can be shown and the hero can use skills. The handler then removes itself.
        PawnData pawndata = args[0] as PawnData;
        if (pawndata.pawnType != PlayerType.PT_Player)
        {
            return;
        }
        if (pawndata.WuJiang.ID == GameLogicHelpLuanruPawnID)
        {
            if (pawndata.GetMp() >= 1000 && ShowBigSkillLogic.SUICanShowBigSkill() && pawndata.CanSkill())
            {
                EventManager.UnSubscribe(SCEvent.Pawn_Mp, HandleLuanruWujiangMpChange);
                DoNoobGuideCommonStart(GameLogicHelpLuanruJieshuGroup);
            }
        }
    }

    void LuanruReleaseSkillPause()
    {
        ClientTime.Pause(PauseType.Pause_UI);
    }
    void LuanruReleaseSkillPlay()
    {
        // Resumes time, then makes the stored hero release its skill.
        ClientTime.Play();
        BattleManager.GameLogicHelpReleaseSkill(GameLogicHelpLuanruPawnID);
    }

    void Luanru10001ShifangdazhaoOver()
    {
        // Records three groups in turn: the current one, this Shifangdazhao group, then its
        // KaishiDialog group, reassigning CurNoobGroup between calls so each call records a
        // different bit.
        LuanruReleaseSkillPlay();
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10001Shifangdazhao;
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10001KaishiDialog;
        DoNoobGuideCommonEnd();
    }

    void Luanru10002ShifangdazhaoOver()
    {
        LuanruReleaseSkillPlay();
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10002Shifangdazhao;
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10002KaishiDialog;
        DoNoobGuideCommonEnd();
    }

    void Luanru10003ShifangdazhaoOver()
    {
        LuanruReleaseSkillPlay();
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10003Shifangdazhao;
        DoNoobGuideCommonEnd();
        CurNoobGroup = NoobGuideGroup.Luanru10003KaishiDialog;
        DoNoobGuideCommonEnd();
    }

    void Luanru10001JieshuDialogOver()
    {
        // End dialog hooks hand over to the stage's boss-death dialog check.
        BattleStage.GameLogicCheckBossSiwangDuihua();
    }

    void Luanru10002JieshuDialogOver()
    {
        BattleStage.GameLogicCheckBossSiwangDuihua();
    }

    void Luanru10003JieshuDialogOver()
    {
        BattleStage.GameLogicCheckBossSiwangDuihua();
    }
    #endregion

    #region NoobGuide0603
    void ShangchengPantao3Before()
    {
        // ShangchengPantao step hooks: open the Shangcheng shop, click the item, buy it and close
        // the confirmation dialog.
        TiaoZhuan_Type = TiaozhuanBackPanel.Null;

        SUIShangrenPanel.ShowShangrenType = ixtador.ShopType.Shangcheng;
        SUIManager.Instance.ShowUIPanel<SUIShangrenPanel>();
    }

    void ShangchengPantao4Before()
    {
        SUIShangrenPanel.GameLogicHelpClickPantao();
    }

    void ShangchengPantao5Before()
    {
        SUIShangrenPanel.GameLogicHelpBuyPantao();
        SUIMessageBox.HideConfirmDialog();
    }

    void ShangchengPantaoOver()
    {
        // Records the group, then closes the shop.
        DoNoobGuideCommonEnd();
        SUIShangrenPanel.GameLogicHelpClosePanel();
    }


    #endregion

    #region NoobGuide0208

    void Fuben0105Group3Before()
    {
        // Fuben0105Group shows the entry at index 2 of the first stage list, enters, and its Over
        // starts the fight and records the group without the battle hooks of
        // GameLogicHelpFubenGroupOver.
        SUIFubenPanel.ShowFuben = FubenManager.DicFubenOrdinary.First().Value[2];
        SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
    }

    void Fuben0105Group4Before()
    {
        SUIFubenPanel.GameLogicHelpOpenGuanka();
    }

    void Fuben0105Group5Before()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
    }

    void Fuben0105GroupOver()
    {
        SUIFightSelectPanel.GameLogicHelpStartFight();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region 徐晃大招

    public static void NoXuhuangXiaozhaoStart()
    {
        // Watches MP for the two-phase Xuhuang guide; the pawn ID is reset to 0 to mark the first
        // phase.
        EventManager.UnSubscribe(SCEvent.Pawn_Mp, CheckXuhuangBigSkill);
        EventManager.Subscribe(SCEvent.Pawn_Mp, CheckXuhuangBigSkill);
        GameLogicHelpLuanruPawnID = 0;
    }

    static void CheckXuhuangBigSkill(object[] args)
    {
        PawnData pawndata = args[0] as PawnData;
        if (pawndata.pawnType != PlayerType.PT_Player)
        {
            return;
        }
        // Phase 0: hero 118 with at least 500 MP moves to phase 118 and starts the small-skill
        // group; if that group is already done, only the phase changes.
        if (pawndata.WuJiang.ID == 118 && GameLogicHelpLuanruPawnID == 0 && pawndata.GetMp() >= 500)
        {
            //可以释放徐晃的小招
            //施放小招
            GameLogicHelpLuanruPawnID = 118;
            DoNoobGuideCommonStart(NoobGuideGroup.ZhandouXiaozhao);


        }
        else if (pawndata.WuJiang.ID == 118 && GameLogicHelpLuanruPawnID == 118 && pawndata.GetMp() >= 1000)
        {
            //可以释放大招
            bool isNeedPause = false;
            // Phase 118 at 1000 MP: the big-skill guide is shown only if a monster is above 10%
            // HP. Example: 80 of 1000 HP is 0.08, so it does not count.
            for (int i = 0; i < BattleManager.ListMonster.Count; i++)
            {
                if ((float)BattleManager.ListMonster[i].CurHP / BattleManager.ListMonster[i].RealPawnAttrib.MaxHP > 0.1f)
                {
                    isNeedPause = true;
                    break;
                }
            }
            // With no monsters, or all of them at 10% or less, the current group is recorded and
            // watching stops without showing the big-skill guide.
            if (BattleManager.ListMonster.Count == 0 || !isNeedPause)
            {
                //怪死亡
                GameLogicHelpLuanruPawnID = 0;
                Instance.DoNoobGuideCommonEnd();
                EventManager.UnSubscribe(SCEvent.Pawn_Mp, CheckXuhuangBigSkill);
                return;
            }
            //释放大招
            ClientTime.Pause(PauseType.Pause_UI);
            Instance.DoNoobGuideCommonEnd();
            DoNoobGuideCommonStart(NoobGuideGroup.XuhuangDazhao);
            EventManager.UnSubscribe(SCEvent.Pawn_Mp, CheckXuhuangBigSkill);

        }
    }

    void XuhuangDazhaoOver()
    {
        // Resumes time and releases the skill of the second hero (118).
        ClientTime.Play();
        GameLogicHelpLuanruPawnID = 0;
        BattleManager.GameLogicHelpReleaseSkill(NoobGuideSecondPawnID);
        Instance.DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0411
    void Shilianzhita3Before()
    {
        // Shilianzhita opens the side menu; Over starts the walk to the NPC and records the group
        // in the same call.
        SUIMainHUDPanel.GameLogicHelpOpenWaizhuan();
    }

    void ShilianzhitaOver()
    {
        GameLogicHelpMoveToNPC(ENPCFucType.ENPCFT_ShiLian);
        SUIMainHUDPanel.GameLogicHelpCloseWaizhuan();
        DoNoobGuideCommonEnd();
    }
    #endregion

    public static bool IsNoobGuideUndone(NoobGuideGroup ngGroup)
    {
        // Done means every bit of the group's value is set in the mask. Example: mask 0b0110 with
        // group 0b0100 gives 0b0100, equal, so false; group 0b1000 gives 0, so true. A group value
        // of 0 always counts as done.
        return ((PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin & (long)ngGroup) != (long)ngGroup);
    }

    /// <summary>
    /// 触发任务时用到的条件
    /// </summary>
    public static bool IsNoobGuideTodo(NoobGuideGroup ngGroup)
    {
        // Only the six main-screen groups can return true; any other group returns false.
        if (ngGroup != NoobGuideGroup.Duihua
            && ngGroup != NoobGuideGroup.Fight
            && ngGroup != NoobGuideGroup.HuodeXiaoJiao
            && ngGroup != NoobGuideGroup.Choujiang
            && ngGroup != NoobGuideGroup.Chengjiu
            && ngGroup != NoobGuideGroup.Fuben0101Group)
        {
            return false;
        }

        bool isTodo = false;

        if (!IsNoobGuideUndone(ngGroup))
        {
            return isTodo;
        }

        // The player's rank must reach the group's ZhugongLevel (see IsNoobGuideMeetLevel).
        if (!IsNoobGuideMeetLevel(ngGroup))
        {
            return false;
        }

        isTodo = true;

        switch (ngGroup)
        {
            case NoobGuideGroup.Chengjiu:
                // Chengjiu is still to do only while the task panel reports the task not done.
                isTodo = !SUIRenWuPanel.GameLogicHelpIsChengjiuDone();
                break;
            case NoobGuideGroup.Choujiang:
                break;
            case NoobGuideGroup.Diaoluo:
                break;
            case NoobGuideGroup.Duihua:
                break;
            case NoobGuideGroup.Fight:
                break;
            case NoobGuideGroup.Fuben0101Group:
                break;
            case NoobGuideGroup.Fuben0103Group:
                isTodo = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[1].ID;
                break;
            case NoobGuideGroup.Woyaobianqiang:
                break;
            case NoobGuideGroup.QianghuaZhangfei:
                break;
            case NoobGuideGroup.HechengWuqi:
                break;
            case NoobGuideGroup.HechengYifu:
                break;
            case NoobGuideGroup.HechengZhangfei:
                break;
            case NoobGuideGroup.Shangchang7Group:
                break;
            case NoobGuideGroup.Hunposhi:
                isTodo = SUIWuJiangPanel.GameLogicHelpHunposhiPawn(null);
                break;
            case NoobGuideGroup.HuodeXiaoJiao:
                break;
            case NoobGuideGroup.Jinengshengji:
                break;
            case NoobGuideGroup.Jingjichang:
                break;
            case NoobGuideGroup.Jingjichangzhandou:
                break;
            case NoobGuideGroup.Jingyingfuben:
                break;
            case NoobGuideGroup.JinjieZhangfei:
                break;
            case NoobGuideGroup.JunshijinengShengji:
                break;
            case NoobGuideGroup.Junshijinengjiesuo:
                break;
            case NoobGuideGroup.Liezhuan:
                break;
            case NoobGuideGroup.Sanzudingli:
                break;
            case NoobGuideGroup.ZhandouDianxuan:
                break;
            case NoobGuideGroup.Zhuangbeijinjie:
                break;
            case NoobGuideGroup.Lianwuchang:
                break;
            case NoobGuideGroup.Guoguanzhanjiang:
                break;
            case NoobGuideGroup.Zhanqi:
                break;
            case NoobGuideGroup.Zhangu:
                break;
            case NoobGuideGroup.Shangchang6Group:
                break;
            case NoobGuideGroup.Gonghui:
                break;
            case NoobGuideGroup.Yuanfen:
                break;
            case NoobGuideGroup.Zuhejineng:
                break;
            case NoobGuideGroup.ZhandouXiaozhao:
                break;
            case NoobGuideGroup.ZhandouZuheji:
                break;
            case NoobGuideGroup.Zidongbushu:
                break;
            case NoobGuideGroup.NoobGuide0709:
                break;
            case NoobGuideGroup.Luanru10001Shifangdazhao:
                break;
            case NoobGuideGroup.Luanru10002Shifangdazhao:
                break;
            default:
                break;
        }

        return isTodo;
    }

    // The guide groups that start from the main screen, in the order they are played.
    private static readonly NoobGuideGroup[] MainHUDNoobGroups =
    {
        NoobGuideGroup.Duihua, NoobGuideGroup.Fight, NoobGuideGroup.HuodeXiaoJiao,
        NoobGuideGroup.Choujiang, NoobGuideGroup.Chengjiu, NoobGuideGroup.Fuben0101Group
    };

    public static bool IsNoobGuideTodoAtMainHUDPanel()
    {
        // True if any main-screen group passes IsNoobGuideTodo.
        return MainHUDNoobGroups.Any(IsNoobGuideTodo);
    }

    // At login: marks done the groups that the player's state shows as done.
    public void ValidateNoobGuide()
    {
        // Called at login. Each non-zero group not yet recorded is checked against the player's
        // state; a failing check is logged and skipped so the rest still run.
        foreach (NoobGuideGroup g in Enum.GetValues(typeof(NoobGuideGroup)))
        {
            try
            {
                if ((long)g != 0 && IsNoobGuideUndone(g))
                    ValidateNoobGuideCompleted(g);
            }
            catch (Exception e)
            {
                ClientLog.LogWarning("ValidateNoobGuide " + g + ": " + e.Message);
            }
        }
    }

    // The main screen became visible: starts the next main-screen guide, if any.
    public static void HandleShowMainHUDNew(object[] args)
    {
        // Nothing starts before login data has finished or while a guide runs. Otherwise the first
        // group in MainHUDNoobGroups order that is still to do starts. Example: with Duihua and
        // Fight recorded, HuodeXiaoJiao is tried next.
        if (Instance == null || IsDoingXinshouZhiyin || !SUIManager.LoginDataFinished)
            return;
        foreach (var g in MainHUDNoobGroups)
        {
            if (IsNoobGuideTodo(g))
            {
                DoNoobGuideCommonStart(g);
                return;
            }
        }
    }

    public static bool TriggerNoobGuide(NoobGuideGroup ngGroup)
    {
        // Starts a group outside the main-screen order: no guide may be running, the group must be
        // unrecorded, and the rank must be met. Then the group's own condition below decides;
        // groups without a case return false.
        if (IsDoingXinshouZhiyin)
        {
            return false;
        }

        if (!IsNoobGuideUndone(ngGroup))
        {
            return false;
        }

        if (!IsNoobGuideMeetLevel(ngGroup))
        {
            return false;
        }

        bool isTodo = false;

        switch (ngGroup)
        {
            case NoobGuideGroup.Chengjiu:
                break;
            case NoobGuideGroup.Choujiang:
                break;
            case NoobGuideGroup.Diaoluo:
                // Diaoluo needs HechengWuqi recorded and the second stage of the first list not
                // yet cleared.
                isTodo = !IsNoobGuideUndone(NoobGuideGroup.HechengWuqi) && PawnManager.MainPlayer.UserInfo2.MaxFubenID < FubenManager.DicFubenOrdinary.Values.First()[1].ID;
                break;
            case NoobGuideGroup.Duihua:
                break;
            case NoobGuideGroup.Fight:
                break;
            case NoobGuideGroup.Fuben0101Group:
                break;
            case NoobGuideGroup.Fuben0103Group:
                isTodo = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[1].ID;
                break;
            case NoobGuideGroup.YuanfenWujiang:
                {
                    var result = PawnManager.MainPlayer.WujiangManager.GetPlayer(NoobGuideSecondPawnID);
                    isTodo = result != null && result.Jinjie > 0;
                    break;
                }
            case NoobGuideGroup.Woyaobianqiang:
                isTodo = true;
                break;
            case NoobGuideGroup.QianghuaZhangfei:
                isTodo = true;
                break;
            case NoobGuideGroup.HechengWuqi:
                // After the first stage, picks the first owned hero whose zhuangbei1 item has
                // enough fragments in the bag, and stores it for the HechengWuqi hooks.
                if (PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[0].ID)
                {
                    var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                    foreach (var somePawn in list)
                    {
                        var item = DataTemplate<ItemInfoConfig>.GetData(somePawn.PawnInfo.zhuangbei1);
                        if (item != null && item.BaoWuSuiPianID > 0 && PawnManager.MainPlayer.GetItemOrHuobiNum(item.BaoWuSuiPianID) >= item.PinZhiDiShengRuQiuSuiPianShuLiang)
                        {
                            isTodo = true;
                            GameLogicHelpPawnID = somePawn.PawnID;
                            break;
                        }
                    }
                }
                break;
            case NoobGuideGroup.HechengYifu:
                isTodo = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[1].ID;
                break;
            case NoobGuideGroup.HechengZhangfei:
                {
                    var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                    if (list != null && list.Count > 0)
                    {
                        // Skips entries with DianJiangSiXianQi 0 and heroes already owned; takes
                        // the first unowned hero whose stone count (looked up by the entry's key)
                        // is non-zero and reaches the merge minimum.
                        foreach (var pair in PawnManager.MainPlayer.WujiangManager.GetDicPawnItemRelatePawnInfoLunhui())
                        {
                            if (pair.Value.DianJiangSiXianQi == 0)
                            {
                                continue;
                            }
                            var result = list.Where(item => item.PawnID == pair.Value.ID).FirstOrDefault();
                            if (result == null)
                            {
                                var hunposhiNum = PawnManager.MainPlayer.GetItemOrHuobiNum(pair.Key);
                                if (hunposhiNum != 0 && hunposhiNum >= ConfigHelper.GetMinWujiangHechengHunposhi(pair.Value.ID))
                                {
                                    isTodo = true;
                                    GameLogicHelpPawnID = pair.Value.ID;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                }
            case NoobGuideGroup.Shangchang7Group:
                isTodo = true;
                break;
            case NoobGuideGroup.Hunposhi:
                isTodo = SUIWuJiangPanel.GameLogicHelpHunposhiPawn(null);
                break;
            case NoobGuideGroup.HuodeXiaoJiao:
                break;
            case NoobGuideGroup.Jinengshengji:
                {
                    var list = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                    // Takes the first hero at level 2 or above and stores it for the hero panel.
                    var result = list.Where(item => item.Level >= 2).FirstOrDefault();
                    if (result != null)
                    {
                        GameLogicHelpWujiangpanelPawn = result;
                        isTodo = true;
                    }
                    break;
                }
            case NoobGuideGroup.Jingjichang:
                isTodo = true;
                break;
            case NoobGuideGroup.Jingjichangzhandou:
                break;
            case NoobGuideGroup.Jingyingfuben:
                break;
            case NoobGuideGroup.JinjieZhangfei:
                {
                    // Needs the second hero at level 10 or above; the lookup result is stored even
                    // when it is null or too low.
                    var result = PawnManager.MainPlayer.WujiangManager.GetPlayer(NoobGuideSecondPawnID);
                    isTodo = result != null && result.Level >= 10;
                    GameLogicHelpWujiangpanelPawn = result;
                    break;
                }
            case NoobGuideGroup.JunshijinengShengji:
                {
                    var jslist = SkillManager.GetJunshiJinengList();
                    isTodo = jslist != null && jslist.Count > 0;
                    break;
                }
            case NoobGuideGroup.Junshijinengjiesuo:
                if (SkillManager.DicJunshiSkillConfig != null && SkillManager.DicJunshiSkillConfig.Count > 0)
                {
                    foreach (var config in SkillManager.DicJunshiSkillConfig.Values)
                    {
                        // Takes the first skill config whose fragments in the bag reach the
                        // required count, and stores that config.
                        var suipian = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item => item.TemplateID == config.JiNengSuiPianID).FirstOrDefault();
                        if (suipian != null && suipian.Count >= config.JiNengSuiPianShuLiang)
                        {
                            isTodo = true;
                            GameLogicHelpJunshiji = config;
                            break;
                        }
                    }
                }
                break;
            case NoobGuideGroup.Liezhuan:
                isTodo = true;
                break;
            case NoobGuideGroup.Sanzudingli:
                isTodo = true;
                break;
            case NoobGuideGroup.Zhuangbeijinjie:
                // Needs at least one of item 32008 and ownership of the second hero.
                if (PawnManager.MainPlayer.GetItemOrHuobiNum(32008) > 0)
                {
                    var isOk = PawnManager.MainPlayer.WujiangManager.GetPlayers().Where(item => (item.PawnID == NoobGuideSecondPawnID)).FirstOrDefault() != null;
                    isTodo = isOk;
                }
                break;
            case NoobGuideGroup.Lianwuchang:
                break;
            case NoobGuideGroup.Guoguanzhanjiang:
                isTodo = true;
                break;
            case NoobGuideGroup.Zhanqi:
                // Zhanqi and Zhangu start only while the fight-select panel is open.
                isTodo = SUIFightSelectPanel.Instance != null;
                break;
            case NoobGuideGroup.Zhangu:
                isTodo = SUIFightSelectPanel.Instance != null;
                break;
            case NoobGuideGroup.ZuihouFuben:
                isTodo = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.First().Value[3].ID;
                break;
            case NoobGuideGroup.Shangchang6Group:
                break;
            case NoobGuideGroup.Gonghui:
                {
                    // Needs the stage at index 5 cleared and the fifth hero owned; the combo list
                    // is rebuilt from the owned hero IDs, and the group is to do if any combo
                    // results.
                    if (PawnManager.MainPlayer.UserInfo2.MaxFubenID < FubenManager.DicFubenOrdinary.First().Value[5].ID)
                    {
                        break;
                    }
                    var somelist = PawnManager.MainPlayer.WujiangManager.GetPlayers();
                    var pwn = somelist.Where(item => (item.PawnID == NoobGuideFivePawnID)).FirstOrDefault();
                    if (pwn == null)
                    {
                        break;
                    }
                    YuanFenManager.RefreshYuanFenByWuJiang(
                        somelist.Select(item => item.PawnID).ToList());
                    isTodo = YuanFenManager.CurZuHeJiList != null && YuanFenManager.CurZuHeJiList.Count > 0;
                    break;
                }
            case NoobGuideGroup.Yuanfen:
                {
                    // Needs task 201001 at Xuhao 1 with status 1.
                    var taskData = RenwuManager.GetTaskData(201001);
                    if (taskData != null && taskData.Xuhao == 1 && taskData.GetStatus() == 1)
                    {
                        isTodo = true;
                    }
                    break;
                }
            case NoobGuideGroup.Zuhejineng:
                break;
            case NoobGuideGroup.ZhandouXiaozhao:
                break;
            case NoobGuideGroup.Guanghuan:
                isTodo = true; // gated by the group's rank only
                break;
            case NoobGuideGroup.ZhandouZuheji:
                break;
            case NoobGuideGroup.Zidongbushu:
                break;
            case NoobGuideGroup.NoobGuide0709:
                // Needs Yuanfen recorded and the third stage of the first list cleared.
                if (IsNoobGuideUndone(NoobGuideGroup.Yuanfen))
                {
                    break;
                }
                if (PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.Values.First()[2].ID)
                {
                    isTodo = true;
                }
                break;
            case NoobGuideGroup.Fumo:
                break;
            case NoobGuideGroup.Fuben0105Group:
                isTodo = PawnManager.MainPlayer.UserInfo2.MaxFubenID >= FubenManager.DicFubenOrdinary.First().Value[4].ID;
                break;
            case NoobGuideGroup.Luanru10001Shifangdazhao:
                isTodo = true;
                break;
            case NoobGuideGroup.XuhuangDazhao:
                {
                    // Finds the hero config with the given HunBoDan, then its level-1 assist
                    // config; the group is to do once the player's stones reach SuipianNum and
                    // money reaches LvUpMoney.
                    var pawnIics = DataTemplate<PawnInfoConfig>.GetAllData();
                    var tianfeiIics = pawnIics.Where(item => (item.HunBoDan == 101001)).FirstOrDefault();
                    var tianfeiacs = tianfeiIics != null ? DataTemplate<AssistInfoConfig>.GetData(tianfeiIics.ID, 1) : null;
                    if (tianfeiIics != null && tianfeiacs != null)
                    {
                        //得到该武将对应的魂魄石的数量
                        int tiaofeihunbodansuipian = PawnManager.MainPlayer.GetWujiangHunposhi(tianfeiIics.HunBoDan).Count;
                        if (tiaofeihunbodansuipian >= tianfeiacs.SuipianNum && PawnManager.MainPlayer.Money.Count >= tianfeiacs.LvUpMoney)
                        {
                            isTodo = true;
                        }
                    }
                    break;
                }
            case NoobGuideGroup.Shilianzhita:
                {
                    var pawnIics = DataTemplate<PawnInfoConfig>.GetAllData();
                    var IdxPawnIics = pawnIics.Where(item => (item.HunBoDan == 101006)).FirstOrDefault();
                    var IdxPawnacs = IdxPawnIics != null ? DataTemplate<AssistInfoConfig>.GetData(IdxPawnIics.ID, 1) : null;
                    if (IdxPawnIics != null && IdxPawnacs != null)
                    {
                        //得到该武将对应的魂魄石的数量
                        int Idxhunbodansuipian = PawnManager.MainPlayer.GetWujiangHunposhi(IdxPawnIics.HunBoDan).Count;
                        if (Idxhunbodansuipian >= IdxPawnacs.SuipianNum && PawnManager.MainPlayer.Money.Count >= IdxPawnacs.LvUpMoney)
                        {
                            isTodo = true;
                        }
                    }
                    break;
                }
            case NoobGuideGroup.Luanru10002Shifangdazhao:
                isTodo = true;
                break;
            case NoobGuideGroup.ScreenHuadong:
                isTodo = true;
                break;
            case NoobGuideGroup.Chongzhi:
                isTodo = true;
                break;
            default:
                break;
        }
        // Starting a group resets its step to 0 and the over flag the last group left, so that
        // SetPrecondition shows step 1, as DoNoobGuideCommonStart does.
        if (isTodo)
        {
            CurNoobGroup = ngGroup;
            CurNoobStep = 0;
            IsCurNoobOver = false;
            SetPrecondition();
        }
        return isTodo;
    }

    private static void SetPrecondition()
    {
        // Suppresses the login notice, marks a guide as running, reports the start, then shows
        // step 1. Callers must have set the step to 0 and the over flag to false, or
        // InvokeNextStep would run the Over hook instead.
        SUIMainHUDPanel.IsShowLoginGonggao = false;
        GameLogic.IsDoingXinshouZhiyin = true;
        TDGAMission.OnBegin(CurNoobGroup.ToString());
        TalkingDataHelper.CurrentLevelName = CurNoobGroup.ToString();
        Instance.InvokeNextStep();
    }

    public static bool IsNoobGuideMeetLevel(NoobGuideGroup ngGroup)
    {
        // Reads ZhugongLevel from the group's first step config. Example: ZhugongLevel 3 with rank
        // ID 2 gives false. No config or no rank also gives false.
        var list = NoobGuideManager.GetNoobGuideSteps(ngGroup);

        if (list == null) return false;

        var noobGuideConfig = list.FirstOrDefault();
        if (noobGuideConfig != null && PawnManager.MainPlayer.Juewei != null && PawnManager.MainPlayer.Juewei.ID >= noobGuideConfig.ZhugongLevel)
        {
            return  true;
        }
        return false;
    }

    public static void SetGameLogicTipHide()
    {
        // Hides the empty-button arrow as well, but only after a final Type 8 step set the flag.
        if (IsCurNoobStepNeedHide)
        {
            SUIToolTipManager.ShowNoobGuideBtnEmpty(Vector2.zero, false, Vector3.zero, Vector2.zero, false);
        }
        SUIToolTipManager.HideNoobGuide<SUINoobGuideBtn2>();
    }

    #region 对话替代剧情动画

    void DuihuaOver()
    {

        // Records Duihua, begins Fight analytics, and continues the scripted fight only while
        // GameTool.GetIndexByte reports 0 for the Fight group.
        DoNoobGuideCommonEnd();
        TDGAMission.OnBegin(NoobGuideGroup.Fight.ToString());
        TalkingDataHelper.CurrentLevelName = NoobGuideGroup.Fight.ToString();
        BattleStage.IsFighting = false;
        if (GameTool.GetIndexByte(PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin, (int)NoobGuideGroup.Fight) == 0)
        {
            EventManager.UnSubscribe(SCEvent.BattleHUD_Start, OnStartBattle);
            UpdateFightDialog();
        }

    }

    private static void OnStartBattle(object[] args)
    {
        // Does not reset the step or over flag, so it relies on them still being 0 and false, as
        // they are before any group has run.
        CurNoobGroup = NoobGuideGroup.Duihua;
        IsDoingXinshouZhiyinFight = true;
        GameLogic.SetPrecondition();
    }

    private void UpdateFightDialog()
    {
        // Starts the scripted fight: battle state, MP factor for the first hero, the MP listener,
        // and FightIndex pointing at that hero.
        BattleStage.IsFighting = true;
        BattleManager.RefreshFightPlayer();
        SUIFightSelectPanel.Instance.HidePanel();
        BattleManager.InitMonsterAttributeByFightType();
        EventManager.Subscribe(SCEvent.Pawn_Mp, PawnMpChange);
        BattleManager.SetPlayerMpFactor(true, 0.8f, 2.5f, _diaochanId);
        FightIndex = _diaochanId;
        BattleSystem.Instance.AfterBossFightTalk();

    }

    void PawnMpChange(object[] args)
    {
        // Ignores non-player pawns and any hero other than FightIndex. For the first hero, 500 MP
        // leads to the skill talk once; for hero 101, 1000 MP leads to the big-skill talk, and
        // above 500 to the small-skill talk until it is acknowledged.
        PawnData pawndata = args[0] as PawnData;
        if (pawndata.pawnType != PlayerType.PT_Player)
        {
            return;
        }
        if (FightIndex != pawndata.WuJiang.ID)
        {
            return;
        }
        if (FightIndex == _diaochanId)
        {
            if (pawndata.GetMp() >= 500)
            {
                StartCoroutine(CheckDiaoChanSmallSkillCondition(DiaoChanSkillClick));
                EventManager.UnSubscribe(SCEvent.Pawn_Mp, PawnMpChange);
            }
        }
        else if (FightIndex == 101)
        {
            if (pawndata.GetMp() >= 1000)
            {
                StartCoroutine("CheckLvBuBigSkillCondition");
                EventManager.UnSubscribe(SCEvent.Pawn_Mp, PawnMpChange);
            }
            else if (pawndata.GetMp() > 500 && !bLvBuSkill1Enable)
            {
                //小招可用
                ShowGameLogicTalk(25003, true, "half_lvbu", LvBuSkill1Enable);
                UIMusicManager.PlaySoundForNoobGuide("10 juqing010");
            }
        }
    }

    /// <summary>
    /// 貂蝉释放小招前进半身像
    /// </summary>
    IEnumerator CheckDiaoChanSmallSkillCondition(Action Action = null,bool bTalk=true)
    {
        // Waits up to 3 seconds, one frame per yield, for the first hero to be able to use a
        // skill, then shows the talk (or runs the action) either way. Example: at 60 fps that is
        // about 180 checks.
        float timeCheck = 3;
        while (timeCheck>0)
        {
            timeCheck -= Time.deltaTime;
            Player pawn = PawnManager.Instance.FindPlayerByTypeID(_diaochanId);
            if (pawn.m_PawnData.CanSkill())
            {

                break;
            }
            yield return 0;
        }
        if (bTalk)
        {
            ShowGameLogicTalk(25001, true, "half_diaochan", Action);
            UIMusicManager.PlaySoundForNoobGuide("08 juqing008");
        }
        else
        {
            Action();
        }
    }

    /// <summary>
    /// 引导显示指定武将小招的对话及点击
    /// </summary>
    void DiaoChanSkillClick()
    {
        // Button hint at fixed UI positions; its click releases the first hero's skill.
        SUIToolTipManager.ShowNoobGuideBtn2(
            NameManager.FindNameById(100502),
            new Vector2(-329f, -210),
            new Vector2(-336f, -46),
            PawnReleaseDiaoChan, true, true);
    }

    /// <summary>
    /// Builds one talk from a name-table ID; the action runs when the talk is closed.
    /// </summary>
    void ShowGameLogicTalk(int StrID, bool Left, string talkHead = "half_diaochan", Action action = null, string talkFace = "")
    {
        TempTalks.Clear();
        var talk0 = new GameTalk();
        talk0.TalkString = NameManager.FindNameById(StrID);
        talk0.TalkHead = talkHead;
        talk0.Left = Left;
        talk0.TalkFace = talkFace;
        TempTalks.Add(talk0);
        SUIToolTipManager.ShowGameTalk(TempTalks, action);
    }
    void PawnReleaseDiaoChan()
    {
        // Resets the MP factor, forces the hero idle and uses skill 2. InvokeRepeating followed by
        // CancelInvoke inside the target gives one call after 2 seconds.
        BattleManager.SetPlayerMpFactor(false, 1, 10, 0);
        Player pawn = PawnManager.Instance.FindPlayerByTypeID(_diaochanId);
        pawn.m_animCtrl.StopAnim();
        pawn.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        pawn.m_PawnData.CheckAndUseCurrentSkill(2);
        Instance.InvokeRepeating("UpdateFightDialog1", 2, 1);
    }

    private void UpdateFightDialog1()
    {
        // Cancels itself, so it runs once; its talk chain leads to CheckLvBuGameLogic.
        CancelInvoke("UpdateFightDialog1");
        ShowGameLogicTalk(13000009, false, "half_dongzhuo", CheckLvBuGameLogicTalk);
        UIMusicManager.PlaySoundForNoobGuide("dongzhuo_idel003");
       
    }

    private void CheckLvBuGameLogicTalk()
    {
        ShowGameLogicTalk(13000010, false, "half_lvbu", CheckLvBuGameLogic);
        UIMusicManager.PlaySoundForNoobGuide("lvbu_idel002");
    }

    private void CheckLvBuGameLogic()
    {
        // Moves the fight to hero 101: new MP factor, FightIndex 101, small kill disabled, touch
        // restricted, and the MP listener registered again.
        BattleManager.SetPlayerMpFactor(true, 0.8f, 2, 101);
        FightIndex = 101;
        PawnData pawnData = BattleManager.FindPawnData(101,false);
        if (pawnData != null)
            pawnData.CanSmallKill = false;
        SUIToolTipManager.SetOverload = true;
        EventManager.Subscribe(SCEvent.Pawn_Mp, PawnMpChange);
    }

    private void LvBuSkill1Enable()
    {
        // The hint has no click callback, so it only points at the control; the flag stops
        // PawnMpChange from showing this talk again.
        SUIToolTipManager.SetOverload = true;
        bLvBuSkill1Enable = true;
        SUIToolTipManager.ShowNoobGuideBtn2(
                NameManager.FindNameById(100602),
                new Vector2(329f, -214),
                new Vector2(330f, -38),
                null, true, true);
    }

    /// <summary>
    /// 吕布释放大招前进半身像
    /// </summary>
    private void CheckLvBuBigSkillCondition()
    {
        float timeCheck = 2;
        while (timeCheck > 0)
        {
            timeCheck -= Time.deltaTime;
            Player pawn = PawnManager.Instance.FindPlayerByTypeID(_diaochanId);
            if (pawn.m_PawnData.CanSkill())
            {
                break;
            }
        }
        // Then shows the talk whose callback leads to the big-skill button.
        ShowGameLogicTalk(13000011, true, "half_diaochan", LvBuBigSkillEnable);
        UIMusicManager.PlaySoundForNoobGuide("diaochan_idel003");
    }

    /// <summary>
    /// 点击吕布大招
    /// </summary>
    private void LvBuBigSkillEnable()
    {
        // Resets the MP factor before the talk that leads to the release button.
        BattleManager.SetPlayerMpFactor(false, 1, 10, 0);
        ShowGameLogicTalk(13000012, true, "half_lvbu", PawnReleaseLvBu, "face013");
        UIMusicManager.PlaySoundForNoobGuide("12 juqing012");
    }

    private void PawnReleaseLvBu()
    {
        SUIToolTipManager.ShowNoobGuideBtn2(
                NameManager.FindNameById(100702),
                new Vector2(329f, -214),
                new Vector2(330f, -38),
                DoPawnSkillReleaseLvBu, true, true);
    }

    void DoPawnSkillReleaseLvBu()
    {
        Player pawn = PawnManager.Instance.FindPlayerByTypeID(101);
        // Boosts MFactor to 4000, forces idle and uses skill 1; after a single delayed call 2.5 s
        // later, AfterLvBuBigSkill continues the chain.
        pawn.m_PawnData.RealPawnAttrib.MFactor = 4000;
        pawn.m_animCtrl.StopAnim();
        pawn.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        pawn.m_PawnData.CheckAndUseCurrentSkill(1);
        Instance.InvokeRepeating("AfterLvBuBigSkill", 2.5f, 1f);
        BattleManager.SetPlayerMpFactor(true, 1, 1, 202);
    }

    private void AfterLvBuBigSkill()
    {
        // Runs once, then waits for the combo MP to fill.
        CancelInvoke("AfterLvBuBigSkill");
        ShowGameLogicTalk(25002, false, "half_dongzhuo", null);
        UIMusicManager.PlaySoundForNoobGuide("09 juqing009");
        EventManager.Subscribe(SCEvent.Pawn_ZuHeJiMp, PawnZuHeJiMapChanged);
    }

    private void PawnZuHeJiMapChanged(object[] args)
    {
        PawnDataZuHeJi playerData = args[0] as PawnDataZuHeJi;
        if (playerData == null)
        {
            return;
        }
        // When combo MP is full, shows the release hint once and stops listening.
        if (playerData.CurMP >= playerData.MaxMP)
        {
            SUIToolTipManager.ShowNoobGuideBtn2(
               NameManager.FindNameById(100704),
               new Vector2(-450f, -90),
               new Vector2(-202f, -96),
               ReleaseZuHeJiNengClick, true, true);
            EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, PawnZuHeJiMapChanged);
        }
    }

    private void ReleaseZuHeJiNengClick()
    {
        // Resets the MP factor and waits for the battle end before releasing the combo.
        BattleManager.SetPlayerMpFactor(false, 1, 10, 0);
        ShowGameLogicTalk(13000022, true, "half_3man", ReleasePawnZuHeJi);
        EventManager.Subscribe(SCEvent.Battle_End, BattleOver);
    }

    private void ReleasePawnZuHeJi()
    {
        // Restores touch, sets the combo damage factor to 15000 and releases it; BattleOver sets
        // the factor back to 0.
        SUIToolTipManager.SetOverload = false;
        PawnDataZuHeJi.PlayerIns.SkillDamageFactor = 15000;
        PawnDataZuHeJi.PlayerIns.DoReleaseZuHeJi();
    }

    private void BattleOver(object[] args)
    {
        PawnDataZuHeJi.PlayerIns.SkillDamageFactor = 0;
        // Resets the combo damage factor, then the closing talk leads to the fade and the plot
        // scene.
        ShowGameLogicTalk(13000013, false, "half_dongzhuo", OnBattleOverEndTalk);
    }

    private void OnBattleOverEndTalk()
    {
        // Fades to black with BattleOverTalkDongZhuo as the callback, and clears the fight heroes.
        SUIManager.Instance.UICameraFadeBlack(BattleOverTalkDongZhuo, 1.5f, 2f);
        PawnManager.MainPlayer.WujiangManager.ClearAllPlayer();
        PawnManager.Instance.OnBeforeChangeStage();
    }

    /// <summary>
    /// 战斗结束创建董卓剧情人物
    /// </summary>
    private void BattleOverTalkDongZhuo()
    {
        // Places the two plot actors facing their sides, then the escape talk, run, second talk
        // and chase lead to OnBattleOverEnd.
        PPDongZhuo = PlayerPawnManager.CreatePlotMonster("Boss_dongzhuo");
        PPDongZhuo.transform.position = new Vector3(-6.8f, 0, 0f);
        PPDongZhuo.transform.rotation = Quaternion.LookRotation(BattleManager.MonsterDir);

        PPDiaoChan = PlayerPawnManager.CreatePlotPlayer("diaochan");
        PPDiaoChan.transform.position = new Vector3(5.5f, 0, 0f);
        PPDiaoChan.transform.rotation = Quaternion.LookRotation(BattleManager.PlayerDir);
        ShowGameLogicTalk(13000014, false, "half_dongzhuo", BattleOverDongZhuoTaoPao);
        UIMusicManager.PlaySoundForNoobGuide("dongzhuo_idel005");
    }

    private void BattleOverDongZhuoTaoPao()
    {
        // Runs to x = -15 at speed 6; arriving triggers the next talk.
        PPDongZhuo.m_fSpeed = 6f;
        PPDongZhuo.MoveToPos(new Vector3(-15, 0, 0f), OnBattleOverTalkDiaoChan);
    }

    private void OnBattleOverTalkDiaoChan()
    {
        ShowGameLogicTalk(13000015, false, "half_diaochan", BattleOverDiaoChanZhuiJi);
        UIMusicManager.PlaySoundForNoobGuide("diaochan_idel005");
    }

    private void BattleOverDiaoChanZhuiJi()
    {
        PPDiaoChan.m_fSpeed = 6f;
        PPDiaoChan.MoveToPos(new Vector3(-15, 0, 0f), OnBattleOverEnd);
    }

    private void OnBattleOverEnd()
    {
        // Clears plot actors and combo state, records Fight on the server and locally, switches to
        // town, and clears the fight flag.
        TDGAMission.OnCompleted(NoobGuideGroup.Fight.ToString());
        PlayerPawnManager.ClearPlotPlayers();
        PawnDataZuHeJi.ReSetPawnDataZuHeJi();
        ixtador.UpdateXinshouzhiyin_C2S.Send((long)NoobGuideGroup.Fight);
        PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin = PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin | (long)NoobGuideGroup.Fight;
        FightChanged(null);
        EventManager.UnSubscribe(SCEvent.Battle_End, BattleOver);
        GameLogic.IsDoingXinshouZhiyinFight = false;
    }

    private void CheckPawnAttack()
    {
        // A single call 5 seconds later shows the drag hint once the first hero can use a skill,
        // without a talk.
        Instance.InvokeRepeating("CheckPawnAttackGameLogic", 5f, 1f);
    }

    private void CheckPawnAttackGameLogic()
    {
        CancelInvoke("CheckPawnAttackGameLogic");
        StartCoroutine(CheckDiaoChanSmallSkillCondition(DiaoChanSkillDrag, false));
    }

    private void DiaoChanSkillDrag()
    {
        // Loads the drag hint under the UI root, holds the hero idle and pauses time;
        // CheckNewSkillDragEnded resumes and removes the hint.
        PreXinShou02 = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_XinShou02");
        XinShou02 = (Instantiate(PreXinShou02) as GameObject).gameObject;
        XinShou02.transform.parent = SUIManager.Instance.transform;
        XinShou02.transform.localPosition = new Vector3(120.0f, -240f, 0);
        XinShou02.transform.localScale = Vector3.one;
        Player pawn = PawnManager.Instance.FindPlayerByTypeID(_diaochanId);
        pawn.m_animCtrl.StopAnim();
        pawn.m_stateMachine.ChangeState(StateMachine.EState.IDLE);
        ClientTime.Pause(PauseType.Pause_UI);
        GameLogic.CheckNewSkillDrag = true;
    }

    public void CheckNewSkillDragEnded()
    {
        ClientTime.Play();
        GameLogic.CheckNewSkillDrag = false;
        Destroy(XinShou02);
    }
    #endregion

    private static void FightChanged(object[] objs)
    {
        // Switches to the town scene with the main HUD. Also usable as a UI_CloseHuodeWuJiang
        // handler, which removes itself.
        LocalLogic.SetGameState((LocalLogic.GameState.GAME_IN_Public));
        Globals.Instance.SceneManager.ChangeScene(Constant.TownScene, true, typeof(SUIMainHUDPanel));

        EventManager.UnSubscribe(SCEvent.UI_CloseHuodeWuJiang, FightChanged);
    }

    public static void DoNoobGuideReleaseSmallSkill()
    {
        // Watches for hero 118's small skill and makes every monster tougher. Example: MaxHP 1000
        // becomes 1400, and CurHP is set to 1400.
        EventManager.UnSubscribe(SCEvent.Pawn_Mp, DoReleaseSmallSkill);
        EventManager.Subscribe(SCEvent.Pawn_Mp, DoReleaseSmallSkill);
        foreach (var item in BattleManager.ListMonster)
        {
            var hp = item.RealPawnAttrib.MaxHP += 400;
            item.CurHP = hp;
            item.RealPawnAttrib.MaxHP = hp;
        }
    }

    private static void DoReleaseSmallSkill(object[] args)
    {
        PawnData pawndata = args[0] as PawnData;
        if (pawndata.pawnType != PlayerType.PT_Player)
        {
            return;
        }
        // At 500 MP, hero 118 starts ZhandouXiaozhao on the battle track with pause, then the
        // listener removes itself.
        if (pawndata.WuJiang.ID == 118 && pawndata.GetMp() >= 500)
        {
            NoobGroup1 = NoobGuideGroup.ZhandouXiaozhao;
            IsNoobPause = true;
            NoobStep1 = 0;
            IsNoobOver1 = false;
            SetPrecondition1();
            EventManager.UnSubscribe(SCEvent.Pawn_Mp, DoReleaseSmallSkill);
        }
    }

    void ZhandouXiaozhaoOver()
    {
        // Uses skill 2 of hero 118 if it is in the fight, then records NoobGroup1, the
        // battle-track group.
        var list = BattleManager.ListFightPlayer;
        var pawnData = list.Where(item => (item.WuJiang.ID == 118)).FirstOrDefault();
        if (pawnData == null)
        {
            return;
        }
        pawnData.CheckAndUseCurrentSkill(2);
        NoobGuideCommonGroupEnd1();
    }

    public static void DoZhanDouDianXuan()
    {
        // Disables input and camera drag, raises monster HP by 300, and shows the tap hint after a
        // single 2.5 s delay.
        PlayerInput.EnablePlayerInput(false);
        PlayerCamera.Instance.DragDelta = Vector2.zero;
        Instance.InvokeRepeating("ShowZhanDouDianXuan", 2.5f, 1f);
        foreach (var item in BattleManager.ListMonster)
        {
            var hp = item.RealPawnAttrib.MaxHP += 300;
            item.CurHP = hp;
            item.RealPawnAttrib.MaxHP = hp;
        }
    }

    public void ShowZhanDouDianXuan()
    {
        CancelInvoke("ShowZhanDouDianXuan");
        ZhanDouDianXuanPlayer();
    }

    private void ZhanDouDianXuanPlayer()
    {
        var list = PawnManager.ListPlayer;
        // Needs the first hero to be present; it then points at the first monster.
        var pawn = list.Where(item => (item.WuJiang.ID == NoobGuideFirstPawnID)).FirstOrDefault();
        if (pawn == null)
        {
            return;
        }

        Monster monster = PawnManager.ListMonster.First();
        var tobeplacePosition = Camera.main.WorldToScreenPoint(monster.transform.position);

        // Converts screen pixels to a 1024-wide UI with its origin at the center. Example: on a
        // 2048x1536 screen, a point at (1024, 768) gives 512, height 768 and 384, so the position
        // is (0, 0).
        float realScreenX = tobeplacePosition.x / Screen.width * 1024f;
        float wid = 1024f / Screen.width * Screen.height;
        float realScreenY = tobeplacePosition.y / Screen.width * 1024f;

        Vector2 pos2 = new Vector3(realScreenX - 512f, realScreenY - wid / 2, 0.0f);

        SUIToolTipManager.ShowNoobGuideBtn2(
                NameManager.FindNameById(100805),
                pos2,
                pos2 + new Vector2(0, 178f),
               ZhanDouDianXuanMonster, true, true);
    }
    private void ZhanDouDianXuanMonster()
    {
        Monster monster = PawnManager.ListMonster.First();

        if (monster == null)
        {
            return;
        }
        //点击怪物 
        BattleSystem.Instance.SelectAttackMonster(monster);
        // After selecting the monster, records Zuhejineng and turns input back on.
        RefreshClientXinShouZhiYin(NoobGuideGroup.Zuhejineng);
        PlayerInput.EnablePlayerInput(true);
    }


    #region NoobGuide0211

    void YuanfenWujiang3Before()
    {
        // YuanfenWujiang opens the task list; Over waits for the reward animation, and
        // GetForthWujiang records the group and closes the panel.
        SUIMainHUDPanel.GameLogicHelpOpenChengjiu();
    }

    void YuanfenWujiangOver()
    {
        EventManager.Subscribe(SCEvent.ANIME_JIAOXUN_OVER, GetForthWujiang);
        SUIRenWuPanel.GameLogicHelpChengjiuFaZheng();
    }

    private void GetForthWujiang(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.ANIME_JIAOXUN_OVER, GetForthWujiang);
        DoNoobGuideCommonEnd();
        SUIRenWuPanel.GameLogicHelpClose();
    }

    #endregion

    #region NoobGuide0213

    void Yuanfen3Before()
    {
        // Opens the combo panel with ShowYeQianYe(false); step 4 has no action.
        SUIManager.Instance.ShowUIPanel(typeof(SUIZuHeJiNengPanel));
        SUIZuHeJiNengPanel.ShowYeQianYe(false);
    }

    void Yuanfen4Before()
    {

    }

    void YuanfenOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0410

    public static void GameLogicReleaseZuHeJiNeng()
    {
        // Watches combo MP and raises monster HP by 500, in the same way as
        // DoNoobGuideReleaseSmallSkill.
        EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, Instance.PawnZuHeJiMpChanged);
        EventManager.Subscribe(SCEvent.Pawn_ZuHeJiMp, Instance.PawnZuHeJiMpChanged);
        foreach (var item in BattleManager.ListMonster)
        {
            var hp = item.RealPawnAttrib.MaxHP += 500;
            item.CurHP = hp;
            item.RealPawnAttrib.MaxHP = hp;
        }
    }

    private void PawnZuHeJiMpChanged(object[] args)
    {
        PawnDataZuHeJi playerData = args[0] as PawnDataZuHeJi;

        if (playerData == null)
        {
            return;
        }
        // When combo MP is full, starts ZhandouZuheji on the battle track with pause and stops
        // listening.
        if (playerData.CurMP >= playerData.MaxMP)
        {
            NoobGroup1 = NoobGuideGroup.ZhandouZuheji;
            IsNoobPause = true;
            NoobStep1 = 0;
            IsNoobOver1 = false;
            SetPrecondition1();
            EventManager.UnSubscribe(SCEvent.Pawn_ZuHeJiMp, PawnZuHeJiMpChanged);
        }
    }

    void ZhandouZuhejiOver()
    {
    }


    #endregion

    #region NoobGuide0301

    void Jingjichang3Before()
    {
        // Jingjichang step hooks open the arena panel, pick a target and confirm it.
        SUIManager.Instance.ShowUIPanel<SUIJJCPanel>();
    }

    void Jingjichang5Before()
    {
        SUIJJCPanel.GameLogicSelectTarget();
    }

    void Jingjichang6Before()
    {
        SUIFightTarget.GameLogicMakeSureFightTarget();
    }

    void JingjichangOver()
    {
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region JingjichangZhandou

    public static void DoNoobGuideJingJiChangZhanDou()
    {
        // Starts the arena battle guide on the battle track when the battle really starts; the
        // handler removes itself first.
        EventManager.Subscribe(SCEvent.Battle_RealStart, Instance.BattleRealStart);
    }

    private void BattleRealStart(object[] args)
    {
        EventManager.UnSubscribe(SCEvent.Battle_RealStart, Instance.BattleRealStart);
        NoobGroup1 = NoobGuideGroup.Jingjichangzhandou;
        IsNoobPause = true;
        NoobStep1 = 0;
        IsNoobOver1 = false;
        SetPrecondition1();
    }

    void JingjichangzhandouOver()
    {
        NoobGuideCommonGroupEnd1();
    }
    #endregion

    #region NoobGuide0505

    void Sanzudingli3Before()
    {
        // Sanzudingli step hooks open the side menu, walk to the NPC and open the first level;
        // Over enters and closes the menu.
        SUIMainHUDPanel.GameLogicHelpOpenWaizhuan();
    }

    void Sanzudingli4Before()
    {
        GameLogicHelpMoveToNPC(ENPCFucType.ENPCFT_SanzuDingli);
    }

    void Sanzudingli5Before()
    {
        SUISanzuDingliPanel.GameLogicFirstGuanKa();
    }

    void SanzudingliOver()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
        SUIMainHUDPanel.GameLogicHelpCloseWaizhuan();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0508

    void Guoguanzhanjiang3Before()
    {
        // Guoguanzhanjiang follows the same pattern as Sanzudingli with its own NPC and panel.
        SUIMainHUDPanel.GameLogicHelpOpenWaizhuan();
    }

    void Guoguanzhanjiang4Before()
    {
        GameLogicHelpMoveToNPC(ENPCFucType.ENPCFT_GuoWuGuan);
    }

    void Guoguanzhanjiang5Before()
    {
        SUIYuanZhenPanel.GameLogicHelpOpenFirstGuanka();
    }

    void GuoguanzhanjiangOver()
    {
        SUIEnemyInfoPanel.GameLogicHelpEnter();
        SUIMainHUDPanel.GameLogicHelpCloseWaizhuan();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0507

    void GonghuiOver()
    {
        // Opens the guild panel with its join flag set, then records the group.
        SUIManager.Instance.ShowUIPanel<SUIJoinGuildPanel>();
        SUIJoinGuildPanel._IsDoingJoinGuild = true;
        DoNoobGuideCommonEnd();
    }

    #endregion


    #region NoobGuide0403

    void Zhanqi3Before()
    {
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void Zhanqi4Before()
    {
        // AssistType is set before each panel call, because the same panel serves Zhanqi and
        // Zhangu.
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanQi;
        SUIManager.Instance.ShowUIPanel<SUIZhanQiPanel>();
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
    }

    void Zhanqi5Before()
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanQi;
        SUIZhanQiPanel.GameLogicHelpClickZhanQi();
    }

    void ZhanqiOver()
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanQi;
        SUIZhanQiPanel.GameLogicHelpClickStar();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0407

    void Zhangu3Before()
    {
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void Zhangu4Before()
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanGu;
        SUIManager.Instance.ShowUIPanel<SUIZhanQiPanel>();
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
    }

    void Zhangu5Before()
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanGu;
        SUIZhanQiPanel.GameLogicHelpClickZhanQi();
    }

    void ZhanguOver()
    {
        SUIZhanQiPanel.AssistType = AssistPawnType.ZhanGu;
        SUIZhanQiPanel.GameLogicHelpClickStar();
        DoNoobGuideCommonEnd();
    }


    void ChongzhiOver()
    {
        // Opens the first-charge panel, then records the group.
        SUIManager.Instance.ShowUIPanel<SUIShouChongPanel>();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region NoobGuide0425

    void Guanghuan3Before()
    {
        // Guanghuan and Fumo each open the side menu, then open their panel, close the menu and
        // record the group.
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void GuanghuanOver()
    {
        SUIManager.Instance.ShowUIPanel<SUIGuangHuanPanel>();
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
        DoNoobGuideCommonEnd();
    }

    void Fumo3Before()
    {
        SUIMainHUDPanel.GameLogicHelpOpenYangcheng();
    }

    void FumoOver()
    {
        SUIManager.Instance.ShowUIPanel<SUIFuMoPanel>();
        SUIMainHUDPanel.GameLogicHelpCloseYangcheng();
        DoNoobGuideCommonEnd();
    }

    #endregion

    #region 战斗中引导

    private void ShowNoobGuide1()
    {
        // Battle-track version of ShowNoobGuide: no wait-flag checks, and Type 5 is not handled.
        // IsNoobPause is passed to the Type 2 and 6 widgets.
        ClientLog.Log("--ngGroup:" + NoobGroup1 + "  curStep:" + NoobStep1);
        var steps = NoobGuideManager.GetNoobGuideSteps(NoobGroup1);
        if (steps == null)
        {
            return;
        }
        var stepConfig = steps.Where(item => item.Step == NoobStep1).FirstOrDefault();
        if (stepConfig == null)
        {
            return;
        }
        var text = NameManager.FindNameById(stepConfig.Description);
        var btnPos = new Vector2(stepConfig.BtnPosX, stepConfig.BtnPosY);
        var bgPos = new Vector2(stepConfig.BgPosX, stepConfig.BgPosY);
        switch (stepConfig.Type)
        {
            case 1:
            {
                var talk = new GameTalk();
                talk.Left = stepConfig.IsTalkHeadLeft == 1;
                talk.TalkHead = stepConfig.TalkHalfHead;
                talk.TalkString = text.Replace("$player_name", PawnManager.MainPlayer.GetUserInfo().Name);
                talk.TalkFace = stepConfig.Biaoqing;
                var talks = new System.Collections.Generic.List<GameTalk> { talk };
                SUIToolTipManager.ShowGameTalk(talks, InvokeNextStep1);
                break;
            }
            case 2:
                SUIToolTipManager.ShowNoobGuideBtn(text, bgPos, btnPos,
                    new Vector2(stepConfig.HeadPosX, stepConfig.HeadPosY),
                    new Vector2(stepConfig.LblPosX, stepConfig.LblPosY),
                    InvokeNextStep1, IsNoobPause);
                break;
            case 3:
                SUIToolTipManager.ShowNoobGuideNpc(text, bgPos, btnPos,
                    new Vector2(stepConfig.LblPosY, stepConfig.LblPosY),
                    stepConfig.NPCID, stepConfig.IsOver == 1 ? null : new Action(InvokeNextStep1));
                break;
            case 6:
                SUIToolTipManager.ShowNoobGuideBtn2(text, btnPos, bgPos, InvokeNextStep1, IsNoobPause, true);
                break;
            case 7:
                SUIToolTipManager.ShowNoobGuideBtn2(text, btnPos, bgPos, InvokeNextStep1, false, false);
                break;
            case 8:
            {
                var arrowRotate = new Vector3(0f, 0f, stepConfig.ArrowRotateZ);
                // Same rule as the main track: only Lianwuchang step 3 shows the background.
                bool isLianwuchangStep = NoobGroup1 == NoobGuideGroup.Lianwuchang && NoobStep1 == 3;
                SUIToolTipManager.ShowNoobGuideBtnEmpty(btnPos, true, arrowRotate,
                    isLianwuchangStep ? bgPos : Vector2.zero, isLianwuchangStep);
                break;
            }
            case 9:
                SUIToolTipManager.ShowNoobGuideScreenAllDirection(true, true);
                break;
        }
        if (!string.IsNullOrEmpty(stepConfig.yuyin01))
        {
            UIMusicManager.PlaySoundForNoobGuide(stepConfig.yuyin01);
        }
        if (stepConfig.IsOver == 1)
        {
            IsNoobOver1 = true;
        }
        // Only a final Type 8 step ends the group here; the three battle groups end elsewhere.
        if (!IsNoobOver1 || stepConfig.Type != 8)
        {
            return;
        }
        IsCurNoobStepNeedHide = true;
        bool isBattleGroup = NoobGroup1 == NoobGuideGroup.ZhandouZuheji
            || NoobGroup1 == NoobGuideGroup.ZhandouXiaozhao
            || NoobGroup1 == NoobGuideGroup.Shangchang6Group;
        if (!isBattleGroup)
        {
            NoobGuideCommonGroupEnd1();
        }
    }

    private void InvokeNextStep1()
    {
        // Checks the over flag before advancing: a finished group resets to step 0, queues its
        // Over hook and clears the pause flag; otherwise the step advances and its Before hook and
        // display are queued.
        if (IsNoobOver1)
        {
            NoobStep1 = 0;
            var overName = NoobGroup1.ToString() + "Over";
            if (ListFuncName.Contains(overName))
            {
                Instance.Invoke(overName, 0);
            }
            IsNoobPause = false;
            return;
        }
        NoobStep1++;
        var beforeName = NoobGroup1.ToString() + NoobStep1 + "Before";
        if (ListFuncName.Contains(beforeName))
        {
            Instance.Invoke(beforeName, 0);
        }
        Instance.Invoke("ShowNoobGuide1", 0);
    }

    private static void SetPrecondition1()
    {
        // Reports the start and shows step 1; callers reset NoobStep1 to 0 and IsNoobOver1 to
        // false first.
        TDGAMission.OnBegin(NoobGroup1.ToString());
        TalkingDataHelper.CurrentLevelName = NoobGroup1.ToString();
        Instance.InvokeNextStep1();
    }

    private void NoobGuideCommonGroupEnd1()
    {
        RefreshClientXinShouZhiYin(NoobGroup1);
    }

    private static void RefreshClientXinShouZhiYin(NoobGuideGroup NoobGroup)
    {
        // Same recording as DoNoobGuideCompleted, as a static method so battle handlers can call
        // it; it leaves IsDoingXinshouZhiyin unchanged.
        TDGAMission.OnCompleted(NoobGroup.ToString());
        ixtador.UpdateXinshouzhiyin_C2S.Send((long)NoobGroup);
        PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin = PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin | (long)NoobGroup;
    }

    public static bool IsNoobGuideTodoByMainHUD(NoobGuideGroup ngGroup)
    {
        // Battle-only groups never count as to do from the main screen; the rest defer to
        // IsNoobGuideTodo.
        switch (ngGroup)
        {
            case NoobGuideGroup.ZhandouDianxuan:
            case NoobGuideGroup.Fight:
            case NoobGuideGroup.ZhandouXiaozhao:
            case NoobGuideGroup.Zuhejineng:
            case NoobGuideGroup.ZhandouZuheji:
            case NoobGuideGroup.Jingjichangzhandou:
            case NoobGuideGroup.Jingyingfuben:
            case NoobGuideGroup.Zhangu:
            case NoobGuideGroup.Zhanqi:
                return false;
        }
        return IsNoobGuideTodo(ngGroup);
    }

    #endregion
}
