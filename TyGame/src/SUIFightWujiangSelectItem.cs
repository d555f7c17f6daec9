/*
 * Shows one general in a selectable portrait slot: head icon, frame, level, name, type icon and a
 * row of stars, plus HP/MP bars in the expedition variant. Awake binds the child widgets and loads
 * the star prefab, so every Init method and handler depends on Awake having run first.
 * InitSelectItem and ReInitSelectItem fill the slot from a PawnObj, InitYuanZhengItem from the
 * general's data and its saved expedition HP/MP, and SetGray from a config id alone. A click on
 * the toggle goes to the callback stored by the last InitSelectItem or InitYuanZhengItem call,
 * unless the expedition init marked the general as dead.
 */
using TyGame;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Ty;
using ixtador;

/// <summary>
/// 以武将为主体的选择器条目
/// </summary>
public class SUIFightWujiangSelectItem : SGMonoBehaviour
{
    /// <summary>
    /// Receives this item on click; replaced (with null when no Action is given) by every
    /// InitSelectItem and InitYuanZhengItem call, and kept by ReInitSelectItem.
    /// </summary>
    public System.Action<SUIFightWujiangSelectItem> SelectFightPawnAction;

    /// <summary>
    /// Star template cloned into the star grid whenever a general needs more stars than the grid
    /// already holds.
    /// </summary>
    private GameObject _prefabStar = null;

    /// <summary>
    /// Set true only by the expedition init, when the saved HP is zero or less. That init clears
    /// it first.
    /// </summary>
    private bool Dead;

    /// <summary>
    /// Set by InitSelectItem, ReInitSelectItem and the public InitYuanZhengItem overload; when it
    /// is null the expedition init takes max HP from the arena config and leaves the name color
    /// alone.
    /// </summary>
    public PawnObj PawnObj { get; set; }

    void Awake()
    {
        // Must run before the prefab load and the click subscription below, since every widget
        // field is null until bound.
        TyGetComponents();
        this._prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star", false, typeof(GameObject))
                               as GameObject;
        UIToggle_Bt.Clicked += BtnSelectDisplayPawn;
    }

    void OnDestroy()
    {
        UIToggle_Bt.Clicked -= BtnSelectDisplayPawn;
        _prefabStar = null;
    }

    /// <summary>
    /// 点击选择该武将
    /// </summary>
    private void BtnSelectDisplayPawn(GameObject go)
    {
        // With a callback set, a living general is passed to it while a dead one only shows a
        // floating tooltip; without a callback a click does nothing.
        if (SelectFightPawnAction != null && !Dead)
        {
            SelectFightPawnAction(this);
        }

        if (SelectFightPawnAction != null && Dead)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(100001043), SUIAnchorType.Center);
        }
    }

    /// <summary>
    /// 初始化选择条目
    /// 选择条目,初始化我方武将
    /// </summary>
    /// <param name="pawnObj">武将</param>
    /// <param name="Action">选择回调</param>
    /// <param name="showName">是否显示名字</param>
    public void InitSelectItem(PawnObj pawnObj, Action<SUIFightWujiangSelectItem> Action = null, bool showName = true)
    {
        this.PawnObj = pawnObj;
        UISprite_Sprite.SetNormalFormGray(0.2f);

        // A null pawnObj yields an empty slot: blank sprites and labels, frame and name color for
        // grade 0, and no visible stars.
        UISprite_Sprite.spriteName = pawnObj == null ? string.Empty : pawnObj.m_strHeadIcon;
        UISprite_Background.spriteName = SUITool.GetPawnBiankuang(pawnObj == null ? 0 : pawnObj.Jinjie);
        UILabel_WJLevel.text = pawnObj == null ? string.Empty : "Lv" + pawnObj.Level;

        // When showName is false the name label keeps its old text and color and is only hidden.
        if (showName)
        {
            UILabel_WJName.text = pawnObj == null ? string.Empty : SUITool.GetPawnName(pawnObj.PawnInfo.Name, pawnObj.Jinjie);
            UILabel_WJName.color = SUITool.GetPawnNameColor(pawnObj == null ? 0 : pawnObj.Jinjie);
        }

        UILabel_WJName.SetActiveByNGUITools(showName);

        UISprite_WJType.spriteName = pawnObj == null ? string.Empty : pawnObj.m_strTypeIcon;

        if (pawnObj != null)
        {
            // Stars are only ever added: the loop starts at the current child count and clones
            // until there are Lunhui + 1 children, so Lunhui 2 on an empty grid creates 3 stars.
            for (int i = UIGrid_StarGrid.transform.childCount; i < pawnObj.Pawn.Lunhui + 1; i++)
            {
                GameObject gameObj = Instantiate(_prefabStar) as GameObject;
                gameObj.transform.parent = UIGrid_StarGrid.transform;
                gameObj.transform.localPosition = Vector3.zero;
                gameObj.transform.localScale = Vector3.one;
            }
        }

        // Then the first Lunhui + 1 children are shown and the rest hidden, so a reused grid
        // holding 5 stars shows 3 for Lunhui 2.
        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools(
                i < (pawnObj == null ? 0 : pawnObj.Pawn.Lunhui + 1));
        }

        UIGrid_StarGrid.repositionNow = true;
        SelectFightPawnAction = Action;
    }

    /// <summary>
    /// 点击掩护返回其他武将回调联级数据
    /// </summary>
    /// <param name="pawnObj"></param>
    /// <param name="showName"></param>
    public void ReInitSelectItem(PawnObj pawnObj, bool showName = true)
    {
        // Same display steps as InitSelectItem, but the click callback is left as it was.
        this.PawnObj = pawnObj;
        UISprite_Sprite.SetNormalFormGray(0.2f);

        UISprite_Sprite.spriteName = pawnObj == null ? string.Empty : pawnObj.m_strHeadIcon;
        UISprite_Background.spriteName = SUITool.GetPawnBiankuang(pawnObj == null ? 0 : pawnObj.Jinjie);
        UILabel_WJLevel.text = pawnObj == null ? string.Empty : "Lv" + pawnObj.Level;

        if (showName)
        {
            UILabel_WJName.text = pawnObj == null ? string.Empty : SUITool.GetPawnName(pawnObj.PawnInfo.Name, pawnObj.Jinjie);
            UILabel_WJName.color = SUITool.GetPawnNameColor(pawnObj == null ? 0 : pawnObj.Jinjie);
        }

        UILabel_WJName.SetActiveByNGUITools(showName);

        UISprite_WJType.spriteName = pawnObj == null ? string.Empty : pawnObj.m_strTypeIcon;

        if (pawnObj != null)
        {
            for (int i = UIGrid_StarGrid.transform.childCount; i < pawnObj.Pawn.Lunhui + 1; i++)
            {
                GameObject gameObj = Instantiate(_prefabStar) as GameObject;
                gameObj.transform.parent = UIGrid_StarGrid.transform;
                gameObj.transform.localPosition = Vector3.zero;
                gameObj.transform.localScale = Vector3.one;
            }
        }

        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools(
                i < (pawnObj == null ? 0 : pawnObj.Pawn.Lunhui + 1));
        }

        UIGrid_StarGrid.repositionNow = true;
    }


    /// <summary>
    /// 初始化选择条目(远征战斗用)
    /// </summary>
    /// <param name="pawnObj">武将</param>
    /// <param name="list">远征队</param>
    /// <param name="Action">选择回调</param>
    public void InitYuanZhengItem(PawnObj pawnObj, List<ixtador.GuoguanZhanjiangWujiang> list, Action<SUIFightWujiangSelectItem> Action = null)
    {
        this.PawnObj = pawnObj;
        // PawnObj is stored before the shared init so it can take max HP and name color from it.
        InitYuanZhengItem(this.PawnObj.Pawn, null, null, list, Action);
    }

    /// <summary>
    /// 初始化选择条目(远征战斗用)
    /// </summary>
    /// <param name="arenaWuJiang">武将</param>
    /// <param name="list">远征队</param>
    /// <param name="Action">选择回调</param>
    internal void InitYuanZhengItem(ixtador.ArenaWuJiang arenaWuJiang, List<ixtador.GuoguanZhanjiangWujiang> list, Action<SUIFightWujiangSelectItem> Action = null)
    {
        // Leaves PawnObj as it is; when it is null, max HP is built from the arena items and
        // skills passed here.
        InitYuanZhengItem(arenaWuJiang.WuJiang, arenaWuJiang.Items, arenaWuJiang.Skills, list, Action);
    }

    private void InitYuanZhengItem(ixtador.Wujiang wujiang,
        List<ixtador.ArenaItem> Items,
        List<ixtador.Skill> Skills,
        List<ixtador.GuoguanZhanjiangWujiang> list,
        Action<SUIFightWujiangSelectItem> Action)
    {
        // WuJiang must be set before the HP step, which reads it when PawnObj is null.
        this.WuJiang = wujiang;
        Dead = false;

        UISprite_Sprite.spriteName = wujiang.InfoConfig.HeadIcon1;
        UISprite_Background.spriteName = SUITool.GetPawnBiankuang(wujiang.Jinjie);
        UILabel_WJLevel.text = "Lv" + wujiang.Level;
        UILabel_WJName.text = NameManager.FindNameById(wujiang.InfoConfig.Name);
        // Without a PawnObj the name keeps its current color.
        if (PawnObj != null)
            UILabel_WJName.color = SUITool.GetPawnNameColor(this.PawnObj.Jinjie);


        // Any other main type leaves the previous type icon in place.
        if (wujiang.InfoConfig.MainType == ixtador.Enums.PawnMainType.PMT_Str)
        {
            UISprite_WJType.spriteName = "icon_wu";
        }
        else if (wujiang.InfoConfig.MainType == ixtador.Enums.PawnMainType.PMT_Dex)
        {
            UISprite_WJType.spriteName = "icon_min";
        }
        else if (wujiang.InfoConfig.MainType == ixtador.Enums.PawnMainType.PMT_Int)
        {
            UISprite_WJType.spriteName = "icon_zhi";
        }

        //显示星星
        for (int i = UIGrid_StarGrid.transform.childCount; i < wujiang.Lunhui + 1; i++)
        {
            GameObject gameObj = Instantiate(this._prefabStar) as GameObject;
            gameObj.transform.parent = UIGrid_StarGrid.transform;
            gameObj.transform.localPosition = Vector3.zero;
            gameObj.transform.localScale = Vector3.one;
        }

        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools((i < wujiang.Lunhui + 1));
        }

        UIGrid_StarGrid.repositionNow = true;

        // Only the expedition init switches the HP/MP bars on; the other inits never touch them.
        UnityEngine_Transform_HPMP.SetActiveByNGUITools(true);

        // Finds the saved expedition state by general ID; a null list or no match shows full HP
        // and empty MP.
        var da0 = (null == list ? null : list.FirstOrDefault(item =>
        {
            return item.WujiangID == wujiang.ID;
        }));
        if (null == da0)
        {
            UISlider_HPBar.value = 1f;
            UISlider_MPBar1.value = 0f;
            UISlider_MPBar2.value = 0f;
        }
        else
        {
            // HP fraction is saved HP over max HP, taken from the PawnObj's real attributes or,
            // without one, from the arena config built from WuJiang, Items and Skills.
            UISlider_HPBar.value = ((float)da0.HP / (float)(PawnObj == null ? UserManager.GetArenaRealAttribConfig(WuJiang, Items, Skills).MaxHP : PawnObj.RealPawnAttrib.MaxHP));
            // HP at or below zero marks the item dead, which blocks the click callback, and
            // empties all three bars.
            if (da0.HP <= 0)
            {
                Dead = true;
                UISlider_HPBar.value = 0;
                UISlider_MPBar1.value = 0;
                UISlider_MPBar2.value = 0;
            }
            else if (da0.MP > 500)
            {
                // MP is split over two bars of 500 each: MP 750 fills MPBar1 and sets MPBar2 to
                // 250 / 500 = 0.5, while MP 300 sets MPBar1 to 0.6 and MPBar2 to 0.
                UISlider_MPBar1.value = 1;
                UISlider_MPBar2.value = (da0.MP - 500) / (float)500;
            }
            else
            {
                UISlider_MPBar1.value = da0.MP / (float)500;
                UISlider_MPBar2.value = 0;
            }
        }

        SelectFightPawnAction = Action;
    }

    #region  属性
    private bool m_Select;

    /// <summary>
    /// Setting Select also drives the toggle and the selected marker; the getter returns the stored
    /// flag, not the toggle's current value.
    /// </summary>
    public bool Select
    {
        get
        {
            return m_Select;
        }
        set
        {
            m_Select = value;
            Toggle = value;
            UISprite_SpSelcted.SetActiveByNGUITools(m_Select);
        }
    }

    public bool Toggle
    {
        get { return UIToggle_Bt.value; }
        set
        {
            // Writes the toggle only when its value differs.
            if (UIToggle_Bt.value != value)
                UIToggle_Bt.value = value;
        }
    }

    /// <summary>
    /// Set only by the expedition init.
    /// </summary>
    public ixtador.Wujiang WuJiang { get; private set; }
    #endregion

    #region  远征查看其他武将
    /// <summary>
    /// 设置远征查看界面武将灰度
    /// </summary>
    /// <param name="nWuJiangID"></param>
    /// <param name="IsGray"></param>
    public void SetGray(int nWuJiangID, bool IsGray = true, bool ShowStart = true)
    {

        // An id with no PawnInfoConfig returns at once and leaves the item unchanged.
        ixtador.PawnInfoConfig wujiang_pinfo = DataTemplate<ixtador.PawnInfoConfig>.GetData(nWuJiangID);
        if (wujiang_pinfo == null)
        {
            return;
        }

        // A DianJiangSiXianQi of 0 replaces the head sprite, blanks type icon, name and level, and
        // turns stars off whatever ShowStart says.
        if (wujiang_pinfo.DianJiangSiXianQi == 0)
            UISprite_Sprite.spriteName = "ui_wenhao";
        else
            UISprite_Sprite.spriteName = wujiang_pinfo.HeadIcon1;
        // With IsGray false the head is not grayed here and keeps whatever gray state it already
        // had.
        if (IsGray)
            UISprite_Sprite.SetGray(0.2f);

        if (wujiang_pinfo.DianJiangSiXianQi == 0)
            UISprite_WJType.spriteName = string.Empty;
        else if (wujiang_pinfo.MainType == ixtador.Enums.PawnMainType.PMT_Str)
        {
            UISprite_WJType.spriteName = "icon_wu";
        }
        else if (wujiang_pinfo.MainType == ixtador.Enums.PawnMainType.PMT_Dex)
        {
            UISprite_WJType.spriteName = "icon_min";
        }
        else if (wujiang_pinfo.MainType == ixtador.Enums.PawnMainType.PMT_Int)
        {
            UISprite_WJType.spriteName = "icon_zhi";
        }

        if (wujiang_pinfo.DianJiangSiXianQi == 0)
            UILabel_WJName.text = string.Empty;
        else
        {
            UILabel_WJName.text = NameManager.FindNameById(wujiang_pinfo.Name);

        }
        // Name color, level text and frame are fixed here rather than taken from any owned
        // general.
        UILabel_WJName.color = SUITool.GetPawnNameColor(0);

        if (wujiang_pinfo.DianJiangSiXianQi == 0)
            UILabel_WJLevel.text = string.Empty;
        else
            UILabel_WJLevel.text = "Lv1";
        UISprite_Background.spriteName = "ui_txk01";
        if (wujiang_pinfo.DianJiangSiXianQi == 0)
            ShowStart = false;
        // Star count comes from the general's minimum Lunhui: a minimum of 1 shows 2 stars.
        int nMinWujiangLunHui = ConfigHelper.GetMinWujiangLunhui(nWuJiangID);
        // All stars are hidden first, so with ShowStart false the grid ends up empty.
        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools(false);
        }

        if (ShowStart)
        {
            for (int i = UIGrid_StarGrid.transform.childCount; i < nMinWujiangLunHui + 1; i++)
            {
                GameObject gameObj = Instantiate(this._prefabStar) as GameObject;
                gameObj.transform.parent = UIGrid_StarGrid.transform;
                gameObj.transform.localPosition = Vector3.zero;
                gameObj.transform.localScale = Vector3.one;
            }

            for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
            {
                UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools(
                    i < (nMinWujiangLunHui + 1));
            }
        }

        UIGrid_StarGrid.repositionNow = true;
    }

    #endregion
    #region 控件绑定代码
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
    /// <summary>
    /// Binds each widget by its child path under this item, so the paths must match the prefab
    /// hierarchy.
    /// </summary>
    void TyGetComponents()
    {
        UnityEngine_Transform_WujiangSelectItem = Ty.UnityExtention.GetComponentInChilds<Transform>(this, string.Empty);
        UnityEngine_Transform_HPMP = Ty.UnityExtention.GetComponentInChilds<Transform>(this, "HPMP");
        UISlider_HPBar = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "HPMP/HPBar");
        UISlider_MPBar1 = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "HPMP/MPBar1");
        UISlider_MPBar2 = Ty.UnityExtention.GetComponentInChilds<UISlider>(this, "HPMP/MPBar2");
        UIToggle_Bt = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "Bt");
        UISprite_Background = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/Background");
        UIGrid_StarGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "Bt/pre_Star/Grid");
        UISprite_WJType = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/WJType");
        UILabel_WJLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Bt/WJLevel");
        UISprite_SpSelcted = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/SpSelcted");
        UISprite_Sprite = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/Sprite");
        UILabel_WJName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Bt/WJName");
    }
    void OnDestroyComponents()
    {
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
    }
    #endregion
}
