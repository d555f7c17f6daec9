// Client game state: where the player is (town or battle), the offline flag, the heartbeat switch and the
// scrolling-notice queues; brings the player and the UI up after each scene load.
using System;
using System.Collections.Generic;

public class LocalLogic
{
    public enum GameState { GAME_IN_Public, GAME_IN_FuBen_TEAM, GAME_IN_FuBen_HERO }

    // Offline play: the panels fake the server's replies.
    public static bool LocalGame;
    public static bool NeedSendHeartBeat;
    public static GameState CurGameState { get; private set; }

    public static Queue<string> QueueGundongGonggao = new Queue<string>();
    public static Queue<string> QueueGundongGonggaoFromServer = new Queue<string>();

    public static void SetGameState(GameState state)
    {
        CurGameState = state;
    }

    public static bool IsGamePublic()
    {
        return CurGameState == GameState.GAME_IN_Public;
    }

    public static DateTime ConvertFromUnixTimestamp(int timestamp)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timestamp);
    }

    // Called by SceneManager once the new level is loaded.
    public void StartGameSceneLoaded()
    {
        EventManager.Notify(SCEvent.Scene_LoadStart);
        PlayerPawn player = PawnManager.MainPlayer;
        if (player != null)
        {
            try
            {
                switch (CurGameState)
                {
                    case GameState.GAME_IN_Public:
                        NPCManager.LoadAllNPCInMap(SceneManager.SceneName);
                        player.InitPublicScene();
                        break;
                    case GameState.GAME_IN_FuBen_TEAM:
                        player.InitFubenGameTeam();
                        break;
                    case GameState.GAME_IN_FuBen_HERO:
                        player.InitFubenGameHero();
                        break;
                }
            }
            catch (Exception e)
            {
                ClientLog.LogException(e);
            }
        }
        SUIManager.ShowWillShowUI();
        if (SUILoadingPanel.Instance != null)
            SUILoadingPanel.Instance.Visible = false;
    }
}
