/*
 * Abstract base for characters that stay in the scene, built on Actor. Damage, miss, disappear and
 * model-attached events go out through EventManager; stolen damage is first summed over a short
 * window, and Update sends it as one damage event. Named sockets are found lazily and cached in
 * m_dictSockets. The class also handles highlighting and big-skill scaling, hit effects and the
 * red hit flash. Animations run in a coroutine that sets and samples the Animation state by hand,
 * in either real time or scaled time.
 */
using TyGame;
using System;
using System.Collections;
using System.Collections.Generic;
using ixtador;
using static ixtador.Enums;
using UnityEngine;

/// <summary>
/// Pawn, 代表始终存在的物体。
/// </summary>
public abstract class Pawn : Actor
{
	protected Pawn()
    {
    }

    public static Color HitColor = new Color(1f, 0f, 0f, 1f);
    /// <summary>
    /// GetSocket creates placeholder objects only for the first five names, so the two weapon
    /// sockets must already exist in the hierarchy.
    /// </summary>
    public static readonly string[] StandardSocketNames = new[] { "End", "Body", "Head", "Left", "Right", "Weapon_Left", "Weapon_Right" };

    /// <summary>
    /// totalHp holds stolen damage summed in the current window, and deltaHpCollectTime is the time
    /// left in that window. Because the window starts at 0.2, it is already open when the pawn
    /// spawns.
    /// </summary>
    public int totalHp = new int();
    public float deltaHpCollectTime = 0.2f;

    public void NotifyDisappear()
    {
        EventManager.Notify(SCEvent.Pawn_Disappear, this);
    }

    public void NotifyDamage(int nDamage, bool bCrit = false, SkillDefineType sdt = SkillDefineType.SDeT_Normal)
    {
        EventManager.Notify(SCEvent.Pawn_Damage, this, nDamage, bCrit, sdt);
    }

    public void NotifyMissDamage()
    {
        EventManager.Notify(SCEvent.Pawn_DamageMiss, this);
    }
    public void NotifyModelAttached()
    {
        EventManager.Notify(SCEvent.Pawn_ModelAttached, this);
    }

    public float MpFactor
    {
        get;
        set;
    }

    /// <summary>
    /// A window that has run out is restarted with this damage as the new total; an open window
    /// just adds to it. For example, 30 and then 20 within 0.2s become a single NotifyDamage(50)
    /// sent by Update.
    /// </summary>
    public void NotifyStolenDamage(int nDamage)
    {
        if (deltaHpCollectTime < 0f)
        {
            deltaHpCollectTime = 0.2f;
            totalHp = nDamage;
        }
        else
        {
            totalHp += nDamage;
        }
    }

    /// <summary>
    /// Looks first in the cache, then by FindInChildren, then makes a placeholder child for a
    /// standard name at the offset from GetPositionBySocket. Any object found or made is cached. An
    /// unknown name that is not found returns null and is not cached, so it is searched for again
    /// on every call.
    /// </summary>
    public override GameObject GetSocket(string strName)
    {
        GameObject obj = null;
        m_dictSockets.TryGetValue(strName, out obj);

        if (obj == null)
        {
            obj = this.FindInChildren(strName);
            if (obj == null)
            {
                if (strName == "End" || strName == "Body" || strName == "Head" || "Left" == strName ||
                    "Right" == strName)
                {
                   
                    obj = new GameObject(strName);
                    obj.transform.parent = transform;
                    obj.transform.localPosition = GetPositionBySocket(strName);
                    obj.transform.localScale = Vector3.one;
                    obj.transform.localRotation = Quaternion.identity;
                }
            }

            if (obj != null)
            {
                m_dictSockets[strName] = obj;
            }
        }

        return obj;
    }

    /// <summary>
    /// Local offsets from the pawn's origin: "Head" sits 2.5 units up, and "Left" and "Right" sit
    /// 0.8 to each side at body height. Any other name gets the origin.
    /// </summary>
    Vector3 GetPositionBySocket(string strName)
    {
        switch (strName)
        {
            case "Body":
                return new Vector3(0, 0.75f, 0);
            case "Head":
                return new Vector3(0, 2.5f, 0);
            case "Left":
                return new Vector3(-0.8f, 0.75f, 0);
            case "Right":
                return new Vector3(0.8f, 0.75f, 0);
            case "End":
                return Vector3.zero;
        }
        return Vector3.zero;
    }

    /// <summary>
    /// PawnInfo
    /// </summary>
    public PawnInfoConfig PawnInfo
    {
        // Reads through m_PawnData.WuJiang, so m_PawnData must be set before this is used; neither
        // getter checks for null.
        get { return WuJiang.InfoConfig; }
    }

    /// <summary>
    /// Wujiang
    /// </summary>
    public Wujiang WuJiang
    {
        get { return m_PawnData.WuJiang; }
    }

    public virtual void OnDestroy()
    {

    }

    public void OnSystemReset(object[] objs)
    {

    }

	public override void Awake()
	{
		base.Awake();

        // base.Awake runs first, so Actor's setup is done before this class sets its own fields.
        m_Transform = GetComponent<Transform>();
        m_MonsterModelUse = false;
    }

    public Transform m_Transform;
    public string PawnModeName;
    protected Material MeshMaterial;
    protected Color OriginColor;

    GameObject ModelObj;
    GameObject RenderObj;
    public bool m_MonsterModelUse;


    private bool m_highlight;
    protected Vector3 BigSkillScale = Vector3.one;
    [HideInInspector]
    public PawnData        m_PawnData = null;

    public virtual void Start()
    {
        // ModelAttached runs first so the animation controller exists before the model is looked
        // up.
        ModelAttached();
        ModelObj = this.GetGameObject(PawnModeName);
        if (m_PlayerType == PlayerType.PT_Monster || m_PlayerType == PlayerType.PT_Player)
        {
            // Only monsters and players look up the render object, a nested child with the same
            // name as the model.
            RenderObj = SGMonoBehaviour.GetGameObject(ModelObj, PawnModeName);
            Renderer temprender = SGMonoBehaviour.GetComp<Renderer>(RenderObj, string.Empty);
            if (temprender == null)
            {
                // With no renderer, MeshMaterial stays null, and the hit flash never changes a
                // color.
                return;
            }
            // Renderer.material gives this renderer its own material instance, so the flash tints
            // only this pawn.
            MeshMaterial = temprender.material;
            if (MeshMaterial.HasProperty("_EmissiveColor"))
                OriginColor = MeshMaterial.GetColor("_EmissiveColor");
        }
    }

    public virtual void Update()
    {
	    UpdateChooseScale();

        // Counts the window down. When it runs out with damage pending, one damage event goes out
        // and the total is reset.
        if (deltaHpCollectTime > 0f)
        {
            deltaHpCollectTime -= RealTime.deltaTime;
            if (deltaHpCollectTime <= 0f && totalHp > 0)
            {
                NotifyDamage(totalHp);
                totalHp = 0;
            }
        }
    }

    public void OnDisappear()
    {
        NotifyDisappear();
    }

    /// <summary>
    /// Gets MyAnimController and attaches it the first time. If the animation object has its own
    /// CharacterController, its radius, height and center are copied onto m_controller and that
    /// controller is removed, leaving the pawn's controller as the only one.
    /// </summary>
    public override void ModelAttached()
    {
        if (m_animCtrl == null)
        {
            m_animCtrl = GetComponent<MyAnimController>();
            m_animCtrl.ModelAttach(this);
        }

        if (m_animCtrl.Anim == null)
        {
            return;
        }

        CharacterController src = m_animCtrl.Anim.GetComponent<CharacterController>();
        if (src == null || m_controller == null)
            return;

        m_controller.radius = src.radius;
        m_controller.height = src.height;
        m_controller.center = src.center;
        // Destroy only takes effect at the end of the frame, so the copy is disabled first to stop
        // it acting until then.
        src.enabled = false;
        UnityEngine.Object.Destroy(src);
    }

    public bool HighLight
    {
        get { return m_highlight; }
        set
        {
	        ClientLog.Log(ActName + m_highlight + "---------------------" + value);
            // HighLightCamera is called only when the value changes, so setting the same value
            // twice never adds or removes the pawn twice.
            if (m_highlight != value)
            {
                m_highlight = value;
                if (value)
                {
                    HighLightCamera.AddHighLightActor(gameObject);
                }
                else
                {
                    HighLightCamera.RemoveHighLightActor(gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Tries Transform.Find on the parent first, then searches each child depth-first and returns
    /// the first match. Returns null when nothing matches.
    /// </summary>
    public static GameObject FindChildInObject(GameObject parent, string name)
    {
        Transform ret = parent.transform.Find(name);
        if (ret != null)
        {
            return ret.gameObject;
        }

        for (int i = 0; i < parent.transform.childCount; i++)
        {
            GameObject t = FindChildInObject((parent.transform.GetChild(i)).gameObject, name);
            if (t != null)
            {
                return t;
            }
        }

        return null;
    }

    public GameObject FindChild(string name)
    {
        return FindChildInObject(gameObject, name);
    }

    /// <summary>
    /// Unlike the instance GetSocket, this does not use the cache and never creates a placeholder.
    /// </summary>
    public static GameObject GetSocket(GameObject root, string name)
    {
        GameObject ret = FindChildInObject(root, name);
        return ret;
    }

    internal virtual void CheckPawnStand()
    {
    }
    protected void CheckPawnXOcclusion(Pawn Target)
    {
    }

    internal virtual void CheckPawnOverlap()
    {
    }

    //实现技能高亮
    #region 技能高亮显示部分

    public void ShowBigSkillHighLight(bool bHighLight)
    {
        // When ShowBigSkill is 1, turning the highlight on records the current scale as the base
        // for ShowBigSkillBiger, and turning it off puts that scale back.
        if (bHighLight)
        {
            HighLight = true;
            if (m_PawnData!=null && m_PawnData.ShowBigSkill == 1)
            {
                BigSkillScale = transform.localScale;
            }
        }
        else
        {
            HighLight = false;
            if (m_PawnData != null && m_PawnData.ShowBigSkill == 1)
            {
                transform.localScale = BigSkillScale;
            }
        }
    }

    public virtual void ShowBigSkillBiger(float deltaTime)
    {
        // The argument is the animation time so far, not a frame delta, so growth is linear. At
        // 0.1s the scale is 1.3 times the recorded base.
        transform.localScale = BigSkillScale * (1.0f + deltaTime * 3.0f);
    }

    public void EndBigSkillHighLight()
    {
        // Reads m_PawnData with no null check; DoPlayAnim checks it before calling.
        if(m_PawnData.ShowBigSkill == 1)
        {
            ShowBigSkillHighLight(false);
		}
    }
    #endregion
    
    public void UseSkillClient(PawnSkillConfig Skill) //点击显示技能面板 
    {
        SUIBattleHUDPanel.ShowPlayerBigSkill(Skill,this);
    }

    public virtual void OnDeath()
    {
    }
    #region 实现玩家中技命中后的特效显示
    // Play Hit Effect
    public void PlayerHitEffect(PawnSkillConfig skillData,Pawn attacker)
    {
        EffectData FireEffect = EffectManager.Instance.GetEffectData(skillData.HitEffect);
        if (FireEffect)
        {
			Vector3 CurDirPos = Vector3.zero;
			Quaternion CurDirRot = Quaternion.identity;
			foreach (tagParticleEffectData parData in FireEffect.m_parEffectData)
			{
				// Once an attacker sets the direction, CurDirRot keeps it for the particles that
				// follow and for every model effect. This points them from the attacker toward
				// this pawn.
				if (parData.m_bWorldRotation && attacker != null)
				{
					CurDirPos = transform.position - attacker.transform.position;
					CurDirRot = Quaternion.LookRotation(CurDirPos);
				}
				EffectManager.Instance.PlayParticle(parData, this, this, Vector3.zero, CurDirRot, false, false);
			}

			foreach (tagModelEffectData modelData in FireEffect.m_modelEffectData)
			{
				EffectManager.Instance.PlayModel(modelData, this, Vector3.zero, CurDirRot);
			}

			foreach (tagSoundEffectData sound in FireEffect.m_soundData)
			{
				// Sounds play at the main player's position, not at this pawn's, and are skipped
				// when BattleTest.Compute is set.
				if (!string.IsNullOrEmpty(sound.m_audioName))
					if(!BattleTest.Compute)
					    SoundManager.Instance.PlaySound(sound.m_audioName, PawnManager.MainPlayer.transform.position, "Music");
			}
        }
    }
    #endregion

    public virtual void ResetPlayAnim()
    {
        // The highlight is turned off before ShowBigSkill is cleared, so the recorded scale is
        // still put back. In the other order the scale would stay enlarged.
        ShowBigSkillHighLight(false);
        if (m_PawnData == null)
        {
            return;
        }

        m_PawnData.ShowBigSkill = 0;
    }

    /// <summary>
    /// Plays only the model effects of the named effect, with no rotation.
    /// </summary>
    public void PlayDeadEffect(string DeadEffect)
    {
        EffectData FireEffect = EffectManager.Instance.GetEffectData(DeadEffect);
        if (FireEffect)
        {
            Vector3 CurDirPos = Vector3.zero;
            Quaternion CurDirRot = Quaternion.identity;
            foreach (tagModelEffectData modelData in FireEffect.m_modelEffectData)
            {
                EffectManager.Instance.PlayModel(modelData, this, Vector3.zero, CurDirRot);
            }
        }
    }

    public void PlayHitShaderColor()
    {
        if (m_PlayerType != PlayerType.PT_Monster)
        {
            return;
        }
        // If an earlier flash is still showing, the original emissive color is put back before a
        // new flash starts.
        if (MeshMaterial != null && MeshMatChanged)
            MeshMaterial.SetColor("_EmissiveColor", OriginColor);

        StopCoroutine("DoPlayHitShaderColor");
        StartCoroutine(DoPlayHitShaderColor());
    }

    private bool MeshMatChanged;
    /// <summary>
    /// Sets the emissive color to red, waits until more than 0.25s of scaled time has passed, then
    /// restores OriginColor and clears MeshMatChanged. The loop also ends if the material becomes
    /// null.
    /// </summary>
    IEnumerator DoPlayHitShaderColor()
    {
        float Timer = 0f;
        if (MeshMaterial!=null && MeshMaterial.HasProperty("_EmissiveColor"))
            MeshMaterial.SetColor("_EmissiveColor", Color.red);
        MeshMatChanged = true;
        while (MeshMaterial != null)
        {
            if(Timer > 0.25f)
            {
                if (MeshMaterial.HasProperty("_EmissiveColor"))
                    MeshMaterial.SetColor("_EmissiveColor", OriginColor);
                MeshMatChanged = false;
                yield break;
            }
            Timer += Time.deltaTime;
            yield return 0;
        }
    }

    #region 控制角色播放动画
    public override void PlayAnim(string animName, WrapMode wrapMode = WrapMode.Default, bool ignoreTimeScale = false, Action<Actor> onComplete = null)
    {
        // StartCoroutine cannot run on an inactive object, so the call is ignored while the pawn
        // is hidden.
        if (!gameObject.activeInHierarchy)
            return;

        // Stops the current DoPlayAnim, which was started by name, and stores the name, the state
        // and the callback in fields that the new coroutine reads. WrapMode.Default keeps the wrap
        // mode the state already has.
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
        // Real-time branch. The clip is started, then moved forward by hand each frame with
        // RealTime.deltaTime times FightAnimSpeed and sampled, so it keeps playing while timeScale
        // is changed.
        if (IgnoreTimeScale)
        {
            bool isPlaying = true;
            float _progressTime = 0;
            bool _inReversePlaying = false;
            m_animCtrl.m_animation.Play(CurAnimPlayed, PlayMode.StopAll);

            if (m_PawnData != null && m_PawnData.ShowBigSkill == 1 && !m_PawnData.Dead)
            {
                ShowBigSkillHighLight(true);
            }

            while (isPlaying)
            {
                while (ClientTime.PauseType == PauseType.Pause_UI || ClientTime.PauseType == PauseType.Pause_ZuHeJi)
                {
                    yield return 0;
                }

                // While another pawn holds the global RealPlayPausePawn, this pawn waits. If this
                // pawn holds it, the loop breaks and it keeps playing.
                while (PawnData.RealPlayPausePawn != null)
                {
                    if (PawnData.RealPlayPausePawn != m_PawnData)
                        yield return 0;
                    else
                        break;
                }
                while (m_PawnData != null && !m_PawnData.CanMove())
                {
                    yield return 0;
                }
                _progressTime += RealTime.deltaTime * BattleSystem.FightAnimSpeed;
                // During a big skill the pawn grows until BigSkillBigTime. After BigSkillPauseTime
                // the highlight ends, and if this pawn holds the global pause it releases it.
                if (m_PawnData != null && m_PawnData.ShowBigSkill == 1)
                {
                    if (_progressTime < MyAnimController.BigSkillBigTime)
                    {
                        ShowBigSkillBiger(_progressTime);
                    }

                    if (_progressTime > MyAnimController.BigSkillPauseTime)
                    {
                        EndBigSkillHighLight();
                    }
                }
                if (PawnData.RealPlayPausePawn == m_PawnData && _progressTime > MyAnimController.BigSkillPauseTime)
                {
                    PawnData.RealPlayPausePawn = null;
                }
                // Example: with progress 0.5 and length 2 the normalized time is 0.25, or 0.75
                // when playing in reverse.
                CurrState.normalizedTime = _inReversePlaying ? (1 - _progressTime/CurrState.length) : _progressTime/CurrState.length;
                m_animCtrl.m_animation.Sample();


                if (_progressTime >= CurrState.length)
                {
                    // Loop restarts the clip and PingPong restarts it in the other direction.
                    // ClampForever keeps the loop going, so OnComplete does not run until another
                    // PlayAnim replaces it. Default and every other mode end playback.
                    switch (CurrState.wrapMode)
                    {
                        case WrapMode.Loop:
                            _progressTime = 0;
                            break;
                        case WrapMode.PingPong:
                            _progressTime = 0;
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

            // delay two frame to complete all visual/audio effects
            yield return null;

            // After playback ends, ShowBigSkill is cleared and OnComplete runs once, then is
            // released.
            if (m_PawnData != null)
            {
                m_PawnData.ShowBigSkill = 0;
            }
            if (OnComplete != null)
            {
                OnComplete(this);
                OnComplete = null;
            }

        }
        else
        {
            // Scaled-time branch. It cross-fades over 0.1s, waits during any pause, advances with
            // Time.deltaTime times FightAnimSpeed, and ends once the progress reaches the clip
            // length.
            bool isPlaying = true;
            float _progressTime = 0;
            m_animCtrl.m_animation.CrossFade(CurAnimPlayed, .1f, PlayMode.StopAll);
            while (isPlaying)
            {

                while (ClientTime.PauseType != PauseType.Pause_None)
                    yield return 0;

                _progressTime += Time.deltaTime * BattleSystem.FightAnimSpeed;
                CurrState.normalizedTime = _progressTime/CurrState.length;
                m_animCtrl.m_animation.Sample();


                if (_progressTime >= CurrState.length)
                {
                    isPlaying = false;
                }

                yield return 0;
            }

            // Here the callback runs only when the state's normalizedTime is below 1 and the
            // Animation component reports that nothing is playing.
            if (CurrState.normalizedTime < 1.0f)
            {
                if (OnComplete != null && !m_animCtrl.m_animation.isPlaying)
                {
                    OnComplete(this);
                    OnComplete = null;
                }
            }
        }
    }
    #endregion

    public virtual void ShowPawn(bool show = true)
    {
        // Deactivating the whole object also stops its running coroutines, including animation and
        // flash.
        gameObject.SetActive(show);
    }

    public virtual void ShowPawnModel(bool show = true)
    {
        // ModelObj is set in Start, so before Start this does nothing.
        if (null != ModelObj)
        {
            ModelObj.SetActive(show);
        }
    }
}
