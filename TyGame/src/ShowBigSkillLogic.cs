// Timing of a big-skill show: the battle pauses (ClientTime) while the banner runs, then plays on.
// A computed fight (BattleTest.Compute) never pauses.
public static class ShowBigSkillLogic
{
    public static bool Showing;
    public static float SkillTimer;

    public static bool SUICanShowBigSkill()
    {
        return !Showing;
    }

    public static void ShowUIBigSkillTime(PauseType pauseType, float time)
    {
        if (BattleTest.Compute) return;
        Showing = true;
        SkillTimer = time;
        ClientTime.Pause(pauseType);
    }

    public static void OnUpdate(float fTime, float RTime)
    {
        if (!Showing) return;
        SkillTimer -= RTime;
        if (SkillTimer <= 0)
        {
            SkillTimer = 0;
            Showing = false;
            ClientTime.Play();
        }
    }
}
