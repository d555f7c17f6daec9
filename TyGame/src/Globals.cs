// Bootstrap of the client and bridge to the native SDK: creates the managers, loads the tables, prepares the
// player, shows the login panel; holds the account fields that the login sends.
using System;
using System.Collections;
using System.Linq;
using UnityEngine;
using ixtador;

public class Globals : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; any later copy destroys itself.
    /// </summary>
    public static Globals Instance { get; private set; }

    public static string UserStrID;
    public static string Token = string.Empty;
    public static string AccountName = string.Empty;
    public static int ServerId;
    public static string ServerName = string.Empty;
    public static ClientType ClientType = ClientType.PC;
    public static string ChannelId = string.Empty;
    public static string ChannelName = "Self Test";
    public static string ChannelUserId = string.Empty;
    public static string ChannelUserName = string.Empty;
    public static bool IsCurrentAudit;
    public static bool InitDone;
    public static string[] ExtData;

    // Per account and server: the key prefix of the local settings.
    public static string UserWeiYiStrID { get { return UserStrID + "_" + ServerId; } }

    public NetManager NetManager { get; private set; }
    public SceneManager SceneManager { get; private set; }
    public BundleManager BundleManager { get; private set; }
    public LocalLogic LocalLogic { get; private set; }

    void Awake()
    {
        // A second Globals, e.g. from a scene that is loaded again, destroys its own object and
        // skips all setup.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
        // The object survives scene loads, so the managers on it last the whole session.
        DontDestroyOnLoad(gameObject);
        // The session starts with no login data, no heartbeat and no reconnect pending.
        SUIManager.LoginDataFinished = false;
        LocalLogic.NeedSendHeartBeat = false;
        NetManager.bReConnect = false;
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_Public);
        BundleManager = BundleManager.Instance;
        LocalLogic = new LocalLogic();
        // Uses the component already on this object or adds one; adding a NetManager runs its
        // Awake, which makes it the Packet sender.
        NetManager = GetComponent<NetManager>() ?? gameObject.AddComponent<NetManager>();
        SceneManager = GetComponent<SceneManager>() ?? gameObject.AddComponent<SceneManager>();
        // The account ID falls back from a value already set, to the UserStrID setting, to the OS
        // user name.
        if (string.IsNullOrEmpty(UserStrID))
            UserStrID = Configs.Instance.Get("UserStrID");
        if (string.IsNullOrEmpty(UserStrID))
            UserStrID = Environment.UserName;
        AccountName = UserStrID;
        // The callbacks look up the helper and the panel when they arrive, not now; a login result
        // with no login panel open is dropped.
        Sdk.AndroidBridge.PayCancel = s => TaiwanChongzhiHelper.Instance.PayCancel(s);
        Sdk.AndroidBridge.PayCompleted = s => TaiwanChongzhiHelper.Instance.PayCompleted(s);
        Sdk.AndroidBridge.LoginReturn = s => { if (SUILoginPanel.Instance != null) SUILoginPanel.Instance.LoginReturn(s); };
        // The tables load before any other script reads them.
        if (ConfigDataLoader.GetFilePathHandler == null)
            ConfigDataLoader.GetFilePathHandler = name =>
            {
                var asset = BundleManager.LoadResource<TextAsset>("Pre_Client", name, false);
                return asset != null ? asset.bytes : null;
            };
        ConfigDataLoader.LoadAll();
        ConfigHelper.Init();
        NameManager.InitDataCompleted();
        // Loading_InitOk goes out only after the tables and the helpers have been set up.
        EventManager.Notify(SCEvent.Loading_InitOk);
    }

    void Start()
    {
        // Start runs after the scene's Awake calls, so the panel and the main player may exist by
        // now; each is skipped if missing.
        if (SUILoadingPanel.Instance != null)
            SUILoadingPanel.Instance.Visible = true;
        if (PawnManager.MainPlayer != null)
            PawnManager.MainPlayer.InitDataCompleted();
        SUISheZhiPanel.InitPanel();
        // InitDone is set before the login panel opens.
        InitDone = true;
        ShowLogin();
    }

    public static void ShowLogin()
    {
        SUIManager.Instance.ShowUIPanel(typeof(SUILoginPanel));
    }

    public static void LogSelfWrite(string tag, string message)
    {
        ClientLog.Log(tag + message);
    }

    public static void CallAndroidMethod(string method, object[] args)
    {
        Sdk.AndroidBridge.Call(method, args);
    }

    public static void DoSdkLogin()
    {
        CallAndroidMethod("SdkLogin", new object[] { UserStrID });
    }

    // Role data for the SDK: account, role name, rank, server id and name, yuanbao, VIP, guild.
    public static void SetExtData(string userId, string roleName, string level, string serverId, string serverName,
        string yuanbao, string vip, string guild)
    {
        // The same array is kept in ExtData and passed as the argument list, so the SDK method
        // gets the values in this order.
        ExtData = new[] { userId, roleName, level, serverId, serverName, yuanbao, vip, guild };
        CallAndroidMethod("SetExtData", ExtData);
    }

    // Back to the login panel: drops the connection and the session state.
    public static void Logout()
    {
        // The flags are cleared first, so NetManager.Update does not treat the dropped link as one
        // to reconnect.
        LocalLogic.NeedSendHeartBeat = false;
        SUIManager.LoginDataFinished = false;
        NetManager.bReConnect = false;
        // Without a Globals instance the link is left alone, but the rest of the logout still
        // runs.
        if (Instance != null)
            Instance.NetManager.Disconnect();
        SUIManager.Instance.CloseAll();
        LocalLogic.SetGameState(LocalLogic.GameState.GAME_IN_Public);
        // System_Reset goes out after the panels close and before the login panel opens again.
        EventManager.Notify(SCEvent.System_Reset);
        CallAndroidMethod("Logout", new object[0]);
        ShowLogin();
    }

    // Loads the activity notices (HuodongManager.GongGaoData, JSON from the tools address), then their icons
    // (ItemIconList): new versions are fetched from the tools address and kept in PlayerPrefs as hex text, the
    // others come from PlayerPrefs.
    public static IEnumerator RequestGongGaoData()
    {
        SUIGongGaoPanel.Started = true;
        WWW data = new WWW(Configs.Instance.ToolsUrl + "GongGao/GongGaoData");
        yield return data;
        // After an error or an empty reply, any notices loaded before stay in place.
        if (string.IsNullOrEmpty(data.error) && !string.IsNullOrEmpty(data.text))
            HuodongManager.GongGaoData = LitJson.JsonMapper.ToObject<GongGaoReturn>(data.text);
        string changed = SUIGongGaoPanel.IconVersionCheck();
        // The names are separated by semicolons, with empty entries dropped, e.g. "a;b;" yields a
        // and b.
        var names = changed.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        if (HuodongManager.GongGaoData == null || HuodongManager.GongGaoData.ItemIconList == null)
            yield break;
        foreach (IconInfo icon in HuodongManager.GongGaoData.ItemIconList)
        {
            // An icon that is not named gets CreateTextureData with its name alone; a downloaded
            // one also gets its fresh hex.
            if (!names.Contains(icon.Name))
            {
                SUIGongGaoPanel.CreateTextureData(icon.Name);
                continue;
            }
            WWW www = new WWW(Configs.Instance.ToolsUrl + "GongGaoIcon/" + icon.Name);
            // Icons download one at a time, each waited for before the next starts.
            yield return www;
            // A failed or empty download skips the icon: nothing is stored and no texture is made
            // for it this time.
            if (!string.IsNullOrEmpty(www.error) || www.bytes == null || www.bytes.Length == 0)
                continue;
            // BitConverter writes dash-separated pairs, so removing the dashes leaves two hex
            // digits per byte, e.g. bytes 10 and 255 become "0AFF".
            string hex = BitConverter.ToString(www.bytes).Replace("-", "");
            PlayerPrefs.SetString(icon.Name, hex);
            SUIGongGaoPanel.CreateTextureData(icon.Name, hex);
        }
    }
}
