/*
 * Keeps each hero's halo (Zhenfa) in step with the server and applies halo bonuses to battle
 * attributes. The server replies that Init subscribes to write level, halo or slot changes into
 * the hero's Zhenfa and redraw the halo panel. In battle, RefreshFightPlayersAttrib first takes
 * back every bonus a source gave earlier. Then, if the source is alive and stands on its own slot,
 * it adds its halo's delta to each living pawn in the area and records those deltas in m_applied.
 * Reverting subtracts exactly the recorded deltas, so bonuses never pile up across refreshes.
 */
using System.Collections.Generic;
using System.Linq;
using ixtador;

// Halos (guanghuan): a hero with a SlotAttribConfig row gets a Zhenfa (its own slot and halo); when it stands on
// that slot in battle, its GuanghuanConfig adds AttribType1/Value1 to the allies in the halo's Area until it dies.
public static class SlotAttribManager
{
    /// <summary>
    /// Holds the level-1 row of each halo, ordered by GuanghuanID, so each halo appears once.
    /// InitDataCompleted fills it and Init empties it, so InitDataCompleted has to run after Init.
    /// </summary>
    public static List<GuanghuanConfig> ListGHConfigs = new List<GuanghuanConfig>();
    /// <summary>
    /// For each source pawn, holds the pawns it boosted and the exact delta vector added to each.
    /// Revert replays these with the opposite sign and removes the entry, so a source has at most
    /// one live set of bonuses.
    /// </summary>
    private static readonly Dictionary<PawnData, List<KeyValuePair<PawnData, float[]>>> m_applied = new Dictionary<PawnData, List<KeyValuePair<PawnData, float[]>>>();

    public static void Init()
    {
        ListGHConfigs.Clear();
        m_applied.Clear();
        // Each handler is removed before it is added, so calling Init again leaves exactly one
        // subscription per message instead of handling every reply twice.
        InitZhenfa_S2C.Received -= OnInitZhenfa; InitZhenfa_S2C.Received += OnInitZhenfa;
        ZhenfaLevelUp_S2C.Received -= OnLevelUp; ZhenfaLevelUp_S2C.Received += OnLevelUp;
        ZhenFaGuangHuanZhiHuan_S2C.Received -= OnZhiHuan; ZhenFaGuangHuanZhiHuan_S2C.Received += OnZhiHuan;
        ZhenFaGeZiChongZhi_S2C.Received -= OnChongZhi; ZhenFaGeZiChongZhi_S2C.Received += OnChongZhi;
    }

    // The server's halo replies land on the hero's Zhenfa and redraw the halo panel.
    static Zhenfa Of(int wujiangId)
    {
        // Only heroes the main player owns are found. A missing hero, or one without a
        // SlotAttribConfig row, gives null. CheckSlotAttribConfig may also build a default Zhenfa
        // for the hero here as a side effect.
        PawnObj pawn = PawnManager.MainPlayer.FindPlayer(wujiangId);
        return pawn != null && CheckSlotAttribConfig(pawn.Pawn) ? pawn.Pawn.zhenFa : null;
    }

    static void OnInitZhenfa(InitZhenfa_S2C obj, object data)
    {
        // Each Zhenfa in the list replaces the hero's current one outright. Entries for heroes the
        // player does not own are dropped, and unlike Of no SlotAttribConfig check is made.
        foreach (Zhenfa z in obj.ZhenfaList)
        {
            PawnObj pawn = PawnManager.MainPlayer.FindPlayer(z.WuJiangID);
            if (pawn != null) pawn.Pawn.zhenFa = z;
        }
    }

    /// <summary>
    /// The panel is redrawn even when the hero was not found, so it shows whatever local state
    /// there is.
    /// </summary>
    static void OnLevelUp(ZhenfaLevelUp_S2C obj, object data) { Zhenfa z = Of(obj.WuJiangID); if (z != null) z.Level = obj.Level; SUIGuangHuanPanel.RefreshGeZiInfo(); }

    /// <summary>
    /// Only GuangHuanID changes; level and slot stay, so GetGuangHuanConfig reads the new halo at
    /// the hero's current level.
    /// </summary>
    static void OnZhiHuan(ZhenFaGuangHuanZhiHuan_S2C obj, object data) { Zhenfa z = Of(obj.WuJiangID); if (z != null) z.GuangHuanID = obj.GuangHuanID; SUIGuangHuanPanel.RefreshGeZiGuangHuanInfo(); }

    /// <summary>
    /// The hero's own slot becomes GeZiID. In battle the halo works only while the pawn's BTSlot
    /// has this same ID.
    /// </summary>
    static void OnChongZhi(ZhenFaGeZiChongZhi_S2C obj, object data) { Zhenfa z = Of(obj.WuJiangID); if (z != null) z.ZhenfageID = obj.GeZiID; SUIGuangHuanPanel.RefreshGeZiInfo(); }

    public static void InitDataCompleted()
    {
        // Keeping only level 1 gives one row per halo for listing. The per-level numbers are
        // looked up later by GetGuangHuanConfig with the hero's real level.
        ListGHConfigs = DataTemplate<GuanghuanConfig>.GetAllData().Where(item => item.GuanghuanLevel == 1).OrderBy(item => item.GuanghuanID).ToList();
    }

    public static SlotAttribConfig GetSlotAttribConfig(Wujiang wujiang)
    {
        // The row is keyed by the hero's ID. A null hero gives null without a lookup.
        return wujiang == null ? null : DataTemplate<SlotAttribConfig>.GetData(wujiang.ID);
    }

    // True when the hero has a halo; gives it its configured slot and first halo when it has none yet.
    public static bool CheckSlotAttribConfig(Wujiang wujiang)
    {
        SlotAttribConfig config = GetSlotAttribConfig(wujiang);
        if (config == null) return false;
        // A hero that has a row but no Zhenfa yet gets one built from the row: its configured
        // slot, its initial halo and level 1. This changes the hero, so even lookups such as
        // GetGuangHuanConfig can create it.
        if (wujiang.zhenFa == null)
            wujiang.zhenFa = new Zhenfa { WuJiangID = wujiang.ID, ZhenfageID = config.SlotID, GuangHuanID = config.InitialGuanghuanID, Level = 1 };
        return true;
    }

    public static GuanghuanConfig GetGuangHuanConfig(Wujiang wujiang)
    {
        if (!CheckSlotAttribConfig(wujiang)) return null;
        // The row is keyed by halo ID and level. A level of 0 or below is read as level 1, so halo
        // 7 at Level 0 looks up (7, 1).
        return DataTemplate<GuanghuanConfig>.GetData(wujiang.zhenFa.GuangHuanID, System.Math.Max(1, wujiang.zhenFa.Level));
    }

    public static void RefreshFightPlayersAttrib(List<PawnData> pawns)
    {
        // Sources are handled in list order, and each one's deltas are applied at once. A
        // percentage bonus for a later source is therefore taken from values that earlier sources
        // in the same pass have already raised.
        foreach (PawnData source in pawns)
        {
            // Reverting first means a source that has since died, left its slot or lost its row
            // keeps no bonus. Without it, the next Apply would stack on the old bonus.
            Revert(source);
            if (source.Dead || source.BTSlot == null || !CheckSlotAttribConfig(source.WuJiang)) continue;
            // The halo works only on the hero's own slot: ZhenfageID 3 on BTSlot 5 gives nothing.
            if (source.WuJiang.zhenFa.ZhenfageID != source.BTSlot.SlotID) continue;
            GuanghuanConfig config = GetGuangHuanConfig(source.WuJiang);
            if (config == null) continue;
            var list = new List<KeyValuePair<PawnData, float[]>>();
            // Dead targets are skipped. The source counts as a target whenever the area covers it,
            // and no side filter is applied to the list passed in.
            foreach (PawnData target in pawns.Where(item => !item.Dead && InArea(config.Area, source, item)))
                list.Add(new KeyValuePair<PawnData, float[]>(target, Apply(target.RealPawnAttrib, config.AttribType1, config.ValueType1, config.Value1)));
            // The entry is stored even when the list is empty, taking the place of what Revert
            // removed.
            m_applied[source] = list;
        }
    }

    public static void RefreshFightPlayersAttribDeath(List<PawnData> pawns, int deadPawnID)
    {
        // Every pawn whose hero ID matches is reverted, not only the first. Only the halo these
        // pawns give is taken back; bonuses they received stay recorded under their sources.
        foreach (PawnData source in pawns.Where(item => item.WuJiang != null && item.WuJiang.ID == deadPawnID).ToList())
            Revert(source);
    }

    /// <summary>
    /// Area_Self covers only the source. The three main-type areas cover any target whose
    /// PawnMainType matches. Area_All covers everyone, and any other value covers no one. The type
    /// areas read target.WuJiang, so it must be set.
    /// </summary>
    static bool InArea(Enums.SlotGuanghuanArea area, PawnData source, PawnData target)
    {
        switch (area)
        {
            case Enums.SlotGuanghuanArea.Area_Self: return target == source;
            case Enums.SlotGuanghuanArea.Area_Str: return target.WuJiang.InfoConfig.MainType == Enums.PawnMainType.PMT_Str;
            case Enums.SlotGuanghuanArea.Area_Dex: return target.WuJiang.InfoConfig.MainType == Enums.PawnMainType.PMT_Dex;
            case Enums.SlotGuanghuanArea.Area_Int: return target.WuJiang.InfoConfig.MainType == Enums.PawnMainType.PMT_Int;
            case Enums.SlotGuanghuanArea.Area_All: return true;
            default: return false;
        }
    }

    static void Revert(PawnData source)
    {
        List<KeyValuePair<PawnData, float[]>> list;
        // A source with no entry has nothing to undo, so Revert twice in a row is harmless.
        if (!m_applied.TryGetValue(source, out list)) return;
        foreach (var pair in list)
            Add(pair.Key.RealPawnAttrib, pair.Value, -1);
        m_applied.Remove(source);
    }

    // Index order of the delta vector: Str, Dex, Int, PAtt, PDef, MFactor, MDef, MaxHP, HPReSpeed, MPReSpeed, CritProp, CritNum.
    static float[] Apply(PawnAttribConfig attr, Enums.PawnAttribType type, Enums.NumAddType valueType, float value)
    {
        // Current values in the same order as the delta vector, so a percentage is taken from the
        // matching slot.
        float[] cur = { attr.Str, attr.Dex, attr.Int, attr.PAtt, attr.PDef, attr.MFactor, attr.MDef, attr.MaxHP, attr.HPReSpeed, attr.MPReSpeed, attr.CritProp, attr.CritNum };
        // The attribute type maps to a vector slot by its value minus one. PAT_HP goes to the
        // MaxHP slot 7, types from PAT_HPRe onward shift by two, and PAT_MP gets -1, meaning no
        // change.
        int index = (int)type - 1;
        if (type == Enums.PawnAttribType.PAT_HP) index = 7;
        else if (type >= Enums.PawnAttribType.PAT_HPRe) index = (int)type - 2;
        else if (type == Enums.PawnAttribType.PAT_MP) index = -1;
        float[] delta = new float[cur.Length];
        // An unmapped type still returns an all-zero vector. It is recorded, and reverting it
        // later changes nothing.
        if (index < 0 || index >= cur.Length) return delta;
        // NAT_Perc adds value percent of the current attribute: PDef 240 with value 25 gives 60.
        // Any other add type adds value as it is.
        delta[index] = valueType == Enums.NumAddType.NAT_Perc ? cur[index] * value / 100f : value;
        // The change lands on the pawn here. The same vector is returned so Revert can take it off
        // later.
        Add(attr, delta, 1);
        return delta;
    }

    static void Add(PawnAttribConfig attr, float[] d, int sign)
    {
        // Every field except CritProp and CritNum is truncated toward zero. Since (int)(-x) equals
        // -(int)x, applying and then reverting a stored delta cancels out: 12.7 adds 12 and later
        // removes 12, and the fraction is never applied.
        attr.Str += (int)(d[0] * sign); attr.Dex += (int)(d[1] * sign); attr.Int += (int)(d[2] * sign);
        attr.PAtt += (int)(d[3] * sign); attr.PDef += (int)(d[4] * sign); attr.MFactor += (int)(d[5] * sign);
        attr.MDef += (int)(d[6] * sign); attr.MaxHP += (int)(d[7] * sign); attr.HPReSpeed += (int)(d[8] * sign);
        attr.MPReSpeed += (int)(d[9] * sign); attr.CritProp += d[10] * sign; attr.CritNum += d[11] * sign;
    }
}
