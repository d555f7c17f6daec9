/*
 * Shows one reward tier of an activity ranking: a rank-range label and a grid of reward icons.
 * Awake caches the grid and label and loads the reward-slot prefab. InitWidget looks up hero, item
 * and currency reward lists in HuodongManager dictionaries keyed by the given PaihangbangData. It
 * then grows the grid with prefab clones as needed and fills the slots in order: heroes first,
 * then items, then currency.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using ixtador;
using TyGame;

public class SUIHuoDongPaiHangItem : SGMonoBehaviour
{
    private GameObject _preJiangLi;
    private UIGrid UIGrid_JLGrid;
    private UILabel UILabel_paiming;
    #region mono

    // Use this for initialization
    void Awake()
    {
        TyGetComponents();
        // Loaded once here; InitWidget clones it when the grid has fewer children than rewards.
        _preJiangLi = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
    }

    void OnDestroy()
    {
        _preJiangLi = null;
    }

    #endregion mono
    # region 数据初始化

    public void InitWidget(PaihangbangData paihangbangData)
    {
        string MingCi;
        // Equal bounds show a single rank. Otherwise the text is MingciXiaxian, "~",
        // MingciShanxian; for example 4 and 10 give "4~10", wrapped in localized prefix and suffix
        // text.
        if (paihangbangData.MingciShanxian == paihangbangData.MingciXiaxian)
        { MingCi = paihangbangData.MingciShanxian.ToString(); }
        else
        {
            MingCi = paihangbangData.MingciXiaxian + "~" + paihangbangData.MingciShanxian;
        }
        UILabel_paiming.text = NameManager.FindNameById(11003) + MingCi + NameManager.FindNameById(11004);
        int WujiangCount;
        int ItemCount;
        int JinBiCount;
        int ChildCount;
        List<RewardWujiang> rewardWujiangList;
        // When the dictionary has no entry, TryGetValue leaves the list null, and the counts below
        // treat that as zero rewards.
        HuodongManager.DicHuodongPaihangWujiang.TryGetValue(paihangbangData, out rewardWujiangList);
        List<RewardItem> rewardItemList;
        HuodongManager.DicHuodongPaihangItem.TryGetValue(paihangbangData, out rewardItemList);

        List<RewardMoney> rewardMoneyList;
        HuodongManager.DicHuodongPaihangMoney.TryGetValue(paihangbangData, out rewardMoneyList);

        WujiangCount = (rewardWujiangList == null) ? 0 : rewardWujiangList.Count;
        ItemCount = (rewardItemList == null) ? 0 : rewardItemList.Count;
        JinBiCount = (rewardMoneyList == null) ? 0 : rewardMoneyList.Count;
        ChildCount = WujiangCount + ItemCount + JinBiCount;
        // With no rewards of any kind, the whole grid is hidden.
        if (rewardItemList == null && rewardMoneyList == null && rewardWujiangList == null && ChildCount == 0)
        {
            ComponentExtention.SetActiveByNGUITools(UIGrid_JLGrid, false);
        }
        else
        {
            ComponentExtention.SetActiveByNGUITools(UIGrid_JLGrid, true);
            // The grid only ever grows. Existing children are reused, and any beyond ChildCount
            // are hidden in the next loop.
            for (int i = UIGrid_JLGrid.transform.childCount; i < ChildCount; i++)
            {
                GameObject go = Instantiate(_preJiangLi) as GameObject;
                go.transform.parent = UIGrid_JLGrid.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
            for (int i = 0; i < UIGrid_JLGrid.transform.childCount; i++)
            {
                UIItemWidget UIItemWidget_child = UIGrid_JLGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                ComponentExtention.SetActiveByNGUITools(UIItemWidget_child, (i < ChildCount));
                if (i < ChildCount)
                {
                    if (i < WujiangCount)
                    {
                        PawnInfoConfig PawnInfoConfig_WJ = DataTemplate<PawnInfoConfig>.GetData(rewardWujiangList[i].ID);
                        // Hero slots use the head atlas and take their quality from Jinjie. Their
                        // count is fixed at "1".
                        UIItemWidget_child.ItemIconAtlas = SUIMainHUDPanel.HeadAtlas;
                        UIItemWidget_child.SetItemIcon(PawnInfoConfig_WJ.HeadIcon1.ToString());
                        UIItemWidget_child.SetItemQuality(rewardWujiangList[i].Jinjie);
                        UIItemWidget_child.ItemNumber = "1";
                        UIItemWidget_child.ItemName = NameManager.FindNameById(PawnInfoConfig_WJ.Name);
                    }
                    else
                    {
                        if (i < WujiangCount + ItemCount)
                        {
                            // A temporary Item is built from the reward fields so the slot can use
                            // the same InitItemWidget path as an inventory item.
                            Item item = new Item()
                            {
                                TemplateID = rewardItemList[i - WujiangCount].TemplateId,
                                Level = rewardItemList[i - WujiangCount].Level,
                                Count = rewardItemList[i - WujiangCount].Count,
                                Quality = rewardItemList[i - WujiangCount].Quality
                            };
                            UIItemWidget_child.ItemIconAtlas = SUIMainHUDPanel.ItemAtlas;
                            UIItemWidget_child.InitItemWidget(item);
                        }
                        else
                        {
                            // Currency rewards are indexed after subtracting both the hero count
                            // and the item count.
                            RewardMoney reMoney = rewardMoneyList[i - WujiangCount - ItemCount];
                            UIItemWidget_child.InitHuobiWidget(new Item() { TemplateID = reMoney.ID, Count = reMoney.Count });
                        }
                    }
                }
            }
            // Lays out the active slots right away.
            UIGrid_JLGrid.Reposition();
        }
    }
    #endregion

    #region 组件获取
    /// <summary>
    /// 获取组件的方式为Ty.UnityExtention.GetComponentInChilds<GameObject>(this.gameObject, "路径");
    /// 路径例如 "bg/btnClose";
    /// </summary>
    void TyGetComponents()
    {
        UIGrid_JLGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "Grid");
        UILabel_paiming = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "paiming");
    }

    #endregion
}
