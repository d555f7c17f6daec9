// Stand-in for the Unity engine: Application (scenes, quit), Screen, Input fed by the host, SystemInfo and Debug.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>
    /// Application, Screen and SystemInfo report fixed desktop values or UnityHost settings. Scene
    /// loads only record a pending level name in Engine, and LoadLevelAsync also queues the
    /// operation there. Input answers from touch, key and axis state that the host fills and
    /// ResetState clears.
    /// </summary>
    public static class Application
    {
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;
        public static SystemLanguage systemLanguage => UnityHost.Language;
        public static bool isEditor => false;
        public static bool isPlaying => true;
        public static bool isMobilePlatform => false;
        public static bool runInBackground { get; set; }
        public static int targetFrameRate { get; set; } = -1;
        public static string unityVersion => "4.6.9f1";
        public static string absoluteURL => "";
        public static string srcValue => "";
        public static string dataPath => UnityHost.AssetFolder;
        public static string streamingAssetsPath => Path.Combine(UnityHost.AssetFolder, "StreamingAssets");
        public static string persistentDataPath => Path.GetDirectoryName(Path.GetFullPath(UnityHost.PlayerPrefsPath));
        public static string temporaryCachePath => Path.GetTempPath();
        public static string loadedLevelName => Engine.levelName;
        public static int loadedLevel => Engine.levelIndex;
        public static bool isLoadingLevel => Engine.pendingLevel != null;
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        public static void LoadLevel(string name) => Engine.pendingLevel = name;
        public static AsyncOperation LoadLevelAsync(string name)
        {
            Engine.pendingLevel = name;
            var op = new AsyncOperation();
            Engine.pendingOps.Add(op);
            return op;
        }
        public static void Quit() => UnityHost.Stop();
        public static void OpenURL(string url) => Debug.Log("OpenURL " + url);
    }

    public sealed class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
    }

    public static class Screen
    {
        public static int width => UnityHost.ScreenWidth;
        public static int height => UnityHost.ScreenHeight;
        public static float dpi => 96;
        public static bool fullScreen { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.Landscape;
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        /// <summary>
        /// The full-screen argument is ignored; only the host's width and height change.
        /// </summary>
        public static void SetResolution(int w, int h, bool full) { UnityHost.ScreenWidth = w; UnityHost.ScreenHeight = h; }
    }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public static class Input
    {
        internal static List<Touch> touchList = new List<Touch>();
        internal static HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();
        internal static void ResetState() { touchList = new List<Touch>(); down.Clear(); axes.Clear(); }
        public static int touchCount => touchList.Count;
        public static Touch[] touches => touchList.ToArray();
        public static Touch GetTouch(int i) => touchList[i];
        public static bool multiTouchEnabled { get; set; } = true;
        public static Vector3 mousePosition { get; set; }
        /// <summary>
        /// GetKeyDown and GetKey read the same set, so a key counts as just pressed for as long as
        /// the host keeps it there, while Unity's GetKeyDown is true only in the frame the key went
        /// down.
        /// </summary>
        public static bool GetKeyDown(KeyCode k) => down.Contains(k);
        public static bool GetKey(KeyCode k) => down.Contains(k);
        /// <summary>
        /// Key releases and every mouse button always read false here, unlike Unity, which reports
        /// them from the device.
        /// </summary>
        public static bool GetKeyUp(KeyCode k) => false;
        public static bool GetMouseButton(int b) => false;
        public static bool GetMouseButtonDown(int b) => false;
        public static bool GetMouseButtonUp(int b) => false;
        public static float GetAxis(string a) => axes.TryGetValue(a, out var v) ? v : 0;
        public static bool anyKeyDown => down.Count > 0;
    }

    public static class SystemInfo
    {
        public static string deviceModel => "Desktop";
        public static string deviceName => Environment.MachineName;
        public static DeviceType deviceType => DeviceType.Desktop;
        public static string deviceUniqueIdentifier => "standin-" + Environment.MachineName;
        public static string operatingSystem => Environment.OSVersion.ToString();
        public static string processorType => "x86_64";
        public static int processorCount => Environment.ProcessorCount;
        public static int systemMemorySize => 8192;
        public static string graphicsDeviceName => "None";
        public static string graphicsDeviceVendor => "None";
        public static string graphicsDeviceVersion => "None";
        public static int graphicsDeviceID => 0;
        public static int graphicsDeviceVendorID => 0;
        public static int graphicsMemorySize => 512;
        public static int graphicsShaderLevel => 30;
        public static int graphicsPixelFillrate => 1000;
        public static int maxTextureSize => 4096;
        public static NPOTSupport npotSupport => NPOTSupport.Full;
        public static int supportedRenderTargetCount => 4;
        public static bool supportsVibration => false;
        public static bool supportsVertexPrograms => true;
        public static bool supportsStencil => true;
        public static bool supportsSparseTextures => false;
        public static bool supportsShadows => true;
        public static bool supportsRenderToCubemap => true;
        public static bool supportsRenderTextures => true;
        public static bool supportsLocationService => false;
        public static bool supportsInstancing => false;
        public static bool supportsImageEffects => true;
        public static bool supportsGyroscope => false;
        public static bool supportsComputeShaders => false;
        public static bool supportsAccelerometer => false;
        public static bool supports3DTextures => true;
    }

    public static class Debug
    {
        public static bool isDebugBuild => true;
        static void Out(string s) { if (UnityHost.LogToConsole) Console.Error.WriteLine(s); }
        static void Err(string s) { if (UnityHost.LogToConsole) Console.Error.WriteLine(s); }
        public static void Log(object m) => Out(m?.ToString() ?? "Null");
        public static void Log(object m, Object ctx) => Log(m);
        public static void LogFormat(string f, params object[] a) => Log(string.Format(f, a));
        public static void LogWarning(object m) => Err("Warning: " + m);
        public static void LogWarning(object m, Object ctx) => LogWarning(m);
        public static void LogWarningFormat(string f, params object[] a) => LogWarning(string.Format(f, a));
        public static void LogError(object m) => Err("Error: " + m);
        public static void LogError(object m, Object ctx) => LogError(m);
        public static void LogErrorFormat(string f, params object[] a) => LogError(string.Format(f, a));
        public static void LogException(Exception e) => Err("Exception: " + e);
        public static void LogException(Exception e, Object ctx) => LogException(e);
        public static void DrawLine(Vector3 a, Vector3 b, Color c = default, float d = 0) { }
        public static void DrawRay(Vector3 a, Vector3 b, Color c = default, float d = 0) { }
        /// <summary>
        /// Drawing calls and Break do nothing here; in Unity they draw in the Scene view or pause
        /// the editor.
        /// </summary>
        public static void Break() { }
    }
}
