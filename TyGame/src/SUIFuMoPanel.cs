/*
 * Runs the panel where the player picks a character and one of its six equipped items, queues
 * material units, previews the resulting fumo level and costs, and sends the fumo request to the
 * server. At Start, InitPawn auto-selects the first character and item that can still gain fumo
 * levels. Choosing a slot runs InitPawnItemInfo, then InitFuMoCailiao, then RefreshExp. Tapping or
 * holding a material adds units to the shared DicFuMo counts and to _UseFuMoExp, and RefreshExp
 * turns that total back into a level, progress bar and copper cost. BtnFuMo sends the queued
 * units, the one-key path sends a null list, and ZhuangbeiFumo_S2C_Received rebuilds everything
 * after a success.
 */
using UnityEngine;
using System.Collections.Generic;

using System.Linq;
using System.Text;
using ixtador;
using Ty;
using SG;


/// <summary>
/// Awake, Start and OnDestroy each override the SUIPanelMobile versions and call the base method;
/// the attribute carries the name "UIFuMo".
/// </summary>
[PanelAttribute("UIFuMo")]
public class SUIFuMoPanel : SUIPanelMobile {
    
    /// <summary>
    /// Count of slot buttons, and the number of entries read from Pawn.Items in every slot loop,
    /// indices 0 to 5.
    /// </summary>
    public const int MaxPawnItem = 6;
    
    /// <summary>
    /// Set in Awake and reset to null in OnDestroy, so it only refers to a live panel.
    /// </summary>
    public static SUIFuMoPanel Instance { get; private set; }

    /// <summary>
    /// Static, so the sorted character list built by GetFristKeFuMoWuJiangAndItem stays in memory
    /// after the panel is destroyed.
    /// </summary>
    private static List<PawnObj> _listAllPawns = new List<PawnObj>();
    /// <summary>
    /// Maps each equipped item of _Curpawn to its slot button. It is cleared and refilled in
    /// InitPawnItem, and InitPawn uses it to simulate a click on the auto-selected item's button.
    /// Dictionary.Add throws if the same Item object appears in two slots.
    /// </summary>
    private static Dictionary<Item, GameObject> DicItemAsObj = new Dictionary<Item, GameObject>();

    /// <summary>
    /// Slot index values written into each button's AssistID.Type in Awake and read back as
    /// _currentItemWeiZhi when a slot is chosen.
    /// </summary>
    public static List<int> IndexWeizhiList = new List<int>() { 0, 1, 2, 3, 4, 5 };
    /// <summary>
    /// Material GUID mapped to the number of units currently queued. It is static and is cleared
    /// whenever a character or item is (re)initialised. Entries are removed when their count drops
    /// to zero, so Count equals the number of distinct materials with at least one queued unit.
    /// </summary>
    public static Dictionary<long, int> DicFuMo = new Dictionary<long, int>();
    List<PawnObj> _listWuJiang = null;
    List<Item> _listFuMoCailiao = null;
    /// <summary>
    /// Config rows whose BaowuID matches the selected item's template, in GetAllData order. The
    /// index-based loops further down treat row i as fumo level i+1.
    /// </summary>
    List<ItemFumoAttrConfig> _listFuMoItem;
    /// <summary>
    /// Last row whose PinzhiLimit is at or below the item's pinzhi01. Its FumoLevel becomes
    /// _ItemMaxfumoLevel, the cap for this item.
    /// </summary>
    ItemFumoAttrConfig _FuMoConfig = null;
    /// <summary>
    /// Row for the level just above the simulated level. Its NeedFumoValue is the denominator of
    /// the progress bar and of the exp label.
    /// </summary>
    ItemFumoAttrConfig _NextFuMoconfig = null;
    UISprite[] _ItemBG = new UISprite[MaxPawnItem];
    UISprite[] _ItemForeG = new UISprite[MaxPawnItem];
    UILabel[] _ItemLevel = new UILabel[MaxPawnItem];
    UIButton[] _ItemBtn = new UIButton[MaxPawnItem];
    /// <summary>
    /// Material list sent with ZhuangbeiFumo_C2S. It is rebuilt from DicFuMo on each send and
    /// cleared when the response arrives.
    /// </summary>
    List<ItemLevelUpCailiaoInfo> _ListFuMoCailiao = new List<ItemLevelUpCailiaoInfo>();
    private bool _isOpenWujiangAll = true;
    /// <summary>
    /// 武将预设
    /// </summary>
    GameObject _prefabWujiang = null;

    /// <summary>
    /// 附魔材料预设
    /// </summary>
    GameObject _prefumocailiao = null;

    /// <summary>
    /// 当前操作的材料对象
    /// </summary>
    GameObject _CurCailiaoItem = null;

    /// <summary>
    /// Character whose slots are shown. It is null until auto-selection or HandleSelectWujiang
    /// supplies one.
    /// </summary>
    PawnObj _Curpawn = null;
    /// <summary>
    /// 当前操作道具的那一行
    /// </summary>
    UIItemWidget _CurItemWidget = null;

    /// <summary>
    /// 当前选择武将的id
    /// </summary>
    int _currentPawnId = 0;

    /// <summary>
    /// Exp inside the simulated level, as opposed to the total. RefreshExp shows it as
    /// "exp/NeedFumoValue".
    /// </summary>
    int _ItemfumoExp = 0;
    /// <summary>
    /// Cap taken from _FuMoConfig. The add path, the tap path and the one-key path all refuse to go
    /// past it.
    /// </summary>
    int _ItemMaxfumoLevel = 0;
    /// <summary>
    /// Simulated level: it starts as the item's stored level and is recomputed from _UseFuMoExp by
    /// GetFuMoLevelAddExP on every RefreshExp.
    /// </summary>
    int _ItemfumoLevel = 0;

    Item _currentItem = null;

    /// <summary>
    /// Slot index of the chosen item, copied from the button's AssistID.Type.
    /// </summary>
    int _currentItemWeiZhi = 0;

    /// <summary>
    /// Total fumo exp if the queued materials were spent: the item's stored Exp plus FumoValue for
    /// each queued unit. Each add or cut step changes it by one unit's FumoValue.
    /// </summary>
    int _UseFuMoExp = 0;

    /// <summary>
    /// Yuanbao price of the one-key path, computed in InitPawnItemInfo and used in the confirmation
    /// text.
    /// </summary>
    int _yuanbaoCount = 0;
    int _tongqianCount = 0;
    
    /// <summary>
    /// 添加强化等级
    /// </summary>
    bool _isAddExp = false;
    /// <summary>
    ///  添加附魔经验
    /// </summary>
    bool _isAddItemFuMoExp = false;
    
	// Use this for initialization
    protected override void Awake()
    {
        // Base.Awake and TyGetComponents must run first, because every widget field used below is
        // null until TyGetComponents fills it.
        base.Awake();
		TyGetComponents();
        Instance = this;
        
        // Finds each slot's button, background, icon and level label by hierarchy path
        // "bg/BaoWuBtn/Btn0" through "Btn5".
        for (int i = 0; i < MaxPawnItem; i++)
        {
            _ItemBtn[i] = GetComp<UIButton>("bg/BaoWuBtn/Btn" + i);
            _ItemBG[i] = GetComp<UISprite>("bg/BaoWuBtn/Btn" + i + "/BG");
            _ItemForeG[i] = GetComp<UISprite>("bg/BaoWuBtn/Btn" + i + "/Foreground");
            _ItemLevel[i] = GetComp<UILabel>("bg/BaoWuBtn/Btn" + i + "/LabelLevel");
            // The slot index is stored on the button itself, so the shared click handler can tell
            // which slot fired.
            _ItemBtn[i].GetComponent<AssistID>().Type = IndexWeizhiList[i];
        }
        UIButton_BtnShuoMing.Clicked += UIButton_BtnShuoMing_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnSelectWujiang.Clicked += UIButton_BtnSelectWujiang_Clicked;
        UIButton_BtnOneKeyFuMo.Clicked += UIButton_BtnOneKeyFuMo_Clicked;
        UIButton_BtnFuMo.Clicked += UIButton_BtnFuMo_Clicked;
        UIButton_Button_OnekeyAllUp.Clicked += UIButton_Button_OnekeyAllUp_Clicked;
        // Static network event. OnDestroy removes this handler; otherwise a destroyed panel would
        // still receive responses.
        ZhuangbeiFumo_S2C.Received += ZhuangbeiFumo_S2C_Received;

        
        // _prefumocailiao is cloned once per material row in InitFuMoCailiao; _prefabWujiang is
        // released in OnDestroy.
        _prefabWujiang = BundleManager.Instance.LoadResource("Pre_NGUI", "Wujiang") as GameObject;
        _prefumocailiao = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs") as GameObject;
    }

    protected override void Start()
    {
        // Runs after Awake, so all widgets and prefabs exist before auto-selection touches them.
        base.Start();
        InitPawn();
    }

    
    
    void InitPawn()
    {
        // Clears the selection and hides the character and item widgets, so that with no candidate
        // the panel shows an empty state.
        _Curpawn = null;
        _currentItem = null;
        _tongqianCount = 0;
        _yuanbaoCount = 0;
        UILabel_tips1.text = string.Empty;
        UILabel_tips2.text = string.Empty;
        UILabel_FuMoExp.SetActiveByNGUITools(false);
        UISprite_Background.SetActiveByNGUITools(false);
        UIGrid_StarGrid.SetActiveByNGUITools(false);
        UISprite_WJType.SetActiveByNGUITools(false);
        UILabel_WJLevel.SetActiveByNGUITools(false);
        UISprite_SpSelcted.SetActiveByNGUITools(false);
        UISprite_Sprite.SetActiveByNGUITools(false);
        UILabel_WJName.SetActiveByNGUITools(false);
        UIScrollView_ItemInfoScrollView.SetActiveByNGUITools(false);
        // Sets both _Curpawn and _currentItem when a candidate exists, or leaves both null.
        GetFristKeFuMoWuJiangAndItem();
        if (_Curpawn != null && _currentItem != null)
        {
            InitPawnItem();
            GameObject go = null;
            // Only non-null items are keys in DicItemAsObj, and the auto-selected item always is
            // one. The lookup gives the button that BtnChoosePawnItem needs to show that item's
            // details.
            if (DicItemAsObj.TryGetValue(_currentItem, out go))
            {
                BtnChoosePawnItem(go);
            }
        }
        else
        {
            // No character has an item that can gain a level, so all six slot visuals are hidden.
            for (int i = 0; i < MaxPawnItem; i++)
            {
                _ItemBG[i].SetActiveByNGUITools(false);
                _ItemForeG[i].SetActiveByNGUITools(false);
                _ItemLevel[i].SetActiveByNGUITools(false);
            }
        }
    }

    
    void ZhuangbeiFumo_S2C_Received(ixtador.ZhuangbeiFumo_S2C obj, object data)
    {
        // A null message skips both branches but still clears the send list below.
        if (obj != null)
        {
            if (obj.Result)
            {
                // On success the whole panel is rebuilt from the updated item. The character's
                // attributes are then refreshed so stat changes appear elsewhere.
                RefreshInit();
                if(_Curpawn != null)
                _Curpawn.RefreshPawnAttrib();
              
            }
            else
            {
                // On failure DicFuMo and the simulated level are left as they were, so the queued
                // materials stay on screen.
                SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70355), SUIAnchorType.Center);
            }
        }
        // Runs for every response, so a stale list is never resent.
        _ListFuMoCailiao.Clear();
    }

    /// <summary>
    /// Callback from the character picker, which leaves its choice in the static
    /// SUIFightSelectSub.SelectSingle.
    /// </summary>
    void HandleSelectWujiang()
    {
        if (SUIFightSelectSub.SelectSingle == null)
            return;

        // A character is accepted only if at least one slot passes CheckPawnItemIsKeFuMo.
        // Otherwise a tooltip is shown and the current selection stays.
        if (CheckPawnItemIsKeFuMo(SUIFightSelectSub.SelectSingle))
        {
            _Curpawn = SUIFightSelectSub.SelectSingle;
            // No item is chosen for the new character, so material taps show the "choose an item"
            // tip until a slot button is clicked.
            _currentItem = null;
            // Resets the label to its plain prefix and empties the bar; RefreshExp appends
            // "level/cap" once an item is chosen.
            UILabel_FuMoMaxLabel.text = NameManager.FindNameById(70252);
            UISlider_ProgressBar.value = 0;
            UILabel_FuMoExp.SetActiveByNGUITools(false);
            InitPawnItem();
            InitFuMoCailiao();
        }
        else
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70409), SUIAnchorType.Center);
        }
        UIMusicManager.PlaySound(SUIMusicDef.SelectWujiang);
    }

    /// <summary>
    /// 初始化出战武将装备
    /// </summary>
    void InitPawnItem()
    {
        // Starts a fresh queue and slot display for _Curpawn. It is called on character change,
        // during auto-selection and again after each successful server response.
        _UseFuMoExp = 0;
        DicFuMo.Clear();
        _ListFuMoCailiao.Clear();
        _CurItemWidget = null;
        // A material still held (the server's answer came in during the hold) stops adding or removing here.
        _isAddItemFuMoExp = false;
        CancelInvoke("BtnItemAddExpFuMo");
        CancelInvoke("BtnItemCutExpFuMo");
        DicItemAsObj.Clear();
        
        UIScrollView_ItemInfoScrollView.SetActiveByNGUITools(false);
        UISprite_Background.SetActiveByNGUITools(true);
        UIGrid_StarGrid.SetActiveByNGUITools(true);
        UISprite_WJType.SetActiveByNGUITools(true);
        UILabel_WJLevel.SetActiveByNGUITools(true);
        UISprite_SpSelcted.SetActiveByNGUITools(true);
        UISprite_Sprite.SetActiveByNGUITools(true);
        UILabel_WJName.SetActiveByNGUITools(true);
        UILabel_tips1.SetActiveByNGUITools(true);
        UILabel_tips2.SetActiveByNGUITools(true);
        UILabel_tongqianCount.SetActiveByNGUITools(false);
        UILabel_yuanbaoCount.SetActiveByNGUITools(false);
        UILabel_tips2.text = NameManager.FindNameById(101903);
        // The character card is redrawn through its own component. If that component is missing,
        // the method stops before wiring the slot buttons.
        SUIFightWujiangSelectItem selItem = UnityEngine_Transform_WujiangSelectItem.GetComponent<SUIFightWujiangSelectItem>();
        if (selItem == null)
            return;
        selItem.ReInitSelectItem(_Curpawn, true);
        for (int i = 0; i < MaxPawnItem; i++)
        {
            if (_ItemBtn[i] == null)
                continue;
            // Remove-then-add keeps exactly one handler per slot button, the way the close buttons
            // are handled.
            _ItemBtn[i].Clicked -= BtnChoosePawnItem;
            _ItemBtn[i].Clicked += BtnChoosePawnItem;
            // AssistID.Item holds the slot's item, or null for an empty slot. BtnChoosePawnItem
            // reads it back and rejects null.
            _ItemBtn[i].GetComponent<AssistID>().Item = _Curpawn.Pawn.Items[i];

            // An empty slot shows a grey icon and quality background of the template that
            // UserManager.GetWujiangZhuangbeiID gives for that slot, and no level label.
            if (_Curpawn.Pawn.Items[i]==null)
            {
                _ItemForeG[i].SetActiveByNGUITools(true);
                int templateID = UserManager.GetWujiangZhuangbeiID(_Curpawn.PawnInfo, i);
                ItemInfoConfig item = DataTemplate<ItemInfoConfig>.GetData(templateID);
                _ItemForeG[i].spriteName = item.DaoJuTuBiaoZiYuan;
                _ItemForeG[i].SetGray(0.2f);
                _ItemBG[i].SetActiveByNGUITools(true);
                _ItemBG[i].spriteName = SUITool.GetItemBgByPinzhi(item);
                _ItemLevel[i].SetActiveByNGUITools(false);
            }
            else
            {
                _ItemForeG[i].SetActiveByNGUITools(true);
                _ItemBG[i].SetActiveByNGUITools(true);
                _ItemLevel[i].SetActiveByNGUITools(true);
                _ItemForeG[i].SetNormalFormGray(0.2f);
                _ItemBG[i].SetNormalFormGray(0.2f);
                _ItemForeG[i].spriteName = _Curpawn.Pawn.Items[i].ItemInfoConfig.DaoJuTuBiaoZiYuan;
                // Shows the item's ordinary level with an "lv" prefix, not its fumo level.
                _ItemLevel[i].text = "lv" + _Curpawn.Pawn.Items[i].Level;
                _ItemBG[i].spriteName = SUITool.GetItemBgByPinzhi(_Curpawn.Pawn.Items[i].ItemInfoConfig);
                // Only occupied slots are registered, which is why InitPawn's lookup can fail for
                // a null item.
                DicItemAsObj.Add(_Curpawn.Pawn.Items[i], _ItemBtn[i].gameObject);
            }
        }

    }
    /// <summary>
    /// 选择武将装备道具
    /// </summary>
    void BtnChoosePawnItem(GameObject go)
    {
        // Both values come from the clicked button's AssistID, set in Awake and in InitPawnItem.
        _currentItem = go.GetComponent<AssistID>().Item;
        _currentItemWeiZhi = go.GetComponent<AssistID>().Type;
        if (_currentItem == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70353), SUIAnchorType.Center);
            return;
        }
        // Items whose pinzhi01 is 0 cannot take fumo. A tooltip is shown and the current item
        // stays selected, although _currentItem already points to the clicked one.
        if (_currentItem.ItemInfoConfig.pinzhi01 == 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001133), SUIAnchorType.Center);
            return;
        }

        
        UIScrollView_ItemInfoScrollView.SetActiveByNGUITools(true);
        UILabel_FuMoExp.SetActiveByNGUITools(true);
        // Order matters: InitPawnItemInfo fills _listFuMoItem, the cap and _UseFuMoExp, which
        // InitFuMoCailiao's handlers and RefreshExp then read.
        InitPawnItemInfo();
        InitFuMoCailiao();
        RefreshExp();
        UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
        // Compares by reference. It leaves only the chosen slot at normal colour and greys the
        // other five.
        for (int i = 0; i < MaxPawnItem; i++)
        {
            if (_Curpawn.Pawn.Items[i] != _currentItem)
            {
                _ItemForeG[i].SetGray(0.2f);
                _ItemBG[i].SetGray(0.2f);

            }
            else
            {
                _ItemForeG[i].SetNormalFormGray(0.2f);
                _ItemBG[i].SetNormalFormGray(0.2f);
            }
        }
    }
    /// <summary>
    /// 初始化选择装备的附魔信息
    /// </summary>
    void InitPawnItemInfo()
    {
        // Reloads the chosen item's fumo data and clears the queue, so switching items discards
        // materials queued for the previous one.
        _yuanbaoCount = 0;
        _tongqianCount = 0;
		DicFuMo.Clear();
        UILabel_tips1.SetActiveByNGUITools(true);
        UILabel_tips1.text = NameManager.FindNameById(70349);
        UILabel_tongqianCount.SetActiveByNGUITools(false);
        UILabel_ItemInfo.SetActiveByNGUITools(true);
        StringBuilder strbuild = new StringBuilder();
        ixtador.ItemInfoConfig curItemInfo = _currentItem.ItemInfoConfig;
        ixtador.ItemAttribConfig curItemAttr = _currentItem.ItemAttributeConfig;
        ItemFumoAttrConfig curItemFumoAttr = _currentItem.ItemFumoAttrConfig;
        UIScrollView_ItemInfoScrollView.SetActiveByNGUITools(true);
        UILabel_ItemName.text = SUITool.GetItemName(_currentItem);
        UILabel_ItemName.color = SUITool.GetItemColorByPinzhi(curItemInfo);
        // All rows for this item's template. Every later per-level lookup on this panel searches
        // this list.
        _listFuMoItem = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(item => item.BaowuID == _currentItem.TemplateID).ToList();
        // Example: rows with PinzhiLimit 1, 1, 2, 2, 3 and an item with pinzhi01 2 give the fourth
        // row, and its FumoLevel becomes the cap. At least one row must match, because the next
        // line reads FumoLevel.
        _FuMoConfig = _listFuMoItem.Where(item => item.PinzhiLimit <= curItemInfo.pinzhi01).LastOrDefault();
        _ItemMaxfumoLevel = _FuMoConfig.FumoLevel;
        // Starts the total from the item's stored Exp. Later adds and cuts move it up and down
        // from this base.
        _UseFuMoExp = _currentItem.Exp;

        // No fumo attribute means level 0. The next target is the level-1 row and the whole stored
        // Exp counts as progress.
        if (curItemFumoAttr == null)
        {
            UILabel_fumoinfo.SetActiveByNGUITools(true);
            UILabel_ItemFuMolevel.SetActiveByNGUITools(false);
            _NextFuMoconfig = _listFuMoItem.Where(item => item.FumoLevel == 1).FirstOrDefault();
            _ItemfumoLevel = 0;
            _ItemfumoExp = _currentItem.Exp;
            UILabel_fumoinfo.text = NameManager.FindNameById(70280);

        }
        else
        {
            UILabel_fumoinfo.SetActiveByNGUITools(false);
            UILabel_ItemFuMolevel.SetActiveByNGUITools(true);
            // Next target is the row one level above the stored level. At the cap none exists, so
            // it is null until RefreshExp clamps it.
            _NextFuMoconfig = _listFuMoItem.Where(item => item.FumoLevel == curItemFumoAttr.FumoLevel + 1).FirstOrDefault();
            _ItemfumoLevel = curItemFumoAttr.FumoLevel;
            ItemFumoAttrConfig _curItemFumo = _currentItem.ItemFumoAttrConfig;

            // Exp inside the current level comes from SUITool rather than the raw total in
            // _currentItem.Exp.
            _ItemfumoExp = SUITool.GetCurItemFuMoExp(_currentItem);

        }
        
        // Bonus mode, with a green "+value" on each line, is used only once at least one level is
        // reached.
        if (_ItemfumoLevel > 0)
        {
            BuildNextAttrString(strbuild, curItemAttr, true);
        }
        else
        {
            BuildNextAttrString(strbuild, curItemAttr, false);
        }
        UILabel_ItemFuMolevel.text = _ItemfumoLevel.ToString();
        // The one-key price is shown only when the player's VIP level reaches the configured
        // OneKeyFuMoOpenLevel.
        if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level >= (int)ConfigHelper.GetCommonConfigValue(CommonConfig.OneKeyFuMoOpenLevel))
        {
            if (_ItemfumoLevel == _ItemMaxfumoLevel)
            {
                UILabel_yuanbaoCount.SetActiveByNGUITools(false);
                UILabel_tips2.SetActiveByNGUITools(true);
                UILabel_tips2.text = NameManager.FindNameById(70350);

            }
            else
            {
                UILabel_yuanbaoCount.SetActiveByNGUITools(true);
                UILabel_tips2.SetActiveByNGUITools(false);
                // Sums QuickYuanbao of every level from the next one up to the cap, then takes off
                // the share of the next level already earned. Example: level 2, cap 4,
                // QuickYuanbao 100 and 150 give 250; with 30 of 60 exp, 0.5 × 100 = 50 is taken
                // off, leaving 200.
                for (int i = _ItemfumoLevel + 1; i < _ItemMaxfumoLevel + 1; i++)
                {
                    var temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
                    if (temp != null)
                    {
                        _yuanbaoCount += temp.QuickYuanbao;
                    }
                }
                // The float cast keeps the fraction. Integer division would give 0 until the level
                // is complete.
                float expProgress = (float)_ItemfumoExp / _NextFuMoconfig.NeedFumoValue;
                _yuanbaoCount -= (int)(expProgress * _NextFuMoconfig.QuickYuanbao);
                UILabel_yuanbaoCount.text = _yuanbaoCount.ToString();
                // Red marks a price above the player's current yuanbao.
                if (PawnManager.MainPlayer.YuanBao.Count < _yuanbaoCount)
                {
                    UILabel_yuanbaoCount.color = Color.red;
                }
                else
                {
                    UILabel_yuanbaoCount.color = Color.white;
                }
            }
        }
        else
        {
            // Below the VIP threshold, tips2 shows the required level, formatted into the text
            // with id 70402.
            UILabel_tips2.text = string.Format(NameManager.FindNameById(70402), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.OneKeyFuMoOpenLevel));
            UILabel_yuanbaoCount.SetActiveByNGUITools(false);
        }
        
    }

    /// <summary>
    /// 初始化能附魔的材料
    /// </summary>
    void InitFuMoCailiao()
    {
        // Takes the item list that GetListItem(1) returns, keeps items flagged BeFumoMaterial == 1
        // and sorts them by ascending Quality.
        _listFuMoCailiao = PawnManager.MainPlayer.ItemManager.GetListItem(1);
        _listFuMoCailiao = _listFuMoCailiao.Where(item => item.ItemInfoConfig.BeFumoMaterial == 1).ToList();
        _listFuMoCailiao = _listFuMoCailiao.OrderBy(Item => Item.Quality).ToList();
        // The grid only grows: new clones are added just for rows beyond the existing children,
        // and surplus children are hidden below, never destroyed.
        for (int i = UIGrid_FuMoItemGrid.transform.childCount; i < _listFuMoCailiao.Count; i++)
        {
            GameObject obj = Instantiate(_prefumocailiao) as GameObject;
            obj.transform.parent = UIGrid_FuMoItemGrid.transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;
        }

        // Every child is reset. Children past the material count are deactivated but still get
        // their close-button handlers wired.
        for (int i = 0; i < UIGrid_FuMoItemGrid.transform.childCount; i++)
        {
            UIItemWidget item = UIGrid_FuMoItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
            item.SetActiveByNGUITools(i < _listFuMoCailiao.Count);
            if (i < _listFuMoCailiao.Count)
            {
                item.InitItemWidget(_listFuMoCailiao[i]);
                // Plain assignment replaces any earlier delegate, so calling this again does not
                // stack select or press handlers.
                item.OnSelect = BtnItemSelect;
                item.OnPress = BtnItemAddExpOnPress;
            }
            UIButton closebtn = UIGrid_FuMoItemGrid.transform.GetChild(i).Find("BtnClose").GetComponent<UIButton>();
            // Remove-then-add keeps one click and one press handler per close button across
            // repeated calls.
            closebtn.Clicked -= BtnItemCutFuMo;
            closebtn.Clicked += BtnItemCutFuMo;
            closebtn.eventPress -= _fumoItemCutBtn_eventPress;
            closebtn.eventPress += _fumoItemCutBtn_eventPress;

            // A close button stays hidden until a unit of that material is queued in
            // BtnItemAddExpFuMo.
            closebtn.SetActiveByNGUITools(false);
        }
        // Reposition lays out the grid now, and repositionNow asks NGUI to lay it out again on its
        // next update.
        UIGrid_FuMoItemGrid.Reposition();
        UIGrid_FuMoItemGrid.repositionNow = true;
    }


    /// <summary>
    /// Holding a material's close button removes units repeatedly. go is the close button, and its
    /// parent carries the UIItemWidget that the cut steps act on.
    /// </summary>
    void _fumoItemCutBtn_eventPress(GameObject go, bool state)
    {
        GameObject BtnCloseGo = go.transform.parent.gameObject;
        _CurItemWidget = BtnCloseGo.GetComponent<UIItemWidget>();
        if (state)
        {
            // Starts cutting after 0.2 s and repeats every 0.2 s. Any running add or cut repeat is
            // cancelled first so the two never run together.
            if (!_isAddItemFuMoExp)
            {
                _isAddItemFuMoExp = true;
                CancelInvoke("BtnItemAddExpFuMo");
                CancelInvoke("BtnItemCutExpFuMo");
                InvokeRepeating("BtnItemCutExpFuMo", 0.2f, 0.2f);
            }
        }
        else
        {
            // Releasing the button stops the repeat, and clears the guard so the next press can
            // start one.
            _isAddItemFuMoExp = false;
            CancelInvoke("BtnItemCutExpFuMo");
        }
    }

    /// <summary>
    /// Holding a material queues units repeatedly through the same 0.2 s InvokeRepeating pattern.
    /// The widget is stored first because BtnItemAddExpFuMo reads _CurItemWidget.
    /// </summary>
    void BtnItemAddExpOnPress(UIItemWidget ItemWidget, bool state)
    {
        _CurItemWidget = ItemWidget;
        if(state)
        {
            if (!_isAddItemFuMoExp)
            {
                _isAddItemFuMoExp = true;
                CancelInvoke("BtnItemCutExpFuMo");
                CancelInvoke("BtnItemAddExpFuMo");
                InvokeRepeating("BtnItemAddExpFuMo", 0.2f, 0.2f);
            }
        }
        else
        {
            _isAddItemFuMoExp = false;
            CancelInvoke("BtnItemAddExpFuMo");
        }

    }

    /// <summary>
    /// A single tap adds one unit after three checks: an item is chosen, its stored fumo level is
    /// below the cap, and not every owned unit of the material is queued.
    /// </summary>
    void BtnItemSelect(UIItemWidget ItemWidget)
    {
        if (_currentItem == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70354), SUIAnchorType.Center);
            return;
        }
        // Checks the item's stored level, not the simulated one. The add step itself then stops at
        // the simulated cap.
        if (_currentItem.ItemFumoAttrConfig != null && _currentItem.ItemFumoAttrConfig.FumoLevel == _ItemMaxfumoLevel)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70350), SUIAnchorType.Center);
            return;
        }
        if (GetUseItemCount(_CurItemWidget.Item.GUID) >= _CurItemWidget.Item.Count)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70348), SUIAnchorType.Center);
            return;
        }
        _CurItemWidget = ItemWidget;
        BtnItemAddExpFuMo();
    }

    /// <summary>
    /// Each call queues one unit of _CurItemWidget's material, adds its FumoValue to the total and
    /// refreshes the preview. It serves both the tap path and the 0.2 s repeat.
    /// </summary>
    void BtnItemAddExpFuMo()
    {
        // Once anything is queued, the copper cost replaces tips1 on the fumo button.
        UILabel_tips1.SetActiveByNGUITools(false);
        UILabel_tongqianCount.SetActiveByNGUITools(true);
        // The repeat stops when no item is selected, when the level is at the cap, when the level
        // equals the number of config rows, or when every owned unit of this material is already queued.
        if (_currentItem == null || _ItemfumoLevel == _ItemMaxfumoLevel ||_ItemfumoLevel== _listFuMoItem.Count || GetUseItemCount(_CurItemWidget.Item.GUID) >= _CurItemWidget.Item.Count)
        {
            _isAddItemFuMoExp = false;
            CancelInvoke("BtnItemAddExpFuMo");
            return;
        }
        // Shows this material's close button so the unit can be taken back.
        _CurItemWidget.transform.Find("BtnClose").SetActiveByNGUITools(true);
        // Example: item Exp 40 and a material with FumoValue 25 give a total of 65 after one unit
        // and 90 after two.
        _UseFuMoExp += _CurItemWidget.Item.ItemAttributeConfig.FumoValue;
         int count=0;
         // Counts are kept per material GUID. The first unit adds the key and later units
         // increment it.
         if (DicFuMo.TryGetValue(_CurItemWidget.Item.GUID, out count))
         {
             DicFuMo[_CurItemWidget.Item.GUID] = count + 1;
         }
         else
         {
             DicFuMo.Add(_CurItemWidget.Item.GUID, 1);
         }
        RefreshExp();

    }

    /// <summary>
    /// Removes one queued unit of _CurItemWidget's material. It stops its own repeat once none are
    /// left.
    /// </summary>
    void BtnItemCutExpFuMo()
    {
        if (GetUseItemCount(_CurItemWidget.Item.GUID) <= 0)
        {
            // _CurCailiaoItem is only set by a close-button click. After a hold alone, RefreshExp
            // hides the close button when the count reaches zero.
            if (_CurCailiaoItem != null)   
                _CurCailiaoItem.transform.Find("BtnClose").SetActiveByNGUITools(false);
            _isAddItemFuMoExp = false;
            CancelInvoke("BtnItemCutExpFuMo");
            return;
        }
        // The total only shrinks while positive, and a cut always subtracts exactly one unit's
        // FumoValue. Example: 90 becomes 65 after one cut.
        if(_UseFuMoExp>0)
            _UseFuMoExp -= _CurItemWidget.Item.ItemAttributeConfig.FumoValue;
         int Count=0;
         if (DicFuMo.TryGetValue(_CurItemWidget.Item.GUID, out Count))
         {
             DicFuMo[_CurItemWidget.Item.GUID] = Count -1;
         }
         // Removing the key at zero keeps DicFuMo.Count equal to the number of materials with
         // queued units, which BtnFuMo checks before sending.
         if (GetUseItemCount(_CurItemWidget.Item.GUID) == 0)
         {
             DicFuMo.Remove(_CurItemWidget.Item.GUID);
         }
        RefreshExp();
    }

    /// <summary>
    /// A single click on a close button removes one unit. The widget and its GameObject are looked
    /// up on the button's parent.
    /// </summary>
    void BtnItemCutFuMo(GameObject go)
    {
        _isAddExp = false;
        GameObject BtnCloseGo = go.transform.parent.gameObject;
        _CurCailiaoItem = BtnCloseGo;
        _CurItemWidget = BtnCloseGo.GetComponent<UIItemWidget>();
        BtnItemCutExpFuMo();
    }

    /// <summary>
    /// Rebuilds the preview from _UseFuMoExp. GetFuMoLevelAddExP first recomputes the simulated
    /// level, the exp inside it and the next row, and every label below reads those results.
    /// </summary>
    void RefreshExp()
    {
        GetFuMoLevelAddExP(_UseFuMoExp);
        if (_NextFuMoconfig != null)
        {
            if (_ItemfumoLevel == 0)
            {
                UILabel_fumoinfo.SetActiveByNGUITools(true);
                UILabel_ItemFuMolevel.SetActiveByNGUITools(false);
                UILabel_fumoinfo.text = NameManager.FindNameById(70280);
                StringBuilder strbuild = new StringBuilder();
                // The builder is thrown away here; BuildNextAttrString writes its text straight
                // into UILabel_ItemInfo.
                BuildNextAttrString(strbuild, _currentItem.ItemAttributeConfig, false);
            }
            else
            {
                UILabel_ItemFuMolevel.SetActiveByNGUITools(true);
                UILabel_fumoinfo.SetActiveByNGUITools(false);
                UILabel_ItemFuMolevel.text = _ItemfumoLevel.ToString();
                StringBuilder strbuild = new StringBuilder();
                BuildNextAttrString(strbuild, _currentItem.ItemAttributeConfig, true);
            }
            UILabel_FuMoExp.text = _ItemfumoExp + "/" + _NextFuMoconfig.NeedFumoValue;
            // Example: 50 of NeedFumoValue 300 gives a bar value of about 0.17. At the cap the
            // clamp makes these equal, so the bar is full.
            var expProgress = (float)_ItemfumoExp / _NextFuMoconfig.NeedFumoValue;
            UISlider_ProgressBar.value = expProgress;
        }
        if (_CurItemWidget != null)
        {
            // Shows "queued/owned" for the material being changed, such as "2/5". It goes back to
            // just the owned count and hides the close button when nothing of it is queued.
            var labelNum=_CurItemWidget.transform.Find("ItemNumber").GetComponent<UILabel>();
            labelNum.text = GetUseItemCount(_CurItemWidget.Item.GUID) + "/" + _CurItemWidget.Item.Count;
            if (GetUseItemCount(_CurItemWidget.Item.GUID) == 0)
            {
                Transform trans = _CurItemWidget.transform.Find("BtnClose");
                trans.SetActiveByNGUITools(false);
                labelNum.text = _CurItemWidget.Item.Count.ToString();
            }
        }
        // Copper cost is the price of reaching the new total minus the price of the item's stored
        // Exp. Example: 35 − 10 = 25, so only the newly queued exp is charged.
        int expcount = GetFuMoExPNeedTongQianCount(_UseFuMoExp);
        int curexpcount = GetFuMoExPNeedTongQianCount(_currentItem.Exp);
        int needTongqiancount = expcount - curexpcount;
        UILabel_tongqianCount.text = needTongqiancount.ToString();
        UILabel_FuMoMaxLabel.text = NameManager.FindNameById(70252) + _ItemfumoLevel + "/" +_ItemMaxfumoLevel;
        // Red marks a cost above the player's copper. BtnFuMo blocks the send in that case.
        if (PawnManager.MainPlayer.Money.Count < needTongqiancount)
        {
            UILabel_tongqianCount.color = Color.red;
        }
        else
        {
            UILabel_tongqianCount.color = Color.white;
        }
    }

    void UIButton_Button_OnekeyAllUp_Clicked(GameObject go)
    {

    }
    /// <summary>
    /// Sends the queued materials for the chosen item. It needs an item, a material widget that has
    /// been used and at least one queued material, and it checks the copper cost first.
    /// </summary>
    void UIButton_BtnFuMo_Clicked(GameObject go)
    {
        if (_currentItem == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70354), SUIAnchorType.Center);
            return;
        }
        if (_CurItemWidget == null || DicFuMo.Count == 0)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70349), SUIAnchorType.Center);
            return;
        }
        _ListFuMoCailiao.Clear();
        // Turns each non-zero count into one GUID and count entry. The list is cleared first so
        // earlier sends do not carry over.
        foreach (var item in DicFuMo)
        {
            if (item.Value > 0)
            {
				_ListFuMoCailiao.Add (new ItemLevelUpCailiaoInfo () {
					GUID = item.Key,
					Count = item.Value
				});
            }
        }
        // Reads the cost back from the label RefreshExp last wrote, so that value has to stay a
        // plain integer string.
        if (int.Parse(UILabel_tongqianCount.text) > PawnManager.MainPlayer.Money.Count)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(10000057), SUIAnchorType.Center);
            return;
        }
        if (_ListFuMoCailiao != null || _ItemfumoLevel != 0)
        {
            // The server's answer arrives in ZhuangbeiFumo_S2C_Received, which rebuilds the panel
            // or shows a failure tip.
            ixtador.ZhuangbeiFumo_C2S.Send(_currentItem.GUID, _ListFuMoCailiao);
        }

    }

    /// <summary>
    /// Rebuilds the panel after a successful fumo. The order matters: InitPawnItem resets the queue
    /// and slot visuals, InitPawnItemInfo reloads the item's level and cap, InitFuMoCailiao
    /// re-reads the remaining materials, and RefreshExp redraws the preview.
    /// </summary>
    void RefreshInit()
    {
        _tongqianCount = 0;
        _yuanbaoCount = 0;
        UILabel_tips1.SetActiveByNGUITools(true);
        UILabel_tips2.SetActiveByNGUITools(true); ;
        UILabel_tongqianCount.SetActiveByNGUITools(false);
        UILabel_yuanbaoCount.SetActiveByNGUITools(false);
        InitPawnItem();
        InitPawnItemInfo();
        InitFuMoCailiao();
        RefreshExp();
        SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70351), SUIAnchorType.Center);
    }

    /// <summary>
    /// The one-key path checks the VIP threshold, a chosen item, that the simulated level is below
    /// the cap, and that the player has enough yuanbao. It then asks for confirmation and calls
    /// BtnOneKeyFuMo on OK.
    /// </summary>
    void UIButton_BtnOneKeyFuMo_Clicked(GameObject go)
    {
        if (VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level < (int)ConfigHelper.GetCommonConfigValue(CommonConfig.OneKeyFuMoOpenLevel))
        {
            var str = string.Format(NameManager.FindNameById(70402), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.OneKeyFuMoOpenLevel));
            SUIMessageBox.ShowSUIToolTipFloatingUp(str, SUIAnchorType.Center);
            return;
        }
        if (_currentItem == null)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70354), SUIAnchorType.Center);
            return;
        }
        if (_ItemfumoLevel == _ItemMaxfumoLevel)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(70350), SUIAnchorType.Center);
            return;
        }
        // Compares the balance with the number InitPawnItemInfo wrote into the yuanbao label. With
        // too little, the yuanbao dialog is shown instead.
        if (int.Parse(UILabel_yuanbaoCount.text) > PawnManager.MainPlayer.YuanBao.Count)
        {
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }
        // The confirmation text shows the yuanbao price and the cap level the item would reach.
        var str2 = string.Format(NameManager.FindNameById(70318), _yuanbaoCount, _ItemMaxfumoLevel);
        SUIMessageBox.ShowMessageBoxOKCancel(str2, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), BtnOneKeyFuMo);
    }

    void BtnOneKeyFuMo()
    {
        // A null material list marks this request as the one-key form. The response goes through
        // the same handler as a normal send.
        ixtador.ZhuangbeiFumo_C2S.Send(_currentItem.GUID, null);
    }

    void UIButton_BtnSelectWujiang_Clicked(GameObject go)
    {
        // Opens the character picker, which calls HandleSelectWujiang with its choice.
        SUIFightSelectSub.ShowFightSelectSub(HandleSelectWujiang);
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        // The picker is closed too, so it does not stay open without the panel.
        ClosePanel();
        SUIFightSelectSub.CloseFightSelectSub();
    }

    void UIButton_BtnShuoMing_Clicked(GameObject go)
    {
        SUIShuoMing.ShowShuoMing(this);
    }
    /// <summary>
    /// Number of queued units for a material GUID, or 0 when the material has none queued.
    /// </summary>
    int GetUseItemCount(long key)
    {
        int useCount = 0;
        if (DicFuMo.TryGetValue(key, out useCount))
        {
            return useCount;
        }
        return 0;
    }

    /// <summary>
    /// Writes one line per positive attribute of the item into UILabel_ItemInfo. It starts with a
    /// blank line and uses NGUI colour tags, [FFFFFF] for white and [00FF00] for green. In bonus
    /// mode each line adds "+sum" over fumo levels 1 to _ItemfumoLevel, and HitNum, MissNum and
    /// HPStolen are listed only in that mode.
    /// </summary>
    void BuildNextAttrString(StringBuilder strBuilder, ItemAttribConfig itemAttr, bool _isAddlevel)
    {
        strBuilder.Append("\n");

        if (_isAddlevel)
        {
            if (itemAttr.shengmingzhi01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000243) + ":" + SUITool.GetAttrValueDesc(itemAttr.shengmingzhi01)
                    + "[00FF00]+" + GetAddshengmingzhi(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.wuligongji01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000244) + ":" + SUITool.GetAttrValueDesc(itemAttr.wuligongji01) + "[00FF00]+" + GetAddwuligongji(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }


            if (itemAttr.wulifangyu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000245) + ":" + SUITool.GetAttrValueDesc(itemAttr.wulifangyu01) + "[00FF00]+" + GetAddwulifangyu(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.fashushanghai01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000246) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashushanghai01) + "[00FF00]+" + GetAddfashushanghai(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.fashufangyu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000247) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashufangyu01) + "[00FF00]+" + GetAddfashufangyu(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.baojigailv01 > 0f)
            {
                // This bonus is a float, so it goes through GetAttrValueDesc like the base value,
                // while the int bonuses are appended as they are.
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000248) + ":" + SUITool.GetAttrValueDesc(itemAttr.baojigailv01) + "[00FF00]+" + SUITool.GetAttrValueDesc(GetAddbaojigailv(_ItemfumoLevel)) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.shengminghuifusudu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000250) + ":" + SUITool.GetAttrValueDesc(itemAttr.shengminghuifusudu01) + "[00FF00]+" + GetAddshengminghuifusudu(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.fashuhuifusudu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000251) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashuhuifusudu01) + "[00FF00]+" + GetAddfashuhuifusudu(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.HitNum > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000352) + ":" + SUITool.GetAttrValueDesc(itemAttr.HitNum) + "[00FF00]+" + GetAddHitNum(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.MissNum > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000353) + ":" + SUITool.GetAttrValueDesc(itemAttr.MissNum) + "[00FF00]+" + GetAddMissNum(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.HPStolen > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000354) + ":" + SUITool.GetAttrValueDesc(itemAttr.HPStolen) + "[00FF00]+" + GetAddHPStolen(_ItemfumoLevel) + "\n";
                strBuilder.Append(attrstrTemp);
            }
        }// end addlevel
        else
        {
            if (itemAttr.shengmingzhi01 > 0)
            {
                // Without levels, only base values are shown and the last three attributes are
                // left out.
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000243) + ":" + SUITool.GetAttrValueDesc(itemAttr.shengmingzhi01) + "\n"; ;
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.wuligongji01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000244) + ":" + SUITool.GetAttrValueDesc(itemAttr.wuligongji01) + "\n";
                strBuilder.Append(attrstrTemp);
            }


            if (itemAttr.wulifangyu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000245) + ":" + SUITool.GetAttrValueDesc(itemAttr.wulifangyu01) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.fashushanghai01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000246) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashushanghai01) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.fashufangyu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000247) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashufangyu01) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.baojigailv01 > 0f)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000248) + ":" + SUITool.GetAttrValueDesc(itemAttr.baojigailv01) + "\n";
                strBuilder.Append(attrstrTemp);
            }

            if (itemAttr.shengminghuifusudu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000250) + ":" + SUITool.GetAttrValueDesc(itemAttr.shengminghuifusudu01) + "\n";
                strBuilder.Append(attrstrTemp);
            }
            if (itemAttr.fashuhuifusudu01 > 0)
            {
                string attrstrTemp = "[FFFFFF]" + NameManager.FindNameById(10000251) + ":" + SUITool.GetAttrValueDesc(itemAttr.fashuhuifusudu01) + "\n";
                strBuilder.Append(attrstrTemp);
            }
        }
        UILabel_ItemInfo.text = strBuilder.ToString();
    }

    /// <summary>
    /// Sums one column of the rows for levels 1 to the given level, looked up by FumoLevel.
    /// Example: level 2 with shengmingzhi01 values 10 and 15 gives 25, and level 0 gives 0. Each
    /// level in that range needs a row. The other GetAdd methods follow the same loop over their
    /// own column.
    /// </summary>
    int GetAddshengmingzhi(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.shengmingzhi01;
        }
        return AddNum;
    }

    int GetAddwuligongji(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.wuligongji01;
        }
        return AddNum;
    }

    int GetAddwulifangyu(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.wulifangyu01;
        }
        return AddNum;
    }


    int GetAddfashushanghai(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.fashushanghai01;
        }
        return AddNum;
    }

    int GetAddfashufangyu(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.fashufangyu01;
        }
        return AddNum;
    }

    /// <summary>
    /// Same per-level sum, kept as a float for the fractional baojigailv01 column.
    /// </summary>
    float GetAddbaojigailv(int _itemAddlevel)
    {
        float AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.baojigailv01;
        }
        return AddNum;
    }

    int GetAddshengminghuifusudu(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.shengminghuifusudu01;
        }
        return AddNum;
    }

    int GetAddfashuhuifusudu(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.fashuhuifusudu01;
        }
        return AddNum;
    }
    int GetAddHitNum(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.HitNum;
        }
        return AddNum;
    }

    int GetAddMissNum(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.MissNum;
        }
        return AddNum;
    }

    int GetAddHPStolen(int _itemAddlevel)
    {
        int AddNum = 0;
        for (int i = 1; i < _itemAddlevel + 1; i++)
        {
            ItemFumoAttrConfig temp = _listFuMoItem.Where(item => item.FumoLevel == i).FirstOrDefault();
            AddNum += temp.HPStolen;
        }
        return AddNum;
    }

    /// <summary>
    /// Adds NeedFumoValue of the first _level rows by position. Example: needs of 100, 200 and 300
    /// with _level 2 give 300.
    /// </summary>
    int GetZhuangBeiMaxFuMoExp(int _level)
    {
        int AddNum =0;
        for (int i = 0; i < _level; i++)
        {
            AddNum += _listFuMoItem[i].NeedFumoValue;
        }
        return AddNum;
    }

    /// <summary>
    /// Walks the rows in order, using up each level's NeedFumoValue while the exp covers it.
    /// Example: needs of 100, 200 and 300 with a total of 350 leave 250, then 50; 50 is less than
    /// 300, so the level is 2 and the exp inside it is 50. A total of 0 gives level 0.
    /// </summary>
    void GetFuMoLevelAddExP(int _Exp)
    {
        for (int i = 0; i < _listFuMoItem.Count; i++)
        {

            if (_Exp >= _listFuMoItem[i].NeedFumoValue)
            {
                _Exp -= _listFuMoItem[i].NeedFumoValue;
                // When even the last row's need is covered, the level becomes that row's level and
                // _ItemfumoExp is left unchanged; the clamp below then sets it.
                if(i==_listFuMoItem.Count-1)
                {
                    if(_Exp>=0)
                        _ItemfumoLevel =_listFuMoItem[i].FumoLevel;
                }
              
            }
            else
            {
                _ItemfumoExp = _Exp;
                if (i == 0)
                {
                    _ItemfumoLevel = 0;
                }
                else
                    _ItemfumoLevel = _listFuMoItem[i-1].FumoLevel;

                break;
            }
        }

        // Row for the next target level. It is null above the last configured level until the
        // clamp replaces it.
        _NextFuMoconfig = _listFuMoItem.Where(Item => Item.FumoLevel == _ItemfumoLevel + 1).FirstOrDefault();
        // Exp beyond the cap does not raise the level. The preview stops at the cap, with the exp
        // set to the cap row's full need and that row kept as target, which gives a full bar.
        if (_ItemfumoLevel >= _ItemMaxfumoLevel)
        {
            _ItemfumoExp = _listFuMoItem.Where(Item => Item.FumoLevel == _ItemMaxfumoLevel).FirstOrDefault().NeedFumoValue;
            _ItemfumoLevel = _ItemMaxfumoLevel;
            _NextFuMoconfig = _listFuMoItem.Where(Item => Item.FumoLevel == _ItemMaxfumoLevel).FirstOrDefault();
        }
    }

    /// <summary>
    /// Copper price of a total exp: the Tongqian of every completed level plus a share of the next
    /// level's Tongqian in proportion to the exp inside it. Zero exp costs nothing.
    /// </summary>
    int GetFuMoExPNeedTongQianCount(int _Exp)
    {
        if (_Exp == 0)
            return 0;
        int Exp = 0;
        int _itemlevel = 0;
        int ExpCount = 0;
        for (int i = 0; i < _listFuMoItem.Count; i++)
        {

            if (_Exp >= _listFuMoItem[i].NeedFumoValue)
            {
                _Exp -= _listFuMoItem[i].NeedFumoValue;
                if (i == _listFuMoItem.Count - 1)
                {
                    if(_Exp>=0)
                        _itemlevel = _listFuMoItem[i].FumoLevel;
                }

            }
            else
            {
                Exp = _Exp;
                if (i == 0)
                {
                    _itemlevel = 0;
                }
                else
                    _itemlevel = _listFuMoItem[i - 1].FumoLevel;

                break;
            }
        }
     
        // Example: needs of 100, 200 and 300 with Tongqian 10, 20 and 30 and exp 350 give level 2
        // with 50 left over. 50 × 30 / 300 = 5, plus 10 + 20, makes 35. Integer division rounds
        // the share down.
        if (_itemlevel < _ItemMaxfumoLevel)
        {
            ItemFumoAttrConfig _fumoConfig = _listFuMoItem.Where(Item => Item.FumoLevel == _itemlevel + 1).FirstOrDefault();
            ExpCount += (Exp * _fumoConfig.Tongqian) / (_fumoConfig.NeedFumoValue);

            for (int i = 0; i < _itemlevel; i++)
            {
                ExpCount += _listFuMoItem[i].Tongqian;
            }
        }
        else
        {
            // At or above the cap, only the Tongqian of levels up to the cap is charged, and exp
            // past it adds nothing.
            for (int i = 0; i < _ItemMaxfumoLevel; i++)
            {
                ExpCount += _listFuMoItem[i].Tongqian;
            }
        }
        return ExpCount;
    }

    

    
    /// <summary>
    /// Picks the first character, in sorted order, that has a slot with pinzhi01 above 0 which
    /// either has no fumo attribute or a fumo level below the level of the row whose PinzhiLimit
    /// equals that pinzhi01. It leaves both fields unchanged when nothing qualifies.
    /// </summary>
    void GetFristKeFuMoWuJiangAndItem()
    {
        List<PawnObj> _listAllPawn = PawnManager.MainPlayer.GetPlayers();
        // Keeps PawnIDs from 101 to 600. LINQ OrderBy is stable and each later OrderByDescending
        // sorts the whole list again, so the result is ordered by Level first, then Quality, then
        // Jinjie, and finally ascending PawnID.
        _listAllPawns = _listAllPawn.Where(item => item.PawnID > 100 && item.PawnID <= 600).OrderBy(item => item.PawnID).OrderByDescending(item => item.Jinjie).OrderByDescending(item => item.Quality).OrderByDescending(item => item.Level).ToList();
        foreach (PawnObj _pawn in _listAllPawns)
        {
            for (int i = 0; i < MaxPawnItem; i++)
            {
                if (_pawn.Pawn.Items[i] != null && _pawn.Pawn.Items[i].ItemInfoConfig.pinzhi01 > 0)
                {
                    if (_pawn.Pawn.Items[i].ItemFumoAttrConfig == null)
                    {
                        _Curpawn = _pawn;
                        _currentItem = _pawn.Pawn.Items[i];
                        return;
                    }
                    else
                    {
                        // For an item that already has fumo, the level limit comes from the row
                        // whose PinzhiLimit exactly equals the item's pinzhi01. If no row matches,
                        // the item is skipped.
                        List<ItemFumoAttrConfig> _listFuMoItem = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(item => item.BaowuID == _pawn.Pawn.Items[i].TemplateID).ToList();
                        ItemFumoAttrConfig config = _listFuMoItem.Where(item => item.PinzhiLimit == _pawn.Pawn.Items[i].ItemInfoConfig.pinzhi01).FirstOrDefault();
                        if (config != null && _pawn.Pawn.Items[i].ItemFumoAttrConfig.FumoLevel < config.FumoLevel)
                        {
                            _Curpawn = _pawn;
                            _currentItem = _pawn.Pawn.Items[i];
                            return;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Applies the same per-slot test as auto-selection, with no PawnID filter. It returns true at
    /// the first slot that passes and false if none of the six do.
    /// </summary>
    bool CheckPawnItemIsKeFuMo(PawnObj Pawn)
    {
        bool state = false;
        for (int i = 0; i < MaxPawnItem; i++)
        {
            if (Pawn.Pawn.Items[i] != null)
            {
                if (Pawn.Pawn.Items[i].ItemFumoAttrConfig == null)
                {
                    // An item without fumo counts only if its pinzhi01 is above 0, matching the
                    // rule in BtnChoosePawnItem.
                    if (Pawn.Pawn.Items[i].ItemInfoConfig.pinzhi01>0)
                        return state = true;
                }
                else
                {
                    List<ItemFumoAttrConfig> _listFuMoItem = DataTemplate<ItemFumoAttrConfig>.GetAllData().Where(item => item.BaowuID == Pawn.Pawn.Items[i].TemplateID).ToList();
                    ItemFumoAttrConfig config = _listFuMoItem.Where(item => item.PinzhiLimit == Pawn.Pawn.Items[i].ItemInfoConfig.pinzhi01).FirstOrDefault();
                    if (config != null && Pawn.Pawn.Items[i].ItemFumoAttrConfig.FumoLevel < config.FumoLevel)
                    {
                        return state = true;
                    }
                }
            }

        }
        return state;
    }
    #region Event
    protected  override void OnDestroy()
    {
        // Removes every handler added in Awake. The static S2C event matters most, because it
        // would otherwise keep the destroyed panel alive as a receiver.
        Instance = null;

        UIButton_BtnShuoMing.Clicked -= UIButton_BtnShuoMing_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnSelectWujiang.Clicked -= UIButton_BtnSelectWujiang_Clicked;
        UIButton_BtnOneKeyFuMo.Clicked -= UIButton_BtnOneKeyFuMo_Clicked;
        UIButton_BtnFuMo.Clicked -= UIButton_BtnFuMo_Clicked;
        UIButton_Button_OnekeyAllUp.Clicked -= UIButton_Button_OnekeyAllUp_Clicked;
        ZhuangbeiFumo_S2C.Received -= ZhuangbeiFumo_S2C_Received;

        _prefabWujiang = null;
        _prefumocailiao = null;

        base.OnDestroy();
    }
    #endregion

    #region GenCode
    /// <summary>
    /// Fills the widget fields by path under the panel. Each path has to match the panel's
    /// hierarchy, because Awake and the rest of the class use these fields without null checks.
    /// </summary>
    private void TyGetComponents()
    {
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
        UIButton_BtnSelectWujiang = this.GetComponentInChilds<UIButton>("bg/part1/BtnSelect");
        UnityEngine_Transform_WujiangSelectItem = this.GetComponentInChilds<Transform>("bg/part1/WujiangSelectItem");
        UnityEngine_Transform_HPMP = this.GetComponentInChilds<Transform>("bg/part1/WujiangSelectItem/HPMP");
        UISlider_HPBar = this.GetComponentInChilds<UISlider>("bg/part1/WujiangSelectItem/HPMP/HPBar");
        UISlider_MPBar1 = this.GetComponentInChilds<UISlider>("bg/part1/WujiangSelectItem/HPMP/MPBar1");
        UISlider_MPBar2 = this.GetComponentInChilds<UISlider>("bg/part1/WujiangSelectItem/HPMP/MPBar2");
        UIToggle_Bt = this.GetComponentInChilds<UIToggle>("bg/part1/WujiangSelectItem/Bt");
        UISprite_Background = this.GetComponentInChilds<UISprite>("bg/part1/WujiangSelectItem/Bt/Background");
        UIGrid_StarGrid = this.GetComponentInChilds<UIGrid>("bg/part1/WujiangSelectItem/Bt/pre_Star/Grid");
        UISprite_WJType = this.GetComponentInChilds<UISprite>("bg/part1/WujiangSelectItem/Bt/WJType");
        UILabel_WJLevel = this.GetComponentInChilds<UILabel>("bg/part1/WujiangSelectItem/Bt/WJLevel");
        UISprite_SpSelcted = this.GetComponentInChilds<UISprite>("bg/part1/WujiangSelectItem/Bt/SpSelcted");
        UISprite_Sprite = this.GetComponentInChilds<UISprite>("bg/part1/WujiangSelectItem/Bt/Sprite");
        UILabel_WJName = this.GetComponentInChilds<UILabel>("bg/part1/WujiangSelectItem/Bt/WJName");
        UIButton_BtnOneKeyFuMo = this.GetComponentInChilds<UIButton>("bg/part3/BtnOneKey");
        UILabel_yuanbaoCount = this.GetComponentInChilds<UILabel>("bg/part3/BtnOneKey/yuanbao");
        UILabel_tips2 = this.GetComponentInChilds<UILabel>("bg/part3/BtnOneKey/tips2");
        UIButton_BtnFuMo = this.GetComponentInChilds<UIButton>("bg/part3/BtnFuMo");
        UILabel_tongqianCount = this.GetComponentInChilds<UILabel>("bg/part3/BtnFuMo/tongqian");
        UILabel_tips1 = this.GetComponentInChilds<UILabel>("bg/part3/BtnFuMo/tips1");
        UIScrollView_ItemInfoScrollView = this.GetComponentInChilds<UIScrollView>("bg/part3/ScrollView1");
        UILabel_ItemName = this.GetComponentInChilds<UILabel>("bg/part3/ScrollView1/name");
        UILabel_ItemFuMolevel = this.GetComponentInChilds<UILabel>("bg/part3/ScrollView1/level");
        UILabel_ItemInfo = this.GetComponentInChilds<UILabel>("bg/part3/ScrollView1/info");
        UILabel_fumoinfo = this.GetComponentInChilds<UILabel>("bg/part3/ScrollView1/fumoinfo");
        UISlider_ProgressBar = this.GetComponentInChilds<UISlider>("bg/part3/Progress Bar");
        UILabel_FuMoMaxLabel = this.GetComponentInChilds<UILabel>("bg/part3/Label");
        UILabel_FuMoExp = this.GetComponentInChilds<UILabel>("bg/part3/EXP");
        UIScrollView_FuMoItemScrollView = this.GetComponentInChilds<UIScrollView>("bg/ScrollView");
        UIGrid_FuMoItemGrid = this.GetComponentInChilds<UIGrid>("bg/ScrollView/Grid");
        UIButton_Button_OnekeyAllUp = this.GetComponentInChilds<UIButton>("bg/BaoWuBtn/Button");
    }

    /// <summary>
    /// Sets every widget field that TyGetComponents fills back to null.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIButton_BtnShuoMing = null;
        UIButton_BtnClose = null;
        UIButton_BtnSelectWujiang = null;
        UnityEngine_Transform_WujiangSelectItem = null;
        UnityEngine_Transform_HPMP = null;
        UISlider_HPBar = null;
        UISlider_MPBar1 = null;
        UISlider_MPBar2 = null;
        UIToggle_Bt = null;
        UISprite_Background = null;
        UIGrid_StarGrid = null;
        UISprite_WJType = null;
        UILabel_WJLevel = null;
        UISprite_SpSelcted = null;
        UISprite_Sprite = null;
        UILabel_WJName = null;
        UIButton_BtnOneKeyFuMo = null;
        UILabel_yuanbaoCount = null;
        UILabel_tips2 = null;
        UIButton_BtnFuMo = null;
        UILabel_tongqianCount = null;
        UILabel_tips1 = null;
        UIScrollView_ItemInfoScrollView = null;
        UILabel_ItemName = null;
        UILabel_ItemFuMolevel = null;
        UILabel_ItemInfo = null;
        UILabel_fumoinfo = null;
        UISlider_ProgressBar = null;
        UILabel_FuMoMaxLabel = null;
        UILabel_FuMoExp = null;
        UIScrollView_FuMoItemScrollView = null;
        UIGrid_FuMoItemGrid = null;
        UIButton_Button_OnekeyAllUp = null;
    }

    /// <summary>
    /// Filled by TyGetComponents in Awake and named after their widget type and hierarchy node.
    /// </summary>
    private UIButton UIButton_BtnShuoMing;
    private UIButton UIButton_BtnClose;
    private UIButton UIButton_BtnSelectWujiang;
    private Transform UnityEngine_Transform_WujiangSelectItem;
    private Transform UnityEngine_Transform_HPMP;
    private UISlider UISlider_HPBar;
    private UISlider UISlider_MPBar1;
    private UISlider UISlider_MPBar2;
    private UIToggle UIToggle_Bt;
    private UISprite UISprite_Background;
    private UIGrid UIGrid_StarGrid;
    private UISprite UISprite_WJType;
    private UILabel UILabel_WJLevel;
    private UISprite UISprite_SpSelcted;
    private UISprite UISprite_Sprite;
    private UILabel UILabel_WJName;
    private UIButton UIButton_BtnOneKeyFuMo;
    private UILabel UILabel_yuanbaoCount;
    private UILabel UILabel_tips2;
    private UIButton UIButton_BtnFuMo;
    private UILabel UILabel_tongqianCount;
    private UILabel UILabel_tips1;
    private UIScrollView UIScrollView_ItemInfoScrollView;
    private UILabel UILabel_ItemName;
    private UILabel UILabel_ItemFuMolevel;
    private UILabel UILabel_ItemInfo;
    private UILabel UILabel_fumoinfo;
    private UISlider UISlider_ProgressBar;
    private UILabel UILabel_FuMoMaxLabel;
    private UILabel UILabel_FuMoExp;
    private UIScrollView UIScrollView_FuMoItemScrollView;
    private UIGrid UIGrid_FuMoItemGrid;
    private UIButton UIButton_Button_OnekeyAllUp;
    #endregion
}
