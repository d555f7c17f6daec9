/*
 * Keeps client-side state for the merchant shops: shop slot configuration, slot data sent by the
 * server, the item or daoju each slot resolves to, and per-shop reset counts. InitDataCompleted
 * has to run first, because it subscribes the three server message handlers and builds the
 * per-shop configuration lists that the drop calculations read. When slot data arrives, each
 * slot's DropSeed is turned into an item and a daoju through a weighted pick over its drop table,
 * and then a refresh event fires. UI code reads prices, purchase flags and reset counts through
 * the public getters, and LogOutClearData empties the player-specific tables but leaves the
 * configuration in place.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using ixtador;

public class ShangrenManager
{
    #region 变量
    /// <summary>
    /// Configuration rows grouped by ShangchengID, cast to ShopType. Filled in InitDataCompleted
    /// and not cleared by LogOutClearData.
    /// </summary>
    static Dictionary<ShopType, List<ShangdianConfig>> _dicShangdianConfig = new Dictionary<ShopType, List<ShangdianConfig>>();

    /// <summary>
    /// 商人道具数据
    /// </summary>
    public static Dictionary<ShopType, List<ShopData>> _dicShopData = new Dictionary<ShopType, List<ShopData>>();

    /// <summary>
    /// Item resolved for each (shop, slot index) pair. The value is null when no pick succeeds.
    /// Keys are matched with IsEualsValue in a linear scan rather than by dictionary lookup.
    /// </summary>
    static Dictionary<Tuple<ShopType, int>, ItemDropItemConfig> _dicDropItem = new Dictionary<Tuple<ShopType, int>, ItemDropItemConfig>();

    /// <summary>
    /// Daoju counterpart of _dicDropItem, keyed and filled the same way.
    /// </summary>
    static Dictionary<Tuple<ShopType, int>, ItemDropDaojuConfig> _dicDropDaojuItem = new Dictionary<Tuple<ShopType, int>, ItemDropDaojuConfig>();

    static Dictionary<Tuple<ShopType, int>, bool> _dicIsBuy = new Dictionary<Tuple<ShopType, int>, bool>();
    #endregion

    #region Fun
    public static void InitDataCompleted()
    {
        // Removing each handler before adding it keeps it subscribed only once, even if this
        // method is called again.
        InitXianliangShopData_S2C.Received -= HandleInitXianliangShopData_S2C_Received;
        InitXianliangShopData_S2C.Received += HandleInitXianliangShopData_S2C_Received;
        BuyXianliangShopItem_S2C.Received -= HandleBuyXianliangShopItem_S2C_Received;
        BuyXianliangShopItem_S2C.Received += HandleBuyXianliangShopItem_S2C_Received;
        InitShopReset_S2C.Received -= HandleInitShopReset_S2C_Received;
        InitShopReset_S2C.Received += HandleInitShopReset_S2C_Received;

        var allData = DataTemplate<ShangdianConfig>.GetAllData();
        // With no configuration data the handlers stay registered, but the config table stays
        // empty, so every drop calculation returns null.
        if (allData == null) return;

        var query = from shangdian in allData
                    group shangdian by shangdian.ShangchengID into g
                    select g;
      
        foreach (var group in query)
        {
            // Sorting by LiZhiID keeps each shop's rows in slot order. A repeat call replaces each
            // shop's list instead of appending to it.
            _dicShangdianConfig[(ShopType)group.Key] = group.OrderBy(item=>item.LiZhiID).ToList();
        }
    }

    private static void HandleInitShopReset_S2C_Received(InitShopReset_S2C obj, object data)
    {
        // An absent or empty list leaves the stored reset counts untouched.
        if (obj == null || obj.ShopResetList == null || obj.ShopResetList.Count == 0) return;

        foreach (ShopReset reset in obj.ShopResetList)
        {
            // Overwrites the count for that shop, so the latest message wins.
            _dicShopReset[reset.ShopType] = reset.ResetCount;
        }
    }

    private static void HandleInitXianliangShopData_S2C_Received(InitXianliangShopData_S2C obj, object data)
    {
        if (obj == null || obj.ShopDataList == null) return;

        foreach (ShopData shopData in obj.ShopDataList)
        {
            List<ShopData> tempList;
            // Merge rule: an existing entry with the same ShopType and Index has only its DropSeed
            // and IsBuy updated in place, and a new slot is appended. IsShopItemBuy reads this
            // list by position, so the order of appends matters.
            if (_dicShopData.TryGetValue(shopData.ShopType, out tempList))
            {
                ShopData tempShopData = tempList.Where(item => (item.ShopType == shopData.ShopType && item.Index == shopData.Index)).FirstOrDefault();
                if (tempShopData == null)
                {
                    tempList.Add(shopData);
                }
                else
                {
                    tempShopData.DropSeed = shopData.DropSeed;
                    tempShopData.IsBuy = shopData.IsBuy;
                }
            }
            else
            {
                tempList = new List<ShopData>();
                tempList.Add(shopData);
                _dicShopData.Add(shopData.ShopType, tempList);
            }

            // Recomputed for every slot in the message, changed or not. A null result is stored as
            // well.
            ItemDropItemConfig tempItemDropItemConfig = CalcShangrenItem(shopData);
            // An existing key that IsEualsValue matches is reused, so the entry is replaced rather
            // than added a second time.
            var query = _dicDropItem.Where((item) => { return item.Key.IsEualsValue(new Tuple<ShopType, int>(shopData.ShopType, shopData.Index)); });
            if (query != null && query.Count() > 0)
            {
                _dicDropItem[query.First().Key] = tempItemDropItemConfig;
            }
            else
            {
                _dicDropItem.Add(new Tuple<ShopType, int>(shopData.ShopType, shopData.Index), tempItemDropItemConfig);
            }

            ItemDropDaojuConfig tempItemDropDaojuConfig = CalcShangrenDaojuItem(shopData);
            var query1 = _dicDropDaojuItem.Where((item) => { return item.Key.IsEualsValue(new Tuple<ShopType, int>(shopData.ShopType, shopData.Index)); });
            if (query1 != null && query1.Count() > 0)
            {
                _dicDropDaojuItem[query1.First().Key] = tempItemDropDaojuConfig;
            }
            else
            {
                _dicDropDaojuItem.Add(new Tuple<ShopType, int>(shopData.ShopType, shopData.Index), tempItemDropDaojuConfig);
            }
        }

        // Raised once, after the whole list has been merged.
        EventManager.Notify(SCEvent.Shangren_Refresh);
    }

    private static void HandleBuyXianliangShopItem_S2C_Received(BuyXianliangShopItem_S2C obj, object data)
    {
        if (obj == null) return;
        List<ShopData> tempList;
        if (_dicShopData.TryGetValue(obj.ShopType, out tempList))
        {
            // Within the shop's list, the slot is matched by Index alone.
            ShopData tempShopData = tempList.Where(item => (item.Index == obj.Index)).FirstOrDefault();
            if (tempShopData != null)
            {
                tempShopData.IsBuy = obj.IsBuy;
                if (obj.IsBuy)
                {
                    // Only the day of the month goes into the flag key. A purchase on the 5th of
                    // any month writes "IsGongXianToDay5".
                    int Day = DateTime.Now.Day;
                    if (obj.ShopType == ShopType.Gongxian) PlayerPrefsEx.SetBool("IsGongXianToDay" + Day, true);
                    if (obj.ShopType == ShopType.ShiLian) PlayerPrefsEx.SetBool("IsGongXunToDay" + Day, true);
                }
            }
        }
    }

    /// <summary>
    /// 根据下发的种子计算掉落道具
    /// </summary>
    /// <param name="shopData"></param>
    /// <returns></returns>
    private static ItemDropItemConfig CalcShangrenItem(ShopData shopData)
    {
        // Path: shop config list, then the row whose LiZhiID equals the slot Index, then that
        // row's drop table, then a seeded weighted pick. Any missing step returns null.
        ItemDropItemConfig itemConfig = null;
        if (shopData == null) return itemConfig;

        List<ShangdianConfig> tempList;
        if (_dicShangdianConfig.TryGetValue(shopData.ShopType, out tempList))
        {
            var Query = tempList.Where(item => item.LiZhiID == shopData.Index).FirstOrDefault();
            if (Query != null)
            {
                List<DropConfig> tempItemDrops = ItemDropManager.GetItemDropItems(Query.DiaoLaBiaoID);
                if (tempItemDrops != null)
                {
                    // Keeps only entries that have an item config with a nonzero DiaoLaJiLue, in
                    // the order GetItemDropItems returned them.
                    DropConfig[] drops = tempItemDrops.Where(i => i.ItemConfig != null && i.ItemConfig.DiaoLaJiLue != 0).ToArray();
                    if (drops.Length > 0)
                    {
                        // The last entry's DropJilv is taken as the upper bound, so DropJilv
                        // values act as ascending running totals. Example: thresholds 30, 70 and
                        // 100 with a roll of 55 select the second entry.
                        int maxJilv = drops[drops.Length - 1].DropJilv;
                        // Seeding with the server's DropSeed lets the client pick the slot's item
                        // from the seed alone.
                        SRandom mRandom = new SRandom(shopData.DropSeed);
                        int jilv = mRandom.Next(1, maxJilv + 1);
                        foreach (DropConfig drop in drops)
                        {
                            if (jilv <= drop.DropJilv)
                            {
                                itemConfig = drop.ItemConfig;
                                break;
                            }
                        }
                    }
                }
            }
        }
        return itemConfig;
    }

    /// <summary>
    /// Same lookup and weighted pick as CalcShangrenItem, but over the entries that carry a
    /// DaojuConfig. It uses a fresh generator with the same seed.
    /// </summary>
    private static ItemDropDaojuConfig CalcShangrenDaojuItem(ShopData shopData)
    {
        ItemDropDaojuConfig daojuConfig = null;
        if (shopData == null) return daojuConfig;

        List<ShangdianConfig> tempList;
        if (_dicShangdianConfig.TryGetValue(shopData.ShopType, out tempList))
        {
            var Query = tempList.Where(item => item.LiZhiID == shopData.Index).FirstOrDefault();
            if (Query != null)
            {
                List<DropConfig> tempItemDrops = ItemDropManager.GetItemDropItems(Query.DiaoLaBiaoID);
                if (tempItemDrops != null)
                {
                    var drops = tempItemDrops.Where(i => i.DaojuConfig != null && i.DaojuConfig.DiaoLaJiLue != 0).ToArray();
                    if (drops.Length > 0)
                    {
                        int maxJilv = drops[drops.Length - 1].DropJilv;
                        SRandom mRandom = new SRandom(shopData.DropSeed);
                        int jilv = mRandom.Next(1, maxJilv + 1);
                        foreach (DropConfig drop in drops)
                        {
                            if (jilv <= drop.DropJilv)
                            {
                                daojuConfig = drop.DaojuConfig;
                                break;
                            }
                        }
                    }
                }
            }
        }
        return daojuConfig;
    }

    /// <summary>
    /// 获得购买商品的道具ItemDropItemConfig
    /// </summary>
    /// <param name="shopType"></param>
    /// <param name="weizhi"></param>
    /// <returns></returns>
    public static ItemDropItemConfig GetShangrenItem(ShopType shopType, int weizhi)
    {
        return GetShangrenItem(new Tuple<ShopType, int>(shopType, weizhi));
    }

    public static ItemDropItemConfig GetShangrenItem(Tuple<ShopType, int> tuple)
    {
        // Linear scan over the keys. Returns null when no key matches, including when the slot was
        // never received.
        var search = _dicDropItem.Keys.Where((item) => { return item.IsEualsValue(tuple); }).FirstOrDefault();
        return search == null ? null : _dicDropItem[search];
    }

    public static ItemDropDaojuConfig GetShangrenDaojuItem(ShopType shopType, int weizhi)
    {
        return GetShangrenDaojuItem(new Tuple<ShopType, int>(shopType, weizhi));
    }

    public static ItemDropDaojuConfig GetShangrenDaojuItem(Tuple<ShopType, int> tuple)
    {
        var search = _dicDropDaojuItem.Keys.Where((item) => { return item.IsEualsValue(tuple); }).FirstOrDefault();
        return search == null ? null : _dicDropDaojuItem[search];
    }

    /// <summary>
    /// 获得购买商品的价格
    /// </summary>
    /// <param name="shopType"></param>
    /// <param name="weizhi"></param>
    /// <param name="huobiLeixing"></param>
    /// <returns></returns>
    public static int GetShangrenItemPrice(ShopType shopType, int weizhi, out int huobiLeixing)
    {
        ItemDropItemConfig item = GetShangrenItem(shopType, weizhi);
        ItemDropDaojuConfig daoju = GetShangrenDaojuItem(shopType, weizhi);
        List<ShangdianConfig> dianpuItems = GetShangdianConfig(shopType);
        // When a slot resolves to both, the item takes precedence over the daoju.
        if (item != null)
        {
            // Item prices are looked up by item id and level. The daoju branch below always uses
            // level 1.
            ItemPriceConfig price = DataTemplate<ItemPriceConfig>.GetData(item.DiaoLaDaoJuIDHao, item.DengJi);
            ShangdianConfig shangdianItem = dianpuItems.Where((item1) => { return item1.LiZhiID == weizhi; }).FirstOrDefault();
            if (price != null && shangdianItem != null)
            {
                huobiLeixing = shangdianItem.MoneyType;
                // The stored MoneyType picks which price column is returned. Values not listed
                // here fall through to the fallback at the end.
                switch (shangdianItem.MoneyType)
                {
                    case (int)MoneyType.TongQian:
                        return price.TongqianPrice;
                    case (int)MoneyType.YuanBao:
                        return price.YuanbaoPrice;
                    case (int)MoneyType.Rongyu:
                        return price.RongyuPrice;
                    case (int)MoneyType.GongXian:
                        return price.GongxianPrice;
                    case (int)MoneyType.ZiZhong:
                        return price.ZizhongPrice;
                    case (int)MoneyType.GongXun:
                        return price.GongxunPrice;
                    case (int)MoneyType.ShengWang:
                        return price.ShengwangPrice;
                }
            }
        }
        else if (daoju != null)
        {
            ItemPriceConfig price = DataTemplate<ItemPriceConfig>.GetData(daoju.DiaoLaHuoBiIDHao, 1);
            ShangdianConfig shangdianItem = dianpuItems.Where((item1) => { return item1.LiZhiID == weizhi; }).FirstOrDefault();
            if (price != null && shangdianItem != null)
            {
                huobiLeixing = shangdianItem.MoneyType;
                switch (shangdianItem.MoneyType)
                {
                    case (int)MoneyType.TongQian:
                        return price.TongqianPrice;
                    case (int)MoneyType.YuanBao:
                        return price.YuanbaoPrice;
                    case (int)MoneyType.Rongyu:
                        return price.RongyuPrice;
                    case (int)MoneyType.GongXian:
                        return price.GongxianPrice;
                    case (int)MoneyType.ZiZhong:
                        return price.ZizhongPrice;
                    case (int)MoneyType.GongXun:
                        return price.GongxunPrice;
                    case (int)MoneyType.ShengWang:
                        return price.ShengwangPrice;
                }
            }
        }
        // Fallback for every unmatched case: the currency is reported as YuanBao and the price as
        // 999999.
        huobiLeixing = (int)MoneyType.YuanBao;
        return 999999;
    }

    public static bool IsShopItemBuy(ShopType shopType, int weizhi)
    {
        List<ShopData> tempList;
        if (_dicShopData.TryGetValue(shopType, out tempList))
        {
            // weizhi is a 1-based position in the received list and is not compared with
            // ShopData.Index. Example: weizhi 2 reads the second slot that was received.
            return (tempList.Count >= weizhi) && (tempList[weizhi - 1].IsBuy);
        }
        // A shop with no received data reports every slot as not bought.
        return false;
    }

    public static List<ShangdianConfig> GetShangdianConfig(ShopType shopType)
    {
        List<ShangdianConfig> configs = null;
        _dicShangdianConfig.TryGetValue(shopType, out configs);
        return configs;
    }
    #endregion

    #region 商店重置
    static Dictionary<int, int> _dicShopReset = new Dictionary<int, int>();

    public static int GetShopResetCount(ShopType shopType)
    {
        int count = 0;
        // Shops that have no received reset entry report 0.
        return _dicShopReset.TryGetValue((int)shopType, out count) ? count : 0;
    }
    #endregion

    #region 清除数据
    /// <summary>
    /// Clears the player-specific tables so the next login starts from fresh server data. The
    /// configuration table and the handler subscriptions are kept.
    /// </summary>
    public static void LogOutClearData()
    {
        _dicShopReset.Clear();
        _dicShopData.Clear();
        _dicDropItem.Clear();
        _dicDropDaojuItem.Clear();
    }
    #endregion
}
