/*
 * Represents one slot in the team line-up: it shows a fighter's head, level and frame, or an empty
 * frame, and marks slots at or past MaxFightSelectNum as locked. Awake finds the widgets and wires
 * the button's click, drag and drag-end events, which OnDestroy removes. InitFightItems sets the
 * index, lock state and pawn and stores the callbacks those events forward to, passing this item.
 * RefreshFightItems later changes only the pawn. A click on a locked slot goes to the null-slot
 * callback, a click on an unlocked one to the select callback.
 */
using TyGame;
using ixtador;
using UnityEngine;

public class SUIFightSelectItem : SGMonoBehaviour {

    private UISprite _arrTeamSprite;
    private UISprite _arrTeamBG;
    private UILabel _arrTeamLabel;
    private Transform _trJunshiTip;
    private UILabel _lblJunshiTip;
    private UIButton _arrTeamButton;
    private GameObject trSelect;
    private GameObject Lock;
    /// <summary>
    /// InitFightItems assigns this only when a pawn is given, so passing null there keeps the
    /// previous value; RefreshFightItems assigns it even when null.
    /// </summary>
    public PawnObj pawnObj;
    private UILabel _lblTianJia;    //锁定后添加的提示

    public System.Action<SUIFightSelectItem> SelectFightPawnAction;
    public System.Action<SUIFightSelectItem> SelectFightPawnNullSlotAction;
    public System.Action<SUIFightSelectItem, Vector2> FightSelectPanel_OnDragAction;
    public System.Action<SUIFightSelectItem, GameObject> FightSelectPanel_EventDragEndAction;
    /// <summary>
    /// Shared by all slots and read by InitFightItems to compute Locked, so it must be set before
    /// the slots are initialised.
    /// </summary>
    public static int MaxFightSelectNum;

    public int Index { get; set; }
    public bool Locked { get; set; }

    bool _select;
    /// <summary>
    /// Setting the value also shows or hides the "Select" child.
    /// </summary>
    public bool Select {
        get { return _select; }
        set {
            _select = value;
            SetSelect(_select);
        }
    }

    void Awake() {
        _arrTeamButton = GetComponent<UIButton>() ;
        _arrTeamLabel = this.GetComp<UILabel>("WJLevel"); ;
        _arrTeamSprite = this.GetComp<UISprite>("Sprite"); ;
        _arrTeamBG = this.GetComp<UISprite>("Background"); ;
        _arrTeamButton.Clicked += BtnSelectFightPawn;
        _arrTeamButton.OnDrag += SUIFightSelectPanel_OnDrag;
        _arrTeamButton.EventDragEnd += SUIFightSelectPanel_EventDragEnd;

        trSelect = this.GetGameObject("Select");
        Lock = this.GetGameObject("Lock");
        _trJunshiTip = this.GetComp<Transform>("Up");
        _lblJunshiTip = this.GetComp<UILabel>("Up/Label");
        _lblTianJia = this.GetComp<UILabel>("Lock/tiaojian");
    }

    void OnDestroy() {
        _arrTeamButton.Clicked -= BtnSelectFightPawn;
        _arrTeamButton.OnDrag -= SUIFightSelectPanel_OnDrag;
        _arrTeamButton.EventDragEnd -= SUIFightSelectPanel_EventDragEnd;
    }

    public void InitFightItems(PawnObj FightPawn, int index, System.Action<SUIFightSelectItem> SelectAction, System.Action<SUIFightSelectItem> SelectNullAction, System.Action<SUIFightSelectItem, Vector2> DragAction, System.Action<SUIFightSelectItem, GameObject> DragEndAction) {
        Index = index;
        // E.g. with MaxFightSelectNum 5, indexes 0 to 4 are open and 5 and above are locked.
        Locked = (Index >= MaxFightSelectNum);
        Lock.SetActiveByNGUITools(Locked);

        if (Locked) {
            // Slots 5 and 6 build their unlock text from config rows 125 and 127: the Zhi value
            // followed by a named string. Other locked indexes leave the text unchanged.
            if (Index == 5) {
                CanShuConfig config = DataTemplate<CanShuConfig>.GetData(125);
                _lblTianJia.text = config.Zhi + NameManager.FindNameById(10000333);
            }
            if (Index == 6) {
                CanShuConfig config = DataTemplate<CanShuConfig>.GetData(127);
                _lblTianJia.text = config.Zhi + NameManager.FindNameById(10000333);
            }
            // In JingJiChang and ShiLian fights the unlock text is hidden while the lock itself
            // stays shown.
            if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang || PawnManager.MainPlayer.m_FightType == EFightType.ShiLian ||PawnManager.MainPlayer.m_FightType==EFightType.ShiLian) {
                    _lblTianJia.SetActiveByNGUITools(false);
            }
        }

        if (FightPawn != null) {
            _arrTeamSprite.spriteName = FightPawn.m_strHeadIcon;
            _arrTeamLabel.text = "Lv" + FightPawn.Level;
            _arrTeamBG.spriteName = SUITool.GetPawnBiankuang(FightPawn.Jinjie);
            pawnObj = FightPawn;
        } else {
            _arrTeamBG.spriteName = SUITool.GetPawnBiankuang(0);
            _arrTeamSprite.spriteName = string.Empty;
            _arrTeamLabel.text = string.Empty;
        }

        // Each call replaces all four callbacks, so initialising a slot again drops its previous
        // handlers.
        SelectFightPawnAction = SelectAction;
        SelectFightPawnNullSlotAction = SelectNullAction;
        FightSelectPanel_OnDragAction = DragAction;
        FightSelectPanel_EventDragEndAction = DragEndAction;
    }

    void SUIFightSelectPanel_EventDragEnd(GameObject go, GameObject draggedObject) {
        if (FightSelectPanel_EventDragEndAction != null) {
            FightSelectPanel_EventDragEndAction(this, draggedObject);
        }
    }

    void SUIFightSelectPanel_OnDrag(GameObject go, Vector2 delta) {
        if (FightSelectPanel_OnDragAction != null) {
            FightSelectPanel_OnDragAction(this, delta);
        }
    }

    void BtnSelectFightPawn(GameObject go) {
        // A locked slot never reaches the select callback, even when it holds a pawn.
        if (Locked) {
            if (SelectFightPawnNullSlotAction != null) {
                SelectFightPawnNullSlotAction(this);
            }
        } else if (SelectFightPawnAction != null) {
            SelectFightPawnAction(this);
        }
    }

    void SetSelect(bool Select) {
        trSelect.SetActiveByNGUITools(Select);
    }

    public void RefreshFightItems(PawnObj PawnObj) {
        pawnObj = PawnObj;
        if (pawnObj != null) {
            _arrTeamSprite.spriteName = pawnObj.m_strHeadIcon;
            _arrTeamLabel.text = "Lv" + pawnObj.Level;
            _arrTeamBG.spriteName = SUITool.GetPawnBiankuang(pawnObj.Jinjie);
        } else {
            _arrTeamBG.spriteName = SUITool.GetPawnBiankuang(0);
            _arrTeamSprite.spriteName = string.Empty;
            _arrTeamLabel.text = string.Empty;
        }
    }

    /// <summary>
    /// 设置君师祈愿组排的提示
    /// </summary>
    /// <param name="isVisible">是否显示提示</param>
    /// <param name="desc">提示描述</param>
    public void SetJunshijiTip(bool isVisible, string desc = "") {
        // The text is only written when the tip is shown; hiding it leaves the old text in place.
        _trJunshiTip.SetActiveByNGUITools(isVisible);
        if (isVisible) {
            _lblJunshiTip.text = desc;
        }
    }
}
