/*
 * Looks up a PawnSkillConfig by skill ID from the data templates, logging an error and returning
 * null when the ID is missing.
 */
using ixtador;
public class SkillTable
{

    private static void InitPawnSkills()
    {

    }

    public static void InitData()
    {
        InitPawnSkills();
    }

    public PawnSkillConfig GetPawnSkill(int SkillID)
    {
        PawnSkillConfig pawnSkillConfig = DataTemplate<PawnSkillConfig>.GetData(SkillID);
        if (null == pawnSkillConfig)
        {
            ClientLog.LogError("cant find SkillID:" + SkillID);
        }
        return pawnSkillConfig;
    }
}
