/*
 * Keeps a single preview actor for UI display in static state. A persistent UIActorCatch object
 * holds a UICatchActor child, under which the loaded character or monster prefab is instantiated,
 * and a child camera whose target texture shows it. AddNewCatchActor reuses the current actor for
 * the same prefab; otherwise it destroys that actor and loads the new one. Awake must have run
 * first, since every path uses the instance and child it records. UICatchActor replaces animation
 * playback so that clips can advance on real time while the game's time scale is stopped.
 */
using TyGame;
using UnityEngine;
using System.Collections;

public class UIActorCatch : SGMonoBehaviour
{
    private static UIActorCatch m_Instance;
    public static UIActorCatch Instance { get {return m_Instance;} set{ m_Instance = value;} }
    private static GameObject m_CatchActor;
    public static GameObject CatchActor { get {return m_CatchActor;} }
	private static UICatchActor m_CatchPlayer;
    private static Camera m_CatchCamera;
    private static string Prefab;
    public static void AddNewCatchActor(string prefab, string LeftWp, string RightWp, bool GetMode = false, bool bMonster = false)
    {
        // With the same prefab and a live actor, only the animation restarts; the weapons passed
        // in this call are not attached again.
        if(Prefab == prefab && m_CatchActor != null)
        {
            if (GetMode)
                m_CatchPlayer.InitActorGetModel();
            else
                m_CatchPlayer.InitActorUIModel();
            return;
        }
        if(m_CatchActor != null)
        {
            DeleteCatchActor();
        }
        Prefab = prefab;
        // If loading fails, Prefab is already set but m_CatchActor is null, so the next call with
        // the same name tries to load again.
        GameObject GetPrefab = bMonster ? BundleManager.Instance.LoadMonster(prefab) as GameObject : BundleManager.Instance.LoadCharacter(prefab) as GameObject;
        if(GetPrefab == null)
            return;
        AddNewCatchActor(GetPrefab);
        if(m_CatchActor == null)
            return;
        if (GetMode)
            m_CatchPlayer.InitActorGetModel();
        else
            m_CatchPlayer.InitActorUIModel();
        m_CatchPlayer.AttachWeapon(LeftWp,RightWp);
    }

	private static void AddNewCatchActor( GameObject prefab )
	{
		// Nothing is instantiated until Awake has registered the instance.
		if( prefab == null || m_Instance == null )
		{
			return;
		}
		m_CatchActor = Object.Instantiate( prefab ) as GameObject;
		
		if( m_CatchActor != null )
		{
			// The actor is parented under the UICatchActor child with unit scale and zero local
			// offset.
			m_CatchActor.transform.parent = m_CatchPlayer.transform;
            m_CatchActor.transform.localScale = Vector3.one;
            m_CatchActor.transform.localPosition = Vector3.zero;
            // The whole preview object stays hidden while empty and is shown only once an actor
            // exists.
            m_Instance.gameObject.SetActive(true);
        }
	}
    
    public static void DeleteCatchActor()
    {
        if(m_CatchActor != null)
        {
            // Prefab is cleared so that a later request for the same name loads a fresh actor
            // instead of reusing the destroyed one.
            m_Instance.gameObject.SetActive(false);            
            m_CatchPlayer.DoDestroyActor();     
            Prefab = null;       
            GameObject.DestroyImmediate(m_CatchActor);            
        }
    }

	public void Awake()
	{
        m_Instance = this;
		DontDestroyOnLoad( gameObject );
		// The animation host is found by the child name 'CatchActor', and the object then starts
		// hidden until an actor is added.
		m_CatchPlayer = GetComp<UICatchActor>( "CatchActor" );
        m_Instance.gameObject.SetActive(false);
	}

    public void OnDestroy() { m_Instance = null; }
    public static bool Active
    {
        // Both accessors dereference m_Instance, so they throw if no instance is registered.
        get { return m_Instance.gameObject.activeInHierarchy; }
        set { m_Instance.gameObject.SetActive(value); }
    }

    public static Camera CatchCamera {
        get {
            // The camera is looked up once and cached; while no instance exists it stays null, and
            // CatchTarget would then throw.
            if (m_CatchCamera == null && m_Instance != null) 
                m_CatchCamera = m_Instance.GetComp<Camera> ("Camera");
            return m_CatchCamera;
        }
    }
    public static RenderTexture CatchTarget
    {
        get
        {
            return CatchCamera.targetTexture;
        }
    }
}
internal class UICatchActor : Actor
{

    public override void Awake()
    {
        base.Awake();
    }
    public void InitActorGetModel()
    {
        ModelAttached();
        // 'win' plays once, and its completion callback switches the actor to the looping 'idle'
        // clip.
        m_animCtrl.PlayOnceAnim("win", true, new System.Action<Actor>(this.AfterPlayWinAnim));
    }
    public void InitActorUIModel()
    {
        ModelAttached();
        m_animCtrl.PlayLoopAnim("idle", false);
    }
    public void DoDestroyActor()
    {
        m_animCtrl.StopAnim();
    }
    public void AfterPlayWinAnim(Actor actor)
    {
        m_animCtrl.PlayLoopAnim("idle", false);
    }
    public override void PlayAnim(string animName, WrapMode wrapMode = WrapMode.Default, bool ignoreTimeScale = false, System.Action<Actor> onComplete = null)
    {
        // The coroutine is started and stopped by name, so a new PlayAnim cancels the previous
        // clip's loop and replaces its pending callback.
        StopCoroutine("DoPlayAnim");
        IgnoreTimeScale = ignoreTimeScale;
        CurAnimPlayed = animName;
        CurrState = m_animCtrl.m_animation[animName];
        if (wrapMode != WrapMode.Default && CurrState != null)
        {
            CurrState.wrapMode = wrapMode;
        }
        OnComplete = onComplete;

        StartCoroutine("DoPlayAnim");
    }

    public virtual IEnumerator DoPlayAnim()
    {
        if (IgnoreTimeScale)
        {
            bool isPlaying = true;
            float _progressTime = 0.0f;
            bool _inReversePlaying = false;
            m_animCtrl.m_animation.Play(CurAnimPlayed, PlayMode.StopAll);
            while (isPlaying)
            {
                _progressTime += RealTime.deltaTime;
                // Time comes from RealTime rather than the scaled clock; with a 2 s clip and 0.5 s
                // elapsed, normalized time is 0.25, or 0.75 when playing in reverse, and Sample
                // applies that pose.
                CurrState.normalizedTime = _inReversePlaying ? 1.0f - _progressTime / CurrState.length : _progressTime / CurrState.length;
                m_animCtrl.m_animation.Sample();
                if (_progressTime >= CurrState.length)
                {
                    // Loop restarts from 0; PingPong restarts and flips direction; ClampForever
                    // keeps the coroutine running without ever finishing; Default and every other
                    // mode end playback.
                    switch (CurrState.wrapMode)
                    {
                        case WrapMode.Loop:
                            _progressTime = 0.0f;
                            break;
                        case WrapMode.PingPong:
                            _progressTime = 0.0f;
                            _inReversePlaying = !_inReversePlaying;
                            break;
                        case WrapMode.ClampForever:
                            break;
                        case WrapMode.Default:
                            ClientLog.LogWarning("A Default Anim Finished. Animation should be played with wrap mode specified.");
                            isPlaying = false;
                            break;
                        default:
                            isPlaying = false;
                            break;
                    }
                }
                yield return 0;
            }

            // One more frame passes before the completion callback, which is then cleared so it
            // fires only once.
            yield return null;
            if (OnComplete != null)
            {
                OnComplete(this);
                OnComplete = null;
            }
        }
        else
        {
            m_animCtrl.m_animation.CrossFade(CurAnimPlayed, .1f);
            
            // Waits until the clip stops (a Once clip ends rewound), then makes the completion call.
            while (m_animCtrl.m_animation.isPlaying)
                yield return 0;
            // A looping clip keeps isPlaying true, so this path waits until something else stops
            // the clip; the callback runs only when normalized time ended below 1.
            if (CurrState.normalizedTime < 1.0f && OnComplete != null && !m_animCtrl.m_animation.isPlaying)
            {
                OnComplete(this);
                OnComplete = null;
            }
        }
    }
}
