/*
 * Shows a scrollable list of YuanfenConfig entries, lets the player pick one as the combination
 * skill for the next fight, and shows the wujiang heads and description of the entry being viewed.
 * InitZuHeJiItems merges several YuanFenManager lists into one dictionary keyed by ID, and only
 * the first EnableNum entries can be chosen. Clicking an item goes through ActionSelectZuHeJiItem,
 * which updates the head grid, the text and the use button. The use button writes the choice back
 * to YuanFenManager and refreshes SUIFightSelectPanel if it is open. The static Instance and
 * m_bShowYeQianFlag let other code drive the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ty;
using ixtador;

[PanelAttribute("UIZuHeJiNeng")]
public class SUIZuHeJiNengPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the static helpers do nothing while it is null.
    /// </summary>
    public static SUIZuHeJiNengPanel Instance;
    private GameObject PreInfo;


    /// <summary>
    /// Scratch reference pointed in turn at each source list during InitZuHeJiItems.
    /// </summary>
    private List<ixtador.YuanfenConfig> CurListZuHeJiConfig;
    /// <summary>
    /// Merged entries keyed by ID; the first source to supply an ID wins.
    /// </summary>
    private Dictionary<int, ixtador.YuanfenConfig> CurDictZuHeJi;

    /// <summary>
    /// CurSelectItem is the committed choice and CurShowItem the one displayed; they differ until
    /// the use button is pressed.
    /// </summary>
    private SUIZuHeJiItem CurSelectItem;
    private SUIZuHeJiItem CurShowItem;
    private List<SUIZuHeJiItem> ListZuHeJiItems;

    private List<SUIFightWujiangSelectItem> ListWuJiangItems;
    private List<int> CurWuJiangIDs;
    /// <summary>
    /// Static so the loaded prefab is shared across panel instances; cleared in OnDestroy so the
    /// next Awake loads it again.
    /// </summary>
    private static GameObject PreWuJiang;


    /// <summary>
    /// Count of merged entries from the last-fight config and CurZuHeJiList; items whose Index is
    /// at or above it cannot be chosen. It is static and is not reset in OnDestroy.
    /// </summary>
    public static int EnableNum = 0;

    #region 夜前

    /// <summary>
    /// 是否显示夜前按钮
    /// </summary>
    public static Boolean m_bShowYeQianFlag;

    #endregion

    /// <summary>
    /// TyGetComponents must run before the Clicked subscriptions, because the button fields are
    /// null until it fills them.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        TyGetComponents();
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_Btnback.Clicked += UIButton_Btnback_Clicked;
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        UIButton_BtnXuanyong.Clicked += UIButton_BtnXuanyong_Clicked;
        UIButton_BtnJunShiYe.Clicked += UIButton_BtnJunShiYe_Clicked;


        ListZuHeJiItems = new List<SUIZuHeJiItem>();
        ListWuJiangItems = new List<SUIFightWujiangSelectItem>();
        CurDictZuHeJi = new Dictionary<int, ixtador.YuanfenConfig>();

        // Loads the head prefab only while the static reference is empty.
        if (PreWuJiang == null)
        {
            PreWuJiang = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem", false, typeof(GameObject)) as GameObject;
        }
    }


    #region 选中组合技能

    void UIButton_BtnXuanyong_Clicked(GameObject go)
    {
        UseCurShowZuHeJi();
    }

    private void UseCurShowZuHeJi()
    {
        // Nothing to commit when no item is displayed or the displayed one is already chosen.
        if (CurShowItem == CurSelectItem || CurShowItem == null)
        {
            return;
        }

        if (null != CurSelectItem)
        {
            // Clears the mark on the previous choice so only one item shows as chosen.
            CurSelectItem.IsXuanZhong = false;
        }

        CurShowItem.IsXuanZhong = true;
        CurSelectItem = CurShowItem;
        // Stores the choice in YuanFenManager, where Start and RefreshCurShowItem look it up
        // through CurSelectZuHeJi on the next opening.
        YuanFenManager.CurSelectZuHeJiYuanFen = CurSelectItem.YuanfenConfig;
        YuanFenManager.CurSelectZuHeJi = CurSelectItem.ZuHeJi;
        YuanFenManager.SetLastFightYuanfenConfig();
        // The fight selection panel may be closed, so its refresh is skipped when its Instance is
        // null.
        if (SUIFightSelectPanel.Instance != null)
            SUIFightSelectPanel.Instance.RefeshZuHejiItem();

        // Runs last so the button label reflects the new CurSelectItem.
        RefreshCurShowItem();
    }


    private void RefreshCurShowItem()
    {
        // The use button is hidden while the YeQian view is on or no fight selection panel is
        // open; CurShowItem is not read in that case.
        if(m_bShowYeQianFlag || SUIFightSelectPanel.Instance == null)
        {
            UIButton_BtnXuanyong.SetActiveByNGUITools(false);
            return;
        }

        // Entries outside the selectable range, with Index at or above EnableNum, get no use
        // button.
        if(CurShowItem.Index>=EnableNum)
        {
            UIButton_BtnXuanyong.SetActiveByNGUITools(false);
            return;
        }
        else
        {
            UIButton_BtnXuanyong.SetActiveByNGUITools(true);

            if ((CurSelectItem == null))
            {
                // While the Zuhejineng guide is done but the ZhandouZuheji guide is not, the label
                // is 100000512 and no stored choice is adopted.
                if(!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Zuhejineng)
                    && GameLogic.IsNoobGuideUndone(NoobGuideGroup.ZhandouZuheji))
                {
                    UILabel_Label.text = NameManager.FindNameById(100000512);
                    return;
                }
                var selectSkill = YuanFenManager.CurSelectZuHeJi;
                // If the displayed entry's zuhejinengID matches the stored skill's ID, it is
                // adopted as CurSelectItem without setting IsXuanZhong, and the label becomes
                // 100000470.
                if (selectSkill != null && CurShowItem.YuanfenConfig.zuhejinengID == selectSkill.ID)
                {
                    this.UILabel_Label.text = NameManager.FindNameById(100000470);
                    CurSelectItem = CurShowItem;
                }
                else
                {
                    UILabel_Label.text = NameManager.FindNameById(100000512);
                }

            }
            else
            {
                // Once a choice exists, 100000470 marks the chosen item and 100000512 every other
                // one.
                if (CurShowItem == CurSelectItem)
                {
                    UILabel_Label.text = NameManager.FindNameById(100000470);
                }
                else
                {
                    UILabel_Label.text = NameManager.FindNameById(100000512);
                }
            }
        }


    }

    #endregion

    #region 说明和返回关闭等按钮
    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }

    void UIButton_Btnback_Clicked(GameObject go)
    {
        // Back behaves exactly like close.
        UIButton_BtnClose_Clicked(go);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        #region 夜前
        // Resets the YeQian flag and hides its two widgets before closing, so the next opening
        // shows them only if ShowYeQianYe(true) is called again.
        m_bShowYeQianFlag = false;
        UIButton_BtnJunShiYe.SetActiveByNGUITools(m_bShowYeQianFlag);
        UnityEngine_Transform_TrsYuanFenYe.SetActiveByNGUITools(m_bShowYeQianFlag);
        #endregion
        ClosePanel();
    }

    #endregion

    #region 初始化显示信息


    protected override void Start()
    {
        base.Start();
        InitZuHeJiItems();
        if (ListZuHeJiItems.Count > 0)
        {

            // During the guide, or with no stored choice, the first item is shown, otherwise the
            // item matching the stored skill ID; FirstOrDefault returns null when none matches,
            // and ActionSelectZuHeJiItem then leaves nothing shown.
            if (GameLogic.IsDoingXinshouZhiyin || YuanFenManager.CurSelectZuHeJi == null)
            {
                ActionSelectZuHeJiItem(ListZuHeJiItems[0]);
            }
            else
            {
                ActionSelectZuHeJiItem(ListZuHeJiItems.Where(item => item.YuanfenConfig.zuhejinengID == YuanFenManager.CurSelectZuHeJi.ID).FirstOrDefault());
            }
        }


        #region 夜前
        UIButton_BtnJunShiYe.SetActiveByNGUITools(m_bShowYeQianFlag);
        UnityEngine_Transform_TrsYuanFenYe.SetActiveByNGUITools(m_bShowYeQianFlag);

        // Hides the use button even when no item was shown and RefreshCurShowItem never ran.
        if (m_bShowYeQianFlag)
        {
            UIButton_BtnXuanyong.SetActiveByNGUITools(false);
        }
        #endregion

    }

    private void InitZuHeJiItems()
    {
        // With the fight selection panel open, the last-fight config is seeded first so it counts
        // toward EnableNum; otherwise the YuanFen data is rebuilt from the PawnIDs of the main
        // player's wujiang.
        if (SUIFightSelectPanel.Instance != null)
        {
            var zuhejiManager = YuanFenManager.GetLastFightYuanfenConfig();
            if (zuhejiManager != null&&!CurDictZuHeJi.ContainsKey(zuhejiManager.ID))
            {
                CurDictZuHeJi[zuhejiManager.ID] = zuhejiManager;
            }
        }
        else
        {
            YuanFenManager.RefreshYuanFenByWuJiang((PawnManager.MainPlayer.WujiangManager.GetPlayers().Select(item => item.PawnID).ToList()));
        }


        // CurZuHeJiList comes next; only entries merged up to this point are selectable.
        CurListZuHeJiConfig = YuanFenManager.CurZuHeJiList;
        if (CurListZuHeJiConfig != null)
        {

            for (int i = 0; i < CurListZuHeJiConfig.Count; i++)
            {
                if (CurDictZuHeJi.ContainsKey(CurListZuHeJiConfig[i].ID))
                {
                    continue;
                }

                CurDictZuHeJi[CurListZuHeJiConfig[i].ID] = CurListZuHeJiConfig[i];
            }

        }
        // Example: last-fight ID 5 plus CurZuHeJiList IDs 5 and 7 give two entries, so EnableNum
        // is 2; later lists add only new IDs.
        EnableNum = CurDictZuHeJi.Count;

        // The remaining three sources are merged in this order, each skipping IDs already present.
        CurListZuHeJiConfig = YuanFenManager.CurYuanFenList;
        if (CurListZuHeJiConfig != null)
        {
            for (int i = 0; i < CurListZuHeJiConfig.Count; i++)
            {
                if (CurDictZuHeJi.ContainsKey(CurListZuHeJiConfig[i].ID))
                {
                    continue;
                }

                CurDictZuHeJi[CurListZuHeJiConfig[i].ID] = CurListZuHeJiConfig[i];
            }
        }
        
        CurListZuHeJiConfig = YuanFenManager.AllZuHeJiList;
        if (CurListZuHeJiConfig != null)
        {
            for (int i = 0; i < YuanFenManager.AllZuHeJiList.Count; i++)
            {
                if (CurDictZuHeJi.ContainsKey(CurListZuHeJiConfig[i].ID))
                {
                    continue;
                }

                CurDictZuHeJi[CurListZuHeJiConfig[i].ID] = CurListZuHeJiConfig[i];
            }
        }
        CurListZuHeJiConfig = YuanFenManager.AllYuanfenList;
        if (CurListZuHeJiConfig != null)
        {
            for (int i = 0; i < YuanFenManager.AllYuanfenList.Count; i++)
            {
                if (CurDictZuHeJi.ContainsKey(CurListZuHeJiConfig[i].ID))
                {
                    continue;
                }

                CurDictZuHeJi[CurListZuHeJiConfig[i].ID] = CurListZuHeJiConfig[i];
            }
        }

       
        ixtador.PawnSkillConfig zuheskill;


        // i is the entry's position in this values list; entries skipped below leave gaps in the
        // indices given to items and their names.
        List<ixtador.YuanfenConfig> listZuheJinengId = CurDictZuHeJi.Values.ToList();
        for (int i = 0; i < listZuheJinengId.Count; i++)
        {
            var zuheId = listZuheJinengId[i].ID;
            zuheskill = SkillManager.GetZuHeJiNeng(listZuheJinengId[i].zuhejinengID); ;

            // An entry of yuanfenleixing 1 whose skill SkillManager does not find gets no item;
            // other types are listed with a possibly null skill.
            if (CurDictZuHeJi[zuheId].yuanfenleixing == 1 && zuheskill == null)
            {
                continue;
            }

            var item = CreateYuanFenItems(i);
            if (item == null)
            {
                continue;
            }

            // Passes ActionSelectZuHeJiItem as the callback, so choosing an item goes through it.
            item.InitZuHeJiItem(i, CurDictZuHeJi[zuheId], zuheskill, ActionSelectZuHeJiItem);
            ListZuHeJiItems.Add(item);
        }

        // One Reposition after all items are added lays out the list.
        UIGrid_Grid.Reposition();
    }


    private void ActionSelectZuHeJiItem(SUIZuHeJiItem item)
    {
        // Ignores null and the item already shown, so the refreshes below are not repeated.
        if (CurShowItem == item || item == null)
        {
            return;
        }

        if (CurShowItem != null)
        {
            CurShowItem.Select = false;
        }
        CurShowItem = item;
        if (CurShowItem != null)
        {
            CurShowItem.Select = true;
        }

        RefreshShowZuHeJiWuJiangHead();
        RefreshShowZuHeJiInfo();
        RefreshCurShowItem();
    }

    private void RefreshShowZuHeJiWuJiangHead()
    {
        CurWuJiangIDs = YuanFenManager.GetYuanFenWuJiangIDs(CurShowItem.YuanfenConfig, true);

        // Grows the head pool to the number of IDs; the pool never shrinks, and extras are hidden
        // below.
        for (int i = ListWuJiangItems.Count; i < CurWuJiangIDs.Count; i++)
        {
            GameObject ItemPlayer = Instantiate(PreWuJiang) as GameObject;
            SUIFightWujiangSelectItem tItem = ItemPlayer.GetComponent<SUIFightWujiangSelectItem>();
            ItemPlayer.transform.parent = UIGrid_WJHeadGrid.transform;
            ItemPlayer.transform.localPosition = Vector3.one;
            ItemPlayer.transform.localScale = Vector3.one;
            ListWuJiangItems.Add(tItem);
        }

        for (int i = 0; i < ListWuJiangItems.Count; i++)
        {
            // Example: with 5 pooled heads and 3 IDs, heads 0 to 2 are filled and heads 3 and 4
            // are hidden.
            if (i < CurWuJiangIDs.Count)
            {
                ListWuJiangItems[i].SetActiveByNGUITools(true);
                PawnObj player = null;
                player = PawnManager.MainPlayer.FindPlayer(CurWuJiangIDs[i]);
                var tData = DataTemplate<ixtador.PawnInfoConfig>.GetData(CurWuJiangIDs[i]);
                // A full head is shown only when the player owns the pawn and its PawnInfoConfig
                // has a nonzero DianJiangSiXianQi; otherwise the head is drawn grey from the ID
                // alone.
                if (player != null && tData != null && tData.DianJiangSiXianQi != 0)
                {
                    ListWuJiangItems[i].ReInitSelectItem(player);
                }
                else
                {
                    ListWuJiangItems[i].SetGray(CurWuJiangIDs[i]);
                }
            }
            else
            {
                ListWuJiangItems[i].SetActiveByNGUITools(false);
            }
        }

        // Lays out the head grid again after counts or visibility change.
        UIGrid_WJHeadGrid.Reposition();

    }

    private void RefreshShowZuHeJiInfo()
    {
        // Entries without a ZuHeJi skill use the YuanFen description, others the ZuHeJi
        // description.
        UILabel_SkillInfo.text = CurShowItem.ZuHeJi == null ? YuanFenManager.GetYuanFenDiscrib(CurShowItem.YuanfenConfig) : YuanFenManager.GetZuHeJiDiscrib(CurShowItem.YuanfenConfig);
    }

    private SUIZuHeJiItem CreateYuanFenItems(int i)
    {
        // Loads the item prefab on first use; it is an instance field, so each panel loads it at
        // most once when loading succeeds.
        if (PreInfo == null)
        {
            PreInfo = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ZuHeSkill", false, typeof(GameObject)) as GameObject;
        }

        if (PreInfo != null)
        {
            GameObject Item = Instantiate(PreInfo) as GameObject;

            if (Item != null)
            {
                Item.transform.parent = UIGrid_Grid.transform;
                Item.transform.localPosition = Vector3.zero;
                Item.transform.localScale = Vector3.one;
                Item.name = SUITool.CreateItemName("Item", 3, i);
                // Returns null when the prefab fails to load or the clone lacks SUIZuHeJiItem; the
                // caller then skips the entry.
                return Item.GetComponent<SUIZuHeJiItem>();
            }
        }
        return null;
    }

    #endregion

    #region  卸载释放

    protected override void OnDestroy()
    {
        // Removes each handler added in Awake.
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_Btnback.Clicked -= UIButton_Btnback_Clicked;
        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_BtnXuanyong.Clicked -= UIButton_BtnXuanyong_Clicked;
        UIButton_BtnJunShiYe.Clicked -= UIButton_BtnJunShiYe_Clicked;
        PreInfo = null;
        // Clears the shared statics so later calls see no live panel and the next panel reloads
        // its head prefab.
        PreWuJiang = null;
        Instance = null;
        base.OnDestroy();
    }

    #endregion

    #region  静态直接调用

    public static void ShowFightZuHeJi()
    {
        

        // Opens the panel only when CurZuHeJiList has entries, otherwise shows tooltip text
        // 100000798.
        if (YuanFenManager.CurZuHeJiList.Count > 0)
        {
            SUIManager.Instance.ShowUIPanel(typeof(SUIZuHeJiNengPanel));
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100000798), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// Lets guide logic press the use button; the handler ignores its GameObject argument, so null
    /// is passed.
    /// </summary>
    public static void GameLogicHelpZuHeJiXuanZe()
    {
        if (Instance == null)
        {
            return;
        }
        Instance.UIButton_BtnXuanyong_Clicked(null);
    }

    /// <summary>
    /// Lets guide logic press the back button the same way.
    /// </summary>
    public static void GameLogicHelpZuHeJiBack()
    {
        if (Instance == null)
        {
            return;
        }

        Instance.UIButton_Btnback_Clicked(null);
    }

    /// <summary>
    /// Only stores the flag; the panel applies it in Start, so it has to be set before the panel
    /// starts.
    /// </summary>
    public static void ShowYeQianYe(bool bXianShiYeQian = false)
    {
        m_bShowYeQianFlag = bXianShiYeQian;
    }

    #endregion

    #region 夜前

    private void UIButton_BtnJunShiYe_Clicked(GameObject go)
    {
        // Compares the main player's Juewei ID with a threshold from common config; below it, a
        // tooltip is built from strings 10000071 and 10000039 around the threshold number.
        int juewei = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JunshiJinengKaiqiDengji);
        if (PawnManager.MainPlayer.Juewei.ID < juewei)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000071) +
                    juewei + NameManager.FindNameById(10000039), SUIAnchorType.Center);
            return;
        }
        // Clears this panel's YeQian flag and assigns EnableClosePanel before opening
        // SUIJunshiJinengPanel, then sets that panel's own YeQian flag.
        m_bShowYeQianFlag = false;
        EnableClosePanel = this;
        SUIManager.Instance.ShowUIPanel(typeof(SUIJunshiJinengPanel));
        SUIJunshiJinengPanel.ShowYeQianYe(true);
    }

    #endregion

    #region 自动生成组件变量
	private UIButton UIButton_BtnClose ;
	private UIButton UIButton_Btnback ;
	private UIButton UIButton_BtnShuoMing ;
	private UIButton UIButton_BtnXuanyong ;
	private UILabel UILabel_Label ;
	private UIGrid UIGrid_WJHeadGrid ;
	private UILabel UILabel_SkillInfo ;
	private UIGrid UIGrid_Grid ;
	private UIButton UIButton_BtnJunShiYe ;
	private Transform UnityEngine_Transform_TrsYuanFenYe ;
    private void TyGetComponents()
    {
        // Each field is found by its path under the panel's bg child.
        UIButton_BtnClose = gameObject.GetComponentInChilds<UIButton>("bg/BtnClose");
        UIButton_Btnback = gameObject.GetComponentInChilds<UIButton>("bg/Btnback");
        UIButton_BtnShuoMing = gameObject.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        UIButton_BtnXuanyong = gameObject.GetComponentInChilds<UIButton>("bg/BtnXuanyong");
        UILabel_Label = gameObject.GetComponentInChilds<UILabel>("bg/BtnXuanyong/Label");
        UIGrid_WJHeadGrid = gameObject.GetComponentInChilds<UIGrid>("bg/WJHeadGrid");
        UILabel_SkillInfo = gameObject.GetComponentInChilds<UILabel>("bg/SkillInfo");
        UIGrid_Grid = gameObject.GetComponentInChilds<UIGrid>("bg/ScrollView/Grid");
        UIButton_BtnJunShiYe = gameObject.GetComponentInChilds<UIButton>("bg/BtnJunShi");
        UnityEngine_Transform_TrsYuanFenYe = gameObject.GetComponentInChilds<Transform>("bg/BtnYuanFen");
    }
    private void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UIButton_Btnback = null;
        UIButton_BtnShuoMing = null;
        UIButton_BtnXuanyong = null;
        UILabel_Label = null;
        UIGrid_WJHeadGrid = null;
        UILabel_SkillInfo = null;
        UIGrid_Grid = null;
        UIButton_BtnJunShiYe = null;
        UnityEngine_Transform_TrsYuanFenYe = null;
    }
    #endregion
}
