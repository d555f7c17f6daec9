// Jobs: launch, login, character creation, loading, notice, main HUD, run from the start.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class SessionJobs
{
    /// <summary>
    /// Path of the quick-game button. Tests look for it followed by a newline, so only the button's
    /// own screen line counts and not a child path that starts with it.
    /// </summary>
    const string Quick = "UILogin/Buttons/BtnQuickGame";

    /// <summary>
    /// Starts a session with the given seed lines and waits up to 20 for a server item to be
    /// selected and the quick-game button to be listed. On timeout the failure message is the whole
    /// screen dump. The caller owns the session and disposes it with using.
    /// </summary>
    static GameSession AtLogin(params string[] seed)
    {
        var s = new GameSession(seed);
        Assert.True(UnityHost.RunUntil(() => SUILoginPanel.currentSelectItem != null && s.Screen.Contains(Quick + "\n"), 20), s.Screen);
        return s;
    }

    /// <summary>
    /// Fails with every error UnityHost collected, one per line, so a failing test shows all of
    /// them and not only a count.
    /// </summary>
    static void NoErrors() { Assert.True(UnityHost.Errors.Count == 0, string.Join("\n", UnityHost.Errors)); }

    [Fact]
    public void LaunchShowsLoginWithServerPicksItAndBackAsksToQuit()
    {
        using var s = AtLogin();
        Assert.Contains("label UILogin/BG1/version: 版本：1.0.0", s.Screen);
        Assert.Contains("label UILogin/BG/QuBG/BtnQuSelect/Label: Local", s.Screen);
        // The server list (QuGuid) stays closed until the select button is clicked, and it closes
        // again once an item is picked.
        Assert.DoesNotContain("QuGuid", s.Screen);
        s.Click("UILogin/BG/QuBG/BtnQuSelect");
        s.WaitFor("GridItem(Clone)/Name: Local");
        Assert.Contains("GridItem(Clone)/State: 新區", s.Screen);
        s.Click("UILogin/BG/QuGuid/Scroll View/Grid/GridItem(Clone)");
        Assert.DoesNotContain("QuGuid", s.Screen);
        Assert.Equal("Local", SUILoginPanel.currentSelectItem.Name);
        // The picked item carries the session server's port, so the later login connects to it.
        Assert.Equal(s.Server.Port, SUILoginPanel.currentSelectItem.Port);
        // Sent to the background the app slows to 1 fps and mutes; back, it runs at 30 with sound.
        GameClient.Pause(true);
        Assert.Equal(1, Application.targetFrameRate);
        Assert.False(SUISheZhiPanel.YinYue);
        GameClient.Pause(false);
        Assert.Equal(30, Application.targetFrameRate);
        Assert.True(SUISheZhiPanel.YinYue);
        // Key returns true when the Escape press was handled. Confirming the quit prompt then
        // stops the host.
        Assert.True(GameClient.Key("Escape"));
        s.WaitFor("確定要退出遊戲嗎？");
        s.Click("GUI/pre_TC01(Clone)/bg/BtnQueRen");
        Assert.True(UnityHost.IsStopped);
        NoErrors();
    }

    [Fact]
    public void PicksTheSecondServerAndQuickGameLogsInToTown()
    {
        // The seed "Server.2=Second|1" adds a second list entry, reached as GridItem(Clone)#2. A
        // seeded name lets the account skip character creation.
        using var s = AtLogin("UserInfo_S2C.Name=Hero", "Server.2=Second|1");
        // The login notice opens first and must be closed before the server button can be clicked.
        s.WaitFor("XiTongText");
        s.Click("TC_GongGao(Clone)/BG/BtnQueRen");
        s.Click("UILogin/BG/QuBG/BtnQuSelect");
        s.Click("UILogin/BG/QuGuid/Scroll View/Grid/GridItem(Clone)#2");
        Assert.Equal("Second", SUILoginPanel.currentSelectItem.Name);
        s.Click(Quick);
        s.WaitFor("== UIMainHUD");
        // Exactly one login message is sent, and it carries the client's user id. The connection
        // still goes to the session server's port even though the second entry was picked.
        var login = s.Server.Received.OfType<Login_C2S>().Single();
        Assert.Equal(Globals.UserStrID, login.UserStrID);
        Assert.Equal(s.Server.Port, Globals.Instance.NetManager.m_client.Port);
        Assert.Equal("Second", Globals.ServerName);
        NoErrors();
    }

    [Fact]
    public void NoServerOffersRetryWhileLoadingShowsTips()
    {
        using var s = AtLogin();
        // With the server stopped the connection fails. The retry prompt shows over the loading
        // screen, whose tip appears within 10. Cancel removes the loading screen and goes back to
        // the login buttons.
        s.Server.Stop();
        s.Click(Quick);
        s.WaitFor("連接伺服器失敗，是否重試？");
        Assert.Contains("== UILoading", s.Screen);
        s.WaitFor("label UILoading/bg/tips: 提示：", 10);
        s.Click("GUI/pre_TC01(Clone)/bg/BtnCancel");
        GameClient.Wait(0.5f);
        Assert.DoesNotContain("== UILoading", s.Screen);
        Assert.Contains(Quick + "\n", s.Screen);
    }

    [Fact]
    public void CreateCharacterRefusesEmptyAndTakenNamesThenEntersTown()
    {
        using var s = AtLogin();
        s.Click(Quick);
        // No name is seeded, so quick game leads to character creation instead of the town.
        s.WaitFor("UISelectBody/BtnStartGame");
        Assert.DoesNotContain("pre_WeiKaiFang", s.Screen);
        // The client refuses an empty name on its own: the info box shows and no rename message
        // reaches the server.
        s.Click("UISelectBody/BtnStartGame");
        s.WaitFor("UISelectBody/pre_WeiKaiFang/BG/Label: 名字不能為空");
        Assert.Empty(s.Server.Received.OfType<UserChangeName_C2S>());
        s.Click("UISelectBody/pre_WeiKaiFang/BG/BtnQueRen");
        // "Taken" passes the client check and is refused by the server's answer.
        GameClient.Type("UISelectBody/NameInput", "Taken");
        s.Click("UISelectBody/BtnStartGame");
        s.WaitFor("UISelectBody/pre_WeiKaiFang/BG/Label: 名字已被使用");
        s.Click("UISelectBody/pre_WeiKaiFang/BG/BtnQueRen");
        s.Click("UISelectBody/BtnRundamName"); // a surname and a given name of RandomName, not the fallback 主公N
        Assert.DoesNotContain("主公", s.Screen);
        GameClient.Type("UISelectBody/NameInput", "Zhao");
        // Clicking female and then male leaves the male toggle on and the female toggle off.
        s.Click("UISelectBody/ToggleNv");
        s.Click("UISelectBody/ToggleNan");
        Assert.Contains("toggle UISelectBody/ToggleNv [off]", s.Screen);
        s.Click("UISelectBody/BtnStartGame");
        s.WaitFor("== UIMainHUD");
        Assert.Contains("label UIMainHUD/Buttons/BtnJunZhu/Name: Zhao", s.Screen);
        Assert.DoesNotContain("== UISelectBody", s.Screen);
        var head = s.Server.Received.OfType<UserChangeHead_C2S>().Last();
        // The head message's model is the male default. The female default pair from the same
        // config must differ from it in both head and model, and the HUD head sprite shows the
        // male head.
        Assert.Equal((int)ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNan), head.NewModle);
        // The female choice sends her own pair, and the two pairs are two different looks.
        var nan = UserManager.GetUserDefine(head.NewHead, head.NewModle);
        var nv = UserManager.GetUserDefine((int)ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNvShanE), (int)ConfigHelper.GetCommonConfigValue(CommonConfig.XingxiangDefaultNv));
        Assert.NotEqual(nv.Head, nan.Head);
        Assert.NotEqual(nv.Model, nan.Model);
        Assert.Contains("sprite UIMainHUD/Buttons/BtnJunZhu/JunZhuHead/Head = " + nan.Head + "\n", s.Screen);
        // The server's stored user info now holds the chosen name.
        Assert.Equal("Zhao", s.Server.State<UserInfo_S2C>().Name);
        s.Click("UIMainHUD/Buttons/BtnJunZhu"); // the lord's profile names the chosen look
        s.WaitFor("UIJunZhu/BG/DangQianXingXiang: 當前形象：男山賊");
        NoErrors();
    }

    [Fact]
    public void LoadingShowsOnLoginAndHidesInTown()
    {
        using var s = AtLogin("UserInfo_S2C.Name=Hero");
        Assert.DoesNotContain("== UILoading", s.Screen);
        s.Click(Quick);
        Assert.Contains("== UILoading", s.Screen);
        s.WaitFor("== UIMainHUD");
        Assert.DoesNotContain("== UILoading", s.Screen);
    }

    [Fact]
    public void NoticeShowsServerTextAtLoginAndFromHudAndTheBannerRolls()
    {
        LocalLogic.QueueGundongGonggaoFromServer.Clear(); // banner lines that earlier sessions left in the client's static queue
        // Seeds a system notice text, one activity notice whose fields are separated by '|', and
        // one banner line.
        using var s = AtLogin("UserInfo_S2C.Name=Hero", "Notice=Server upkeep at noon.", "GongGao.1=2|Drops|Double drops|All week|Stages drop twice|Daily", "Banner.1=Double drops tonight.");
        const string text = "label TC_GongGao(Clone)/BG/BGXiTong/Scroll View/XiTongText: Server upkeep at noon.";
        s.WaitFor(text);
        s.Click("TC_GongGao(Clone)/BG/BtnHuoDongGongGao");
        // Switching to the activity tab turns the system tab's toggle off.
        Assert.Contains("toggle TC_GongGao(Clone)/BG/BtnXiTongGongGao [off]", s.Screen);
        s.Click("TC_GongGao(Clone)/BG/BtnQueRen");
        GameClient.Wait(0.2f);
        Assert.DoesNotContain("TC_GongGao", s.Screen);
        // The activity notices and their pictures load even when the login notice is closed as soon as it shows.
        Assert.True(UnityEngine.UnityHost.RunUntil(() => SUIGongGaoPanel.IconDataList.Count == 1, 10));
        s.Click(Quick);
        // The activity notices open on the first HUD: a tab per notice, its text on a click.
        s.WaitFor("UIGongGao/bg/ScrollView/Grid/Item000/bg/info: Drops");
        s.Click("UIGongGao/bg/ScrollView/Grid/Item000/bg");
        s.WaitFor("UIGongGao/bg/wenzi/Label1: Double drops");
        Assert.Contains("UIGongGao/bg/wenzi/ScrollView/Label3: Stages drop twice", s.Screen);
        s.Click("UIGongGao/bg/BtnClose");
        s.WaitFor("== UIMainHUD");
        s.WaitFor("label UIMainHUD/pre_GunDongGongGao/bg/Label: Double drops tonight.", 60); // the server's banner line rolls by
        // The HUD notice button reopens the same system notice text that showed at login.
        s.Click("UIMainHUD/Buttons/BtnGongGao");
        s.WaitFor(text);
        NoErrors();
    }

    [Fact]
    public void HudShowsWhatTheServerSent()
    {
        // InTown starts the session directly on the town HUD with these seeds.
        using var s = GameSession.InTown("UserInfo_S2C.Name=Liu Bei", "UserInfo_S2C.Weiming=1500", "UserInfo_S2C.VIP=150",
            "Huobi.10001=2345678", "Huobi.10002=321", "UserInfo2_S2C.Xingdongli=42", "Mail.1=Hi|Welcome");
        // Waits for the mail red dot, then takes one screen snapshot. The later Contains checks
        // read the HUD as it was before the biography click.
        s.WaitFor("reddot UIMainHUD/Buttons/BtnYouJian/pre_UnCheck");
        string screen = s.Screen;
        Assert.Contains("reddot UIMainHUD/liaotian/BtnLiaoTian/pre_UnCheck", screen); // the stock seed's banner line is a new chat message
        Assert.DoesNotContain("pre_WeiKaiFang", screen);
        Assert.DoesNotContain("BtnWaiZhuan/TC/", screen);
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan");
        Assert.Contains("button UIMainHUD/Buttons/BtnWaiZhuan/TC/BtnLieZhuan", s.Screen);
        s.Click("UIMainHUD/Buttons/BtnWaiZhuan/TC/BtnLieZhuan"); // rank 2 is below the biographies' unlock rank 3 (CanShuConfig 222)
        s.WaitFor("爵位達到3開啟");
        Assert.Contains("label UIMainHUD/Buttons/BtnJunZhu/Name: Liu Bei", screen);
        Assert.Contains("label UIMainHUD/Buttons/BtnJunZhu/WeiMing/Label: 伍長", screen);
        Assert.Contains("label UIMainHUD/Buttons/BtnJunZhu/BtnVIP/Label: 1", screen);
        // Coins are shown in units of 萬 (ten thousand) and truncated: 2345678 / 10000 gives 234.
        Assert.Contains("label UIMainHUD/Buttons/BtnPlusTongQian/JinBi/number: 234萬", screen);
        Assert.Contains("label UIMainHUD/Buttons/BtnPlusYuanBao/YuanBao/number: 321", screen);
        // The seeded stamina of 42 is shown against a cap of 120.
        Assert.Contains("label UIMainHUD/XingDongLi/Label: 42/120", screen);
        NoErrors();
    }
}
