/*
 * Shows the reward rows of the activity selected in SUIHuoDongPanel, sends the claim request for a
 * row, and shows what the claim dropped in a popup. The public InitQianDaoItems maps the activity
 * type to the static ShowJiangli and HuoDongID, and once Start has run it rebuilds the rows,
 * refreshes them and sets the title; Start does the same first pass. The private InitQianDaoItems
 * sets ShowCount, CreateQianDaoItems grows, trims and initialises the rows under the grid, and
 * RefreshQianDaoItem updates their states and scrolls to the row in numid. Each row calls back
 * LingQuAction, which remembers that row and sends the request chosen by ShowJiangli. When a
 * subscribed event arrives, HandleUpdateLianxudenglu fills the popup from the remembered row's
 * drop list and refreshes the rows.
 */
using System.Linq;
using Ty;
using UnityEngine;
using System;
using System.Collections.Generic;
using ixtador;
using TyGame;


/// <summary>
/// One panel per scene is reached through the static Instance, and the reward kind it shows is held
/// in statics, so they can be set before the object's Start runs.
/// </summary>
public class SUIQiandaoSprite : SGMonoBehaviour
{
    /// <summary>
    /// Reward kind that chooses the branch in every switch below. It is set by the public
    /// InitQianDaoItems and read by Start, row creation, row refresh and BtnLingqu.
    /// </summary>
    public static JiangliType ShowJiangli;
    /// <summary>
    /// Activity id chosen together with ShowJiangli. It picks the title branch and is passed to
    /// NameManager for the dated title. XinchangjingChongzhi and BenqijingChongzhi leave it and
    /// ShowJiangli at their previous values.
    /// </summary>
    public static int HuoDongID;

    /// <summary>
    /// Prefab cloned once per dropped item into the popup grid by ShowRenwuReturnItem.
    /// </summary>
    private GameObject _preUIItemWidget;
    /// <summary>
    /// Prefab cloned once per reward row by CreateQianDaoItem. It must carry an SUIQianDaoItem
    /// component.
    /// </summary>
    private GameObject _preJiangli; //奖励的Item;
    private UIScrollView _scrollJiangli;
    private UIGrid _gridJiangli;

    private UIGrid _gridHuodeItem;
    private Transform _trHuode;
    private UIButton _btnQueren;
    private UIButton _btnblack;
    private UILabel _lblTitle;

    /// <summary>
    /// One-based row index that RefreshQianDaoItem scrolls to. XingDongLiLingQu and
    /// LeijiChongzhiPaihangbang don't set it, so those tabs scroll to whatever row the previous tab
    /// left here.
    /// </summary>
    private static int numid =0;

    private List<string> _listTitle = new List<string>();
    private List<string> _listVipDesc = new List<string>();

    /// <summary>
    /// 所有掉落数据
    /// </summary>
    private Dictionary<int, List<DropConfig>> _dicDropItem =
        new Dictionary<int, List<DropConfig>>();
    private Dictionary<int, List<ItemDropDaojuConfig>> _dicDropDaoju =
        new Dictionary<int, List<ItemDropDaojuConfig>>();

    #region 计算缩放比例
    /// <summary>
    /// Grid x scale, written by ScrollIntoIndex before it divides the view size into whole cells.
    /// </summary>
    private float SuoFangBiLi;
    #endregion

    private int _currentJiangliIndex;
    private bool _isCurrentJiangliLingqu;

    /// <summary>
    /// Scroll view local position and panel clip offset, captured once in Start before any
    /// scrolling. RefreshQianDaoItem restores both before scrolling, so successive refreshes don't
    /// add their shifts together.
    /// </summary>
    private Vector3 position;
    private Vector2 offset;
    /// <summary>
    /// Activity entry passed to the public InitQianDaoItems. It is null until that call, which is
    /// why Start checks it before reading the activity description.
    /// </summary>
    private SUIHuoDongMingItem CurSelectItem;
    /// <summary>
    /// Number of rows to show for the current tab. CreateQianDaoItems and RefreshQianDaoItem show
    /// rows below it and hide or remove the rest.
    /// </summary>
    private int ShowCount;

    private SUIQiandaoSprite SUIQiandaoSprite_UIQianDao;
    private UIGrid UIGrid_JiangLiGrid;
    private UIButton UIButton_Buttonblack;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static GameLogicHelp methods call through it and
    /// do nothing while it is null.
    /// </summary>
    public static SUIQiandaoSprite Instance { get; private set; }


    /// <summary>
    /// Loads both prefabs from the Pre_Fuben bundle and finds child widgets by path. This must
    /// happen before Start and the public InitQianDaoItems use these fields. Both popup buttons
    /// close the popup, and the event handlers added here are removed in OnDestroy.
    /// </summary>
    protected void Awake()
    {
        Instance = this;

        _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        _preJiangli = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Jiangli", false, typeof(GameObject)) as GameObject;

        _scrollJiangli = GetComp<UIScrollView>("DengLu/Scroll View");
        _gridJiangli = GetComp<UIGrid>("DengLu/Scroll View/JiangLiGrid");

        _trHuode = GetComp<Transform>("pre_TChuode");
        _gridHuodeItem = GetComp<UIGrid>("pre_TChuode/ItemGrid");
        _btnQueren = GetComp<UIButton>("pre_TChuode/BtnQueRen");
        _btnblack = this.GetComp<UIButton>("pre_TChuode/Button");
        _lblTitle = GetComp<UILabel>("DengLu/Label");

        _btnQueren.Clicked += BtnQueren;
        _btnblack.Clicked += BtnQueren;
        EventManager.Subscribe(SCEvent.User_BuyXingdongliNumToday, HandleUpdateLianxudenglu);
        EventManager.Subscribe(SCEvent.UI_LOTTERY_BIG_SUCC, HandleUpdateLianxudenglu);
        EventManager.Subscribe(SCEvent.UI_LOTTERY_BIG_SUCC, HandleUpdateLianxudenglu);

        // Kept parallel to the grid's children: entry i is the SUIQianDaoItem of child i, and
        // CreateQianDaoItems depends on that match when it removes entries by index.
        ListQianDaoItems = new List<SUIQianDaoItem>();
    }

    /// <summary>
    /// 初始化界面数据
    /// </summary>
    public void InitQianDaoItems(SUIHuoDongMingItem curSelectItem)
    {
        // Maps the activity type to a reward kind and an activity id. Types not listed, and the
        // two empty cases, change neither static.
        switch (curSelectItem.HuoDong.HuoDongType)
        {
            case HuodongType.VipMeiRi:
                ShowJiangli = JiangliType.VipMeiriLibao;
                HuoDongID = 90004;
                break;
            case HuodongType.XinRen:
                ShowJiangli = JiangliType.Xinren;
                HuoDongID = 90005;
                break;
            case HuodongType.ZaiXian:
                ShowJiangli = JiangliType.ZaiXian;
                HuoDongID = 90003;
                break;
            case HuodongType.ChengZhangJiJin:
                ShowJiangli = JiangliType.ChengZhangJiJin;
                HuoDongID = 7010001;
                break;
            case HuodongType.LeijiQindao:
                ShowJiangli = JiangliType.LeijiQindao;
                HuoDongID = 10001;
                break;
            case HuodongType.DengjiLibao:
                ShowJiangli = JiangliType.DengjiLibao;
                HuoDongID = 10002;
                break;
            case HuodongType.XingDongLiLingQu:
                ShowJiangli = JiangliType.XingDongLiLingQu;
                HuoDongID = 10003;
                break;
            case HuodongType.LeijiChongzhi:
                ShowJiangli = JiangliType.LeijiChongzhi;
                HuoDongID = 10004;
                break;
            case HuodongType.ChongzhiFanli:
                ShowJiangli = JiangliType.ChongZhiFanLi;
                HuoDongID = 10005;
                break;
            case HuodongType.LeijiXiaohao:
                ShowJiangli = JiangliType.LeijiXiaohao;
                HuoDongID = 10006;
                break;
            case HuodongType.LeijiChongzhiPaihangbang:
                ShowJiangli = JiangliType.LeijiChongzhiPaihangbang;
                HuoDongID = 10008;
                break;
            case HuodongType.XinchangjingChongzhi:
                break;
            case HuodongType.BenqijingChongzhi:
                break;
        }
        // The rows are rebuilt here only after Start has run. Before that, Start performs the
        // first build itself using the item stored here.
        CurSelectItem = curSelectItem;
        if (Started)
        {
            InitQianDaoItems();
            RefreshQianDaoItem();

            // For the ChengZhangJiJin id, the title depends on whether the recharge lookup for
            // today's date, taken at midnight ticks, returns a positive value: if so name 10000355
            // is used, otherwise 10000356.
            if (HuoDongID == 7010001)
            {
				DateTime date = ServerTime.CurentServerTime;
                long now = date.Date.Ticks;
                long value = HuodongManager.GetChongzhiJiLuBySumYuanBao(now, false);
                if (value > 0)
                {
                    _lblTitle.text = NameManager.FindNameById(10000355);
                }
                else
                {
                    _lblTitle.text = NameManager.FindNameById(10000356);
                }
            }
            else if (HuoDongID == 10001 || //累计签到
                HuoDongID == 10002 || //等级礼包
                HuoDongID == 10003 || //行动力领取
                HuoDongID == 10004 || //累计充值
                HuoDongID == 10005 || //充值返利
                HuoDongID == 10006 || //累计消耗
                HuoDongID == 10007 ||
                HuoDongID == 10008) //充值排行榜
            {
                // Activities in this id list use the activity's own description as the title.
                _lblTitle.text = CurSelectItem.HuoDong.HuoDongMiaoShu;

                if (HuoDongID == 10008)
                {
                    // The ranking line is added only when the player has an entry. The lookup is
                    // repeated to read JinriPaiming.
                    if (SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi) != null)
                    {
                        _lblTitle.text += "\n" + NameManager.FindNameById(100000185) + SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi).JinriPaiming;
                    }
                }
            }
            else if (CurSelectItem.HuoDong.HuoDongType == HuodongType.VipMeiRi)
            {
                // VipMeiRi, ZaiXian and XinRen each have a fixed title name. These branches are
                // reached only when HuoDongID is not in the lists above.
                _lblTitle.text = NameManager.FindNameById(100000835);
            }
            else if (CurSelectItem.HuoDong.HuoDongType == HuodongType.ZaiXian)
            {
                _lblTitle.text = NameManager.FindNameById(100000836);
            }
            else if (CurSelectItem.HuoDong.HuoDongType == HuodongType.XinRen)
            {
                _lblTitle.text = NameManager.FindNameById(100000837);
            }
            else
            {
                // Builds the title as: name 11005, the start date, name 11006, the end date, a
                // newline, then the name looked up by HuoDongID. Each date passes through
                // GetDateTimeString, so the time of day is dropped.
                _lblTitle.text = NameManager.FindNameById(11005) + GetDateTimeString(CurSelectItem.HuoDong.StartTime) + NameManager.FindNameById(11006) + GetDateTimeString(CurSelectItem.HuoDong.EndTime) + "\n" + NameManager.FindNameById(HuoDongID);
            }
        }
    }

    /// <summary>
    /// Set by Start so that later calls to the public InitQianDaoItems rebuild the rows
    /// immediately.
    /// </summary>
    private bool Started;

    /// <summary>
    /// Captures the scroll view's resting position and clip offset first, because the
    /// RefreshQianDaoItem call below scrolls from them and restores them.
    /// </summary>
    void Start()
    {
        Started = true;
        position = _scrollJiangli.transform.localPosition;
        offset = _scrollJiangli.GetComponent<UIPanel>().clipOffset;

        InitQianDaoItems();
        RefreshQianDaoItem();

        // Start chooses the title by ShowJiangli, not by HuoDongID. LeijiQindao therefore gets a
        // formatted recharge total here, while the public InitQianDaoItems shows that activity's
        // description.
        if (ShowJiangli == JiangliType.LeijiQindao)
        {
            long Num = PawnManager.MainPlayer.UserInfo2.LeiJiChongZhiYuanBaoShu;
            // Joins two name templates with a newline and fills the {0} placeholder with the
            // player's accumulated recharge count.
            _lblTitle.text = string.Format(NameManager.FindNameById(7010002) + "\n" + NameManager.FindNameById(7010003), Num);
        }
        else if (ShowJiangli == JiangliType.ChengZhangJiJin ||
            ShowJiangli == JiangliType.DengjiLibao ||
            ShowJiangli == JiangliType.XingDongLiLingQu ||
            ShowJiangli == JiangliType.LeijiChongzhi ||
            ShowJiangli == JiangliType.ChongZhiFanLi ||
            ShowJiangli == JiangliType.LeijiXiaohao ||
            ShowJiangli == JiangliType.LeijiChongzhiPaihangbang)
        {

            {
                // CurSelectItem may still be null if Start runs before any activity was selected.
                // In that case the previous label text stays.
                if (CurSelectItem != null)
                {
                    _lblTitle.text = CurSelectItem.HuoDong.HuoDongMiaoShu;
                }

                if (ShowJiangli == JiangliType.LeijiChongzhiPaihangbang)
                {
                    if (SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi) != null)
                    {
                        _lblTitle.text += "\n" + NameManager.FindNameById(100000185) + SUIPaiHangBangPanel.GetUserPaiMing(Paihangbang.LeijiChongzhi).JinriPaiming;
                    }
                }
            }
        }
        else
        {
            // Without a selected activity, the label keeps its prefab text.
            if (CurSelectItem != null)
            {
                if (CurSelectItem.HuoDong.HuoDongType == HuodongType.VipMeiRi)
                {
                    _lblTitle.text = NameManager.FindNameById(100000835);
                }
                else if (CurSelectItem.HuoDong.HuoDongType == HuodongType.ZaiXian)
                {
                    _lblTitle.text = NameManager.FindNameById(100000836);
                }
                else if (CurSelectItem.HuoDong.HuoDongType == HuodongType.XinRen)
                {
                    _lblTitle.text = NameManager.FindNameById(100000837);
                }
                else
                {
                    _lblTitle.text = NameManager.FindNameById(11005) + GetDateTimeString(CurSelectItem.HuoDong.StartTime) + NameManager.FindNameById(11006) + GetDateTimeString(CurSelectItem.HuoDong.EndTime) + "\n" + NameManager.FindNameById(HuoDongID);
                }
            }
        }
    }

    /// <summary>
    /// 这里提取年月日, 不要时分秒;
    /// </summary>
    /// <param name="dt"></param>
    /// <returns></returns>
    private string GetDateTimeString(DateTime dt)
    {
        // Passes year, month and day as format arguments 0, 1 and 2 to template 1799, so hours,
        // minutes and seconds never reach the text.
        return string.Format(NameManager.FindNameById(1799), dt.Year, dt.Month, dt.Day);
    }

    /// <summary>
    /// 排序显示
    /// </summary>
    void InitQianDaoItems()
    {
        // Decides how many rows the current reward kind shows. Kinds not listed keep the previous
        // ShowCount.
        switch (ShowJiangli)
        {
            case JiangliType.VipMeiriLibao:
                // One dictionary entry is left out, and rows then ask for configs 1 to Count-1.
                // With 11 entries, 10 rows are shown, for configs 1 through 10.
                ShowCount = QianDaoManager.DictVipMeiRi.Count - 1; //VIP0的数据不显示
                break;
            case JiangliType.Xinren:
                ShowCount = QianDaoManager.DictXinRen.Count;
                break;
            case JiangliType.ZaiXian:
                ShowCount = QianDaoManager.DictZaiXian.Count;
                break;
            case JiangliType.ChengZhangJiJin:
                ShowCount = QianDaoManager.DictChengZhangJiJin.Count;
                break;
            case JiangliType.LeijiQindao:
            case JiangliType.DengjiLibao:
            case JiangliType.LeijiChongzhi:
            case JiangliType.ChongZhiFanLi:
            case JiangliType.LeijiXiaohao:
                // The HuodongManager-driven kinds take their row count from the selected
                // activity's item count, so CurSelectItem must be set.
                ShowCount = HuodongManager.GetHuoDongItemNum(CurSelectItem.HuoDong.HuoDongID); //从HuodongManager取数据
                break;
            case JiangliType.XingDongLiLingQu:
                // The count is fixed at three rows, which read HuodongConfig records 1, 2 and 3 in
                // CreateQianDaoItems.
                ShowCount = 3;
                break;
            case JiangliType.LeijiChongzhiPaihangbang:
                // Starts at zero, so the tab shows no rows if the activity definition or the
                // ranking list is missing or empty.
                ShowCount = 0;

                List<UserPaihangbang> listUserPaihangbang = SUIPaiHangBangPanel.GetUserPaihangbang(Paihangbang.LeijiChongzhi);

                HuodongDefine huodongDefine = HuodongManager.GetHuodongData(CurSelectItem.HuoDong.HuoDongID);
                if (huodongDefine != null && listUserPaihangbang != null && listUserPaihangbang.Count > 0)
                {
                    // One row per ranking entry, capped at the highest MingciShanxian. For
                    // example, 25 entries with a highest limit of 20 give 20 rows, and 12 entries
                    // give 12 rows.
                    ShowCount = listUserPaihangbang.Count;
                    // 取最大名次
                    int max = huodongDefine.PaihangbangDatas.Max(i => i.MingciShanxian);
                    if (ShowCount >= max)
                    {
                        ShowCount = max;
                    }
                }

                break;
            default:
                break;
        }
        // Counts must be final before rows are created or trimmed.
        CreateQianDaoItems();
    }

    /// <summary>
    /// Entries can be null when CreateQianDaoItem fails, so every loop over this list skips nulls.
    /// </summary>
    private List<SUIQianDaoItem> ListQianDaoItems;
    /// <summary>
    /// Row whose claim was sent last. ShowRenwuReturnItem reads its drop list when the server's
    /// reply event arrives.
    /// </summary>
    private SUIQianDaoItem CurQianDaoItem;

    void CreateQianDaoItems()
    {
        // Only indices beyond the current child count get a new row. Rows past ShowCount are left from
        // another tab and are destroyed, since every row answers every tab's claim events.
        for (int i = _gridJiangli.transform.childCount - 1; i >= ShowCount; i--)
        {
            DestroyImmediate(_gridJiangli.transform.GetChild(i).gameObject);
            ListQianDaoItems.RemoveAt(i);
        }
        // Appends rows from the current child count up to ShowCount, naming each with its
        // one-based position. For example, with 3 children and ShowCount 5, rows 4 and 5 are
        // created.
        for (int i = _gridJiangli.transform.childCount; i < ShowCount; i++)
        {
            SUIQianDaoItem QianDao = CreateQianDaoItem(i + 1);
            ListQianDaoItems.Add(QianDao);
        }

        // Re-initialises every row for the current tab, because a row kept from another tab still
        // carries that tab's data. Row i reads the config keyed i+1.
        for (int i = 0; i < _gridJiangli.transform.childCount; i++)
        {
            SUIQianDaoItem QianDao = ListQianDaoItems[i];
            if (QianDao == null)
            {
                continue;
            }
            if (i < ShowCount)
            {
                QianDao.SetActiveByNGUITools(true, true);
                switch (ShowJiangli)
                {
                    case JiangliType.VipMeiriLibao:
                        VIPConfig vipConfig = QianDaoManager.GetVIPConfig(i + 1);
                        QianDao.InitVipItem(vipConfig, LingQuAction);
                        break;
                    case JiangliType.Xinren:
                        XinrenJiangliConfig xinRenConfig = QianDaoManager.GetXinRenConfig(i + 1);
                        QianDao.InitXinrenItem(xinRenConfig, LingQuAction);
                        break;
                    case JiangliType.ZaiXian:
                        ZaixianJiangliConfig zaixianConfig = QianDaoManager.GetZaiXianConfig(i + 1);
                        QianDao.InitZaiXianItem(zaixianConfig, LingQuAction);
                        break;
                    case JiangliType.ChengZhangJiJin:
                        chengzhangjijinConfig chengzhangjijinconfig = QianDaoManager.GetChengZhangJiJinConfig(i + 1);
                        // ChengZhangJiJin, the HuoDongManager kinds and XingDongLiLingQu also
                        // receive the zero-based index, which BtnLingqu later reads back as
                        // m_Index for the HuoDongManager kinds.
                        QianDao.InitChengZhangJiJinItem(chengzhangjijinconfig, i, LingQuAction);
                        break;
                    case JiangliType.LeijiQindao:
                    case JiangliType.DengjiLibao:
                    case JiangliType.LeijiChongzhi:
                    case JiangliType.ChongZhiFanLi:
                    case JiangliType.LeijiXiaohao:
                    case JiangliType.LeijiChongzhiPaihangbang:
                        QianDao.InitHuoDongItem(CurSelectItem.HuoDong.HuoDongID, i, LingQuAction);
                        break;
                    case JiangliType.XingDongLiLingQu:
                        HuodongConfig huodongconfig = DataTemplate<HuodongConfig>.GetData(i + 1);
                        QianDao.InitXiongDongLiLingQuItem(huodongconfig, i, LingQuAction);
                        break;
                    default:
                        break;
                }
            }
            else
            {
                QianDao.SetActiveByNGUITools(false, true);
            }
        }
        Globals.LogSelfWrite("SUIQiandaoSprite    ", "InitQianDaoItems");
        // Lays the grid out now, and also flags it to lay out again on its next update.
        _gridJiangli.Reposition();
        _gridJiangli.repositionNow = true;
    }




    /// <summary>
    /// Parents the clone under the grid and then resets its local position and scale, so it starts
    /// at the grid origin at unit scale until Reposition places it. Returns null if the prefab or
    /// the component is missing.
    /// </summary>
    private SUIQianDaoItem CreateQianDaoItem(int i)
    {
        if (_preJiangli != null)
        {
            GameObject go = Instantiate(_preJiangli) as GameObject;
            if (go != null)
            {
                go.transform.parent = _gridJiangli.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                go.name = SUITool.CreateItemName("Item", 3, i);
                return go.GetComponent<SUIQianDaoItem>();
            }
        }
        return null;
    }

    /// <summary>
    /// Remembers the row before sending, so the drop popup built after the server's event shows
    /// this row's rewards.
    /// </summary>
    private void LingQuAction(SUIQianDaoItem obj)
    {
        CurQianDaoItem = obj;
        BtnLingqu(null, obj);
    }

    /// <summary>
    /// Calls each visible row's refresh for the current kind. For most kinds it also sets numid to
    /// the row to scroll to.
    /// </summary>
    void RefreshQianDaoItem()
    {
        for (int i = 0; i < ListQianDaoItems.Count; i++)
        {
            SUIQianDaoItem QianDao = ListQianDaoItems[i];
            if (QianDao == null)
            {
                continue;
            }
            if (i < ShowCount)
            {
                QianDao.SetActiveByNGUITools(true, true);
                switch (ShowJiangli)
                {
                    case JiangliType.VipMeiriLibao:
                        QianDao.RefreshVipItem();
                        //当前vip
                        numid = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level;
                        break;
                    case JiangliType.Xinren:
                        QianDao.RefreshXinRenItem();
                        numid = PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID;
                        break;
                    case JiangliType.ZaiXian:
                        QianDao.RefreshZaiXianItem();
                        numid = QianDaoManager.CurZaiXianID;
                        break;
                    case JiangliType.ChengZhangJiJin:
                        QianDao.RefreshChengZhangJiJinItem(false);
                        numid = QianDaoManager.IsHasChengZhangJiJinNew();
                        // Keeps numid at least 1, so the zero-based scroll index numid-1 passed
                        // below is never negative.
                        if (numid <= 0)
                        {
                            numid = 1;
                        }
                        break;

                    case JiangliType.LeijiQindao:
                        QianDao.RefreshLeijiQiandaoItem(false);
                        {
                            // Each iteration asks the manager the same question, so numid ends up
                            // holding the manager's answer and does not depend on which row ran
                            // last.
                            QianDaoManager.IsHasLeijiQianDaoNew(out numid);
                        }
                        break;
                    case JiangliType.DengjiLibao:
                        QianDao.RefreshDengjiLibaoItem(false);
                        {
                            QianDaoManager.IsHasDengjiLibaoNew(out numid);
                        }

                        break;
                    case JiangliType.XingDongLiLingQu:
                        QianDao.RefreshXingDongLiLingQu();
                        break;
                    case JiangliType.LeijiChongzhi:
                        QianDao.RefreshLeiJiChongZhiItem(false);
                        {
                            QianDaoManager.IsHasLeiJiChongZhiNew(out numid);
                        }
                        break;
                    case JiangliType.ChongZhiFanLi:
                        QianDao.RefreshChongZhiFanLiItem(false);
                        {
                            QianDaoManager.IsHasChongZhiFanLiNew(out numid);
                        }
                        break;
                    case JiangliType.LeijiXiaohao:
                        QianDao.RefreshLeiJiXiaoHaoItem(false);
                        {
                            QianDaoManager.IsHasLeiJiXiaoHaoNew(out numid);
                        }
                        break;
                    case JiangliType.LeijiChongzhiPaihangbang:
                        ListQianDaoItems[i].RefreshLeiJiChongZhiPaiHangBangItem();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                QianDao.SetActiveByNGUITools(false, true);
            }
        }
        // Puts the view back at the position saved in Start before repositioning, then scrolls to
        // row numid-1 from that known starting point.
        _scrollJiangli.transform.localPosition = position;
        _scrollJiangli.GetComponent<UIPanel>().clipOffset = offset;

        _gridJiangli.Reposition();
        _scrollJiangli.ResetPosition();
        //滚动到
        SUITool.ScrollIntoChild(_scrollJiangli, _gridJiangli, numid - 1);
    }

    /// <summary>
    /// 点击查看提示
    /// </summary>
    /// <param name="go"></param>
    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
    }

    #region =========事件======================

    /// <summary>
    /// Reverses Awake's button and event subscriptions, so event dispatch no longer reaches this
    /// destroyed panel.
    /// </summary>
    protected void OnDestroy()
    {
        _btnQueren.Clicked -= BtnQueren;
        _btnblack.Clicked -= BtnQueren;
        Instance = null;

        EventManager.UnSubscribe(SCEvent.User_BuyXingdongliNumToday, HandleUpdateLianxudenglu);
        EventManager.UnSubscribe(SCEvent.UI_LOTTERY_BIG_SUCC, HandleUpdateLianxudenglu);
        EventManager.UnSubscribe(SCEvent.UI_LOTTERY_BIG_SUCC, HandleUpdateLianxudenglu);


        _preUIItemWidget = null;
        _preJiangli = null;
    }

    private void Refresh()
    {
    }

    /// <summary>
    /// 滚动到子节点
    /// </summary>
    /// <param name="scrollView">须是init赋值了的scroll</param>
    /// <param name="childShowIndex">要显示的子节点索引</param>
    /// <param name="isVerticalShow">是否竖着显示</param>
    private void ScrollIntoIndex(UIScrollView scrollView, UIGrid grid, int childShowIndex, Boolean isVerticalShow = true)
    {
        if (scrollView == null || grid == null)
        {
            return;
        }

        // 计算grid 活跃的子节点数量
        int gridChildCount = 0;
        for (int i = 0; i < grid.transform.childCount; i++)
        {
            if (grid.transform.GetChild(i).gameObject.activeInHierarchy)
            {
                gridChildCount++;
            }
        }

        if (gridChildCount < childShowIndex) //计算子节点
        {
            return;
        }

        // 计算缩放比例
        SuoFangBiLi = grid.transform.localScale.x;

        // 计算可显示规格数量
        int gridPageCount = 0;

        Vector2 viewSize = scrollView.panel.GetViewSize();

        if (!isVerticalShow)
        {
            // The horizontal count divides the view width by the cell width and then multiplies by
            // the scale. The vertical branch instead divides the view height by the scaled cell
            // height.
            gridPageCount = (int)(viewSize.x / grid.cellWidth * SuoFangBiLi);  //计算单页显示规格数量
        }
        else
        {
            gridPageCount = (int)(viewSize.y / (grid.cellHeight * SuoFangBiLi));
        }

        if (gridPageCount == 0)
        {
            return;
        }

        // 计算需要滚动的格数
        if (childShowIndex <= gridPageCount) //显示的子节点位置索引小于数据量 表示在前面 直接归0;
        {
            childShowIndex = 0;
        }
        else if (gridPageCount > gridChildCount - childShowIndex)
        {
            childShowIndex = gridChildCount - gridPageCount;
        }
        else
        {
            childShowIndex--; //位置靠后的直接用
        }

        if (!isVerticalShow)
        {
            // Horizontal mode shifts the view left by whole cell widths from its current x. It
            // then moves the clip offset against the new x so the clipped region stays over the
            // same content.
            scrollView.transform.localPosition = new Vector3(scrollView.transform.localPosition.x - grid.cellWidth * childShowIndex, scrollView.transform.localPosition.y, scrollView.transform.localPosition.z);
            scrollView.panel.clipOffset = new Vector2(scrollView.panel.clipOffset.x - scrollView.transform.localPosition.x, scrollView.panel.clipOffset.y);
        }
        else
        {
            // Vertical mode sets y to an absolute value, the scaled cell height times the step
            // count, instead of adding to the current y. It then moves the clip offset by that y.
            scrollView.transform.localPosition = new Vector3(scrollView.transform.localPosition.x, grid.cellHeight * SuoFangBiLi * childShowIndex, scrollView.transform.localPosition.z);
            scrollView.panel.clipOffset = new Vector2(scrollView.panel.clipOffset.x, scrollView.panel.clipOffset.y - scrollView.transform.localPosition.y);
        }

    }

    /// <summary>
    /// 更新连续登陆
    /// </summary>
    private void HandleUpdateLianxudenglu(object[] args)
    {
        //刷新随机奖励道具
        ShowRenwuReturnItem();

        QianDaoManager.RefreshZaiXianIDs();

        RefreshQianDaoItem();

        if (_gridHuodeItem.transform.childCount > 0)
        {
            _trHuode.SetActiveByNGUITools(true, true);
        }
    }


    /// <summary>
    /// 显示领取到的奖励道具
    /// </summary>
    private void ShowRenwuReturnItem()
    {
        // Nothing has been claimed through a row yet, so there is no drop list to show.
        if (CurQianDaoItem == null)
        {
            return;
        }
        List<DropConfig> ListItemDrop = CurQianDaoItem.listDropItem;//掉落奖励

        if (ListItemDrop != null)
        {
            //如果数量比已有的数量还大
            for (int i = _gridHuodeItem.transform.childCount; i < ListItemDrop.Count; i++)
            {
                GameObject itemGoUI = Instantiate(_preUIItemWidget) as GameObject;
                itemGoUI.transform.parent = _gridHuodeItem.transform;
                itemGoUI.transform.localPosition = Vector3.zero;
                itemGoUI.transform.localScale = Vector3.one;
            }

            for (int i = 0; i < _gridHuodeItem.transform.childCount; i++)
            {
                var uiItem = _gridHuodeItem.transform.GetChild(i).GetComponent<UIItemWidget>();
                // At most four drops are shown. For example, 6 drops give 6 children, of which the
                // first 4 are visible.
                uiItem.SetActiveByNGUITools(i < ListItemDrop.Count && i < 4, true);
                if (i < ListItemDrop.Count && i < 4)
                {
                    Item item1;
                    // A drop is shown from the first non-null of ItemConfig, DaojuConfig and
                    // WujiangConfig, in that order. A drop with all three null leaves the widget
                    // visible with its old content.
                    if (ListItemDrop[i].ItemConfig != null)
                    {
                        item1 = new Item
                        {
                            TemplateID = ListItemDrop[i].ItemConfig.DiaoLaDaoJuIDHao,
                            Level = ListItemDrop[i].ItemConfig.DengJi,
                            Count = ListItemDrop[i].ItemConfig.DiaoLaShuLiang,
                            Quality = ListItemDrop[i].ItemConfig.PinZhi,
                        };
                        uiItem.InitItemWidget(item1);
                    }
                    else if (ListItemDrop[i].DaojuConfig != null)
                    {
                        ItemDropDaojuConfig itemDroppConfig = ListItemDrop[i].DaojuConfig;
                        item1 = new Item { TemplateID = itemDroppConfig.DiaoLaHuoBiIDHao, Count = itemDroppConfig.DiaoLaShuLiang };
                        uiItem.InitHuobiWidget(item1);
                    }

                    //武将相关
                    else if (ListItemDrop[i].WujiangConfig != null)
                    {
                        ItemDropWujiangConfig itemDroppConfig = ListItemDrop[i].WujiangConfig;
                        item1 = new Item { TemplateID = itemDroppConfig.DiaoLaWuJiangID, Count = itemDroppConfig.DiaoLaShuLiang };
                        uiItem.InitWujiangWidget(item1);
                    }
                }
            }
        }


        _gridHuodeItem.repositionNow = true;
    }

    /// <summary>
    /// Sends the claim request for the current reward kind. Nothing is sent when
    /// LocalLogic.LocalGame is set.
    /// </summary>
    private void BtnLingqu(GameObject go, SUIQianDaoItem item)
    {
        if (LocalLogic.LocalGame)
        {
            return;
        }

        switch (ShowJiangli)
        {
            case JiangliType.VipMeiriLibao:
                //领取当前VIP每日礼包
                LingquVIPMeitianLibao_C2S.Send();
                break;
            case JiangliType.Xinren:
                //领取新人奖励
                Xinrenlingjiang_C2S.Send();
                break;
            case JiangliType.ZaiXian: //在线奖励
                ZaixianJiangliLingqu_C2S.Send();
                break;
            case JiangliType.ChengZhangJiJin: //充值礼包
                // Claims are gated on SUIHuoDongPanel's LingQuIndex being -1, and a claim sets it
                // at once. Further clicks send nothing until LingQuIndex goes back to -1. This
                // branch stores ChongZhiIDHao; the others store the row index.
                if (SUIHuoDongPanel.Instance.LingQuIndex == -1)
                {
                    DayDayRechageGetReward_C2S.Send(item.ChengZhangJiJinConfig.ChongZhiIDHao);
                    SUIHuoDongPanel.Instance.LingQuIndex = item.ChengZhangJiJinConfig.ChongZhiIDHao;
                }
                break;
            case JiangliType.LeijiQindao: //领取累计 签到礼包
                {
                    // Looks up the entry by the row's activity id and index, and sends its Batch.
                    // A missing entry sends nothing.
                    LeijiQiandao leijiQinaodao = HuodongManager.GetLeiJiQianDaoItem(item.m_HuodongID, item.m_Index);
                    if (leijiQinaodao != null && SUIHuoDongPanel.Instance.LingQuIndex == -1)
                    {
                        HuodongLingqu_C2S.Send(item.m_HuodongID, leijiQinaodao.Batch);
                        SUIHuoDongPanel.Instance.LingQuIndex = item.m_Index;
                    }
                }
                break;
            case JiangliType.DengjiLibao:
                {
                    DengjiLibao dengjilibao = HuodongManager.GetDengjilibaoItem(item.m_HuodongID, item.m_Index);
                    if (dengjilibao != null && SUIHuoDongPanel.Instance.LingQuIndex == -1)
                    {
                        HuodongLingqu_C2S.Send(item.m_HuodongID, dengjilibao.Batch);
                        SUIHuoDongPanel.Instance.LingQuIndex = item.m_Index;
                    }
                }
                break;
            case JiangliType.XingDongLiLingQu:
                // Only when the row's limit check passes is the request sent and the row's
                // UserInfo2Changed added as a handler. Each passing click adds it once more.
                if (item.UpperLimitCheck())
                {
                    LingquXingdongli_C2S.Send(); //领取行动力
                    UserInfo2Changed_S2C.Received += item.UserInfo2Changed; //领取成功后 刷新领取按钮状态
                }
                break;
            case JiangliType.LeijiChongzhi:
                {
                    // If the row needs a recharge first, the recharge panel opens instead of a
                    // claim being sent.
                    if (item.NeedChongZhi)
                    {
                        SUIManager.ShowChongZhiPanel();
                    }
                    else
                    {
                        Chongzhi chongzhiconfig = HuodongManager.GetLeiJiChongZhiItem(item.m_HuodongID, item.m_Index);
                        if (chongzhiconfig != null && SUIHuoDongPanel.Instance.LingQuIndex == -1)
                        {
                            HuodongLingqu_C2S.Send(item.m_HuodongID, chongzhiconfig.Batch);
                            SUIHuoDongPanel.Instance.LingQuIndex = item.m_Index;
                        }
                    }
                }
                break;
            case JiangliType.ChongZhiFanLi:
                {
                    if (item.NeedChongZhi)
                    {
                        SUIManager.ShowChongZhiPanel();
                    }
                    else
                    {
                        ChongzhiFanli chongzhiFanli = HuodongManager.GetChongZhiFanLiItem(item.m_HuodongID, item.m_Index);
                        if (chongzhiFanli != null && SUIHuoDongPanel.Instance.LingQuIndex == -1)
                        {
                            HuodongLingqu_C2S.Send(item.m_HuodongID, chongzhiFanli.Batch);
                            SUIHuoDongPanel.Instance.LingQuIndex = item.m_Index;
                        }
                    }
                }
                break;
            case JiangliType.LeijiXiaohao:
                {
                    // If the row needs the shop, the shop type and depth flag are set before the
                    // panel is shown, so it opens on the Shangcheng page.
                    if (item.NeedShangCheng)
                    {
                        SUIShangrenPanel.ShowShangrenType = ShopType.Shangcheng;
                        SUIShangrenPanel.UpdatePanelDepth = true;
                        SUIManager.Instance.ShowUIPanel(typeof(SUIShangrenPanel));
                    }
                    else
                    {
                        LeijiXiaohao LeiJiXiaoHao = HuodongManager.GetLeiJiXiaoHaoItem(item.m_HuodongID, item.m_Index);
                        if (LeiJiXiaoHao != null && SUIHuoDongPanel.Instance.LingQuIndex == -1)
                        {
                            HuodongLingqu_C2S.Send(item.m_HuodongID, LeiJiXiaoHao.Batch);
                            SUIHuoDongPanel.Instance.LingQuIndex = item.m_Index;
                        }
                    }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shared handler for both popup buttons; it only hides the popup and keeps its item widgets
    /// for reuse.
    /// </summary>
    void BtnQueren(GameObject go)
    {
        _trHuode.SetActiveByNGUITools(false, true);
    }
    #endregion

    #region Game Logic Help
    /// <summary>
    /// Passes a null row. Among BtnLingqu's branches, only VipMeiriLibao, Xinren and ZaiXian send a
    /// request without reading the row.
    /// </summary>
    public static void GameLogicHelpLingqu()
    {
        if (Instance != null)
        {
            Instance.BtnLingqu(null, null);
        }
    }

    /// <summary>
    /// Closes the drop popup through the live instance, if there is one.
    /// </summary>
    public static void GameLogicHelpQueren()
    {
        if (Instance != null)
        {
            Instance.BtnQueren(null);
        }
    }

    public static void GameLogicHelpClose()
    {
    }
    #endregion

    /// <summary>
    /// Looks up the panel itself (empty path), the reward grid and the popup's back button by child
    /// path.
    /// </summary>
    private void TyGetComponents()
    {
        SUIQiandaoSprite_UIQianDao = UnityExtention.GetComponentInChilds<SUIQiandaoSprite>(this, string.Empty);
        UIGrid_JiangLiGrid = UnityExtention.GetComponentInChilds<UIGrid>(this, "DengLu/Scroll View/JiangLiGrid");
        UIButton_Buttonblack = UnityExtention.GetComponentInChilds<UIButton>(this, "pre_TChuode/Button");
    }
}
