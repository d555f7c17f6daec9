/*
 * Holds the game's settings in static fields and shows a panel for changing them. The settings are
 * the YinYue flag that drives background music, the YinXiao flag that drives sound volume, the
 * EffectOff flag, and a cap on how many other players are shown. InitPanel reads the saved values
 * from player preferences and pushes them into SoundManager and PlayerPawnManager, so it must have
 * run before Awake for the slider to start at the saved cap. Each toggle handler flips its flag,
 * applies it, relabels its button and saves it, and Start writes all labels from the current
 * flags. The remaining buttons log out, open the feedback panel or open the notice panel.
 */
using Ty;
using UnityEngine;

[PanelAttribute("UISheZhi")]
public class SUISheZhiPanel : SUIPanelMobile
{
    /// <summary>
    /// 是否自己关闭特效
    /// </summary>
    static bool m_EffectOff;

    #region 组件
    UIButton UIButton_BtnClose;
    UIButton UIButton_BtnYinYue;
    UILabel UILabel_YinYue;
    UIButton UIButton_BtnYinXiao;
    UILabel UILabel_YinXiao;
    UILabel UILabel_setting1;
    UILabel UILabel_Number;
    UISlider UISlider_Slider;
    UIButton UIButton_BtnGuangYing;
    UILabel UILabel_GuangYing;
    UILabel UILabel_Title;
    UIButton UIButton_BtnKeFu;
    UIButton UIButton_BtnZhuXiao;
    UIButton UIButton_BtnXiuGaiMiMa;
    UIButton UIButton_BtnBangDing;
    UIButton UIButton_BtnGongGao;
    #endregion

    /// <summary>
    /// Both start true, so sound counts as on until InitPanel loads the saved values.
    /// </summary>
    public static bool m_YinYue = true;
    public static bool m_YinXiao = true;
    public static bool YinYue
    {
        get { return m_YinYue; }
        set { m_YinYue = value; }
    }
    public static bool YinXiao
    {
        get { return m_YinXiao; }
        set { m_YinXiao = value; }
    }
    /// <summary>
    /// 设置其他玩家的数量
    /// </summary>
    public static int MaxOtherPlayerNumber
    {
        get;
        // Only InitPanel and the slider handler write this, and each copies the value into
        // PlayerPawnManager.LimitOtherPlayerNum as well.
        private set;
    }
    /// <summary>
    /// 特效关闭
    /// </summary>
    public static bool EffectOff
    {
        get { return m_EffectOff; }
        set { m_EffectOff = value; }
    }

    public static void InitPanel()
    {
        // Missing keys fall back to music on, sound on and effects not off; each volume call
        // follows its read so audio matches the stored choice straight away.
        YinYue = PlayerPrefsEx.GetBool("YinYue", true);
        SoundManager.SetBGMVolumeBySheZhi(YinYue);
        YinXiao = PlayerPrefsEx.GetBool("YinXiao", true);
        SoundManager.SetSoundVolumeBySheZhi(YinXiao);
        EffectOff = PlayerPrefsEx.GetBool("EffectOff", false);

        // The default cap is the pawn manager's maximum, so with nothing saved every other player
        // may be shown; CheckPlayerNumer runs after the limit is set so the new limit is what it
        // checks against.
        MaxOtherPlayerNumber = PlayerPrefs.GetInt("MaxOtherPlayerNumber", PlayerPawnManager.MaxOtherPlayerNum);
        PlayerPawnManager.LimitOtherPlayerNum = MaxOtherPlayerNumber;
        PlayerPawnManager.CheckPlayerNumer();
    }

    public static SUISheZhiPanel Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// 收到外部的声音关闭，不是游戏内部的设置
    /// </summary>
    /// <param name="enable"></param>
    public static void SetSoundEnable(bool enable)
    {
        // Re-enabling reloads the saved choices through InitPanel instead of forcing both on, so
        // music muted in settings stays muted; disabling only clears the flags, without calling
        // SoundManager or saving, so the stored choices remain.
        if (enable)
        {
            InitPanel();
        }
        else
        {
            YinXiao = false;
            YinYue = false;
        }
    }

    protected override void Awake()
    {
        base.Awake();

        // Every component field is null until this runs, so it must come before the handlers are
        // attached.
        TyGetComponents();

        Instance = this;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnKeFu.Clicked  += UIButton_BtnKeFu_Clicked;
        UIButton_BtnYinXiao.Clicked += UIButton_BtnYinXiao_Clicked;
        UIButton_BtnYinYue.Clicked += UIButton_BtnYinYue_Clicked;
        UIButton_BtnZhuXiao.Clicked += UIButton_BtnZhuXiao_Clicked;
        UIButton_BtnGongGao.Clicked += UIButton_BtnGongGao_Clicked;
        UIButton_BtnXiuGaiMiMa.Clicked += UIButton_BtnXiuGaiMiMa_Clicked;
        UIButton_BtnBangDing.Clicked += UIButton_BtnBangDing_Clicked;
        UIButton_BtnGuangYing.Clicked += UIButton_BtnGuangYing_Clicked;
        // The ZhuXiao button is always hidden here, so its handler only runs if something else
        // shows the button.
        UIButton_BtnZhuXiao.SetActiveByNGUITools(false, true);
        
        // Example: cap 10 with a maximum of 20 puts the thumb at 0.5; the handler is bound to drag
        // end, so nothing changes or is saved while the thumb is moving.
        UISlider_Slider.value = (float)MaxOtherPlayerNumber / (float)PlayerPawnManager.MaxOtherPlayerNum;
        UISlider_Slider.onDragFinished = UISlider_SliderChanged;
        UILabel_Number.text = MaxOtherPlayerNumber.ToString();

        // Exactly one of the two buttons is visible: BangDing when IsFastAccount is true for the
        // current account name, XiuGaiMiMa otherwise.
        UIButton_BtnBangDing.SetActiveByNGUITools(TaiwanLoginHelper.IsFastAccount(Globals.AccountName), true);
        UIButton_BtnXiuGaiMiMa.SetActiveByNGUITools(!TaiwanLoginHelper.IsFastAccount(Globals.AccountName), true);
    }

    void UIButton_BtnGuangYing_Clicked(GameObject go)
    {
        // Same order as the sound toggles: flip, relabel from the new value, then save.
        EffectOff = !EffectOff;
        UILabel_GuangYing.text = !EffectOff ? NameManager.FindNameById(10000358) : NameManager.FindNameById(10000359);
        PlayerPrefsEx.SetBool("EffectOff", EffectOff);
    }

    void UIButton_BtnBangDing_Clicked(GameObject go)
    {
        Globals.Logout();
    }

    void UIButton_BtnXiuGaiMiMa_Clicked(GameObject go)
    {
        // NextLoginStatus is set before Logout so the state is already in place when logging out
        // leads back to the login panel.
        SUITaiwanLoginPanel.NextLoginStatus = LoginState.ChangePass;
        Globals.Logout();
    }

    void UIButton_BtnZhuXiao_Clicked(GameObject go)
    {
        // Marks the fight selection panel as destroyable before logging out, if one exists.
        if (SUIFightSelectPanel.Instance != null)
        {
            SUIFightSelectPanel.Instance.CanDestroy = true;
        }

        Globals.Logout();
    }

    void UISlider_SliderChanged()
    {
        // The slider maps to 0 through the pawn manager's maximum by truncation, and only 1.0 gives the maximum.
        int tarNumber = (int)(UISlider_Slider.value * PlayerPawnManager.MaxOtherPlayerNum);
        // Example with a maximum of 20: a value of 0.52 gives 10.4, truncated to 10; if the cap is
        // already 10, nothing is applied or saved, so drags that don't cross a whole step cost
        // nothing.
        if (MaxOtherPlayerNumber != tarNumber)
        {
            MaxOtherPlayerNumber = tarNumber;
            UILabel_Number.text = MaxOtherPlayerNumber.ToString();
            PlayerPawnManager.LimitOtherPlayerNum = MaxOtherPlayerNumber;
            PlayerPawnManager.CheckPlayerNumer();
            PlayerPrefs.SetInt("MaxOtherPlayerNumber", MaxOtherPlayerNumber);
        }
    }


    void UIButton_BtnYinYue_Clicked(GameObject go)
    {
        // Flips the music flag, applies it at once to background music, picks the label for the
        // new state and saves it for the next InitPanel.
        YinYue = !YinYue;
        SoundManager.SetBGMVolumeBySheZhi(YinYue);
        UILabel_YinYue.text = !YinYue ? NameManager.FindNameById(10000339) : NameManager.FindNameById(10000338);
        PlayerPrefsEx.SetBool("YinYue", YinYue);
    }

    void UIButton_BtnYinXiao_Clicked(GameObject go)
    {
        YinXiao = !YinXiao;
        SoundManager.SetSoundVolumeBySheZhi(YinXiao);
        UILabel_YinXiao.text = !YinXiao ? NameManager.FindNameById(10000341) : NameManager.FindNameById(10000340);
        PlayerPrefsEx.SetBool("YinXiao", YinXiao);
    }

    void UIButton_BtnKeFu_Clicked(GameObject go)
    {
        // Feedback only opens while the main HUD exists; otherwise the press does nothing and this
        // panel stays open.
        if (SUIMainHUDPanel.Instance != null)
        {
            SUIManager.Instance.ShowUIPanel<SUIFankuiPanel>();
            ClosePanel();
        }

    }

    void UIButton_BtnGongGao_Clicked(GameObject go)
    {
        // This panel is recorded in both inherited fields around opening the notice panel, and it
        // is not closed here.
        EnableHidePanel = this;
        SUIManager.Instance.ShowUIPanel<SUIGongGaoPanel>();

        CloseShowPanel = this;
    }


    void UIButton_BtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    protected override void Start()
    {
        base.Start();

        // Uses the same id pairs as the toggle handlers, so a change to one place has to be made
        // in the other too.
        UILabel_YinXiao.text = !YinXiao ? NameManager.FindNameById(10000341) : NameManager.FindNameById(10000340);
        UILabel_YinYue.text = !YinYue ? NameManager.FindNameById(10000339) : NameManager.FindNameById(10000338);
        UILabel_GuangYing.text = !EffectOff ? NameManager.FindNameById(10000358) : NameManager.FindNameById(10000359);
    }

    protected override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnKeFu.Clicked  -= UIButton_BtnKeFu_Clicked;
        UIButton_BtnYinXiao.Clicked -= UIButton_BtnYinXiao_Clicked;
        UIButton_BtnYinYue.Clicked -= UIButton_BtnYinYue_Clicked;
        UIButton_BtnZhuXiao.Clicked -= UIButton_BtnZhuXiao_Clicked;
        UIButton_BtnGongGao.Clicked -= UIButton_BtnGongGao_Clicked;
        UIButton_BtnGuangYing.Clicked -= UIButton_BtnGuangYing_Clicked;
        // Cleared so code that checks Instance for null sees the panel as gone.
        Instance = null;

        base.OnDestroy();
    }


    #region 自动生成
    /// <summary>
    /// 查找设置组件
    /// </summary>
    private void TyGetComponents()
    {
        // Paths are relative to this panel; a renamed node in the prefab leaves its field null,
        // and Awake then fails when it attaches handlers.
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BG/BtnClose");
        UIButton_BtnYinYue = this.GetComponentInChilds<UIButton>("BG/BtnYinYue");
        UILabel_YinYue = this.GetComponentInChilds<UILabel>("BG/BtnYinYue/Label");
        UIButton_BtnYinXiao = this.GetComponentInChilds<UIButton>("BG/BtnYinXiao");
        UILabel_YinXiao = this.GetComponentInChilds<UILabel>("BG/BtnYinXiao/Label");
        UILabel_setting1 = this.GetComponentInChilds<UILabel>("BG/setting1");
        UILabel_Number = this.GetComponentInChilds<UILabel>("BG/setting1/Number");
        UISlider_Slider = this.GetComponentInChilds<UISlider>("BG/setting1/Slider");
        UIButton_BtnGuangYing = this.GetComponentInChilds<UIButton>("BG/BtnGuangYing");
        UILabel_GuangYing = this.GetComponentInChilds<UILabel>("BG/BtnGuangYing/Label");
        UILabel_Title = this.GetComponentInChilds<UILabel>("BGSet/Title/Label");
        UIButton_BtnKeFu = this.GetComponentInChilds<UIButton>("BtnKeFu");
        UIButton_BtnZhuXiao = this.GetComponentInChilds<UIButton>("BtnZhuXiao");
        UIButton_BtnXiuGaiMiMa = this.GetComponentInChilds<UIButton>("BtnXiuGaiMiMa");
        UIButton_BtnBangDing = this.GetComponentInChilds<UIButton>("BtnBangDing");
        UIButton_BtnGongGao = this.GetComponentInChilds<UIButton>("BtnGongGao");
    }
    /// <summary>
    /// 释放设置组件
    /// </summary>
    private void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UIButton_BtnYinYue = null;
        UILabel_YinYue = null;
        UIButton_BtnYinXiao = null;
        UILabel_YinXiao = null;
        UILabel_setting1 = null;
        UILabel_Number = null;
        UISlider_Slider = null;
        UIButton_BtnGuangYing = null;
        UILabel_GuangYing = null;
        UILabel_Title = null;
        UIButton_BtnKeFu = null;
        UIButton_BtnZhuXiao = null;
        UIButton_BtnXiuGaiMiMa = null;
        UIButton_BtnBangDing = null;
        UIButton_BtnGongGao = null;
    }
    #endregion
}
