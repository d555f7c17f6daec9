/*
 * Shows one squad of wujiang, taken from either a Biandui or a YuanfenConfig. It fills a grid of
 * reusable SUIFightWujiangSelectItem children, and its main button passes the widget back to the
 * handler given to InitWidget. Awake must run before InitWidget, because it caches the labels,
 * grid and buttons, hooks the button clicks and loads the shared item prefab. Each InitWidget call
 * resets the state, then picks the name, button label and wujiang id list by BianduiWidgetType,
 * grows the grid and fills it. A listed wujiang that the main player does not own disables the
 * main button, and SetBtnAllSelectEnable cannot turn it back on until the next InitWidget.
 * RefreshBianduiPawns later marks items as selected from a list of pawn ids.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ixtador;
using System.Linq;
using TyGame;

public class SUIBianduiWidget : SUIWidget
{
    /// <summary>
    /// Handler passed to InitWidget; the adjust button calls it with this widget.
    /// </summary>
    private System.Action<SUIWidget> _handle;

    /// <summary>
    /// The setter stores the callback and pushes it to the items already in the grid. Items that
    /// InitWidget instantiates later are not given it here, so it must be set after InitWidget to
    /// reach them.
    /// </summary>
    public System.Action<SUIFightWujiangSelectItem> HandleWujiangClick
    {
        set
        {
            _handleWujiangClick = value;
            for (int i = 0; i < _grid.transform.childCount; i++)
            {
                SUIFightWujiangSelectItem _fightWujiangSelectItemUI = _grid.transform.GetChild(i).GetComponent<SUIFightWujiangSelectItem>();
                if (_fightWujiangSelectItemUI != null)
                {
                    _fightWujiangSelectItemUI.SelectFightPawnAction = _handleWujiangClick;
                }
            }
        }
    }
    private System.Action<SUIFightWujiangSelectItem> _handleWujiangClick;

    [HideInInspector]
    public Biandui Biandui;
    [HideInInspector]
    public YuanfenConfig Yuanfen;
    [HideInInspector]
    public List<int> ListWujiangID { get; private set; }
    public BianduiWidgetType BianduiWidgetType;
    /// <summary>
    /// Passed to the skill info box; only the Yuanfen path sets it to false.
    /// </summary>
    private bool _isShowJunshiji;

    /// <summary>
    /// Cleared when any listed wujiang is missing from the player's roster. While false,
    /// SetBtnAllSelectEnable keeps the button disabled and leaves its label alone.
    /// </summary>
    private bool _isActiveAllSelect;

    private UILabel _lblName;
    private UILabel _lblBtnTiaozheng;

    private UIGrid _grid;
    private UIButton _btnTiaozheng;
    private UIButton _btnJineng;
    private UIButton _btnDelete;
    /// <summary>
    /// Static prefab shared by every instance. It is reloaded in InitWidget as well as in Awake,
    /// because OnDestroy on any instance sets it to null.
    /// </summary>
    private static GameObject _prefabWujiangSelectItem;

    public override void Awake()
    {
        ListWujiangID = new List<int>();

        _lblName = this.GetComp<UILabel>("name");
        _grid = this.GetComp<UIGrid>("Grid");

        _btnJineng = this.GetComp<UIButton>("BtnJiNeng");
        _btnDelete = this.GetComp<UIButton>("BtnDelete");
        _btnTiaozheng = this.GetComp<UIButton>("BtnTiaoZheng");
        _lblBtnTiaozheng = _btnTiaozheng.GetComp<UILabel>("Label");

        _btnTiaozheng.Clicked += _btnTiaozheng_Clicked;
        _btnJineng.Clicked += _btnJineng_Clicked;
        _btnDelete.Clicked += _btnDelete_Clicked;

        if (_prefabWujiangSelectItem == null)
        {
            _prefabWujiangSelectItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem") as GameObject;
        }
    }

    public override void OnDestroy()
    {
        _prefabWujiangSelectItem = null;
        base.OnDestroy();
    }

    /// <summary>
    /// obj is cast both ways, so whichever type it is not comes out null. args[0] must hold a
    /// BianduiWidgetType, or the cast or the index throws.
    /// </summary>
    public override void InitWidget(object obj, int Index, System.Action<SUIWidget> handleClick = null, params object[] args)
    {
        Biandui = obj as Biandui;
        Yuanfen = obj as YuanfenConfig;
        BianduiWidgetType = (BianduiWidgetType)args[0];
        _handle = handleClick;

        string name =  string.Empty;
        string btnTiaozhengLabel =  string.Empty;

        bool isShowDelBtn = false;

        // Reset on every call so that a reused widget does not keep the previous squad.
        ListWujiangID = new List<int>();

        _isShowJunshiji = true;

        _isActiveAllSelect = true;
        // If obj does not match the type the case needs, the name and label stay empty and the
        // list stays empty, so every grid item ends up hidden.
        switch (BianduiWidgetType)
        {
            case global::BianduiWidgetType.Biandui:
                if (Biandui != null)
                {
                    name = Biandui.BianduiName;
                    isShowDelBtn = true;
                    ListWujiangID = BianduiManager.GetBianduiWujiangID(Biandui.BianduiName);
                    btnTiaozhengLabel = NameManager.FindNameById(100001127);
                }
                break;
            case global::BianduiWidgetType.DuiwuSelect:
                if (Biandui != null)
                {
                    name = Biandui.BianduiName;
                    ListWujiangID = BianduiManager.GetBianduiWujiangID(Biandui.BianduiName);
                    btnTiaozhengLabel = NameManager.FindNameById(100001126);
                }
                break;
            case global::BianduiWidgetType.YuanfenSelect:
                if (Yuanfen != null)
                {
                    name = NameManager.FindNameById(Yuanfen.nameID);
                    ListWujiangID = YuanFenManager.GetYuanFenWuJiangIDs(Yuanfen, true);
                    btnTiaozhengLabel = NameManager.FindNameById(100001126);
                    // A Biandui is built for the yuanfen so that the delete and skill handlers
                    // always have one to read.
                    Biandui = new Biandui()
                    {
                        BianduiName = name,
                        YuanfenID = Yuanfen.ID,
                    };
                    _isShowJunshiji = false;
                }
                break;
            case global::BianduiWidgetType.FightSelect:
                if (Biandui != null)
                {
                    name = Biandui.BianduiName;
                    ListWujiangID = BianduiManager.GetBianduiWujiangID(Biandui.BianduiName);
                    btnTiaozhengLabel = NameManager.FindNameById(100001128);
                }
                break;
        }
        // The grid only grows, starting from the current child count. Example: with 3 children and
        // 5 ids, 2 items are instantiated; with 6 children and 4 ids, none are, and the loop below
        // hides the last 2.
        for (int i = _grid.transform.childCount; i < ListWujiangID.Count; i++)
        {
            if (_prefabWujiangSelectItem == null)
            {
                _prefabWujiangSelectItem = BundleManager.Instance.LoadResource("Pre_Fuben", "WujiangSelectItem") as GameObject;
            }
            Transform trWujiangSelectObj = (Instantiate(_prefabWujiangSelectItem) as GameObject).transform;
            // Local position and scale are reset after parenting so that the item sits at unit
            // scale; the grid reposition below lays it out.
            trWujiangSelectObj.parent = _grid.transform;
            trWujiangSelectObj.localPosition = Vector3.zero;
            trWujiangSelectObj.localScale = Vector3.one;
        }
        // Re-enabled on each call, since a previous call may have disabled it.
        _btnTiaozheng.isEnabled = true;
        for (int i = 0; i < _grid.transform.childCount; i++)
        {
            SUIFightWujiangSelectItem _guildPawnSelectItem = _grid.transform.GetChild(i).GetComponent<SUIFightWujiangSelectItem>();

            _guildPawnSelectItem.SetActiveByNGUITools(i < ListWujiangID.Count, true);
            if (i < ListWujiangID.Count)
            {
                PawnObj pawn = PawnManager.MainPlayer.WujiangManager.GetPlayer(ListWujiangID[i]);
                if (pawn != null)
                {
                    _guildPawnSelectItem.InitSelectItem(pawn);
                    _guildPawnSelectItem.Select = false;
                }
                else
                {
                    _guildPawnSelectItem.PawnObj = null;
                    _guildPawnSelectItem.SetGray(ListWujiangID[i], true);
                    _guildPawnSelectItem.Select = false;

                    _btnTiaozheng.isEnabled = false;
                    _isActiveAllSelect = false;
                    btnTiaozhengLabel = NameManager.FindNameById(100001157);
                }
            }
        }
        // UIGrid lays out its active children on its next update.
        _grid.repositionNow = true;

        _lblName.text = name;
        _lblBtnTiaozheng.text = btnTiaozhengLabel;

        _btnDelete.SetActiveByNGUITools(isShowDelBtn);

        // Only DuiwuSelect and YuanfenSelect reach this check, comparing against the fight panel's
        // current picks when that panel exists.
        if (BianduiWidgetType != BianduiWidgetType.Biandui 
            && BianduiWidgetType != BianduiWidgetType.FightSelect
            && SUIFightSelectPanel.Instance != null)
        {
            SetBtnAllSelectEnable(SUIFightSelectPanel.Instance.GetFightWujiangID());
        }
    }

    /// <summary>
    /// The delete request is sent only on OK. This button is shown only for the Biandui type.
    /// </summary>
    private void _btnDelete_Clicked(GameObject go)
    {
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(100001125), NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), () => BianduiDelete_C2S.Send(Biandui.BianduiName));
    }

    private void _btnJineng_Clicked(GameObject go)
    {
        SUIMessageBox.ShowBianduiSkillInfo(Biandui, _isShowJunshiji);
    }

    /// <summary>
    /// Does nothing when InitWidget was given no handler.
    /// </summary>
    private void _btnTiaozheng_Clicked(GameObject go)
    {
        if (_handle != null)
        {
            _handle(this);
        }
    }

    /// <summary>
    /// Items with no pawn or pawn id 0, or a null list, are deselected. The loop stops at the first
    /// child without the component.
    /// </summary>
    public void RefreshBianduiPawns(List<int> listPawnID)
    {
        for (int i = 0; i < _grid.transform.childCount; i++)
        {
            SUIFightWujiangSelectItem _fightWujiangSelectItemUI = _grid.transform.GetChild(i).GetComponent<SUIFightWujiangSelectItem>();
            if (_fightWujiangSelectItemUI == null)
            {
                return;
            }
            if (_fightWujiangSelectItemUI.PawnObj == null || _fightWujiangSelectItemUI.PawnObj.PawnID == 0 || listPawnID == null)
            {
                _fightWujiangSelectItemUI.Select = false;
                continue;
            }
            _fightWujiangSelectItemUI.Select = listPawnID.Contains(_fightWujiangSelectItemUI.PawnObj.PawnID);
        }
    }

    /// <summary>
    /// The enable flag is ANDed with _isActiveAllSelect. The label changes only while every wujiang
    /// is owned, so the missing-wujiang label stays.
    /// </summary>
    public void SetBtnAllSelectEnable(bool enable)
    {
        _btnTiaozheng.isEnabled = enable && _isActiveAllSelect;
        if (_isActiveAllSelect)
        {
            _lblBtnTiaozheng.text = NameManager.FindNameById(enable ? 70222 : 100001158);
        }
    }

    /// <summary>
    /// True when at least one of this squad's ids is not yet in the fight list. Example: squad
    /// [1,2,3] with fight [1,2] gives true; with fight [1,2,3,4] it gives false. An empty squad
    /// gives false, and a null list changes nothing.
    /// </summary>
    public void SetBtnAllSelectEnable(List<int> listFightWujiang)
    {
        if (listFightWujiang != null)
        {
            bool canAllSelect = false;
            for (int i = 0; i < ListWujiangID.Count; i++)
            {
                if (!listFightWujiang.Contains(ListWujiangID[i]))
                {
                    canAllSelect = true;
                    break;
                }
            }
            SetBtnAllSelectEnable(canAllSelect);
        }
    }
}
