/*
 * A list row that shows one task config: a title, a progress text, reward icons drawn from the
 * config's drop table, and a claim button, a go button or a got sprite depending on the task's
 * state. Awake finds the child widgets, hooks both buttons, subscribes to Task_Change and loads
 * the icon prefab, so InitItem must run before the row shows anything. Both buttons call the same
 * owner callback, and LingQuOrQianwang tells the owner which one was pressed. On each Task_Change
 * the row redraws its buttons and, for the last claimed entry, shows the reward texts built in
 * InitItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using TyGame;
using ixtador;

public class SUIJiaNianHuaItem : SGMonoBehaviour
{
    private UILabel UILabel_LblTitle;
    private UILabel UILabel_LblDang;
    private UIButton UIButton_BtnLingQu;
    private UIButton UIButton_BtnQianWang;
    private UIGrid UIGrid_Grid;
    private UISprite UISprite_SprGet;

    /// <summary>
    /// Set to true by the claim button and false by the go button just before the callback runs, so
    /// the callback can read it to tell the two apart.
    /// </summary>
    public bool LingQuOrQianwang;

    public ixtador.RenWuChengJiuConfig CfgInfo;

    private Action<SUIJiaNianHuaItem> LingQuAction;

    private List<DropConfig> listDropItem;
    /// <summary>
    /// One "name+count" text per reward. InitItem rebuilds it, and HandleTaksChange shows it after
    /// a claim.
    /// </summary>
    List<string> LstShouGetItemInfo = new List<string>();

    /// <summary>
    /// The reward icon prefab, loaded once in Awake and copied for each reward slot the grid lacks.
    /// </summary>
    private GameObject _preUIItemWidget;

    void Awake()
    {
        TyGetComponents();
        // The subscription starts before InitItem sets CfgInfo, and the handler reads CfgInfo.
        EventManager.Subscribe(SCEvent.Task_Change, HandleTaksChange);

        UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu_Clicked;
        UIButton_BtnQianWang.Clicked += UIButton_BtnQianWang_Clicked;
        if (_preUIItemWidget == null)
        {
            _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", typeof(GameObject)) as GameObject;
        }
    }

    void Start()
    {

    }

    void OnDestroy()
    {
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu_Clicked;
        UIButton_BtnQianWang.Clicked -= UIButton_BtnQianWang_Clicked;
        EventManager.UnSubscribe(SCEvent.Task_Change, HandleTaksChange);
        _preUIItemWidget = null;
    }


    void UIButton_BtnLingQu_Clicked(GameObject go)
    {
        LingQuOrQianwang = true;
        if (LingQuAction != null)
        {
            LingQuAction(this);
        }
    }

    void UIButton_BtnQianWang_Clicked(GameObject go)
    {
        LingQuOrQianwang = false;
        if (LingQuAction != null)
        {
            LingQuAction(this);
        }
    }

    public void InitItem(ixtador.RenWuChengJiuConfig Cfg, Action<SUIJiaNianHuaItem> lingQuAction)
    {
        CfgInfo = Cfg;
        LingQuAction = lingQuAction;
        var renwutitle = 0;
        // Besides returning the title, GetTiaojianDesc writes the target value into renwutitle,
        // which the progress text below uses.
        UILabel_LblTitle.text = RenwuManager.GetTiaojianDesc(CfgInfo, out renwutitle);
        ixtador.Task task = null;
        UILabel_LblDang.text = string.Empty;
        if (RenwuManager._dicTask.TryGetValue(CfgInfo.ID, out task) && task != null)
        {
            var conf = task.TaskConfig != null ? task.TaskConfig : DataTemplate<ixtador.RenWuChengJiuConfig>.GetData(task.ID, 1);
            // For comparison type 3 the progress is capped at the target: Data 7 with target 5
            // shows "5/5", and Data 3 shows "3/5". For type 4 the larger of Data and target is
            // shown alone, so Data 2 with target 5 shows "5". Any other type leaves the label
            // empty.
            if (conf.bijiao == 3)
            {
                UILabel_LblDang.text = ((task.Data <= renwutitle) ? task.Data : renwutitle) + "/" + renwutitle.ToString();
            }
            else if (conf.bijiao == 4)
            {
                UILabel_LblDang.text = (task.Data >= renwutitle ? task.Data : renwutitle).ToString();
            }
        }
        else
        {
            // With no task record, progress reads as zero out of the target, for example "0/5".
            UILabel_LblDang.text = "0/" + renwutitle.ToString();
        }



        // Only drops whose drop chance equals 100 are kept, whether they are item entries or
        // currency entries.
        listDropItem = (ItemDropManager.GetItemDropItems(CfgInfo.JiangLiDaoJuBiaoID).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaJiLue == 100) ||
                                                   (item.DaojuConfig != null && item.DaojuConfig.DiaoLaJiLue == 100))).ToList();
        if (listDropItem != null)
        {
            // Grid children are reused across calls and only the missing ones are created. With 2
            // existing children and 4 drops, this creates children 2 and 3.
            for (int i = UIGrid_Grid.transform.childCount; i < listDropItem.Count; i++)
            {
                GameObject itemWidget = GameObject.Instantiate(_preUIItemWidget) as GameObject;
                itemWidget.transform.parent = UIGrid_Grid.transform;
                itemWidget.transform.localPosition = Vector3.zero;
                itemWidget.transform.localScale = Vector3.one;
                itemWidget.name = SUITool.CreateItemName("Item", 3, i);
            }

            // Cleared first so repeated InitItem calls don't pile up old reward texts.
            LstShouGetItemInfo.Clear();
            for (int i = 0; i < UIGrid_Grid.transform.childCount; i++)
            {
                Transform itemTransfrom = UIGrid_Grid.transform.GetChild(i);
                if (itemTransfrom == null)
                    continue;
                // Children past the drop count are hidden, not destroyed, so a later call with
                // more drops can reuse them.
                if (i < listDropItem.Count)
                {
                    itemTransfrom.SetActiveByNGUITools(true);
                    UIItemWidget itemWidget = itemTransfrom.GetComponent<UIItemWidget>();
                    if (listDropItem[i].ItemConfig != null)
                    {
                        ixtador.Item item = new ixtador.Item();
                        item.TemplateID = listDropItem[i].ItemConfig.DiaoLaDaoJuIDHao;
                        item.Level = listDropItem[i].ItemConfig.DengJi;
                        item.Count = listDropItem[i].ItemConfig.DiaoLaShuLiang;
                        item.Quality = listDropItem[i].ItemConfig.PinZhi;
                        itemWidget.InitItemWidget(item);
                        itemWidget.ShowItemName();
                        itemWidget.OnPress = Item_eventPress;
                        LstShouGetItemInfo.Add(SUITool.GetItemName(item) + "+" + item.Count.ToString());
                    }
                    else if (listDropItem[i].DaojuConfig != null)
                    {
                        var conf = listDropItem[i].DaojuConfig;
                        // Currency rewards use the currency widget setup. Their text is added only
                        // when the currency's item config is found, so the text list can hold
                        // fewer entries than the icons shown.
                        itemWidget.InitHuobiWidget(new ixtador.Item() { TemplateID = conf.DiaoLaHuoBiIDHao, Count = conf.DiaoLaShuLiang });
                        itemWidget.ShowItemName();
                        itemWidget.OnPress = Item_eventPress;
                        var itConfig = DataTemplate<ixtador.ItemDaojuConfig>.GetData(conf.DiaoLaHuoBiIDHao);
                        if (itConfig != null)
                        {
                            LstShouGetItemInfo.Add(NameManager.FindNameById(itConfig.DaoJuMingChen) + "+" + conf.DiaoLaShuLiang.ToString());
                        }
                    }
                }
                else
                {
                    itemTransfrom.SetActiveByNGUITools(false);
                }
            }
        }


        // Lays the grid out again now that the set of active children has changed.
        UIGrid_Grid.Reposition();
        UIGrid_Grid.repositionNow = true;
    }

    public void RefreshJiaNianHuaItem()
    {
        if (CfgInfo == null)
            return;
        // All three controls are hidden first, so a state not handled below shows none of them.
        UIButton_BtnLingQu.SetActiveByNGUITools(false);
        UIButton_BtnQianWang.SetActiveByNGUITools(false);
        UISprite_SprGet.SetActiveByNGUITools(false);
        var state = QianDaoManager.GetJiaNianHuaItemState(CfgInfo);
        // States 0 and 2 show the go button only when the config names a target UI (nonzero).
        // State 1 shows the claim button, and state 3 shows the got sprite.
        if (state == 0 || state == 2)
        {
            if (CfgInfo.DiaoZhuaiUI != 0)
                UIButton_BtnQianWang.SetActiveByNGUITools(true);
        }
        else if (state == 1)
        {
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
        }
        else if (state == 3)
        {
            UISprite_SprGet.SetActiveByNGUITools(true);
        }
    }

    private void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        if (itemWidget == null)
            return;
        // Opens the item tip with the player's owned count of that template, anchored to the
        // icon's sprite and shifted 160 units up.
        var introItem = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
        if (introItem != null)
        {
            introItem.AnchorWidget = itemWidget.GetComponent<UISprite>();
            introItem.Offset = new Vector2(0, 160);
        }
    }

    void HandleTaksChange(params object[] args)
    {
        RefreshJiaNianHuaItem();

        // Every row refreshes on each task change, but only the row whose ID matches the panel's
        // last claimed index shows the reward texts.
        if (SUIJiaNianHuaPanel.LastJiaNianHuaLingQuIndex == CfgInfo.ID)
        {
            PawnManager.MainPlayer.ShowMessageEx(LstShouGetItemInfo, 0.3f);
        }
    }

    /// <summary>
    /// Widgets are found by child object name, so renaming those children in the prefab breaks
    /// these lookups.
    /// </summary>
    void TyGetComponents()
    {
        UILabel_LblTitle = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Label1");
        UILabel_LblDang = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Label2");
        UIButton_BtnLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnLingQu");
        UIButton_BtnQianWang = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnQianWang");
        UIGrid_Grid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "Grid");
        UISprite_SprGet = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "get");
    }

    void OnDestroyComponents()
    {
        UILabel_LblTitle = null;
        UILabel_LblDang = null;
        UIButton_BtnLingQu = null;
        UIButton_BtnQianWang = null;
        UIGrid_Grid = null;
        UISprite_SprGet = null;
    }
}
