// Core of TyGame: the network frame both ways, panel opening/closing, and the feature unlock gate.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ixtador;
using UnityEngine;
using Xunit;

/// <summary>
/// The panel's GameObject takes the attribute's name, which the panel test checks and later looks
/// up under the UI root.
/// </summary>
[Panel("UICoreTestPanel")]
public class CoreTestPanel : SUIPanelMobile { }

[Collection("Engine")]
public class CoreTests : IDisposable
{
    /// <summary>
    /// Every test starts on a reset host at Speed 0; only the network test raises Speed to 1.
    /// </summary>
    public CoreTests()
    {
        UnityHost.Reset();
        UnityHost.Speed = 0;
    }

    /// <summary>
    /// The host is reset again so that state left by this test never reaches the next test in the
    /// "Engine" collection.
    /// </summary>
    public void Dispose() { UnityHost.Reset(); }

    /// <summary>
    /// Stream.Read may return fewer bytes than asked for, so the loop keeps reading until n bytes
    /// arrive. A return of 0 means the peer closed, which throws instead of spinning.
    /// </summary>
    static byte[] ReadExactly(Stream s, int n)
    {
        var b = new byte[n];
        for (int got = 0; got < n;)
        {
            int r = s.Read(b, got, n - got);
            if (r <= 0) throw new EndOfStreamException();
            got += r;
        }
        return b;
    }

    [Fact]
    public void SendFramesTheMessageAndAReplyIsRaisedOnTheMainThread()
    {
        UnityHost.Speed = 1;
        // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint when
        // connecting.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var nm = new GameObject("Net").AddComponent<NetManager>();
        LoginReturn_S2C got = null;
        int gotThread = -1;
        // The handler records which thread raised it, so the test can compare that thread with its
        // own.
        LoginReturn_S2C.ReceiveHandler h = (o, d) => { got = o; gotThread = Thread.CurrentThread.ManagedThreadId; };
        LoginReturn_S2C.Received += h;
        try
        {
            nm.BeginConnect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, true);
            using (var server = listener.AcceptTcpClient())
            {
                Assert.True(UnityHost.RunUntil(() => nm.Connected, 5));
                BuyShopItem_C2S.Send(5, 2);
                var stream = server.GetStream();
                // The frame matches the one the server writes below: an int length, then a 2-byte
                // message id, then the body. The leading 6 counts the id and the 4 body bytes,
                // which makes 10 bytes in all.
                Assert.Equal(new byte[] { 6, 0, 0, 0, 103, 0, 0x08, 5, 0x10, 2 }, ReadExactly(stream, 10));

                byte[] body = NetManager.Serialize(new LoginReturn_S2C { ErrCode = 1, ServerTime = 42 });
                var w = new BinaryWriter(stream);
                // BinaryWriter writes little-endian, so the length (2 + body), the short id 241
                // and the body follow the client's frame layout.
                w.Write(2 + body.Length); w.Write((short)241); w.Write(body); w.Flush();
                Assert.True(UnityHost.RunUntil(() => got != null, 5));
                Assert.Equal(1, got.ErrCode);
                Assert.Equal(42L, got.ServerTime);
                // The reply must be delivered on the thread that runs the host's frames, which is
                // the test thread, not the socket's thread.
                Assert.Equal(Thread.CurrentThread.ManagedThreadId, gotThread);
            }
        }
        finally
        {
            LoginReturn_S2C.Received -= h;
            listener.Stop();
        }
    }

    [Fact]
    public void ShowUIPanelOpensThePanelOnceAndCloseUIPanelClosesIt()
    {
        var ui = new GameObject("UIRoot").AddComponent<SUIManager>();
        var p1 = ui.ShowUIPanel<CoreTestPanel>();
        // Opening the same panel again, this time by Type, must return the existing instance
        // rather than build a second one.
        var p2 = ui.ShowUIPanel(typeof(CoreTestPanel));
        Assert.Same(p1, p2);
        Assert.Equal("UICoreTestPanel", p1.gameObject.name);
        Assert.Same(ui.transform, p1.transform.parent);
        Assert.True(p1.gameObject.activeInHierarchy);
        Assert.Same(p1, ui.GetUI<CoreTestPanel>());
        ui.CloseUIPanel(typeof(CoreTestPanel));
        // One frame is run before the checks, because closing takes effect only then. p1 then
        // compares as null, as a destroyed Unity object does.
        UnityHost.RunFrames(1);
        Assert.Null(ui.GetUI<CoreTestPanel>());
        Assert.True(p1 == null);
        Assert.Null(ui.transform.Find("UICoreTestPanel"));
    }

    /// <summary>
    /// Calls SetKey on each row and hands the rows to DataTemplate&lt;T&gt;'s non-public static
    /// Fill through reflection. Calling it with no rows passes an empty list, which the finally
    /// block uses to empty the tables.
    /// </summary>
    static void Fill<T>(params T[] rows) where T : EntryBase
    {
        foreach (var r in rows) r.SetKey();
        typeof(DataTemplate<T>).GetMethod("Fill", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
            .Invoke(null, new object[] { new System.Collections.Generic.List<T>(rows) });
    }

    [Fact]
    public void CheckPanelCanOpenRefusesAPanelWhoseUnlockRankIsNotReached()
    {
        // Rank 1 needs 0 Weiming and rank 2 needs 100. The arena's unlock entry asks for rank 2,
        // so a player with 0 Weiming is refused.
        Fill(new UserConfig { ID = 1, LevelUpNeedWeiming = 0 }, new UserConfig { ID = 2, LevelUpNeedWeiming = 100 });
        Fill(new CanShuConfig { PeiZhiID = (int)CommonConfig.JingjichangKaiqiDengji, Zhi = 2 });
        var saved = PawnManager.MainPlayer;
        try
        {
            UserManager.InitCompleted();
            var player = new GameObject("PlayerPawn").AddComponent<PlayerPawn>();
            PawnManager.MainPlayer = player;
            var ui = new GameObject("UIRoot").AddComponent<SUIManager>();
            Assert.False(ui.CheckPanelCanOpen<SUIJJCPanel>());
            // Reaching 100 Weiming meets rank 2's requirement, so the same panel is then allowed.
            player.GetUserInfo().Weiming = 100;
            Assert.True(ui.CheckPanelCanOpen<SUIJJCPanel>());
        }
        finally
        {
            // The saved player is restored, the two tables are emptied and UserManager is
            // initialised again, so later tests don't see these rows.
            PawnManager.MainPlayer = saved;
            Fill<UserConfig>();
            Fill<CanShuConfig>();
            UserManager.InitCompleted();
        }
    }
}
