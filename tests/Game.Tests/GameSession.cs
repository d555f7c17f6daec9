// Boots the client as the start does (the login scene on the engine stand-in) against the server stand-in run
// in-process on a free loopback port.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class GameSession : IDisposable
{
    public readonly GameServer.Server Server;

    public GameSession(params string[] seed)
    {
        UnityHost.Reset();
        ClearStaticEvents();
        UnityHost.Speed = 5;
        UnityHost.AssetFolder = GameClient.FindAssets();
        UnityHost.PlayerPrefsPath = Path.Combine(Path.GetTempPath(), "game-tests-prefs-" + Guid.NewGuid().ToString("N") + ".txt");
        Server = new GameServer.Server();
        foreach (var line in seed) Server.SeedLine(line);
        Server.Start(0);
        var configs = Configs.Load(Path.Combine(UnityHost.AssetFolder, Configs.FileName));
        string http = "http://127.0.0.1:" + Server.HttpPort + "/";
        configs.ServerListUrl = http + "serverlist";
        configs.GonggaoUrl = http + "gonggao";
        configs.ToolsUrl = http;
        Configs.Instance = configs;
        SUILoginPanel.currentSelectItem = null;
        // A PlayerPawn's FubenManager subscribes per instance; drop the ones of earlier sessions (the stale ones throw).
        typeof(ixtador.BossFuben_S2C).GetField("receivedHandlers", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        typeof(ixtador.InitFubenStarAwards_S2C).GetField("_received", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        // Each PlayerPawn fills the item paths once per run of the app; a run of tests boots it again.
        ((System.Collections.IDictionary)typeof(ItemPathManager).GetField("_dic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        // Tables that a start appends to once per run of the app (the town's NPCs, random names, the guide's method names):
        // left from earlier sessions they list each NPC once per session, and each NPC's name shows under the UI root.
        ((System.Collections.IDictionary)typeof(NPCManager).GetField("m_DicMapNPCs", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        ((System.Collections.IDictionary)typeof(NameManager).GetField("_dicSuijiXing", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        ((System.Collections.IDictionary)typeof(NameManager).GetField("_dicSuijiMing", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        ((System.Collections.IList)typeof(GameLogic).GetField("ListFuncName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        GameClient.BuildLoginScene();
        // UserManager reads the name length limits from the tables once, when it is first used (in a start, after the tables
        // load); a test that used it before, or with tables of its own, left them at 0, so every name was refused as too long.
        foreach (var (field, config) in new[] { ("userNameMaxLength", CommonConfig.UserNameMaxLength), ("guildNameMaxLength", CommonConfig.GuildNameMaxLength),
            ("guildLocationMaxLength", CommonConfig.GuildLocationMaxLength), ("guildAnnoucementMaxLength", CommonConfig.GuildAnnouncementMaxLength) })
            typeof(UserManager).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, (int)ConfigHelper.GetCommonConfigValue(config));
    }

    // A player who has a character, logged in and in town with the main HUD shown.
    public static GameSession InTown(params string[] seed)
    {
        var session = new GameSession(new[] { "UserInfo_S2C.Name=Hero" }.Concat(seed).ToArray());
        Assert.True(UnityHost.RunUntil(() => SUILoginPanel.currentSelectItem != null && session.Screen.Contains("UILogin/Buttons/BtnQuickGame\n"), 20), session.Screen);
        session.Click("UILogin/Buttons/BtnQuickGame");
        session.WaitFor("== UIMainHUD");
        return session;
    }

    public string Screen { get { return GameClient.Screen(); } }

    public void WaitFor(string text, float seconds = 20)
    {
        Assert.True(GameClient.WaitFor(text, seconds), "not on screen: " + text + "\n" + Screen);
    }

    public void Click(string path)
    {
        Assert.True(GameClient.Click(path), "no enabled object at " + path + "\n" + Screen);
    }

    // Each test is a new start of the game in one process: handlers that an earlier session's objects left on the
    // static game events and message events are dropped, as a process exit would drop them.
    static void ClearStaticEvents()
    {
        const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        ((System.Collections.IDictionary)typeof(EventManager).GetField("m_handlers", statics).GetValue(null)).Clear();
        // The start's log and table loader hooks and the push SDK's events, added once per start (each table loads once per hook).
        foreach (var f in new[] { typeof(Common.Debug).GetField("DebugHandler", statics), typeof(ixtador.ConfigDataLoader).GetField("GetFilePathHandler", statics),
            typeof(mPushManager).GetField("onRecivedDeviceTokenEvent", statics), typeof(mPushManager).GetField("onRecivedPushMessageEvent", statics) })
            f.SetValue(null, null);
        foreach (var t in typeof(ixtador.Packet).Assembly.GetTypes())
            if (!t.ContainsGenericParameters)
                foreach (var f in t.GetFields(statics))
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.IsInitOnly) f.SetValue(null, null);
    }

    public void Dispose()
    {
        Server.Stop();
        if (PawnManager.MainPlayer != null) PawnManager.MainPlayer.LogOutClearData();
        ChenghaoManager.DicClientChenghao.Clear();
        ixtador.GuildManager.LogOutClearData();
        NoobGuideManager._dicNoobGuide.Clear();
        // The tower's floors and bought bonuses outlive a logout (the server's lists are merged in); a new process starts without them.
        PaTaManager.DictLadderFubens.Clear();
        PaTaManager.DictCurLadderBuff.Clear();
        PaTaManager.CurBuffStar = 0;
        typeof(PlayerCamera).GetProperty("MainCamMode").SetValue(null, null);
        ((System.Collections.IDictionary)typeof(ItemPathManager).GetField("_dic", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
        typeof(SUIJJCPanel).GetField("ArenaUserList", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        SUIHuodeWujiangPanel.QueueWujiang.Clear(); // heroes an earlier session left waiting for the hero-get popup
        SUIHuodeWujiangPanel.QueueWujiangZhesuanHunposhi.Clear();
        SUIGongGaoPanel.Started = false;
        SUIGongGaoPanel.IconDataList.Clear();
        SUIMainHUDPanel.IsShowHuoDongGonggao = true;
        SUIYueQianDaoPanel.QianDaoCiShu = 0; // the sign-in count and claimed tiers of an earlier account
        SUIYueQianDaoPanel.ListJiangLi.Clear();
        // The ranking shown last and the boards cached from an earlier server.
        SUIPaiHangBangPanel.CurShowPHBID = default(Paihangbang);
        SUIPaiHangBangPanel.DictUserPHB.Clear();
        SUIPaiHangBangPanel.DictPHBTime.Clear();
        // A guide group left running (the next tutorial group after the last one a test played) and the first battle's combo.
        GameLogic.IsDoingXinshouZhiyin = GameLogic.IsDoingXinshouZhiyinFight = false;
        typeof(GameLogic).GetProperty("CurNoobGroup").SetValue(null, default(NoobGuideGroup)); // the group and step a guide stopped at, and whether that step was over
        typeof(GameLogic).GetProperty("CurNoobStep").SetValue(null, 0);
        typeof(GameLogic).GetField("IsCurNoobOver", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        YuanFenManager.CurSelectZuHeJiYuanFen = null;
        YuanFenManager.CurSelectZuHeJi = null;
        // The game clock's pause (a talk left open) and fight speed are statics a new process starts without.
        ClientTime.Play(); ClientTime.TimeScaleFight = 1; ClientTime.TimeType = TimeType.TT_Public;
        UnityHost.Reset();
    }
}
