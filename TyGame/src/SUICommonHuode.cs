/*
 * Shows the items won from a draw. WatchingHuode(true) starts listening for InitChoujiangItem_S2C.
 * Each non-empty message shows the panel, fills the grid with one SUIChoujiangItem per received
 * item, and passes any generals queued by SUIChouJiangPanel on to SUIHuodeWujiangPanel. The
 * confirm button or WatchingHuode(false) stops the listening, and the confirm button also hides
 * the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Ty;
using System;

public class SUICommonHuode : MonoBehaviour {
    private UIButton UIButton_btnConfirm;
    private UIGrid UIGrid_grid;
    private UIButton UIButton_Buttonblack;

    /// <summary>
    /// Static, so it is shared by every instance; set by WatchingHuode.
    /// </summary>
    public static bool IsWatching = false;
    private GameObject _preItemWidget;
    private int _index;
    private int _times = 1;
    void Awake()
    {
        TyGetComponents();
        // Prefab for one grid entry, loaded once and cloned as needed.
        _preItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_get", false, typeof(GameObject)) as GameObject;
        UIButton_btnConfirm.Clicked += UIButton_btnConfirm_Clicked;
    }

    void OnDestroy()
    {
        UIButton_btnConfirm.Clicked -= UIButton_btnConfirm_Clicked;
        // Unsubscribing here too means a destroyed panel is not called by a later message.
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        OnDestroyComponents();
    }

    void UIButton_btnConfirm_Clicked(GameObject go)
    {
        ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        this.SetActiveByNGUITools(false);
    }

    public void WatchingHuode(bool isWatching,int times=1)
    {
        IsWatching = isWatching;
        this.SetActiveByNGUITools(false);
        if (isWatching)
        {
            _index = 0;
            _times = times;
            SUIChouJiangPanel.SetChoujiangStart();
            // Removing before adding keeps a single subscription when WatchingHuode(true) is
            // called more than once.
            ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
            ixtador.InitChoujiangItem_S2C.Received += InitChoujiangItem_S2C_Received;
        }
        else
        {
            _index = 0;
            _times = 1;
            ixtador.InitChoujiangItem_S2C.Received -= InitChoujiangItem_S2C_Received;
        }
    }

    void InitChoujiangItem_S2C_Received(ixtador.InitChoujiangItem_S2C obj, object data)
    {
        if (null == obj.ItemList || obj.ItemList.Count == 0)
            return;
        this.SetActiveByNGUITools(true);
        // Grows the grid to at least one child per item; existing children are reused and not
        // destroyed, so 3 children and 5 items instantiate 2 more.
        for (int i = UIGrid_grid.transform.childCount; i <obj.ItemList.Count; i++)         
        {
            Transform _itemTransform = (GameObject.Instantiate(_preItemWidget) as GameObject).transform;
            _itemTransform.parent = UIGrid_grid.transform;
            _itemTransform.localPosition = Vector3.zero;
            _itemTransform.localScale = Vector3.one;
        }
        int index = 0;
        foreach (var item in obj.ItemList)
        {
            var com = UIGrid_grid.transform.GetChild(index).GetComponent<SUIChoujiangItem>();
            com.SetActiveByNGUITools(index < obj.ItemList.Count);
            if (index < UIGrid_grid.transform.childCount && null != item)
            {
                com.InitChoujiangItem(item, true);
            }
            index++;
        }
        // Hides children left over from a larger earlier result.
        for (int i = index; i < UIGrid_grid.transform.childCount; i++)
        {
            UIGrid_grid.transform.GetChild(i).SetActiveByNGUITools(false);
        }
        // Asks UIGrid to re-arrange the active children.
        UIGrid_grid.repositionNow = true;
        // 战将武将
        SUIHuodeWujiangPanel.QueueWujiang = new Queue<ixtador.Wujiang>(SUIChouJiangPanel.QueueChoujiangWujiang);
        if (SUIHuodeWujiangPanel.QueueWujiang.Count > 0)
            SUIHuodeWujiangPanel.ShowHuodeWujiangPanel();
    }

    void TyGetComponents()
    {
        UIButton_btnConfirm = this.GetComponentInChilds<UIButton>("BtnQueRen");
        UIGrid_grid = this.GetComponentInChilds<UIGrid>("ItemGrid");
        UIButton_Buttonblack = this.GetComponentInChilds<UIButton>("Button");
    }

    void OnDestroyComponents()
    {
        UIButton_btnConfirm = null;
        UIGrid_grid = null;
        UIButton_Buttonblack = null;
    }
}
