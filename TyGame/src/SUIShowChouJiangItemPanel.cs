/*
 * PubItemData pairs an item with a type code, and SUIShowChouJiangItemPanel lays a list of them
 * out in a grid with a confirm button and an again button. Callers register callbacks through
 * BandEventByChongFuBtn, then call RefreshItemData with the list and two label texts. Type 0
 * entries use the item widget setup, type 1 entries the currency setup, and any other type is
 * hidden. Confirm hides the panel; again hides it and then calls the registered callback.
 */
using System.Collections.Generic;
using Ty;
using UnityEngine;
using TyGame;
#region 公共需求类
public class PubItemData
{
    /// <summary>
    /// item
    /// </summary>
    public ixtador.Item Item = new ixtador.Item();

    /// <summary>
    /// item的类型 0代表绑定物品  1代表元宝礼券之类的
    /// </summary>
    public int ItemType = -1;
}
#endregion

public class SUIShowChouJiangItemPanel : SGMonoBehaviour
{
    /// <summary>
    /// 单个ItemWidget的预设体
    /// </summary>
    private GameObject ItemPre;

    /// <summary>
    /// 物品按下的回调
    /// </summary>
    public System.Action<UIItemWidget, bool> ItemEventOnPress;

    /// <summary>
    /// 监听是否再抽一次循环监听
    /// </summary>
    public event System.Action ActBtnChongFuReceived;

    #region 组件
    /// <summary>
    /// BtnQueRen
    /// </summary>
    private UIButton UIButton_BtnQueRen;

    /// <summary>
    /// BtnBuy
    /// </summary>
    private UIButton UIButton_BtnAgain;

    private UILabel UILabel_LblChongChou;
    /// <summary>
    /// ItemGrid
    /// </summary>
    private UIGrid UIGrid_ItemGrid;

    private UILabel UILabel_LblBiaoTi;
    #endregion

    protected void Awake()
    {
        TyGetComponents();
        // The prefab is loaded once per object and reused by later refreshes.
        if (ItemPre == null)
            ItemPre = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        
    }

    void Start()
    {
        UIButton_BtnQueRen.Clicked += UIButton_BtnQueRen_Clicked;
        UIButton_BtnAgain.Clicked += UIButton_BtnAgain_Clicked;
        
    }

    protected void OnDestroy()
    {
        UIButton_BtnQueRen.Clicked -= UIButton_BtnQueRen_Clicked;
        UIButton_BtnAgain.Clicked -= UIButton_BtnAgain_Clicked;
        ItemPre = null;
    }

    void UIButton_BtnAgain_Clicked(GameObject go)
    {
        // Hides first and then calls back, so the callback can show the panel again with new
        // results.
        UIButton_BtnQueRen_Clicked(null);
        if (ActBtnChongFuReceived != null)
        {
            ActBtnChongFuReceived();
        }
    }

    void UIButton_BtnQueRen_Clicked(GameObject go)
    {
        this.SetActiveByNGUITools(false, true);
    }

    public void RefreshItemData(List<PubItemData> ItemList,string BiaoTi,string ChongFu)
    {
        // A null or empty list returns at once, leaving the old labels and slots as they were.
        if (ItemList == null || ItemList.Count == 0)
            return;
        UILabel_LblBiaoTi.text = BiaoTi;
        UILabel_LblChongChou.text = ChongFu;
        //隐藏整个遍历子节点N多次了。
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            UIGrid_ItemGrid.transform.GetChild(i).gameObject.SetActiveByNGUITools(false, true);
        }
        //补充销毁的对象
        for (int i = UIGrid_ItemGrid.transform.childCount; i < ItemList.Count; i++)
        {
            GameObject o = UnityEngine.Object.Instantiate(ItemPre) as GameObject;
            o.transform.parent = UIGrid_ItemGrid.transform;
            o.transform.localPosition = Vector3.zero;
            o.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            // Null entries and slots past the list keep the hidden state set by the first pass.
            if (i >= ItemList.Count || ItemList[i] == null)
            {
                continue;
            }
            UIItemWidget itemWidget = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
            //----------------------------------------------------------item-虚限的初始化
            if (ItemList[i].ItemType == 0)
            {
                itemWidget.InitItemWidget(ItemList[i].Item);
                if (ItemEventOnPress != null)
                {
                    itemWidget.OnPress = ItemEventOnPress;
                }
                UIGrid_ItemGrid.transform.GetChild(i).gameObject.SetActiveByNGUITools(true, true);
            }
            else if (ItemList[i].ItemType == 1)
            {
                itemWidget.InitHuobiWidget(ItemList[i].Item);
                if (ItemEventOnPress != null)
                {
                    itemWidget.OnPress = ItemEventOnPress;
                }
                UIGrid_ItemGrid.transform.GetChild(i).gameObject.SetActiveByNGUITools(true, true);
            }
            else
            {
                UIGrid_ItemGrid.transform.GetChild(i).gameObject.SetActiveByNGUITools(false, true);
            }
        }
        // Laid out once, after every slot has been set.
        UIGrid_ItemGrid.Reposition();
    }

    public void BandEventByChongFuBtn(System.Action BandEent, System.Action<UIItemWidget, bool> OnPress)
    {
        // Plain assignment: earlier callbacks are replaced, and passing null clears them.
        ActBtnChongFuReceived = BandEent;
        ItemEventOnPress = OnPress;
    }
    #region 自动生成
    private void TyGetComponents()
    {
        UIButton_BtnQueRen = this.GetComponentInChilds<UIButton>("BtnQueRen");
        UIButton_BtnAgain = this.GetComponentInChilds<UIButton>("BtnBuy");
        UILabel_LblChongChou = this.GetComponentInChilds<UILabel>("BtnBuy/Label");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("ItemGrid");
        UILabel_LblBiaoTi = this.GetComponentInChilds<UILabel>("Label");
    }

    private void OnDestroyComponents()
    {
        UIButton_BtnQueRen = null;
        UIButton_BtnAgain = null;
        UILabel_LblChongChou = null;
        UIGrid_ItemGrid = null;
        UILabel_LblBiaoTi = null;
    }
    #endregion
}
