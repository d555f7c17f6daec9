/*
 * Shows the Wujiang collection entries of one HuoDong activity as a scrollable grid of items.
 * InitWuJiangShouJiData must be called before Start, because Start reads _huodong for the
 * description, the date range and the entry data. Start loads the item prefab, creates one item
 * per entry in HuodongDefine.WujiangShoujiDatas, and then refreshes them all. Each item is given
 * LingQuAction as its claim callback. That callback sends a claim request only while
 * SUIHuoDongPanel.Instance.LingQuIndex is -1, and it records the claimed item's index there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using TyGame;

/// <summary>
/// 武将收集的界面
/// </summary>
public class SUIWuJiangShouJiPanel : SGMonoBehaviour
{
    //活动数据
    HuoDong _huodong;
    //活动说明
    UILabel _lblHuoDongShuoMing;
    UILabel _lblHuoDongTime;
    //武将收集item
    GameObject _preWuJiangShouJi;
    //Grid
    UIGrid _gridItems;
    //ScrollView
    UIScrollView _scrollItems;
    //List武将收集item
    List<SUIWuJiangShouJiItem> ListWuJiangShouJiItems;

    protected void Awake()
    {
        // All paths are relative to this panel; the grid is a child of the scroll view.
        _lblHuoDongShuoMing = GetComp<UILabel>("info");
        _lblHuoDongTime = GetComp<UILabel>("time");
        _scrollItems = GetComp<UIScrollView>("ScrollView");
        _gridItems = GetComp<UIGrid>("ScrollView/Grid");
        ListWuJiangShouJiItems = new List<SUIWuJiangShouJiItem>();
    }

    void Start()
    {
        // If this load fails, CreateWuJiangShouJiItem returns null for every entry and the grid
        // stays empty.
        _preWuJiangShouJi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_WuJiangShouJi", false, typeof(GameObject)) as GameObject;
        _lblHuoDongShuoMing.text = _huodong.HuoDongMiaoShu;
        // Shown as "start --- end", with each date in short date format.
        _lblHuoDongTime.text = _huodong.StartTime.ToShortDateString() + " --- " + _huodong.EndTime.ToShortDateString();

        // Items must exist before the refresh, since RefreshWuJiangShouJiItems only walks the list
        // filled here.
        InitWuJiangShouJiItems();
        RefreshWuJiangShouJiItems();
    }

    protected void OnDestroy()
    {
        _preWuJiangShouJi = null;
    }

    /// <summary>
    /// 初始化武将收集数据
    /// </summary>
    public void InitWuJiangShouJiData(SUIHuoDongMingItem curSelectItem)
    {
        if (null != curSelectItem)
        {
            // A null item leaves _huodong unchanged.
            _huodong = curSelectItem.HuoDong;
        }
    }

    /// <summary>
    /// 初始化Item
    /// </summary>
    void InitWuJiangShouJiItems()
    {
        HuodongDefine hd = HuodongManager.GetHuodongData(_huodong.HuoDongID);
        // With no activity data, no items are created and the later refresh returns at once
        // because the list is empty.
        if (hd == null || hd.WujiangShoujiDatas == null)
        {
            return;
        }

        int aCount = hd.WujiangShoujiDatas.Count;
        if (aCount <= 0)
        {
            return;
        }
        for (int i = 0; i < aCount; i++)
        {
            // Object names are numbered from 1 while item data uses the zero-based index; three
            // entries give names built from 1, 2, 3 and data indices 0, 1, 2.
            SUIWuJiangShouJiItem branchItem = CreateWuJiangShouJiItem(i + 1);
            if(branchItem == null) continue;
            branchItem.SetActiveByNGUITools(true);
            branchItem.InitItemData(_huodong.HuoDongID, i, LingQuAction);
            ListWuJiangShouJiItems.Add(branchItem);
        }

        Globals.LogSelfWrite("SUIWuJiangShouJiPanel    ","InitWuJiangShouJiItems");

        // Repositions immediately and also flags the grid to reposition again on its next update.
        _gridItems.Reposition();
        _gridItems.repositionNow = true;
    }

    /// <summary>
    /// 创建WuJiangShouJiItem
    /// </summary>
    /// <returns></returns>
    SUIWuJiangShouJiItem CreateWuJiangShouJiItem(int Index)
    {
        if (null == _preWuJiangShouJi) return null;
        GameObject itemObj = GameObject.Instantiate(_preWuJiangShouJi) as GameObject;
        if(itemObj != null)
        {
            // Each new item is parented under the grid with its local position and scale reset, so
            // the grid layout alone decides where it appears.
            itemObj.transform.parent = _gridItems.transform;
            itemObj.transform.localPosition = Vector3.zero;
            itemObj.transform.localScale = Vector3.one;
            itemObj.name = SUITool.CreateItemName("Item", 3, Index);
            itemObj.layer = _gridItems.gameObject.layer;
            // Only direct children get the grid's layer; deeper descendants keep the prefab's
            // layer.
            for (int i = 0; i < itemObj.transform.childCount; i++)
            {
                itemObj.transform.GetChild(i).gameObject.layer = _gridItems.gameObject.layer;
            }
            // Returns null if the prefab has no SUIWuJiangShouJiItem, and the caller then skips
            // that entry.
            return itemObj.GetComponent<SUIWuJiangShouJiItem>();
        }
        return null;
    }

    /// <summary>
    /// 领取
    /// </summary>
    /// <param name="obj"></param>
    void LingQuAction(SUIWuJiangShouJiItem obj)
    {
        if (null != obj)
        {
            // -1 means no claim is pending, so clicks on any item are ignored once one claim has
            // recorded its index.
            if(SUIHuoDongPanel.Instance.LingQuIndex == -1)
            {
                WujiangShouji sj = HuodongManager.GetWuJiangShouJiData(obj.huodongID, obj.itemIndex);
                // The request carries the activity ID and the Batch of the entry at this item's
                // index.
                ixtador.HuodongLingqu_C2S.Send(obj.huodongID, sj.Batch);
                SUIHuoDongPanel.Instance.LingQuIndex = obj.itemIndex;
            }
        }
    }

    /// <summary>
    /// 刷新WuJiangShouJiItems
    /// </summary>
    void RefreshWuJiangShouJiItems()
    {
        if(ListWuJiangShouJiItems.Count == 0)
        {
            return;
        }
        for (int i = 0; i < ListWuJiangShouJiItems.Count; i++)
        {
            SUIWuJiangShouJiItem branchItem = ListWuJiangShouJiItems[i];
            if(null == branchItem)
            {
                continue;
            }
            branchItem.SetActiveByNGUITools(true);
            branchItem.RefreshItem(false);
        }
        _gridItems.Reposition(); 
        // After the grid is laid out, the scroll view is moved back to its start.
        _scrollItems.ResetPosition();
    }
}
