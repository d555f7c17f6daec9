/*
 * Drives a level-reward panel. Static fields hold the reward IDs reported by the server, the
 * reward ID picked for display and that reward's required level, so they stay valid while the
 * panel is closed. InitPanel subscribes to the server's init message. That handler refills the
 * list, reruns ReferLevel and refreshes any open instance. Awake resolves widgets, loads the item
 * prefab and wires the buttons, then computes the level, builds the tip strings and fills the
 * grid, in that order. Clicking claim sends the shown ID and sets a flag so Update pops the tips
 * one at a time.
 */
using UnityEngine;
using ixtador;
using System.Collections.Generic;
using System.Linq;
using Ty;

[PanelAttribute("UIDengJiJiangLi")]
public partial class SUIDengjiPanel : SUIPanelMobile
{
    #region 静态数据
    /// <summary>
    /// Reward IDs from the last server init message; ReferLevel treats the largest as the latest
    /// reached and shows the one after it.
    /// </summary>
    public static List<int> ListLevelRewardStatus = new List<int>();
    private static int _ShowDengJiID = 0;
    private static int _ShowDengJi = 0;
    /// <summary>
    /// Tip strings of the form "name+count", rebuilt by InitJiangliTip and shown one per interval
    /// by Update.
    /// </summary>
    private static List<string> _LingquListInfo = new List<string>();
    public static SUIDengjiPanel Instance
    {
        get;
        private set;
    }
    private static bool IsShowWujiang = false;
    #endregion



    #region MonoBehaviour methods
    protected override void Awake()
    {
        base.Awake();
        // Must run first, since the button and grid fields stay null until resolved.
        TyGetComponents();
        Instance = this;
        // Prefab that InitJiangLi clones for each reward slot in the grid.
        _prejiangli = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_get", false, typeof(GameObject)) as GameObject;


        UIButton_BtnClose.Clicked += new UIEventListener.VoidDelegate(UIButton_BtnClose_Clicked);
        UIButton_BtnLingQu.Clicked += new UIEventListener.VoidDelegate(UIButton_BtnLingQu_Clicked);

        // ReferLevel sets _ShowDengJi, which InitJiangliTip and ReferJiangLi both filter configs
        // by, so it has to come first.
        ReferLevel();
        InitJiangliTip();
        ReferJiangLi();
    }

    void UIButton_BtnLingQu_Clicked(GameObject go)
    {
        // Tips are rebuilt and queued for display at click time, before any server reply, using
        // the reward currently shown.
        InitJiangliTip();
        balg = true;
        ixtador.UserGetLevelReward_C2S.Send(_ShowDengJiID);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }


    protected override void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        // Removing a freshly created delegate works because delegates compare equal by target and
        // method.
        UIButton_BtnClose.Clicked -= new UIEventListener.VoidDelegate(UIButton_BtnClose_Clicked);
        UIButton_BtnLingQu.Clicked -= new UIEventListener.VoidDelegate(UIButton_BtnLingQu_Clicked);
        
        // Cleared so the static server handler stops refreshing a destroyed panel.
        Instance = null;
       _prejiangli = null;
        base.OnDestroy();
    }
    #endregion



    #region 私有函数
    /// <summary>
    /// Picks the reward to show from the highest received ID. With 10 configs and IDs {1,2,3} it
    /// shows ID 4; with max 10 it stays on 10; an empty list gives 1. A max above the config count
    /// leaves the previous ID. The level is then read from the config whose ID matches.
    /// </summary>
    private static void ReferLevel()
    {
        List<LevelRewardConfig> list = DataTemplate<LevelRewardConfig>.GetAllData().ToList();
        if (ListLevelRewardStatus.Count == 0)
        {
            _ShowDengJiID = 1;
        }
        else if (ListLevelRewardStatus.Max() < list.Count && ListLevelRewardStatus != null)
        {
            _ShowDengJiID = ListLevelRewardStatus.Max() + 1;
        }
        else if (ListLevelRewardStatus.Max() == list.Count)
        {
            _ShowDengJiID = ListLevelRewardStatus.Max();
        }
        _ShowDengJi = DataTemplate<LevelRewardConfig>.GetAllData().Where(item => item.ID == _ShowDengJiID).ToList()[0].Level;
    }

    private void ReferJiangLi()
    {
        // Label shows name string 2054 followed directly by the required level number.
        UILabel_LabelJieShao2.text = NameManager.FindNameById(2054) + _ShowDengJi;

        UpdateState();
        InitJiangLi();
    }

    /// <summary>
    /// 当前等级是否能领取
    /// </summary>
    public static bool IsDengjiJiangli()
    {
        // With no server data yet the threshold is forced to 10, which also overwrites the shared
        // _ShowDengJi.
        if (ListLevelRewardStatus.Count == 0)
        {
            _ShowDengJi = 10;
        }
        // Returns true when the player's Juewei ID is at least the required level.
        if (PawnManager.MainPlayer.Juewei.ID >= _ShowDengJi)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Time of the last tip, index of the next tip, and the 0.3 second gap between tips.
    /// </summary>
    private float _lastShowTipTime = 0;
    private int _selectlingqu;
    private float _showTime = 0.3f;
    protected override void Update()
    {
        base.Update();

        if (balg)
        {
            // With three tips, one is shown each time 0.3 seconds have passed since the last.
            // After the third, the index equals the count and the sequence resets.
            if (Time.time - _lastShowTipTime > _showTime && _selectlingqu < _LingquListInfo.Count)
            {
                _lastShowTipTime = Time.time;
                SUIMessageBox.ShowSuiShuxingTips(_LingquListInfo[_selectlingqu], SUIAnchorType.Center, null, 1f);
                _selectlingqu++;
            }
            // An empty tip list ends the sequence on the first frame it is checked.
            if (_selectlingqu >= _LingquListInfo.Count)
            {
                balg = false;
                _selectlingqu = 0;
            }
        }
    }

    private void UpdateState()
    {
        // Disabled and grayed when the player is below the required level, or when the highest
        // received ID has reached the config count, meaning no further reward exists.
        if (PawnManager.MainPlayer.Juewei.ID < _ShowDengJi || (ListLevelRewardStatus.Count > 0 && ListLevelRewardStatus.Max() >= DataTemplate<LevelRewardConfig>.DataCount))
        {
            UISprite_Background.SetGray(0.2f);
            UIButton_BtnLingQu.isEnabled = false;
        }
        else
        {
            UISprite_Background.SetNormalFormGray(0.2f);
            UIButton_BtnLingQu.isEnabled = true;
        }
    }
    #endregion

    #region 程序初始化
    /// <summary>
    /// Each call adds another subscription, so it is meant to run once.
    /// </summary>
    public static void InitPanel()
    {
        ixtador.InitUserLevelRewards_S2C.Received += new ixtador.InitUserLevelRewards_S2C.ReceiveHandler(InitUserLevelRewards_S2C_Received);
    }

    private static void InitUserLevelRewards_S2C_Received(ixtador.InitUserLevelRewards_S2C obj, object data)
    {
        if (obj == null || obj.LevelRewardList == null)
        {
            return;
        }
        // The list is replaced wholesale rather than merged.
        ListLevelRewardStatus.Clear();
        for (int i = 0; i < obj.LevelRewardList.Count; i++)
        {
            ListLevelRewardStatus.Add(obj.LevelRewardList[i].RewardID);
        }
        // Recomputed even when no panel is open, so a later Awake starts from current data.
        ReferLevel();
        if (Instance != null)
        {
            Instance.ReferJiangLi();
        }
    }
    #endregion

    #region 列出奖励
    private static void InitJiangliTip()
    {
        // Only the first config at the shown level is used for its drop table.
        List<LevelRewardConfig> listLevelReward = DataTemplate<LevelRewardConfig>.GetAllData().Where(item => item.Level == _ShowDengJi).ToList();
        if (listLevelReward.Count <= 0)
        {
            return;
        }
        List<DropConfig> listItemDrop = ItemDropManager.GetItemDropItems(listLevelReward[0].DropID).ToList();
        if (listItemDrop == null)
        {
            return;
        }
        // Cleared after the early returns, so when no config matches the old tips remain.
        _LingquListInfo.Clear();

        for (int i = 0; i < listItemDrop.Count; i++)
        {
            if (listItemDrop[i].ItemConfig != null)
            {
                Item item = new Item
                {
                    TemplateID = listItemDrop[i].ItemConfig.DiaoLaDaoJuIDHao,
                    Level = listItemDrop[i].ItemConfig.DengJi,
                    Count = listItemDrop[i].ItemConfig.DiaoLaShuLiang,
                    Quality = listItemDrop[i].ItemConfig.PinZhi
                };
                _LingquListInfo.Add(SUITool.GetItemName(item) + "+" + listItemDrop[i].ItemConfig.DiaoLaShuLiang);
            }
            else if (listItemDrop[i].DaojuConfig != null)
            {
                if (listItemDrop[i].DaojuConfig != null)
                {
                    ItemDropDaojuConfig item = listItemDrop[i].DaojuConfig;
                    ItemDaojuConfig huobiConfig = DataTemplate<ItemDaojuConfig>.GetData(item.DiaoLaHuoBiIDHao);
                    if (huobiConfig != null)
                    {
                        _LingquListInfo.Add(NameManager.FindNameById(huobiConfig.DaoJuMingChen) + "+" + item.DiaoLaShuLiang);
                    }
                }
            }
        }
    }

    private void InitJiangLi()
    {
        List<LevelRewardConfig> listLevelReward = DataTemplate<LevelRewardConfig>.GetAllData().Where(item => item.Level == _ShowDengJi).ToList();

        List<DropConfig> listItemDrop = ItemDropManager.GetItemDropItems(listLevelReward[0].DropID).ToList();
        if (listItemDrop == null)
        {
            UIGrid_ItemGrid.SetActiveByNGUITools(false);
            return;
        }
        else
        {
            UIGrid_ItemGrid.SetActiveByNGUITools(true);
        }

        // Grid children act as a pool: only slots beyond the existing child count are created, and
        // surplus ones are hidden below.
        for (int i = UIGrid_ItemGrid.transform.childCount; i < listItemDrop.Count; i++)
        {
            GameObject wedget = Instantiate(_prejiangli) as GameObject;
            wedget.transform.parent = UIGrid_ItemGrid.transform;
            wedget.transform.localPosition = Vector3.zero;
            wedget.transform.localScale = Vector3.one;
        }

        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            Transform tfChild = UIGrid_ItemGrid.transform.GetChild(i);
            tfChild.SetActiveByNGUITools(i < listItemDrop.Count);
            if (i < listItemDrop.Count)
            {
                SUIChoujiangItem choujiangItem = tfChild.GetComponent<SUIChoujiangItem>();
                if (listItemDrop[i].ItemConfig != null)
                {
                    ChoujiangItem item = new ChoujiangItem
                    {
                        TemplateID = listItemDrop[i].ItemConfig.DiaoLaDaoJuIDHao,
                        Level = listItemDrop[i].ItemConfig.DengJi,
                        Count = listItemDrop[i].ItemConfig.DiaoLaShuLiang,
                        Quality = listItemDrop[i].ItemConfig.PinZhi
                    };
                    choujiangItem.InitChoujiangItem(item);
                }
                else if (listItemDrop[i].DaojuConfig != null)
                {
                    ChoujiangItem item = new ChoujiangItem
                    {
                        HuobiID = listItemDrop[i].DaojuConfig.DiaoLaHuoBiIDHao,
                        Count = listItemDrop[i].DaojuConfig.DiaoLaShuLiang,
                    };
                    choujiangItem.InitChoujiangItem(item);
                }
                else if (listItemDrop[i].WujiangConfig != null)
                {
                    // For hero rewards, another panel's queue is cleared and the player's pawn
                    // info is cached on the lottery panel before the slot is initialised.
                    SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Clear();
                    var listPawn = PawnManager.MainPlayer.GetPlayers();
                    SUIChouJiangPanel.CashePawnInfoList = listPawn.Select(pawn => pawn.PawnInfo).ToList();
                    ChoujiangItem item = new ChoujiangItem
                    {
                        WujiangID = listItemDrop[i].WujiangConfig.DiaoLaWuJiangID,
                        Level = listItemDrop[i].WujiangConfig.DengJi,
                        Count = listItemDrop[i].WujiangConfig.DiaoLaShuLiang,
                        Quality = listItemDrop[i].WujiangConfig.LunHui
                    };
                    choujiangItem.InitChoujiangItem(item);
                }
            }

            UIGrid_ItemGrid.Reposition();
        }
        // Requests one more layout pass after all slots are set.
        UIGrid_ItemGrid.repositionNow = true;
    }

    private void Item_eventPress(SUIChoujiangItem itemWidget, bool state)
    {
        if (itemWidget == null)
        {
            return;
        }

        // Opens the item intro popup with the player's held amount of that template, anchored 160
        // units above the slot's "bgk" sprite.
        SUIIntroItem wedget = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
        if (wedget != null)
        {
            wedget.AnchorWidget = itemWidget.GetComp<UISprite>("bgk");
            wedget.Offset = new Vector2(0, 160);
        }
    }

    #endregion

}
