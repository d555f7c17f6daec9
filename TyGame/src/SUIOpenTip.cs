/*
 * Pops up a feature-unlock tip and keeps a single instance of it. The static Check methods look up
 * an OpenTipConfig by condition code and store it as the current config. They create the tip from
 * a prefab if none exists, then fill its icon, text, atlas and position. The instance registers
 * itself in Awake and clears itself in OnDestroy. The back button destroys the tip only after it
 * has been shown for over a second, and asks for the main HUD to be refreshed whenever that HUD
 * exists.
 */
using UnityEngine;
using ixtador;
using Ty;
using TyGame;

public class SUIOpenTip : SGMonoBehaviour
{
    public static SUIOpenTip Instance
    {
        get;
        set;
    }

    private static GameObject PreObj = null;       //物体
    private static GameObject GameObj = null;       //UI
    private static OpenTipConfig CurShowConfig = null;   //当前显示的对象

    /// <summary>
    /// Counts up in Update until just past ShowTipTime; for example, a click at 0.5 s leaves the
    /// tip open and one at 1.2 s destroys it.
    /// </summary>
    private float CurShowTipTime = 0.0f;             //显示的时间
    private static float ShowTipTime = 1.0f;         //提示信息显示时间

    private UIButton UIButton_BtnBack;

    private UISprite UISprite_icon;

    private UILabel UILabel_info;

    private void Awake()
    {
        Instance = this;
        TyGetComponents();

        UIButton_BtnBack.Clicked += UIButton_BtnBack_Clicked;
        CurShowTipTime = 0.0f;
    }

    private void UIButton_BtnBack_Clicked(GameObject go)
    {
        //如果时间超过了提示时间，那么点的时候就直接删除了。
        if (CurShowTipTime > ShowTipTime)
        {
            GameObject.Destroy(gameObject);
        }

        if (SUIMainHUDPanel.Instance != null)
        {
            GameLogic.HandleShowMainHUDNew(null);
        }
    }

    private void OnDestroy()
    {
        UIButton_BtnBack.Clicked -= UIButton_BtnBack_Clicked;

        Instance = null;
    }

    /// <summary>
    /// 开启
    /// </summary>
    // OpenTipConfig.Condition codes: 1 rank level (assumed; 2 stage, 3 task and 8 VIP level are the other callers' codes).
    public enum UIOpenType { UserLevel = 1 }

    public static void CheckUIOpenTip(UIOpenType Condition, int Value)
    {
        CheckUIOpenTip((int)Condition, Value);
    }

    public static void CheckUIOpenTip(int Condition, int Value)
    {
        // The found config stays in CurShowConfig for ShowCurSUIOpenTip to read; a miss stores
        // null and shows nothing.
        CurShowConfig = OpenTipManager.FindOpenTip(Condition, Value);

        if (CurShowConfig != null)
        {
            CreateSUIOpenTip();
            ShowSUIOpenTip();
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    private static void ShowSUIOpenTip()
    {
        if (Instance != null)
        {
            Instance.ShowCurSUIOpenTip();
        }
    }

    /// <summary>
    /// 创建
    /// </summary>
    private static void CreateSUIOpenTip()
    {
        // An existing tip is reused, so a new check only replaces its icon, text and position.
        if (Instance != null)
        {
            return;
        }

        if (PreObj == null)
        {
            // The prefab is loaded once and cached in PreObj for later creations.
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_Open", false, typeof(GameObject)) as GameObject;
        }

        if (PreObj != null)
        {
            if (GameObj == null)
            {
                // The Show calls that follow use Instance right after this, so the instantiated
                // prefab's Awake must have set it.
                GameObj = GameObject.Instantiate(PreObj) as GameObject;
            }

            if (GameObj != null)
            {
                GameObj.transform.parent = SUIManager.Instance.transform;
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// 显示当前内容
    /// </summary>
    private void ShowCurSUIOpenTip()
    {
        // CurShowConfig must be set first; both overloads read its atlas number and coordinates.
        ShowCurSUIOpenTip(CurShowConfig.Icon, NameManager.FindNameById(CurShowConfig.Description));
    }

    /// <summary>
    /// 显示当前内容
    /// </summary>
    private void ShowCurSUIOpenTip(string Icon, string Describ)
    {
        UISprite_icon.atlas = SUITool.GetIconAtlasType(CurShowConfig.AtlasNum);
        UISprite_icon.spriteName = Icon;
        UILabel_info.text = Describ;

        // The whole tip moves to the config's xPos and yPos in its parent's space.
        Instance.transform.localPosition = new Vector3(CurShowConfig.xPos, CurShowConfig.yPos, 0);
    }

    private void Update()
    {
        // Stops adding once past ShowTipTime, so the timer stays just above the threshold.
        if (CurShowTipTime <= ShowTipTime)
        {
            CurShowTipTime += Time.deltaTime;
        }
    }

    /// <summary>
    /// 监测武将的技能
    /// </summary>
    public static void CheckUIOpenTipJiNeng(PawnObj _pawn)
    {
        if (_pawn == null)
        {
            return;
        }

        int _jinjie = _pawn.Jinjie;  //当前武将对象的进阶等级
        // Condition code 9 is keyed by the general's Jinjie level. The tip shows the first skill
        // whose unlock condition equals that level, and no matching skill means no tip.
        CurShowConfig = OpenTipManager.FindOpenTip(9, _jinjie);

        if (CurShowConfig != null)
        {
            string Name = NameManager.FindNameById(_pawn.PawnInfo.Name);

            PawnSkillConfig skill = null;
            foreach (Skill lSkill in _pawn.Pawn.Skills)
            {
                if (lSkill.PawnSkillConfig.JiNengJieSuoTiaoJian == _jinjie)
                {
                    skill = lSkill.PawnSkillConfig;
                    break;
                }
            }
            if (skill == null)
            {
                return;
            }

            CreateSUIOpenTip();

            // Fills the $Name$ and $SkillName$ placeholders with the general's name and the
            // skill's name.
            string Describ = NameManager.FindNameById(CurShowConfig.Description).Replace("$Name$", Name).Replace("$SkillName$", NameManager.FindNameById(skill.Name));

            Instance.ShowCurSUIOpenTip(skill.Image, Describ);
        }
    }

    /// <summary>
    /// 监测称号的显示
    /// </summary>
    public static void CheckUIOpenTipChengHao(YuanfenConfig yuanfenConfig)
    {
        if (yuanfenConfig == null)
        {
            return;
        }

        // Code 6 needs no value; its description is a format string whose {0} receives the title
        // name.
        CurShowConfig = OpenTipManager.FindOpenTip(6);

        if (CurShowConfig != null)
        {
            string Name = NameManager.FindNameById(yuanfenConfig.nameID);

            CreateSUIOpenTip();

            string Describ = string.Format(NameManager.FindNameById(CurShowConfig.Description), Name);
            Instance.ShowCurSUIOpenTip(yuanfenConfig.Icon, Describ);
        }
    }

    /// <summary>
    /// 检测缘分技能显示
    /// </summary>
    /// <param name="yuanfenConfig"></param>
    public static void CheckUIOpenTipYuanFen(YuanfenConfig yuanfenConfig)
    {
        if (yuanfenConfig == null)
        {
            return;
        }

        // Code 5 uses the $Name$ placeholder instead of a format slot.
        CurShowConfig = OpenTipManager.FindOpenTip(5);

        if (CurShowConfig != null)
        {
            string Name = NameManager.FindNameById(yuanfenConfig.nameID);

            CreateSUIOpenTip();

            string Describ = NameManager.FindNameById(CurShowConfig.Description).Replace("$Name$", Name);
            Instance.ShowCurSUIOpenTip(yuanfenConfig.Icon, Describ);
        }
    }

    void TyGetComponents()
    {
        UIButton_BtnBack = this.GetComponentInChilds<UIButton>("BtnBack");
        UISprite_icon = this.GetComponentInChilds<UISprite>("bg/bg1/icon");
        UILabel_info = this.GetComponentInChilds<UILabel>("bg/bg1/info");
    }

    void OnDestroyComponents()
    {
        UIButton_BtnBack = null;
        UISprite_icon = null;
        UILabel_info = null;
    }
}
