/*
 * Static lookups over the loaded config tables for pawns, attributes, level-up rows, quality rows
 * and names, plus the drop queries used for dungeon rewards. Each per-id getter reads DataTemplate
 * by key and logs when the key is absent, but still hands the null back to the caller. The drop
 * path starts from a FubenConfig: GetEnemysDropID flattens its eighteen enemy drop-table ids, then
 * GetItemDrop or GetHuobiDrop matches those ids against every row of the item or currency drop
 * table. The arena and expedition queries skip the dungeon and match a single table id read from
 * parameter config 301.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ixtador;

public class CharacterTable
{
    public const int MaxVIPLevel = 20;
    public const int MaxJuewei = 9;

    public CharacterTable()  
    { 

    }

    //获得英雄表
    public static PawnInfoConfig GetCharacter(int characterID)
    {
        // A missing id is only logged, so callers must check the result for null.
        PawnInfoConfig CharacterData = DataTemplate<PawnInfoConfig>.GetData(characterID);
        if (CharacterData == null)
        {
            ClientLog.LogError("cant find characterid:" + characterID);
        }
        return CharacterData;
    }

    public static PawnInfoConfig GetMonster(int MonsterID)
    {
        // Reads the same PawnInfoConfig table as GetCharacter, so hero ids and monster ids share
        // one key space.
        PawnInfoConfig MonsterData = DataTemplate<PawnInfoConfig>.GetData(MonsterID);
        if (MonsterData == null)
        {
            ClientLog.LogError("cant find characterid:" + MonsterID);
        }
        return MonsterData;
    }

    public static PawnAttribConfig GetPawnAttrib(int AttribID)
    {
        PawnAttribConfig data = DataTemplate<PawnAttribConfig>.GetData(AttribID);
        if (data == null)
        {
            ClientLog.LogError("cant find AttribID:" + AttribID);
        }
        return data;
    }

    public static PawnUpdateConfig GetPawnUpdate(int Level)
    {
        PawnUpdateConfig data = DataTemplate<PawnUpdateConfig>.GetData(Level);
        if (data == null)
        {
            ClientLog.LogError("cant find Level:" + Level);
        }
        return data;
    }

    public static void InitDataCompleted()
    {

    }

    public static Lunhui GetPawnQuality(int PawnID, int Quality)
    {
        // Keyed by the pair of pawn id and quality; a miss goes to ClientLog.Log rather than
        // LogError, unlike the other getters here.
        Lunhui data = DataTemplate<Lunhui>.GetData(PawnID, Quality);
        if (data == null)
        {
            ClientLog.Log("cant find QualityData:" + PawnID + " " + Quality);
        }

        return data;
    }

    public static string GetCharacterName(int NameID)
    {
        return NameManager.FindNameById(NameID);

    }
    /// <summary>
    /// 获取副本的所有掉落的ID
    /// </summary>
    /// <returns></returns>
    public static List<int> GetEnemysDropID(FubenConfig fuben)
    {
        // Order is team 1 slots 1 to 6, then team 2, then team 3. A zero field means no drop and
        // is skipped, while repeated ids are kept here and removed later by Distinct in the list
        // overloads. A null fuben gives an empty list; otherwise the list holds at most 18 ids.
        List<int> listDropID = new List<int>();
        if (fuben != null)
        {
            // 第一队
            if (fuben.Enmey11DropID != 0)
                listDropID.Add(fuben.Enmey11DropID);
            if (fuben.Enmey12DropID != 0)
                listDropID.Add(fuben.Enmey12DropID);
            if (fuben.Enmey13DropID != 0)
                listDropID.Add(fuben.Enmey13DropID);
            if (fuben.Enmey14DropID != 0)
                listDropID.Add(fuben.Enmey14DropID);
            if (fuben.Enmey15DropID != 0)
                listDropID.Add(fuben.Enmey15DropID);
            if (fuben.Enmey16DropID != 0)
                listDropID.Add(fuben.Enmey16DropID);

            //第二队
            if (fuben.Enemy21DropID != 0)
                listDropID.Add(fuben.Enemy21DropID);
            if (fuben.Enmey22DropID != 0)
                listDropID.Add(fuben.Enmey22DropID);
            if (fuben.Enmey23DropID != 0)
                listDropID.Add(fuben.Enmey23DropID);
            if (fuben.Enmey24DropID != 0)
                listDropID.Add(fuben.Enmey24DropID);
            if (fuben.Enmey25DropID != 0)
                listDropID.Add(fuben.Enmey25DropID);
            if (fuben.Enmey26DropID != 0)
                listDropID.Add(fuben.Enmey26DropID);

            //第三队
            if (fuben.Enmey31DropID != 0)
                listDropID.Add(fuben.Enmey31DropID);
            if (fuben.Enmey32DropID != 0)
                listDropID.Add(fuben.Enmey32DropID);
            if (fuben.Enmey33DropID != 0)
                listDropID.Add(fuben.Enmey33DropID);
            if (fuben.Enmey34DropID != 0)
                listDropID.Add(fuben.Enmey34DropID);
            if (fuben.Enmey35DropID != 0)
                listDropID.Add(fuben.Enmey35DropID);
            if (fuben.Enmey36DropID != 0)
                listDropID.Add(fuben.Enmey36DropID);

        }
        return listDropID;
    }
    /// <summary>
    /// 获取副本掉落
    /// </summary>
    /// <param name="fuben"></param>
    /// <returns></returns>
    public static IEnumerable<ixtador.ItemDropItemConfig> GetItemDrop(FubenConfig fuben)
    {
        if (fuben != null)
        {
            // Yields null when every enemy drop id is zero, because the list overload treats an
            // empty list like a null one.
            IEnumerable<ixtador.ItemDropItemConfig> itemDropItemConfigs = GetItemDrop(GetEnemysDropID(fuben));

            return itemDropItemConfigs;
        }
        return null;
    }
    /// <summary>
    /// 返回掉落查询结果
    /// </summary>
    /// <param name="listDropID">查询的掉落ID列表</param>
    /// <returns>返回排序后的掉落表</returns>
    public static IEnumerable<ixtador.ItemDropItemConfig> GetItemDrop(List<int> listDropID)
    {
        if (listDropID != null && listDropID.Count > 0)
        {
            //判空 去重复ID
            listDropID = listDropID.Distinct().ToList();
            // The query is deferred: the table is filtered and sorted only when the caller
            // enumerates it, using the deduplicated list captured here. A row needs a positive
            // item id, a positive chance and a table id in the list, and results come out by
            // PinZhi, highest first.
            return DataTemplate<ixtador.ItemDropItemConfig>.GetAllData().Where(item => item.DiaoLaDaoJuIDHao > 0 && item.DiaoLaJiLue > 0 && IsItemInIdList(item, listDropID)).OrderByDescending(item => item.PinZhi);

        }
        return null;
    }
    /// <summary>
    /// 根据副本获取货币掉落
    /// </summary>
    /// <param name="fuben"></param>
    /// <returns></returns>
    public static IEnumerable<ixtador.ItemDropDaojuConfig> GetHuobiDrop(FubenConfig fuben)
    {
        if (fuben != null)
        {
            // Unlike GetItemDrop, the currency path never returns null; a null dungeon or an empty
            // id list gives an empty list.
            IEnumerable<ixtador.ItemDropDaojuConfig> itemDropDaojuConfigs = GetHuobiDrop(GetEnemysDropID(fuben));

            return itemDropDaojuConfigs;
        }
        else
            return new List<ixtador.ItemDropDaojuConfig>();
    }
    /// <summary>
    /// 公会副本 获取掉落
    /// </summary>
    /// <param name="fuben"></param>
    /// <returns></returns>
    public static IEnumerable<ixtador.ItemDropDaojuConfig> GetHuobiDrop(GuildfubenConfig fuben) 
    {
        if (fuben != null)
        {
            List<int> tmpint = new List<int>();
            // A guild dungeon contributes only its EndReward table id, and passing false keeps
            // currency ids 10001 and 10002, which the default flag filters out.
            tmpint.Add(fuben.EndReward);
            IEnumerable<ixtador.ItemDropDaojuConfig> itemDropDaojuConfigs = GetHuobiDrop(tmpint, false);

            return itemDropDaojuConfigs;
        }
        else
            return new List<ixtador.ItemDropDaojuConfig>();
    }
    /// <summary>
    /// 返回掉落查询结果
    /// </summary>
    /// <param name="listDropDaojuID"></param>
    /// <returns></returns>
    public static IEnumerable<ixtador.ItemDropDaojuConfig> GetHuobiDrop(List<int> listDropDaojuID, bool isNotContainTongqian = true)
    {
        if (listDropDaojuID == null || listDropDaojuID.Count == 0)
            return new List<ixtador.ItemDropDaojuConfig>();

        //判空 去重复ID
        listDropDaojuID = listDropDaojuID.Distinct().ToList();
        IEnumerable<ixtador.ItemDropDaojuConfig> query = DataTemplate<ixtador.ItemDropDaojuConfig>.GetAllData().Where(item => item.DiaoLaHuoBiIDHao > 0 && item.DiaoLaJiLue > 0);
        if (isNotContainTongqian == true)
            query = query.Where(item => item.DiaoLaHuoBiIDHao != 10001 && item.DiaoLaHuoBiIDHao != 10002);//排除铜钱
        List<ixtador.ItemDropDaojuConfig> ItemToDisplayList = new List<ixtador.ItemDropDaojuConfig>();

        foreach (ixtador.ItemDropDaojuConfig itemDropDaoju in query)
        {
            // A row qualifies when its drop-table id appears anywhere in the deduplicated id list.
            int sameIdCount = listDropDaojuID.Where(item => item == itemDropDaoju.DiaoLaBiaoIDHao).Count();
            if (sameIdCount > 0)
            {
                // Keeps only the first row seen for each currency id, in table order, so a
                // currency dropped by several tables is listed once. Example: ids [5,5,7] become
                // [5,7]; rows (table 5, currency 200), (table 7, currency 200), (table 7, currency
                // 300) give two entries, the table-5 row for 200 and the row for 300.
                ixtador.ItemDropDaojuConfig duplicateItem = ItemToDisplayList.Where(item => item.DiaoLaHuoBiIDHao == itemDropDaoju.DiaoLaHuoBiIDHao).FirstOrDefault();
                if (duplicateItem == null)
                {
                    ItemToDisplayList.Add(itemDropDaoju);
                }
            }
        }
        // Built eagerly, so the caller gets a snapshot of the table at call time rather than a
        // live query.
        return ItemToDisplayList;
    }

    public static IEnumerable<ixtador.ItemDropItemConfig> GetItemDropByJJC()
    {
        // Matches each row's table id against parameter 301, which the lambda reads again for
        // every row. GetItemDropByYuanZheng runs the identical query.
        return DataTemplate<ixtador.ItemDropItemConfig>.GetAllData().Where(item => item.DiaoLaBiaoIDHao == ConfigHelper.GetCanShuConfigValue(301));
    }

    private static bool IsItemInIdList(ItemDropItemConfig dropItem, List<int> idList)
    {
        // True when the row's drop-table id occurs at least once in idList.
        if (idList.Where(item => item == dropItem.DiaoLaBiaoIDHao).Count() != 0)
            return true;
        else
            return false;
    }

    private static bool IsDaojuInIdList(ItemDropDaojuConfig dropDaoju, List<int> idList)
    {
        return idList.Contains(dropDaoju.DiaoLaBiaoIDHao);
    }

    public static IEnumerable<ixtador.ItemDropItemConfig> GetItemDropByYuanZheng()
    {
        return DataTemplate<ixtador.ItemDropItemConfig>.GetAllData().Where(item => item.DiaoLaBiaoIDHao == ConfigHelper.GetCanShuConfigValue(301));
    }

}
