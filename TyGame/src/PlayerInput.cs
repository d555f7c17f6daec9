/*
 * Turns touch events that hit no UI widget into EventManager notifications, and offers static
 * touch-point and raycast helpers. Start makes this object UICamera's fall-through target. Each
 * handler drops the event while input is disabled or several fingers are down, and forwards the
 * rest through InputNotifier. Input starts disabled, because the static m_bEnable stays false
 * until EnablePlayerInput(true). The raycast getters share one static m_CurHit, so they return the
 * last stored hit whenever the touch is not in the phase they check.
 */
using UnityEngine;


public class PlayerInput : MonoBehaviour
{
    /// <summary>
    /// Maps each gesture to one SCEvent id; only Input_Drag carries data, the drag delta.
    /// </summary>
    private class InputNotifier
    {
        public InputNotifier()
		{
		}

        public void NotifyInputPress()
        {
            EventManager.Notify(SCEvent.Input_Press);
        }
        public void NotifyInputStartDrag()
        {
            EventManager.Notify(SCEvent.Input_DragStart);
        }

        public void NotifyInputDrag(Vector2 delta)
        {
            EventManager.Notify(SCEvent.Input_Drag, delta);
        }

        public void NotifyInputEndDrag()
        {
            EventManager.Notify(SCEvent.Input_DragEnd);
        }

        public void NotifyInputClick()
        {
            EventManager.Notify(SCEvent.Input_Click);
        }
    }

    private InputNotifier m_notifier;

    public float m_fClickThreshold = 0.3f;
    public float m_fDragDistThreshold = 10f;

    private static PlayerInput ms_Instance;
    private static PlayerPawn m_Pawn;
    private static bool m_bEnable;
    private static RaycastHit m_CurHit;

    void Awake() 
    {
        // DontDestroyOnLoad keeps the object across scenes, and a later Awake overwrites
        // ms_Instance.
        ms_Instance = this;
        DontDestroyOnLoad(this.gameObject);
        m_notifier = new InputNotifier();
    }

	// Use this for initialization
	void Start() 
    {
        // UICamera hands events that land on no widget to this object, which is how OnPress,
        // OnDrag and OnClick below get called.
        UICamera.fallThrough = this.gameObject;
	}

    public static void SetPlayerPawn(PlayerPawn Pawn)
    {
        m_Pawn = Pawn;
    }

    public static void EnablePlayerInput(bool bEnable)
    {
        m_bEnable = bEnable;
    }


    void OnPress(bool isDown)
    {
        if (!m_bEnable)
            return;

        if (Input.touchCount > 1)
            return;

        // isDown is not passed on, so a press and a release raise the same Input_Press event.
        m_notifier.NotifyInputPress();
    }

    void OnDragStart() 
    {
        if (!m_bEnable)
            return;

        if (Input.touchCount > 1)
            return;

        m_notifier.NotifyInputStartDrag();
    }

    void OnDrag(Vector2 delta)
    {
        if (!m_bEnable)
            return;

        if (Input.touchCount > 1)
            return;

        m_notifier.NotifyInputDrag(delta);
    }

    void OnDragEnd() 
    {
        if (!m_bEnable)
            return;

        if (Input.touchCount > 1)
            return;

        m_notifier.NotifyInputEndDrag();
    }

    void OnClick() 
    {
        if (!m_bEnable)
            return;

        if (Input.touchCount > 1)
            return;

        m_notifier.NotifyInputClick();
    }

    // Update is called once per frame
    void LateUpdate() 
    {
        if (!m_bEnable)
            return;
    }

    public static PlayerInput Instance
    {
        get
        {
            return ms_Instance;
        }
    }

    /// <summary> 在触摸按下的时候更新射线检测。
    /// </summary>
    public static RaycastHit GetPressRaycast(int layerMask)
    {
        // Raycasts only on the frame a single touch begins. At other times, or with zero or
        // several touches, the previous result is returned.
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            if (touch.phase == TouchPhase.Began)
            {
                CheckInputPoint(touch.position, layerMask);
            }
        }

        return m_CurHit;
    }

    /// <summary> 在触摸点击的时候更新射线检测。
    /// </summary>
    public static RaycastHit GetClickRaycast(int layerMask)
    {
        Globals.LogSelfWrite("GetClickRaycast  ", "    GetClickRaycast = " + Input.touchCount);

        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            Globals.LogSelfWrite("GetClickRaycast  ", "    touch = " + touch.phase);

            if (touch.phase == TouchPhase.Ended)
            {
                CheckInputPoint(touch.position, layerMask);
            }
        }
        
        return m_CurHit;
    }

    /// <summary> 在触摸拖拽的时候更新射线检测。
    /// </summary>
    public static RaycastHit GetDragRaycast(int layerMask)
    {
        Globals.LogSelfWrite("GetDragRaycast  ", "    GetDragRaycast = " + Input.touchCount);

        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            Globals.LogSelfWrite("GetDragRaycast  ", "    touch = " + touch.phase);

            if (touch.phase == TouchPhase.Moved)
            {
                CheckInputPoint(touch.position, layerMask);
            }
        }

        return m_CurHit;
    }

    private static void CheckInputPoint(Vector2 Point, int layerMask)
    {
        Globals.LogSelfWrite("CheckInputPoint      m_bEnable = " + m_bEnable, "   m_Pawn = "+m_Pawn +Camera.main+"  "+ layerMask);
        // If input is disabled, no pawn is set or no camera is tagged main, m_CurHit keeps its old
        // value.
        if (!m_bEnable || m_Pawn == null || Camera.main == null)
            return;

        Ray curRay = Camera.main.ScreenPointToRay(Point);

        // The all-layers mask uses the overload without a mask argument. Either call reaches 10000
        // units and assigns m_CurHit through its out parameter, whether or not it hits.
        if (layerMask == MWLayers.AllMask)
        {
            Physics.Raycast(curRay, out m_CurHit, 10000.0f);
        }
        else if (Physics.Raycast(curRay, out m_CurHit, 10000.0f, layerMask))
        {
            
        }
    }

    public static Vector3 GetPressPoint()
    {
        // Zero doubles as "no point": it is returned unless exactly one touch is in the matching
        // phase, and the Vector2 position gains z = 0.
        Vector3 Point = Vector3.zero;
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            if (touch.phase == TouchPhase.Began)
            {
                Point = touch.position;
            }
        }

        return Point;
    }

    public static Vector3 GetClickPoint()
    {
        Vector3 Point = Vector3.zero;
        if (Input.touchCount == 1)
        {
            Touch touch = Input.GetTouch(0);

            if (touch.phase == TouchPhase.Ended)
            {
                Point = touch.position;
            }
        }

        return Point;
    }

    public static Vector3 GetCurInputPoint()
    {
        // Returns the single touch's position in any phase, or zero when there are no touches or
        // several.
        Vector3 Point = Vector3.zero;
        if (Input.touchCount == 1)
        {
            Point = Input.GetTouch(0).position;
        }

        return Point;
    }
}
