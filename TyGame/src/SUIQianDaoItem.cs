/*
 * Drives one row of a reward list built with NGUI widgets. Each row has a title, up to four reward
 * slots in UIGrid_ItemGrid with matching frames in UIGrid_DKGrid, and a state shown through
 * UILabel_NextDay, UIButton_BtnLingQu and UISprite_Get. A caller picks one Init method, which
 * stores a config or an activity id and index, sets the title, fills the slots and records the
 * LingQuAction callback; the matching Refresh method then reads player and manager state and
 * decides what the row shows. Awake hooks seven MainPlayer events to Refresh methods, and a true
 * argument first shows the reward lines gathered in LstShouGetItemInfo. Refresh methods read
 * fields that only their Init sets, so Init must run first.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using UnityEngine;
using ProtoBuf;
using TyGame;
using ixtador;

/// <summary>
/// One instance can show any of the row kinds handled below. Which kind it is depends only on the
/// Init method called. The config properties that belong to the other kinds stay null.
/// </summary>
public class SUIQianDaoItem : SGMonoBehaviour
{
    /// <summary>
    /// Every Init method stores this first. A click on UIButton_BtnLingQu passes the row itself to
    /// it, so the handler can read the config, m_Index or the Need* flags. While it is null, a
    /// click does nothing.
    /// </summary>
    private System.Action<SUIQianDaoItem> LingQuAction;

    /// <summary>
    /// Filled by the foreach loops in the four config-based Init methods. Each filtered drop entry
    /// overwrites it, so with three entries it ends up holding the item built from the third. It
    /// keeps its old value when the filtered list is empty, and InitHuoDongItem never sets it.
    /// </summary>
    public ixtador.Item Item { get; set; }

    /// <summary>
    /// Static, so every row shares it. The first Awake loads it and later rows reuse it. Each Init
    /// method clones it whenever ItemGrid has fewer children than the slots it needs.
    /// </summary>
    static GameObject _preUIItemWidget = null;

    /// <summary>
    /// Set only by InitXinrenItem. RefreshXinRenItem dereferences it, so calling that refresh on a
    /// row given another Init throws a NullReferenceException.
    /// </summary>
    public ixtador.XinrenJiangliConfig XinrenConfig { get; private set; }

    /// <summary>
    /// Set only by InitVipItem, and RefreshVipItem reads its Level without a null check.
    /// </summary>
    public ixtador.VIPConfig VipConfig { get; private set; }

    /// <summary>
    /// Set only by InitZaiXianItem. Update tests it for null, so only rows of this kind run the
    /// per-frame countdown.
    /// </summary>
    public ixtador.ZaixianJiangliConfig ZaiXianConfig { get; private set; }

    /// <summary>
    /// Set only by InitChengZhangJiJinItem. RefreshChengZhangJiJinItem reads ChongZhiIDHao from it
    /// only when it is called with true.
    /// </summary>
    public ixtador.chengzhangjijinConfig ChengZhangJiJinConfig { get; private set; }

    /// <summary>
    /// Set by InitXiongDongLiLingQuItem, which builds the time-window title from it.
    /// RefreshXingDongLiLingQu looks the config up again by XingDongLiLingQuIndex instead of
    /// reading this property.
    /// </summary>
    public ixtador.HuodongConfig XinDongLiCfg { get; private set; }

    public System.Action<SUIQianDaoItem, bool> OnPress;

    List<UISprite> DKList;

    /// <summary>
    /// Reset to false at the start of RefreshLeiJiXiaoHaoItem. It becomes true only when that
    /// method finds the tier unclaimed and the consumption total from user data slot 0 below the
    /// tier's Xiaohao.
    /// </summary>
    public bool NeedShangCheng = false;
    /// <summary>
    /// Starts true. RefreshLeiJiChongZhiItem and RefreshChongZhiFanLiItem set it false when the
    /// tier is reachable (and the former also when it is already claimed). The fan-li refresh
    /// leaves it untouched on its early returns, so it keeps its earlier value there.
    /// </summary>
    public bool NeedChongZhi = true;
    /// <summary>
    /// Written only by RefreshHuoDongPaiHangPang: 1 while server time lies between StartTime and
    /// middletime, 2 between middletime and FinishTime. At other times it keeps its previous value.
    /// </summary>
    public int JieDuanType;
    /// <summary>
    /// Keeps the text UILabel_VIP had before the ranking cases of InitHuoDongItem overwrite it, and
    /// OnDestroy writes it back. The second ranking case captures it only while it is still empty,
    /// so a repeated Init does not save already-replaced text.
    /// </summary>
    string LabelVIP = string.Empty;
    /// <summary>
    /// One "name+count" line per reward slot, e.g. a name N with count 20 gives "N+20". Rebuilt by
    /// InitChengZhangJiJinItem and by InitHuoDongItem (in both its fan-li and common paths). Handed
    /// to SUIHuoDongPanel when a Refresh method receives true. Currency entries whose
    /// ItemDaojuConfig is missing add no line, so the list can be shorter than the visible slots.
    /// </summary>
    List<string> LstShouGetItemInfo = new List<string>();
    /// <summary>
    /// Set by InitHuoDongItem. Every activity Refresh method uses it as the key for HuodongManager
    /// and MainPlayer lookups; rows from other Init methods keep the default 0.
    /// </summary>
    public long m_HuodongID { get;private set; }

    /// <summary>
    /// Zero-based position of the row, set by InitChengZhangJiJinItem and InitHuoDongItem. Used
    /// both as a list index and, plus one, as the number shown in titles.
    /// </summary>
    public int m_Index { get; private set; }

    /// <summary>
    /// Holds Index + 1 from InitXiongDongLiLingQuItem. It is used as the id for both the MainPlayer
    /// huodong lookup and the HuodongConfig template lookup.
    /// </summary>
    int XingDongLiLingQuIndex { get; set; }

    /// <summary>
    /// Resolved lazily: RefreshXingDongLiLingQu queries the player only while it is 0 and caches
    /// the result. After that, only UserInfo2Changed can move it to 1.
    /// </summary>
    int XingDongLiLingQuState { get; set; } // 0.未知 1.已领取 2.未领取

    /// <summary>
    /// The drop entries whose DiaoLaJiLue equals 100, as filtered by the config-based Init methods.
    /// Slot i of the grid shows entry i, for the first four entries only.
    /// </summary>
    public List<DropConfig> listDropItem = new List<DropConfig>();

    /// <summary>
    /// Every row subscribes to all seven events, whatever Init it later receives, so each event
    /// reaches every live row. Each event passes a bool straight through as the ShouItem argument
    /// of its Refresh method.
    /// </summary>
    private void Awake()
    {
        PawnManager.MainPlayer.ChengZhangJiJinLingQuReceived += new Action<bool>(RefreshChengZhangJiJinItem);
        PawnManager.MainPlayer.HuodongLeijiQiandaoReceived += new Action<bool>(RefreshLeijiQiandaoItem);
        PawnManager.MainPlayer.HuodongDengjiLibaoReceived += new Action<bool>(RefreshDengjiLibaoItem);
        PawnManager.MainPlayer.HuodongLeiJiChongZhiReceived += new Action<bool>(RefreshLeiJiChongZhiItem);
        PawnManager.MainPlayer.HuodongChongZhiFanLiReceived += new Action<bool>(RefreshChongZhiFanLiItem);
        PawnManager.MainPlayer.HuodongLeiJiXiaoHaoReceived += new Action<bool>(RefreshLeiJiXiaoHaoItem);
        PawnManager.MainPlayer.HuodongPaiHangBangLingQuReceived += new Action<bool>(RefreshHuoDongPaiHangPang);

        // Must come before the Clicked hookup below, because UIButton_BtnLingQu is null until
        // TyGetComponents assigns it.
        TyGetComponents();
        UIButton_BtnLingQu.Clicked += UIButton_BtnLingQu_Clicked;
        // The static field survives across instances, so only the first row to wake pays for the
        // bundle load.
        if (_preUIItemWidget == null)
        {
            _preUIItemWidget = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_item_vs", false, typeof(GameObject)) as GameObject;
        }
    }

    /// <summary>
    /// Forwards the click to the callback stored by the last Init call.
    /// </summary>
    void UIButton_BtnLingQu_Clicked(GameObject go)
    {
        if (LingQuAction != null) LingQuAction(this);
    }

    /// <summary>
    /// Each removal builds a new delegate for the same method on this instance; delegates with the
    /// same target and method compare equal, so the handlers added in Awake are the ones removed.
    /// </summary>
    void OnDestroy()
    {
        UIButton_BtnLingQu.Clicked -= UIButton_BtnLingQu_Clicked;

        PawnManager.MainPlayer.ChengZhangJiJinLingQuReceived -= new Action<bool>(RefreshChengZhangJiJinItem);
        PawnManager.MainPlayer.HuodongLeijiQiandaoReceived -= new Action<bool>(RefreshLeijiQiandaoItem);
        PawnManager.MainPlayer.HuodongDengjiLibaoReceived -= new Action<bool>(RefreshDengjiLibaoItem);
        PawnManager.MainPlayer.HuodongLeiJiChongZhiReceived -= new Action<bool>(RefreshLeiJiChongZhiItem);
        PawnManager.MainPlayer.HuodongChongZhiFanLiReceived -= new Action<bool>(RefreshChongZhiFanLiItem);
        PawnManager.MainPlayer.HuodongLeiJiXiaoHaoReceived -= new Action<bool>(RefreshLeiJiXiaoHaoItem);
        PawnManager.MainPlayer.HuodongPaiHangBangLingQuReceived -= new Action<bool>(RefreshHuoDongPaiHangPang);
        ixtador.UserInfo2Changed_S2C.Received -= new ixtador.UserInfo2Changed_S2C.ReceiveHandler(UserInfo2Changed);

        // Puts back the button label text for id 100000168 and the saved LabelVIP text, then hides
        // UILabel_VIP, after the event handlers have been detached.
        UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
        UILabel_VIP.text = LabelVIP;
        UILabel_VIP.SetActiveByNGUITools(false);
    }

    /// <summary>
    /// The title comes from the string id TianShuZiFuChuan. Unlike the VIP, online and growth-fund
    /// inits, this drop filter also keeps WujiangConfig entries, and those entries are shown
    /// through InitWujiangWidget.
    /// </summary>
    public void InitXinrenItem(ixtador.XinrenJiangliConfig xinrenConfig, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        XinrenConfig = xinrenConfig;
        UILabel_Tital.text = NameManager.FindNameById(xinrenConfig.TianShuZiFuChuan);
        UILabel_VIP.text = string.Empty;

        // An entry passes if any of its three config parts exists with DiaoLaJiLue equal to 100.
        // Each part is checked for null before its field is read.
        listDropItem = ItemDropManager.GetItemDropItems(xinrenConfig.DiaoLaBiaoID).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaJiLue == 100)
            || (item.DaojuConfig != null && item.DaojuConfig.DiaoLaJiLue == 100) || (item.WujiangConfig != null && item.WujiangConfig.DiaoLaJiLue == 100)).ToList();
        // The chain of checks goes ItemConfig, then DaojuConfig, then WujiangConfig, so an entry
        // with several parts counts as the first non-null one.
        foreach (DropConfig item in listDropItem)
        {
            if (item.ItemConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.ItemConfig.DiaoLaDaoJuIDHao,
                    Level = item.ItemConfig.DengJi,
                    Count = item.ItemConfig.DiaoLaShuLiang,
                    Quality = item.ItemConfig.PinZhi
                };
                Item = tmp;
            }
            else if (item.DaojuConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                    {
                        TemplateID = item.DaojuConfig.DiaoLaHuoBiIDHao,
                        Count = item.DaojuConfig.DiaoLaShuLiang,
                    };
                Item = tmp;
            }
            else if (item.WujiangConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.WujiangConfig.DiaoLaWuJiangID,
                    Count = item.WujiangConfig.DiaoLaShuLiang,
                };
                Item = tmp;
            }
        }

        if (listDropItem != null)
        {
            // Hides every frame first. The slot loop below re-enables only the frames of the slots
            // it fills, so frames left over from an earlier Init disappear.
            for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
            {
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
            }

            // Grows the grid and never shrinks it. With 2 existing children and 5 drops it clones
            // 3 (i = 2, 3, 4). With 6 children and 2 drops it clones none, and the extras are
            // hidden below.
            for (int i = UIGrid_ItemGrid.transform.childCount; i < listDropItem.Count; i++)
            {
                GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
                tmpItem.transform.parent = UIGrid_ItemGrid.transform;
                // Zero position and unit scale are set after parenting, so the clone sits at the
                // grid origin until Reposition lays it out.
                tmpItem.transform.localPosition = Vector3.zero;
                tmpItem.transform.localScale = Vector3.one;
            }

            // A slot is shown only when it has a drop entry and its index is below 4. With 5 drops
            // and 5 children, slots 0 to 3 are filled and slot 4 is hidden.
            for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
            {
                // The prefab clones are expected to carry a UIItemWidget, and the filled branches
                // below call into it without a null check.
                UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                eveItem.SetActiveByNGUITools(i < listDropItem.Count && i < 4);

                if (i < listDropItem.Count && i < 4)
                {
                    if (listDropItem[i].ItemConfig != null)
                    {
                        ixtador.Item tempItem2 = new ixtador.Item()
                        {
                            TemplateID = listDropItem[i].ItemConfig.DiaoLaDaoJuIDHao,
                            Level = listDropItem[i].ItemConfig.DengJi,
                            Count = listDropItem[i].ItemConfig.DiaoLaShuLiang,
                            Quality = listDropItem[i].ItemConfig.PinZhi
                        };
                        eveItem.InitItemWidget(tempItem2);
                        // Pressing a reward slot opens its intro popup through Item_eventPress.
                        eveItem.OnPress = Item_eventPress;
                    }
                    else if (listDropItem[i].DaojuConfig != null)
                    {
                        var dj = listDropItem[i].DaojuConfig;
                        ixtador.Item tempItem3 = new ixtador.Item()
                        {
                            TemplateID = dj.DiaoLaHuoBiIDHao,
                            Count = dj.DiaoLaShuLiang,
                        };
                        eveItem.InitHuobiWidget(tempItem3);
                        eveItem.OnPress = Item_eventPress;
                    }
                    else if (listDropItem[i].WujiangConfig != null)
                    {
                        var wj = listDropItem[i].WujiangConfig;
                        ixtador.Item tempItem4 = new ixtador.Item()
                        {
                            TemplateID = wj.DiaoLaWuJiangID,
                            Count = wj.DiaoLaShuLiang,
                        };
                        eveItem.InitWujiangWidget(tempItem4);
                        eveItem.OnPress = Item_eventPress;
                    }
                    // The frame shares the slot's index, so DKGrid needs a child for every filled
                    // slot up to the fourth.
                    UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                    // UISprite_huodong is a child of DK4, so whether it shows is decided when the
                    // fourth slot is filled. This row kind hides it; InitVipItem shows it instead.
                    if (i == 3)
                    {
                        UISprite_huodong.SetActiveByNGUITools(false);
                    }
                }
            }
        }

        // Lays out the grid's children after the visibility changes above.
        UIGrid_ItemGrid.Reposition();
    }

    /// <summary>
    /// Compares this row's config ID with the player's XinrenLingjiangID. With xrid 3 and
    /// XinrenLingjiangToday zero: rows 1 and 2 show UISprite_Get, row 3 shows the button, row 4
    /// shows UILabel_NextDay, and row 5 and later show nothing. Once today's flag is set, row 3
    /// shows UISprite_Get instead of the button.
    /// </summary>
    public void RefreshXinRenItem()
    {
        // Convert.ToBoolean on a number gives true for any non-zero value.
        bool state = System.Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.XinrenLingjiangToday);
        int xrid = PawnManager.MainPlayer.UserInfo2.XinrenLingjiangID;
        if (XinrenConfig.ID < xrid)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
        }
        else if (XinrenConfig.ID == xrid)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(!state);
            UISprite_Get.SetActiveByNGUITools(state);
        }
        else
        {
            // Only the row right after the current one (ID == xrid + 1) shows UILabel_NextDay;
            // rows further ahead stay blank.
            UILabel_NextDay.SetActiveByNGUITools(XinrenConfig.ID == xrid + 1);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Builds a VIP row: the title is "VIP" plus the level, and the drops come from dalibao2,
    /// keeping only item and currency entries whose DiaoLaJiLue is 100.
    /// </summary>
    public void InitVipItem(ixtador.VIPConfig vipConfig, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        VipConfig = vipConfig;
        UILabel_Tital.text = "VIP" + vipConfig.Level;
        UILabel_VIP.text = string.Empty;

        listDropItem = ItemDropManager.GetItemDropItems(vipConfig.dalibao2).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaJiLue == 100)
            || (item.DaojuConfig != null && item.DaojuConfig.DiaoLaJiLue == 100)).ToList();
        foreach (DropConfig item in listDropItem)
        {
            if (item.ItemConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.ItemConfig.DiaoLaDaoJuIDHao,
                    Level = item.ItemConfig.DengJi,
                    Count = item.ItemConfig.DiaoLaShuLiang,
                    Quality = item.ItemConfig.PinZhi
                };
                Item = tmp;
            }
            else if (item.DaojuConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                    {
                        TemplateID = item.DaojuConfig.DiaoLaHuoBiIDHao,
                        Count = item.DaojuConfig.DiaoLaShuLiang,
                    };
                Item = tmp;
            }
        }
        if (listDropItem != null)
        {
            for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
            {
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
            }

            for (int i = UIGrid_ItemGrid.transform.childCount; i < listDropItem.Count; i++)
            {
                GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
                tmpItem.transform.parent = UIGrid_ItemGrid.transform;
                tmpItem.transform.localPosition = Vector3.zero;
                tmpItem.transform.localScale = Vector3.one;
            }

            // A level 0 row is deactivated as a whole. The slot filling below still runs on the
            // inactive object.
            if (vipConfig.Level == 0)
            {
                gameObject.SetActiveByNGUITools(false);
            }

            for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
            {
                UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                eveItem.SetActiveByNGUITools(i < listDropItem.Count && i < 4);

                if (i < listDropItem.Count && i < 4)
                {
                    if (listDropItem[i].ItemConfig != null)
                    {
                        ixtador.Item tempItem2 = new ixtador.Item()
                        {
                            TemplateID = listDropItem[i].ItemConfig.DiaoLaDaoJuIDHao,
                            Level = listDropItem[i].ItemConfig.DengJi,
                            Count = listDropItem[i].ItemConfig.DiaoLaShuLiang,
                            Quality = listDropItem[i].ItemConfig.PinZhi
                        };
                        eveItem.InitItemWidget(tempItem2);
                        eveItem.OnPress = Item_eventPress;
                    }
                    else if (listDropItem[i].DaojuConfig != null)
                    {
                        var dj = listDropItem[i].DaojuConfig;
                        ixtador.Item tempItem3 = new ixtador.Item()
                        {
                            TemplateID = dj.DiaoLaHuoBiIDHao,
                            Count = dj.DiaoLaShuLiang,
                        };
                        eveItem.InitHuobiWidget(tempItem3);
                        eveItem.OnPress = Item_eventPress;
                    }
                    UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                    if (i == 3)
                    {
                        // Only VIP rows show UISprite_huodong when a fourth slot is filled.
                        UISprite_huodong.SetActiveByNGUITools(true);
                    }
                }
            }
        }
        UIGrid_ItemGrid.Reposition();
        // Besides the immediate Reposition, this flag asks the NGUI grid to lay itself out again
        // on its next update.
        UIGrid_ItemGrid.repositionNow = true;
    }

    /// <summary>
    /// Only the row whose level equals the player's current VIP level shows anything: the button
    /// while LingquVIPLibao is zero, otherwise UISprite_Get. With VIP 5 unclaimed, the VIP5 row
    /// shows the button, and the VIP4 and VIP6 rows stay blank.
    /// </summary>
    public void RefreshVipItem()
    {
        bool state = System.Convert.ToBoolean(PawnManager.MainPlayer.UserInfo2.LingquVIPLibao);
        int vip = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).Level;
        if (VipConfig.Level < vip)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
        else if (VipConfig.Level == vip)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(!state);
            UISprite_Get.SetActiveByNGUITools(state);
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// The title text has its "$Time$" placeholder replaced by zaixianConfig.Time. The drop
    /// handling matches the VIP row.
    /// </summary>
    public void InitZaiXianItem(ixtador.ZaixianJiangliConfig zaixianConfig, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        ZaiXianConfig = zaixianConfig;
        UILabel_Tital.text = NameManager.FindNameById(zaixianConfig.TiaoMuMaoShu).Replace("$Time$", zaixianConfig.Time.ToString());
        UILabel_VIP.text = string.Empty;

        listDropItem = ItemDropManager.GetItemDropItems(zaixianConfig.DiaoLaBiao).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaJiLue == 100)
            || (item.DaojuConfig != null && item.DaojuConfig.DiaoLaJiLue == 100)).ToList();
        foreach (DropConfig item in listDropItem)
        {
            if (item.ItemConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.ItemConfig.DiaoLaDaoJuIDHao,
                    Level = item.ItemConfig.DengJi,
                    Count = item.ItemConfig.DiaoLaShuLiang,
                    Quality = item.ItemConfig.PinZhi
                };
                Item = tmp;
            }
            else if (item.DaojuConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.DaojuConfig.DiaoLaHuoBiIDHao,
                    Count = item.DaojuConfig.DiaoLaShuLiang,
                };
                Item = tmp;
            }
        }
        if (listDropItem != null)
        {
            for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
            {
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
            }

            for (int i = UIGrid_ItemGrid.transform.childCount; i < listDropItem.Count; i++)
            {
                GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
                tmpItem.transform.parent = UIGrid_ItemGrid.transform;
                tmpItem.transform.localPosition = Vector3.zero;
                tmpItem.transform.localScale = Vector3.one;
            }

            for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
            {
                UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                eveItem.SetActiveByNGUITools(i < listDropItem.Count && i < 4);

                if (i < listDropItem.Count && i < 4)
                {
                    if (listDropItem[i].ItemConfig != null)
                    {
                        ixtador.Item tempItem2 = new ixtador.Item()
                        {
                            TemplateID = listDropItem[i].ItemConfig.DiaoLaDaoJuIDHao,
                            Level = listDropItem[i].ItemConfig.DengJi,
                            Count = listDropItem[i].ItemConfig.DiaoLaShuLiang,
                            Quality = listDropItem[i].ItemConfig.PinZhi
                        };
                        eveItem.InitItemWidget(tempItem2);
                        eveItem.OnPress = Item_eventPress;
                    }
                    else if (listDropItem[i].DaojuConfig != null)
                    {
                        var dj = listDropItem[i].DaojuConfig;
                        ixtador.Item tempItem3 = new ixtador.Item()
                        {
                            TemplateID = dj.DiaoLaHuoBiIDHao,
                            Count = dj.DiaoLaShuLiang,
                        };
                        eveItem.InitHuobiWidget(tempItem3);
                        eveItem.OnPress = Item_eventPress;
                    }
                    UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                    if (i == 3)
                    {
                        UISprite_huodong.SetActiveByNGUITools(false);
                    }
                }
            }
        }
        UIGrid_ItemGrid.Reposition();
    }

    /// <summary>
    /// Rows before QianDaoManager.CurZaiXianID show UISprite_Get, and rows after it show nothing.
    /// The current row shows UISprite_Get once AllCompleted is set; otherwise it shows the button
    /// only while CurCompleted is true.
    /// </summary>
    public void RefreshZaiXianItem()
    {
        bool state = QianDaoManager.CurCompleted;
        int id = QianDaoManager.CurZaiXianID;
        if (ZaiXianConfig.XuHaoID < id)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
        }
        else if (ZaiXianConfig.XuHaoID == id)
        {
            if (QianDaoManager.AllCompleted)
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(true);
            }
            else
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(state);
                UISprite_Get.SetActiveByNGUITools(false);
            }
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
    }

    /// <summary>
    /// Runs every frame, but only on the online row that is current and only while
    /// SUIQiandaoSprite.ShowJiangli is ZaiXian. This keeps the countdown and button in step with
    /// QianDaoManager.
    /// </summary>
    void Update()
    {
        if (ZaiXianConfig != null && QianDaoManager.CurZaiXianID == ZaiXianConfig.XuHaoID && SUIQiandaoSprite.ShowJiangli == JiangliType.ZaiXian)
        {
            UpdateZaiXianItemTim();
        }
    }

    /// <summary>
    /// The order of the checks matters. While CurCompleted is false, the remaining time (cast to
    /// int and formatted by SUITool.GetTimeSeconds) replaces the button, even if AllCompleted is
    /// set. The AllCompleted branch is reached only after the current stage completes.
    /// </summary>
    public void UpdateZaiXianItemTim()
    {
        if (!QianDaoManager.CurCompleted)
        {
            UILabel_VIP.SetActiveByNGUITools(true);
            UILabel_VIP.text = SUITool.GetTimeSeconds((int)QianDaoManager.CurRestZaiXianTime);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
        }
        else if (QianDaoManager.AllCompleted)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
        }
        else
        {
            UILabel_VIP.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
        }
    }

    /// <summary>
    /// Opens the intro popup for the pressed slot's item, passing the player's owned count of that
    /// template id and the press state. When a popup is returned, it is anchored to the slot's
    /// UISprite with an offset of (0, 160).
    /// </summary>
    void Item_eventPress(UIItemWidget itemWidget, bool state)
    {
        if (itemWidget == null)
            return;

        SUIIntroItem item = SUIMessageBox.ShowSUIIntroItem(itemWidget.Item, PawnManager.MainPlayer.GetItemOrHuobiNum(itemWidget.Item.TemplateID), state);
        if (item != null)
        {
            item.AnchorWidget = itemWidget.GetComponent<UISprite>();
            item.Offset = new Vector2(0, 160);
        }
    }

    /// <summary>
    /// Builds a growth-fund row: the title formats string 10000357 with ChongZhiIDHao, and m_Index
    /// is stored for RefreshChengZhangJiJinItem to look up in HuodongManager.LstTianTianChongZhi.
    /// LstShouGetItemInfo is cleared and refilled as the slots are filled.
    /// </summary>
    public void InitChengZhangJiJinItem(ixtador.chengzhangjijinConfig chengzhangjijinConfig, int Index, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        m_Index = Index;
        ChengZhangJiJinConfig = chengzhangjijinConfig;
        UILabel_Tital.text = string.Format(NameManager.FindNameById(10000357), ChengZhangJiJinConfig.ChongZhiIDHao);

        UILabel_VIP.text = string.Empty;

        listDropItem = ItemDropManager.GetItemDropItems(chengzhangjijinConfig.JiangLiDiaoLaBiaoIDHao).Where(item => (item.ItemConfig != null && item.ItemConfig.DiaoLaJiLue == 100)
            || (item.DaojuConfig != null && item.DaojuConfig.DiaoLaJiLue == 100)).ToList();
        foreach (DropConfig item in listDropItem)
        {
            if (item.ItemConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.ItemConfig.DiaoLaDaoJuIDHao,
                    Level = item.ItemConfig.DengJi,
                    Count = item.ItemConfig.DiaoLaShuLiang,
                    Quality = item.ItemConfig.PinZhi
                };
                Item = tmp;
            }
            else if (item.DaojuConfig != null)
            {
                ixtador.Item tmp = new ixtador.Item()
                {
                    TemplateID = item.DaojuConfig.DiaoLaHuoBiIDHao,
                    Count = item.DaojuConfig.DiaoLaShuLiang,
                };
                Item = tmp;
            }
        }
        if (listDropItem != null)
        {
            for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
            {
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
            }

            for (int i = UIGrid_ItemGrid.transform.childCount; i < listDropItem.Count; i++)
            {
                GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
                tmpItem.transform.parent = UIGrid_ItemGrid.transform;
                tmpItem.transform.localPosition = Vector3.zero;
                tmpItem.transform.localScale = Vector3.one;
            }
            LstShouGetItemInfo.Clear();
            for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
            {
                UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                eveItem.SetActiveByNGUITools(i < listDropItem.Count && i < 4);

                if (i < listDropItem.Count && i < 4)
                {
                    if (listDropItem[i].ItemConfig != null)
                    {
                        ixtador.Item tempItem2 = new ixtador.Item()
                        {
                            TemplateID = listDropItem[i].ItemConfig.DiaoLaDaoJuIDHao,
                            Level = listDropItem[i].ItemConfig.DengJi,
                            Count = listDropItem[i].ItemConfig.DiaoLaShuLiang,
                            Quality = listDropItem[i].ItemConfig.PinZhi
                        };
                        eveItem.InitItemWidget(tempItem2);
                        eveItem.OnPress = Item_eventPress;
                        // The line uses the name from SUITool.GetItemName and the drop count,
                        // joined by "+".
                        LstShouGetItemInfo.Add(SUITool.GetItemName(tempItem2) + "+" + tempItem2.Count);
                    }
                    else if (listDropItem[i].DaojuConfig != null)
                    {
                        var dj = listDropItem[i].DaojuConfig;
                        ixtador.Item tempItem3 = new ixtador.Item()
                        {
                            TemplateID = dj.DiaoLaHuoBiIDHao,
                            Count = dj.DiaoLaShuLiang,
                        };
                        eveItem.InitHuobiWidget(tempItem3);
                        eveItem.OnPress = Item_eventPress;
                        // Currency names come from ItemDaojuConfig; when no template is found, the
                        // slot is still shown but no message line is added.
                        ixtador.ItemDaojuConfig tempDaoju = DataTemplate<ixtador.ItemDaojuConfig>.GetData(dj.DiaoLaHuoBiIDHao);
                        if (tempDaoju != null)
                        {
                            LstShouGetItemInfo.Add(NameManager.FindNameById(tempDaoju.DaoJuMingChen) + "+" + dj.DiaoLaShuLiang);
                        }
                    }
                    UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                    if (i == 3)
                    {
                        UISprite_huodong.SetActiveByNGUITools(false);
                    }
                }
            }
        }
        UIGrid_ItemGrid.Reposition();
    }

    /// <summary>
    /// With true, it first shows the collected reward lines, keyed by ChongZhiIDHao rather than
    /// m_Index. Then entry m_Index of LstTianTianChongZhi decides the state. For [true, false], row
    /// 0 shows UISprite_Get, row 1 the button, and row 2 (beyond the list) nothing.
    /// </summary>
    public void RefreshChengZhangJiJinItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, ChengZhangJiJinConfig.ChongZhiIDHao);
        }

        if (m_Index < HuodongManager.LstTianTianChongZhi.Count)
        {
            if (HuodongManager.LstTianTianChongZhi[m_Index])
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(true);
            }
            else
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(true);
                UISprite_Get.SetActiveByNGUITools(false);
            }
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
    }

    #region 活动通用接口
    /// <summary>
    /// Shared Init for server activities. When no HuodongDefine exists, it returns after storing
    /// the callback, id and index, leaving title and slots as they were. Otherwise the switch picks
    /// the title and the reward lists by activity type. The common layout after the switch then
    /// fills up to four slots, with items before currencies. The ChongzhiFanli type lays out its
    /// own single slot and returns early.
    /// </summary>
    public void InitHuoDongItem(long HuodongID, int Index, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        m_HuodongID = HuodongID;
        m_Index = Index;
        UILabel_VIP.text = string.Empty;

        HuodongDefine huodongData = HuodongManager.GetHuodongData(m_HuodongID);
        if (huodongData == null)
        {
            return;
        }
        List<RewardItem> rewardItems = null;
        List<RewardMoney> rewardMoneys = null;

        HuodongType iType = (HuodongType)huodongData.Type;

        switch (iType)
        {
            // Title is string 100001119, then the day number, then string 100001100. For m_Index 0
            // the day number is 1.
            case HuodongType.LeijiQindao:
                LeijiQiandao leijiQiandaoItem = HuodongManager.GetLeiJiQianDaoItem(m_HuodongID, m_Index);
                if (leijiQiandaoItem != null)
                {
                    UILabel_Tital.text = NameManager.FindNameById(100001119) + (m_Index + 1) + NameManager.FindNameById(100001100);
                    rewardItems = leijiQiandaoItem.RewardItems;
                    rewardMoneys = leijiQiandaoItem.RewardMoneys;
                }
                break;

            case HuodongType.DengjiLibao:

                DengjiLibao dengjiLibaoItem = HuodongManager.GetDengjilibaoItem(m_HuodongID, m_Index);
                if (dengjiLibaoItem != null)
                {
                    // The title puts the tier's Dengji before string 100001118.
                    UILabel_Tital.text = dengjiLibaoItem.Dengji + NameManager.FindNameById(100001118);
                    rewardItems = dengjiLibaoItem.RewardItems;
                    rewardMoneys = dengjiLibaoItem.RewardMoneys;
                }
                break;

            case HuodongType.LeijiChongzhi:

                Chongzhi leijiChongzhiItem = HuodongManager.GetLeiJiChongZhiItem(m_HuodongID, m_Index);
                if (leijiChongzhiItem != null)
                {
                    // Shows progress as the total since the activity start over the tier. A total
                    // of 300 against a Dang of 1000 gives "300/1000" followed by string 100001117.
                    long sum = HuodongManager.GetChongzhiJiLuBySumYuanBao(huodongData.StartTime);
                    UILabel_Tital.text = sum.ToString() + "/" + leijiChongzhiItem.Dang + NameManager.FindNameById(100001117);
                    rewardItems = leijiChongzhiItem.RewardItems;
                    rewardMoneys = leijiChongzhiItem.RewardMoneys;
                }
                break;

            case HuodongType.ChongzhiFanli:

                ChongzhiFanli chongzhiFanliItem = HuodongManager.GetChongZhiFanLiItem(m_HuodongID, m_Index);
                if (chongzhiFanliItem != null)
                {
                    UILabel_Tital.text = NameManager.FindNameById(100001107) + chongzhiFanliItem.Dang;

                    // This type has exactly one slot: currency template 10002 with
                    // chongzhiFanliItem.Fan as its amount.
                    int count = 1;
                    for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
                    {
                        UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
                    }

                    for (int i = UIGrid_ItemGrid.transform.childCount; i < count; i++)
                    {
                        GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
                        tmpItem.transform.parent = UIGrid_ItemGrid.transform;
                        tmpItem.transform.localPosition = Vector3.zero;
                        tmpItem.transform.localScale = Vector3.one;
                    }

                    LstShouGetItemInfo.Clear();
                    for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
                    {
                        UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
                        eveItem.SetActiveByNGUITools(i < count && i < 4);

                        if (i < count)
                        {
                            eveItem.InitHuobiWidget(new ixtador.Item { TemplateID = 10002, Count = chongzhiFanliItem.Fan });
                            eveItem.OnPress = Item_eventPress;
                            UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                            ixtador.ItemDaojuConfig tempDaoju = DataTemplate<ixtador.ItemDaojuConfig>.GetData(10002);
                            if (tempDaoju != null)
                            {
                                LstShouGetItemInfo.Add(NameManager.FindNameById(tempDaoju.DaoJuMingChen) + "+" + chongzhiFanliItem.Fan);
                            }
                        }
                        // This check sits outside the filled-slot branch, so UISprite_huodong is
                        // hidden whenever the grid has a fourth child, even though only slot 0 is
                        // filled here.
                        if (i == 3)
                        {
                            UISprite_huodong.SetActiveByNGUITools(false);
                        }
                    }

                    UIGrid_ItemGrid.Reposition();

                    // Skips the common layout below. When chongzhiFanliItem is null, the break
                    // leads there with both lists null, and the layout returns at the zero-count
                    // check.
                    return;
                }
                break;

            case HuodongType.LeijiXiaohao:

                LeijiXiaohao leijixiaohaoItem = HuodongManager.GetLeiJiXiaoHaoItem(m_HuodongID, m_Index);
                if (leijixiaohaoItem != null)
                {
                    UILabel_Tital.text = leijixiaohaoItem.Xiaohao + NameManager.FindNameById(100001117);
                    rewardItems = leijixiaohaoItem.RewardItems;
                    rewardMoneys = leijixiaohaoItem.RewardMoneys;
                }
                break;

            case HuodongType.LeijiChongzhiPaihangbang:
                // Reads the entry at position m_Index of ranking board 145. The title and texts
                // change only when that entry exists and the activity has PaihangbangDatas.
                ixtador.UserPaihangbang paihangData = SUIPaiHangBangPanel.GetUserPaihangbangData((Paihangbang)145, m_Index); //获取排行榜数据
                if (paihangData != null)
                {
                    if (huodongData.PaihangbangDatas != null && huodongData.PaihangbangDatas.Count > 0)
                    {
                        UILabel_Tital.text = NameManager.FindNameById(11003) + (m_Index + 1).ToString() + NameManager.FindNameById(11004);
                        // Saves the current VIP text before replacing it with the player name, a
                        // newline, string 100001108 and the ranking value.
                        LabelVIP = UILabel_VIP.text;
                        UILabel_VIP.text = paihangData.UserInfo.Name + "\n" + NameManager.FindNameById(100001108) + paihangData.PaimingValue.ToString();
                        // Takes the first tier whose inclusive MingciXiaxian..MingciShanxian range
                        // contains the rank m_Index + 1. With tiers 1–1, 2–3 and 4–10, m_Index 2
                        // (rank 3) gets the second tier. With no match, both lists stay null and
                        // the layout returns at the zero-count check.
                        foreach (var paihang in huodongData.PaihangbangDatas)
                        {
                            if (m_Index + 1 >= paihang.MingciXiaxian && m_Index + 1 <= paihang.MingciShanxian)
                            {
                                rewardItems = paihang.RewardItems;
                                rewardMoneys = paihang.RewardMoneys;
                                break;
                            }
                        }
                    }
                }
                break;
            case HuodongType.XiaohaoPaihangbang:
            case HuodongType.LeijiChongzhiPaihangbang2:
                // Sets Disable on the button label's SUILocalize component for these two types.
                // The label must carry that component, since the result of GetComponent is used
                // directly.
                UILabel_LblLingQu.GetComponent<SUILocalize>().Disable = true;
                if (LabelVIP == string.Empty)
                {
                    LabelVIP = UILabel_VIP.text;
                }
                List<ixtador.UserPaihangbang> userPaihangbangs = null;
                // Picks ranking board 147 or 148 to match the activity type. The board list is
                // used only for the value texts below.
                switch ((HuodongType)huodongData.Type)
                {
                    case HuodongType.XiaohaoPaihangbang:
                        userPaihangbangs = SUIPaiHangBangPanel.GetUserPaihangbang((Paihangbang)147);
                        break;
                    case HuodongType.LeijiChongzhiPaihangbang2:
                        userPaihangbangs = SUIPaiHangBangPanel.GetUserPaihangbang((Paihangbang)148);
                        break;
                }
                UILabel_VIP.text = string.Empty;
                if (huodongData.SimpleHuodongDatas != null && huodongData.SimpleHuodongDatas.Count > 0)
                {
                    // Reads the first four bytes of huodongData.Bytes as an Int32 in the
                    // platform's byte order. The rows below compare ranking values against it.
                    // Bytes must hold at least four bytes.
                    var value = BitConverter.ToInt32(huodongData.Bytes.ToArray(), 0);
                    // Row 0 has a fixed title and text. Rows 1 to 3 stand for single ranks. Row 4
                    // covers ranks 4–6 and row 5 covers ranks 7–10. A value is shown only when a
                    // board entry exists for the rank and reaches the threshold.
                    switch (m_Index)
                    {
                        case 0:
                            UILabel_Tital.text = NameManager.FindNameById(70334);
                            UILabel_VIP.text = NameManager.FindNameById(70335);
                            break;
                        case 1:
                        case 2:
                        case 3:
                            UILabel_Tital.text = NameManager.FindNameById(11003) + m_Index.ToString() + NameManager.FindNameById(11004);
                            // The count check guards the read at m_Index - 1: row 2 needs at least
                            // 2 entries and reads entry [1].
                            if (userPaihangbangs != null && userPaihangbangs.Count >= m_Index && userPaihangbangs[m_Index - 1].PaimingValue >= value)
                            {
                                UILabel_VIP.text = userPaihangbangs[(m_Index - 1)].PaimingValue.ToString();
                            }
                            break;
                        case 4:
                            UILabel_Tital.text = NameManager.FindNameById(11003) + "4~6" + NameManager.FindNameById(11004);
                            if (userPaihangbangs != null)
                            {
                                // Checks from the lowest rank in the band upward and shows the
                                // first entry that exists and reaches the threshold. With 5
                                // entries and a threshold of 300, an entry [4] of 200 fails, and
                                // an entry [3] of 400 is then shown.
                                if (userPaihangbangs.Count >= 6 && userPaihangbangs[5].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[5].PaimingValue.ToString();
                                }
                                else if (userPaihangbangs.Count >= 5 && userPaihangbangs[4].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[4].PaimingValue.ToString();
                                }
                                else if (userPaihangbangs.Count >= 4 && userPaihangbangs[3].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[3].PaimingValue.ToString();
                                }
                            }
                            break;
                        case 5:
                            UILabel_Tital.text = NameManager.FindNameById(11003) + "7~10" + NameManager.FindNameById(11004);
                            if (userPaihangbangs != null)
                            {
                                if (userPaihangbangs.Count >= 10 && userPaihangbangs[9].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[9].PaimingValue.ToString();
                                }
                                else if (userPaihangbangs.Count >= 9 && userPaihangbangs[8].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[8].PaimingValue.ToString();
                                }
                                else if (userPaihangbangs.Count >= 8 && userPaihangbangs[7].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[7].PaimingValue.ToString();
                                }
                                else if (userPaihangbangs.Count >= 7 && userPaihangbangs[6].PaimingValue >= value)
                                {
                                    UILabel_VIP.text = userPaihangbangs[6].PaimingValue.ToString();
                                }
                            }
                            break;
                    }

                    // Indexes SimpleHuodongDatas by m_Index, so the list must have more entries
                    // than the row index.
                    if (huodongData.SimpleHuodongDatas[m_Index] != null)
                    {
                        rewardItems = huodongData.SimpleHuodongDatas[m_Index].RewardItems;
                        rewardMoneys = huodongData.SimpleHuodongDatas[m_Index].RewardMoneys;
                    }
                }
                break;

            // Unknown types get an empty title and no reward lists, so the layout below returns at
            // the zero-count check.
            default:
                UILabel_Tital.text = string.Empty;
                break;
        }

        // Caps the slots at four and fills items first. 3 items and 2 currencies give num 4 with
        // num1 3 and num2 1. 5 items and 1 currency give num1 4 and num2 0. 1 item and 2
        // currencies give num 3 with num2 2.
        int num1 = 0;
        int num2 = 0;
        int totalCount = 4;
        if (rewardItems != null)
        {
            num1 = rewardItems.Count;
        }
        if (rewardMoneys != null)
        {
            num2 = rewardMoneys.Count;
        }

        int num = num1 + num2;
        // With no rewards at all, it returns before the frames and slots are touched, so whatever
        // an earlier Init showed stays visible.
        if (num == 0)
        {
            return;
        }
        if (num > totalCount)
        {
            num = totalCount;
        }
        if (num1 >= totalCount)
        {
            num1 = totalCount;
            num2 = 0;
        }
        else
        {
            num2 = (num - num1);
        }

        // Currency entries have their own counter because they fill the slots after the items.
        // With num1 3, slot 3 shows rewardMoneys[0].
        int m = 0;
        for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
        {
            UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
        }

        for (int i = UIGrid_ItemGrid.transform.childCount; i < num; i++)
        {
            GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
            tmpItem.transform.parent = UIGrid_ItemGrid.transform;
            tmpItem.transform.localPosition = Vector3.zero;
            tmpItem.transform.localScale = Vector3.one;
        }
        // Cleared only here, after the zero-reward return, so an empty tier leaves the previous
        // lines in place.
        LstShouGetItemInfo.Clear();
        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            UIItemWidget eveItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
            eveItem.SetActiveByNGUITools(i < num && i < 4);

            // Slots below num1 take items; the next num2 slots take currencies. Later slots are
            // hidden by the visibility call above.
            if (i < num1)
            {
                ixtador.Item tempMWItem = new ixtador.Item()
                {
                    TemplateID = rewardItems[i].TemplateId,
                    Level = rewardItems[i].Level,
                    Count = rewardItems[i].Count,
                    Quality = rewardItems[i].Quality
                };

                eveItem.InitItemWidget(tempMWItem);
                eveItem.OnPress = Item_eventPress;
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);

                LstShouGetItemInfo.Add(SUITool.GetItemName(tempMWItem) + "+" + rewardItems[i].Count);
            }
            else if (m < num2)
            {
                eveItem.InitHuobiWidget(new ixtador.Item { TemplateID = rewardMoneys[m].ID, Count = rewardMoneys[m].Count });
                eveItem.OnPress = Item_eventPress;
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
                ixtador.ItemDaojuConfig tempDaoju = DataTemplate<ixtador.ItemDaojuConfig>.GetData(rewardMoneys[m].ID);
                if (tempDaoju != null)
                {
                    LstShouGetItemInfo.Add(NameManager.FindNameById(tempDaoju.DaoJuMingChen) + "+" + rewardMoneys[m].Count);
                }
                m++;
            }
            if (i == 3)
            {
                UISprite_huodong.SetActiveByNGUITools(false);
            }
        }
        UIGrid_ItemGrid.Reposition();
    }

    /// <summary>
    /// User data slot 0 is the count iCishu and slot 1 the ticks of the previous time; CheckDoState
    /// classifies that time. Outside DoOutOfTime: rows below iCishu show UISprite_Get, and rows
    /// above it show nothing. The row equal to iCishu shows the button only for DoBeforeToday and
    /// stays blank for DoToday. With iCishu 2 and DoBeforeToday, rows 0 and 1 show UISprite_Get and
    /// row 2 shows the button.
    /// </summary>
    public void RefreshLeijiQiandaoItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        long iCishu = PawnManager.MainPlayer.GetHuodongUserData(m_HuodongID, 0);
        long iPrevGetTime = PawnManager.MainPlayer.GetHuodongUserData(m_HuodongID, 1);
        DoState state = HuodongDefine.CheckDoState(new DateTime(iPrevGetTime), 0, 1);
        if (state == DoState.DoOutOfTime)
        {
            // With no sign-in yesterday or today (start again at day 1) only row 0 shows the button, and no row shows the claimed
            // mark.
            if (m_Index == 0)
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(true);
                UISprite_Get.SetActiveByNGUITools(false);
            }
            else
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(false);
            }
        }
        else
        {
            if (m_Index < iCishu)
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(true);
            }
            else if (m_Index > iCishu)
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(false);
            }
            else
            {
                // Any other state value leaves this row's widgets as they were.
                if (state == DoState.DoToday)
                {
                    UILabel_NextDay.SetActiveByNGUITools(false);
                    UIButton_BtnLingQu.SetActiveByNGUITools(false);
                    UISprite_Get.SetActiveByNGUITools(false);
                }
                else if (state == DoState.DoBeforeToday)
                {
                    UILabel_NextDay.SetActiveByNGUITools(false);
                    UIButton_BtnLingQu.SetActiveByNGUITools(true);
                    UISprite_Get.SetActiveByNGUITools(false);
                }
            }
        }
    }

    /// <summary>
    /// A claimed Batch shows UISprite_Get first. Otherwise the button appears once Juewei.ID
    /// reaches the tier's Dengji: a Dengji of 30 and Juewei 35 give the button, and Juewei 25 gives
    /// a blank row.
    /// </summary>
    public void RefreshDengjiLibaoItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        DengjiLibao dengjilibaoItem = HuodongManager.GetDengjilibaoItem(m_HuodongID, m_Index);
        if (dengjilibaoItem == null)
        {
            return;
        }

        bool boo = PawnManager.MainPlayer.GetHuodongIsGetAwards(m_HuodongID, dengjilibaoItem.Batch);
        int juewei = PawnManager.MainPlayer.Juewei.ID;
        if (boo)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
        }
        else if (juewei >= dengjilibaoItem.Dengji)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UISprite_Get.SetActiveByNGUITools(false);
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(false);
        }
    }


    #endregion

    /// <summary>
    /// Builds a row with a single hand-made slot: string 100001085 plus "*" and ShuZhi as its name,
    /// icon "ui_xingdongli", quality 10 and no press handler. The title shows the two config hours
    /// truncated to int, so 12.0 and 14.0 become "12:00~14:00". The stored index is Index + 1.
    /// </summary>
    public void InitXiongDongLiLingQuItem(ixtador.HuodongConfig xindongliConfig, int Index, System.Action<SUIQianDaoItem> lingQuAction)
    {
        LingQuAction = lingQuAction;
        XingDongLiLingQuIndex = Index + 1;
        XinDongLiCfg = xindongliConfig;
        UILabel_VIP.text = string.Empty;
        UILabel_Tital.text = ((int)XinDongLiCfg.KaiShiShiJianDian).ToString() + ":00~" + ((int)XinDongLiCfg.JiShuShiJianDian).ToString() + ":00";

        for (int i = 0; i < UIGrid_DKGrid.transform.childCount; i++)
        {
            UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(false);
        }

        for (int i = UIGrid_ItemGrid.transform.childCount; i < 1; i++)
        {
            GameObject tmpItem = Instantiate(_preUIItemWidget) as GameObject;
            tmpItem.transform.parent = UIGrid_ItemGrid.transform;
            tmpItem.transform.localPosition = Vector3.zero;
            tmpItem.transform.localScale = Vector3.one;
        }

        for (int i = 0; i < UIGrid_ItemGrid.transform.childCount; i++)
        {
            UIItemWidget tempItem = UIGrid_ItemGrid.transform.GetChild(i).GetComponent<UIItemWidget>();
            // Only slot 0 is ever shown for this kind.
            tempItem.SetActiveByNGUITools(i < 1 && i < 4);

            if (i == 0)
            {
                tempItem.ItemNumber = string.Empty;
                tempItem.ItemName = NameManager.FindNameById(100001085) + "*" + xindongliConfig.ShuZhi.ToString();
                tempItem.ItemIconAtlas = SUIMainHUDPanel.ItemAtlas;
                tempItem.ItemIcon = "ui_xingdongli";
                tempItem.SetItemQuality(10);
                tempItem.SetSuipianVisible(false);
                tempItem.OnPress = null;
                UIGrid_DKGrid.transform.GetChild(i).SetActiveByNGUITools(true);
            }
            if (i == 3)
            {
                UISprite_huodong.SetActiveByNGUITools(false);
            }
        }

        UIGrid_ItemGrid.Reposition();
    }

    /// <summary>
    /// State 1 shows UISprite_Get. Otherwise the button shows only while the server hour lies in
    /// [KaiShiShiJianDian, JiShuShiJianDian). With 12 and 14, hours 12 and 13 show it, and hour 14
    /// does not. The template for XingDongLiLingQuIndex must exist, since both lookups are used
    /// without a null check.
    /// </summary>
    public void RefreshXingDongLiLingQu()
    {
        if (XingDongLiLingQuState == 0)
        {
            ixtador.Huodong tmpHuodong = PawnManager.MainPlayer.GetHuodongDataByID(XingDongLiLingQuIndex);
            if (tmpHuodong != null && tmpHuodong.Flag == 1)
            {
                XingDongLiLingQuState = 1;
            }
            else
            {
                XingDongLiLingQuState = 2;
            }
        }

        if (XingDongLiLingQuState == 1)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
        }
        else
        {
            int now = ServerTime.CurentServerTime.Hour;
            float kaishi = DataTemplate<ixtador.HuodongConfig>.GetData(XingDongLiLingQuIndex).KaiShiShiJianDian;
            float jieshu = DataTemplate<ixtador.HuodongConfig>.GetData(XingDongLiLingQuIndex).JiShuShiJianDian;
            if (now >= kaishi && now < jieshu)
            {
                UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(true);
                UISprite_Get.SetActiveByNGUITools(false);
            }
            else
            {
                UILabel_NextDay.SetActiveByNGUITools(false);
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(false);
            }
        }
    }

    /// <summary>
    /// Claimed tiers show UISprite_Get. Unclaimed tiers always keep the button visible: with label
    /// 100000168 once the total since StartTime reaches Dang, otherwise with label 100000042.
    /// NeedChongZhi records which of those two cases applies.
    /// </summary>
    public void RefreshLeiJiChongZhiItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        HuodongDefine huodongData = HuodongManager.GetHuodongData(m_HuodongID);
        if (huodongData == null)
        {
            return;
        }
        Chongzhi leijiChongzhiItem = HuodongManager.GetLeiJiChongZhiItem(m_HuodongID, m_Index);
        if (leijiChongzhiItem == null)
        {
            return;
        }

        bool boo = PawnManager.MainPlayer.GetHuodongIsGetAwards(m_HuodongID, leijiChongzhiItem.Batch);
        long sum = HuodongManager.GetChongzhiJiLuBySumYuanBao(huodongData.StartTime);
        if (boo)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
            NeedChongZhi = false;
        }
        else if (leijiChongzhiItem.Dang <= sum)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
            UISprite_Get.SetActiveByNGUITools(false);
            NeedChongZhi = false;
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000042);
            UISprite_Get.SetActiveByNGUITools(false);
            NeedChongZhi = true;
        }
    }

    /// <summary>
    /// With no records in LstChongZhiJiLu, the row shows the button with label 100000042 and
    /// returns before the claim check, leaving NeedChongZhi unchanged. Otherwise a claimed Batch
    /// shows UISprite_Get. An unclaimed tier gets label 100000168 or 100000042, depending on
    /// ChongzhiJiLuCheck for StartTime and Dang.
    /// </summary>
    public void RefreshChongZhiFanLiItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        HuodongDefine huodongData = HuodongManager.GetHuodongData(m_HuodongID);
        if (huodongData == null)
        {
            return;
        }

        ChongzhiFanli chongzhiFanliItem = HuodongManager.GetChongZhiFanLiItem(m_HuodongID, m_Index);
        if (chongzhiFanliItem == null)
        {
            return;
        }

        if (HuodongManager.LstChongZhiJiLu.Count == 0)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000042);
            UISprite_Get.SetActiveByNGUITools(false);

            return;
        }

        bool boo = PawnManager.MainPlayer.GetHuodongIsGetAwards(m_HuodongID, chongzhiFanliItem.Batch);
        if (boo)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
            return;
        }

        if (HuodongManager.ChongzhiJiLuCheck(huodongData.StartTime, chongzhiFanliItem.Dang))
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
            UISprite_Get.SetActiveByNGUITools(false);
            NeedChongZhi = false;
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000042);
            UISprite_Get.SetActiveByNGUITools(false);
            NeedChongZhi = true;
        }
    }

    /// <summary>
    /// NeedShangCheng is cleared before any early return, so a missing or claimed tier leaves it
    /// false. User data slot 0 is compared with the tier's Xiaohao. Reaching it gives label
    /// 100000168, and falling short gives label 100000345 and sets the flag.
    /// </summary>
    public void RefreshLeiJiXiaoHaoItem(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        NeedShangCheng = false;
        LeijiXiaohao leijixiaohaoItem = HuodongManager.GetLeiJiXiaoHaoItem(m_HuodongID, m_Index);
        if (leijixiaohaoItem == null)
        {
            return;
        }
        bool boo = PawnManager.MainPlayer.GetHuodongIsGetAwards(m_HuodongID, leijixiaohaoItem.Batch);
        if (boo)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(false);
            UISprite_Get.SetActiveByNGUITools(true);
            return;
        }

        long xiaohao = PawnManager.MainPlayer.GetHuodongUserData(m_HuodongID, 0);
        if (xiaohao >= leijixiaohaoItem.Xiaohao)
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
            UISprite_Get.SetActiveByNGUITools(false);
        }
        else
        {
            UILabel_NextDay.SetActiveByNGUITools(false);
            UIButton_BtnLingQu.SetActiveByNGUITools(true);
            UILabel_LblLingQu.text = NameManager.FindNameById(100000345);
            UISprite_Get.SetActiveByNGUITools(false);
            NeedShangCheng = true;
        }
    }

    /// <summary>
    /// Hides all three state widgets and shows only UILabel_VIP. InitHuoDongItem fills that label
    /// with the player name and ranking value for this type.
    /// </summary>
    public void RefreshLeiJiChongZhiPaiHangBangItem()
    {
        UILabel_NextDay.SetActiveByNGUITools(false);
        UIButton_BtnLingQu.SetActiveByNGUITools(false);
        UISprite_Get.SetActiveByNGUITools(false);
        UILabel_VIP.SetActiveByNGUITools(true);
    }

    /// <summary>
    /// Only property 8 is handled. It marks the row as state 1, redraws it through
    /// RefreshXingDongLiLingQu and shows tip 11000008. Other property ids leave the row and the
    /// subscription unchanged.
    /// </summary>
    public void UserInfo2Changed(ixtador.UserInfo2Changed_S2C obj, object data)
    {
        int iType = obj.PropertyID;
        switch (iType)
        {
            case 8: //Xingdongli
                XingDongLiLingQuState = 1;
                RefreshXingDongLiLingQu();
                SUIMessageBox.ShowSuiShuxingTips(NameManager.FindNameById(11000008), SUIAnchorType.Center, null, 1);
                break;
            default:
                break;
        }


        // The handler removes itself after the property 8 message, so it reacts to only one
        // action-point change per subscription.
        if (iType == 8)
            ixtador.UserInfo2Changed_S2C.Received -= new ixtador.UserInfo2Changed_S2C.ReceiveHandler(UserInfo2Changed);
    }

    /// <summary>
    /// Returns false when the template is missing, or when adding ShuZhi to the current Xingdongli
    /// would go over the common upper limit; the second case also shows tip 11000009. With an upper
    /// limit of 100 and ShuZhi 20, a current value of 90 fails (110 &gt; 100), and 80 passes
    /// (exactly 100).
    /// </summary>
    public bool UpperLimitCheck()
    {
        ixtador.HuodongConfig huodongConfig = DataTemplate<ixtador.HuodongConfig>.GetData(XingDongLiLingQuIndex);
        if (huodongConfig == null)
        {
            return false;
        }
        int xingdong = (int)huodongConfig.ShuZhi;
        int Upper = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.DangQianXingDongLiShangXian);
        int now = PawnManager.MainPlayer.UserInfo2.Xingdongli;
        if (now + xingdong > Upper)
        {
            SUIMessageBox.ShowSUIToolTipFloatingUp(NameManager.FindNameById(11000009), SUIAnchorType.Center, null);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Splits the activity at middletime, three days before FinishTime: with FinishTime ten days
    /// after StartTime, the first seven days are phase 1 and the last three are phase 2. Outside
    /// [StartTime, FinishTime) nothing changes. The phases differ only in the enabled label text
    /// and in phase 2's claimed check. Eligibility is: row 0 needs a positive value, and rows 1–3
    /// need the threshold and today's rank equal to the row index. Rows 4 and 5 need the threshold
    /// and a rank of 4–6 or 7–10.
    /// </summary>
    public void RefreshHuoDongPaiHangPang(bool ShouItem = false)
    {
        if (ShouItem)
        {
            SUIHuoDongPanel.Instance.ShowMessageExByIndex(LstShouGetItemInfo, m_Index);
        }
        HuodongDefine huodongData = HuodongManager.GetHuodongData(m_HuodongID);
        // The guard keeps the later SimpleHuodongDatas[m_Index] read within range.
        if (huodongData == null || huodongData.SimpleHuodongDatas == null || m_Index >= huodongData.SimpleHuodongDatas.Count)
        {
            return;
        }
        DateTime now = ServerTime.CurentServerTime;
        int intevalDay = 3;
        // StartTime and FinishTime are tick counts.
        DateTime startTime = new DateTime(huodongData.StartTime);
        DateTime endTime = new DateTime(huodongData.FinishTime);
        DateTime middletime = endTime - TimeSpan.FromDays(intevalDay);
        long userValueTemp = 0;
        var value = BitConverter.ToInt32(huodongData.Bytes.ToArray(), 0);
        long tempPaiming = 0;

        HuodongType activeHuodongType = (HuodongType)huodongData.Type;
        switch (activeHuodongType)
        {
            case HuodongType.LeijiChongzhiPaihangbang2:
                // For LeijiChongzhiPaihangbang2, the value is the total between StartTime and
                // middletime, so phase 2 compares against a total frozen at the phase boundary.
                // Other types leave rank and value at 0, which disables every row.
                tempPaiming = SUIPaiHangBangPanel.GetUserPaiMing((Paihangbang)148).JinriPaiming;
                userValueTemp = HuodongManager.GetLeiJiChongZhiByShiJianDuan(huodongData.StartTime, middletime.Ticks);
                break;
            case HuodongType.XiaohaoPaihangbang:
                tempPaiming = SUIPaiHangBangPanel.GetUserPaiMing((Paihangbang)147).JinriPaiming;
                userValueTemp = PawnManager.MainPlayer.GetHuodongUserData(m_HuodongID, 0);
                break;
            default:
                break;
        }

        if (now >= startTime && now < middletime)
        {
            // Uses isEnabled rather than deactivating anything, so the button stays visible but
            // greyed out, with label 70340, when the row does not qualify.
            JieDuanType = 1;
            UISprite_Get.SetActiveByNGUITools(false);
            switch (m_Index)
            {
                case 0:
                    if (userValueTemp > 0)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70339);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 1:
                case 2:
                case 3:
                    if (userValueTemp >= value && tempPaiming == m_Index)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70339);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 4:
                    if (userValueTemp >= value && tempPaiming >= 4 && tempPaiming <= 6)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70339);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 5:
                    if (userValueTemp >= value && tempPaiming >= 7 && tempPaiming <= 10)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70339);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                default:
                    UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                    UIButton_BtnLingQu.isEnabled = false;
                    break;
            }
        }
        else if (now >= middletime && now < endTime)
        {
            JieDuanType = 2;
            // Once claimed, the button is deactivated rather than disabled, and the method returns
            // before the label is touched.
            bool boo = PawnManager.MainPlayer.GetHuodongIsGetAwards(m_HuodongID, huodongData.SimpleHuodongDatas[m_Index].Batch);
            if (boo)
            {
                UIButton_BtnLingQu.SetActiveByNGUITools(false);
                UISprite_Get.SetActiveByNGUITools(true);
                return;
            }

            switch (m_Index)
            {
                case 0:
                    if (userValueTemp > 0)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 1:
                case 2:
                case 3:
                    if (userValueTemp >= value && tempPaiming == m_Index)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 4:
                    if (userValueTemp >= value && tempPaiming >= 4 && tempPaiming <= 6)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                case 5:
                    if (userValueTemp >= value && tempPaiming >= 7 && tempPaiming <= 10)
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(100000168);
                        UIButton_BtnLingQu.isEnabled = true;
                    }
                    else
                    {
                        UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                        UIButton_BtnLingQu.isEnabled = false;
                    }
                    break;
                default:
                    UILabel_LblLingQu.text = NameManager.FindNameById(70340);
                    UIButton_BtnLingQu.isEnabled = false;
                    break;
            }
        }
    }
    //以下代码为SUIScriptBind自动生成，请勿手动修改
    UISprite UISprite_bg1;
    UIButton UIButton_BtnLingQu;
    UILabel UILabel_LblLingQu;
    UISprite UISprite_Get;
    UIGrid UIGrid_ItemGrid;
    UIGrid UIGrid_DKGrid;
    UISprite UISprite_DK1;
    UISprite UISprite_DK3;
    UISprite UISprite_DK2;
    UISprite UISprite_DK4;
    UISprite UISprite_huodong;
    UILabel UILabel_NextDay;
    UILabel UILabel_Tital;
    UILabel UILabel_VIP;

    /// <summary>
    /// Finds each widget by its path below this object, so the paths must match the prefab
    /// hierarchy. UISprite_huodong is nested under DK4, which is why it follows the fourth slot.
    /// </summary>
    void TyGetComponents()
    {
        UISprite_bg1 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "1/bg1");
        UIButton_BtnLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnLingQu");
        UILabel_LblLingQu = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BtnLingQu/Label");
        UISprite_Get = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "Get");
        UIGrid_ItemGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "ItemGrid");
        UIGrid_DKGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "DKGrid");
        UISprite_DK1 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "DKGrid/DK1");
        UISprite_DK3 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "DKGrid/DK3");
        UISprite_DK2 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "DKGrid/DK2");
        UISprite_DK4 = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "DKGrid/DK4");
        UISprite_huodong = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "DKGrid/DK4/huodong");
        UILabel_NextDay = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "NextDay");
        UILabel_Tital = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Tital");
        UILabel_VIP = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "VIP");

    }

    /// <summary>
    /// Clears every reference that TyGetComponents assigned.
    /// </summary>
    void OnDestroyComponents()
    {
        UISprite_bg1 = null;
        UIButton_BtnLingQu = null;
        UILabel_LblLingQu = null;
        UISprite_Get = null;
        UIGrid_ItemGrid = null;
        UIGrid_DKGrid = null;
        UISprite_DK1 = null;
        UISprite_DK3 = null;
        UISprite_DK2 = null;
        UISprite_DK4 = null;
        UISprite_huodong = null;
        UILabel_NextDay = null;
        UILabel_Tital = null;
        UILabel_VIP = null;
    }
}
