/*
 * Builds and drives a panel that lists assist pawns of the kind held in the static AssistType and
 * shows star and upgrade details for the selected one. Awake resolves child components by path,
 * loads three prefabs from the "Pre_Fuben" bundle, wires the buttons, subscribes to the assist
 * refresh event and fills the grid. Tapping a grid item runs ZhanQiSelectAction, which opens the
 * upgrade section, fills the star rows and calls InitZhanqiDetail to show the upgrade item and its
 * acquire paths. The static Instance lets the two static helper methods simulate taps on items and
 * star rows from outside the panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SG;
using ixtador;
using Ty;
using TyGame;

[PanelAttribute("UIZhanQi")]
public class SUIZhanQiPanel : SUIPanelMobile
{
    /// <summary>
    /// Static, but it is set in Awake and set back to null in OnDestroy, so it only holds a prefab
    /// while a panel instance is alive.
    /// </summary>
    private static GameObject _preZhanQi;
    private GameObject _preZhanqiStar;
    private GameObject _prefabHuoquTiaojian;
    /// <summary>
    /// Holds the grid item widgets built by InitItems. GameLogicHelpClickZhanQi searches this list.
    /// </summary>
    List<SUIZhanQiItemWidget> _listWidget = new List<SUIZhanQiItemWidget>();
    private SUIZhanQiItemWidget _curSelectWidget;
    /// <summary>
    /// Star rows for the current selection. The list is cleared on every selection and refilled
    /// with every child of the level-up scroll view, including hidden ones.
    /// </summary>
    private List<SUIZhanQiStarItem> _listStarWidget = new List<SUIZhanQiStarItem>();
    private Vector3 _vcStarPosStart;
    private Vector3 _vcStarPosEnd;
    private Vector3 _vcDetailPosStart;
    private Vector3 _vcDetailPosEnd;
    /// <summary>
    /// Read by InitItems inside Awake, so it must be set before the panel is created. Otherwise the
    /// grid is built for whatever value it still holds.
    /// </summary>
    public static AssistPawnType AssistType { get; set; }
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static helpers do nothing while it is null.
    /// </summary>
    public static SUIZhanQiPanel Instance { get; private set; }


    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Must run before the buttons are wired and before InitItems, because every UI field stays
        // null until it resolves them.
        TyGetComponents();
        _prefabHuoquTiaojian = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_HuoQuTiaoJian") as GameObject;
        // The grid item prefab has to be loaded before InitItems passes it to SUICreateGridItems
        // at the end of Awake.
        _preZhanQi = (GameObject)BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ZhanQi");
        _preZhanqiStar = (GameObject)BundleManager.Instance.LoadResource("Pre_Fuben", "pre_ZhanQi_Star");
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnLeft.Clicked += UIButton_BtnLeft_Clicked;
        UIButton_BtnRight.Clicked += UIButton_BtnRight_Clicked;
        UIButton_btnCloseUpgrade.Clicked += UIButton_btnCloseUpgrade_Clicked;
        // Removed again in OnDestroy. The handler rebuilds the grid whenever assist data changes.
        EventManager.Subscribe(SCEvent.WujiangAssist_Refresh, HandleWujiangAssist_Refresh);
        InitItems();
    }

    void UIButton_btnCloseUpgrade_Clicked(GameObject go)
    {
        UnityEngine_Transform_trUpdate.SetActiveByNGUITools(false);
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnLeft.Clicked -= UIButton_BtnLeft_Clicked;
        UIButton_BtnRight.Clicked -= UIButton_BtnRight_Clicked;
        EventManager.UnSubscribe(SCEvent.WujiangAssist_Refresh, HandleWujiangAssist_Refresh);
        // Releases the prefab references. Base teardown runs after this and before Instance is
        // cleared.
        _prefabHuoquTiaojian = null;
        _preZhanQi = null;
        _preZhanqiStar = null;
        base.OnDestroy();
        Instance = null;
    }

    protected override void Start()
    {
        base.Start();
    }

    /// <summary>
    /// Rebuilds the grid, then re-runs selection and detail with the widget stored before the
    /// rebuild, so star rows and the upgrade item reflect the new data.
    /// </summary>
    void HandleWujiangAssist_Refresh(params object[] args)
    {
        InitItems();
        ZhanQiSelectAction(_curSelectWidget);
        InitZhanqiDetail();
    }
    /// <summary>
    /// Pawns the player owns come first, ordered by Level descending, followed by the remaining
    /// configured IDs in dictionary order. Example: owned 1002 (level 5) and 1001 (level 3) with
    /// configured 1001, 1002 and 1003 give 1002, 1001, 1003. Any other AssistType leaves
    /// listPawnInfo empty and builds an empty grid.
    /// </summary>
    private void InitItems()
    {
        _listWidget.Clear();
        List<int> listZhanqiID = new List<int>();
        List<Wujiang> listWujiang = new List<Wujiang>();
        List<PawnInfoConfig> listPawnInfo = new List<PawnInfoConfig>();

        switch (AssistType)
        {
            case AssistPawnType.ZhanGu:
                UILabel_Title.text = NameManager.FindNameById(70083);
                if (AssistManager.DicAssistWujiang.ContainsKey(AssistPawnType.ZhanGu))
                {
                    // Without a ContainsKey hit, listWujiang stays empty and only configured IDs
                    // are listed.
                    listWujiang = AssistManager.DicAssistWujiang[AssistPawnType.ZhanGu].OrderByDescending(item => item.Level).ToList();
                }

                listZhanqiID = AssistManager.DicZhanguInfo.Values.Select(item => item.ID).ToList();
                for (int i = 0; i < listWujiang.Count; i++)
                {
                    listPawnInfo.Add(DataTemplate<PawnInfoConfig>.GetData(listWujiang[i].ID));
                    // Removes the owned ID from the configured list so it is not added a second
                    // time in the loop below. List.Remove drops only the first match and does
                    // nothing when the ID is absent.
                    listZhanqiID.Remove(listWujiang[i].ID);
                }
                for (int i = 0; i < listZhanqiID.Count; i++)
                {
                    listPawnInfo.Add(DataTemplate<PawnInfoConfig>.GetData(listZhanqiID[i]));
                }
                break;
            case AssistPawnType.ZhanQi:
                UILabel_Title.text = NameManager.FindNameById(70082);
                if (AssistManager.DicAssistWujiang.ContainsKey(AssistPawnType.ZhanQi))
                {
                    listWujiang = AssistManager.DicAssistWujiang[AssistPawnType.ZhanQi].OrderByDescending(item => item.Level).ToList();
                }

                listZhanqiID = AssistManager.DicZhanqiInfo.Values.Select(item => item.ID).ToList();
                for (int i = 0; i < listWujiang.Count; i++)
                {
                    listPawnInfo.Add(DataTemplate<PawnInfoConfig>.GetData(listWujiang[i].ID));
                    listZhanqiID.Remove(listWujiang[i].ID);
                }
                for (int i = 0; i < listZhanqiID.Count; i++)
                {
                    listPawnInfo.Add(DataTemplate<PawnInfoConfig>.GetData(listZhanqiID[i]));
                }
                break;
            default:
                break;
        }

        // Each created widget calls ZhanQiSelectAction when tapped.
        var listwidgets = SUITool.SUICreateGridItems<SUIZhanQiItemWidget>(listPawnInfo, UIGrid_ZhanQiGrid, _preZhanQi, ZhanQiSelectAction);
        _listWidget = listwidgets;
    }

    /// <summary>
    /// Keeps a pool of star rows under the scroll view and reuses it across selections. A non-item
    /// widget or null clears the stars and returns.
    /// </summary>
    void ZhanQiSelectAction(SUIWidget obj)
    {
        _listStarWidget.Clear();
        _curSelectWidget = obj as SUIZhanQiItemWidget;
        if (_curSelectWidget == null)
        {
            return;
        }
        // Called without the false argument that the upgrade close button passes.
        UnityEngine_Transform_trUpdate.SetActiveByNGUITools();
        // Counts the AssistInfoConfig rows whose PawnInfoID matches the selected pawn; each row
        // gets one star item.
        int starCount = DataTemplate<AssistInfoConfig>.GetAllData().Where(item => item.PawnInfoID == _curSelectWidget.PawnInfo.ID).Count();


        // Only creates children that are missing. With 3 existing children and starCount 5, two
        // are added. With starCount 2, no child is added and the third is hidden below.
        for (int i = UIScrollView_ScrollViewLevelUp.transform.childCount; i < starCount; i++)
        {
            Transform t = (Instantiate(_preZhanqiStar) as GameObject).transform;
            t.parent = UIScrollView_ScrollViewLevelUp.transform;
            t.localScale = Vector2.one;
            t.localPosition = Vector2.zero;
        }
        for (int i = 0; i < UIScrollView_ScrollViewLevelUp.transform.childCount; i++)
        {
            // Gives each row a one-based position, while i stays the zero-based index.
            int count = i + 1;
            SUIZhanQiStarItem widget = UIScrollView_ScrollViewLevelUp.transform.GetChild(i).GetComponent<SUIZhanQiStarItem>();
            // Rows beyond starCount are hidden but still initialised and kept in _listStarWidget.
            widget.SetActiveByNGUITools(i < starCount);
            widget.InitWidget(_curSelectWidget.PawnInfo, i, null, count);
            _listStarWidget.Add(widget);
        }
        InitZhanqiDetail();

    }

    /// <summary>
    /// Shows the upgrade item tied to the selected pawn's HunBoDan and its acquire paths. It
    /// returns without changes when there is no selection or no item config.
    /// </summary>
    void InitZhanqiDetail()
    {
        if (_curSelectWidget == null || _curSelectWidget.PawnInfo == null)
        {
            return;
        }
        ItemDaojuConfig config_item = DataTemplate<ItemDaojuConfig>.GetData(_curSelectWidget.PawnInfo.HunBoDan);
        if (config_item == null)
        {
            return;
        }
        UISprite_spriteSuipian.spriteName = SUITool.StrHunposhi;
        UISprite_spriteHeadBG.spriteName = SUITool.GetItemBgByPinzhi(3);
        UISprite_spriteHead.spriteName = _curSelectWidget.PawnInfo.HeadIcon1;
        UILabel_lblCount.text = string.Empty;
        UILabel_lblName.text = SUITool.GetItemName(config_item.DaoJuMingChen);
        // The "have" count comes from the main player's Hunposhi currency with the item's HuoBiID.
        // That currency's ID is also used to look up the acquire paths.
        Huobi huobi = PawnManager.MainPlayer.GetWujiangHunposhi(config_item.HuoBiID);
        UILabel_lblHave.text = huobi.Count.ToString();
        ItemPath config_Path = ItemPathManager.GetItemPath(huobi.ID);
        // Without a path config, the path grid keeps whatever rows it showed before.
        if (config_Path != null)
        {
            var listJinlu = SUIItemGetFrom.GetLujing(config_Path);
            // Uses the same pooling as the star rows: it only instantiates rows beyond the current
            // child count, then hides the surplus.
            for (int i = UIGrid_trGrid.transform.childCount; i < listJinlu.Count; i++)
            {
                var hz = Instantiate(_prefabHuoquTiaojian) as GameObject;
                hz.transform.parent = UIGrid_trGrid.transform;
                hz.transform.localPosition = Vector2.zero;
                hz.transform.localScale = Vector2.one;

            }
            for (int i = 0; i < UIGrid_trGrid.transform.childCount; i++)
            {
                Transform child = UIGrid_trGrid.transform.GetChild(i);
                child.SetActiveByNGUITools(i < listJinlu.Count);
                if (i < listJinlu.Count)
                {
                    // Item2 of each path tuple is a name ID. The whole tuple is stored on the
                    // button for BtnEnterClick.
                    child.Find("Label").GetComponent<UILabel>().text = NameManager.FindNameById(listJinlu[i].Item2);
                    UIButton btn = child.Find("BtnGoTo").GetComponent<UIButton>();
                    btn.Data = listJinlu[i];
                    // Reused rows already carry the handler, so removing it first keeps each row
                    // subscribed exactly once.
                    btn.Clicked -= BtnEnterClick;
                    btn.Clicked += BtnEnterClick;
                }
            }
            // Asks the NGUI grid to lay out its children again after their visibility changed.
            UIGrid_trGrid.repositionNow = true;
        }
    }

    /// <summary>
    /// Reads the path tuple stored on the button by InitZhanqiDetail and jumps to that source. A
    /// missing button or data is ignored.
    /// </summary>
    public void BtnEnterClick(GameObject go)
    {
        UIButton btn = go.GetComponent<UIButton>();
        if (btn == null || btn.Data == null)
        {
            return;
        }

        SUITool.ItemTiaozhuan(btn.Data as Tuple<int, int>);
    }
    void UIButton_BtnRight_Clicked(GameObject go)
    {
    }

    private void UIButton_BtnLeft_Clicked(GameObject go)
    {
    }

    private void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    private void UIButton_BtnBuff_Clicked(GameObject go)
    {
    }

    /// <summary>
    /// Returns null when the main player's wujiang manager has no player with that ID.
    /// </summary>
    public static Wujiang GetAssistWujiang(int pawnID)
    {
        PawnObj pawn = PawnManager.MainPlayer.WujiangManager.GetPlayer(pawnID);
        return pawn == null ? null : pawn.Pawn;

    }
    /// <summary>
    /// Target pawn ID written by the static helpers before they search.
    /// </summary>
    int ItemId;
    /// <summary>
    /// 点击战骑
    /// </summary>
    public static void GameLogicHelpClickZhanQi()
    {
        if (Instance == null)
        {
            return;
        }
        // Any type other than ZhanQi, ZhanGu included, selects 2001.
        if (AssistType == AssistPawnType.ZhanQi)
        {
            Instance.ItemId = 1001;
        }
        else
        {
            Instance.ItemId = 2001;
        }
        // Taps the first grid item whose pawn ID matches. Nothing happens when the grid lacks that
        // pawn.
        SUIZhanQiItemWidget btnitem =
            Instance._listWidget.Where(item => item.PawnInfo != null && item.PawnInfo.ID == Instance.ItemId).FirstOrDefault();


        if (btnitem != null)
        {
            btnitem.GameLogicHelpClickItem();
        }

    }

    /// <summary>
    /// 点击升星
    /// </summary>
    public static void GameLogicHelpClickStar()
    {
        if (Instance == null)
        {
            return;
        }
        // Same ID choice as GameLogicHelpClickZhanQi.
        if (AssistType == AssistPawnType.ZhanQi)
        {
            Instance.ItemId = 1001;
        }
        else
        {
            Instance.ItemId = 2001;
        }
        // Searches only the star rows of the current selection, so a matching pawn must already be
        // selected. Among its rows, only the one whose SkillLevel is 1 is tapped.
        SUIZhanQiStarItem btnitem =
            Instance._listStarWidget.Where(item => item.PawnInfo != null && item.PawnInfo.ID == Instance.ItemId && item._assistInfo.SkillLevel == 1).FirstOrDefault();
        if (btnitem != null)
        {
            btnitem.GameLogicHelpClicksStar();
        }

    }

    #region TyGenerateContent


    UILabel UILabel_Title;
    UIButton UIButton_BtnClose;
    UIScrollView UIScrollView_SVZhanQi;
    UIGrid UIGrid_ZhanQiGrid;
    Transform UnityEngine_Transform_trUpdate;
    UIButton UIButton_btnCloseUpgrade;
    UIButton UIButton_BtnCloseUpgrade;
    UISprite UISprite_spriteHeadBG;
    UISprite UISprite_spriteHead;
    UISprite UISprite_spriteSuipian;
    UILabel UILabel_lblCount;
    UILabel UILabel_lblName;
    UILabel UILabel_lblHave;
    UIGrid UIGrid_trGrid;
    UILabel UILabel_lblGetPath;
    UIScrollView UIScrollView_ScrollViewLevelUp;
    UIButton UIButton_BtnRight;
    UIButton UIButton_BtnLeft;
    /// <summary>
    /// Resolves every UI reference by a child path relative to this panel, so renaming or moving a
    /// child breaks the matching field.
    /// </summary>
    void TyGetComponents()
    {
        UILabel_Title = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg1/Title");
        UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg1/BtnClose");
        UIScrollView_SVZhanQi = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "SVZhanQi");
        UIGrid_ZhanQiGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "SVZhanQi/ZhanQiGrid");
        UnityEngine_Transform_trUpdate = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "TC_Upgrade");
        UIButton_btnCloseUpgrade = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_Upgrade/Button");
        UIButton_BtnCloseUpgrade = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "TC_Upgrade/item1/BtnClose");
        UISprite_spriteHeadBG = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "TC_Upgrade/item1/ItemHeadBG");
        UISprite_spriteHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "TC_Upgrade/item1/ItemHeadBG/ItemHead");
        UISprite_spriteSuipian = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "TC_Upgrade/item1/ItemHeadBG/suipian");
        UILabel_lblCount = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_Upgrade/item1/ItemLevel");
        UILabel_lblName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_Upgrade/item1/ItemName");
        UILabel_lblHave = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_Upgrade/item1/have");
        UIGrid_trGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "TC_Upgrade/item1/Scroll View/Grid");
        UILabel_lblGetPath = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "TC_Upgrade/item1/Scroll View/Label");
        UIScrollView_ScrollViewLevelUp = Ty.UnityExtention.GetComponentInChilds<UIScrollView>(this, "TC_Upgrade/bg2/ScrollViewLevelUp");
        UIButton_BtnRight = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnRight");
        UIButton_BtnLeft = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnLeft");
    }

    /// <summary>
    /// Sets every reference resolved by TyGetComponents back to null.
    /// </summary>
    void OnDestroyComponents()
    {
        UILabel_Title = null;
        UIButton_BtnClose = null;
        UIScrollView_SVZhanQi = null;
        UIGrid_ZhanQiGrid = null;
        UnityEngine_Transform_trUpdate = null;
        UIButton_btnCloseUpgrade = null;
        UIButton_BtnCloseUpgrade = null;
        UISprite_spriteHeadBG = null;
        UISprite_spriteHead = null;
        UISprite_spriteSuipian = null;
        UILabel_lblCount = null;
        UILabel_lblName = null;
        UILabel_lblHave = null;
        UIGrid_trGrid = null;
        UILabel_lblGetPath = null;
        UIScrollView_ScrollViewLevelUp = null;
        UIButton_BtnRight = null;
        UIButton_BtnLeft = null;
    }

    #endregion TyGenerateContent
}
