/*
 * Shows a big-skill banner. ShowUIBigSkill places and scales it, writes the skill name and
 * restarts its particle effect, and Update hides it once ShowBigSkillLogic.SkillTimer is zero or
 * less.
 */
using TyGame;
using UnityEngine;

internal class SUIShowBigSkill : SGMonoBehaviour
{
    /// <summary>
    /// Right uses RightPos at scale 1; otherwise MiddlePos at scale 1.2.
    /// </summary>
    private static Vector3 RightPos = new Vector3(280f, 0, 0);
    private static Vector3 MiddlePos = new Vector3(0, 0, 0);
    /// <summary>
    /// 单例
    /// </summary>
    public static SUIShowBigSkill Instance
    {
        get;
        private set;
    }

    private UILabel SkillName;
    private SUIParticle UIParticle;

    private void Awake()
    {
        Instance = this;
        SkillName = this.GetComp<UILabel>("SkillName");
        UIParticle = this.GetComp<SUIParticle>("tx_BigSkill/tx_BigSkill");
    }

    private void Update()
    {
        // Checked every frame while active, so the banner stays up only while the timer is
        // positive; if the timer is already zero when it is shown, the next Update hides it again.
        if (ShowBigSkillLogic.SkillTimer <= 0)
        {
            gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 显示界面的大招
    /// </summary>
    public void ShowUIBigSkill(ixtador.PawnSkillConfig SkillConfig,bool Right=true)
    {
        // A null config leaves the banner as it was.
        if (SkillConfig == null)
            return;
        transform.localScale = Vector3.one * (Right ? 1f : 1.2f);
        transform.localPosition = Right ? RightPos : MiddlePos;
        gameObject.SetActive(true);
        SkillName.text = NameManager.FindNameById(SkillConfig.Name);
        // The effect is optional; a missing particle only skips the restart.
        if (UIParticle != null)
            UIParticle.RestartPlay();
    }
}
