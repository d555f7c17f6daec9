/*
 * Builds the login screen: it loads the server list, lets the player pick a server and connect,
 * and then routes into character creation, the first-fight guide or the town. Start fetches a
 * binary server list by HTTP. A JSON list can also arrive through GotServerList, and both paths
 * choose currentSelectItem from the saved last server ID or the default flag. After login,
 * BtnLoginClick leads through Login and StartLogin to the BeginLogin coroutine, which connects and
 * sends the login request. Server replies arrive through handlers that are subscribed only while
 * the panel is enabled; HandleLoinFinishedReceived finishes the flow. UILoginLogic and B hold the
 * bound values for the selection UI and raise change notifications.
 */
using LitJson;
using TyGame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using UnityEngine;
using ixtador;
using Ty;
using Random = UnityEngine.Random;

[PanelAttribute("UILogin")]
public class SUILoginPanel : SUIPanelMobile
{
    /// <summary>
    /// Set in Awake, so Instance returns null until this panel has been awakened.
    /// </summary>
    protected static SUILoginPanel msInstance;
    private UILoginLogic logic = new UILoginLogic();

    #region TyUIBindableComponets

    private Transform UnityEngine_Transform_BG;
    private UIGrid UIGrid_Grid;
    private TyItemsContainerForNGUIGrid TyItemsContainerForNGUIGrid_Grid;
    private UIButton UIButton_BtnQuSelect;
    private UIButton UIButton_BtnQuickGame;
    private UILabel UILabel_version;

    #endregion

    /// <summary>
    /// Static, so a selection survives the panel being rebuilt; the list loaders only replace it
    /// when the saved ID matches or it is still null.
    /// </summary>
    public static ServerListItem currentSelectItem;

    /// <summary>
    /// Static guard shared by every login attempt; BeginLogin checks it to skip a repeated connect
    /// to the host already in use.
    /// </summary>
    private static bool IsLoging;
    private bool _needSdkLogin;

    private bool _gonggaoShowed;
    private Vector2 scrollPosition = Vector2.zero;

    protected override void Awake()
    {
        base.Awake();
        msInstance = this;
        // Must run before the handler is attached below, because the button fields are null until
        // it resolves them.
        TyGetComponents();

        UIButton_BtnQuickGame.Clicked += BtnLoginClick;
        // The quick-game button stays disabled until Start runs BeforeLogin, which turns it back
        // on.
        UIButton_BtnQuickGame.isEnabled = false;
        Globals.LogSelfWrite("SUILoginPanel  Awake", string.Empty);
    }

    protected override void Start()
    {
        Globals.LogSelfWrite("SUILoginPanel  Start", string.Empty);
        // The list request runs as a coroutine, so BeforeLogin and the notice run in the same
        // frame, before any list data has arrived.
        StartCoroutine(Init());
        BeforeLogin();
        ShowGonggao();
        base.Start();
    }

    private void ShowGonggao()
    {
        if (_gonggaoShowed == false)
        {
            _gonggaoShowed = true;
            SUIGongGaoSprite.ShowGongGaoSprite(true);
        }
    }

    private bool _beforeLogin;

    private void BeforeLogin()
    {
        // Makes the setup run once, so LoginFailed and LoginReturn can call it again without
        // adding the click handlers a second time.
        if (_beforeLogin)
        {
            return;
        }
        UIButton_BtnQuSelect.Clicked += HandleQuSelectClicked;
        UIButton_BtnQuSelect.isEnabled = false;
        // Binds the panel's TyDataContext to logic, so later changes to IsQuBackVisible and B
        // reach the bound widgets through PropertyChanged.
        GetComponent<TyDataContext>().DataContext = logic;

        TyItemsContainerForNGUIGrid_Grid.ItemCreated += OnQuItemCreated;

        SUILoadingPanel.Instance.Visible = false;
        UILabel_version.text = String.Format(NameManager.FindNameById(100000250), GameUpdate.LocalGameVerStr);

        _beforeLogin = true;
        UIButton_BtnQuickGame.isEnabled = true;
        UIButton_BtnQuSelect.isEnabled = true;
    }

    public void LoginFailed()
    {
        BeforeLogin();
    }

    protected override void Update()
    {
        base.Update();
        CheckLoginButton();
    }

    /// <summary>
    /// Runs every frame. Once Globals.InitDone is set and login has been confirmed, by the SDK
    /// reply or the notice button, it turns both buttons on again if either was off.
    /// </summary>
    private void CheckLoginButton()
    {
        if (Globals.InitDone && _loginConfirmed)
        {
            if (UIButton_BtnQuickGame.isEnabled == false || UIButton_BtnQuSelect.isEnabled == false)
            {
                UIButton_BtnQuickGame.isEnabled = true;
                UIButton_BtnQuSelect.isEnabled = true;
            }
        }
    }

    /// <summary>
    /// Each record in the response is read in this fixed order: an Int32 ID, a name string, an IP
    /// string, an Int32 port, a default flag, an Int32 state and 20 raw extension bytes. The loop
    /// stops when the stream position reaches its length.
    /// </summary>
    private System.Collections.IEnumerator Init()
    {
        WWW serverList = new WWW(Configs.Instance.ServerListUrl);
        yield return serverList;
        SUIProcessing.Disable();
        ObservableCollection<ServerListItem> serverListItems = new ObservableCollection<ServerListItem>();
        // If the request fails, a message box appears whose callback quits the application; the
        // grid and the selection are left as they were.
        if (serverList.error != null)
        {
            //无法连接服务器
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000117), NameManager.FindNameById(10000052), Application.Quit);
        }
        else
        {
            byte[] data = serverList.bytes;
            using (MemoryStream ms = new MemoryStream(data))
            using (BinaryReader br = new BinaryReader(ms))
            {
                while (ms.Position < ms.Length)
                {
                    ServerListItem item = new ServerListItem();
                    item.ID = br.ReadInt32();
                    item.Name = br.ReadString();
                    item.IP = br.ReadString();
                    item.Port = br.ReadInt32();
                    item.IsDefault = br.ReadBoolean();
                    item.State = (ServerState)br.ReadInt32();
                    // The 20 bytes are kept as they are and are not read any further here.
                    item.Extention = br.ReadBytes(20);
                    serverListItems.Add(item);
                }
            }
            TyItemsContainerForNGUIGrid_Grid.SourceCollection = serverListItems;

            // PlayerPrefs.GetInt returns 0 when no key is saved, so the check below skips the
            // lookup on a first run.
            int lastLoginServerID = PlayerPrefs.GetInt("LastLoginServerID");
            if (lastLoginServerID > 0)
            {
                currentSelectItem = serverListItems.FirstOrDefault(item => item.ID == lastLoginServerID);
            }
            if (currentSelectItem == null)
            {
                currentSelectItem = serverListItems.FirstOrDefault(item => item.IsDefault);
            }
            if (currentSelectItem != null)
            {
                // A fresh B is a new reference, so the B setter always raises its change event,
                // even when the name is unchanged.
                logic.B = new B();
                logic.B.CurrentQuName = currentSelectItem.Name;
            }
        }
    }

    private void OnQuItemCreated(GameObject go)
    {
        // Each generated server row gets a click handler that turns that row into the current
        // selection.
        go.GetComponent<UIButton>().Clicked += HandleQuSelectedClicked;
    }

    /// <summary>
    /// 设置列表控件的显示状态
    /// </summary>
    private void SetItemsActive(bool isActive)
    {
        GetComp<Transform>("BG/QuBG").SetActiveByNGUITools(isActive);
        GetComp<Transform>("BG/QuGuid").SetActiveByNGUITools(isActive);        
    }

    private void HandleQuSelectClicked(GameObject go)
    {
        if (logic.IsQuBackVisible)
        {
            return;
        }
        logic.IsQuBackVisible = true;
    }

    private void HandleQuSelectedClicked(GameObject go)
    {
        // The row's DataContext is expected to hold a ServerListItem; the Name read below needs it
        // to be non-null.
        currentSelectItem = go.GetComponent<TyDataContext>().DataContext as ServerListItem;
        logic.IsQuBackVisible = false;
        logic.B = new B();
        logic.B.CurrentQuName = currentSelectItem.Name;
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        CheckLoading();
        // These handlers are added here and removed in OnDisable, so they never pile up over
        // repeated enable cycles.
        LoginReturn_S2C.Received += HandleLoginReceived;
        SendLoginDataFinish_S2C.Received += HandleLoinFinishedReceived;
        UserChangeResult_S2C.Received += HandleUserChangeResultReceived;
    }

    void OnDisable()
    {
        LoginReturn_S2C.Received -= HandleLoginReceived;
        SendLoginDataFinish_S2C.Received -= HandleLoinFinishedReceived;
        UserChangeResult_S2C.Received -= HandleUserChangeResultReceived;
    }

    protected override void OnDestroy()
    {
        UIButton_BtnQuSelect.Clicked -= HandleQuSelectClicked;
        UIButton_BtnQuickGame.Clicked -= BtnLoginClick;
        base.OnDestroy();
    }

    /// <summary>
    /// 登录
    /// </summary>
    void BtnLoginClick(GameObject go)
    {
        // While an SDK login is required and has not finished, a click only starts the SDK login.
        // LoginReturn then sets _sdkLogined, and the next click goes on to Login.
        if (_needSdkLogin && !_sdkLogined)
        {
            Globals.DoSdkLogin();
            return;
        }
        Login();
    }

    public void GotServerList(string message)
    {
        try
        {
            ObservableCollection<ServerListItem> serverListItems = new ObservableCollection<ServerListItem>();
            // JsonMapper fills ServerItem fields by name. int.Parse throws on a non-numeric code
            // or port, for example "abc", and the catch below then logs the error; the grid is not
            // changed and _gotServerList stays false.
            List<ServerItem> serverList = JsonMapper.ToObject<List<ServerItem>>(message);
            foreach (var item in serverList)
            {

                ServerListItem serverListItem = new ServerListItem();
                serverListItem.ID = int.Parse(item.code);
                serverListItem.Name = item.name;
                serverListItem.IP = item.host;
                serverListItem.Port = int.Parse(item.port);
                // This path never sets IsDefault, so the default-flag fallback below finds no
                // match among these items.
                serverListItems.Add(serverListItem);
            }
            TyItemsContainerForNGUIGrid_Grid.SourceCollection = serverListItems;

            int lastLoginServerId = PlayerPrefs.GetInt("LastLoginServerID");
            if (lastLoginServerId > 0)
            {
                currentSelectItem = serverListItems.FirstOrDefault(item => item.ID == lastLoginServerId);
            }
            if (currentSelectItem == null)
            {
                currentSelectItem = serverListItems.FirstOrDefault(item => item.IsDefault);
            }
            if (currentSelectItem != null)
            {
                logic.B = new B();
                logic.B.CurrentQuName = currentSelectItem.Name;
            }
            _gotServerList = true;
        }
        catch (Exception ex)
        {
            Debug.LogError(ex.ToString());
        }
    }

    private bool _loginConfirmed;
    private bool _sdkLogined;
    private bool _gotServerList;

    public void LoginReturn(string message)
    {
        Globals.LogSelfWrite("LoginReturn  DoSdkLogin", string.Empty);
        // The message is split at commas into the token and the user ID: "tok,42" gives Token
        // "tok" and UserStrID "42". A message with no comma makes items[1] throw.
        string[] items = message.Split(',');
        string userId = items[1];
        Globals.UserStrID = userId;
        Globals.Token = items[0];

        _loginConfirmed = true;
        _sdkLogined = true;

        BeforeLogin();
        if (!_gotServerList)
        {
            // Started by name, and only while no JSON list has been received, so the binary list
            // is fetched again as a fallback.
            StartCoroutine("Init");
        }
        gonggaoConfirmed = false;
        // ShowGonggao shows the notice only once, so this call does nothing if Start already
        // showed it.
        ShowGonggao();

        UnityEngine_Transform_BG.SetActiveByNGUITools(true);
    }

    /// <summary>
    /// 登陆按钮动作
    /// </summary>
    private void Login()
    {
        // With no server chosen, an info box is shown and nothing else changes.
        if (currentSelectItem == null)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000118), NameManager.FindNameById(10000052));
            return;
        }
        ShowLoginButtons(false);
        SUILoadingPanel.Instance.Visible = true;
        StartLogin();
    }

    void ShowLoginButtons(bool show)
    {
        UIButton_BtnQuickGame.SetActiveByNGUITools(show);
    }

    public void StartLogin()
    {
        // Stopping by name before starting means at most one BeginLogin runs at a time; this works
        // because the coroutine is also started by name.
        StopCoroutine("BeginLogin");
        StartCoroutine("BeginLogin");
    }

    /// <summary>
    /// The wait loop checks the connection state once per frame. If the connection fails, IsLoging
    /// is cleared and an OK/Cancel box appears: OK calls StartLogin again, and Cancel shows the
    /// button again and hides the loading panel.
    /// </summary>
    System.Collections.IEnumerator BeginLogin()
    {
        //同区登录，直接Break
        if (IsLoging && currentSelectItem.IP == Globals.Instance.NetManager.m_client.SocketHost)
        {
            yield break;
        }
        IsLoging = true;
        NetManager nm = Globals.Instance.NetManager;
        nm.BeginConnect(currentSelectItem.IP, currentSelectItem.Port, true);
        SUIProcessing.Enable(NameManager.FindNameById(10000119), true);
        while (nm.State == NetManager.ConnectionState.Connecting)
        {
            yield return 0;
        }
        if (!nm.Connected)
        {
            IsLoging = false;
            SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(10000120), NameManager.FindNameById(10000012), NameManager.FindNameById(10000121), StartLogin, LoginFaildBack);
            SUIProcessing.Disable();
            yield break;
        }
        // The server ID and name are stored before the login request is sent, so later handlers
        // and the extra data sent to the SDK read the chosen server.
        Globals.ServerId = currentSelectItem.ID;
        Globals.ServerName = currentSelectItem.Name;

        GuildManager.CurrentUserId = Globals.UserStrID;
        Login_C2S.Send(Globals.UserStrID, Globals.ClientType, 0, true, Globals.ChannelUserId, Globals.ChannelUserName, Globals.Token, Globals.ChannelId, string.Empty, SGameTool.GetSystemInfoUAStr());
        LocalLogic.NeedSendHeartBeat = true;
    }

    private void LoginFaildBack()
    {
        ShowLoginButtons(true);
        SUILoadingPanel.Instance.Visible = false;
    }

    //跳转到创建角色
    private void Register()
    {
        ShowSelectBody();
    }

    private void ShowSelectBody()
    {
        SUIProcessing.Disable();
        SUIManager.Instance.ShowUIPanel(typeof(SUISelectBodyPanel));
        SUILoadingPanel.Instance.Visible = false;
        SUISelectBodyPanel.ShowSelectBody = true;
        SetItemsActive(false);
        GameLogic.IsFirstLogin = true;
        SUIMainHUDPanel.IsFirstLogin = true;
    }

    #region Event Handler

    public static SUILoginPanel Instance
    {
        get { return msInstance; }
    }

    private void HandleLoginReceived(LoginReturn_S2C obj, object data)
    {
        ClientLog.Log("ServerTime" + obj.ServerTime);
        // The server time is set before the switch, so it is applied for every error code.
        ServerTime.SetServerTime(obj.ServerTime);
        ClientLog.Log("ServerTime" + ServerTime.CurentServerTime);
        switch (obj.ErrCode)
        {
            case 1:
                //成功
                break;
            // Code 2 sends the player to character creation. Code 1 takes no action here; code -1
            // and any unknown code bring the login button back.
            case 2:
                Register();
                IsLoging = false;
                break;
            case -1:
                //帐号密码错误              
                IsLoging = false;
                SUIProcessing.Disable();
                LoginFaildBack();
                break;
            // Code 3 forces a quit and leaves IsLoging as it is.
            case 3:
                //禁止登录服务器
                PlayerPawn.ForceQuit();
                break;
            default:
                IsLoging = false;
                SUIProcessing.Disable();
                LoginFaildBack();
                break;
        }
    }

    public void HandleLoinFinishedReceived(SendLoginDataFinish_S2C obj, object data)
    {
        // Saves the server that was logged in, so the list loaders preselect it next time.
        PlayerPrefs.SetInt("LastLoginServerID", currentSelectItem.ID);
        SUIProcessing.Disable();

        TalkingDataHelper.TdgaAccount = TDGAAccount.SetAccount(Globals.UserStrID);
        TalkingDataHelper.TdgaAccount.SetLevel(PawnManager.MainPlayer.Juewei.ID);
        TalkingDataHelper.TdgaAccount.SetGameServer(logic.B.CurrentQuName);
        TalkingDataHelper.IsLogin = true;

        // Wrapped in try/catch so that an error while reading player data is only logged and does
        // not stop the scene change below.
        try
        {
            PlayerPawn pp = PawnManager.MainPlayer;
            UserInfo_S2C obj1 = PawnManager.MainPlayer.UserInfo.UserInfo;///获取到用户的userName,
            Globals.SetExtData(Globals.UserStrID, obj1.Name, pp.Juewei.ID.ToString(), Globals.ServerId.ToString(), Globals.ServerName,
              pp.YuanBao.Count.ToString(), obj1.VIP.ToString(), "无帮派");//传给SDKSet
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
        }

        SUIMainHUDPanel.IsShowLoginGonggao = false;
        // While character creation is open, the handler returns here, before InitLoginDataFinish
        // and LoginDataFinished are reached.
        if (SUISelectBodyPanel.ShowSelectBody)
        {
            return;
        }
        //装备新手引导
        if (!CheckNoobGuideTodo())
        {
            SUIMainHUDPanel.IsShowLoginGonggao = !GameLogic.IsNoobGuideTodoAtMainHUDPanel();
            SetDataAfterLoginFinished();
            LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_Public);
            GameLogic.Instance.ValidateNoobGuide();
            Globals.Instance.SceneManager.ChangeScene(Constant.TownScene, true, typeof(SUIMainHUDPanel));
            SUILoadingPanel.Instance.Visible = false;
            EventManager.Notify((SCEvent)66);
            IsLoging = false;
        }
        // Runs after both the town and the guide branch.
        PawnManager.MainPlayer.InitLoginDataFinish();

        SUIManager.LoginDataFinished = true;
        GuildManager.InitGuildFubenMonsterHP();
    }

    /// <summary>
    /// Returns true only after it has switched to the guided fight, in guide fight mode with the
    /// battle HUD; otherwise it does nothing and returns false.
    /// </summary>
    public bool CheckNoobGuideTodo()
    {
        //加入FTE步骤
        if (GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fight))
        {
            EventManager.Notify((SCEvent)66);
            LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_FuBen_TEAM);
            PawnManager.MainPlayer.m_FightType = EFightType.XinShou;
            GameLogic.FirstLoginGame();
            SUILoadingPanel.Instance.Visible = false;
            Globals.Instance.SceneManager.ChangeScene("YW_005", true, typeof(SUIBattleHUDPanel));
            return true;
        }
        return false;
    }

    /// <summary>
    /// Puts items back in place after login. Items with a hero parent go into that hero's equipment
    /// slot, and items with an item parent go into that equipment's gem slots. For example, item A
    /// with ParentWuJiangID 5 goes into hero 5's slot from GetZhuangbeiIndex, and gem G with
    /// ParentItemID equal to A.GUID and ChildIndex 1 becomes A.BaoshiItems[1].
    /// </summary>
    private void SetDataAfterLoginFinished()
    {
        if (PawnManager.MainPlayer.ItemManager.m_DicItems != null && PawnManager.MainPlayer.ItemManager.m_DicItems.Count > 0)
        {
            var EquipItems = from item in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
                             where item.ParentWuJiangID > 0
                             select item;
            var BaoshiItems = from item in PawnManager.MainPlayer.ItemManager.m_DicItems.Values
                              where item.ParentItemID > 0
                              select item;
            var EquipsGroupByWuJiang = from item in EquipItems group item by item.ParentWuJiangID into g select g;
            // These are deferred LINQ queries, so BaoshiGroupByItem is grouped again each time it
            // is enumerated for an equipment item.
            var BaoshiGroupByItem = from item in BaoshiItems group item by item.ParentItemID into g select g;

            foreach (var equipGroupItem in EquipsGroupByWuJiang)
            {
                var playerObj = PawnManager.MainPlayer.WujiangManager.GetPlayer(equipGroupItem.Key);
                // Equipment whose hero is not found by GetPlayer is skipped.
                if (playerObj != null)
                {
                    foreach (var equip in equipGroupItem.ToList())
                    {                        
                        // Only equipment whose LeiXing is at most the hero's slot count is placed.
                        if (equip.ItemInfoConfig.LeiXing <= playerObj.Pawn.Items.Count())
                        {
                            playerObj.Pawn.Items[UserManager.GetZhuangbeiIndex(playerObj.PawnInfo, equip.TemplateID)] = equip;

                            foreach (var baoshiGroupItem in BaoshiGroupByItem)
                            {
                                if (baoshiGroupItem.Key == equip.GUID)
                                {
                                    foreach (var baoshi in baoshiGroupItem.ToList())
                                    {
                                        equip.BaoshiItems[baoshi.ChildIndex] = baoshi;
                                    }
                                    // GUIDs identify one equipment item, so the search stops at
                                    // the first matching gem group.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    private void HandleUserChangeResultReceived(UserChangeResult_S2C obj, object data)
    {
        // Result 1 closes character creation and clears its flag; 0 shows a message in that panel;
        // any other value is ignored.
        if (obj.Result == 1)
        {
            SUIManager.Instance.CloseUIPanel(typeof(SUISelectBodyPanel));
            SUISelectBodyPanel.ShowSelectBody = false;
        }
        else if (obj.Result == 0)
        {
            SUIManager.Instance.GetUI<SUISelectBodyPanel>().ShowMsg(NameManager.FindNameById(10004));
        }
    }

    #endregion

    /// <summary>
    /// Converts one of a widget's four world corners into GUI coordinates. The Y value is flipped
    /// because screen points start at the bottom and GUI points at the top: with Screen.height 720
    /// and a screen y of 100, the result y is 620.
    /// </summary>
    private static Vector2 NGUICornerToGUI(UIWidget widget, int index)
    {
        if (index < 0 || index >= 4)
        {
            throw new ArgumentOutOfRangeException("index", "parameter 'index' must in 0 to 3");
        }
        var pos = UICamera.mainCamera.WorldToScreenPoint(widget.worldCorners[index]);
        return new Vector2(pos.x, Screen.height - pos.y);
    }

    void OnGUI()
    {

    }

    bool gonggaoConfirmed;
    public void BtnGonggaoConfirmClicked(GameObject go)
    {
        gonggaoConfirmed = true;
        // Setting _loginConfirmed lets CheckLoginButton turn the login buttons back on in the next
        // frame.
        _loginConfirmed = true;
    }

    private void TyGetComponents()
    {
        UnityEngine_Transform_BG = this.GetComponentInChilds<Transform>("BG");
        // The grid and its item container are read from the same child node.
        UIGrid_Grid = this.GetComponentInChilds<UIGrid>("BG/QuGuid/Scroll View/Grid");
        TyItemsContainerForNGUIGrid_Grid = this.GetComponentInChilds<TyItemsContainerForNGUIGrid>("BG/QuGuid/Scroll View/Grid");
        UIButton_BtnQuSelect = this.GetComponentInChilds<UIButton>("BG/QuBG/BtnQuSelect");
        UIButton_BtnQuickGame = this.GetComponentInChilds<UIButton>("Buttons/BtnQuickGame");
        UILabel_version = this.GetComponentInChilds<UILabel>("BG1/version");
    }

    private void OnDestroyComponents()
    {
        UnityEngine_Transform_BG = null;
        UIGrid_Grid = null;
        TyItemsContainerForNGUIGrid_Grid = null;
        UIButton_BtnQuSelect = null;
        UIButton_BtnQuickGame = null;
        UILabel_version = null;
    }
}

/// <summary>
/// Bound to the panel through TyDataContext. Each property raises PropertyChanged only when the
/// value really changes; writing the public fields directly raises nothing.
/// </summary>
[TyBindableType]
public class UILoginLogic : INotifyPropertyValueChanged
{

    public bool isQuBackVisible;
    public B b;


    private PropertyChangedEventHandler PropertyChanged;

    public UILoginLogic()
    {

    }

    public bool IsQuBackVisible
    {
        get
        {
            return isQuBackVisible;
        }
        set
        {
            if (isQuBackVisible == value)
            {
                return;
            }
            isQuBackVisible = value;

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("IsQuBackVisible"));
            }
        }
    }

    public B B
    {
        get { return b; }
        set
        {
            // This is a reference comparison, so any new B instance counts as a change, whatever
            // its content.
            if (b == value)
            {
                return;
            }
            b = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("B"));
            }
        }
    }

    void INotifyPropertyValueChanged.AddNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        // Null handlers are ignored, so subscribers only ever hold real delegates.
        if (handler != null)
        {
            PropertyChanged += handler;
        }
    }

    void INotifyPropertyValueChanged.RemoveNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        if (handler != null)
        {
            PropertyChanged -= handler;
        }
    }
}

/// <summary>
/// Holds the displayed server name and raises "CurrentQuName" when a different string is assigned.
/// </summary>
[TyBindableType]
public class B : INotifyPropertyValueChanged
{
    public string currentQuName = string.Empty;


    private PropertyChangedEventHandler PropertyChanged;

    void INotifyPropertyValueChanged.AddNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        if (handler != null)
        {
            PropertyChanged += handler;
        }
    }

    void INotifyPropertyValueChanged.RemoveNotifyPropertyValueChangedEventHandler(PropertyChangedEventHandler handler)
    {
        if (handler != null)
        {
            PropertyChanged -= handler;
        }
    }

    public string CurrentQuName
    {
        get { return currentQuName; }
        set
        {
            if (currentQuName == value)
            {
                return;
            }
            currentQuName = value;
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs("CurrentQuName"));
            }
        }
    }
}

/// <summary>
/// Holds one server row shared by both list formats; Extention and State are only filled by the
/// binary loader.
/// </summary>
[TyBindableType]
public class ServerListItem
{
    public int ID { get; set; }

    public string Name { get; set; }

    public string IP { get; set; }

    public int Port { get; set; }

    public bool IsDefault { get; set; }

    public ServerState State { get; set; }

    public byte[] Extention { get; set; }

    /// <summary>
    /// Only two states have a display text; every other state shows an empty string.
    /// </summary>
    public string StateStr
    {
        get
        {
            switch (State)
            {
                case ServerState.XinQu:
                    return NameManager.FindNameById(10000123);
                case ServerState.BaoMan:
                    return NameManager.FindNameById(10000124);
                default:
                    return string.Empty;
            }
        }
    }
}

/// <summary>
/// 接受Json格式服务器列表的
/// </summary>
public class ServerItem
{
    /// <summary>
    /// Every field is a string because JsonMapper maps the JSON as text; GotServerList parses code
    /// and port into numbers and reads only code, name, host and port.
    /// </summary>
    public string code;
    public string free;
    public string host;
    public string name;
    public string port;
    public string update_host;
    public string update_port;
    public string world_host;
    public string world_port;
}
