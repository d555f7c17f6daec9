/*
 * Keeps the client's skill data: config rows sorted into lookup tables once data has loaded, skill
 * levels and Junshi entries pushed by server messages, and the attribute, MP and damage math built
 * on them. Init creates the Junshi and ZuHe tables and hooks the message handlers, and
 * InitDataCompleted then fills the config tables. The handlers keep the server-side dictionaries
 * and the current Junshi entry up to date and raise refresh events. SetJunshijiDefaultSettings
 * caches the config rows for the player side and the monster side, and the Calc methods read those
 * cached pairs, so it has to run before them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

/// <summary>
/// All state is static, so every instance shares the same tables; Init and Destroyed only add and
/// remove the handlers.
/// </summary>
public class SkillManager
{
    // Kinds of skill release passed to PawnData.UseSkill: the big skill (slot 2) and the small auto skill (slot 1).
    public const int ____BigSkill = 1;
    public const int ____AutoSkill = 2;
    /// <summary>
    /// Skills sent by the server, keyed by skill ID; entries are overwritten by ID and only emptied
    /// by LogOutClearData.
    /// </summary>
    private static Dictionary<int, Skill> _dicAllWujiangSkills = new Dictionary<int, Skill>();
    /// <summary>
    /// Ordinary skill configs grouped by ID / 100000, e.g. ID 1203001 falls under key 12; each list
    /// is in ascending ID order because InitDataCompleted sorts before adding.
    /// </summary>
    private static Dictionary<int, List<PawnSkillConfig>> _dicPawnSkillRelation = new Dictionary<int, List<PawnSkillConfig>>();
    /// <summary>
    /// Config rows whose ReleaseType is SRT_Junshi, keyed by config ID.
    /// </summary>
    public static Dictionary<int, PawnSkillConfig> DicJunshiJinengConfig
    {
        get;
        private set;
    }
    /// <summary>
    /// Keyed by JiNengID, which is also the key used into DicJunshiJinengConfig and
    /// _dicJunshiJineng.
    /// </summary>
    public static Dictionary<int, JunshiSkill> DicJunshiSkillConfig
    {
        get;
        private set;
    }
    /// <summary>
    /// Junshi entries the player holds, as sent by the server, keyed by ID; null until Init runs.
    /// </summary>
    private static Dictionary<int, JunshiJineng> _dicJunshiJineng { get; set; }
    /// <summary>
    /// Highest JunShiJiNengDengJiShangWen over all UserConfig rows, or 0 when there are none.
    /// </summary>
    public static int MaxJunshiJinengLevel
    {
        get;
        private set;
    }
    /// <summary>
    /// Written both through CurJunshiJineng and directly by the handlers and TryGetValue, which
    /// sets it to null when the user's ID is not found.
    /// </summary>
    private static JunshiJineng _curJunshiJineng;
    public static JunshiJineng CurJunshiJineng
    {
        get { return SkillManager._curJunshiJineng; }
        private set { SkillManager._curJunshiJineng = value; }
    }
    /// <summary>
    /// Config rows cached by SetJunshijiDefaultSettings for the player's and the monster side's
    /// Junshi entries; the Calc methods read them instead of looking them up.
    /// </summary>
    private static PawnSkillConfig _curJunshijiConfig;
    private static JunshiJineng _monsterJunshiji { get; set; }
    private static PawnSkillConfig _monsterJunshijiConfig;
    /// <summary>
    /// Config rows whose ReleaseType is SRT_Zuhe, keyed by config ID.
    /// </summary>
    private static Dictionary<int, PawnSkillConfig> DictZuHeJi;

    /// <summary>
    /// Must run before InitDataCompleted and LogOutClearData, which write into or clear the tables
    /// created here.
    /// </summary>
    public void Init()
    {
        DicJunshiJinengConfig = new Dictionary<int, PawnSkillConfig>();
        DicJunshiSkillConfig = new Dictionary<int, JunshiSkill>();
        _dicJunshiJineng = new Dictionary<int, JunshiJineng>();
        DictZuHeJi = new Dictionary<int, PawnSkillConfig>();
        // Each subscription here has a matching removal in Destroyed; keep the two lists in step.
        ixtador.InitSkill_S2C.Received += HandleInitSkillReceived;
        ixtador.UpdateSkillLevel_S2C.Received += HandleUpdateSkillLevelReceived;
        ixtador.YuanbaoResetSkillCD_S2C.Received += HandleYuanbaoResetSkillCDReceived;
        EventManager.Subscribe(SCEvent.User_JunshiJinengChange, HandleUserJunshiJinengChanged);
        ixtador.InitJunshiJineng_S2C.Received += HandleInitJunshiJineng_S2C_Received;
        ixtador.JunshiJinengLevelUp_S2C.Received += HandleJunshiJinengLevelUp_S2C_Received;
    }

    public void Destroyed()
    {
        ixtador.InitSkill_S2C.Received -= HandleInitSkillReceived;
        ixtador.UpdateSkillLevel_S2C.Received -= HandleUpdateSkillLevelReceived;
        ixtador.YuanbaoResetSkillCD_S2C.Received -= HandleYuanbaoResetSkillCDReceived;
        EventManager.UnSubscribe(SCEvent.User_JunshiJinengChange, HandleUserJunshiJinengChanged);
        ixtador.InitJunshiJineng_S2C.Received -= HandleInitJunshiJineng_S2C_Received;
        ixtador.JunshiJinengLevelUp_S2C.Received -= HandleJunshiJinengLevelUp_S2C_Received;
    }

    /// <summary>
    /// Splits every PawnSkillConfig into exactly one of three tables: Junshi rows, ZuHe rows, or
    /// the per-key lists of ordinary skills.
    /// </summary>
    public void InitDataCompleted()
    {
        IEnumerable<PawnSkillConfig> allPawnSkill = DataTemplate<PawnSkillConfig>.GetAllData();
        // Sorting by ID first keeps each per-key list in ascending ID order.
        var skillList = from item in allPawnSkill orderby item.ID select item;
        foreach (PawnSkillConfig pawnSkill in skillList)
        {
            if (pawnSkill == null)
                continue;
            if (pawnSkill.ReleaseType == Enums.SkillReleaseType.SRT_Junshi)
            {
                DicJunshiJinengConfig[pawnSkill.ID] = pawnSkill;
                continue;
            }
            if (pawnSkill.ReleaseType == Enums.SkillReleaseType.SRT_Zuhe)
            {
                DictZuHeJi[pawnSkill.ID] = pawnSkill;
                continue;
            }
            // Integer division drops the low five digits, so every ID from 1200000 to 1299999
            // lands under key 12.
            int key = pawnSkill.ID / 100000;
            List<PawnSkillConfig> skillList2;
            // The per-key lists are appended to and never cleared, so each further call adds every
            // ordinary config again, while the keyed tables are simply overwritten.
            if (!_dicPawnSkillRelation.TryGetValue(key, out skillList2))
            {
                skillList2 = new List<PawnSkillConfig>();
                _dicPawnSkillRelation.Add(key, skillList2);
            }
            skillList2.Add(pawnSkill);
        }
        IEnumerable<JunshiSkill> allJunshiSkill = DataTemplate<JunshiSkill>.GetAllData();
        foreach (JunshiSkill junshiSkill in allJunshiSkill)
        {
                DicJunshiSkillConfig[junshiSkill.JiNengID] = junshiSkill;
        }
        IEnumerable<UserConfig> allUserData = DataTemplate<UserConfig>.GetAllData();
        // Reset before the scan so the result is the maximum over the current rows only.
        MaxJunshiJinengLevel = 0;
        foreach (UserConfig userdata in allUserData)
        {
            if (MaxJunshiJinengLevel < userdata.JunShiJiNengDengJiShangWen)
            {
                MaxJunshiJinengLevel = userdata.JunShiJiNengDengJiShangWen;
            }
        }
    }

    /// <summary>
    /// Leaves the config tables, CurJunshiJineng and the cached config rows as they are; the next
    /// server messages refill the two dictionaries cleared here.
    /// </summary>
    public static void LogOutClearData()
    {
        _dicAllWujiangSkills.Clear();
        _dicJunshiJineng.Clear();
    }

    /// <summary>
    /// Ignores empty messages; otherwise stores each skill by ID without removing skills that are
    /// absent from the message, then asks the main player's WujiangManager to refresh.
    /// </summary>
    public void HandleInitSkillReceived(ixtador.InitSkill_S2C obj, object data)
    {
        if (obj == null || obj.Skills == null || obj.Skills.Count == 0)
        {
            return;
        }
        foreach (Skill skill in obj.Skills)
        {
            _dicAllWujiangSkills[skill.ID] = skill;
        }
        PawnManager.MainPlayer.WujiangManager.RefreshWujiangSkill();
    }

    /// <summary>
    /// Copies the new Level and LevelupPreTime both into the cached skill and into the matching
    /// skill held by the main player's pawn, then raises Skill_Upgrade with the whole message.
    /// </summary>
    public void HandleUpdateSkillLevelReceived(ixtador.UpdateSkillLevel_S2C obj, object data)
    {
        if(obj == null || obj.Skills == null || obj.Skills.Count == 0)
        {
            return;
        }

        foreach (ixtador.Skill skill in obj.Skills)
        {
            Skill tempSkill;
            if (_dicAllWujiangSkills.TryGetValue(skill.ID, out tempSkill))
            {
                tempSkill.Level = skill.Level;
                tempSkill.LevelupPreTime = skill.LevelupPreTime;
            }
            // Scans every config list for each incoming skill, so the cost grows with the number
            // of configs times the number of skills in the message.
            foreach (KeyValuePair<int, List<PawnSkillConfig>> item in _dicPawnSkillRelation)
            {
                foreach (PawnSkillConfig pawnSkill in item.Value)
                {
                    if (pawnSkill.ID == skill.ID)
                    {
                        // Expects a matching player and skill to exist: First throws
                        // InvalidOperationException when either search finds nothing.
                        Skill wuJiangSkill = PawnManager.MainPlayer.GetPlayers().First(item2 => item2.PawnID == pawnSkill.Key / 100000L).Pawn.Skills.First(item2 => item2.ID == skill.ID);
                        wuJiangSkill.Level = skill.Level;
                        wuJiangSkill.LevelupPreTime = skill.LevelupPreTime;
                    }
                }
            }
        }
        EventManager.Notify(SCEvent.Skill_Upgrade, new object[] { obj });
    }

    /// <summary>
    /// Unknown skill IDs are ignored; a known skill gets LevelupPreTime set to
    /// DateTime.MinValue.Ticks, which is 0.
    /// </summary>
    public void HandleYuanbaoResetSkillCDReceived(ixtador.YuanbaoResetSkillCD_S2C obj, object data)
    {
        Skill result;
        if (_dicAllWujiangSkills.TryGetValue(obj.SkillID, out result))
        {
            result.LevelupPreTime = DateTime.MinValue.Ticks;
        }
    }

    /// <summary>
    /// Re-resolves the current entry from the user's JunshiJinengId; if that ID is not held, the
    /// current entry becomes null before listeners are told to refresh.
    /// </summary>
    private void HandleUserJunshiJinengChanged(params object[] args)
    {
        _dicJunshiJineng.TryGetValue(PawnManager.MainPlayer.UserInfo2.JunshiJinengId, out _curJunshiJineng);
        EventManager.Notify(SCEvent.User_JunshiJinengRefresh);
    }

    /// <summary>
    /// Entries are inserted in ascending Level order; CurJunshiJineng only changes when an entry's
    /// ID matches the user's, so with no match it keeps its earlier value. An empty list still
    /// raises the refresh event.
    /// </summary>
    private void HandleInitJunshiJineng_S2C_Received(ixtador.InitJunshiJineng_S2C obj, object data)
    {
        if (obj == null || obj.List == null)
        {
            return;
        }
        obj.List.Sort((JunshiJineng x, JunshiJineng y) =>
        {
            return x.Level.CompareTo(y.Level);
        });
        foreach (JunshiJineng junshiji in obj.List)
        {
            _dicJunshiJineng[junshiji.ID] = junshiji;
            ClientLog.Log(string.Format("InitJunshiJineng_S2C item.ID:{0} item.Level:{1}", junshiji.ID, junshiji.Level));
            if (junshiji.ID == PawnManager.MainPlayer.UserInfo2.JunshiJinengId)
            {
                CurJunshiJineng = junshiji;
            }
        }
        if (null != CurJunshiJineng)
        {
            ClientLog.Log(string.Format("InitJunshiJineng_S2C CurJunshiJineng.ID:{0} CurJunshiJineng.Level:{1}", CurJunshiJineng.ID, CurJunshiJineng.Level));
        }
        EventManager.Notify(SCEvent.User_JunshiJinengRefresh);
    }

    /// <summary>
    /// Stores the new entry, swaps it in as the current one when the IDs match, then clears the
    /// dictionary and re-inserts every entry in ascending Level order.
    /// </summary>
    private void HandleJunshiJinengLevelUp_S2C_Received(ixtador.JunshiJinengLevelUp_S2C obj, object data)
    {
        if (obj == null || obj.Jineng == null)
        {
            return;
        }
        _dicJunshiJineng[obj.Jineng.ID] = obj.Jineng;
        ClientLog.Log(string.Format("JunshiJinengLevelUp_S2C obj.Jineng.ID:{0} obj.Jineng.Level:{1}", obj.Jineng.ID, obj.Jineng.Level));
        if (null != _curJunshiJineng && obj.Jineng.ID == _curJunshiJineng.ID)
        {
            _curJunshiJineng = obj.Jineng;
        }
        List<JunshiJineng> tempDicJunshiJinengUpdateList = _dicJunshiJineng.Values.ToList();
        tempDicJunshiJinengUpdateList.Sort((JunshiJineng x, JunshiJineng y) =>
        {
            return x.Level.CompareTo(y.Level);
        });
        _dicJunshiJineng.Clear();
        foreach (JunshiJineng junshiji in tempDicJunshiJinengUpdateList)
        {
            _dicJunshiJineng.Add(junshiji.ID, junshiji);
            ClientLog.Log(string.Format("JunshiJinengLevelUp_S2C item.ID:{0} item.Level:{1}", junshiji.ID, junshiji.Level));
        }
        EventManager.Notify(SCEvent.User_JunshiJinengRefresh);
    }

    /// <summary>
    /// Builds one Skill per config of the given key, using the server's skill where there is one
    /// and otherwise a level 1 skill with LevelupPreTime 0; an unknown key gives an empty list.
    /// </summary>
    public static List<Skill> FindSkillByPawnId(int wujiangId)
    {
        List<Skill> resultList = new List<Skill>();
        Skill skill;
        List<PawnSkillConfig> pawnSkills = FindPawnSkillConfigByWujiangId(wujiangId);
        if (pawnSkills != null)
        {
            foreach (PawnSkillConfig configSkill in pawnSkills)
            {
                // TryGetValue sets skill to null on a miss, so the reused variable never carries
                // over from the previous pass.
                _dicAllWujiangSkills.TryGetValue(configSkill.ID, out skill);
                if (skill == null)
                {
                    skill = new Skill()
                    {
                        ID = configSkill.ID,
                        Level = 1,
                        LevelupPreTime = DateTime.MinValue.Ticks
                    };
                }
                resultList.Add(skill);
            }
        }
        return resultList;
    }

    /// <summary>
    /// Returns null when the key is unknown, because TryGetValue replaces the list with null;
    /// FindSkillByPawnId checks for that.
    /// </summary>
    public static List<PawnSkillConfig> FindPawnSkillConfigByWujiangId(int wujiangId)
    {
        List<PawnSkillConfig> skillConfigs = new List<PawnSkillConfig>();
        _dicPawnSkillRelation.TryGetValue(wujiangId, out skillConfigs);
        return skillConfigs;
    }

    /// <summary>
    /// Reports level 1 for any skill the server has not sent.
    /// </summary>
    public static int GetPawnSkillDataBySkillID(int SkillID)
    {
        Skill skill;
        _dicAllWujiangSkills.TryGetValue(SkillID, out skill);
        return skill == null ? 1 : skill.Level;
    }

    /// <summary>
    /// Searches the attacker's own PawnSkill array by config ID instead of the shared dictionary; a
    /// null attacker, an empty array or no match gives level 1.
    /// </summary>
    public static int GetPawnSkillDataBySkillID(PawnData attacker, int SkillID)
    {
        Skill skill = null;
        if (attacker != null && attacker.PawnSkill != null)
        {
            for (int i = 0; i < attacker.PawnSkill.Length; i++)
            {
                if (attacker.PawnSkill[i] != null && SkillID == attacker.PawnSkill[i].PawnSkillConfig.ID)
                {
                    skill = attacker.PawnSkill[i];
                    break;
                }
            }
        }
        return skill == null ? 1 : skill.Level;
    }


    public static PawnUpdateConfig FindPawnUpdateByLevel(int level)
    {
       return DataTemplate<PawnUpdateConfig>.GetData(level);
    }

    public static PawnInfoConfig FindPawnInfoByWujiangId(int wujiangId)
    {
        return DataTemplate<PawnInfoConfig>.GetData(wujiangId);
    }
    public static Lunhui FindPawnQualityByQualityId(int pawnID,int qualityId)
    {
        return DataTemplate<Lunhui>.GetData(pawnID, qualityId);
    }

    /// <summary>
    /// Returns null both before Init has created the dictionary and for IDs the player does not
    /// hold.
    /// </summary>
    public static JunshiJineng GetJunshiJinengById(int id)
    {
        JunshiJineng jj = null;
        if (null == _dicJunshiJineng)
        {
            return jj;
        }
        _dicJunshiJineng.TryGetValue(id, out jj);
        return jj;
    }

    public static ixtador.PawnSkillConfig GetJunshiJinengConfigById(int id)
    {
        PawnSkillConfig pawnSkill;
        DicJunshiJinengConfig.TryGetValue(id, out pawnSkill);
        return pawnSkill;
    }

    /// <summary>
    /// Finds the first JunshiSkill whose fragment ID matches; when none matches it looks up ID 0.
    /// </summary>
    public static ixtador.PawnSkillConfig GetJunshiJinengConfigBySuipianID(int suipianID)
    {
        JunshiSkill junshiSkill = DicJunshiSkillConfig.Values.FirstOrDefault(item => item.JiNengSuiPianID == suipianID);
        return GetJunshiJinengConfigById(junshiSkill == null ? 0 : junshiSkill.JiNengID);
    }

    public static List<JunshiJineng> GetJunshiJinengList()
    {
        return _dicJunshiJineng.Values.ToList();
    }

    /// <summary>
    /// Call again after the current or monster entry changes, since the Calc methods read the
    /// config rows cached here while taking the level live from the entries. Passing null clears
    /// the monster side.
    /// </summary>
    public static void SetJunshijiDefaultSettings(JunshiJineng monsterJunshiji = null)
    {
        _curJunshijiConfig = null;
        if (null != _curJunshiJineng)
        {
            _curJunshijiConfig = DataTemplate<PawnSkillConfig>.GetData(_curJunshiJineng.ID);
        }
        if (null != monsterJunshiji)
        {
            _monsterJunshiji = monsterJunshiji;
            _monsterJunshijiConfig = DataTemplate<PawnSkillConfig>.GetData(monsterJunshiji.ID);
        }
        else
        {
            _monsterJunshiji = null;
            _monsterJunshijiConfig = null;
        }
    }

    /// <summary>
    /// Only PT_Player and PT_Monster pawns get a bonus, and only when both the entry and its cached
    /// config exist. The value grows per level: OnceDamage 10, OnceDamageAdd 2, level 3 gives 10 +
    /// 2 × 2 = 14.
    /// </summary>
    public static void CalcJunshiJinengAttr(PawnData pawnData, PawnAttribConfig attr)
    {
        JunshiJineng junshiji = null;
        PawnSkillConfig pawnSkill = null;
        if (pawnData.pawnType == PlayerType.PT_Player)
        {
            junshiji = _curJunshiJineng;
            pawnSkill = _curJunshijiConfig;
        }
        else if (pawnData.pawnType == PlayerType.PT_Monster)
        {
            junshiji = _monsterJunshiji;
            pawnSkill = _monsterJunshijiConfig;
        }

        if (null == junshiji || null == pawnSkill)
        {
            return;
        }

        float value = pawnSkill.OnceDamage + pawnSkill.OnceDamageAdd * (junshiji.Level - 1);

        switch (pawnSkill.BuffEffect1)
        {
            case Enums.EffectType.ET_HP:
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    // BDT_Perc treats value as a percent of the current stat, e.g. MaxHP 1000 and
                    // value 14 add 140; Convert.ToInt32 rounds to the nearest integer, ties to
                    // even.
                    attr.MaxHP += Convert.ToInt32(attr.MaxHP * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    attr.MaxHP += Convert.ToInt32(value);
                }
                break;
            case Enums.EffectType.ET_HPResume:
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    attr.HPReSpeed += Convert.ToInt32(attr.HPReSpeed * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    attr.HPReSpeed += Convert.ToInt32(value);
                }
                break;
            case Enums.EffectType.ET_Str:
                int addstr = 0;
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    addstr = Convert.ToInt32(attr.Str * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    addstr = Convert.ToInt32(value);
                }
                attr.Str += addstr;
                // Only the added amount is passed on, in the Str slot, with the pawn's WuJiang
                // main type.
                GameFormula.RefreshPawnAttrib(attr, pawnData.WuJiang.InfoConfig.MainType, addstr, 0, 0, true);
                break;
            case Enums.EffectType.ET_Dex:
                int adddex = 0;
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    adddex = Convert.ToInt32(attr.Dex * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    adddex = Convert.ToInt32(value);
                }
                attr.Dex += adddex;
                GameFormula.RefreshPawnAttrib(attr, pawnData.WuJiang.InfoConfig.MainType, 0, adddex, 0, true);
                break;
            case Enums.EffectType.ET_Int:
                int addint = 0;
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    addint = Convert.ToInt32(attr.Int * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    addint = Convert.ToInt32(value);
                }
                attr.Int += addint;
                GameFormula.RefreshPawnAttrib(attr, pawnData.WuJiang.InfoConfig.MainType, 0, 0, addint, true);
                break;
        }
    }

    /// <summary>
    /// Calls the action with the level-scaled value and 0, and only for an ET_MP config with
    /// BDT_Num; every other case, and a null action, does nothing.
    /// </summary>
    public static void CalcJunshijiMp(PawnData pawnData, Action<float, int> action)
    {
        JunshiJineng junshiji = null;
        PawnSkillConfig pawnSkill = null;
        if (pawnData.pawnType == PlayerType.PT_Player)
        {
            junshiji = _curJunshiJineng;
            pawnSkill = _curJunshijiConfig;
        }
        else if (pawnData.pawnType == PlayerType.PT_Monster)
        {
            junshiji = _monsterJunshiji;
            pawnSkill = _monsterJunshijiConfig;
        }

        if (null == junshiji || null == pawnSkill)
        {
            return;
        }

        if (pawnSkill.BuffEffect1 == Enums.EffectType.ET_MP && pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
        {
            float value = pawnSkill.OnceDamage + pawnSkill.OnceDamageAdd * (junshiji.Level - 1);
            if (null != action)
            {
                action(value, 0);
            }
        }
    }

    /// <summary>
    /// Attacker and victim on the same side leave the damage unchanged.
    /// </summary>
    public static int CalcJunshijiDamage(PawnData victim, PawnData attacker, PawnSkillConfig attackSkill, int baseNum)
    {
        if (victim.pawnType == attacker.pawnType)
        {
            return baseNum;
        }
        return CalcJunshijiDamage(victim, attackSkill, baseNum);
    }

    /// <summary>
    /// The ZuHe attacker's side is taken from its first pawn; with no pawns the damage is
    /// unchanged.
    /// </summary>
    public static int CalcJunshijiDamage(PawnData victim, PawnDataZuHeJi attacker, PawnSkillConfig attackSkill, int baseNum)
    {
        if (null == attacker.ZuHeJiPawns || attacker.ZuHeJiPawns.Count == 0 || victim.pawnType == attacker.ZuHeJiPawns[0].m_PlayerType)
        {
            return baseNum;
        }
        return CalcJunshijiDamage(victim, attackSkill, baseNum);
    } 

    /// <summary>
    /// With a PT_Player victim the monster-side entry is applied with bAdd true and the player-side
    /// entry with bAdd false; any other victim type gets the reverse pairing. Both buff effects of
    /// each side are applied.
    /// </summary>
    private static int CalcJunshijiDamage(PawnData victim, PawnSkillConfig attackSkill, int baseNum)
    {
        if (null == attackSkill || null == victim || baseNum == 0)
        {
            return baseNum;
        }

        JunshiJineng victimJunshiji = null; PawnSkillConfig victimPawnSkill = null;     
        JunshiJineng attackerJunshiji = null; PawnSkillConfig attackerPawnSkill = null;
        if (victim.pawnType == PlayerType.PT_Player)
        {
            victimJunshiji = _monsterJunshiji;
            victimPawnSkill = _monsterJunshijiConfig;

            attackerJunshiji = _curJunshiJineng;
            attackerPawnSkill = _curJunshijiConfig;
        }
        else
        {
            victimJunshiji = _curJunshiJineng;
            victimPawnSkill = _curJunshijiConfig;

            attackerJunshiji = _monsterJunshiji;
            attackerPawnSkill = _monsterJunshijiConfig;
        }
        // Victim effects run first and attacker effects then work on the already changed number,
        // so percent steps compound: 200 becomes 228 after +14%, then 228 − 31.92 rounds to 196.
        if (victimJunshiji != null && victimPawnSkill != null)
        {
            baseNum = CalcEffectType(victimJunshiji, victimPawnSkill.BuffEffect1, attackSkill, baseNum, true);
            baseNum = CalcEffectType(victimJunshiji, victimPawnSkill.BuffEffect2, attackSkill, baseNum, true);
        }
        if (attackerJunshiji != null && attackerPawnSkill != null)
        {
            baseNum = CalcEffectType(attackerJunshiji, attackerPawnSkill.BuffEffect1, attackSkill, baseNum, false);
            baseNum = CalcEffectType(attackerJunshiji, attackerPawnSkill.BuffEffect2, attackSkill, baseNum, false);
        }
        
        return baseNum;
    }

    /// <summary>
    /// The config is looked up again from junshiji.ID rather than taken from the caller, and its
    /// BuffDamType decides percent or flat. bAdd true adds value for PDamReduce or MDamReduce, and
    /// bAdd false subtracts it for PDam or MDam; each applies only when the attack skill's damage
    /// type matches.
    /// </summary>
    private static int CalcEffectType(JunshiJineng junshiji, ixtador.Enums.EffectType effectType, PawnSkillConfig attackSkill, int baseNum, bool bAdd)
    {
        if (null == junshiji || null == attackSkill)
        {
            return baseNum;
        }

        PawnSkillConfig pawnSkill = DataTemplate<PawnSkillConfig>.GetData(junshiji.ID);
        float value = pawnSkill.OnceDamage + pawnSkill.OnceDamageAdd * (junshiji.Level - 1);
        if (bAdd)
        {
            if (effectType == Enums.EffectType.ET_PDamReduce && attackSkill.SkillDamageType == Enums.SkillDamageType.SDT_PAtt)
            {
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    // E.g. baseNum 200 and value 14 give 200 + 28 = 228.
                    baseNum += Convert.ToInt32(baseNum * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    baseNum += Convert.ToInt32(value);
                }
            }
            else if (effectType == Enums.EffectType.ET_MDamReduce && attackSkill.SkillDamageType == Enums.SkillDamageType.SDT_MAtt)
            {
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    baseNum += Convert.ToInt32(baseNum * value * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    baseNum += Convert.ToInt32(value);
                }
            }
        }
        else
        {
            if (effectType == Enums.EffectType.ET_PDam && attackSkill.SkillDamageType == Enums.SkillDamageType.SDT_PAtt)
            {
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    // E.g. baseNum 200 and value 14 give 200 − 28 = 172.
                    baseNum += Convert.ToInt32(baseNum * (-value) * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    baseNum += Convert.ToInt32(-value);
                }
            }
            else if (effectType == Enums.EffectType.ET_MDam && attackSkill.SkillDamageType == Enums.SkillDamageType.SDT_MAtt)
            {
                if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Perc)
                {
                    baseNum += Convert.ToInt32(baseNum * (-value) * 0.01);
                }
                else if (pawnSkill.BuffDamType == Enums.BuffDamType.BDT_Num)
                {
                    baseNum += Convert.ToInt32(-value);
                }
            }
        }
        return baseNum;
    }

    /// <summary>
    /// True as soon as any Junshi config the player does not yet hold has a JunshiSkill row and the
    /// first inventory item with its fragment ID has at least JiNengSuiPianShuLiang.
    /// </summary>
    public static bool IsJunshijiCanJiesuo()
    {
        JunshiSkill junshiSkill = null; Item item = null;
        foreach (KeyValuePair<int, PawnSkillConfig> kv in DicJunshiJinengConfig)
        {
            if (!_dicJunshiJineng.ContainsKey(kv.Key) && DicJunshiSkillConfig.TryGetValue(kv.Key, out junshiSkill))
            {
                item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item1 => item1.TemplateID == junshiSkill.JiNengSuiPianID).FirstOrDefault();
                if (item != null && item.Count >= junshiSkill.JiNengSuiPianShuLiang)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True as soon as any held entry is below the Juewei level cap and the fragment count meets
    /// the PawnUpdateConfig row for its current level. With no row for that level the required
    /// count is 0, so only the cap applies.
    /// </summary>
    public static bool IsJunshijinengShengji()
    {
        List<JunshiJineng> listJJ = GetJunshiJinengList();
        if (listJJ.Count > 0)
        {
            for (int i = 0; i < listJJ.Count; i++)
            {
                JunshiSkill JunshiSkill = DataTemplate<JunshiSkill>.GetData(listJJ[i].ID);
                Item item = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(item1 => item1.TemplateID == JunshiSkill.JiNengSuiPianID).FirstOrDefault();
                var itemcount = item == null ? 0 : item.Count;
                var shengjishuliang = 0;
                var shengjitongjian = 0;
                PawnUpdateConfig pawnUpdate = DataTemplate<PawnUpdateConfig>.GetData(listJJ[i].Level);
                if (pawnUpdate != null)
                {
                     shengjishuliang = pawnUpdate.JunshiSuipian;
                     shengjitongjian = pawnUpdate.JunShiJiNengShengJiTongJian;
                }
                if (listJJ[i].Level < PawnManager.MainPlayer.Juewei.JunShiJiNengDengJiShangWen // 没有升到最高级
                && itemcount >= shengjishuliang)//当前背景碎片 大于该技能的升级技能碎片
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Scales the values to the entry's level, with lv = Level − 1, or 0 for a null entry so the
    /// base values are shown. SkillDamage 50, SkillDamageAdd 5 at level 4 gives 50 + 3 × 5 = 65,
    /// shown without its sign.
    /// </summary>
    public static string GetJunshiJinengDesc(PawnSkillConfig pawnSkill, JunshiJineng junshiJineng)
    {
        if (null == pawnSkill)
        {
            return string.Empty;
        }
        string originalDesc = NameManager.FindNameById(pawnSkill.SkillDes);
        int lv = junshiJineng == null ? 0 : junshiJineng.Level - 1;
        //技能伤害点数
        int skillDamage = (int)(pawnSkill.SkillDamage + lv * pawnSkill.SkillDamageAdd);
        string desc = NameManager.FindNameById(pawnSkill.SkillDes).Replace("$SkillDamage$", Math.Abs(skillDamage).ToString());
        string onceDamageStr = " ";
        string intervalDamageStr = " ";

        // Only the per-level increase is rounded to two decimals; the base OnceDamage is added as
        // it is.
        float onceDamage = pawnSkill.OnceDamage + (float)Math.Round(lv * pawnSkill.OnceDamageAdd, 2);
        float intervalDamage = pawnSkill.IntervalDamage + lv * pawnSkill.IntervalDamageAdd;

        if (pawnSkill != null)
        {
            //一次伤害值或者增加属性值
            if (pawnSkill.OnceDamage >= 0)
            {
                onceDamageStr = SUITool.GetAttrValueDesc(onceDamage);
            }
            //一间隔时间伤害值或者增加属性值
            if (pawnSkill.IntervalDamage >= 0)
            {
                intervalDamageStr = SUITool.GetAttrValueDesc(intervalDamage);
            }
        }
        return desc.Replace("$OnceDamage$", onceDamageStr).Replace("$IntervalDamage$", intervalDamageStr);
    }

    public static PawnSkillConfig GetZuHeJiNeng(int id)
    {
        PawnSkillConfig s = null;
        DictZuHeJi.TryGetValue(id, out s);
        return s;
    }

    /// <summary>
    /// Uses base values only, with no level scaling. Unlike OnceDamage, IntervalDamage is written
    /// with plain ToString, and the buff name is filled only when BuffType is above 0.
    /// </summary>
    public static string GetSkillDiscrib(PawnSkillConfig skillConfig)
    {
        //技能伤害点数
        int skillDamage = skillConfig.SkillDamage;
        string desc = NameManager.FindNameById(skillConfig.SkillDes).Replace("$SkillDamage$", Math.Abs(skillDamage).ToString());
        string buffTimeStr = " ";
        string buffTypeStr = " ";
        string onceDamageStr = " ";
        string intervalDamageStr = " ";

        float onceDamage = skillConfig.OnceDamage;
        float intervalDamage = skillConfig.IntervalDamage;
        //Buff时间
        if (skillConfig.BuffTime >= 0)
        {
            buffTimeStr = skillConfig.BuffTime.ToString();
        }
        //一次伤害值或者增加属性值
        if (skillConfig.OnceDamage >= 0)
        {
            onceDamageStr = SUITool.GetAttrValueDesc(onceDamage);
        }
        //一间隔时间伤害值或者增加属性值
        if (skillConfig.IntervalDamage >= 0)
        {
            intervalDamageStr = intervalDamage.ToString();
        }
        //BUff增加类型
        if (skillConfig.BuffType > 0)
        {
            buffTypeStr = BuffInfo.GetBuffName(skillConfig);
        }

        return desc.Replace("$Name$", NameManager.FindNameById(skillConfig.Name))
            .Replace("$BuffTime$", buffTimeStr)
            .Replace("$BuffType$", buffTypeStr)
            .Replace("$OnceDamage$", onceDamageStr)
            .Replace("$IntervalDamage$", intervalDamageStr);
    }
}
