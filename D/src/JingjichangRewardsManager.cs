/*
 * Builds and caches arena ranking reward lists from configuration. InitCompleted should run after
 * the drop tables are loaded, because it reads them through ItemDropManager.GetItemDropItems. It
 * reloads the ranking tiers sorted by MingCi from highest to lowest, reports each tier through the
 * optional HandleUpdateStrForJJC callback, and stores each tier's reward list under its drop table
 * id. GetConfigByPaiming picks the tier for a rank, and GetResultByPaiming returns the cached
 * rewards for that tier's drop id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using ixtador;

public class JingjichangRewardsManager
{
	
    /// <summary>
    /// Invoked once per tier during InitCompleted; the bool is true only for the tier with the
    /// highest MingCi, which is passed last.
    /// </summary>
    public static Action<ixtador.jingjichangpaiming, bool > HandleUpdateStrForJJC ;
	public static List<ixtador.jingjichangpaiming> paimingList = new List<ixtador.jingjichangpaiming>();
    public static Dictionary<int, List<ChoujiangItem>> DicDropJiangLiList = new Dictionary<int, List<ChoujiangItem>>();
	
    public static void InitCompleted() {
        DicDropJiangLiList.Clear();
        paimingList = DataTemplate<jingjichangpaiming>.GetAllData().OrderByDescending(item => item.MingCi).ToList();

        if (HandleUpdateStrForJJC != null)
        {
            int count = paimingList.Count;
            //如果为空
            if (count<1)
            {
                return;
            }
            
            //从底部向上
            for (int i = count - 1; i > 0; i--)
            {
                HandleUpdateStrForJJC(paimingList[i], false);
            }

            //先把顶部一个传入
            HandleUpdateStrForJJC(paimingList[0], true);
        }


        for (int i = 0; i < paimingList.Count;i++ )
        {
            //先计算掉落结果 缓存起来 免得排名变化是重新计算
            List<ChoujiangItem> paimingAwards = GetJiangLiListByPaiming(paimingList[i].DiaoLaBiaoIDHao);
            if (paimingAwards != null)
                DicDropJiangLiList[paimingList[i].DiaoLaBiaoIDHao] = paimingAwards;

        }
	}

    public static jingjichangpaiming GetConfigByPaiming(int paiming)
    {
        // Because the list is sorted by MingCi descending, this returns the tier with the largest
        // MingCi not above paiming: with tiers 50, 10 and 1, rank 12 gives tier 10 and rank 0
        // gives null.
        return paimingList.FirstOrDefault(i => paiming >= i.MingCi);
    }

    public static string StrPaiMing { get; set; }
    public static string StrYuanBao { get; set; }
    public static string StrTongQian { get; set; }
    public static string StrSuiPian { get; set; }

	/// <summary>
	/// 获取竞技场奖励列表
	/// </summary>
	/// <param name="DropId">道具ID</param>
	/// <returns> List<ChoujiangItem>奖励列表</returns>
	public static  List<ChoujiangItem> GetJiangLiListByPaiming(int DropId)
    {
		// Each DropConfig becomes one entry built from whichever of ItemConfig, DaojuConfig or
		// WujiangConfig is set, checked in that order; an unknown DropId yields an empty list
		// rather than null.
		List<ChoujiangItem> list = new List<ChoujiangItem>();

		List<DropConfig> dropItems = ItemDropManager.GetItemDropItems(DropId);
		if (dropItems != null)
        {
			foreach (DropConfig dropItem in dropItems)
			{
				var dropConfig	 = dropItem.ItemConfig;
				var daojuConfig	 = dropItem.DaojuConfig;
				var wujiangConfig= dropItem.WujiangConfig;
				if (dropConfig != null)
				{
					list.Add(new ixtador.ChoujiangItem() { TemplateID = dropConfig.DiaoLaDaoJuIDHao, Count = dropConfig.DiaoLaShuLiang, Level = dropConfig.DengJi, Quality = dropConfig.PinZhi });
				}
				else if ((daojuConfig != null))
				{
					list.Add(new ixtador.ChoujiangItem() { HuobiID = daojuConfig.DiaoLaHuoBiIDHao, Count = daojuConfig.DiaoLaShuLiang });             
				}
				else if ((wujiangConfig != null))
				{
					// Wujiang entries always have a count of one, and their Quality is taken from
					// LunHui.
					list.Add(new ixtador.ChoujiangItem() { WujiangID = wujiangConfig.DiaoLaWuJiangID, Count =1, Level= wujiangConfig.DengJi, Quality=wujiangConfig.LunHui});             
				}
			}            
        }
        return list;
    }

    
    public static List<ChoujiangItem> GetResultByPaiming(int DropId)
    {
        List<ChoujiangItem> paimingAwards;
        // Returns null for a drop id that InitCompleted did not cache, so callers must check the
        // result before using it.
        if (DicDropJiangLiList.TryGetValue(DropId, out paimingAwards))
            return paimingAwards;
        return null;
    }
}
