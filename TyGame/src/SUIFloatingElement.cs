/*
 * Keeps UI widgets over a world object. Awake expects a root, its first child and that child's
 * first child, and records the depths of that last child's UIWidgets. Each LateUpdate with Follow
 * on runs Following. Following projects the target through its layer's camera into a 1024-wide GUI
 * space and re-sorts widget depths by distance, or copies the target's transform when one camera
 * serves both. Setting Target runs Following at once, and a missing target leads to DestroyMe.
 */
using UnityEngine;
using TyGame;

/// <summary>
/// 头顶浮动元素
/// </summary>
public class SUIFloatingElement : SGMonoBehaviour
{
    private UIWidget[] _widgets;
    /// <summary>
    /// Depths as authored in the prefab; each frame's depth is computed from these, so the offsets
    /// never accumulate.
    /// </summary>
    private int[] _depths;

    protected GameObject _target;
    protected bool _active;
    protected bool _follow;
    protected Camera _worldCamera;
    protected Camera _guiCamera;

    protected Vector3 _offset = Vector3.zero;
    protected Vector3 _pos;

    protected GameObject _go1;
    protected GameObject _go2;
    protected GameObject _go3;
    protected Transform _trans1;
    protected Transform _trans2;
    protected Transform _trans3;

    /// <summary>
    /// Added to every widget's depth while following.
    /// </summary>
    protected int BaseDepth = -100;
    protected Vector3 InitPos;
    protected bool SameDepth = false;
    protected virtual void Awake()
    {
        _trans1 = transform;
        _trans2 = _trans1.GetChild(0);

        if (_trans2 == null)
        {
            ClientLog.LogError("Could not find animation!");
            this.Active = false;
            return;
        }

        _trans3 = _trans2.GetChild(0);
        if (_trans3 == null)
        {
            ClientLog.LogError("Could not find widget");
            this.Active = false;
            return;
        }


        _go1 = gameObject;
        _go2 = _trans2.gameObject;
        _go3 = _trans3.gameObject;
        InitPos = _trans3.transform.localPosition;

        _widgets = _trans3.GetComponentsInChildren<UIWidget>();
        if (_widgets.Length == 0)
        {
            ClientLog.LogError("Could not find widget script!");
            this.Active = false;
            return;
        }
        _depths = new int[_widgets.Length];
        for (int i = 0, imax = _widgets.Length; i < imax; ++i)
        {
            _depths[i] = _widgets[i].depth;
        }
        // _active starts false, so this call really activates the object.
        this.Active = true;
    }

    protected void Start()
    {
        if (_guiCamera == null)
        {
            _guiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        }
    }

    protected virtual void LateUpdate()
    {
        if (_follow)
        {
            Following();
        }
    }

    public virtual void Following()
    {
        if (_target == null)
        {
            DestroyMe();

            return;
        }

        if (!_active) return;

        if (_guiCamera == null)
        {
            _guiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        }

        if (_guiCamera != null && _worldCamera != null)
        {
            if (_guiCamera != _worldCamera)
            {
                _pos = _worldCamera.WorldToScreenPoint(_target.transform.position);
                // Maps screen pixels to a 1024-wide space centred on the screen. On 1920x1080, the
                // point (960, 540) gives 960/1920*1024-512 = 0 and 540/1920*1024-288 = 0.
                _pos = new Vector3(_pos.x / Screen.width * 1024f - 512f, _pos.y / Screen.width * 1024f - 1024f / Screen.width * Screen.height / 2f, _pos.z);
                // Greater distance from the camera lowers the depth: z 5 gives -500, so nearer
                // elements draw above farther ones.
                int num = (int)(-100f * _pos.z);

                for (int i = 0, imax = _widgets.Length; i < imax; ++i)
                {
                    _widgets[i].depth = SameDepth ? (_depths[i] + BaseDepth) : (_depths[i] + num + BaseDepth);
                }

                _trans1.localPosition = _pos;
            }
            else
            {
                // With the same camera, the element sits in world space and copies the target's
                // position and rotation.
                _trans1.localPosition = _target.transform.position;
                _trans1.localRotation = _target.transform.rotation;
            }
        }
    }

    /// <summary>
    /// Subclasses return false to veto their own DestroyMe; the base DestroyMe does not check this.
    /// </summary>
    protected virtual bool CheckSelfCondition()
    {
        return true;
    }

    public virtual void DestroyMe()
    {
        UnityEngine.Object.Destroy(gameObject);
    }

    #region Property

    public bool Active
    {
        get
        {
            return _active;
        }
        set
        {
            // Skips redundant SetActive calls. An inactive object gets no LateUpdate, so following
            // stops until the object is activated again.
            if (_active == value) return;
            _active = value;
            gameObject.SetActive(_active);
        }
    }

    public bool Follow
    {
        get
        {
            return _follow;
        }
        set
        {
            _follow = value;
        }
    }

    public GameObject Target
    {
        get
        {
            return _target;
        }
        set
        {
            _target = value;
            if (value != null)
                _worldCamera = NGUITools.FindCameraForLayer(_target.layer);
            // Runs at once, so setting null destroys the element through DestroyMe.
            Following();
        }
    }

    public Vector3 Offset
    {
        get
        {
            return _offset;
        }
        set
        {
            _offset = value;
            // The offset is relative to the position recorded in Awake, so repeated sets do not
            // add up.
            _trans3.transform.localPosition = InitPos + _offset;
        }
    }
    #endregion
}
