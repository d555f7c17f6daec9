// Jobs: settings, feedback, become stronger, beginner tutorial, GM menu, test tools, run from the start.
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts its own GameSession inside a using, so the session is disposed when the test
/// ends, even after a failed assertion. The tests drive the client through Click, Type and WaitFor
/// on UI paths, then check both the screen text and the messages the session's server received, in
/// the order a player would produce them.
/// </summary>
public class ToolsJobs
{
    /// <summary>
    /// The joined errors become the failure message, so a failing test lists every logged error,
    /// one per line. Only the tests that call this check the error log.
    /// </summary>
    static void NoErrors() { Assert.True(UnityHost.Errors.Count == 0, string.Join("\n", UnityHost.Errors)); }

    /// <summary>
    /// Waiting for the "== UISheZhi" header ensures the panel exists before a caller clicks its
    /// buttons. Three tests use this.
    /// </summary>
    static void OpenSettings(GameSession s)
    {
        s.Click("UIMainHUD/Buttons/BtnSheZhi");
        s.WaitFor("== UISheZhi");
    }

    [Fact]
    public void SettingsTurnsMusicOffKeepsItAndChangingPasswordLogsOut()
    {
        using var s = GameSession.InTown();
        OpenSettings(s);
        // Waiting for the "on" label first means the click below toggles from a known state.
        s.WaitFor("button UISheZhi/BG/BtnYinYue \"音樂：開\"");
        s.Click("UISheZhi/BG/BtnYinYue");
        s.WaitFor("button UISheZhi/BG/BtnYinYue \"音樂：關\"");
        Assert.False(SoundManager.BGMOn);
        Assert.True(SoundManager.SoundOn);
        // Passing true as the default means this passes only if false was actually stored under
        // "YinYue"; a missing key would read as on and fail.
        Assert.False(PlayerPrefsEx.GetBool("YinYue", true));

        // The password button sits directly under UISheZhi, not under BG. It leads back to the
        // login screen: the HUD must be gone within 5 seconds and the login data marked
        // unfinished.
        s.Click("UISheZhi/BtnXiuGaiMiMa");
        s.WaitFor("UILogin/Buttons/BtnQuickGame");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIMainHUD"), 5), s.Screen);
        Assert.False(SUIManager.LoginDataFinished);
        NoErrors();
    }

    [Fact]
    public void ResumingTheAppBringsBackTheSavedSwitchesAndTheFeedbackEntryReplacesSettings()
    {
        using var s = GameSession.InTown();
        OpenSettings(s);
        s.Click("UISheZhi/BG/BtnYinXiao");
        s.WaitFor("button UISheZhi/BG/BtnYinXiao \"音效：關\"");
        // Pausing and resuming are simulated by sending OnApplicationPause to the StartGame
        // object, true and then false. While paused, both switches read off. On resume, music
        // returns because it was left on, and effects stay off as set before the pause. So the
        // resume restores the saved switches rather than turning everything back on.
        var start = GameObject.Find("StartGame");
        start.SendMessage("OnApplicationPause", true);
        Assert.False(SUISheZhiPanel.YinYue || SUISheZhiPanel.YinXiao);
        start.SendMessage("OnApplicationPause", false);
        Assert.True(SUISheZhiPanel.YinYue && SoundManager.BGMOn);
        Assert.False(SUISheZhiPanel.YinXiao || SoundManager.SoundOn);

        // The feedback entry inside settings opens UIFanKui, and the settings panel must then
        // close within 5 seconds.
        s.Click("UISheZhi/BtnKeFu");
        s.WaitFor("== UIFanKui");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UISheZhi"), 5), s.Screen);
        NoErrors();
    }

    [Fact]
    public void FeedbackIsSentAndTheServerAnswerIsShown()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnFanKui");
        s.WaitFor("== UIFanKui");
        // The result of Type is asserted, so a failed input stops the test here rather than at the
        // later send.
        Assert.True(GameClient.Type("UIFanKui/Input", "The arena rewards arrive late."));
        s.Click("UIFanKui/BtnFaSong");
        s.WaitFor("回饋已提交，感謝您的意見");
        // Single() proves that exactly one UserFeedback_C2S went out. Its text travels in
        // Feedback.SubmitMsg, and the server keeps exactly one stored entry.
        var sent = s.Server.Received.OfType<UserFeedback_C2S>().Single();
        Assert.Equal("The arena rewards arrive late.", sent.Feedback.SubmitMsg);
        Assert.Single(s.Server.Feedback);
        NoErrors();
    }

    [Fact]
    public void ShortTextAndASecondSendWithinThreeMinutesAreRefused()
    {
        using var s = GameSession.InTown();
        s.Click("UIMainHUD/Buttons/BtnFanKui");
        s.WaitFor("== UIFanKui");
        // An empty input shows the 10 to 100 length message. "Too short" is 9 characters, so it is
        // refused too.
        s.Click("UIFanKui/BtnFaSong");
        s.WaitFor("回饋內容需要10到100個字");
        GameClient.Type("UIFanKui/Input", "Too short");
        s.Click("UIFanKui/BtnFaSong");
        // That second refusal is checked only by absence: after one second, no feedback message
        // has reached the server.
        GameClient.Wait(1);
        Assert.Empty(s.Server.Received.OfType<UserFeedback_C2S>());

        // "Please add more stages." is 23 characters, inside the allowed range, so it is sent. The
        // immediate resend then falls under the three-minute rule, leaving a single message on the
        // server.
        GameClient.Type("UIFanKui/Input", "Please add more stages.");
        s.Click("UIFanKui/BtnFaSong");
        s.WaitFor("回饋已提交");
        s.Click("UIFanKui/BtnFaSong");
        s.WaitFor("回饋太頻繁，請三分鐘後再試");
        Assert.Single(s.Server.Received.OfType<UserFeedback_C2S>());
    }

    [Fact]
    public void BecomeStrongerShowsTheScoreAndTipsAndGoOpensThePanelOfTheTip()
    {
        // Three heroes are seeded, and with them the collect-heroes subcategory opens toggled on
        // with a score of 10.
        using var s = GameSession.InTown("Wujiang.381=10", "Wujiang.382=10", "Wujiang.383=10");
        s.Click("UIMainHUD/Buttons/BtnPowerUp");
        s.WaitFor("== UIBianQiang");
        s.WaitFor("toggle UIBianQiang/BG/LeiBie/ScrollView/BtnBianQiang/Subs/BtnShouJiWuJiang [on]");
        // The trailing "\n" pins the whole label value, so a score such as 100 cannot match
        // "PingFen: 10".
        Assert.Contains("label UIBianQiang/BG/my/PingFen: 10\n", s.Screen);
        Assert.Contains("Item000/Discrib: 去招賢納士招募更多武將", s.Screen);
        Assert.Contains("Item001/Discrib: 爵位提升後開啟", s.Screen);
        // The locked tip, Item001, shows its text but no go button.
        Assert.DoesNotContain("Item001/BtnGoto", s.Screen);

        // Going from a tip opens that tip's panel (here the draw panel) and closes the
        // become-stronger panel within 5 seconds.
        s.Click("UIBianQiang/BG/PowerUp/ScrollView/Grid/Item000/BtnGoto");
        s.WaitFor("== UIChouJiang");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIBianQiang"), 5), s.Screen);
        NoErrors();
    }

    [Fact]
    public void EachCategoryScoresFromThePlayersState()
    {
        // With LueduoCount seeded at 7, the ZiZhong subcategory scores 70. Its parent category is
        // clicked first to reveal its subs.
        using var s = GameSession.InTown("UserInfo2_S2C.LueduoCount=7");
        s.Click("UIMainHUD/Buttons/BtnPowerUp");
        s.WaitFor("BtnShouJiWuJiang [on]");
        s.Click("UIBianQiang/BG/LeiBie/ScrollView/BtnZhuanQian");
        s.Click("UIBianQiang/BG/LeiBie/ScrollView/BtnZhuanQian/Subs/BtnZiZhong");
        s.WaitFor("label UIBianQiang/BG/my/PingFen: 70\n");
        s.WaitFor("Item000/Discrib: 掠奪獲得的輜重可在輜重商店兌換道具");
        s.Click("UIBianQiang/BG/PowerUp/ScrollView/Grid/Item000/BtnGoto");
        s.WaitFor("UIShangren/BG/Shangren/Label: 輜重商店");
        NoErrors();
    }

    [Fact]
    public void AnUndoneGroupRunsItsStepsAndItsEndIsSentToTheServer()
    {
        // Xinshouzhiyin is a bit set. The value -2 has every bit set except the lowest, and once
        // Duihua ends the server holds -1, with every bit set. With only that group undone, the
        // town starts it at once.
        using var s = GameSession.InTown("UserInfo2_S2C.Xinshouzhiyin=-2");
        s.WaitFor("Hero主公，董卓大軍已到城下！");
        Assert.True(GameLogic.IsDoingXinshouZhiyin);
        Assert.Equal(NoobGuideGroup.Duihua, GameLogic.CurNoobGroup);
        s.Click("UIHighLight/pre_TCGuanKaLabel(Clone)/BtnEnter");
        s.WaitFor("末將願隨主公出戰！");
        // The first talk line sends nothing. Only the click that ends the group sends its update,
        // with Step equal to the group's value.
        Assert.Empty(s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>());
        s.Click("UIHighLight/pre_TCGuanKaLabel(Clone)/BtnEnter");
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Any(), 5));
        Assert.Equal((long)NoobGuideGroup.Duihua, s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Single().Step);
        Assert.Equal(-1L, s.Server.State<UserInfo2_S2C>().Xinshouzhiyin);
        Assert.False(GameLogic.IsDoingXinshouZhiyin);
        Assert.False(GameLogic.IsNoobGuideUndone(NoobGuideGroup.Duihua));
        NoErrors();
    }

    /// <summary>
    /// This is the talk box's Enter button, which advances each guide line.
    /// </summary>
    const string Talk = "UIHighLight/pre_TCGuanKaLabel(Clone)/BtnEnter";

    [Fact]
    public void ANewAccountGoesFromCreationThroughTheScriptedFirstBattleIntoTheTown()
    {
        // Built with new GameSession instead of InTown, the test starts at the login screen.
        // Xinshouzhiyin=0 means no group is marked done.
        using var s = new GameSession("UserInfo2_S2C.Xinshouzhiyin=0");
        // The login panel needs a selected item before a quick game can start. The trailing "\n"
        // requires the button path to end the screen line.
        Assert.True(UnityHost.RunUntil(() => SUILoginPanel.currentSelectItem != null && s.Screen.Contains("UILogin/Buttons/BtnQuickGame\n"), 20), s.Screen);
        s.Click("UILogin/Buttons/BtnQuickGame");
        s.WaitFor("UISelectBody/BtnStartGame");
        GameClient.Type("UISelectBody/NameInput", "Zhao");
        s.Click("UISelectBody/BtnStartGame");
        // The opening line starts with the chosen name, just as "Hero" does for a seeded player,
        // which proves the name typed at creation reached the account.
        s.WaitFor("Zhao主公，董卓大軍已到城下！");
        s.Click(Talk);
        s.WaitFor("末將願隨主公出戰！");
        s.Click(Talk);
        // The fight starts by itself: the fixed heroes with Diaochan (399) against the four foes.
        s.WaitFor("看我的舞姿！點擊貂蟬的頭像釋放技能。", 60);
        // By the first skill hint, exactly one update has gone out: the end of the Duihua group.
        // The battle started without the lineup screen.
        Assert.Equal((long)NoobGuideGroup.Duihua, s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Single().Step);
        Assert.Contains(BattleManager.ListFightPlayer, p => p.WuJiang.ID == 399);
        Assert.Equal(4, BattleManager.ListMonster.Count);
        Assert.DoesNotContain("== UIFightSelect", s.Screen);
        s.Click(Talk);
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("哼，誰敢擋我董卓！");
        s.Click(Talk);
        s.WaitFor("義父休慌，看奉先破敵！");
        s.Click(Talk);
        // Lü Bu's small skill (Skill1) is guided at half MP, before his big skill.
        s.WaitFor("點擊呂布的頭像釋放技能！", 60);
        s.Click(Talk);
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("將軍的無雙已經準備好了！", 60);
        s.Click(Talk);
        s.WaitFor("看我方天畫戟！");
        s.Click(Talk);
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("可惡，竟敢壞我大事！");
        s.Click(Talk);
        // The fixed heroes' combo (Lü Bu, Gao Shun, Chen Gong) fills; its release ends the battle.
        s.WaitFor("怒氣已滿，點擊釋放組合技能", 60);
        // The combo hint must belong to the player's combo skill 9101.
        Assert.Equal(9101, PawnDataZuHeJi.PlayerIns.ZuHeJiSkill.ID);
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("三人合力，釋放組合技！");
        s.Click(Talk);
        s.WaitFor("撤！快撤！", 60);
        // Every monster must be dead by the retreat line, so the combo's release ended the battle.
        Assert.All(BattleManager.ListMonster, m => Assert.True(m.Dead));
        s.Click(Talk);
        s.WaitFor("此仇必報！", 30);
        // Dongzhuo flees, Diaochan gives chase, and the town's next group follows.
        GameClient.Wait(1);
        s.Click(Talk);
        s.WaitFor("休想逃走！");
        GameClient.Wait(1);
        s.Click(Talk);
        s.WaitFor("主公初臨戰陣，這位將軍願追隨主公！", 60);
        // The end of the Fight group is sent before the town's next group begins, and the HUD is
        // back.
        Assert.Contains(s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>(), m => m.Step == (long)NoobGuideGroup.Fight);
        Assert.Contains("== UIMainHUD", s.Screen);
    }

    [Fact]
    public void AfterTheFirstBattleTheTownPlaysTheNextGroupFromItsTableRows()
    {
        // With Xinshouzhiyin seeded at 3, the town opens on the talk of the HuodeXiaoJiao group.
        using var s = GameSession.InTown("UserInfo2_S2C.Xinshouzhiyin=3");
        s.WaitFor("主公初臨戰陣，這位將軍願追隨主公！");
        Assert.Equal(NoobGuideGroup.HuodeXiaoJiao, GameLogic.CurNoobGroup);
        s.Click("UIHighLight/pre_TCGuanKaLabel(Clone)/BtnEnter");
        s.WaitFor("末將願為主公效犬馬之勞！");
        s.Click("UIHighLight/pre_TCGuanKaLabel(Clone)/BtnEnter");
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Any(), 5));
        Assert.Equal((long)NoobGuideGroup.HuodeXiaoJiao, s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Single().Step);
        // Once the group's end is sent, the guide's first pawn (NoobGuideFirstPawnID) must join
        // the player's roster within 5 seconds.
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.FindPlayer(GameLogic.NoobGuideFirstPawnID) != null, 5));
        // The hero-get popup's animation ends the group's wait, and so does its confirm tapped as soon as it shows; the next group follows.
        s.WaitFor("button UIHuoDeWuJiang/BG/BtnQueRen");
        s.Click("UIHuoDeWuJiang/BG/BtnQueRen");
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIHuoDeWuJiang"), 5), s.Screen);
        s.WaitFor("主公，去煉丹爐招募更多武將吧！"); // the next group starts
        Assert.False(GameLogic.IsNoobGuideUndone(NoobGuideGroup.HuodeXiaoJiao));
        Assert.Equal(NoobGuideGroup.Choujiang, GameLogic.CurNoobGroup);
        NoErrors();
    }

    // After the town's first groups the first stage's guide leads into chapter 1's first stage (10001); Zhang Fei's
    // skill talk comes in that fight, its end saves the guide, and the stage's closing talk leads to the result. After a
    // relog the second stage (10002) has its target tip and its own closing talk before its result.
    [Fact]
    public void TheFirstStageGuideIsSavedAfterTheFirstStageAndTheSecondStageEndsWithItsResult()
    {
        // Seeding 31 marks the earlier groups done, so the town opens on the stage guide's talk.
        using var s = GameSession.InTown("UserInfo2_S2C.Xinshouzhiyin=31", "Wujiang.314=1", "Wujiang.118=1", "Wujiang.312=1"); // the groups up to Chengjiu done, their heroes at level 1 as a new account has them (at 5 a third of the fights ended before Zhang Fei's skill talk)
        s.WaitFor("主公，帶領武將們出征吧！");
        s.Click(Talk);
        foreach (var tip in new[] { "點擊這裡打開副本", "選擇第一章", "選擇第一關", "點擊進入", "放置第一位武將", "放置第二位武將", "放置第三位武將，開始戰鬥" })
        {
            s.WaitFor("UIHighLight/pre_NoobGuideBtn(Clone)/Bg/Lbl: " + tip);
            s.Click("UIHighLight/pre_NoobGuideBtn(Clone)/Btn");
        }
        s.WaitFor("UIFightSelect/BtnAuto");
        Assert.Equal(10001, PawnManager.MainPlayer.SelectFubenID);
        // None of the stage guide's taps is saved on its own. Saving waits until the stage ends.
        Assert.Empty(s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>());
        // A battle group's bare tip (type 7) ahead of Zhang Fei's skill talk: its tap moves the battle guide on to the talk.
        var xiaozhao = NoobGuideManager.GetNoobGuideSteps(NoobGuideGroup.ZhandouXiaozhao).Single();
        // The group's steps are replaced before the battle starts, with two: a bare type-7 tip,
        // then the original talk as an IsOver step. The talk's text, head, side and expression are
        // copied from the real step.
        NoobGuideManager._dicNoobGuide[(long)NoobGuideGroup.ZhandouXiaozhao] = new System.Collections.Generic.List<NoobGuideConfig> {
            new NoobGuideConfig { Group = xiaozhao.Group, Step = 1, Type = 7, Description = xiaozhao.Description },
            new NoobGuideConfig { Group = xiaozhao.Group, Step = 2, IsOver = 1, Type = 1, TalkHalfHead = xiaozhao.TalkHalfHead, IsTalkHeadLeft = xiaozhao.IsTalkHeadLeft, Biaoqing = xiaozhao.Biaoqing, Description = xiaozhao.Description } };
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        // The tip's button appears inside the fight, and tapping it moves the battle guide on to
        // Zhang Fei's talk.
        s.WaitFor("button UIHighLight/pre_XinShou05(Clone)/Button", 30);
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("張飛可以釋放技能了！", 10);
        s.Click(Talk);
        s.WaitFor("首戰告捷，主公威武！", 90);
        // After the closing talk, the Fuben0101Group end is sent. The server state then holds both
        // that bit and the ZhandouXiaozhao bit.
        Assert.True(UnityHost.RunUntil(() => s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>().Any(m => m.Step == (long)NoobGuideGroup.Fuben0101Group), 5));
        Assert.NotEqual(0, s.Server.State<UserInfo2_S2C>().Xinshouzhiyin & (long)NoobGuideGroup.Fuben0101Group);
        Assert.NotEqual(0, s.Server.State<UserInfo2_S2C>().Xinshouzhiyin & (long)NoobGuideGroup.ZhandouXiaozhao);
        s.Click(Talk);
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 30);
        // The result screen shows only once MaxFubenID has reached 10001.
        Assert.Equal(10001, s.Server.State<UserInfo2_S2C>().MaxFubenID);

        s.Click("UIBattleResult/BackGround/BtQueRen");
        s.WaitFor("== UIMainHUD", 30);
        OpenSettings(s);
        s.Click("UISheZhi/BtnXiuGaiMiMa"); // a relog: the new session's lineup holds each hero once
        Assert.True(UnityHost.RunUntil(() => !s.Screen.Contains("== UIMainHUD"), 5), s.Screen);
        s.Click("UILogin/Buttons/BtnQuickGame");
        s.WaitFor("== UIMainHUD", 30);
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.Click("UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)#2");
        s.WaitFor("UIEnemyInfo/bg/BtnNext");
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor("UIFightSelect/BtBegin");
        s.Click("UIFightSelect/BtBegin"); // the lineup of the first stage
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        s.WaitFor("點擊敵人，集中攻擊");
        s.Click("UIHighLight/pre_XinShou05(Clone)/Button");
        s.WaitFor("再戰告捷，虎牢關已破！", 90);
        s.Click(Talk);
        s.WaitFor("UIBattleResult/BackGround/BtQueRen", 30);
        // The last BattleResult_C2S reports a win, and MaxFubenID advances to 10002.
        Assert.True(s.Server.Received.OfType<BattleResult_C2S>().Last().Result);
        Assert.Equal(10002, s.Server.State<UserInfo2_S2C>().MaxFubenID);
        NoErrors();
    }

    [Fact]
    public void APlayerWithEveryGroupDoneGetsNoGuide()
    {
        // The value -1 sets every group bit, so after a second no guide talk shows and no update
        // is sent.
        using var s = GameSession.InTown("UserInfo2_S2C.Xinshouzhiyin=-1");
        GameClient.Wait(1);
        Assert.False(GameLogic.IsDoingXinshouZhiyin);
        Assert.DoesNotContain("pre_TCGuanKaLabel", s.Screen);
        Assert.Empty(s.Server.Received.OfType<UpdateXinshouzhiyin_C2S>());
    }

    static void OpenGm(GameSession s)
    {
        // The GM button is not on screen by default (the first GM test checks this), so its
        // GameObject is activated directly before the click.
        GameClient.UIRoot.Find("UIMainHUD/Buttons/BtnGmOrder").gameObject.SetActive(true);
        s.Click("UIMainHUD/Buttons/BtnGmOrder");
        s.WaitFor("== UIGmOrder");
    }

    /// <summary>
    /// This is the parameter panel of the first second menu. The item test uses the "#2" second
    /// menu, because each menu opens its own.
    /// </summary>
    const string GmParams = "UIGmOrder/BG/Container_SecondMenu/GM_SecondMenu(Clone)/Container_Parameters/GM_Sprite_Parameters(Clone)/";

    [Fact]
    public void GmMenuAddsCurrencyThroughTheServer()
    {
        using var s = GameSession.InTown();
        Assert.DoesNotContain("BtnGmOrder", s.Screen);
        OpenGm(s);
        s.WaitFor("Grid_Menu/BtnGmMenu(Clone)/Label: AddHuobi");
        // AddHuobi takes the currency ID and then the amount. The GM_C2S carries ID 1 and the
        // parameters in the typed order.
        Assert.True(GameClient.Type(GmParams + "ScrollView_Item/Grid_Item/GmItem_Input(Clone)/Input", "10002"));
        Assert.True(GameClient.Type(GmParams + "ScrollView_Item/Grid_Item/GmItem_Input(Clone)#2/Input", "500"));
        s.Click(GmParams + "Button_OK");
        // The yuanbao label reaches 600, which is 500 over the session's starting amount.
        s.WaitFor("label UIMainHUD/Buttons/BtnPlusYuanBao/YuanBao/number: 600");
        var gm = s.Server.Received.OfType<GM_C2S>().Single();
        Assert.Equal(1, gm.ID);
        Assert.Equal(new[] { 10002, 500 }, gm.Parameters);
        NoErrors();
    }

    [Fact]
    public void ATableParameterIsPickedFromItsFilteredListAndAnEmptyNumberSendsNothing()
    {
        using var s = GameSession.InTown();
        OpenGm(s);
        s.WaitFor("Label: AddItem");
        // The second menu button is AddItem.
        s.Click("UIGmOrder/BG/Sprite_Menu/ScrollView_Menu/Grid_Menu/BtnGmMenu(Clone)#2");
        string item = "UIGmOrder/BG/Container_SecondMenu/GM_SecondMenu(Clone)#2/Container_Parameters/GM_Sprite_Parameters(Clone)/";
        s.Click(item + "ScrollView_Item/Grid_Item/GmItem_Btn(Clone)/BtnItem");
        // The item button opens a filter list. Picking its second entry fills the button and
        // closes the filter.
        s.WaitFor("button UIGmOrder/BG/SpriteFilter/Container_Items/GM_ScrollView_ItemFilter(Clone)/Grid_ItemFilter/BtnGmItemFilter(Clone)#2 \"行動力卡\"");
        s.Click("UIGmOrder/BG/SpriteFilter/Container_Items/GM_ScrollView_ItemFilter(Clone)/Grid_ItemFilter/BtnGmItemFilter(Clone)#2");
        s.WaitFor("GmItem_Btn(Clone)/BtnItem \"行動力卡\"");
        Assert.DoesNotContain("SpriteFilter", s.Screen);
        // The OK button with the amount left empty sends nothing within half a second.
        s.Click(item + "Button_OK");
        GameClient.Wait(0.5f);
        Assert.Empty(s.Server.Received.OfType<GM_C2S>());

        GameClient.Type(item + "ScrollView_Item/Grid_Item/GmItem_Input(Clone)/Input", "2");
        s.Click(item + "Button_OK");
        // Typing 2 and sending gives GM ID 2 with parameters 34001 and 2, so the picked entry is
        // item 34001. The player's count of it must reach 2.
        Assert.True(UnityHost.RunUntil(() => PawnManager.MainPlayer.GetItemOrHuobiNum(34001) == 2, 5));
        var gm = s.Server.Received.OfType<GM_C2S>().Single();
        Assert.Equal(2, gm.ID);
        Assert.Equal(new[] { 34001, 2 }, gm.Parameters);
        NoErrors();
    }

    [Fact]
    public void TheArenaFightIsComputedOffScreenAndALossLeadsToBecomeStronger()
    {
        using var s = GameSession.InTown("UserInfo_S2C.Weiming=3000", "Wujiang.382=1", "Wujiang.383=1", "Wujiang.384=1", "Huobi.10012=10", "Other.bot1=Bot One|300|0|4000"); // 什長, the arena's unlock rank (CanShuConfig 213); the first opponent's team outlevels three Lv1 heroes
        s.Click("UIMainHUD/Buttons/BtnJJC");
        s.WaitFor("UIJJC/BG/JJC/wanjia/PlayerGrid/Target000/Name: ");
        s.Click("UIJJC/BG/JJC/wanjia/PlayerGrid/Target000/BtnTiaoZhan");
        s.Click("TC_FightTarget(Clone)/BG/BtnTiaoZhan");
        s.WaitFor("== UIFightSelect");
        // The first hero card has no suffix, and the next ones are "#2" and "#3".
        foreach (var slot in new[] { "", "#2", "#3" })
            s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)" + slot + "/Bt");
        s.Click("UIFightSelect/BtBegin");
        // This path belongs to the result screen's loss branch ("fu"), so reaching it already
        // shows the fight was lost.
        s.WaitFor("button UIBattleResult/BackGround/BattleResult/fu/BtnPowerUP\n");
        // The fight ran off screen through BattleTest: its timer stopped inside the fight's total
        // time, ComputeWin is false, and the server got IsWin false.
        Assert.InRange(BattleTest.Timer, 0.1f, BattleTest.TotalTime);
        Assert.False(BattleTest.ComputeWin);
        Assert.False(s.Server.Received.OfType<ArenaFightResult_C2S>().Single().IsWin);

        s.Click("UIBattleResult/BackGround/BattleResult/fu/BtnPowerUP");
        // The power-up button opens the become-stronger panel over the HUD with a score of 10, and
        // ShowByBattleFailed is cleared afterwards.
        s.WaitFor("label UIBianQiang/BG/my/PingFen: 10\n");
        Assert.Contains("== UIMainHUD", s.Screen);
        Assert.False(SUIBianQiangPanel.ShowByBattleFailed);
    }
}
