/*
 * Shows one hero entry in a list: head icon, name, a type icon chosen by main attribute, and a row
 * of stars. Awake caches the child controls and loads the star prefab from a bundle, and
 * InitWujiangItem then fills everything from the hero's PawnInfoConfig. Press state is reported to
 * listeners through OnPress.
 */
using UnityEngine;
using System;
using ixtador;

public class SUIHunXiaWujiangItem : MonoBehaviour {
	#region 外部访问
    /// <summary>
    /// 选中状态
    /// </summary>
    public Action<SUIHunXiaWujiangItem,bool> OnPress;
	#endregion
	
	#region 引用
    private GameObject _prefabStar;
    private UIToggle UIToggle_Bt;
    private UISprite UISprite_Background;
    private UIGrid UIGrid_StarGrid;
    private UISprite UISprite_WJType;
    private UILabel UILabel_WJLevel;
    private UISprite UISprite_Sprite;
    private UILabel UILabel_WJName;
	#endregion

	#region mono
	
    // Use this for initialization
    void Awake()
    {
			
        TyGetComponents();                       
        // The star prefab is loaded once per item here. InitWujiangItem clones it, so Awake has to
        // run first.
        _prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star", false, typeof(GameObject)) as GameObject;

    }
	

    /// <summary>
    /// Passes this item along with the press state, so a listener that is shared by many items can
    /// tell which one was pressed.
    /// </summary>
    void UIToggle_Bt_EventPress(GameObject go, bool state)
    {
        if (OnPress != null)
        {
            OnPress(this, state);
        }
    }

    void OnDestroy()
    {
        _prefabStar = null;
    }
	#endregion
		
	#region 数据处理函数

    /// <summary>
    /// 初始化界面
    /// </summary>
    public void InitWujiangItem(int WujiangID)
    {
        // With no config for the id, the method returns early and every control keeps what it
        // showed before.
        PawnInfoConfig PawnInfoConfig_WJ = DataTemplate<PawnInfoConfig>.GetData(WujiangID);
        if (PawnInfoConfig_WJ == null)
        {
            return;
        }
        UISprite_Sprite.spriteName = PawnInfoConfig_WJ.HeadIcon1;
        UILabel_WJName.text = NameManager.FindNameById(PawnInfoConfig_WJ.Name);
        UILabel_WJName.color = SUITool.GetPawnNameColor(0);
        UISprite_Background.spriteName = ("ui_txk01");
        // Main types other than the three listed leave the previous type sprite unchanged.
        if (PawnInfoConfig_WJ.MainType == ixtador.Enums.PawnMainType.PMT_Str)
        {
            UISprite_WJType.spriteName = ("icon_wu");
        }
        else if (PawnInfoConfig_WJ.MainType == ixtador.Enums.PawnMainType.PMT_Dex)
        {
            UISprite_WJType.spriteName = ("icon_min");
        }
        else if (PawnInfoConfig_WJ.MainType == ixtador.Enums.PawnMainType.PMT_Int)
        {
            UISprite_WJType.spriteName = ("icon_zhi");
        }
        // The number of stars shown is the minimum lunhui plus one. For example, a value of 2 with
        // one existing child clones 2 more stars and then activates children 0 to 2. Children are
        // never destroyed, so extra stars from an earlier call are only hidden.
        int MinWujiangLunhui = ConfigHelper.GetMinWujiangLunhui(WujiangID);
        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools(false);
        }
        for (int i = UIGrid_StarGrid.transform.childCount; i < MinWujiangLunhui + 1 ; i++)
        {
            GameObject go = Instantiate(_prefabStar) as GameObject;
            go.transform.parent = UIGrid_StarGrid.transform;
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < UIGrid_StarGrid.transform.childCount; i++)
        {
            UIGrid_StarGrid.transform.GetChild(i).SetActiveByNGUITools( i < MinWujiangLunhui+1);
        }
        // Asks the grid to lay out its now-active stars on its next update.
        UIGrid_StarGrid.repositionNow = true;
    }
	#endregion
	
	#region 组件获取
	/// <summary>
	/// 获取组件的方式为Ty.UnityExtention.GetComponentInChilds<GameObject>(this.gameObject, "路径");
    /// 路径例如 "bg/btnClose";
	/// </summary>	
	void TyGetComponents()
	{
	 UIToggle_Bt = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "Bt");
	 UISprite_Background = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/Background");
	 UIGrid_StarGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "Bt/pre_Star/Grid");
	 UISprite_WJType = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/WJType");
	 UILabel_WJLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Bt/WJLevel");
	 UISprite_Sprite = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Bt/Sprite");
	 UILabel_WJName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Bt/WJName");
	}
	/// <summary>
	/// Drops the control references that TyGetComponents cached.
	/// </summary>
	void OnDestroyComponents()
	{
	 UIToggle_Bt=null;
	 UISprite_Background=null;
	 UIGrid_StarGrid=null;
	 UISprite_WJType=null;
	 UILabel_WJLevel=null;
	 UISprite_Sprite=null;
	 UILabel_WJName=null;
	}

	#endregion
	
}
