/*
 * Handles the first-login step, where the player types or rolls a name and picks a male or female
 * look. Pressing start checks the name, stores the name and look in GameLogic, and sends the head
 * change and then the name change to the server. Rejected names show a text in the pre_WeiKaiFang
 * popup, which its confirm button hides. Handlers are added in Awake and removed in OnDestroy,
 * which also clears Instance.
 */
using UnityEngine;
using Ty;
using ixtador;

[PanelAttribute("UISelectBody")]
public class SUISelectBodyPanel : SUIPanelMobile
{
    public static string DebugText = string.Empty;
    /// <summary>
    /// Holds the last toggle pressed. It starts false, so the female look is sent unless the male
    /// toggle was the last one pressed.
    /// </summary>
    bool _isSelectXingxiangNan = false;
    public static bool ShowSelectBody { get; set; }

    private UIButton UIButton_BtnRundamName;
    private UIInput UIInput_NameInput;
    private UIButton UIButton_BtnStartGame;
    private Transform UnityEngine_Transform_pre_WeiKaiFang;
    private UIButton UIButton_BtnQueRen;
    private UIToggle UIToggle_ToggleNan;
    private UIButton UIButton_ToggleNan;
    private UIToggle UIToggle_ToggleNv;
    private UIButton UIButton_ToggleNv;

    #region 静态
    public static SUISelectBodyPanel Instance
    {
        get;
        private set;
    }
    #endregion

    #region 系统函数
    protected override void Awake()
    {
        base.Awake();

        //从预制上加载组件
        this.TyGetComponents();

        Instance = this;

        UIButton_BtnStartGame.Clicked += new UIEventListener.VoidDelegate(this.BtnLogin);
        // The random-name button is optional in the prefab, so subscribing and unsubscribing both
        // check for null.
        if (UIButton_BtnRundamName != null)
        {
            UIButton_BtnRundamName.Clicked += new UIEventListener.VoidDelegate(this.BtnRandomNameClicked);
        }
        // 按下形象按钮
        UIButton_ToggleNan.eventPress += BtnSelectNan;
        UIButton_ToggleNv.eventPress += BtnSelectNv;
        // 确认点击形象按钮的不开放提示
        UIButton_BtnQueRen.Clicked += BtnQueRenClose;
    }

    protected override void Start()
    {
        base.Start();
    }
    void BtnRandomNameClicked(GameObject go)
    {
        RandomNewUserName();
    }

    protected override void OnDestroy()
    {
        UIButton_BtnStartGame.Clicked -= new UIEventListener.VoidDelegate(this.BtnLogin);
        UIButton_ToggleNan.eventPress -= BtnSelectNan;
        UIButton_ToggleNv.eventPress -= BtnSelectNv;
        UIButton_BtnQueRen.Clicked -= BtnQueRenClose;
        Instance = null;
        if (UIButton_BtnRundamName != null)
        {
            UIButton_BtnRundamName.Clicked -= new UIEventListener.VoidDelegate(this.BtnRandomNameClicked);
        }

        base.OnDestroy();
    }
    #endregion

    #region 私有函数

    /// <summary>
    /// The name checks run in order: placeholder text, empty, then IsNameValid. The first failure
    /// shows its message and stops the login.
    /// </summary>
    void BtnLogin(GameObject go)
    {
        // A name still equal to name-table text 10000202 is rejected, and that same text is shown
        // as the message.
        if (UIInput_NameInput.value == NameManager.FindNameById(10000202))
        {
            //名字需要改
            ShowMsg(NameManager.FindNameById(10000202));
            return;
        }

        if (string.IsNullOrEmpty(UIInput_NameInput.value))
        {
            //名字为null
            ShowMsg(NameManager.FindNameById(10000103));
            return;
        }

        bool isTooLong;
        // An empty name is reported as too short. Every other failure is reported as too long.
        if (!UserManager.IsNameValid(StrValidType.UserName, UIInput_NameInput.value, out isTooLong))
        {
            if (!isTooLong && string.IsNullOrEmpty(UIInput_NameInput.value))
            {
                //太短
                ShowMsg(NameManager.FindNameById(10003));
            }
            else
            {
                //太长
                ShowMsg(NameManager.FindNameById(10002));
            }
            return;
        }
        GameLogic.FirsLoginUserName = UIInput_NameInput.value;
        GameLogic.FirsLoginXingxiangSelectNan = _isSelectXingxiangNan;
        // 用户的选择
        if (_isSelectXingxiangNan)
        {
            UserChangeHead_C2S.Send(System.Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNanShanE)), System.Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNan)));
        }
        else
        {
            UserChangeHead_C2S.Send(System.Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNvShanE)), System.Convert.ToInt32(ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNv)));
        }
        UserChangeName_C2S.Send(UIInput_NameInput.value);
    }

    /// <summary>
    /// Sets the popup's BG/Label text and shows it. The popup stays up until the confirm button
    /// hides it.
    /// </summary>
    public void ShowMsg(string strMsg)
    {
        UnityEngine_Transform_pre_WeiKaiFang.Find("BG/Label").GetComponent<UILabel>().text = strMsg;
        UnityEngine_Transform_pre_WeiKaiFang.gameObject.SetActiveByNGUITools(true);
    }

    //选择男头像按钮事件
    void BtnSelectNan(GameObject go,bool state)
    {
        if (state)
        {
            _isSelectXingxiangNan = true;
            // Setting the toggle's value in code keeps it in step with the flag.
            UIToggle_ToggleNan.value = true;
            UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
        }
    }
    //选择女头像按钮事件
    void BtnSelectNv(GameObject go, bool state)
    {
        if (state)
        {
            _isSelectXingxiangNan = false;
            UIToggle_ToggleNv.value = true;
            UIMusicManager.PlaySound(SUIMusicDef.ClickButton);
        }
    }

    // 点击确认关闭不开放提示
    void BtnQueRenClose(GameObject go)
    {
        UnityEngine_Transform_pre_WeiKaiFang.gameObject.SetActiveByNGUITools(false);
    }
#region  给名字输入框随机出名字
    /// <summary>
    /// 给名字输入框随机出名字
    /// </summary>
    void RandomNewUserName()
    {
        // A rolled name still goes through the checks in BtnLogin.
        UIInput_NameInput.value = NameManager.GetRandPlayerName();
        UIMusicManager.PlaySound(SUIMusicDef.Shaizi);
    }
    #endregion
#endregion

    #region 自动化代码

    /// <summary>
    /// Looks up controls by child path. ToggleNan and ToggleNv each supply both a UIToggle and a
    /// UIButton, and the confirm button sits inside the popup.
    /// </summary>
    void TyGetComponents()
    {
        UIButton_BtnRundamName = this.GetComponentInChilds<UIButton>("BtnRundamName");
        UIInput_NameInput = this.GetComponentInChilds<UIInput>("NameInput");
        UIButton_BtnStartGame = this.GetComponentInChilds<UIButton>("BtnStartGame");
        UnityEngine_Transform_pre_WeiKaiFang = this.GetComponentInChilds<Transform>("pre_WeiKaiFang");
        UIButton_BtnQueRen = this.GetComponentInChilds<UIButton>("pre_WeiKaiFang/BG/BtnQueRen");
        UIToggle_ToggleNan = this.GetComponentInChilds<UIToggle>("ToggleNan");
        UIButton_ToggleNan = this.GetComponentInChilds<UIButton>("ToggleNan");
        UIToggle_ToggleNv = this.GetComponentInChilds<UIToggle>("ToggleNv");
        UIButton_ToggleNv = this.GetComponentInChilds<UIButton>("ToggleNv");

    }

    /// <summary>
    /// Drops the references to these components.
    /// </summary>
    void OnDestroyComponents()
    {

        UIButton_BtnRundamName = null;
        UIInput_NameInput = null;
        UIButton_BtnStartGame = null;
        UnityEngine_Transform_pre_WeiKaiFang = null;
        UIButton_BtnQueRen = null;
        UIToggle_ToggleNan = null;
        UIButton_ToggleNan = null;
        UIToggle_ToggleNv = null;
        UIButton_ToggleNv = null;

    }

    #endregion
}
