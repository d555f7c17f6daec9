/*
 * Holds the tower ladder's state in static fields: floor and buff configs read from DataTemplate,
 * floor progress and bought buffs pushed by ixtador S2C events, and values derived from both.
 * InitDataCompleted must run first: it fills the config maps, computes the derived state, then
 * hooks the handlers. Most handlers merge server data into DictLadderFubens or DictCurLadderBuff
 * and rerun RefreshLadderFubensInfo or RefreshLadderBuffsInfo. These refreshes recompute the
 * current floor, the sweep floor, star totals and per-effect buff sums, then push them to
 * SUIPaTaPanel. CheckLadderFubenWinCondtion stands apart and tests a win-condition config against
 * the party.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using System.Linq;
using ixtador;

public class PaTaManager
{
    /// <summary>
    /// Floor configs keyed by config ID; floor IDs are treated as consecutive integers when the
    /// next floor is derived.
    /// </summary>
    public static Dictionary<int, LadderfubenConfig> DictLadderFubenConfigs = new Dictionary<int, LadderfubenConfig>();


    public static Dictionary<int, LadderBuffConfig> DictLadderBuffs = new Dictionary<int, LadderBuffConfig>();

    //当前关卡数据
    public static LadderfubenConfig CurLadderFuben = null;
    //当前扫荡关卡数据
    public static LadderfubenConfig CanSaoDangFuben = null;

    /// <summary>
    /// Buff IDs offered for purchase, replaced wholesale by each InitLadderBuffBuy message; null
    /// hides the buy sprite.
    /// </summary>
    public static List<int> ListBuyBuffs = null;

    /// <summary>
    /// Next purchase slot: highest BuyID in DictCurLadderBuff plus one, or 1 when nothing is
    /// bought.
    /// </summary>
    public static int CurBuyCount = 0;

    /// <summary>
    /// Maps purchase slot (BuyID) to the bought buff's config ID.
    /// </summary>
    public static Dictionary<int, int> DictCurLadderBuff = new Dictionary<int, int>();

    /// <summary>
    /// Summed BDT_Perc buff values per effect type, rebuilt from scratch by RefreshLadderBuffsInfo.
    /// </summary>
    public static Dictionary<Enums.EffectType, float> DictLadderAddPerc = new Dictionary<Enums.EffectType, float>();

    public static Dictionary<Enums.EffectType, float> DictLadderAddNum = new Dictionary<Enums.EffectType, float>();

    /// <summary>
    /// Server-sent floor progress keyed by fubenID; CurStar drives the current floor and RecordStar
    /// the sweep floor.
    /// </summary>
    public static Dictionary<int, LadderFuben> DictLadderFubens = new Dictionary<int, LadderFuben>();

    /// <summary>
    /// 当前关卡能获取的总星数
    /// </summary>
    public static int TotalStar = 0;

    /// <summary>
    /// 当前关卡已经使用的buff星数
    /// </summary>
    public static int CurBuffStar = 0;
    /// <summary>
    /// 当前关卡剩余星数
    /// </summary>
    public static int RestStar = 0;

    const int FightMonsterNum = 6;

    /// <summary>
    /// Fallback current floor when no floor has CurStar above zero.
    /// </summary>
    public static int FirstFubenID = 600001;

    public static int CurLadderFubenID { get; set; }
    public static int CurSaoDangLadderFubenID { get; set; }


    /// <summary>
    /// Monster values copied from the current floor config, one per slot, 0 when a property is
    /// missing.
    /// </summary>
    public static int[] mFightMonster = new int[FightMonsterNum];

    public static void InitDataCompleted()
    {
        List<LadderfubenConfig> ladderConfigList = DataTemplate<LadderfubenConfig>.GetAllData().ToList();

        LadderfubenConfig ladderConfig = null;
        for (int i = 0; i < ladderConfigList.Count; i++)
        {
            ladderConfig = ladderConfigList[i];
            DictLadderFubenConfigs[ladderConfig.ID] = ladderConfig;
        }

        List<LadderBuffConfig> ladderBuffCfgList = DataTemplate<LadderBuffConfig>.GetAllData().ToList();

        LadderBuffConfig ladderBuffConfig = null;
        for (int i = 0; i < ladderBuffCfgList.Count; i++)
        {
            ladderBuffConfig = ladderBuffCfgList[i];
            DictLadderBuffs[ladderBuffConfig.ID] = ladderBuffConfig;
        }

        RefreshLadderFubensInfo();
        RefreshLadderBuffsInfo();

        // Unsubscribing before subscribing keeps each handler registered once, even if
        // InitDataCompleted runs again.
        ixtador.InitLadderBuff_S2C.Received -= new ixtador.InitLadderBuff_S2C.ReceiveHandler(InitLadderBuff_S2C_Received);
        ixtador.InitLadderFuben_S2C.Received -= new ixtador.InitLadderFuben_S2C.ReceiveHandler(InitLadderFuben_S2C_Received);
		ixtador.ResetLadderRequest_S2C.Received -= new ixtador.ResetLadderRequest_S2C.ReceiveHandler(ResetLadderRequest_S2C_Received);
        ixtador.InitLadderBuffBuy_S2C.Received -= new ixtador.InitLadderBuffBuy_S2C.ReceiveHandler(InitLadderBuffBuy_S2C_Received);
        ixtador.LadderFubenSaodang_S2C.Received -= new ixtador.LadderFubenSaodang_S2C.ReceiveHandler(LadderFubenSaodang_S2C_Received);


        ixtador.InitLadderBuff_S2C.Received += new ixtador.InitLadderBuff_S2C.ReceiveHandler(InitLadderBuff_S2C_Received);
        ixtador.InitLadderFuben_S2C.Received += new ixtador.InitLadderFuben_S2C.ReceiveHandler(InitLadderFuben_S2C_Received);
		ixtador.ResetLadderRequest_S2C.Received += new ixtador.ResetLadderRequest_S2C.ReceiveHandler(ResetLadderRequest_S2C_Received);
        ixtador.InitLadderBuffBuy_S2C.Received += new ixtador.InitLadderBuffBuy_S2C.ReceiveHandler(InitLadderBuffBuy_S2C_Received);
        ixtador.LadderFubenSaodang_S2C.Received += new ixtador.LadderFubenSaodang_S2C.ReceiveHandler(LadderFubenSaodang_S2C_Received);
    }

    private static void InitLadderBuffBuy_S2C_Received(InitLadderBuffBuy_S2C obj, object data)
    {
        if (obj == null)
            return;

        // The list is replaced, not merged, so a message without a list clears what the player
        // could buy.
        ListBuyBuffs = obj.BuffIDList;

        if (ListBuyBuffs == null)
        {
            SUIBuyBuffSprite.HideObject();
        }
        else
        {
            SUIPaTaPanel.RefreshCurBuffListBuy();
        }
    }



    private static void ResetLadderRequest_S2C_Received(ResetLadderRequest_S2C obj, object data)
    {
        // Only CurStar is reset; RecordStar is kept, so the sweep floor still reflects best
        // records while the current floor falls back to FirstFubenID.
        foreach (var item in DictLadderFubens)
        {
            if (item.Value != null)
                item.Value.CurStar = 0;
        }

        //清除当前buff
        DictCurLadderBuff.Clear();

        DictLadderAddPerc.Clear();
        DictLadderAddNum.Clear();


        // With no CurStar and no buffs left, the refreshes give TotalStar 0, CurBuffStar 0 and
        // CurBuyCount 1.
        RefreshLadderFubensInfo();
        RefreshLadderBuffsInfo();

		SUIPaTaPanel.ResetPaTaInfo();
    }

    private static void InitLadderFuben_S2C_Received(InitLadderFuben_S2C obj, object data)
    {
        if (obj == null || obj.Fubens == null)
            return;

        foreach (var item in obj.Fubens)
        {
            // Entries are overwritten per fubenID and never removed, so floors missing from a
            // message keep their earlier values.
            DictLadderFubens[item.fubenID] = item;
        }

        DictLadderFubens.OrderBy(item => item.Key);

        RefreshLadderFubensInfo();
    }

    /// <summary>
    /// 扫荡
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    private static void LadderFubenSaodang_S2C_Received(LadderFubenSaodang_S2C obj, object data)
    {
        if (obj == null || obj.Fubens == null)
            return;

        foreach (LadderFuben item in obj.Fubens)
        {
            DictLadderFubens[item.fubenID] = item;
        }

        DictLadderFubens.OrderBy(item => item.Key);

        RefreshLadderFubensInfo();
    }

    /// <summary>
    /// 刷新当前关卡信息
    /// </summary>
    static void RefreshLadderFubensInfo()
    {
        RefreshCurLadderFuben();

        RefreshCanSaoDangLadderFuben();
    }

    /// <summary>
    /// Picks the floor after the last entry (in dictionary order) that has stars, e.g. stars on
    /// 600001 and 600002 give 600003.
    /// </summary>
    private static void RefreshCurLadderFuben()
    {
        CurLadderFubenID = FirstFubenID;

        if (DictLadderFubens.Count > 0)
        {
            var item = DictLadderFubens.Values.LastOrDefault(p => p.CurStar > 0);

            if (item != null)
            {
                CurLadderFubenID = item.fubenID + 1;
            }
        }

        // TryGetValue sets CurLadderFuben to null when no config exists, which skips the monster
        // and panel refresh below.
        DictLadderFubenConfigs.TryGetValue(CurLadderFubenID, out CurLadderFuben);

        TotalStar = DictLadderFubens.Sum(item => item.Value.CurStar);

        // RestStar needs CurBuffStar too; RefreshLadderBuffsInfo recomputes it once the buffs are
        // known.
        RestStar = TotalStar - CurBuffStar;

        if (CurLadderFuben != null)
        {
            //统计出战怪物id
            string tempPropStr = string.Empty;
            PropertyInfo info = null;

            Type type = CurLadderFuben.GetType();
            for (int i = 0; i < FightMonsterNum; i++)
            {
                // Builds names like "Enemy11Pro" for i = 0 and "Enemy16Pro" for i = 5, since 1 and
                // i + 1 are concatenated as text.
                tempPropStr = "Enemy" + 1 + (i + 1) + "Pro";

                info = type.GetProperty(tempPropStr);

                // The boxed value is unboxed to int, so each matched property must be of type int.
                mFightMonster[i] = info != null ? (int)info.GetValue(CurLadderFuben, null) : 0;
            }

            SUIPaTaPanel.RefreshCurFuben();
        }
    }

    private static void RefreshCanSaoDangLadderFuben()
    {
        if (DictLadderFubens.Count > 0)
        {
            // FirstOrDefault returns a default pair with Key 0 when every floor has 3 record
            // stars, which the branch below treats as all cleared.
            var firstItem = DictLadderFubens.FirstOrDefault(item => item.Value.RecordStar < 3);

            int fubenID = firstItem.Key;

            //如果有未通关的关卡，可扫荡关卡的ID为未通关ID-1
            //假如全部通关，可扫荡ID为字典最后一个
            if (fubenID != 0)
            {
                // E.g. 600001 at 3 stars and 600002 at 1 gives sweep floor 600001; if the first
                // floor itself is uncleared this yields 600000, whose missing config leaves
                // CanSaoDangFuben null.
                CurSaoDangLadderFubenID = fubenID - 1;
            }
            else
            {
                CurSaoDangLadderFubenID = DictLadderFubens.LastOrDefault(item => item.Value.RecordStar == 3).Key;
            }
        }

        // With ID 0, or with no floor data at all, CanSaoDangFuben keeps whatever value it had
        // before.
        if (CurSaoDangLadderFubenID == 0)
            return;
        else
            DictLadderFubenConfigs.TryGetValue(CurSaoDangLadderFubenID, out CanSaoDangFuben);

    }

    private static void InitLadderBuff_S2C_Received(InitLadderBuff_S2C obj, object data)
    {
        if (obj == null || obj.Buffs == null)
            return;

        foreach (LadderBuff item in obj.Buffs)
        {
            // Merges by BuyID without clearing, so earlier purchases persist until a reset message
            // clears them.
            DictCurLadderBuff[item.BuyID] = item.BuffID;
        }

        RefreshLadderBuffsInfo();
    }

    private static void RefreshLadderBuffsInfo()
    {

         CurBuffStar = 0;

        
        // Sorting by key and taking the last gives the highest BuyID, e.g. slots 1, 2 and 4 give
        // 5.
        CurBuyCount = DictCurLadderBuff.Count > 0 ? DictCurLadderBuff.OrderBy(item => item.Key).Last().Key + 1 : 1;
      
        LadderBuffConfig ladderBuffConfig = null;

        DictLadderAddPerc.Clear();
        DictLadderAddNum.Clear();

        float tempNum = 0;

        foreach (int buffID in DictCurLadderBuff.Values)
        {
            // A buff ID with no config leaves ladderBuffConfig null and adds neither stars nor
            // effects.
            DictLadderBuffs.TryGetValue(buffID, out ladderBuffConfig);

            if (ladderBuffConfig != null)
            {
                CurBuffStar += ladderBuffConfig.Price;

                //如果是加百分比的属性
                if (ladderBuffConfig.BuffValueType == Enums.BuffDamType.BDT_Perc)
                {
                    // TryGetValue resets tempNum to 0 for a new effect type, so no sum carries
                    // over from the previous buff; two 5 and 10 percent buffs on one type total
                    // 15.
                    DictLadderAddPerc.TryGetValue(ladderBuffConfig.BuffType, out tempNum);

                    tempNum += ladderBuffConfig.BuffValue;
                    DictLadderAddPerc[ladderBuffConfig.BuffType] = tempNum;
                }
                //如果是加数值的属性
                else if (ladderBuffConfig.BuffValueType == Enums.BuffDamType.BDT_Num)
                {
                    DictLadderAddNum.TryGetValue(ladderBuffConfig.BuffType, out tempNum);

                    tempNum += ladderBuffConfig.BuffValue;
                    DictLadderAddNum[ladderBuffConfig.BuffType] = tempNum;
                }
            }
        }

        // Buff values that are neither BDT_Perc nor BDT_Num still cost stars but add no effect.
        RestStar = TotalStar - CurBuffStar;

        SUIPaTaPanel.RefreshCurBuffStar();

    }

    public static LadderfubenConfig GetLadderFubenConfig(int GuanKaNum)
    {
        LadderfubenConfig ladderfubenConfig = null;

        DictLadderFubenConfigs.TryGetValue(GuanKaNum, out ladderfubenConfig);

        return ladderfubenConfig;
    }

    public static LadderFuben GetLadderFuben(int GuanKaNum)
    {
        LadderFuben LadderFuben = null;

        DictLadderFubens.TryGetValue(GuanKaNum, out LadderFuben);

        return LadderFuben;
    }

    /// <summary>
    /// Only configs and effect sums are cleared; floor progress, bought buffs and star counts
    /// remain until new server data or a reset arrives.
    /// </summary>
    public static void LogOutClearData()
    {
        DictLadderFubenConfigs.Clear();
        DictLadderAddNum.Clear();
        DictLadderAddPerc.Clear();
    }

    /// <summary>
    /// 检查爬塔胜利条件
    /// </summary>
    /// <param name="CondtionID"></param>
    /// <returns></returns>
    public static bool CheckLadderFubenWinCondtion(int CondtionID, List<PawnData> Players)
    {
        // Each check below returns false at the first failed clause, and a clause applies only
        // when its config field is inside the stated range.
        LadderWinCdtConfig ladderWinCdtConfig = DataTemplate<LadderWinCdtConfig>.GetData(CondtionID);
        if (ladderWinCdtConfig == null || Players == null)
            return false;

        List<PawnData> AlivePlayers = Players.Where(p => p.Dead == false).ToList();

        //存活人数条件
        if (ladderWinCdtConfig.AliveNum > 0 && ladderWinCdtConfig.AliveNum < PlayerPawnDef.MaxFightFubenPlayerNum)
        {
            if (AlivePlayers == null || AlivePlayers.Count < ladderWinCdtConfig.AliveNum)
                return false;
        }

        //死亡人数条件
        List<PawnData> DeadPlayers = Players.Where(p => p.Dead == true).ToList();

        // DeadNum 0 means any death fails; a negative value or one at or above the party limit
        // disables the check.
        if (ladderWinCdtConfig.DeadNum >= 0 && ladderWinCdtConfig.DeadNum < PlayerPawnDef.MaxFightFubenPlayerNum)
        {
            if (DeadPlayers != null && DeadPlayers.Count > ladderWinCdtConfig.DeadNum)
                return false;
        }

        //时间条件

        if (ladderWinCdtConfig.Time > 0 &&
            BattleStage.Instance.FightTotalTime - BattleStage.Instance.FightRestTime >= ladderWinCdtConfig.Time)
        {
            return false;
        }


        //剩余血量条件
        if (ladderWinCdtConfig.SumHPPerc > 0 && ladderWinCdtConfig.SumHPPerc < 100)
        {
            // The divisor covers the max HP of every player, dead ones included, while the
            // numerator counts only living players' current HP.
            int allPlayerHP = Players.Sum(p => p.RealPawnAttrib.MaxHP);

            long AlivePlayersHP = AlivePlayers.Sum(p => (long)p.CurHP);

            // Integer division on long values, e.g. 700 * 100 / 2000 = 35, which fails a SumHPPerc
            // of 40.
            if (AlivePlayersHP * 100 / allPlayerHP < ladderWinCdtConfig.SumHPPerc)
                return false;

        }

        //单个人剩余血量
        if (ladderWinCdtConfig.HPPerc > 0 && ladderWinCdtConfig.HPPerc < 100)
        {
            //有人死亡，返回false
            if (DeadPlayers != null && DeadPlayers.Count > 0)
            {
                return false;
            }
            else
            {
                foreach (PawnData p in AlivePlayers)
                {
                    // The 100L makes the product long; e.g. 499 * 100 / 1000 = 49 fails an HPPerc
                    // of 50.
                    if (p.CurHP * 100L / p.RealPawnAttrib.MaxHP < ladderWinCdtConfig.HPPerc)
                    {
                        return false;
                    }
                }
            }
        }

        return true;
    }

}
