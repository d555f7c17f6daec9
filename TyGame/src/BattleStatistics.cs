/*
 * Keeps running damage totals per pawn ID, with one static dictionary for players and one for
 * monsters. StartBattleStatistics empties both.
 */
using System.Collections.Generic;

public class BattleStatistics
{
    private static Dictionary<int, int> m_DictPlayerDamage = new Dictionary<int, int>();
    private static Dictionary<int, int> m_DictMonsterDamage = new Dictionary<int, int>();

    public static void StartBattleStatistics()
    {
        m_DictPlayerDamage.Clear();
        m_DictMonsterDamage.Clear();
    }

    /// <summary>
    /// Scratch value shared by both Add methods to receive TryGetValue's output.
    /// </summary>
    private static int TempDam;
    
    /// <summary>
    /// The first call for a PawnID stores Damage, and later calls add to it. For example, 50 and
    /// then 30 gives 80. The int sum wraps on overflow in unchecked code.
    /// </summary>
    public static void AddBattlePlayerDamage(int PawnID, int Damage)
    {
        if(m_DictPlayerDamage.TryGetValue(PawnID, out TempDam))
        {
            m_DictPlayerDamage[PawnID] = TempDam + Damage;
        }
        else
        {
            m_DictPlayerDamage[PawnID] = Damage;
        }
    }
    public static void AddBattleMonsterDamage(int PawnID, int Damage)
    {
        if (m_DictMonsterDamage.TryGetValue(PawnID, out TempDam))
        {
            m_DictMonsterDamage[PawnID] = TempDam + Damage;
        }
        else
        {
            m_DictMonsterDamage[PawnID] = Damage;
        }
    }
}
