/*
 * A per-scene singleton that samples frame rate and keeps a buffered data string. The buffer lives
 * in the field m_serializedString and is mirrored in PlayerPrefs under the key "ud". Awake
 * registers the instance. Start reloads any string left from an earlier run, sends it through
 * CheckAndSendData, then calls AddStart. Each Add method ends in Serialize: with send true it
 * empties both copies, and otherwise it writes the field back to PlayerPrefs. Update feeds one FPS
 * sample per second of playable time into m_fps and flushes the list when it grows past 300.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
public class PlayerDataCollector : MonoBehaviour
{
    const int SEND_THRESHOLD = 25;
    string m_serializedString;
    /// <summary>
    /// This is set in Awake, so Instance returns null until some collector has woken, and the most
    /// recent Awake wins.
    /// </summary>
    static PlayerDataCollector ms_instance;
    static DateTime ms_baseTime;
    int m_cnt;

    /// <summary>
    /// Each entry is one averaged FPS sample, taken over a window just over one second long. AddFps
    /// empties the list.
    /// </summary>
    List<float> m_fps = new List<float>();
    List<int> m_playerNum = new List<int>();
    int m_frameCnt = 0;
    float m_frameTimer = 0f;

    ISubscriber m_subSceneChanged;

    /// <summary>
    /// Reseeding Unity's shared random generator from the current file time also changes the random
    /// sequence that every other caller sees. The result scales a 0 to 1 value onto the uint range,
    /// so 0.5 gives about half of uint.MaxValue.
    /// </summary>
    uint GetRuntimeID()
    {
        UnityEngine.Random.seed = (int)System.DateTime.Now.ToFileTime();
        return (uint)(UnityEngine.Random.Range(0, 1f) * uint.MaxValue);
    }

    void Awake()
    {
        ms_instance = this;
        // This base is the Unix epoch moved eight hours later, and getTime counts its seconds from
        // it.
        ms_baseTime = new DateTime(1970, 1, 1, 8, 0, 0);

        m_subSceneChanged = EventManager.Subscribe(SCEvent.Scene_Loaded);
        m_subSceneChanged.Handler = (args) =>
        {
        };
    }

    // Use this for initialization
    void Start()
    {
        // GetString returns an empty string when the key is absent, which CheckAndSendData treats
        // as nothing to send.
        m_serializedString = PlayerPrefs.GetString("ud");
        ClientLog.Log("ud:" + m_serializedString);

        // This must run before AddStart. AddStart calls Serialize(true), which would wipe the
        // leftover buffer before it could be sent.
        CheckAndSendData();
        AddStart();
    }

    public static PlayerDataCollector Instance
    {
        get
        {
            return ms_instance;
        }
    }

    /// <summary>
    /// The wall-clock time comes from WebComm.m_startTime plus the real seconds since startup. For
    /// example, 100 s after startup with a start time 3600 s past the base gives 3700.
    /// </summary>
    static uint getTime()
    {
        float realtimeSinceStartup = Time.realtimeSinceStartup;
        DateTime real = WebComm.m_startTime.AddSeconds(realtimeSinceStartup);
        return (uint)(real - ms_baseTime).TotalSeconds;
    }

    /// <summary>
    /// The path is built from the leaf upward by prepending each parent's name. A component under
    /// Root/Panel yields "/Root/Panel/" followed by the component's ToString text.
    /// </summary>
    public static string getGameObjectPath(Component comp)
    {
        string path = "/" + comp.ToString();
        for (Transform tr = comp.transform.parent; tr != null; tr = tr.parent)
        {
            path = "/" + tr.gameObject.name + path;
        }
        return path;
    }

    /// <summary>
    /// This needs PawnManager.MainPlayer to be set, because it reads that pawn's transform
    /// directly.
    /// </summary>
    static Vector3 getPlayerPos()
    {
        PlayerPawn kMainPtr = PawnManager.MainPlayer;
        return kMainPtr.transform.position;
    }

    static int getSceneId()
    {
        return Globals.Instance.SceneManager.SceneID;
    }

    /// <summary>
    /// The result has one "key:value" pair per line, and it is logged before being returned.
    /// </summary>
    static string getSystemInfo()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("platform:").Append(Application.platform.ToString()).Append('\n');
        sb.Append("srcValue:").Append(Application.srcValue).Append('\n');
        sb.Append("url:").Append(Application.absoluteURL).Append('\n');
        sb.Append("version:").Append(Application.unityVersion).Append('\n');
        sb.Append("systemLang:").Append(Application.systemLanguage).Append('\n');
        sb.Append("deviceModel:").Append(SystemInfo.deviceModel).Append('\n');
        sb.Append("deviceName:").Append(SystemInfo.deviceName).Append('\n');
        sb.Append("deviceUniqueIdentifier:").Append(SystemInfo.deviceUniqueIdentifier).Append('\n');
        sb.Append("graphicsDeviceID:").Append(SystemInfo.graphicsDeviceID).Append('\n');
        sb.Append("graphicsDeviceName:").Append(SystemInfo.graphicsDeviceName).Append('\n');
        sb.Append("graphicsDeviceVendor:").Append(SystemInfo.graphicsDeviceVendor).Append('\n');
        sb.Append("graphicsDeviceVendorID:").Append(SystemInfo.graphicsDeviceVendorID).Append('\n');
        sb.Append("graphicsDeviceVersion:").Append(SystemInfo.graphicsDeviceVersion).Append('\n');
        sb.Append("graphicsMemorySize:").Append(SystemInfo.graphicsMemorySize).Append('\n');
        sb.Append("graphicsPixelFillrate:").Append(SystemInfo.graphicsPixelFillrate).Append('\n');
        sb.Append("graphicsShaderLevel:").Append(SystemInfo.graphicsShaderLevel).Append('\n');
        sb.Append("operatingSystem:").Append(SystemInfo.operatingSystem).Append('\n');
        sb.Append("processorCount:").Append(SystemInfo.processorCount).Append('\n');
        sb.Append("processorType:").Append(SystemInfo.processorType).Append('\n');
        sb.Append("systemMemorySize:").Append(SystemInfo.systemMemorySize).Append('\n');

        string info = sb.ToString();
        ClientLog.Log(info);
        return info;
    }

    /// <summary>
    /// Overloads without a send flag pass false, so they only persist the buffer and do not clear
    /// it.
    /// </summary>
    public void AddClick(Vector3 mousePos)
    {
        AddClick(mousePos, false);
    }

    public void AddClick(Vector3 mousePos, bool send)
    {
        Serialize(send);
    }

    public void AddClickGUI(Vector3 mousePos, Component comp)
    {
        AddClickGUI(mousePos, comp, false);
    }

    public void AddClickGUI(Vector3 mousePos, Component comp, bool send)
    {
        Serialize(send);
    }

    public void AddStart()
    {
        Serialize(true);
    }

    public void AddGameState(string state, bool send)
    {
        m_cnt++;
        Serialize(send);
    }

    public void AddCustomLog(string log)
    {
        AddCustomLog(log, false);
    }

    public void AddCustomLog(string log, bool send)
    {
        m_cnt++;
        Serialize(send);
    }

    public void AddLesson(string name, string state, bool send)
    {
        Serialize(send);
    }

    public void AddQuest(int id, string state, string source, bool send)
    {
        Serialize(send);
    }

    /// <summary>
    /// An empty list returns early without incrementing m_cnt. Otherwise the samples are scanned
    /// for min, max and sum, then cleared so that each sample is counted only once.
    /// </summary>
    public void AddPlayerNum(bool send)
    {
        if (m_playerNum.Count == 0) return;
        int sum = 0;
        int minVal = 999;
        int maxVal = 0;
        foreach (var num in m_playerNum)
        {
            if (num < minVal) minVal = num;
            if (num > maxVal) maxVal = num;
            sum += num;
        }
        m_playerNum.Clear();

        m_cnt++;
        Serialize(send);
    }

    public void AddFps(bool send)
    {
        if (m_fps.Count == 0) return;
        float sum = 0f;
        float minVal = 999f;
        float maxVal = 0f;
        foreach (var fps in m_fps)
        {
            if (fps < minVal) minVal = fps;
            if (fps > maxVal) maxVal = fps;
            sum += fps;
        }

        m_fps.Clear();

        m_cnt++;
        Serialize(send);
    }

    /// <summary>
    /// With send true both the field and the stored pref become empty. With send false the current
    /// field is written to PlayerPrefs, so it survives a restart and Start can pick it up.
    /// </summary>
    public void Serialize(bool send)
    {
        if (send)
        {
            m_serializedString = string.Empty;
            PlayerPrefs.SetString("ud", string.Empty);
        }
        else
        {
            PlayerPrefs.SetString("ud", m_serializedString);
        }
    }

    void SendData(byte[] buf)
    {
    }

    /// <summary>
    /// The loop polls once per frame until the request finishes, then logs either success or the
    /// request's error text.
    /// </summary>
    IEnumerator DoSendData(WWW www)
    {
        while (!www.isDone)
        {
            yield return null;
        }
        if (string.IsNullOrEmpty(www.error))
        {
            ClientLog.Log("send ok.");
        }
        else
        {
            ClientLog.LogError(www.error);
        }
    }

    /// <summary>
    /// The stored text must be valid Base64. Otherwise Convert.FromBase64String throws, and the
    /// buffer is left uncleared.
    /// </summary>
    public void CheckAndSendData()
    {
        if (!string.IsNullOrEmpty(m_serializedString))
        {
            ClientLog.Log("Send client data");
            byte[] buf = Convert.FromBase64String(m_serializedString);
            SendData(buf);
            m_serializedString = string.Empty;
            PlayerPrefs.SetString("ud", string.Empty);
        }
    }

    void OnDestroy()
    {
    }

    /// <summary>
    /// Frames are counted only while the scene is playable and not loading. Once more than one
    /// second has accumulated, fps is frames divided by elapsed time, so 62 frames in 1.02 s gives
    /// about 60.8.
    /// </summary>
    void Update()
    {
        // Globals may not exist yet during startup, so sampling waits until it does.
        if (Globals.Instance == null) return;
        var sceneManager = Globals.Instance.SceneManager;
        if (sceneManager.m_playable && !SceneManager.isLoading)
        {
            m_frameCnt++;
            m_frameTimer += Time.deltaTime;
            if (m_frameTimer > 1f)
            {
                float fps = m_frameCnt / m_frameTimer;
                m_fps.Add(fps);
                m_frameCnt = 0;
                m_frameTimer = 0f;

                // At roughly one sample per second, this flushes after about five minutes of
                // playable time.
                if (m_fps.Count > 300)
                {
                    AddFps(true);
                }
            }
        }
    }
}
