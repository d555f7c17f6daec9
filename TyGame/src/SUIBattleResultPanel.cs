/*
 * Runs the after-battle result screen: it fills the widgets for the fight type that just ended,
 * then reveals them one group at a time and animates the experience bars. Awake finds the widgets,
 * fills the hero heads and queues the lord card, hero heads and confirm button into the reveal
 * slots of _arrTr. Start picks one per-fight-type setter, which fills slot 0 with the result
 * sprite, often fills slot 4 with drop widgets, and turns on _isSequenceDisplayItems. Update then
 * shows one queued transform every _distanceTime seconds, lowest slot first, and starts the bar
 * animations as slots 2–4 are reached. The retry, close and power-up handlers end the screen; the
 * retry and close handlers may first route through the recruit panel via the static CloseAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using ixtador;


/// <summary>
/// Bound to the "UIBattleResult" panel; Instance is set in Awake and cleared in OnDestroy, so the
/// static GameLogic helpers below act only while a result screen exists.
/// </summary>
[PanelAttribute( "UIBattleResult" )]
public class SUIBattleResultPanel : SUIPanelMobile
{
    private UISprite fu;
    /// <summary>
    /// Paired with fu: the setters activate sheng on a win and fu otherwise, and whichever is
    /// chosen becomes the first transform revealed (slot 0).
    /// </summary>
    private UISprite sheng;
    /// <summary>
    /// Shown instead of sheng for a world boss fight whose result flag is false; fu is never shown
    /// in that mode.
    /// </summary>
    private Transform _trWorldBossEnd;
    /// <summary>
    /// Receives the lord gain as text; once the lord is at the configured max level, the reveal of
    /// slot 2 appends a parenthesised name to it.
    /// </summary>
    private UILabel _zhugongWeiming;
    private UILabel _shuoming;
    private UILabel _lblGuildExp;
    private UIButton BtnQueRen;
    private UIButton BtZaiZhan;
    private UIButton BtnPowerUP;
    private UIButton BtnShuoMing;
    private UIButton BtnBackGround;
    private UISprite _spriteJunzhuHead;
    private UISlider _sliderJunzhuJuewei;
    private UIGrid _gridItem;

    /// <summary>
    /// 武将头像
    /// </summary>
    private UISprite[] heads = new UISprite[PlayerPawnDef.MaxFightSelectPlayerNum];

    /// <summary>
    /// 武将经验
    /// </summary>
    private UILabel[] expLabels = new UILabel[PlayerPawnDef.MaxFightSelectPlayerNum];
    /// <summary>
    /// The lord card; Awake hides it and queues it as slot 2, so its reveal also starts the lord
    /// bar animation.
    /// </summary>
    private UISprite _spriteZhugong;

    /// <summary>
    /// Indexed like heads, in GetFightPawns order, so ShowWujiangExpChange can drive sliderExp[i]
    /// from the i-th fighting pawn.
    /// </summary>
    private UISlider[] sliderExp = new UISlider[PlayerPawnDef.MaxFightSelectPlayerNum];

    private Transform star1;
    private Transform star2;
    private Transform star3;
    private GameObject _preUIItemWidget;
    private GameObject _preChoujiangItemWidget;
    /// <summary>
    /// Reveal queue of six slots walked in index order: 0 result sprite, 2 lord card, 3 hero heads,
    /// 4 drop widgets, 5 confirm button. No list is ever assigned to slot 1; passing index 1 is
    /// where the stars are shown.
    /// </summary>
    private List<Transform>[] _arrTr = new List<Transform>[6];
    /// <summary>
    /// Seconds between two reveals; _tempTime is the running countdown and is reset to this after
    /// every reveal.
    /// </summary>
    private float _distanceTime = 0.25f;
    private float _tempTime = 0.25f;
    /// <summary>
    /// True only after a winning Liezhuan fight whose recruitable pawn the player does not own yet;
    /// it makes retry and close open the recruit panel first.
    /// </summary>
    private bool CanQuanxiang = false;
    /// <summary>
    /// Compared with the lord's current Juewei ID in Awake; a higher current ID turns on the lord
    /// level-up marker.
    /// </summary>
    public static int OldMaxLevel;
    /// <summary>
    /// Holds the action to run after the recruit panel: DoZaizhan or DoBackToPublicScene, depending
    /// on which button opened it.
    /// </summary>
    public static Action CloseAction;

    /// <summary>
    /// Set to true in Awake when the lord's Juewei ID is above OldMaxLevel.
    /// </summary>
    public static bool IsNeedShowZGLevelUp = false;
    /// <summary>
    /// 武将IDzhongzhi
    /// </summary>
    public static Dictionary<int, int> DicPawnIDLevel = new Dictionary<int, int>();

    /// <summary>
    /// While true, Update counts down and reveals queued transforms; it is cleared once every slot
    /// is empty.
    /// </summary>
    private bool _isSequenceDisplayItems = false;
    /// <summary>
    /// Live bar animations: slider → (target value, increment added every frame). Update keeps
    /// adding while the value is at or below the target.
    /// </summary>
    private Dictionary<UISlider, Tuple<float, float>> _dicExpChange = new Dictionary<UISlider, Tuple<float, float>>();
    /// <summary>
    /// Staged hero bar animations, built while the hero heads are revealed and copied into
    /// _dicExpChange when the first drop widget is revealed.
    /// </summary>
    private Dictionary<UISlider, Tuple<float, float>> _dicTempExpChange = new Dictionary<UISlider, Tuple<float, float>>();
    /// <summary>
    /// Intended fill time in seconds, used to turn a value difference into a per-frame step.
    /// </summary>
    private float _timeExpChange = 0.8f;
    /// <summary>
    /// Each of these flags flips once, so the start value of its bar animation is set only on the
    /// first reveal that reaches it.
    /// </summary>
    private bool _showSliderJunzhu;
    private bool _showSliderWujiang;

    /// <summary>
    /// World boss summary widgets, found by TyGetComponents; the summary is hidden in
    /// SetWorldBossResult and shown again when slot 5 is revealed.
    /// </summary>
    private Transform UnityEngine_Transform_trWorldBoss;
    private UIButton UIButton_btnCloseFromWorldBoss;
    private UILabel UILabel_lblWorldBossDamage;
    private UILabel UILabel_lblWorldBossTongqian;
    private Transform UnityEngine_Transform_trWorldBossLastKill;
    private UIGrid UIGrid_gridWorldBossLastKill;

    /// <summary>
    /// 每次战斗成功后都会自动回到该界面，静态为了静态构造，Instance为了消息转发
    /// </summary>
    public static SUIBattleResultPanel Instance { get; private set; }
    public static bool EndShow = false;

    /// <summary>
    /// Publishes Instance, looks up every widget by child path, hides the reveal groups and queues
    /// them in _arrTr. This must finish before Start, whose setters write into the labels and grids
    /// found here.
    /// </summary>
    protected override void Awake( )
    {
        base.Awake( );
        Instance = this;
        // Has to run before the world boss close button is subscribed further down, because that
        // button field is only assigned here.
        TyGetComponents( );
        _gridItem = this.GetComp<UIGrid>( "BackGround/GridItem" );
        fu = this.GetComp<UISprite>( "BackGround/BattleResult/fu" );
        sheng = this.GetComp<UISprite>( "BackGround/BattleResult/sheng" );
        _trWorldBossEnd = this.transform.Find( "BackGround/BattleResult/end" );
        BtZaiZhan = this.GetComp<UIButton>( "BackGround/BtZaiZhan" );
        BtZaiZhan.Clicked += OnBtZaiZhanClicked;
        BtnQueRen = this.GetComp<UIButton>( "BackGround/BtQueRen" );
        BtnQueRen.Clicked += BtnClose;
        // Looked up under fu, so the power-up button is visible only when the fu sprite is active,
        // which is the losing result.
        BtnPowerUP = fu.GetComp<UIButton>( "BtnPowerUP" );
        BtnPowerUP.Clicked += this.BtnPowerUP_Clicked;
        BtnShuoMing = this.GetComp<UIButton>( "BackGround/BtShuoMing" );
        BtnShuoMing.eventPress += BtnShuoMing_eventPress;
        BtnBackGround = this.GetComp<UIButton>( "BackGround" );
        BtnBackGround.Clicked += this.BtnBackGround_Clicked;

        // One head per hero slot, found by fixed paths wujiang1 to wujiang7 and stored in heads[0]
        // to heads[6].
        heads[0] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang1" );
        heads[1] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang2" );
        heads[2] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang3" );
        heads[3] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang4" );
        heads[4] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang5" );
        heads[5] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang6" );
        heads[6] = this.GetComp<UISprite>( "BackGround/CharactorHead/WuJiang/wujiang7" );

        star1 = this.GetComp<Transform>( "BackGround/BattleResult/pre_tx_GetStar1" );
        star2 = this.GetComp<Transform>( "BackGround/BattleResult/pre_tx_GetStar2" );
        star3 = this.GetComp<Transform>( "BackGround/BattleResult/pre_tx_GetStar3" );
        _shuoming = this.GetComp<UILabel>( "BackGround/StarShuoMing/shuoming" );
        _spriteJunzhuHead = this.GetComp<UISprite>( "BackGround/CharactorHead/ZhuGong/zhugong_head" );
        _sliderJunzhuJuewei = this.GetComp<UISlider>( "BackGround/CharactorHead/ZhuGong/zhugongjingyantiao" );
        // The lord portrait comes from the user's head and model IDs; when no user definition
        // matches, the sprite name becomes empty.
        var tempUser = UserManager.GetUserDefine(PawnManager.MainPlayer.GetUserInfo().Head, PawnManager.MainPlayer.GetUserInfo().Modle);
        _spriteJunzhuHead.spriteName = tempUser == null ? string.Empty : tempUser.Head;

        _zhugongWeiming = this.GetComp<UILabel>( "BackGround/CharactorHead/ZhuGong/shuzi" );
        _lblGuildExp = this.GetComp<UILabel>( "BackGround/CharactorHead/ZhuGong/shuzi1" );

        for ( int i = 0 ; i < PlayerPawnDef.MaxFightSelectPlayerNum ; i++ )
        {
            // A slider path that finds nothing leaves expLabels[i] unset for that slot, because
            // the label is looked up under the slider.
            sliderExp[i] = this.GetComp<UISlider>( "BackGround/CharactorHead/WuJiang/wujiang" + (i + 1) + "/jingyantiao" + ( i + 1 ) );
            if ( sliderExp[i] != null )
            {
                expLabels[i] = sliderExp[i].GetComp<UILabel>( "shuzi" );
            }
        }
        // Depends on TyGetComponents having filled UIButton_btnCloseFromWorldBoss earlier in this
        // method.
        UIButton_btnCloseFromWorldBoss.Clicked += UIButton_btnCloseFromWorldBoss_Clicked;

        // Both prefabs are kept for the drop methods: pre_item_vs becomes UIItemWidget entries and
        // pre_item_get becomes SUIChoujiangItem entries.
        _preUIItemWidget = BundleManager.Instance.LoadResource( "Pre_Fuben", "pre_item_vs", false, typeof( GameObject ) ) as GameObject;
        _preChoujiangItemWidget = BundleManager.Instance.LoadResource( "Pre_Fuben", "pre_item_get", false, typeof( GameObject ) ) as GameObject;

        // The battle HUD panel is assigned here; the retry and close handlers later reassign
        // EnableHidePanel to this panel before they open the recruit panel.
        SUIPanelMobile.EnableHidePanel = SUIManager.Instance.GetUI( typeof( SUIBattleHUDPanel ) );
        _spriteZhugong = this.GetComp<UISprite>( "BackGround/CharactorHead/ZhuGong" );
        _spriteZhugong.spriteName = SUITool.GetPawnBiankuang( 0 );
        // The lord card and confirm button start hidden, and Update reveals them through slots 2
        // and 5. The guild exp label stays hidden unless the guild or world boss setter turns it
        // on.
        _spriteZhugong.SetActiveByNGUITools( false );
        BtnQueRen.SetActiveByNGUITools( false );
        _lblGuildExp.SetActiveByNGUITools( false );
        _arrTr[2] = new List<Transform>( ) { _spriteZhugong.transform };
        _arrTr[5] = new List<Transform>( ) { BtnQueRen.transform };

        // Heads that get a fighting pawn are filled and queued for slot 3; every other head is
        // only hidden. All heads start hidden either way.
        var tempWujiangList = new List<Transform>( );
        var tempPlayerDaiFight = PawnManager.MainPlayer.GetFightPawns( PawnManager.MainPlayer.m_FightType );
        for ( int i = 0 ; i < heads.Length ; i++ )
        {
            // An exception while filling one head abandons the rest of that head's setup; the loop
            // still goes on to the next index.
            try
            {
                if ( i < tempPlayerDaiFight.Count )
                {
                    heads[i].gameObject.transform.GetComp<UISprite>( "wujiang_head" ).spriteName = tempPlayerDaiFight[i].m_strHeadIcon;//平时
                    heads[i].spriteName = SUITool.GetPawnBiankuang( tempPlayerDaiFight[i].Jinjie );//平时
                    heads[i].gameObject.transform.Find( "shadow/dengji" ).GetComponent<UILabel>( ).text = "Lv" + tempPlayerDaiFight[i].Level;
                    heads[i].SetActiveByNGUITools( false );
                    tempWujiangList.Add( heads[i].transform );
                }
                else
                {
                    heads[i].SetActiveByNGUITools( false );
                }
            }
            catch ( System.Exception )
            {

            }
        }
        _arrTr[3] = tempWujiangList;
        // Level-up markers are checked only for these four fight types; for other types they keep
        // their state from the scene.
        switch ( PawnManager.MainPlayer.m_FightType )
        {
            case EFightType.FuBen:
            case EFightType.LianWuChang:
            case EFightType.SanzuDingli:
            case EFightType.Liezhuan:
                if ( PawnManager.MainPlayer.Juewei.ID > OldMaxLevel )
                {
                    IsNeedShowZGLevelUp = true;
                    this.GetComp<Transform>( "BackGround/CharactorHead/ZhuGong/pre_levelup" ).SetActiveByNGUITools( true );
                }
                int tempDjLevel;
                for ( int i = 0 ; i < tempPlayerDaiFight.Count ; i++ )
                {
                    // Pawns with no entry in DicPawnIDLevel leave their marker untouched. For
                    // example, a recorded level of 12 and a current Level of 13 turn the marker
                    // on, and 12 against 12 turns it off.
                    if ( DicPawnIDLevel.TryGetValue( tempPlayerDaiFight[i].PawnID, out tempDjLevel ) )
                    {
                        heads[i].transform.Find( "pre_levelup" ).SetActiveByNGUITools( tempPlayerDaiFight[i].Level > tempDjLevel );
                    }
                }
                break;
        }


        SUIBattleHUDPanel.SetLocalDataAutoFight( PawnManager.MainPlayer.m_FightType );
    }

    /// <summary>
    /// Does two things each frame: it advances every live bar animation, and while the sequence
    /// flag is on it reveals at most one queued transform per _distanceTime interval.
    /// </summary>
    protected override void Update( )
    {
        base.Update( );
        // Adds the stored step while the value is at or below the target, so a bar can go one step
        // past its target before it stops.
        foreach ( var item in _dicExpChange )
        {
            if ( item.Key.value <= item.Value.Item1 )
            {
                item.Key.value += item.Value.Item2;
            }
        }

        if ( _isSequenceDisplayItems )
        {
            // Counts down the interval; the reveal pass below runs only after the countdown drops
            // below zero.
            _tempTime -= Time.deltaTime;
            if ( _tempTime < 0 )
            {
                for ( int i = 0 ; i < _arrTr.Count( ) ; i++ )
                {
                    // In a FuBen fight without the XiaoGuaiGuanKa flag, the stars are shown each
                    // time the pass gets past slot 0, which happens once slot 0 has been emptied.
                    if ( i == 1 && PawnManager.MainPlayer.m_FightType == EFightType.FuBen &&
                        !SUIEnemyInfoPanel.FuBen_XiaoGuaiGuanKa )
                    {
                        BattleResultShowStar( BattleManager.GetCurFubenStarNum( ) );
                    }
                    // Takes the first remaining transform of the lowest non-empty slot, shows it
                    // and removes it from the queue. For example, three queued heads in slot 3
                    // take three ticks, 0.75 s in all.
                    if ( _arrTr[i] != null && _arrTr[i].Count > 0 )
                    {
                        Transform item = _arrTr[i].First( );
                        item.SetActiveByNGUITools( true );
                        _arrTr[i].Remove( item );
                        _tempTime = _distanceTime;
                        // The lord bar is set up on the first slot-2 reveal only, guarded by
                        // _showSliderJunzhu.
                        if ( i == 2 )
                        {
                            if ( !_showSliderJunzhu )
                            {
                                _showSliderJunzhu = true;
                                // At or above the configured max level the bar is simply filled,
                                // with no animation.
                                if ( PawnManager.MainPlayer.Juewei.ID >= ConfigHelper.GetCommonConfigValue( CommonConfig.MaxPlayerLevel ) )
                                {
                                    _sliderJunzhuJuewei.value = 1;
                                    _zhugongWeiming.text += "(" + NameManager.FindNameById( 70479 ) + ")";
                                }
                                else
                                {
                                    // Progress is measured inside the current level. For example,
                                    // with LevelUpNeedWeiming 1000, NeedWeiMing 1500, CurWeiMing
                                    // 1300 and a gain of 120, the range is 500 and the bar moves
                                    // from 180/500=0.36 to 300/500=0.6.
                                    var curWeiming = PawnManager.MainPlayer.CurWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
                                    var levelUpWeiming = PawnManager.MainPlayer.NeedWeiMing - PawnManager.MainPlayer.Juewei.LevelUpNeedWeiming;
                                    var upWeiming = GetJunzhuWeimingUp( PawnManager.MainPlayer.FubenManager.SelectFuben, PawnManager.MainPlayer.IsWin );
                                    float startValue = (curWeiming - upWeiming) / levelUpWeiming;
                                    float endValue = curWeiming / (float)levelUpWeiming;
                                    // A gain larger than the progress already made in this level
                                    // would give a negative start, so the bar starts from empty
                                    // instead.
                                    if ( startValue < 0 )
                                    {
                                        startValue = 0;
                                    }
                                    _sliderJunzhuJuewei.value = startValue;
                                    // Step per frame = difference / _timeExpChange × this frame's
                                    // deltaTime. For example, (0.6−0.36)/0.8×0.016 = 0.0048, which
                                    // fills in about 0.8 s at a steady frame rate.
                                    _dicExpChange[_sliderJunzhuJuewei] = new Tuple<float, float>( endValue, ( endValue - startValue ) / _timeExpChange * Time.deltaTime );
                                }
                            }
                        }
                        else if ( i == 3 )
                        {
                            // _showSliderWujiang is still false while the heads are revealed, so
                            // each head reveal (re)computes the staged hero bar values and sets
                            // the bars to their start values.
                            ShowWujiangExpChange( _showSliderWujiang );
                        }
                        else if ( i == 4 )
                        {
                            // On the first drop-widget reveal the staged hero animations go live;
                            // if slot 4 is empty this branch is never reached.
                            _gridItem.Reposition( );
                            if ( !_showSliderWujiang )
                            {
                                _showSliderWujiang = true;
                                ShowWujiangExpChange( _showSliderWujiang );
                            }
                        }
                        else if ( i == 5 && PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss )
                        {
                            // The world boss summary appears only with the final confirm-button
                            // reveal.
                            UnityEngine_Transform_trWorldBoss.SetActiveByNGUITools( true );
                            UIGrid_gridWorldBossLastKill.repositionNow = true;
                        }
                        // Only one transform is revealed per interval; the end-of-sequence work
                        // below runs only on a tick that finds every slot empty.
                        return;
                    }
                }

                //这个是脱离战将
                if ( PawnManager.MainPlayer.m_FightType == EFightType.Liezhuan )
                {
                    PawnObj tempPawnObj = null;
                    if ( PawnManager.MainPlayer.FubenManager.SelectFuben != null )
                    {
                        var zhongDaijiangPawns = PawnManager.MainPlayer.GetPlayers( );
                        tempPawnObj = zhongDaijiangPawns.Where( item => item.PawnID == PawnManager.MainPlayer.FubenManager.SelectFuben.KeZhaomuWujiang ).FirstOrDefault( );
                    }

                    // The Quanxiang guide starts only if its bit is not yet set in Xinshouzhiyin,
                    // the guide's level requirement is met, the fight was won, KeZhaomuWujiang
                    // lies strictly between 100 and 600, and the player does not already own that
                    // pawn.
                    if ( ( (long)NoobGuideGroup.Quanxiang & PawnManager.MainPlayer.UserInfo2.Xinshouzhiyin ) != (long)NoobGuideGroup.Quanxiang
                        && GameLogic.IsNoobGuideMeetLevel( NoobGuideGroup.Quanxiang ) && PawnManager.MainPlayer.IsWin &&
                        PawnManager.MainPlayer.FubenManager.SelectFuben.KeZhaomuWujiang > 100 &&
                        PawnManager.MainPlayer.FubenManager.SelectFuben.KeZhaomuWujiang < 600 && tempPawnObj == null )
                    {
                        // The confirm button is unsubscribed first, so it no longer calls BtnClose
                        // once the panel has been closed here and the guide has taken over.
                        BtnQueRen.Clicked -= BtnClose;
                        BtnClose( null );
                        GameLogic.DoNoobGuideCommonStart( NoobGuideGroup.Quanxiang );
                    }
                }

                // Stops the sequence, so the end-of-sequence checks above and below run once.
                _isSequenceDisplayItems = false;

                if ( PawnManager.MainPlayer.m_FightType == EFightType.FuBen && PawnManager.MainPlayer.IsWin )
                {
                    int tempId = PawnManager.MainPlayer.FubenManager.SelectFuben.ID;
                    // The UI-open tip is checked only when the fuben just won is the one right
                    // before the player's MaxFubenID.
                    if ( tempId == PawnManager.MainPlayer.UserInfo2.MaxFubenID - 1 )
                    {
                        SUIOpenTip.CheckUIOpenTip( 2, tempId );
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills the screen for the current fight type. None, XinShou and Record fill nothing and never
    /// start the reveal sequence, so only what Awake set up appears.
    /// </summary>
    protected override void Start( )
    {
        base.Start( );
        switch ( PawnManager.MainPlayer.m_FightType )
        {
            case EFightType.None:
                break;
            case EFightType.FuBen:
                SetFuBenResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.JingJiChang:
                SetJJCResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.Qiecuo:
                SetQiecuoResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.XinShou:
                break;
            case EFightType.LianWuChang:
                SetLianwuchangResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.SanzuDingli:
                SetSanzuDingliResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.Record:
                break;
            case EFightType.Lueduo:
                SetLueDuoResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.Liezhuan:
                SetLiezhuanResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.GuoguanZhanjiang:
                SetYuanZhengResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.GongHuiFuben:
                // Guild fuben always shows the winning layout, whatever IsWin says.
                SetGuildFubenResult( true );
                break;
            case EFightType.ShiLian:
                SetLadderFubenResult( PawnManager.MainPlayer.IsWin );
                break;
            case EFightType.WorldBoss:
                // The world boss layout uses the fight select panel's IsWorldBossBudao flag
                // instead of IsWin.
                SetWorldBossResult( SUIFightSelectPanel.IsWorldBossBudao );
                break;
        }
    }

    /// <summary>
    /// Unsubscribes every handler added in Awake and clears Instance, so the static GameLogic
    /// helpers stop acting on this panel.
    /// </summary>
    protected override void OnDestroy( )
    {
        BtZaiZhan.Clicked -= OnBtZaiZhanClicked;
        BtnQueRen.Clicked -= BtnClose;
        BtnPowerUP.Clicked -= this.BtnPowerUP_Clicked;
        BtnShuoMing.eventPress -= BtnShuoMing_eventPress;
        BtnBackGround.Clicked -= this.BtnBackGround_Clicked;
        UIButton_btnCloseFromWorldBoss.Clicked -= UIButton_btnCloseFromWorldBoss_Clicked;
        Instance = null;
        _preUIItemWidget = null;
        _preChoujiangItemWidget = null;
        base.OnDestroy( );
    }

    /// <summary>
    /// Arena result: zero gains, drop widgets chosen by the win or loss drop table, retry button
    /// hidden, and the result sprite queued as slot 0.
    /// </summary>
    private void SetJJCResult( bool IsWin )
    {
        sheng.SetActiveByNGUITools( IsWin );
        fu.SetActiveByNGUITools( !IsWin );
        BtZaiZhan.SetActiveByNGUITools( false );
        ShowDropJJCItems( IsWin );
        _zhugongWeiming.text = "0";
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }
        // The single result transform is queued in slot 0, so it is the first thing Update
        // reveals.
        _arrTr[0] = new List<Transform>() { !IsWin ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Friendly-duel result: like the arena result but with no drops, so slot 4 stays empty.
    /// </summary>
    private void SetQiecuoResult( bool IsWin )
    {
        sheng.SetActiveByNGUITools( IsWin );
        fu.SetActiveByNGUITools( !IsWin );
        BtZaiZhan.SetActiveByNGUITools( false );
        _zhugongWeiming.text = "0";
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }
        _arrTr[0] = new List<Transform>() { !IsWin ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    private void ShowDropJJC( )
    {
        var allDropItemPair = BattleDrop.GetDropItems( );
        var allDropDaojuPair = BattleDrop.GetDropDaojus( );
        List<Transform> lstTr = new List<Transform>( );
        if ( allDropDaojuPair != null && allDropDaojuPair.Count > 0 )
        {
            foreach ( var item in allDropDaojuPair )
            {
                try
                {
                    if ( _gridItem.transform.childCount >= 5 )
                    {
                        break;
                    }
                    var ret = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                    ret.InitHuobiWidget( new Item( ) { TemplateID = item.Key, Count = item.Value } );
                    ret.transform.parent = _gridItem.transform;
                    ret.transform.localPosition = Vector3.zero;
                    ret.transform.localScale = Vector3.one;
                    lstTr.Add( ret.transform );
                }
                catch ( System.Exception )
                {//很久之前的try  catch
                }
            }
        }
        if ( allDropItemPair != null && allDropItemPair.Count > 0 )
        {
            foreach ( var item in allDropItemPair )
            {
                if ( _gridItem.transform.childCount >= 5 )
                {
                    break;
                }
                Item itemTemp = new Item( ) { TemplateID = item.Key.Item1, Quality = item.Key.Item2, Level = item.Key.Item3, Count = item.Value };
                var UIItemWidget = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                UIItemWidget.InitItemWidget( itemTemp );
                UIItemWidget.transform.parent = _gridItem.transform;
                UIItemWidget.transform.localPosition = Vector3.zero;
                UIItemWidget.transform.localScale = Vector3.one;
                lstTr.Add( UIItemWidget.transform );
            }
        }
        _gridItem.Reposition( );
        _arrTr[4] = lstTr;
    }

    /// <summary>
    /// Builds arena drop widgets from a configured drop ID. Only widgets created in this call are
    /// queued for slot 4; grid children that already existed are hidden here and are not queued.
    /// </summary>
    private void ShowDropJJCItems( bool IsWin )
    {
        var lstDropItem = new List<Transform>( );
        List<DropConfig> drop = null;


        // Entries are kept only if at least one of the ItemConfig, DaojuConfig or WujiangConfig
        // references is set; an entry with only WujiangConfig gets a widget but no init call
        // below.
        if ( IsWin )
        {
            //暂时Hack成这样，不能0进行掉落了
            drop = ( from item in ItemDropManager.GetItemDropItems( (int)ConfigHelper.GetCommonConfigValue( CommonConfig.Jingjichang_ShengliDropID ) ) where item.ItemConfig != null || item.DaojuConfig != null || item.WujiangConfig != null select item ).ToList( );
        }
        else
        {
            drop = ( from item in ItemDropManager.GetItemDropItems( (int)ConfigHelper.GetCommonConfigValue( CommonConfig.Jingjichang_ShibaiDropID ) ) where item.ItemConfig != null || item.DaojuConfig != null || item.WujiangConfig != null select item ).ToList( );
        }

        if ( drop != null && drop.Count > 0 )
        {
            // Grows the grid to the drop count. For example, with 2 existing children and 5 drops,
            // 3 widgets are created and queued.
            for ( int i = _gridItem.transform.childCount ; i < drop.Count ; i++ )
            {
                GameObject go = UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject;
                go.transform.parent = _gridItem.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                lstDropItem.Add( go.transform );
            }

            // Every child is hidden; the first drop.Count children are filled from the item
            // config, otherwise from the currency config.
            for ( int i = 0 ; i < _gridItem.transform.childCount ; i++ )
            {
                var t = _gridItem.transform.GetChild( i );
                t.SetActiveByNGUITools( false );

                if ( i < drop.Count )
                {
                    var UIItemWidget = t.GetComponent<UIItemWidget>( );
                    if ( drop[i].ItemConfig != null )
                    {
                        var it = new Item( ) { TemplateID = drop[i].ItemConfig.DiaoLaDaoJuIDHao, Level = drop[i].ItemConfig.DengJi, Count = drop[i].ItemConfig.DiaoLaShuLiang, Quality = drop[i].ItemConfig.PinZhi };
                        UIItemWidget.InitItemWidget( it );
                    }
                    else if ( drop[i].DaojuConfig != null )
                    {
                        ItemDropDaojuConfig temp = drop[i].DaojuConfig;
                        UIItemWidget.InitHuobiWidget( new Item( ) { TemplateID = temp.DiaoLaHuoBiIDHao, Count = temp.DiaoLaShuLiang } );
                    }
                }
            }
            _gridItem.Reposition( );
        }
        _gridItem.repositionNow = true;
        _arrTr[4] = lstDropItem;
    }

    /// <summary>
    /// Fuben result: lord and hero gains from the fuben config, star explanation text on a win,
    /// retry button by restart check, drops on a win, and the power-up guide on a loss.
    /// </summary>
    public void SetFuBenResult( bool isSheng )
    {
        FubenConfig fuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        // Without a selected fuben it returns before queuing anything, so the reveal sequence
        // never starts.
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );
        // The label shows the lord gain with the Juewei bonus applied; see GetJunzhuWeimingUp.
        _zhugongWeiming.text = GetJunzhuWeimingUp( fuben, isSheng ).ToString( );
        if ( isSheng )
        {
            _shuoming.text = NameManager.FindNameById( 70230 );
            // Turns the configured HP fraction into percent text. For example, a config value of
            // 0.5 gives "50%", which is inserted into the star-condition lines.
            string perStr = ( ConfigHelper.GetCommonConfigValue( CommonConfig.FubenStarGetThroughHpPercent ) * 100 ) + "%";
            if ( BattleManager.DeathPlayers.Count > 0 )
            {
                _shuoming.text += "\n" + NameManager.FindNameById( 70232 );//已打死武将
            }
            else
            {
                _shuoming.text += "\n" + NameManager.FindNameById( 70231 );//未打死武将
            }
            if ( BattleManager.GetCurFubenStarThroughHP( ) )
            {
                _shuoming.text += "\n" + string.Format( NameManager.FindNameById( 70233 ), perStr );
            }
            else
            {
                _shuoming.text += "\n" + string.Format( NameManager.FindNameById( 70234 ), perStr );
            }
            // The star explanation opens on its own when the win earned fewer than three stars.
            if ( BattleManager.GetCurFubenStarNum( ) < 3 )
            {
                this.GetComp<UISprite>( "BackGround/StarShuoMing" ).SetActiveByNGUITools( true );
            }
        }
        foreach ( var item in expLabels )
        {
            item.text = ( isSheng ? fuben.ShengliWujiangJingyan : fuben.ShibaiWujiangJingyan ).ToString( );
        }

        // A plain fuben never routes retry or close through the recruit panel.
        CanQuanxiang = false;

        // Retry is shown only if the fuben manager allows restarting the selected fuben.
        BtZaiZhan.SetActiveByNGUITools( PawnManager.MainPlayer.FubenManager.CheckSelectFubenCanReStart( ) );
        if ( isSheng )
            ShowDropFuBen( );
        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };

        if ( !isSheng )
        {
            GameLogic.DoNoobGuideCommonStart( NoobGuideGroup.Woyaobianqiang );
        }
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Same as the fuben result, but without star text or the loss guide, and with the retry button
    /// always hidden.
    /// </summary>
    private void SetSanzuDingliResult( bool isSheng )
    {
        FubenConfig fuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );

        _zhugongWeiming.text = GetJunzhuWeimingUp( fuben, isSheng ).ToString( );
        foreach ( var item in expLabels )
        {
            item.text = ( isSheng ? fuben.ShengliWujiangJingyan : fuben.ShibaiWujiangJingyan ).ToString( );
        }

        BtZaiZhan.SetActiveByNGUITools( false );
        if ( isSheng )
            ShowDropFuBen( );
        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Same flow as SetSanzuDingliResult, using the selected fuben's gains and drops.
    /// </summary>
    private void SetLianwuchangResult( bool isSheng )
    {
        FubenConfig fuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );

        _zhugongWeiming.text = GetJunzhuWeimingUp( fuben, isSheng ).ToString( );
        foreach ( var item in expLabels )
        {
            item.text = ( isSheng ? fuben.ShengliWujiangJingyan : fuben.ShibaiWujiangJingyan ).ToString( );
        }

        BtZaiZhan.SetActiveByNGUITools( false );
        if ( isSheng )
            ShowDropFuBen( );
        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Like the fuben result, but also decides CanQuanxiang, which makes retry and close open the
    /// recruit panel first.
    /// </summary>
    private void SetLiezhuanResult( bool isSheng )
    {
        FubenConfig fuben = PawnManager.MainPlayer.FubenManager.SelectFuben;
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );
        _zhugongWeiming.text = GetJunzhuWeimingUp( fuben, isSheng ).ToString( );

        foreach ( var item in expLabels )
        {
            item.text = ( isSheng ? fuben.ShengliWujiangJingyan : fuben.ShibaiWujiangJingyan ).ToString( );
        }

        // CanQuanxiang is true only when the fuben has a recruitable pawn ID above zero, the fight
        // was won and FindPlayer does not find that pawn.
        bool canZaiZhan = fuben.KeZhaomuWujiang > 0;
        CanQuanxiang = canZaiZhan ? isSheng : false;
        if ( CanQuanxiang )
        {
            PawnObj pawnObj = PawnManager.MainPlayer.FindPlayer( fuben.KeZhaomuWujiang );
            if ( pawnObj != null )
            {
                CanQuanxiang = false;
            }
        }

        BtZaiZhan.SetActiveByNGUITools( PawnManager.MainPlayer.FubenManager.CheckSelectFubenCanReStart( ) );
        if ( isSheng )
            ShowDropFuBen( );
        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }
    /// <summary>
    /// Lord gain = base gain for the outcome × (1 + bonus percent × 0.01). For example, a base of
    /// 100 with a 20 percent bonus gives 120; no selected fuben gives 0.
    /// </summary>
    public static float GetJunzhuWeimingUp( FubenConfig fuben, bool isSheng )
    {
        if ( fuben == null ) return 0;
        return (float)( ( isSheng ? fuben.ShengliJunzhuWeiming : fuben.ShibaiJunzhuWeiming ) * ( 1 + PawnManager.MainPlayer.Juewei.ZhuGongJingYanEWaiBaiBanBi * 0.01 ) );
    }

    /// <summary>
    /// Yuanzheng result: zero gains, with drop cards taken from the static list on
    /// SUIYuanZhenPanel.
    /// </summary>
    private void SetYuanZhengResult( bool isSheng )
    {
        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );
        BtZaiZhan.SetActiveByNGUITools( false );
        _zhugongWeiming.text = "0";
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }
        var lstTr = new List<Transform>( );
        if ( SUIYuanZhenPanel.ListGuoguanZhanjiangDrop.Count != 0 )
        {
            _gridItem.SetActiveByNGUITools( true );
            // Grows the grid with choujiang prefabs until it holds one child per drop.
            for ( int i = _gridItem.transform.childCount ; i < SUIYuanZhenPanel.ListGuoguanZhanjiangDrop.Count ; i++ )
            {
                GameObject go = UnityEngine.Object.Instantiate( _preChoujiangItemWidget ) as GameObject;
                go.transform.parent = _gridItem.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
            // The first count children are shown, filled and queued for slot 4; the rest are
            // hidden.
            for ( int i = 0 ; i < _gridItem.transform.childCount ; i++ )
            {
                var item = _gridItem.transform.GetChild( i ).GetComponent<SUIChoujiangItem>( );
                item.SetActiveByNGUITools( i < SUIYuanZhenPanel.ListGuoguanZhanjiangDrop.Count );
                if ( i < SUIYuanZhenPanel.ListGuoguanZhanjiangDrop.Count )
                {
                    item.InitChoujiangItem( SUIYuanZhenPanel.ListGuoguanZhanjiangDrop[i], false );
                    lstTr.Add( item.transform );
                }
            }
            _gridItem.Reposition( );
            // The static drop list is emptied after use, so a later screen does not show these
            // drops again.
            SUIYuanZhenPanel.ListGuoguanZhanjiangDrop.Clear( );
        }
        else
        {
            _gridItem.SetActiveByNGUITools( false );
        }
        _arrTr[4] = lstTr;
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Guild fuben result: fixed end rewards from the selected guild fuben, and the guild exp label
    /// is turned on.
    /// </summary>
    private void SetGuildFubenResult( bool isSheng )
    {
        var fuben = FubenManager.SelectGuildFuben;
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );
        BtZaiZhan.SetActiveByNGUITools( false );

        _zhugongWeiming.text = fuben.EndJunzhuWeiming.ToString( );
        _lblGuildExp.text = fuben.WinGuildExp.ToString( );
        _lblGuildExp.SetActiveByNGUITools( true );
        foreach ( var item in expLabels )
        {
            item.text = fuben.EndWujiangJingyan.ToString( );
        }

        // The drop cards are made visible here directly; this method does not fill slot 4, so they
        // are not part of the timed reveal.
        SetBattleResultDropListItems( );
        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// Ladder result: zero gains plus the shared battle drop cards.
    /// </summary>
    private void SetLadderFubenResult( bool isSheng )
    {
        var fuben = PaTaManager.CurLadderFuben;
        if ( fuben == null ) return;

        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( !isSheng );
        BtZaiZhan.SetActiveByNGUITools( false );

        _zhugongWeiming.text = "0";
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }

        SetBattleResultDropListItems( );

        _arrTr[0] = new List<Transform>( ) { !isSheng ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    /// <summary>
    /// World boss result: damage-based copper rewards, an optional last-kill drop list and the
    /// summary panel, which stays hidden until slot 5 is revealed.
    /// </summary>
    private void SetWorldBossResult( bool isSheng )
    {
        var fuben = FubenManager.SelectWorldBoss;
        if ( fuben == null ) return;


        sheng.SetActiveByNGUITools( isSheng );
        fu.SetActiveByNGUITools( false );
        // Otherwise the end transform takes the result slot in place of sheng.
        _trWorldBossEnd.SetActiveByNGUITools( !isSheng );
        BtZaiZhan.SetActiveByNGUITools( false );

        _zhugongWeiming.text = "0";
        _lblGuildExp.text = "0";
        _lblGuildExp.SetActiveByNGUITools( true );
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }

        _arrTr[0] = new List<Transform>( ) { isSheng == false ? _trWorldBossEnd : sheng.transform };
        _isSequenceDisplayItems = true;
        // Drop widgets are added as children until the grid matches the drop count, and any extra
        // children are hidden.
        var dropItemConfigs = ItemDropManager.GetItemDropItems( fuben.DropID );
        bool flag = false;
        if ( dropItemConfigs != null )
        {
            for ( int i = _gridItem.transform.childCount ; i < dropItemConfigs.Count ; i++ )
            {
                NGUITools.AddChild( _gridItem.gameObject, _preUIItemWidget );
            }
            for ( int i = 0 ; i < _gridItem.transform.childCount ; i++ )
            {
                var item = _gridItem.transform.GetChild( i ).GetComponent<UIItemWidget>( );
                item.SetActiveByNGUITools( i < dropItemConfigs.Count );
                if ( i < dropItemConfigs.Count )
                {
                    if ( dropItemConfigs[i].ItemConfig != null )
                    {
                        item.InitItemWidget( new Item( ) { TemplateID = dropItemConfigs[i].ItemConfig.DiaoLaDaoJuIDHao, Level = dropItemConfigs[i].ItemConfig.DengJi, Quality = dropItemConfigs[i].ItemConfig.PinZhi, Count = dropItemConfigs[i].ItemConfig.DiaoLaShuLiang } );
                    }
                    else if ( dropItemConfigs[i].DaojuConfig != null )
                    {
                        var countTemp = dropItemConfigs[i].DaojuConfig.DiaoLaShuLiang;
                        // Only the currency entry with ID 10001 gets the bonus: Juewei ID × level
                        // param + √damage × damage param, each part truncated to int. For example,
                        // 500 + 30×10 + √10000×2 = 1000.
                        if ( dropItemConfigs[i].DaojuConfig.DiaoLaHuoBiIDHao == 10001 )
                        {
                            double dotamageDec = Math.Sqrt( BattleTest.ComputeTotalDamage );
                            countTemp += (int)( PawnManager.MainPlayer.Juewei.ID * ConfigHelper.GetCommonConfigValue( CommonConfig.WorldBossTongqianRewardLevelParam ) );
                            countTemp += (int)( dotamageDec * ConfigHelper.GetCommonConfigValue( CommonConfig.WorldBossTongqianRewardDamageParam ) );
                            flag = true;
                        }
                        item.InitHuobiWidget( new Item( ) { TemplateID = dropItemConfigs[i].DaojuConfig.DiaoLaHuoBiIDHao, Count = countTemp } );
                    }
                }
            }
        }

        // If no drop entry carried that currency, one extra widget right after the drop widgets
        // shows fuben.BaseTongQian plus the same two bonuses.
        if ( !flag )
        {
            for ( int i = _gridItem.transform.childCount ; i < dropItemConfigs.Count + 1 ; i++ )
            {
                NGUITools.AddChild( _gridItem.gameObject, _preUIItemWidget );
            }
            var uiItemWidget = _gridItem.transform.GetChild( dropItemConfigs.Count ).GetComponent<UIItemWidget>( );
            uiItemWidget.SetActiveByNGUITools( true );
            int temptongqian = fuben.BaseTongQian;
            double dotamage = Math.Sqrt( BattleTest.ComputeTotalDamage );
            temptongqian += (int)( PawnManager.MainPlayer.Juewei.ID * ConfigHelper.GetCommonConfigValue( CommonConfig.WorldBossTongqianRewardLevelParam ) );
            temptongqian += (int)( dotamage * ConfigHelper.GetCommonConfigValue( CommonConfig.WorldBossTongqianRewardDamageParam ) );
            uiItemWidget.InitHuobiWidget( new Item( ) { TemplateID = 10001, Count = temptongqian } );
        }

        _gridItem.repositionNow = true;
        // The summary's copper figure shows only the damage part of the bonus, √damage × damage
        // param.
        var tongQian = (int)( Math.Sqrt( BattleTest.ComputeTotalDamage ) * ConfigHelper.GetCommonConfigValue( CommonConfig.WorldBossTongqianRewardDamageParam ) );
        UILabel_lblWorldBossDamage.text = BattleTest.ComputeTotalDamage.ToString( );
        UILabel_lblWorldBossTongqian.text = tongQian.ToString( );


        // The last-kill list is filled from the boss's KillerDropID only when IsWorldBossBudao is
        // set; otherwise the section is hidden.
        if ( SUIFightSelectPanel.IsWorldBossBudao )
        {
            UnityEngine_Transform_trWorldBossLastKill.SetActiveByNGUITools( true );
            var lastKillDrops = ItemDropManager.GetItemDropItems( FubenManager.SelectWorldBoss.KillerDropID );

            for ( int i = UIGrid_gridWorldBossLastKill.transform.childCount ; i < lastKillDrops.Count ; i++ )
            {
                NGUITools.AddChild( UIGrid_gridWorldBossLastKill.gameObject, _preUIItemWidget );
            }

            for ( int i = 0 ; i < UIGrid_gridWorldBossLastKill.transform.childCount ; i++ )
            {
                var item = UIGrid_gridWorldBossLastKill.transform.GetChild( i ).GetComponent<UIItemWidget>( );
                item.SetActiveByNGUITools( i < lastKillDrops.Count );
                if ( i < lastKillDrops.Count )
                {
                    if ( lastKillDrops[i].ItemConfig != null )
                    {
                        item.InitItemWidget( new Item( ) { TemplateID = lastKillDrops[i].ItemConfig.DiaoLaDaoJuIDHao, Level = lastKillDrops[i].ItemConfig.DengJi, Quality = lastKillDrops[i].ItemConfig.PinZhi, Count = lastKillDrops[i].ItemConfig.DiaoLaShuLiang } );
                    }
                    else if ( lastKillDrops[i].DaojuConfig != null )
                    {
                        item.InitHuobiWidget( new Item( ) { TemplateID = lastKillDrops[i].DaojuConfig.DiaoLaHuoBiIDHao, Count = lastKillDrops[i].DaojuConfig.DiaoLaShuLiang } );
                    }
                }
            }
        }
        else
        {
            UnityEngine_Transform_trWorldBossLastKill.SetActiveByNGUITools( false );
        }
        // Hidden here; the slot-5 reveal in Update shows it again.
        UnityEngine_Transform_trWorldBoss.SetActiveByNGUITools( false );
    }

    /// <summary>
    /// Fills the grid with choujiang cards from BattleSystem's result drop list, which it clears
    /// afterwards. It does not fill slot 4, so the shown cards appear at once rather than in the
    /// timed reveal.
    /// </summary>
    private void SetBattleResultDropListItems( )
    {
        var lstDropItem = new List<Transform>( );
        int count = BattleSystem.Instance.ListResultDrop.Count;
        if ( count != 0 )
        {
            _gridItem.SetActiveByNGUITools( true );
            for ( int i = _gridItem.transform.childCount ; i < count ; i++ )
            {
                GameObject go = UnityEngine.Object.Instantiate( _preChoujiangItemWidget ) as GameObject;
                go.transform.parent = _gridItem.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
            for ( int i = 0 ; i < _gridItem.transform.childCount ; i++ )
            {
                var item = _gridItem.transform.GetChild( i ).GetComponent<SUIChoujiangItem>( );
                item.SetActiveByNGUITools( i < count );
                if ( i < count )
                {
                    item.InitChoujiangItem( BattleSystem.Instance.ListResultDrop[i], false );
                    lstDropItem.Add( item.transform );
                }
            }
            _gridItem.Reposition( );
            BattleSystem.Instance.ListResultDrop.Clear( );
        }
        else
        {
            _gridItem.SetActiveByNGUITools( false );
        }
    }

    /// <summary>
    /// With false, it computes each hero's start and target from the selected fuben's gain and
    /// stages them in _dicTempExpChange; with true, it copies the staged entries into the live
    /// animations.
    /// </summary>
    private void ShowWujiangExpChange( bool isShowChange )
    {
        if ( !isShowChange )
        {
            var upEx = 0f;
            // When no fuben is selected the gain stays 0, so the start equals the target and the
            // bar does not move.
            if ( PawnManager.MainPlayer.FubenManager.SelectFuben != null )
            {
                upEx = PawnManager.MainPlayer.IsWin ? PawnManager.MainPlayer.FubenManager.SelectFuben.ShengliWujiangJingyan : PawnManager.MainPlayer.FubenManager.SelectFuben.ShibaiWujiangJingyan;
            }
            var lstPawnObj = PawnManager.MainPlayer.GetFightPawns( PawnManager.MainPlayer.m_FightType );
            for ( int i = 0 ; i < lstPawnObj.Count ; i++ )
            {
                // For example, with CurExp 450, MaxExp 1000 and a gain of 200, the bar goes from
                // 0.25 to 0.45; a gain above CurExp clamps the start to 0.
                float startValue = ( lstPawnObj[i].CurExp - upEx ) / lstPawnObj[i].MaxExp;
                float endValue = lstPawnObj[i].CurExp / (float)lstPawnObj[i].MaxExp; ;
                if ( startValue < 0 )
                {
                    startValue = 0;
                }
                sliderExp[i].value = startValue;
                _dicTempExpChange[sliderExp[i]] = new Tuple<float, float>( endValue, ( endValue - startValue ) / _timeExpChange * Time.deltaTime );
            }
        }
        else
        {
            foreach ( var item in _dicTempExpChange )
            {
                _dicExpChange[item.Key] = item.Value;
            }
        }
    }

    /// <summary>
    /// Creates the fuben drop widgets hidden and queues them in slot 4. Across both loops at most 5
    /// children are allowed, counting children already in the grid.
    /// </summary>
    private void ShowDropFuBen( )
    {
        var lstDropItem = new List<Transform>( );
        // In a local game it builds ten widgets of template 41003 with counts 0 to 9; if the
        // prefab is missing it returns without setting slot 4.
        if ( LocalLogic.LocalGame )
        {
            for ( int i = 0 ; i < 10 ; i++ )
            {
                if ( _preUIItemWidget == null )
                {
                    return;
                }
                Item itemTemp = new Item( ) { TemplateID = 41003, Count = i };
                var UIItemWidget = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                UIItemWidget.transform.parent = _gridItem.transform;
                UIItemWidget.transform.localPosition = Vector3.zero;
                UIItemWidget.transform.localScale = Vector3.one;
                UIItemWidget.InitItemWidget( itemTemp );
                UIItemWidget.SetActiveByNGUITools( false );
                lstDropItem.Add( UIItemWidget.transform );
            }
            _gridItem.Reposition( );
            _arrTr[4] = lstDropItem;
            return;
        }
        var allDropItemPair = BattleDrop.GetDropItems( );
        var allDropDaojuPair = BattleDrop.GetDropDaojus( );
        // Currency drops are created first, then item drops, so items are the ones cut when the
        // limit of 5 is reached.
        if ( allDropDaojuPair != null && allDropDaojuPair.Count > 0 )
        {
            foreach ( var item in allDropDaojuPair )
            {
                if ( _gridItem.transform.childCount >= 5 )
                {
                    break;
                }
                var ret = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                ret.InitHuobiWidget( new Item( ) { TemplateID = item.Key, Count = item.Value } );
                ret.transform.parent = _gridItem.transform;
                ret.transform.localPosition = Vector3.zero;
                ret.transform.localScale = Vector3.one;
                ret.SetActiveByNGUITools( false );
                lstDropItem.Add( ret.transform );
            }
        }
        if ( allDropItemPair != null && allDropItemPair.Count > 0 )
        {
            foreach ( var item in allDropItemPair )
            {
                if ( _gridItem.transform.childCount >= 5 )
                {
                    break;
                }
                Item itemTemp = new Item( ) { TemplateID = item.Key.Item1, Quality = item.Key.Item2, Level = item.Key.Item3, Count = item.Value };
                var UIItemWidget = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                UIItemWidget.InitItemWidget( itemTemp );
                UIItemWidget.transform.parent = _gridItem.transform;
                UIItemWidget.transform.localPosition = Vector3.zero;
                UIItemWidget.transform.localScale = Vector3.one;
                UIItemWidget.SetActiveByNGUITools( false );
                lstDropItem.Add( UIItemWidget.transform );
            }
        }

        _gridItem.Reposition( );
        _arrTr[4] = lstDropItem;
    }

    private void ShowDropGuildFuben( )
    {
        var lstDropItem = new List<Transform>( );

        IEnumerable<ItemDropItemConfig> itemsDrop;
        IEnumerable<ItemDropDaojuConfig> daojuDrop;

        //将帅印
        var temp = new List<int>( ) { FubenManager.SelectGuildFuben.EndReward };
        itemsDrop = CharacterTable.GetItemDrop( temp );
        daojuDrop = CharacterTable.GetHuobiDrop( FubenManager.SelectGuildFuben );

        if ( daojuDrop != null && daojuDrop.Count( ) > 0 )
        {
            foreach ( var item in daojuDrop )
            {
                if ( _gridItem.transform.childCount >= 5 )
                {
                    break;
                }
                var ret = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                ret.InitHuobiWidget( new Item( ) { TemplateID = item.DiaoLaHuoBiIDHao, Count = item.DiaoLaShuLiang } );
                ret.transform.parent = _gridItem.transform;
                ret.transform.localPosition = Vector3.zero;
                ret.transform.localScale = Vector3.one;
                ret.SetActiveByNGUITools( false );
                lstDropItem.Add( ret.transform );
            }
        }
        if ( itemsDrop != null && itemsDrop.Count( ) > 0 )
        {
            foreach ( var item in itemsDrop )
            {
                if ( _gridItem.transform.childCount >= 5 )
                {
                    break;
                }
                Item itemTemp = new Item( ) { TemplateID = item.DiaoLaDaoJuIDHao, Quality = item.PinZhi, Level = item.DengJi, Count = item.DiaoLaShuLiang };
                var UIItemWidget = ( UnityEngine.Object.Instantiate( _preUIItemWidget.gameObject ) as GameObject ).GetComponent<UIItemWidget>( );
                UIItemWidget.InitItemWidget( itemTemp );
                UIItemWidget.transform.parent = _gridItem.transform;
                UIItemWidget.transform.localPosition = Vector3.zero;
                UIItemWidget.transform.localScale = Vector3.one;
                UIItemWidget.SetActiveByNGUITools( false );
                lstDropItem.Add( UIItemWidget.transform );
            }
        }
        _gridItem.Reposition( );
        _arrTr[4] = lstDropItem;
    }

    /// <summary>
    /// Shows stars for counts 1 to 3; any other count shows none. For two stars, star1 and star2
    /// are moved to x=50 and x=-50 at y=60, while one or three stars keep their scene positions.
    /// </summary>
    private void BattleResultShowStar( int num )
    {
        if ( num == 1 )
        {
            star1.SetActiveByNGUITools( true );
        }
        else if ( num == 2 )
        {
            star1.SetActiveByNGUITools( true );
            star1.localPosition = new Vector2( 50f, 60f );
            star2.SetActiveByNGUITools( true );
            star2.localPosition = new Vector2( -50f, 60f );
        }
        else if ( num == 3 )
        {
            star2.SetActiveByNGUITools( true );
            star1.SetActiveByNGUITools( true );
            star3.SetActiveByNGUITools( true );
        }
    }

    /// <summary>
    /// Plunder result: same layout as the friendly-duel result, with zero gains and no drops.
    /// </summary>
    private void SetLueDuoResult( bool IsWin )
    {
        sheng.SetActiveByNGUITools( IsWin );
        fu.SetActiveByNGUITools( !IsWin );
        BtZaiZhan.SetActiveByNGUITools( false );
        _zhugongWeiming.text = "0";
        foreach ( var item in expLabels )
        {
            item.text = "0";
        }
        _arrTr[0] = new List<Transform>( ) { !IsWin ? fu.transform : sheng.transform };
        _isSequenceDisplayItems = true;
    }

    #region 响应事件
    /// <summary>
    /// With CanQuanxiang set, retrying waits until the recruit panel runs CloseAction; otherwise it
    /// retries at once.
    /// </summary>
    private void OnBtZaiZhanClicked( GameObject go )
    {
        if ( CanQuanxiang )
        {
            CloseAction = DoZaizhan;
            SUIPanelMobile.EnableHidePanel = this;
            SUIManager.Instance.ShowUIPanel( typeof( SUIZhaoMuWuJiangPanel ) );
        }
        else
        {
            DoZaizhan( );
        }
    }

    /// <summary>
    /// The close path mirrors retry: either it defers the return to town to the recruit panel
    /// through CloseAction, or it returns at once.
    /// </summary>
    private void BtnClose( GameObject go )
    {
        if ( CanQuanxiang )
        {
            CloseAction = DoBackToPublicScene;
            SUIPanelMobile.EnableHidePanel = this;
            SUIManager.Instance.ShowUIPanel( typeof( SUIZhaoMuWuJiangPanel ) );
        }
        else
        {
            DoBackToPublicScene( );
        }
    }

    /// <summary>
    /// Only hides the world boss summary; the result screen itself stays open.
    /// </summary>
    private void UIButton_btnCloseFromWorldBoss_Clicked( GameObject go )
    {
        UnityEngine_Transform_trWorldBoss.SetActiveByNGUITools( false );
    }

    /// <summary>
    /// Marks the fight select panel as destroyable if it exists, switches the game state, loads the
    /// town scene with the main HUD and ends the battle stage.
    /// </summary>
    private void DoBackToPublicScene( )
    {
        if ( SUIFightSelectPanel.Instance != null )
        {
            SUIFightSelectPanel.Instance.CanDestroy = true;
        }
        LocalLogic.SetGameState( LocalLogic.GameState.GAME_IN_Public );
        Globals.Instance.SceneManager.ChangeScene( Constant.TownScene, true, typeof( SUIMainHUDPanel ) );
        BattleStage.EndBattleStage( );
    }

    private void DoZaizhan( )
    {
        // Retrying costs one unit of XingDongLi; if it is short, the info is shown and the result
        // panel stays open.
        if ( !PawnManager.MainPlayer.CheckCurFubenXingDongLi( 1 ) )
        {
            SUITool.IsShowXingDongLiInfos( );
            return;
        }
        ClosePanel( );
        if ( LocalLogic.LocalGame )
        {
            BattleStage.Instance.ReStartBattle( );
        }
        else
        {
            // The expected reply type is registered before the request is sent with the fuben ID,
            // the fighting pawn IDs and 0.
            NetManager.SetNeedMsgType( typeof( BattleRequestResult_S2C ) );
            ixtador.BattleRequest_C2S.Send( PawnManager.MainPlayer.SelectFubenID, PawnManager.MainPlayer.GetCurFightPawnIDs( ), 0 );
        }
    }

    /// <summary>
    /// Sets the power-up panel flag before leaving, so the town side can see that the return came
    /// from a lost battle.
    /// </summary>
    private void BtnPowerUP_Clicked( GameObject go )
    {
        SUIBianQiangPanel.ShowByBattleFailed = true;
        DoBackToPublicScene( );
    }

    /// <summary>
    /// Any click on the background closes the star explanation popup.
    /// </summary>
    private void BtnBackGround_Clicked( GameObject go )
    {
        this.GetComp<UISprite>( "BackGround/StarShuoMing" ).SetActiveByNGUITools( false );
    }

    /// <summary>
    /// Works only for FuBen fights: the explanation shows while the button is held after a win, and
    /// hides on release or after a loss.
    /// </summary>
    private void BtnShuoMing_eventPress( GameObject go, bool state )
    {
        if ( PawnManager.MainPlayer.m_FightType == EFightType.FuBen )
        {
            if ( state )
            {
                if ( PawnManager.MainPlayer.IsWin )
                {
                    this.GetComp<UISprite>( "BackGround/StarShuoMing" ).SetActiveByNGUITools( true );
                }
                else
                {
                    this.GetComp<UISprite>( "BackGround/StarShuoMing" ).SetActiveByNGUITools( false );
                }
            }
            else
            {
                this.GetComp<UISprite>( "BackGround/StarShuoMing" ).SetActiveByNGUITools( false );
            }
        }
    }
    #endregion

    #region GameLogic介入
    /// <summary>
    /// Does nothing when no result screen exists. Otherwise it closes the battle HUD, runs the
    /// close path, then opens the recruit panel.
    /// </summary>
    public static void GameLogicHelpQuanxiang( )
    {
        if ( Instance != null )
        {
            SUIManager.Instance.CloseUIPanel( typeof( SUIBattleHUDPanel ) );
            Instance.BtnClose( null );
            SUIManager.Instance.ShowUIPanel( typeof( SUIZhaoMuWuJiangPanel ) );
        }
    }

    /// <summary>
    /// Lets game logic trigger the power-up route without a click; it does nothing when no result
    /// screen exists.
    /// </summary>
    public static void GameLogicHelpWoyaoBianqian( )
    {
        if ( Instance != null )
        {
            Instance.BtnPowerUP_Clicked( null );
        }
    }
    #endregion

    /// <summary>
    /// Finds the world boss summary widgets by child path under this panel; Awake calls it before
    /// subscribing the summary close button.
    /// </summary>
    private void TyGetComponents( )
    {
        UnityEngine_Transform_trWorldBoss = Ty.UnityExtention.GetComponentInChilds<Transform>( this, "TC_WorldBoss" );
        UIButton_btnCloseFromWorldBoss = Ty.UnityExtention.GetComponentInChilds<UIButton>( this, "TC_WorldBoss/bg/BtnClose" );
        UILabel_lblWorldBossDamage = Ty.UnityExtention.GetComponentInChilds<UILabel>( this, "TC_WorldBoss/bg/shanghai" );
        UILabel_lblWorldBossTongqian = Ty.UnityExtention.GetComponentInChilds<UILabel>( this, "TC_WorldBoss/bg/tongqian" );
        UnityEngine_Transform_trWorldBossLastKill = Ty.UnityExtention.GetComponentInChilds<Transform>( this, "TC_WorldBoss/bg/jisha" );
        UIGrid_gridWorldBossLastKill = Ty.UnityExtention.GetComponentInChilds<UIGrid>( this, "TC_WorldBoss/bg/jisha/ScrollView1/Grid" );
    }

    private void OnDestroyComponents( )
    {
        UnityEngine_Transform_trWorldBoss = null;
        UIButton_btnCloseFromWorldBoss = null;
        UILabel_lblWorldBossDamage = null;
        UILabel_lblWorldBossTongqian = null;
        UnityEngine_Transform_trWorldBossLastKill = null;
        UIGrid_gridWorldBossLastKill = null;
    }
}
