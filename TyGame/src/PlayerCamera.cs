/*
 * Drives the scene camera. Each CameraMode subclass works out a position, rotation and forward
 * vector from the target actor, and PlayerCamera ticks one main mode in LateUpdate and copies its
 * result onto Camera.main. Most modes orbit the target: the rotation is the target's rotation
 * times a pitch/yaw Euler, and the position is the target's look point minus forward times a
 * distance. CameraFOV bundles distance, pitch, yaw and field of view so presets can be blended.
 * CameraInterpolation can ease the camera in from an offset when a mode is switched on.
 */
using UnityEngine;
using ixtador;

public class CameraInterpolation
{
  
    /// <summary>
    /// This is an offset from the main mode's camera position, not an absolute target. The
    /// interpolated camera starts at CameraPos plus this offset and slides to CameraPos.
    /// </summary>
    public Vector3 m_TargetPos;
    public Quaternion m_TargetRot;

    Transform m_Transform = null;
    public float m_TotalTime = 0.0f;
    float m_CurTime = 0.0f;
    bool m_bIploEnd;
    static float m_InterSpeed = 10.0f;
    public void Begin()
    {
        // The duration is the offset's length divided by a speed of 10 units per second, capped at
        // 0.5 s; a zero or negative result also becomes 0.5 s. An offset of length 3 gives 0.3 s,
        // while length 8 gives 0.8 s, which is capped to 0.5 s.
        m_TotalTime = Vector3.Magnitude(m_TargetPos) / m_InterSpeed;
        m_TotalTime = m_TotalTime > 0.5f ? 0.5f : m_TotalTime <= 0.0f ? 0.5f : m_TotalTime;
        m_CurTime = 0.0f;
        m_bIploEnd = false;
        // The helper transform is created once and kept for later runs. Begin must be called
        // before Tick, or Tick does nothing.
        if (m_Transform == null)
        {
            m_Transform = new GameObject("CamInterp").transform;
        }
    }

    public bool IsEnd()
    {
        return m_bIploEnd;
    }
    public void Tick(PlayerCamera pRPGPC)
    {
        if (pRPGPC.Target == null || m_Transform == null) return;

        Vector3 center = pRPGPC.Target.LookPosition();

        // The offset shrinks linearly with the time left, so halfway through the camera sits at
        // CameraPos plus half the offset. CameraPos comes from the main mode, which LateUpdate has
        // already ticked this frame.
        m_Transform.position = PlayerCamera.Instance.CameraPos + m_TargetPos * (m_TotalTime - m_CurTime) / m_TotalTime;
        m_Transform.LookAt(center);

        m_CurTime += Time.deltaTime;
        // The last step snaps exactly onto the mode's position, so no part of the offset is left
        // over.
        if (m_CurTime > m_TotalTime)
        {
            m_bIploEnd = true;
            m_Transform.position = PlayerCamera.Instance.CameraPos;
            m_Transform.LookAt(center);
        }
    }

    public Transform Transform()
    {
        return m_Transform;
    }

    /// <summary>
    /// Position and Rotation dereference the helper transform, so Begin must have run first.
    /// </summary>
    public Vector3 Position()
    {
        return m_Transform.position;
    }
    public Quaternion Rotation()
    {
        return m_Transform.rotation;
    }
}

public class CameraFOV
{
    public CameraFOV(float Dis, float Pitch, float Yaw)
    {
        m_OrbDistance = Dis;
        m_Pitch = Pitch;
        m_Yaw = Yaw;
        // The three-argument form always uses a field of view of 30.
        m_FOV = 30.0f;
    }

    public CameraFOV(float Dis, float Pitch, float Yaw, float fov)
    {
        m_OrbDistance = Dis;
        m_Pitch = Pitch;
        m_Yaw = Yaw;
        m_FOV = fov;
    }

    /// <summary>
    /// All four values stay at zero until SetCameraFOV or direct field writes fill them.
    /// </summary>
    public CameraFOV() { }

    /// <summary>
    /// Copies the values rather than keeping a reference to the other object.
    /// </summary>
    public void SetCameraFOV(CameraFOV FOV)
    {
        m_OrbDistance = FOV.m_OrbDistance;
        m_Pitch = FOV.m_Pitch;
        m_Yaw = FOV.m_Yaw;
        m_FOV = FOV.m_FOV;
    }

    public override string ToString()
    {
        return string.Format("{0} , {1}, {2}, {3}", m_OrbDistance, m_Pitch, m_Yaw, m_FOV);
    }

    /// <summary>
    /// These operators work on each component and return new objects. The follow mode uses them to
    /// build a start-minus-target delta and scaled blends.
    /// </summary>
    public static CameraFOV operator +(CameraFOV FOV1, CameraFOV FOV2)
    {
        return new CameraFOV(FOV1.m_OrbDistance + FOV2.m_OrbDistance,
                             FOV1.m_Pitch + FOV2.m_Pitch,
                             FOV1.m_Yaw + FOV2.m_Yaw,
                             FOV1.m_FOV + FOV2.m_FOV);
    }
    public static CameraFOV operator *(CameraFOV FOV1, float f)
    {
        return new CameraFOV(FOV1.m_OrbDistance * f,
                             FOV1.m_Pitch * f ,
                             FOV1.m_Yaw * f ,
                             FOV1.m_FOV *  f);
    }
    public static CameraFOV operator -(CameraFOV FOV1, CameraFOV FOV2)
    {
        return new CameraFOV(FOV1.m_OrbDistance - FOV2.m_OrbDistance,
                             FOV1.m_Pitch - FOV2.m_Pitch,
                             FOV1.m_Yaw - FOV2.m_Yaw,
                             FOV1.m_FOV - FOV2.m_FOV);
    }

    public float m_OrbDistance;
    public float m_FOV;

    public float m_Pitch;
    public float m_Yaw; 
}

[System.Serializable]
public class CameraMode
{
    public enum ECameraMode
    {
        CamMode_None = 0, //无效
        CamMode_SG = 1, //星镜
        CamMode_Follow = 2, //俯视视角
        CamMode_Plot = 3,   //剧情模式
        CamMode_Hero = 4, //英雄视角
        CamMode_BattleSelect = 5, //选择头像时候的模式
    }


    #region Public Function
    /// <summary>
    /// The base hooks do nothing. Subclasses override EnterMode and TickMode to fill m_CamPos,
    /// m_CamRot and m_CamForward, which PlayerCamera copies onto the camera after each tick.
    /// </summary>
    public virtual void EnterMode()
    {
         
    }

    public virtual void LeaveMode()
    {

    }

    public virtual void TickMode()
    {

    }

    public virtual void AdjustPawnFacing()
    { 
    }

    public virtual void InitLoginDataFinish()
    { 
    }
    #endregion

    #region UI
    public Vector3 CameraPos()
    {
        return m_CamPos;
    } 

    public Quaternion CameraRot()
    {
        return m_CamRot;
    }

    public Vector3 CameraForward()
    {
        return m_CamForward;
    }

    #endregion

    public ECameraMode CamMode
    {
        get
        {
            return m_CamMode;
        }
    }

    public bool Drag
    {
        get
        {
            return m_Drag;
        }
        set
        {
            m_Drag = value;
        }
    }
    public bool Zoom
    {
        get
        {
            return m_Zoom;
        }
        set
        {
            m_Zoom = value;
        }
    }
    public string m_Name;
    /// <summary>
    /// PlayerCamera sets this when the mode becomes the main mode and clears it when it stops being
    /// main. DeactiveMode ignores a mode whose flag is already false.
    /// </summary>
    public bool m_Activated = false;

    public int m_PriorityLevel = 0;
    public int m_EffectDirect = 0;

    public PlayerCamera CamOwner = null;

    protected Vector3 m_CamPos;
    protected Quaternion m_CamRot;
    /// <summary>
    /// When this is non-zero, PlayerCamera builds the rotation from it and ignores m_CamRot.
    /// </summary>
    protected Vector3 m_CamForward;

    [HideInInspector]
    protected ECameraMode m_CamMode = ECameraMode.CamMode_None; //相机模式
    
    /// <summary>
    /// PlayerCamera sets this to whether an interpolation came with the most recent activation.
    /// </summary>
    public bool WillInterpolation = false;

    bool m_Drag = false;
    bool m_Zoom = false;
}
 
public class CameraModeBattleSelect : CameraMode
{
    /// <summary>
    /// Set by the first instance that enters this mode and not replaced afterwards.
    /// </summary>
    public static CameraModeBattleSelect Instance = null;

    public CameraModeBattleSelect()
    {
    }

    public static CameraFOV CurFOV = new CameraFOV();
    public static CameraFOV EnterFOV = new CameraFOV(29.8f, 60.0f, -90.0f);

    Vector3 PawnLoc = new Vector3();

    public override void EnterMode()
    {
        if (Instance == null)
        {
            Instance = this;
        }

        base.EnterMode();
        m_CamMode = ECameraMode.CamMode_BattleSelect;

        CurFOV.SetCameraFOV(EnterFOV);
        PawnLoc = CamOwner.Target.LookPosition();
        // Pitch 60 and yaw -90 are applied in the target's local frame, and the camera is pulled
        // back 29.8 units from the look point along the resulting forward.
        m_CamRot = CamOwner.Target.transform.rotation * Quaternion.Euler(CurFOV.m_Pitch, CurFOV.m_Yaw, 0.0f);
        m_CamForward = m_CamRot * Vector3.forward;
        m_CamPos = PawnLoc - m_CamForward * CurFOV.m_OrbDistance;
    }

    /// <summary>
    /// Recomputes the same orbit every frame so the camera follows the target as it moves and
    /// turns; CurFOV is not changed here.
    /// </summary>
    public override void TickMode()
    {
        PawnLoc = CamOwner.Target.LookPosition();

        m_CamRot = CamOwner.Target.transform.rotation * Quaternion.Euler(CurFOV.m_Pitch, CurFOV.m_Yaw, 0.0f);
        m_CamForward = m_CamRot * Vector3.forward;
        m_CamPos = PawnLoc - m_CamForward * CurFOV.m_OrbDistance;
    }
}

public class CameraModeEffect : CameraMode
{
    /// <summary>
    /// Param names the Animator state to play on the camera object. It must be set before the mode
    /// is entered; an empty value leaves the animator untouched.
    /// </summary>
    public static string Param { get; set; }
    public static bool IgnoreTimeScale { get; set; }

    public override void EnterMode()
    {
        base.EnterMode();
        m_CamMode = ECameraMode.CamMode_Plot;

        _cameraPawn = CamOwner.Target;
        PawnLoc = _cameraPawn.LookPosition();

        // The Animator is looked up once per mode instance, and CameraObject adds one to the main
        // camera if it has none.
        if (_animator == null)
            _animator = CamOwner.CameraObject.GetComponent<Animator>();

        if(string.IsNullOrEmpty(Param))
            return;

        // Starting at normalized time 0 and forcing a short update applies the clip's first pose
        // straight away.
        _animator.Play(Param, 0, 0f);
        _animator.Update(0.03f);

        switch (Param)
        {
            case "Idle":
            case "enter":
            case "leave":
                // These three states always follow the game's time scale. For any other state,
                // IgnoreTimeScale keeps whatever value the caller set.
                IgnoreTimeScale = false;
                break;
        }
    }

    public Vector3 PawnLoc { get; set; }
    public override void TickMode()
    {
        var info = _animator.GetCurrentAnimatorStateInfo(0);

        if(info.IsName(Param))
        {
            // While the game is paused, the animator is advanced by hand with unscaled time so the
            // camera clip keeps playing.
            if(IgnoreTimeScale && ClientTime.IsPause)
            {
                _animator.Update(RealTime.deltaTime);
            }

            // A finished clip ends the mode, which lets PlayerCamera bring back the previous mode;
            // the "leave" state is exempt and holds its last pose. Returning here stops the ended
            // mode from writing a position.
            if(info.normalizedTime >= 1 && Param != "leave")
            {
                PlayerCamera.Instance.DeactiveMode(this);
                return;
            }


            PawnLoc = _cameraPawn.LookPosition();
            var pos = CamOwner.CameraObject.transform.position;

            // The animated camera object's position is treated as an offset from the target's look
            // point.
            m_CamPos = PawnLoc + pos;
            // Turns the camera object toward the world origin. The forward it ends up with is what
            // PlayerCamera uses for the rotation.
            CamOwner.CameraObject.transform.LookAt(Vector3.zero);
            m_CamForward = CamOwner.CameraObject.transform.forward;
        }
        else
        {
            // Until the animator reports Param as its current state, the mode reports the main
            // camera's own transform, which holds the camera where it is.
            m_CamPos = Camera.main.transform.position;
            m_CamForward = Camera.main.transform.forward;
        }
    }

    public override void LeaveMode()
    {
        base.LeaveMode();
        _animator.Play("Idle");
        EventManager.Notify(SCEvent.Camera_LeaveMode);
    }

    Actor _cameraPawn;
    Animator _animator;
}

[System.Serializable]
public class CameraModeFollow : CameraMode
{
    public static CameraModeFollow Instance;

    public CameraModeFollow()
    {
        // Each new instance replaces the static Instance, so RotCamera and SaveUserCamera act on
        // the most recently constructed follow mode.
        Instance = this;
    }
    //左边视角
    public static CameraFOV CurFOVLeft = new CameraFOV(25.0f, 15.0f, -20.0f);
    //右边视角
    public static CameraFOV CurFOVRight = new CameraFOV(25.0f, 15.0f, -160.0f);
    //自由视角
    public static CameraFOV CurFOVFree = new CameraFOV(22.0f, 35.6f, -90.0f);
    CameraFOV TargetFOV; //目标视角
    CameraFOV DeltaFOV; //差距视角

    public static CameraFOV EnterFOV; //进入的时候视角

    /// <summary>
    /// Values 1 and 2 pick the left and right presets. RotCamera writes 4 for free view, and
    /// EnterMode treats 4, 0 and any other value as free.
    /// </summary>
    public static int Index = 0; //index == 1 为左移, index == 2为右移, 其余为自由视角


    Vector3 PawnLoc = new Vector3();

    static float StartCameraRotTime = 0.0f;

    bool StartCameraRot;
    float StartCameraRotTimer;

    bool m_bZoom;
    float m_fCurZoomFov;

    /// <summary>
    /// Limits for drag and zoom: only m_Pitch (10 to 80) and m_FOV (10 to 48) are enforced, and yaw
    /// and distance are never clamped.
    /// </summary>
    public static CameraFOV MaxFOV = new CameraFOV(40.8f, 80.0f, -180.0f, 48.0f);

    public static CameraFOV MinFOV = new CameraFOV(20.8f, 10.0f, 180.0f, 10.0f);

    public static float m_YawFactor =   0.1f;
    public static float m_PitchFactor = 0.1f;
    public static float m_DistFactor =  0.02f;
    private CameraFOV CurFOV = new CameraFOV();

    public override void InitLoginDataFinish()
    {
        // Both keys are prefixed with the user's id, so each account keeps its own view. The array
        // is read in the order SaveUserCamera writes it: distance, pitch, yaw, field of view.
        Index = PlayerPrefs.GetInt(Globals.UserWeiYiStrID + "UserCameraIndex", 0);

        float[] TempCamera = PlayerPrefsEx.GetFloatArray(Globals.UserWeiYiStrID + "UserCamera");
        if (TempCamera != null)
        {
            // A missing array, or one with fewer than four values, leaves the built-in free preset
            // in place.
            if (TempCamera.Length >= 4)
            {
                CurFOVFree = new CameraFOV(TempCamera[0], TempCamera[1], TempCamera[2], TempCamera[3]);
            }
        }
    }

    public override void EnterMode()
    {
        base.EnterMode();
        if (Index == 1)
        {
            EnterFOV = CurFOVLeft;
            SUIBattleHUDPanel.Instance.SetCameraRotIndex("A");
            PlayerCamera.Instance.CanDrag = false;
            PlayerCamera.Instance.CanZoom = false;
        }
        else if (Index == 2)
        {
            EnterFOV = CurFOVRight;
            SUIBattleHUDPanel.Instance.SetCameraRotIndex("B");
            PlayerCamera.Instance.CanDrag = false;
            PlayerCamera.Instance.CanZoom = false;
        }
        else
        {
            // Free view lets the player drag and zoom, while the fixed left and right presets turn
            // both off.
            EnterFOV = CurFOVFree;
            SUIBattleHUDPanel.Instance.SetCameraRotIndex("自由");
            PlayerCamera.Instance.CanDrag = true;
            PlayerCamera.Instance.CanZoom = true;
        }

        m_CamMode = ECameraMode.CamMode_Follow;
        PawnLoc = CamOwner.Target.LookPosition();

        // The values are copied into CurFOV, so entering the mode does not tie CurFOV to the
        // preset object.
        CurFOV.SetCameraFOV(EnterFOV);
        m_CamRot = CamOwner.Target.transform.rotation * Quaternion.Euler(CurFOV.m_Pitch, CurFOV.m_Yaw, 0.0f);
        m_CamForward = m_CamRot * Vector3.forward;
        m_CamPos = PawnLoc - m_CamForward * CurFOV.m_OrbDistance;

        Instance.TargetFOV = EnterFOV;
        // Dungeon IDs below 10003 and the XinShou fight type lock the camera whatever preset was
        // chosen. This check runs last, so it overrides the settings above.
        if ((PawnManager.MainPlayer.m_FightType == EFightType.FuBen && PawnManager.MainPlayer.SelectFubenID < 10003) //新手引导
            || (PawnManager.MainPlayer.m_FightType == EFightType.XinShou))
        {
            PlayerCamera.Instance.CanDrag = false;
            PlayerCamera.Instance.CanZoom = false;
        }
    }

    public override void LeaveMode()
    { 
        base.LeaveMode();
        // Leaving saves the current index and, in free view, the current angles.
        SaveUserCamera();

    }

    public override void TickMode()
    {
        base.TickMode();

        // Until the selection panel reports BattleReady, the mode does not move the camera, which
        // keeps its last position.
        if (SUIFightSelectPanel.Instance != null && !SUIFightSelectPanel.Instance.BattleReady)
        {
            return;
        }

        //这里扯淡的原因是鼠标控制的视角有点慢， 要在这里进行补充处理  
        if (PlayerCamera.MainCamMode == this)
        {
            //进行手动模式的处理  
            if (CamOwner.CanDrag)
            {
                // Horizontal drag turns yaw and vertical drag changes pitch, each scaled by 0.1. A
                // DragDelta.y of 50 lowers pitch by 5 degrees.
                float yaw = CamOwner.DragDelta.x;
                float pitch = CamOwner.DragDelta.y;

                CurFOV.m_Yaw += yaw * m_YawFactor;
                CurFOV.m_Pitch -= pitch * m_PitchFactor;

                if (CurFOV.m_Pitch > MaxFOV.m_Pitch)
                {
                    CurFOV.m_Pitch = MaxFOV.m_Pitch;
                }
                else if (CurFOV.m_Pitch < MinFOV.m_Pitch)
                {
                    CurFOV.m_Pitch = MinFOV.m_Pitch;
                }
            }

            if (CamOwner.CanZoom)
            {
                //双指缩放处理
                if (Input.touchCount == 2)
                {
                    // The first frame with two touches only records the finger spread. Later
                    // frames compare against the spread from the previous frame.
                    if (!m_bZoom)
                    {
                        m_bZoom = true;
                        m_fCurZoomFov = Vector3.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
                    }
                    else
                    {
                        Touch Touch0 = Input.GetTouch(0);

                        float fCurZoom = Vector3.Distance(Touch0.position, Input.GetTouch(1).position);
                        // Spreading the fingers lowers the field of view: a spread that grows by
                        // 100 pixels lowers it by 2 degrees.
                        CurFOV.m_FOV -= (fCurZoom - m_fCurZoomFov) * m_DistFactor;
                        m_fCurZoomFov = fCurZoom;
                    }
                }
                else
                {
                    m_bZoom = false;
                }



                //编辑器下应该使用鼠标滚轴系统提供来缩放
                float factor = Input.GetAxis("Mouse ScrollWheel");
                if (factor != 0)
                {
                    // Each scroll unit changes the field of view by 2.5 degrees, and a positive
                    // axis value narrows it.
                    CurFOV.m_FOV -= factor * 2.5f;
                }
            }
        }

        // The field-of-view clamp runs on every tick, even when zoom is off or this is not the
        // main mode.
        if (CurFOV.m_FOV > MaxFOV.m_FOV) {
            CurFOV.m_FOV = MaxFOV.m_FOV;
        } else if (CurFOV.m_FOV < MinFOV.m_FOV) {
            CurFOV.m_FOV = MinFOV.m_FOV;
        }
        // Runs after input, so during a preset blend the blended values replace this frame's drag
        // and zoom.
        UpdateCameraRot();

 
        
        PawnLoc = CamOwner.Target.LookPosition();
        m_CamRot = CamOwner.Target.transform.rotation * Quaternion.Euler(CurFOV.m_Pitch, CurFOV.m_Yaw, 0.0f);
        m_CamForward = m_CamRot * Vector3.forward;
        m_CamPos = PawnLoc - m_CamForward* CurFOV.m_OrbDistance;

        // Unlike the other modes, this one also sets the camera's field of view directly.
        Camera.main.fieldOfView = CurFOV.m_FOV;
    }

    void UpdateCameraRot()
    {

        if (StartCameraRot)
        {
            // Blends with CurFOV = TargetFOV + DeltaFOV × (timer / duration), which gives the
            // start view while the timer is full and the target when it reaches zero.
            // StartCameraRotTime is 0, so the timer starts at 0 and the first tick goes to the
            // else branch, snapping straight to the target.
            if (StartCameraRotTimer > 0.0f)
            {
                StartCameraRotTimer -= Time.deltaTime;
                CurFOV = TargetFOV + DeltaFOV * (StartCameraRotTimer / StartCameraRotTime);
            }
            else
            {
                StartCameraRot = false;
                CurFOV = TargetFOV;
            }

        }
    }

    public override void AdjustPawnFacing()
    { 
        base.AdjustPawnFacing();
    }

    public static void RotCamera()
    {
        if (Instance == null) { return; }

        Instance.StartCameraRot = true;
        Instance.StartCameraRotTimer = StartCameraRotTime;

        // Cycles free (0 or 4) to left (1), left to right (2), and right to free (4). Any other
        // index matches no branch and keeps the current index and target.
        if (Index == 4 || Index == 0) //4是自由
        {
            Instance.TargetFOV = CurFOVLeft;

            SUIBattleHUDPanel.Instance.SetCameraRotIndex("A");
            PlayerCamera.Instance.CanDrag = false;

            Index = 1;
        }
        else if (Index == 1)
        {
            Instance.TargetFOV = CurFOVRight;

            SUIBattleHUDPanel.Instance.SetCameraRotIndex("B");
            PlayerCamera.Instance.CanDrag = false;
            PlayerCamera.Instance.CanZoom = false;

            Index = 2;
        }
        else if (Index == 2)
        {
            Instance.TargetFOV = CurFOVFree;

            Index = 4;
            SUIBattleHUDPanel.Instance.SetCameraRotIndex("自由");
            PlayerCamera.Instance.CanDrag = true;
            PlayerCamera.Instance.CanZoom = true;
        }
        // The delta is start minus target, for the blend in UpdateCameraRot.
        Instance.DeltaFOV = Instance.CurFOV - Instance.TargetFOV;
    }

    //保存当前用户的摄像机角度
    public static void SaveUserCamera()
    {
        if (Instance == null)
            return;
        //保存数据
        PlayerPrefs.SetInt(Globals.UserWeiYiStrID + "UserCameraIndex", Index);

        // Only in free view do the live angles become the saved free preset. In the fixed views,
        // the last free preset is written unchanged.
        if ((Index != 1) && (Index != 2))
        {
            CurFOVFree = Instance.CurFOV;
        }

        // The order must match InitLoginDataFinish: distance, pitch, yaw, field of view.
        float[] Camera = new float[]
                         {
                             CurFOVFree.m_OrbDistance,
                             CurFOVFree.m_Pitch,
                             CurFOVFree.m_Yaw,
                             CurFOVFree.m_FOV
                         };

        PlayerPrefsEx.SetFloatArray(Globals.UserWeiYiStrID + "UserCamera", Camera);
    }
}


[System.Serializable]
public class CameraModeHero : CameraMode
{ 
    public float m_EnterOrbDistance = 15.0f;
    public float m_MinOrbDistance = 15.0f;
    /// <summary>
    /// With minimum and maximum both 15, the orbit distance stays at 15 unless these fields are
    /// changed.
    /// </summary>
    public float m_MaxOrbDistance = 15.0f;
    float m_CurOrbDistance = 0.0f;

    public float m_MinYaw = -180.0f;
    public float m_MaxYaw = 180.0f;
    public float m_EnterYaw;
    float m_CurYaw = 0.0f;

    public float m_MinPitch;
    public float m_EnterPitch = 10.0f;
    public float m_MaxPitch = 25.0f;
    float m_CurPitch = 0.0f;
    /// <summary>
    /// Upper bound on the camera's world z coordinate, applied after every placement.
    /// </summary>
    public float m_fMaxPosZ = 44.0f;

    public static float m_YawFactor = 0.1f;
    public static float m_PitchFactor = 0.1f;
    public static float m_DistFactor = 0.01f;

    Vector3 PawnLoc = new Vector3();
    Quaternion StartRot;

    public override void EnterMode()
    {
        base.EnterMode();

        m_CamMode = ECameraMode.CamMode_Hero;
        PawnLoc = CamOwner.Target.LookPosition();

        // The target's rotation is captured once on entry, so pitch and yaw stay relative to the
        // way it faced then, even if it turns later.
        StartRot = CamOwner.Target.transform.rotation;

        m_CamRot = StartRot * Quaternion.Euler(m_EnterPitch, m_EnterYaw, 0.0f);
        // Forward is recomputed only while it is still zero. A mode that is entered again
        // therefore keeps its last forward for the position, and PlayerCamera also builds the
        // rotation from it.
        if (m_CamForward == Vector3.zero)
        {
            m_CamForward = m_CamRot * Vector3.forward;
        }
        m_CamPos = PawnLoc - m_CamForward * m_EnterOrbDistance;

        m_CurOrbDistance = m_EnterOrbDistance;
        m_CurYaw = m_EnterYaw;
        m_CurPitch = m_EnterPitch;

        //限制相机的Z坐标，不能超过一个玩家的高度，造成无法对话
        if (m_CamPos.z > m_fMaxPosZ)
        {
            m_CamPos.z = m_fMaxPosZ;
        }
    }
     
    public override void TickMode()
    {
        if (m_CurOrbDistance > m_MaxOrbDistance)
        {
            m_CurOrbDistance = m_MaxOrbDistance;
        }
        else if (m_CurOrbDistance < m_MinOrbDistance)
        {
            m_CurOrbDistance = m_MinOrbDistance;
        }

        // Reads the owner's Drag flag, not CanDrag. Pitch is kept between m_MinPitch and
        // m_MaxPitch (0 to 25 by default), and yaw between -180 and 180.
        if (CamOwner.Drag)
        {

            {
                float pitch = CamOwner.DragDelta.y;

                m_CurPitch -= pitch * m_PitchFactor;
                if (m_CurPitch > m_MaxPitch)
                {
                    m_CurPitch = m_MaxPitch;
                }
                else if (m_CurPitch < m_MinPitch)
                {
                    m_CurPitch = m_MinPitch;
                }
            }

            {
                float yaw = CamOwner.DragDelta.x ;

                m_CurYaw += yaw * m_YawFactor;
                if (m_CurYaw > m_MaxYaw)
                {
                    m_CurYaw = m_MaxYaw;
                }
                else if (m_CurYaw < m_MinYaw)
                {
                    m_CurYaw = m_MinYaw;
                } 
            }

        }

        PawnLoc = CamOwner.Target.LookPosition();
        m_CamRot = StartRot * Quaternion.Euler(m_CurPitch, m_CurYaw, 0.0f);

        m_CamForward = m_CamRot * Vector3.forward;
        m_CamPos = PawnLoc - m_CamForward * m_CurOrbDistance;

        //限制相机的Z坐标，不能超过一个玩家的高度，造成无法对话
        if (m_CamPos.z > m_fMaxPosZ)
        {
            m_CamPos.z = m_fMaxPosZ;
        }
    }


    public override void AdjustPawnFacing()
    { 
        base.AdjustPawnFacing();
    }
}

public class CameraModeLock : CameraMode
{
    public CameraModeLock()
    {

    }

    public override void EnterMode()
    {
        base.EnterMode();
        m_CamMode = ECameraMode.CamMode_None;

        // Captures the camera's current transform once and reports it unchanged every frame, which
        // holds the camera still.
        m_CamPos = Camera.main.transform.position;
        m_CamRot = Camera.main.transform.rotation;
        m_CamForward = Camera.main.transform.forward;
    }
}

// The scene camera rig: one main CameraMode at a time places the camera each frame, optionally
// blending in through a CameraInterpolation; deactivating the main mode returns to the previous one.
public class PlayerCamera : MonoBehaviour
{
    private static PlayerCamera m_instance;
    /// <summary>
    /// Created on first access as a new GameObject that is kept across scene loads.
    /// </summary>
    public static PlayerCamera Instance
    {
        get
        {
            if (m_instance == null)
            {
                GameObject go = new GameObject("PlayerCamera");
                DontDestroyOnLoad(go);
                m_instance = go.AddComponent<PlayerCamera>();
            }
            return m_instance;
        }
    }

    public static CameraMode MainCamMode { get; private set; }

    /// <summary>
    /// One cached instance per mode type. It is created on first request and reused afterwards, so
    /// its state carries over between activations.
    /// </summary>
    private readonly System.Collections.Generic.Dictionary<System.Type, CameraMode> m_modes = new System.Collections.Generic.Dictionary<System.Type, CameraMode>();
    /// <summary>
    /// Modes that were active before, with the most recent last; each mode appears at most once.
    /// </summary>
    private readonly System.Collections.Generic.List<CameraMode> m_prevModes = new System.Collections.Generic.List<CameraMode>();
    private CameraInterpolation m_interpolation;
    /// <summary>
    /// Whether the current main mode's EnterMode has run. A mode set while Target is null is
    /// entered later, in LateUpdate.
    /// </summary>
    private bool m_entered;

    public Actor Target;
    public bool CanDrag;
    public bool CanZoom;
    public bool Drag;
    public Vector2 DragDelta;

    public GameObject CameraObject
    {
        get
        {
            GameObject cam = Camera.main.gameObject;
            // Adds an Animator the first time, so CameraModeEffect always finds one.
            if (cam.GetComponent<Animator>() == null) cam.AddComponent<Animator>();
            return cam;
        }
    }

    public Vector3 CameraPos
    {
        get { return MainCamMode != null ? MainCamMode.CameraPos() : CameraObject.transform.position; }
    }

    public void SetMainModeByClass<T>(CameraInterpolation interpolation = null) where T : CameraMode, new()
    {
        CameraMode mode;
        if (!m_modes.TryGetValue(typeof(T), out mode))
        {
            mode = new T();
            mode.CamOwner = this;
            m_modes[typeof(T)] = mode;
        }
        // The outgoing mode gets LeaveMode only if it had been entered. It then moves to the top
        // of the history, and is removed first so it is not listed twice. Selecting the current
        // mode again skips this and just re-enters it.
        if (MainCamMode != null && MainCamMode != mode)
        {
            MainCamMode.m_Activated = false;
            if (m_entered) MainCamMode.LeaveMode();
            m_prevModes.Remove(MainCamMode);
            m_prevModes.Add(MainCamMode);
        }
        // The new main mode is taken out of the history, so deactivating it later cannot return to
        // itself.
        m_prevModes.Remove(mode);
        MainCamMode = mode;
        mode.m_Activated = true;
        mode.WillInterpolation = interpolation != null;
        Enter(mode);
        // Passing null cancels any blend still running from an earlier switch.
        m_interpolation = interpolation;
        if (m_interpolation != null)
            m_interpolation.Begin();
    }

    public void DeactiveMode<T>() where T : CameraMode
    {
        CameraMode mode;
        if (m_modes.TryGetValue(typeof(T), out mode))
            DeactiveMode(mode);
    }

    public void DeactiveMode(CameraMode mode)
    {
        // A mode that is not the main one is only marked inactive and stays in the history.
        if (mode == null || !mode.m_Activated) return;
        mode.m_Activated = false;
        if (MainCamMode != mode) return;
        if (m_entered) mode.LeaveMode();
        MainCamMode = null;
        // The most recent previous mode is popped and entered again without interpolation. With no
        // history, the camera is left without a main mode and stays where it is.
        if (m_prevModes.Count > 0)
        {
            CameraMode prev = m_prevModes[m_prevModes.Count - 1];
            m_prevModes.RemoveAt(m_prevModes.Count - 1);
            MainCamMode = prev;
            prev.m_Activated = true;
            Enter(prev);
        }
    }

    // The camera object outlives scenes; the modes of the scene left behind are dropped, not re-entered.
    void OnLevelWasLoaded(int level)
    {
        // The cached instances in m_modes are kept and reused after the load.
        if (MainCamMode != null) MainCamMode.m_Activated = false;
        MainCamMode = null;
        m_prevModes.Clear();
    }

    // A mode is entered once a target exists to look at; until then it waits.
    void Enter(CameraMode mode)
    {
        m_entered = Target != null;
        if (m_entered)
            mode.EnterMode();
    }

    void LateUpdate()
    {
        if (MainCamMode == null || Target == null) return;
        // Entry is tried again each frame until a target exists.
        if (!m_entered) Enter(MainCamMode);
        // The mode is ticked before the interpolation because the interpolation reads the mode's
        // updated CameraPos.
        MainCamMode.TickMode();
        // A mode may deactivate itself during its tick. If a previous mode was brought back, the
        // rest of the frame uses the values that mode set on entry.
        if (MainCamMode == null) return;
        Transform cam = Camera.main.transform;
        if (m_interpolation != null)
        {
            m_interpolation.Tick(this);
            if (m_interpolation.Transform() != null)
            {
                cam.position = m_interpolation.Position();
                cam.rotation = m_interpolation.Rotation();
            }
            if (m_interpolation.IsEnd()) m_interpolation = null;
            // While a blend runs, the mode's own position and rotation are not applied.
            return;
        }
        cam.position = MainCamMode.CameraPos();
        Vector3 forward = MainCamMode.CameraForward();
        // Forward takes priority when it is non-zero and is turned into a rotation with world up
        // by LookRotation. m_CamRot is used only when forward is zero.
        cam.rotation = forward != Vector3.zero ? Quaternion.LookRotation(forward) : MainCamMode.CameraRot();
    }
}
