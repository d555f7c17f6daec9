/*
 * Orbit camera mode that keeps the camera at m_EnterOrbDistance from the target's look position,
 * with its angle set relative to the target rotation captured on entry. EnterMode seeds the angles
 * and FOV, and each TickMode applies drag to pitch and yaw and applies pinch or scroll to FOV,
 * clamps all three, then rebuilds rotation and position and caps position z at m_fMaxPosZ.
 */
using UnityEngine;
using System;

/// <summary>
/// 角色朝向在（-120~-60）度
/// </summary>
[System.Serializable]
public class CameraModeSG : CameraMode
{
    float m_CurFOV;
    float m_CurPitch;
    float m_CurYaw;

    Vector3 PawnLoc;
    Quaternion StartRot;
    bool m_bZoom;
    float m_fCurZoomDis;

	/// <summary>
	///  进入本模式的距离、fov
	/// </summary>
	public float m_EnterOrbDistance = 20.0f;
	public float m_MinFOV = 10f;
	public float m_MaxFOV = 60f;

    public float m_EnterPitch = 20.0f;
    public float m_MinPitch = 5.0f;
    public float m_MaxPitch = 80.0f;

    public float m_EnterYaw = -90.0f;
    public float m_MinYaw = -120.0f;
    public float m_MaxYaw = -60.0f;

	public float m_fMaxPosZ = 44f;

	public static CameraModeSG Instance { get; set; }

    public CameraModeSG()
    {
        // Each construction overwrites Instance, so it refers to the last instance built.
        Instance = this;
    }

	/// <summary>
	/// Enter mode.
	/// </summary>
	public override void EnterMode ()
	{
		base.EnterMode ();
        PlayerCamera.Instance.CanDrag = true;
        PlayerCamera.Instance.CanZoom = true;
		m_CamMode = ECameraMode.CamMode_SG;

		PawnLoc = CamOwner.Target.LookPosition ();
		StartRot = CamOwner.Target.transform.rotation;

		m_CamRot = StartRot * Quaternion.Euler (m_EnterPitch, m_EnterYaw, 0);
		// A nonzero m_CamForward is kept, so the entry position can follow that direction rather
		// than m_CamRot.
		if (m_CamForward == Vector3.zero)
			m_CamForward = m_CamRot * Vector3.forward;

		m_CamPos = PawnLoc - m_CamForward * m_EnterOrbDistance;

        m_CurFOV = Camera.main.fieldOfView;
        m_CurYaw = m_EnterYaw;
        m_CurPitch = m_EnterPitch;

		if (m_CamPos.z > m_fMaxPosZ)
			m_CamPos.z = m_fMaxPosZ;
	}

	public static float m_YawFactor = 0.1f;
	public static float m_PitchFactor = 0.1f;
	public static float m_DistFactor = 0.01f;

	/// <summary>
	/// Tick this instance.
	/// </summary>
	public override void TickMode ()
	{
		if (Camera.main == null)
			return;

		base.TickMode ();

		// Handle input for drag
		if (CamOwner.Drag) {
			// Example: a DragDelta.x of 50 with m_YawFactor 0.1 adds 5 degrees of yaw before
			// clamping to the range -120 to -60.
			float deltaYaw = CamOwner.DragDelta.x;
			float deltaPitch = CamOwner.DragDelta.y;

            m_CurYaw += deltaYaw * m_YawFactor;
            // The subtraction makes a positive vertical drag lower the pitch.
            m_CurPitch -= deltaPitch * m_PitchFactor;

            // cap pitch values
            if (m_CurPitch > m_MaxPitch)
            {
                m_CurPitch = m_MaxPitch;
            }
            else
                if (m_CurPitch < m_MinPitch)
                {
                    m_CurPitch = m_MinPitch;
                }

            // cap yaw values
            if (m_CurYaw > m_MaxYaw)
            {
                m_CurYaw = m_MaxYaw;
            }
            else
                if (m_CurYaw < m_MinYaw)
                {
                    m_CurYaw = m_MinYaw;
                }
		}

		//pinch zoom
		if (CamOwner.CanZoom && Input.touchCount == 2) {
			// The first two-finger frame only records the baseline spacing, so zoom does not jump.
			if (!m_bZoom) {
				m_bZoom = true;
				m_fCurZoomDis = Vector3.Distance(Input.GetTouch(0).position, Input.GetTouch(1).position);
			} else {
				Touch deltaPosition = Input.GetTouch(0);
				float curDis = Vector3.Distance(deltaPosition.position, Input.GetTouch(1).position);
				// Spreading the fingers lowers FOV, which zooms in; going from 200 to 300 pixels
				// apart changes FOV by (200-300)*0.01 = -1.
				m_CurFOV = m_CurFOV + (m_fCurZoomDis - curDis)*m_DistFactor;
				m_fCurZoomDis = curDis;
			}
		} else {
			m_bZoom = false;
		}


		//wheel zoom
		float scroll = Input.GetAxis ("Mouse ScrollWheel");
		if (scroll != 0f) {
			// A scroll value of 0.1 lowers FOV by 0.25.
			m_CurFOV -= scroll * 2.5f;
		}

		// cap fov values
		if (m_CurFOV > m_MaxFOV) {
			m_CurFOV = m_MaxFOV;
		} else if (m_CurFOV < m_MinFOV) {
			m_CurFOV = m_MinFOV;
		}

		PawnLoc = CamOwner.Target.LookPosition();
		// StartRot is only set in EnterMode, so later turns of the target do not rotate the orbit.
		m_CamRot = StartRot * Quaternion.Euler(m_CurPitch, m_CurYaw, 0);

		m_CamForward = m_CamRot * Vector3.forward;

		m_CamPos = PawnLoc - m_CamForward * m_EnterOrbDistance;
		Camera.main.fieldOfView = m_CurFOV;

		// The cap is applied after the orbit position is computed, so a capped camera sits closer
		// than m_EnterOrbDistance.
		if (m_CamPos.z > m_fMaxPosZ)
			m_CamPos.z = m_fMaxPosZ;
	}

	/// <summary>
	/// Adjusts the pawn facing.
	/// </summary>
	public override void AdjustPawnFacing ()
	{
		base.AdjustPawnFacing ();
	}
}
