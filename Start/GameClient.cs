// The engine's part of the start: builds the login scene that Unity would load from the scene file, and drives
// the UI and the world the way a person does (click, press, tap, type, keys, pause, wait, read the screen). Used
// by Program and by the tests.
using System;
using System.IO;
using UnityEngine;
using Object = UnityEngine.Object;

public static class GameClient
{
    public static string FindAssets()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
            if (File.Exists(Path.Combine(dir.FullName, "Assets", "Configs.txt")))
                return Path.Combine(dir.FullName, "Assets");
        return Path.GetFullPath("Assets");
    }

    // The objects of the login scene, in the order Unity wakes them.
    public static void BuildLoginScene()
    {
        UnityHost.CreatePlaceholder("StartGame").AddComponent<StartGame>();
        UnityHost.CreatePlaceholder("UIRoot").AddComponent<SUIManager>();
        UnityHost.CreatePlaceholder("UILoading").AddComponent<SUILoadingPanel>();
        var globals = UnityHost.CreatePlaceholder("Globals");
        globals.AddComponent<NetManager>();
        globals.AddComponent<SceneManager>();
        globals.AddComponent<Globals>();
        var pawns = UnityHost.CreatePlaceholder("PawnManager");
        var player = UnityHost.CreatePlaceholder("PlayerPawn");
        player.transform.parent = pawns.transform;
        player.AddComponent<PlayerPawn>();
        pawns.AddComponent<PawnManager>();
        UnityHost.CreatePlaceholder("GameLogic").AddComponent<GameLogic>();
        UnityHost.CreatePlaceholder("PlayerInput").AddComponent<PlayerInput>();
        // The town's ground (its art is missing): a flat collider on the Ground layer; the rest stays placeholder.
        UnityHost.RegisterScene(Constant.TownScene, () =>
        {
            UnityHost.PlaceholderScene = true;
            new GameObject("Ground", typeof(MeshCollider)).layer = MWLayers.Ground;
        });
        UnityHost.CreatePlaceholder("UIActorCatch").AddComponent<UIActorCatch>();
        UnityHost.CreatePlaceholder("BattleSystem").AddComponent<BattleSystem>();
    }

    public static Transform UIRoot { get { return SUIManager.Instance.transform; } }

    public static string Screen() { return UIScreenPrinter.Print(UIRoot); }

    // An object by its path under the UI root, or else a world object by name (an NPC's model, another player): the
    // touch goes to the object whose collider it hits.
    static GameObject Find(string path)
    {
        var go = UICamera.FindByPath(UIRoot, path);
        if (go != null) return go;
        foreach (var t in Object.FindObjectsOfType<Transform>())
            if (t.name == path && !t.IsChildOf(UIRoot))
            {
                var c = Array.Find(t.GetComponentsInParent<Collider>(true), x => x.enabled); // Unity's touch ignores a disabled collider
                return c != null ? c.gameObject : t.gameObject;
            }
        return null;
    }

    public static bool Click(string path)
    {
        UnityHost.StartNewScripts(); // a touch lands in a later frame than the screen it hits, after Unity started the scripts shown meanwhile
        var go = Find(path);
        return go != null && UICamera.Click(go);
    }

    // A touch held for the given time, then released (NGUI then clicks).
    public static bool Press(string path, float seconds)
    {
        UnityHost.StartNewScripts();
        var go = Find(path);
        if (go == null || !UICamera.Press(go, true)) return false;
        Wait(seconds);
        UICamera.Press(go, false);
        return true;
    }

    // A tap on the ground at the world point (x, z), where it shows on the screen.
    public static bool Tap(float x, float z)
    {
        var p = Camera.main.WorldToScreenPoint(new Vector3(x, 0, z));
        return ClickScreen(new Vector2(p.x, p.y));
    }

    public static bool Key(string name)
    {
        KeyCode k;
        if (!System.Enum.TryParse(name, true, out k)) return false;
        UnityHost.PressKey(k);
        return true;
    }

    // The app sent to the background and back: Unity calls OnApplicationPause on every active script.
    public static void Pause(bool paused)
    {
        foreach (var go in Object.FindObjectsOfType<GameObject>())
            go.SendMessage("OnApplicationPause", paused, SendMessageOptions.DontRequireReceiver);
    }

    // A touch on the screen that hits no widget: NGUI hands it to UICamera.fallThrough (the town's ground).
    public static bool ClickScreen(Vector2 position)
    {
        UnityHost.SetTouches(new Touch { position = position, phase = TouchPhase.Ended, tapCount = 1 });
        bool done = UICamera.fallThrough != null && UICamera.Click(UICamera.fallThrough);
        UnityHost.SetTouches();
        return done;
    }

    public static bool Type(string path, string text)
    {
        var go = UICamera.FindByPath(UIRoot, path);
        var input = go == null ? null : go.GetComponent<UIInput>();
        if (input == null) return false;
        input.value = text;
        return true;
    }

    public static bool WaitFor(string text, float seconds)
    {
        return UnityHost.RunUntil(() => Screen().Contains(text), seconds);
    }

    public static void Wait(float seconds)
    {
        UnityHost.RunUntil(() => false, seconds);
    }
}
