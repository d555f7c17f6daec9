/*
 * Component that switches Unity scenes. ChangeScene tears down UI, pawns, buffs and effects, marks
 * loading as under way and the scene as not playable, then a coroutine loads the level
 * asynchronously and raises loading events. The static isLoading flag and m_playable are the state
 * other code reads. A System_Reset event puts them back and loads the 'empty' level. GetY and
 * _2Dto3D turn a 2D ground coordinate into a 3D point by raycasting onto the ground layer.
 */
using System.Collections;
using UnityEngine;

[AddComponentMenu("SGame/Scene Manager")]
public class SceneManager : MonoBehaviour
{
    public const int Town_ID = 10000;
    public const int BossStage_ID = 10500;

    public const int UNDEFINE_POSITION = -999999;
    public const float SCENE_LOADING_WAITTIME = 0.5f;

    private int m_sceneID;
    public int SceneID
    {
        get { return m_sceneID; }
    }

    public static string SceneName { get; set; }

    //stages scene start point position
    public StartPosition m_startPos = null;

    // 是否正处于加载中
    public static bool isLoading = false;

    // 标记当前场景可以交互
    public bool m_playable = false;

    private bool m_firstLoad;
    private ISubscriber m_subSystemReset;

    private void Awake()
    {
        enabled = false;
        gameObject.isStatic = true;

        isLoading = false;
        m_playable = false;
        m_firstLoad = false;

        m_subSystemReset = EventManager.Subscribe(SCEvent.System_Reset);
        m_subSystemReset.Handler = OnSystemReset;
    }

    private IEnumerator DoChangeScene(string name, bool bLocalGame)
    {
        ClientLog.Log("Start...");
        EventManager.Notify(SCEvent.Loading_Start, name);
        SUILoadingPanel.Instance.Visible = true;
        // Bundle post-initialisation runs only before the first scene load, and it is stepped by
        // hand so that each step takes one frame.
        if (!m_firstLoad)
        {
            var ie = Globals.Instance.BundleManager.DoPostInit(name);
            while (ie.MoveNext())
                yield return null;
            m_firstLoad = true;
        }

        AsyncOperation ao = Application.LoadLevelAsync(name);
        while (!ao.isDone)
        {
            ClientLog.Log("Loading: " + ao.progress);
            EventManager.Notify(SCEvent.Loading_Progress, ao.progress);
            yield return 0;
        }

        // isLoading is cleared as soon as the level is in, but m_playable stays false for another
        // SCENE_LOADING_WAITTIME seconds, until Scene_Loaded has been sent.
        isLoading = false;

        Globals.Instance.LocalLogic.StartGameSceneLoaded();

        SoundManager.PlayBGMBySceneName(name);
        yield return new WaitForSeconds(SceneManager.SCENE_LOADING_WAITTIME);
        EventManager.Notify(SCEvent.Scene_Loaded);
        m_playable = true;
    }

    public static bool isArmyBattleField(int sceneID)
    {
        // Scene ids 0 through 16 inclusive count as army battlefields.
        return sceneID >= 0 && sceneID <= 16;
    }

    public void ChangeScene(string name, bool bLocalGame, System.Type ShowUIType = null)
    {
        SUIManager.Instance.CloseAll();
        PawnDataZuHeJi.ReSetPawnDataZuHeJi();
        PawnManager.Instance.OnBeforeChangeStage();
        BuffManager.ClearAllBuffRes();
        EffectManager.Instance.ClearAllEffectRes();
        EffectManager.Instance.ClearAllEffectNow();
        m_playable = false;
        isLoading = true;
        // StartCoroutine runs DoChangeScene up to its first yield at once, so Loading_Start is
        // sent and the loading panel is shown before SceneName and WillShowUI are set below.
        StartCoroutine(DoChangeScene(name, bLocalGame));
        SceneName = name;
        SUIManager.WillShowUI = ShowUIType;
    }

    public static float GetY(Vector2 pos)
    {
        // Casts straight down from height 5000 for up to 10000 units, so ground between 5000 and
        // -5000 is found; with no hit the height is 100.
        Vector3 point = new Vector3(pos.x, 5000, pos.y);
        RaycastHit hitInfo;
        if (Physics.Raycast(point, Vector3.down, out hitInfo, 10000, MWLayers.GroundMask))
        {
            return hitInfo.point.y;
        }
        else
        {
            return 100;
        }
    }

    public static Vector3 _2Dto3D(Vector2 pos)
    {
        Vector3 v = new Vector3(pos.x, GetY(pos), pos.y);
        return v;
    }

    private void OnSystemReset(object[] args)
    {
        m_sceneID = 0;
        enabled = false;
        gameObject.isStatic = true;

        isLoading = false;
        m_playable = false;
        Application.LoadLevel("empty");
    }
}
