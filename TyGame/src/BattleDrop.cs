/*
 * Collects the loot from one battle and drives the battle-result handlers that follow.
 * InitBattleDrop resets the per-battle totals, loads the stage's drop-table ids and subscribes
 * CheckPlayerDead to Pawn_Dead. Each monster death then rolls every entry of that monster's drop
 * table against the shared seeded random. Hits are added to two static dictionaries that
 * GetDropItems and GetDropDaojus expose, and the HUD counters are bumped as they come in. The
 * Init*_C2S methods each hook a server-result handler that removes itself, closes the processing
 * overlay and moves on to the result UI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;
using UnityEngine;

class BattleDrop
{
    /// <summary>
    /// Scales NextDouble's [0,1) range to [0,100), so a DiaoLaJiLue of 25 drops when the roll is at
    /// most 25, which is about a 25% chance. A value of 100 or more always drops.
    /// </summary>
    private const int GaiLvFact = 100;
    private static int[] m_DropIDs = null;

    private static int _fubenDropSeed;
    public static int FubenDropSeed
    {
        get
        {
            return _fubenDropSeed;
        }
        set
        {
            _fubenDropSeed = value;
            // Each assignment builds a new generator, so the roll sequence restarts from the new
            // seed. The same seed with the same kill order gives the same loot. The seed must be
            // set before the first kill, because CheckPlayerDead reads m_DropRand.
            m_DropRand = new SRandom(_fubenDropSeed);
            ClientLog.Log("DropSeed = " + _fubenDropSeed);
        }
    }
    static SRandom m_DropRand;
    static SUIBattleHUDPanel _panelBattleHUD;
    /// <summary>
    /// Item totals are keyed by (DiaoLaDaoJuIDHao, PinZhi, DengJi). The same item id at another
    /// quality or level gets its own entry.
    /// </summary>
    static Dictionary<Tuple<int,int,int>,int> m_DicDropItems = new Dictionary<Tuple<int, int, int>, int>();
    static Dictionary<int, int> m_DicDropDaojus = new Dictionary<int, int>();

    public static void InitBattleDrop()
    {
        // Returns before any clearing, so arena fights leave both dictionaries as they were. In
        // those fights UpdatePlayerHuoBis fills key 10001 instead.
        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang)
        {
            return;
        }
        //如果是切磋或弑神之门 战斗掉落为空
        if (PawnManager.MainPlayer.m_FightType == EFightType.Qiecuo ||
            PawnManager.MainPlayer.m_FightType == EFightType.XinShou ||
            PawnManager.MainPlayer.m_FightType == EFightType.JJCFangShou ||
            PawnManager.MainPlayer.m_FightType == EFightType.WorldBoss ||
            PawnManager.MainPlayer.m_FightType == EFightType.GuoguanZhanjiang ||
            PawnManager.MainPlayer.m_FightType == EFightType.ShiLian ||
            PawnManager.MainPlayer.m_FightType == EFightType.Lueduo)
        {
            // These fight types return with empty totals and without subscribing, so no drops are
            // rolled.
            m_DicDropItems.Clear();
            m_DicDropDaojus.Clear();
            return;
        }
        // ClearBattleDrop removes this handler; a quit battle never reaches it, so it is removed here first.
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, CheckPlayerDead);
        EventManager.Subscribe(SCEvent.Pawn_Dead, CheckPlayerDead);
        m_DicDropItems.Clear();
        m_DicDropDaojus.Clear();
        FubenConfig fubenConfig = PawnManager.MainPlayer.FubenManager.SelectFuben;
        // Eighteen ids indexed by the dead monster's FightID. CheckPlayerDead ignores any FightID
        // of 18 or more.
        m_DropIDs = new int[]{
                    fubenConfig.Enmey11DropID,
                    fubenConfig.Enmey12DropID,
                    fubenConfig.Enmey13DropID,
                    fubenConfig.Enmey14DropID,
                    fubenConfig.Enmey15DropID,
                    fubenConfig.Enmey16DropID,
                    fubenConfig.Enemy21DropID,
                    fubenConfig.Enmey22DropID,
                    fubenConfig.Enmey23DropID,
                    fubenConfig.Enmey24DropID,
                    fubenConfig.Enmey25DropID,
                    fubenConfig.Enmey26DropID,
                    fubenConfig.Enmey31DropID,
                    fubenConfig.Enmey32DropID,
                    fubenConfig.Enmey33DropID,
                    fubenConfig.Enmey34DropID,
                    fubenConfig.Enmey35DropID,
                    fubenConfig.Enmey36DropID,
                };

        // Cached here for DropItem and DropDaoju, so InitBattleDrop must run before any drop is
        // recorded.
        _panelBattleHUD = SUIBattleHUDPanel.Instance;
    }

    public static void ClearBattleDrop()
    {
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, CheckPlayerDead);
    }

    public static Dictionary<Tuple<int, int, int>, int> GetDropItems()
    {
        return m_DicDropItems;
    }

    public static Dictionary<int, int> GetDropDaojus()
    {
        return m_DicDropDaojus;
    }

    static void CheckPlayerDead(object[] args)
    {

        PawnData checkMonster = args[0] as PawnData;
        if (checkMonster.pawnType != PlayerType.PT_Monster)
        {
            return;
        }
        
        // m_DropIDs is only filled by InitBattleDrop on a drop-enabled fight, and the handler is
        // only subscribed on that same path.
        if (checkMonster.FightID < m_DropIDs.Length)
        {
            int dropId = m_DropIDs[(int)checkMonster.FightID];
            List<DropConfig> dropConfigs = ItemDropManager.GetItemDropItems(dropId);
            if (dropConfigs == null) return;

            if (dropConfigs != null)
            {
                ClientLog.Log("DropID = " + dropId);


                double ran;
                // Item entries are rolled first, then currency entries, and each entry takes one
                // draw. Reordering these loops or their filters changes which loot a given seed
                // produces.
                foreach (DropConfig itemDropConfig in dropConfigs.Where(i=>i.ItemConfig!=null))
                {
                    ran = m_DropRand.NextDouble() * GaiLvFact;
                    if (ran <= itemDropConfig.ItemConfig.DiaoLaJiLue)
                    {
                        DropItem(itemDropConfig.ItemConfig);
                        PlayDropItem(checkMonster, true);
                    }
                    ClientLog.Log("itemDrop ran = " + ran);
                }


                foreach (DropConfig itemDropConfig in dropConfigs.Where(i => i.DaojuConfig != null))
                {
                    ran = m_DropRand.NextDouble() * GaiLvFact;
                    if (ran <= itemDropConfig.DaojuConfig.DiaoLaJiLue)
                    {
                        bool bDrop = true;
                        int dropNum = itemDropConfig.DaojuConfig.DiaoLaShuLiang;
                        int type = 0;
                        // A currency entry counts as soul-stone when some PawnInfoConfig has a
                        // matching HunBoDan. The cap below applies only to soul-stone entries in
                        // LianWuChang fights.
                        PawnInfoConfig pawnConfig = DataTemplate<PawnInfoConfig>.GetAllData().FirstOrDefault(c => c.HunBoDan == itemDropConfig.DaojuConfig.DiaoLaHuoBiIDHao);
                        if (pawnConfig != null && PawnManager.MainPlayer.m_FightType == EFightType.LianWuChang)
                        {
                            type = pawnConfig.HunBoDan;
                            // Remaining allowance is the VIP cap minus what has already been
                            // recorded for this type. For example, a cap of 50 with 45 recorded
                            // leaves 5, so a roll worth 10 is cut to 5 and those 5 are recorded.
                            // At 0 or below nothing drops, but the roll was still used.
                            int leftDrop = VipManager.GetCurrentVip(PawnManager.MainPlayer.GetUserInfo().VIP).HunposhiShangxian - SUILianwuchangPanel.GetLianWuChangDrop(type);
                            if (leftDrop <= 0)
                            {
                                bDrop = false;
                            }
                            else
                            {
                                dropNum = Math.Min(dropNum, leftDrop);
                                SUILianwuchangPanel.AddLianWuChangDrop(type, dropNum);
                            }
                        }
                        if (bDrop)
                        {
                            DropDaoju(itemDropConfig.DaojuConfig.DiaoLaHuoBiIDHao, dropNum);
                        }
                      
                    }
                    ClientLog.Log("huobiDrop ran = " + ran);                    
                }
              
            }
        }
    }

    static void PlayDropItem(PawnData checkMonster,bool isItem)
    {
        // Picks the chest effect when isItem is true and the coin effect otherwise. This file only
        // calls it with true, once for each item that drops.
        EffectData effectData = EffectManager.Instance.GetEffectData(isItem ? "pre_common_baoxiang" : "pre_common_jinbi");
        if (effectData)
        {
            Quaternion q = Quaternion.identity;
            foreach (tagModelEffectData t in effectData.m_modelEffectData)
            {
                // Each model part of the effect plays on the monster's own pawn with no offset.
                EffectManager.Instance.PlayModel(t, checkMonster.OwnerPawn, Vector3.zero, q, false, false);
            }
        }
    }

    static void DropDaoju(int ID, int Count)
    {
        int preCount = 0;
        // Adds Count to any running total, so repeated drops of one id add up instead of replacing
        // each other.
        if (m_DicDropDaojus.TryGetValue(ID, out preCount))
        {
            m_DicDropDaojus[ID] = preCount + Count;
        }
        else
        {
            m_DicDropDaojus.Add(ID, Count);
        }

        // Id 10001 goes to the Tongqian counter and 10002 updates no HUD counter. Every other id
        // adds to the Baoxiang counter.
        if (ID == 10001)
        {
            _panelBattleHUD.AddTongqian(Count);
        }
        else if (ID != 10002)
        {
            _panelBattleHUD.AddBaoxiang(Count);
        }
    }

    static void DropItem(ItemDropItemConfig config)
    {
        Tuple<int, int, int> tempTuple = new Tuple<int, int, int>(config.DiaoLaDaoJuIDHao, config.PinZhi, config.DengJi);
        // Finds an existing key by a linear scan with IsEualsValue and reuses it. A new tuple is
        // only inserted when no key matches.
        Tuple<int, int, int> ret = m_DicDropItems.Keys.Where(item => item.IsEualsValue(tempTuple)).FirstOrDefault();

        int preCount = config.DiaoLaShuLiang;
        if (ret != null)
        {
            m_DicDropItems[ret] += preCount;
        }
        else
        {
            m_DicDropItems.Add(tempTuple, preCount);
        }
        // The HUD chest counter grows by the item's drop count, not by one.
        _panelBattleHUD.AddBaoxiang(preCount);
    }

    #region 战斗结果
    public static void InitArenaFightResult_C2S()
    {
        // Each call adds the handlers once more. Both are removed only when
        // ArenaFightResult_S2C_Received runs.
        EventManager.Subscribe(SCEvent.Pawn_Dead, UpdatePlayerHuoBis);
        ArenaFightResult_S2C.Received += ArenaFightResult_S2C_Received;
    }

    // 更新玩家获得的铜钱
    static void UpdatePlayerHuoBis(object[] args)
    {
        // Returns on a null array, a null first argument, or a null second argument when one is
        // present. Otherwise the first argument is read as the coin count.
        if (args == null)
        {
            return;
        }

        if (args.Length < 2)
        {
            if (args[0] == null)
            {
                return;
            }
        }
        else
        {
            if (args[0] == null || args[1] == null)
            {
                return;
            }
        }

        int getCoin = (int)args[0];
        // Overwrites rather than adds, so the latest reported value is the total under key 10001.
        m_DicDropDaojus[10001] = getCoin;
    }

    public static void ArenaFightResult_S2C_Received(ArenaFightResult_S2C obj, object data)
    {
        // Removes both arena hooks so later deaths and responses do not reach these handlers. Then
        // it hides the processing overlay, marks the result panel's end state and starts the arena
        // flow.
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, UpdatePlayerHuoBis);
        ArenaFightResult_S2C.Received -= ArenaFightResult_S2C_Received;
        SUIProcessing.Disable();
        SUIBattleResultPanel.EndShow = true;
        SUIFightSelectPanel.Instance.StartFightArena();
    }

    public static void InitLueduoResult_C2S()
    {
        // The handler removes itself on the first response, so each call covers one result.
        LueduoResult_S2C.Received += LueduoResult_S2C_Received;
    }

    static void LueduoResult_S2C_Received(LueduoResult_S2C obj, object data)
    {
        LueduoResult_S2C.Received -= LueduoResult_S2C_Received;
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
    }

    public static void InitYuanZhengResult_C2S()
    {
        GuoguanZhanjiangResult_S2C.Received += GuoguanZhanjiangResult_S2C_Received;
    }

    static void GuoguanZhanjiangResult_S2C_Received(GuoguanZhanjiangResult_S2C obj, object data)
    {
        GuoguanZhanjiangResult_S2C.Received -= GuoguanZhanjiangResult_S2C_Received;
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
    }

    public static void InitLadderFubenBattleResult_C2S()
    {
        LadderFubenBattleResult_S2C.Received += LadderFubenBattleResult_S2C_Received;
        // Clears the previous ladder battle's result drops before the new response arrives.
        BattleSystem.Instance.ListResultDrop.Clear();
    }

    static void LadderFubenBattleResult_S2C_Received(LadderFubenBattleResult_S2C obj, object data)
    {
        LadderFubenBattleResult_S2C.Received -= LadderFubenBattleResult_S2C_Received;
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUIBattleResultPanel));
    }
    #endregion
}
