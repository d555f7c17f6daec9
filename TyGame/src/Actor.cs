/*
 * Gives a scene object movement through its CharacterController, a cached lookup of named child
 * sockets for attaching weapons, and two selection rings. The choose ring pulses in scale through
 * UpdateChooseScale. Awake must run first, because it builds the socket cache and fetches the
 * controller that the Move methods call without checking. ModelAttached then moves the model's
 * controller shape onto the actor's own controller.
 */
using TyGame;
using System;
using System.Collections.Generic;
using UnityEngine;

public class Actor : SGMonoBehaviour
{
	[HideInInspector]
	public CharacterController m_controller;

	[HideInInspector]
	public MyAnimController m_animCtrl;

	public GameObject m_chooseCircle;
	public GameObject m_targetChooseCircle;

	/// <summary>
	/// Set by both Choose and TargetChoose and cleared by either unchoose call, so hiding one ring
	/// clears it while the other ring may still show.
	/// </summary>
	protected bool m_bIsChoose = false;

	/// <summary>
	/// Pulse state: UpdateChooseScale grows the choose ring while this is true, m_bChooseOnce hides
	/// the ring when the pulse ends, and m_fChooseScale runs from 1 to just over 2.
	/// </summary>
	private bool m_bUpdateChoose = false;
	private bool m_bChooseOnce = false;
	private float m_fChooseScale = 0;
	
	protected Dictionary<string, GameObject> m_dictSockets;

	public float m_EyeHeight;
	
	private GameObject m_LeftWeapon;
	private GameObject m_RightWeapon;

	[HideInInspector]
	public PlayerType m_PlayerType;
	[HideInInspector]
	public MonsterSubType m_MonsterType;

	public AnimationState CurrState;
	
	protected Action<Actor> OnComplete;

	protected float m_SkinWidth = 0.08f;
	public virtual float SkinWidth
	{
		get;
		private set;
	}

	public virtual string ActName { get; set; }

	public virtual void Awake()
	{
		m_LeftWeapon = null;
		m_RightWeapon = null;

		m_dictSockets = new Dictionary<string, GameObject>();

		m_controller = GetComponent<CharacterController>();
		// The rings come with the prefab's art; a missing prefab gets bare ones.
		if (m_chooseCircle == null) { m_chooseCircle = new GameObject("ChooseCircle"); m_chooseCircle.transform.parent = transform; }
		if (m_targetChooseCircle == null) { m_targetChooseCircle = new GameObject("TargetChooseCircle"); m_targetChooseCircle.transform.parent = transform; }

		ActName = ActName ?? string.Empty;
	}

	/// <summary>
	/// Copies the model's CharacterController shape onto the actor's controller and removes the
	/// model's one, so only one controller remains; returns early if the model or either controller
	/// is missing.
	/// </summary>
	public virtual void ModelAttached()
	{
		m_animCtrl = GetComponent<MyAnimController>();
		m_animCtrl.ModelAttach(this);

		if (m_animCtrl.Anim == null)
			return ;

		CharacterController animController = m_animCtrl.Anim.GetComponent<CharacterController>();
		if (animController == null || m_controller == null)
			return ;

		m_controller.radius = animController.radius;
		m_controller.height = animController.height;
		m_controller.center = animController.center;
		// Destroy takes effect only after the current frame, so disabling first stops the
		// controller acting until then.
		animController.enabled = false;

		Destroy(animController);
	}

	public int ActID { get; set; }

	/// <summary>
	/// Only hits are cached, so a missing socket is searched for on every call; a cached socket
	/// that was destroyed compares equal to null and is looked up again.
	/// </summary>
	public virtual GameObject GetSocket(string strName)
	{
		GameObject socket = null;
		m_dictSockets.TryGetValue(strName, out socket);
		if (socket == null)
		{
			socket = FindInChildren(strName);
			if (socket != null)
			{
				m_dictSockets[strName] = socket;
			}
		}

		return socket;
	}

	public virtual void MoveNoCollide(Vector3 vecDest)
	{
		transform.position += vecDest;
	}

	public virtual void MoveToNoCollide(Vector3 vecDest)
	{
		transform.position = vecDest;
	}

	public virtual void Move(Vector3 vecDest, Action<Pawn> onReach = null)
	{
		m_controller.Move(vecDest);
	}

	public virtual void MoveDelta(Vector3 vecDelta, Action<Pawn> onReach = null)
	{
		m_controller.Move(vecDelta);
	}

	/// <summary>
	/// Teleports past any collider, then a zero-length Move lets the controller refresh its state
	/// at the new spot.
	/// </summary>
	public void ForceMove(Vector3 pos)
	{
		transform.position = pos;
		m_controller.Move(Vector3.zero);
	}

	public virtual void ForceMoveCollide(Vector3 pos)
	{
		m_controller.Move(pos - transform.position);
	}

	public void FaceToTarget(int nID)
	{
		Actor actor = PawnManager.Instance.FindActor(nID);
		if (actor != null)
		{
			FaceToTarget(actor.transform.position);
		}
	}

	public void FaceToTarget(Vector3 vecPos)
	{
		Vector3 vecDir = vecPos - this.transform.position;
		// LookRotation cannot use a zero vector, so standing on the target leaves the facing
		// unchanged.
		if (vecDir == Vector3.zero)
			return ;

		vecDir.y = 0;
		vecDir = vecDir.normalized;

		float entityRotY = Quaternion.LookRotation(vecDir).eulerAngles.y;
		this.transform.rotation = Quaternion.Euler(0, entityRotY, 0);
	}

	public void FaceTo(Vector3 vecDir)
	{
		float entityRotY = Quaternion.LookRotation(vecDir).eulerAngles.y;
		this.transform.rotation = Quaternion.Euler(0, entityRotY, 0);
	}

	public void Choose()
	{
		Choose(false);
	}

	public void Choose(bool bOnce)
	{
		m_bIsChoose = true;
		m_chooseCircle.SetActive(true);
		m_bUpdateChoose = true;
		m_bChooseOnce = bOnce;
		m_fChooseScale = 1.0f;
	}

	public void TargetChoose()
	{
		TargetChoose(false);
	}

    public void TargetChoose(bool bOnce)
    {
        m_bIsChoose = true;
        m_targetChooseCircle.SetActive(true);
    }

	public void UnChoose()
	{
		m_bIsChoose = false;
		m_chooseCircle.SetActive(false);
		m_bUpdateChoose = false;
	}

    public void TargetUnChoose()
    {
        m_bIsChoose = false;
        m_targetChooseCircle.SetActive(false);
    }

	/// <summary>
	/// Adds 10 per second: at 60 fps each call adds about 0.167, so the scale passes 2 on the
	/// seventh call (about 2.17), snaps back to 1 and the pulse stops.
	/// </summary>
	protected void UpdateChooseScale()
	{
		if (!m_bUpdateChoose)
		{
			return ;
		}

		float fChange = 10 * UnityEngine.Time.deltaTime;
		m_fChooseScale += fChange;
		if (m_fChooseScale > 2)
		{
			m_fChooseScale = 1;
			m_bUpdateChoose = false;
		}

		m_chooseCircle.transform.localScale = new Vector3(m_fChooseScale, m_fChooseScale, m_fChooseScale);

		if (!m_bUpdateChoose && m_bChooseOnce)
		{
			UnChoose();
		}
	}

	/// <summary>
	/// Sphere-casts down from pos with the controller's radius against GroundMask; with no
	/// controller it succeeds at pos, and with no ground hit it returns false, leaving standPos at
	/// pos.
	/// </summary>
	public bool TestStandAt(Vector3 pos, out Vector3 standPos)
	{
		standPos = pos;

		if (m_controller == null)
		{
			return true;
		}

		RaycastHit hitInfo;
		if (Physics.SphereCast(pos, m_controller.radius, Vector3.down, out hitInfo, 100000, MWLayers.GroundMask) == false)
		{
			return false;
		}

		standPos = hitInfo.point;
		standPos.y += SkinWidth;
		return true;
	}

	public virtual Vector3 LookPosition()
	{
		Vector3 pos = transform.position;
		pos.y += m_EyeHeight;

		return pos;
	}

	/// <summary>
	/// An empty name clears that hand's field, but a failed load keeps the previous reference;
	/// Attach then skips a null weapon without clearing its socket.
	/// </summary>
	public void AttachWeapon(string strLeftName, string strRightName)
	{
		bool bLeft = !string.IsNullOrEmpty(strLeftName);
		bool bRight = !string.IsNullOrEmpty(strRightName);

		UnityEngine.Object objLeft;
		if (bLeft)
		{
			objLeft = BundleManager.Instance.LoadWeapon(strLeftName);
			if (objLeft != null)
			{
				m_LeftWeapon = (GameObject)GameObject.Instantiate(objLeft);
			}
		}
		else
		{
			m_LeftWeapon = null;
		}

		UnityEngine.Object objRight;
		if (bRight)
		{
			objRight = BundleManager.Instance.LoadWeapon(strRightName);
			if (objRight != null)
			{
				m_RightWeapon = (GameObject)GameObject.Instantiate(objRight);
			}
		}
		else
		{
			m_RightWeapon = null;
		}

		if (m_LeftWeapon || m_RightWeapon)
		{
			Attach(m_LeftWeapon, "Weapon_Left", true);
			Attach(m_RightWeapon, "Weapon_Right", true);
		}
	}

	public void Attach(GameObject attachObj, string strSocket, bool bRemoveCurrent)
	{
		GameObject socketObj = GetSocket(strSocket);
		if (attachObj == null)
			return ;

		if (socketObj == null)
		{
			ClientLog.LogError("Can't find socket: " + strSocket);
			return;
		}

		if (bRemoveCurrent)
		{
			// Children are collected first because destroying them while indexing with GetChild
			// would shift the indexes; DestroyImmediate removes them now instead of at frame end.
			GameObject[] childs = new GameObject[socketObj.transform.childCount];
			for (int i = 0; i < childs.Length; i++)
			{
				childs[i] = socketObj.transform.GetChild(i).gameObject;
			}

			foreach (GameObject go in childs)
			{
				DestroyImmediate(go);
			}
		}

		if (attachObj)
		{
			// The object's world position, rotation and scale are reapplied as local values, so a
			// fresh prefab instance's own transform becomes its offset from the socket.
			Vector3 pos = attachObj.transform.position;
			Vector3 scale = attachObj.transform.localScale;
			Quaternion rot = attachObj.transform.rotation;

			attachObj.transform.parent = socketObj.transform;
			attachObj.transform.localPosition = pos;
			attachObj.transform.localRotation = rot;
			attachObj.transform.localScale = scale;
		}
	}

	public bool IgnoreTimeScale
	{
		get;
		protected set;
	}

	public string CurAnimPlayed { get; set; }

	public virtual void PlayAnim(string animName, WrapMode wrapMode = WrapMode.Default, bool ignoreTimeScale = false, 
		Action<Actor> onComplete = null)
	{
	}
}
