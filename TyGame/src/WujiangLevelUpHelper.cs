using System.Linq;
using ixtador;

// Whether a hero can advance (jinjie), reincarnate (lunhui) or level a skill now, from the tables and what the player holds.
public static class WujiangLevelUpHelper
{
    static jinjie NextJinjie(Wujiang wujiang)
    {
        return DataTemplate<jinjie>.GetData(wujiang.ID, wujiang.Jinjie + 1);
    }

    // Enough advance material (the hero's WuJiangJinJieDaoJuID) for the next advance.
    public static bool CheckWujiangCanLevelupItem(Wujiang wujiang)
    {
        jinjie next = NextJinjie(wujiang);
        if (next == null || wujiang.InfoConfig == null)
            return false;
        int have = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(i => i.TemplateID == wujiang.InfoConfig.WuJiangJinJieDaoJuID).Sum(i => i.Count);
        return have >= next.xuqiusuipian;
    }

    // Every equipment slot at least at the level the next advance asks for (zhuangbei1..6).
    public static bool CheckWujiangCanLevelupEquip(Wujiang wujiang)
    {
        jinjie next = NextJinjie(wujiang);
        if (next == null)
            return false;
        int[] need = { next.zhuangbei1, next.zhuangbei2, next.zhuangbei3, next.zhuangbei4, next.zhuangbei5, next.zhuangbei6 };
        for (int i = 0; i < need.Length && i < wujiang.Items.Length; i++)
            if (need[i] > 0 && (wujiang.Items[i] == null || wujiang.Items[i].Level < need[i]))
                return false;
        return true;
    }

    public static bool CheckWujiangCanLevelUp(Wujiang wujiang)
    {
        if (wujiang == null)
            return false;
        jinjie next = NextJinjie(wujiang);
        return next != null && CheckWujiangCanLevelupItem(wujiang) && CheckWujiangCanLevelupEquip(wujiang)
            && PawnManager.MainPlayer.GetItemOrHuobiNum(next.LvUpMoneyType) >= next.LvUpMoney;
    }

    // Enough soul stones and money for the next Lunhui row.
    public static bool CheckWujiangLunhui(PawnObj pawn)
    {
        if (pawn == null)
            return false;
        Lunhui next = DataTemplate<Lunhui>.GetData(pawn.PawnID, pawn.Quality + 1);
        if (next == null)
            return false;
        Huobi hunposhi = PawnManager.MainPlayer.GetWujiangHunposhi(pawn.PawnInfo.HunBoDan);
        return hunposhi != null && hunposhi.Count >= next.LunHuiRuQiuWuJiangHunBoDan
            && PawnManager.MainPlayer.GetItemOrHuobiNum(next.LvUpMoneyType) >= next.LvUpMoney;
    }

    // A skill below the cap of the hero's level whose next level the player's coins pay for.
    public static bool CheckWujiangJiNengShengJi(PawnObj pawn)
    {
        if (pawn == null || pawn.Pawn == null || pawn.Pawn.Skills == null)
            return false;
        int max = SkillManager.FindPawnUpdateByLevel(pawn.Level).EffectSkillLev;
        for (int i = 0; i < pawn.Pawn.Skills.Length; i++)
        {
            Skill skill = pawn.Pawn.Skills[i];
            if (skill == null || skill.Level >= max)
                continue;
            PawnUpdateConfig update = DataTemplate<PawnUpdateConfig>.GetData(skill.Level);
            if (update == null)
                continue;
            int cost = i == 0 ? update.SuiJiJiNeng2ShengJiSuoRuTongJian : i == 1 ? update.SuiJiJiNeng1ShengJiSuoRuTongJian
                : i == 2 ? update.ZhuDongJiNengShengJiSuoRuTongJian : update.BeiDongJiNengShengJiSuoRuTongJian;
            if (PawnManager.MainPlayer.Money.Count >= cost)
                return true;
        }
        return false;
    }
}
