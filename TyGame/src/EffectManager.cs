/*
 * A singleton that spawns, times and removes three kinds of visual effects: particles placed on a
 * target's socket, model effects on an actor's socket, and launched projectiles that move every
 * frame and apply skill damage to the pawns they touch. Each Play method builds a record and
 * registers it under an ID from IDGenerator in that kind's dictionary. It instantiates the prefab
 * only when BattleTest.Compute is off and effects are not switched off during a fight. OnUpdate
 * advances the launch, then particle, then model records, which share one scratch list of keys to
 * remove after each pass. The first Instance access subscribes to scene load start.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EffectManager
{
    /// <summary>
    /// Runtime state of one launched projectile: where it starts, which way it travels, how long it
    /// flies, who cast it and which pawns it has already damaged.
    /// </summary>
    public class tagParticleLaunch
    {
        public tagParticleLaunchData m_launchData;
        public int m_nActorID;
        public GameObject m_parObject;
        public ParticleEmitter m_parEmitter;
        public ParticleRenderer m_parRenderer;
        public ParticleSystem m_parSystem;
        public Vector3 m_vecStart;
        public Vector3 m_vecDir;
        public float m_fDuration;
        public float m_fTimer;
        public PawnData m_Owner;
        public ixtador.PawnSkillConfig m_Skill;
        /// <summary>
        /// PlayLaunch sets this to the side opposing the caster: a monster caster gets PT_Player,
        /// any other caster PT_Monster. It is set only when the prefab has a ParticleEmitter or
        /// ParticleSystem.
        /// </summary>
        public PlayerType m_nLayerMask;
        /// <summary>
        /// Pawns this launch has already damaged. UpdateLaunchEffect checks it through IsDamage so
        /// that a projectile hurts each pawn at most once.
        /// </summary>
        private List<PawnData> HitPawns;
        public List<PawnData> EffectPawns;
        public PawnData Target;
        public bool IgnoreTimeScale = false;

        public tagParticleLaunch()
        {
            HitPawns = new List<PawnData>();
        }

        public bool IsDamage(PawnData pawn)
        {
            return HitPawns.Contains(pawn);
        }
        public void OnDestroy()
        {
            HitPawns.Clear();
        }
        /// <summary>
        /// Skips pawns already recorded, so the list holds no duplicates.
        /// </summary>
        public void AddHitPawn(PawnData pawn)
        {
            if (!HitPawns.Contains(pawn))
                HitPawns.Add(pawn);
        }
    }
 
    /// <summary>
    /// Runtime state of one particle effect. m_fTimer is the elapsed time and m_fTime the lifetime
    /// after which UpdateParticleEffect ends the effect.
    /// </summary>
    public class tagParticleEffect
    {
        public tagParticleEffectData m_parData;
        public int m_nOwnerID;
        public int m_nTargetID;
        public GameObject m_parObject;
        public ParticleEmitter m_parEmitter;
        public ParticleRenderer m_parRenderer;
        public ParticleSystem m_parSystem;
        public float m_fTimer;
        public float m_fTime;

        public bool IgnoreTimeScale = false;
    }

   

    /// <summary>
    /// Runtime state of one model effect, timed the same way as tagParticleEffect.
    /// </summary>
    public class tagModelEffect
    {
        public tagModelEffectData m_modelData;
        public int m_nOwnerID;
        public GameObject m_modelObject;
        /// <summary>
        /// Only assigned for attached models, so manual simulation with IgnoreTimeScale happens
        /// only for those.
        /// </summary>
        public ParticleSystem m_parSystem;
        public float m_fTimer;
        public float m_fTime;
        public bool IgnoreTimeScale = false;
    }

    /// <summary>
    /// Cache of EffectData components loaded by GetEffectData, keyed by resource name.
    /// ClearAllEffectRes empties it.
    /// </summary>
    private Dictionary<string, EffectData> m_dictEffectData = new Dictionary<string, EffectData>();
    private Dictionary<int, tagParticleLaunch> m_dictLaunchEffect = new Dictionary<int, tagParticleLaunch>();
    private Dictionary<int, tagParticleEffect> m_dictParEffect = new Dictionary<int, tagParticleEffect>();
    private Dictionary<int, tagModelEffect> m_dictModelEffect = new Dictionary<int, tagModelEffect>();
    private static EffectManager ms_instance = null;
    /// <summary>
    /// Scratch list shared by the three Update methods. Each clears it first, collects expired keys
    /// during iteration, then removes them afterwards, because removing from a Dictionary inside
    /// its foreach throws.
    /// </summary>
    private List<int> m_listRemove = new List<int>();
    /// <summary>
    /// Lazily created parent for every effect that is not attached to a socket. Reached only
    /// through EffectObj.
    /// </summary>
    private GameObject m_effectManager = null;

    //延迟清理一些预制物体，解决效果闪烁问题
    private bool DelayClearEffect = false;
    /// <summary>
    /// Counts down from DelayClearTime in OnUpdate while DelayClearEffect is set. At zero or below,
    /// the flag is cleared.
    /// </summary>
    private float fDelayClearTimer = 0.0f;
    private float DelayClearTime = 1f;
    /// <summary>
    /// Static cache for the buff data used by PlayBeAttackParticleBySkill. It is looked up again on
    /// each call while it remains null.
    /// </summary>
    static EffectData DaDuanEffect = null;
    static string strDaDuanEffectName = "pre_buff_daduan";
    /// <summary>
    /// Subscribing here means any scene load start calls ClearAllEffect with Immediately set to
    /// true.
    /// </summary>
    public void InitEffectManager()
    {
        EventManager.Subscribe(SCEvent.Scene_LoadStart, OnSceneLoadStart);
    }

    void OnSceneLoadStart(object[] args)
    {
        ClearAllEffect(true);
    }

    /// <summary>
    /// The first access creates the manager and subscribes it to scene loading. Later accesses
    /// return the same object.
    /// </summary>
    public  static EffectManager Instance
    {
        get
        {
            if (ms_instance == null)
            {
                ms_instance = new EffectManager();
                ms_instance.InitEffectManager();
            }

            return ms_instance;
        }
    }


    /// <summary>
    /// Creates the "EffectManager" GameObject on first use, and again if Unity has destroyed the
    /// previous one, since the null check uses Unity's overloaded equality.
    /// </summary>
    GameObject EffectObj
    {
        get
        {
            if (m_effectManager == null)
                m_effectManager = new GameObject("EffectManager");
            return m_effectManager;
        }
    }

    /// <summary>
    /// Must be called every frame by its owner. fTime is the time-scaled delta and RTime the delta
    /// used by records flagged IgnoreTimeScale; the latter defaults to 0, so such records stand
    /// still unless it is passed.
    /// </summary>
    public void OnUpdate(float fTime,float RTime=0.0f)
    {
        UpdateLaunchEffect(fTime, RTime);
        UpdateParticleEffect(fTime, RTime);
        UpdateModelEffect(fTime,RTime);

        if (DelayClearEffect)
        {
            if (fDelayClearTimer > 0f)
            {
                // The delay countdown uses Time.deltaTime directly, not either of the passed
                // deltas.
                fDelayClearTimer -= Time.deltaTime;
            }
            else
            {
                fDelayClearTimer = 0f;
                DelayClearEffect = false;
            }
        }
    }

    /// <summary>
    /// Only arms or resets the delay timer read by OnUpdate. With Immediately false the timer
    /// restarts at DelayClearTime (1 s). With Immediately true it is zeroed, so the next OnUpdate
    /// drops the flag.
    /// </summary>
    public void ClearAllEffect(bool Immediately=false)
    {
        if (Immediately == false)
        {
            fDelayClearTimer = DelayClearTime;
            DelayClearEffect = true;
        }
        else
        {
            fDelayClearTimer = 0f;
        }
    }

    /// <summary>
    /// Destroys every live effect object of all three kinds and empties all three dictionaries at
    /// once. IDs handed out earlier then match nothing, so later Remove calls with them do nothing.
    /// </summary>
    public void ClearAllEffectNow()
    {
        foreach (var par in m_dictParEffect.Values)
        {
            if (par.m_parObject != null)
            {
                GameObject.Destroy(par.m_parObject);
            }
        }

        foreach (var model in m_dictModelEffect.Values)
        {
            if (model.m_modelObject != null)
            {
                GameObject.Destroy(model.m_modelObject);
            }
        }

        foreach (var launch in m_dictLaunchEffect.Values)
        {
            if (launch.m_parObject != null)
            {
                GameObject.Destroy(launch.m_parObject);
            }
        }

        m_dictParEffect.Clear();
        m_dictModelEffect.Clear();
        m_dictLaunchEffect.Clear();
    }
    /// <summary>
    /// Returns -1 when no prefab is configured, the target is null, the socket is missing, or the
    /// prefab has neither a ParticleEmitter nor a ParticleSystem. The effect is positioned at the
    /// target's socket, while actor only supplies the owner ID.
    /// </summary>
    public int PlayParticle(tagParticleEffectData particleData,Pawn actor,Pawn target,Vector3 vecOff,Quaternion quatOff,bool highLight=false,bool IgnoreTimeScale=false)
    {
        int nID = -1;

        if (particleData.m_particle == null)
        {
            ClientLog.LogError("No particle configured!" + actor.ActName);
            return nID;
        }

        if(target==null)
        {
            return nID;
        }
        GameObject parSocket = target.GetSocket(particleData.m_socket.ToString());
        if (parSocket == null)
        {
            ClientLog.LogError(string.Format("Socket[{0}] not found!{1}", particleData.m_socket.ToString(), target.ActName));
            return nID;
        }

        GameObject parRef = particleData.m_particle;
        ParticleEmitter emitter = parRef.GetComponent<ParticleEmitter>();
        ParticleSystem par = parRef.GetComponent<ParticleSystem>();

        // Registration happens even when instantiation is skipped below. The record then has no
        // object, and UpdateParticleEffect drops it on its next pass, so the caller still gets a
        // valid ID.
        if (emitter != null || par!= null)
        {
            tagParticleEffect parEffect = new tagParticleEffect();
            parEffect.m_nOwnerID = actor.ActID;
            parEffect.m_parData = particleData;

            if (!BattleTest.Compute && (!(BattleStage.IsFighting && SUISheZhiPanel.EffectOff)))
            {
                parEffect.m_parObject = GameObject.Instantiate(particleData.m_particle, parSocket.transform.position + vecOff, parSocket.transform.rotation * quatOff) as GameObject;
                parEffect.m_parEmitter = parEffect.m_parObject.GetComponent<ParticleEmitter>();
                parEffect.m_parRenderer = parEffect.m_parObject.GetComponent<ParticleRenderer>();
                parEffect.m_parSystem = parEffect.m_parObject.GetComponent<ParticleSystem>();

                // Attached effects follow the socket. Their offset is local, and the rotation is
                // either absolute in world space or relative to the socket.
                if (parEffect.m_parData.m_bAttach)
                {
                    parEffect.m_parObject.transform.parent = parSocket.transform;
                    parEffect.m_parObject.transform.localPosition = vecOff;

                    if (parEffect.m_parData.m_bWorldRotation)
                    {
                        parEffect.m_parObject.transform.rotation = quatOff;
                    }
                    else
                    {
                        parEffect.m_parObject.transform.localRotation = quatOff;
                    }
                   
                }
                else
                {
                    parEffect.m_parObject.transform.parent = EffectObj.transform;
                    parEffect.m_parObject.transform.position = parSocket.transform.position + vecOff;
                    // Zeroes the world z coordinate. A socket at (1,2,3) with offset (0,0,1) gives
                    // (1,2,4), which becomes (1,2,0).
                    if (parEffect.m_parData.m_bAdjust)
                    {
                        parEffect.m_parObject.transform.position -= new Vector3(0.0f, 0.0f, parEffect.m_parObject.transform.position.z);
                    }
                    if (parEffect.m_parData.m_bWorldRotation)
                    {
                        parEffect.m_parObject.transform.rotation = quatOff;
                    }
                    else
                    {
                        parEffect.m_parObject.transform.rotation = parSocket.transform.rotation * quatOff;
                    }
                    
                }

                // GetComponentsInChildren includes the root transform, so every object in the
                // hierarchy moves to the HighLight layer.
                if (highLight)
                {
                    parEffect.m_parObject.layer = MWLayers.HighLight;
                    foreach (Transform trans in parEffect.m_parObject.GetComponentsInChildren<Transform>())
                    {
                        trans.gameObject.layer = MWLayers.HighLight;
                    }
                }
            }

            parEffect.IgnoreTimeScale = IgnoreTimeScale;

            // Duration rules: below -0.5 (for example -1), the effect never times out. A positive
            // value is used as given (2.5 stays 2.5). Anything else, such as 0 or -0.3, falls back
            // to 5 seconds.
            if (particleData.m_fDuration < -0.5f)
            {
                parEffect.m_fTime = float.MaxValue;
            }
            else
            {
                parEffect.m_fTime = particleData.m_fDuration > 0.0f ? particleData.m_fDuration : 5.0f;
            }

            parEffect.m_fTimer = 0.0f;
            nID = IDGenerator.GenerateEffectID();

            m_dictParEffect.Add(nID, parEffect);

        }

        return nID;

    }

    /// <summary>
    /// Same contract as PlayParticle, but the model is placed on the actor's own socket. Returns -1
    /// for a missing model, a null actor or a missing socket.
    /// </summary>
    public int PlayModel(tagModelEffectData modelData, Pawn actor, Vector3 vecOff, Quaternion quatOff, bool highLight = false, bool IgnoreTimeScale = false)
    {
        int nID = -1;

        if (modelData.m_model == null)
        {
            ClientLog.LogError("No particle configured!" + actor.ActName);
            return nID;
        }

        if (actor == null)
        {
            return nID;
        }
        GameObject parSocket = actor.GetSocket(modelData.m_socket.ToString());
        if (parSocket == null)
        {
            ClientLog.LogError(string.Format("Socket[{0}] not found!{1}", modelData.m_socket.ToString(), actor.ActName));
            return -1;
        }

        if (modelData.m_model != null)
        {
            tagModelEffect modelEffect = new tagModelEffect();
            modelEffect.m_nOwnerID = actor.ActID;
            modelEffect.m_modelData = modelData;

            if (!BattleTest.Compute && (!(BattleStage.IsFighting && SUISheZhiPanel.EffectOff)))
            {
                modelEffect.m_modelObject = GameObject.Instantiate(modelData.m_model, parSocket.transform.position + vecOff, parSocket.transform.rotation * quatOff) as GameObject;

                // Attached models get a ParticleScaler set from the actor's x scale, so the effect
                // scales with the character.
                if (modelEffect.m_modelData.m_bAttach)
                {
                    modelEffect.m_modelObject.transform.parent = parSocket.transform;
                    modelEffect.m_modelObject.transform.localPosition = vecOff;
                    modelEffect.m_modelObject.transform.localRotation = quatOff;

                    var particleScaler= modelEffect.m_modelObject.AddComponent<ParticleScaler>();
                    particleScaler.particleScale = actor.transform.localScale.x;
                    modelEffect.m_parSystem = modelEffect.m_modelObject.GetComponent<ParticleSystem>();
                }
                else
                {
                    // Unattached models keep the pose given at instantiation: socket position plus
                    // offset, and socket rotation times quatOff.
                    modelEffect.m_modelObject.transform.parent = EffectObj.transform;
                }

                if (highLight)
                {
                    modelEffect.m_modelObject.layer = MWLayers.HighLight;
                    foreach (Transform trans in modelEffect.m_modelObject.GetComponentsInChildren<Transform>())
                    {
                        trans.gameObject.layer = MWLayers.HighLight;
                    }
                }
            }

            // Uses the same duration rules as PlayParticle: below -0.5 means no time-out, a
            // positive value is kept, and anything else becomes 5 seconds.
            if (modelData.m_fDuration < -0.5f)
            {
                modelEffect.m_fTime = float.MaxValue;
            }
            else
            {
                modelEffect.m_fTime = modelData.m_fDuration > 0.0f ? modelData.m_fDuration : 5.0f;
            }


            modelEffect.m_fTimer = 0.0f;
            modelEffect.IgnoreTimeScale = IgnoreTimeScale;
            nID = IDGenerator.GenerateEffectID();

            m_dictModelEffect.Add(nID, modelEffect);

        }

        return nID;

    }

  


    /// <summary>
    /// Creates a projectile record and returns its ID, or -1 when the actor is null, the skill is
    /// null, or, for actors with an OwnerPawn, the prefab or socket is missing. Unlike the other
    /// Play methods, it registers the record even when the prefab has no emitter or particle
    /// system.
    /// </summary>
    public int PlayLaunch(tagParticleLaunchData launchData, PawnData actor, PawnData target, ixtador.PawnSkillConfig Skill, List<PawnData> SkillTargets, bool highLight = false, bool IgnoreTimeScale = false)
    {
        int nID = -1;

        if (actor == null)
            return nID;


        GameObject parSocket = null;

        // Without an OwnerPawn, parSocket stays null and the Self and Line cases start from
        // actor.Position instead.
        if (actor.OwnerPawn != null)
        {
            if (launchData.m_particle == null)
            {
                ClientLog.LogError("No particle configured!" + actor.OwnerPawn.ActName + Skill.ID);
                return nID;
            }

            parSocket = actor.OwnerPawn.GetSocket(launchData.m_socket.ToString());
            if (parSocket == null)
            {
                ClientLog.LogError(string.Format("Socket[{0}] not found!{1}", launchData.m_socket.ToString(), actor.OwnerPawn.ActName));
                return nID;
            }
        }

        // The branches below need EffectPosType. When none of them matches, or
        // BattleStage.Instance is null, m_vecStart and m_vecDir keep their zero defaults.
        if (Skill == null)
        {
            ClientLog.LogError(string.Format("Skill[{0}] not found!", Skill));
            return nID;
        }


        tagParticleLaunch parLaunch = new tagParticleLaunch();
        parLaunch.m_launchData = launchData;
        parLaunch.m_nActorID = actor.DataID;

        // Left starts from fixed scene points for each side. Center, below, does the same with
        // BattleManager positions. An actor that is neither player nor monster keeps a zero start
        // in either case.
        if (Skill.EffectPosType == ixtador.Enums.SkillEffectPosType.SEPT_Left && BattleStage.Instance != null)
        {
            if (actor.pawnType == PlayerType.PT_Player)
            {
                parLaunch.m_vecStart = FightSceneManager.Instance.SkillPlayer;
                parLaunch.m_vecDir = FightSceneManager.Instance.SkillPlayerDir;
            }
            else if (actor.pawnType == PlayerType.PT_Monster)
            {
                parLaunch.m_vecStart = FightSceneManager.Instance.SkillMonster;
                parLaunch.m_vecDir = FightSceneManager.Instance.SkillMonsterDir;
            }
            if (launchData.m_bOffset)
                parLaunch.m_vecStart += launchData.m_Offset;
        }
        else if (Skill.EffectPosType == ixtador.Enums.SkillEffectPosType.SEPT_Self&& BattleStage.Instance != null)
        {
            parLaunch.m_vecStart = parSocket == null ? actor.Position : parSocket.transform.position;
            if (launchData.m_bOffset)
                parLaunch.m_vecStart += launchData.m_Offset;

            // Aims at the target with the height difference removed and the result normalized.
            // Without a target, it uses the actor's facing.
            parLaunch.m_vecDir = target != null ? target.Position - parLaunch.m_vecStart : actor.PawnDataDir;
            parLaunch.m_vecDir.y = 0.0f;
            parLaunch.m_vecDir = parLaunch.m_vecDir.normalized;
        }
        //指定的位置
        else if (Skill.EffectPosType == ixtador.Enums.SkillEffectPosType.SEPT_Center && BattleStage.Instance != null)
        {
            if (actor.pawnType == PlayerType.PT_Player)
            {
                parLaunch.m_vecStart = BattleManager.SkillPlayerPos;
                parLaunch.m_vecDir = FightSceneManager.Instance.SkillPlayerDir;
            }
            else if (actor.pawnType == PlayerType.PT_Monster)
            {
                parLaunch.m_vecStart = BattleManager.SkillMonsterPos;
                parLaunch.m_vecDir = FightSceneManager.Instance.SkillMonsterDir;
            }
            if (launchData.m_bOffset)
                parLaunch.m_vecStart += launchData.m_Offset;
        }

        //开技能者的相对指定位置
        else if (Skill.EffectPosType == ixtador.Enums.SkillEffectPosType.SEPT_Line && BattleStage.Instance != null)
        {
            parLaunch.m_vecStart = parSocket == null ? actor.Position : parSocket.transform.position;
            if (launchData.m_bOffset)
                parLaunch.m_vecStart += launchData.m_Offset;

            if (target != null)
            {
                // Line keeps the caster's x and y but moves onto the target's z, then flies along
                // the caster's facing.
                parLaunch.m_vecStart.z = target.Position.z;
            }
      
            parLaunch.m_vecDir = actor.PawnDataDir;
        }

        // A configured rotation replaces whatever direction the position type chose.
        if (launchData.m_bRot)
        {
            parLaunch.m_vecDir = actor.Rotation * Quaternion.Euler(launchData.m_RotAngle) * Vector3.forward;
        }

        // For projectiles that end on the first hit, the flight distance becomes the
        // start-to-target distance, so the time-out lands at the target.
        if (launchData.m_bDestoy && target != null)
        {
            parLaunch.m_launchData.m_fDist = Vector3.Distance(target.Position, parLaunch.m_vecStart);
        }

        // Flight time is distance divided by speed. A distance of 10 at speed 20 gives a 0.5 s
        // flight.
        parLaunch.m_fDuration =  parLaunch.m_launchData.m_fDist / parLaunch.m_launchData.m_fSpeed;
        parLaunch.m_fTimer = 0.0f;
        parLaunch.m_Owner = actor;
        parLaunch.m_Skill = Skill;
        parLaunch.EffectPawns = SkillTargets;
        parLaunch.Target = target;
        parLaunch.IgnoreTimeScale = IgnoreTimeScale;
        GameObject parRef = launchData.m_particle;
        ParticleEmitter emitter = parRef.GetComponent<ParticleEmitter>();
        ParticleSystem par = parRef.GetComponent<ParticleSystem>();
        if (emitter != null || par != null)
        {
            // Projectiles from monsters are tagged to hit players, and all others to hit monsters.
            parLaunch.m_nLayerMask = actor.pawnType == PlayerType.PT_Monster ? PlayerType.PT_Player : PlayerType.PT_Monster;
            if (!BattleTest.Compute && (!(BattleStage.IsFighting && SUISheZhiPanel.EffectOff)))
            {
                // Spawned at the start point with identity rotation, then turned so its forward
                // axis matches the flight direction.
                parLaunch.m_parObject = GameObject.Instantiate(parRef, parLaunch.m_vecStart, Quaternion.identity) as GameObject;
                parLaunch.m_parEmitter = parLaunch.m_parObject.GetComponent<ParticleEmitter>();
                parLaunch.m_parRenderer = parLaunch.m_parObject.GetComponent<ParticleRenderer>();
                parLaunch.m_parSystem = parLaunch.m_parObject.GetComponent<ParticleSystem>();

                parLaunch.m_parObject.transform.parent = EffectObj.transform;
                parLaunch.m_parObject.transform.forward = parLaunch.m_vecDir;

                if (highLight)
                {
                    parLaunch.m_parObject.layer = MWLayers.HighLight;
                    foreach (Transform trans in parLaunch.m_parObject.GetComponentsInChildren<Transform>())
                    {
                        trans.gameObject.layer = MWLayers.HighLight;
                    }
                }

            }
        }

        nID = IDGenerator.GenerateEffectID();

        m_dictLaunchEffect.Add(nID, parLaunch);

        return nID;
    }

    /// <summary>
    /// Resets the timer and stops emission but leaves the entry registered. A legacy emitter is
    /// then removed by UpdateParticleEffect once its particle count reaches 0. A ParticleSystem
    /// effect stays until its full lifetime counts up again from zero.
    /// </summary>
    public void RemoveParticleEffect(tagParticleEffect parEffect)
    {
        parEffect.m_fTimer = 0f;

        if (parEffect.m_parSystem != null)
        {
            parEffect.m_parSystem.enableEmission = false;
        }
        else if (parEffect.m_parEmitter != null)
        {
            parEffect.m_parEmitter.emit = false;
        }
    }

    /// <summary>
    /// Destroys the projectile object and unregisters it. An unknown ID is ignored.
    /// RemoveModelEffect and RemoveParticleEffect by ID behave the same way.
    /// </summary>
    public void RemoveLaunchEffect(int nID)
    {
        tagParticleLaunch parLaunch;
        if (m_dictLaunchEffect.TryGetValue(nID, out parLaunch))
        {
            if (parLaunch.m_parObject != null)
            {
                GameObject.Destroy(parLaunch.m_parObject);
            }

            m_dictLaunchEffect.Remove(nID);
        }
    }

    public void RemoveModelEffect(int nID)
    {
        tagModelEffect modelEffect;
        if (m_dictModelEffect.TryGetValue(nID, out modelEffect))
        {
            if (modelEffect.m_modelObject != null)
            {
                GameObject.Destroy(modelEffect.m_modelObject);
            }

            m_dictModelEffect.Remove(nID);
        }
    }

    public void RemoveParticleEffect(int nID)
    {
        tagParticleEffect parEffect;
        if (m_dictParEffect.TryGetValue(nID, out parEffect))
        {
            if (parEffect.m_parObject != null)
            {
                GameObject.Destroy(parEffect.m_parObject);
            }

            m_dictParEffect.Remove(nID);
        }
    }

    void UpdateParticleEffect(float fTime,float RTime = 0.0f)
    {
        m_listRemove.Clear();
        foreach (var parEffectKvp in m_dictParEffect)
        {
            var parEffect = parEffectKvp.Value;
            // Records whose object was never created or was destroyed elsewhere are dropped here.
            if (parEffect.m_parObject == null)
            {
                m_listRemove.Add(parEffectKvp.Key);
            }
            else
            {
                if (parEffect.m_parSystem != null)
                {
                    // With IgnoreTimeScale, the system is driven by Simulate using the total
                    // unscaled time, so it plays while the game's time scale is paused.
                    parEffect.m_fTimer += !parEffect.IgnoreTimeScale ? fTime : RTime;
                    if (parEffect.IgnoreTimeScale)
                    {
                        parEffect.m_parSystem.Simulate(parEffect.m_fTimer);
                    }
                    if (parEffect.m_fTimer > parEffect.m_fTime)
                    {
                        if (parEffect.m_parObject != null)
                        {
                            GameObject.Destroy(parEffect.m_parObject);
                        }
                        m_listRemove.Add(parEffectKvp.Key);
                    }
                }
                else
                {
                    // Legacy emitters stop emitting when the lifetime ends, then stay alive until
                    // their remaining particles die out, so the effect does not vanish abruptly.
                    if (parEffect.m_parEmitter.emit)
                    {
                        parEffect.m_fTimer += !parEffect.IgnoreTimeScale ? fTime : RTime;
                        if (parEffect.m_fTimer > parEffect.m_fTime)
                        {
                            parEffect.m_parEmitter.emit = false;
                        }
                    }
                    else
                    {
                        if (parEffect.m_parEmitter.particleCount == 0)
                        {
                            if (parEffect.m_parObject != null)
                            {
                                GameObject.Destroy(parEffect.m_parObject);
                            }

                            m_listRemove.Add(parEffectKvp.Key);
                        }
                    }
                }

            }
        }

        // Removal is deferred to here, after iteration has finished.
        foreach (var nID in m_listRemove)
        {
            m_dictParEffect.Remove(nID);
        }
    }

    void UpdateModelEffect(float fTime,float RTime = 0.0f)
    {
        m_listRemove.Clear();
        foreach (var modelEffectKvp in m_dictModelEffect)
        {
            var modelEffect = modelEffectKvp.Value;
            if (modelEffect.m_modelObject == null)
            {
                m_listRemove.Add(modelEffectKvp.Key);
            }
            else
            {
                modelEffect.m_fTimer +=!modelEffect.IgnoreTimeScale ? fTime:RTime;
                // Only attached models have m_parSystem, so only they are simulated manually with
                // unscaled time.
                if (modelEffect.m_parSystem != null && modelEffect.IgnoreTimeScale)
                {
                    modelEffect.m_parSystem.Simulate(modelEffect.m_fTimer);
                }
              
                if (modelEffect.m_fTimer > modelEffect.m_fTime)
                {
                    if (modelEffect.m_modelObject != null)
                    {
                        GameObject.Destroy(modelEffect.m_modelObject);
                    }

                    m_listRemove.Add(modelEffectKvp.Key);
                }

            }

           
        }

        foreach (var nID in m_listRemove)
        {
            m_dictModelEffect.Remove(nID);
        }
    }

    void UpdateLaunchEffect(float fTime,float RTime = 0.0f)
    {
        m_listRemove.Clear();
        // Iterates a snapshot of the keys, because damage callbacks can remove launches during the
        // loop. TryGetValue then skips any that are gone.
        foreach (var nID in m_dictLaunchEffect.Keys.ToList())
        {
            tagParticleLaunch parLaunch = null;

            //可能上一个循环忽然删除了该value，导致os异常
            if (!m_dictLaunchEffect.TryGetValue(nID, out parLaunch))
            {
                continue;
            }

            //ios会闪退，可能是因为特效过多了，感觉不能直接注释掉
            if (parLaunch.m_parObject == null && !BattleTest.Compute && !SUISheZhiPanel.EffectOff)
            {
                parLaunch.OnDestroy();
                m_listRemove.Add(nID);
                continue;
            }
            parLaunch.m_fTimer += !parLaunch.IgnoreTimeScale ? fTime: RTime;

            bool bIsCollided = false;
            // The position is recomputed from the start each frame rather than stepped. At speed
            // 10 and timer 0.3, the projectile sits 3 units along the direction from m_vecStart.
            float fDelta = (parLaunch.m_fTimer) * parLaunch.m_launchData.m_fSpeed;
            Vector3 vecNewPos = parLaunch.m_vecStart + parLaunch.m_vecDir * fDelta;

            if (parLaunch.m_parObject != null)
            {
                parLaunch.m_parObject.transform.position = vecNewPos;
            }

            bool bNotCheck = false;
            var mCheckPawns = BattleManager.GetCollidePawnData(vecNewPos, parLaunch);

            foreach (var pawnTmp in mCheckPawns)
            {
                // Only the first pawn not yet hit is handled each frame, because of the break.
                // Projectiles without m_bDestoy therefore pass through, damaging each pawn once.
                if (pawnTmp != null && !parLaunch.IsDamage(pawnTmp))
                {
                    if (parLaunch.m_launchData.m_bDestoy)
                    {
                        bIsCollided = true;
                        bNotCheck = true;
                    }
                    ixtador.PawnSkillConfig skill = parLaunch.m_Skill;
                    if (skill != null)
                    {
                        parLaunch.AddHitPawn(pawnTmp);
                        if (parLaunch.m_Owner != null)
                        {
							//特效扣血，统一用技能ID， 大招总伤害显示比较方便
							pawnTmp.OnDamage(parLaunch.m_Owner, parLaunch.m_Skill, eDamageShowType.Common);
                        }
                    }

                    break;
                }
            }

            // A projectile that ended on a hit skips the time-out check. Otherwise, once the
            // flight time has passed, the position is clamped to the exact end of the path and
            // only the intended target is tested: it is damaged on contact or sent OnMissAttack
            // otherwise.
            if (!bNotCheck)
            {
                if (parLaunch.m_fTimer > parLaunch.m_fDuration)
                {
                    vecNewPos = parLaunch.m_vecStart + parLaunch.m_vecDir * (parLaunch.m_fDuration * parLaunch.m_launchData.m_fSpeed);
                    bool HitTarget = BattleManager.CheckTargetPawnDataBeCollided(vecNewPos, parLaunch);
                    if (HitTarget)
                    {
                        if (parLaunch.m_Owner != null)
                        {
                            parLaunch.Target.OnDamage(parLaunch.m_Owner, parLaunch.m_Skill, eDamageShowType.Common);
                        }
                    }
                    else if (parLaunch.Target != null)
                    {
                        parLaunch.Target.OnMissAttack();
                    }
                    bIsCollided = true;
                }
            }

            // Whether ended by a hit or by time-out, the hit list is cleared, the object destroyed
            // and the ID queued for removal.
            if (bIsCollided)
            {
                parLaunch.OnDestroy();
                if (parLaunch.m_parObject != null)
                {
                    GameObject.Destroy(parLaunch.m_parObject);
                }

                m_listRemove.Add(nID);
            }

        }

        foreach (var nID in m_listRemove)
        {
            m_dictLaunchEffect.Remove(nID);
        }
    }

    /// <summary>
    /// Returns null for a null or empty name or "0". Otherwise it loads the prefab from the
    /// "Pre_Effect" bundle on first request and caches its EffectData component.
    /// </summary>
    public EffectData GetEffectData(string strName)
    {
        EffectData ed = null;

        if (string.IsNullOrEmpty(strName) || strName == "0")
            return null;

        if (!m_dictEffectData.TryGetValue(strName, out ed))
        {
            GameObject obj = BundleManager.Instance.LoadResource<GameObject>("Pre_Effect", strName);
            // The bool cast uses Unity's overloaded conversion, which is false for destroyed
            // objects as well as null.
            if ((bool)obj)
            {
                ed = obj.GetComponent<EffectData>();
                if ((bool)ed)
                {
                    // Only successful lookups are cached, so a name that failed to load is retried
                    // on later calls.
                    m_dictEffectData.Add(strName, ed);
                }
            }
        }

        return ed;
    }

    /// <summary>
    /// Plays every particle entry of the strDaDuanEffectName buff data on the owner's own pawn,
    /// with that pawn as both actor and target.
    /// </summary>
    public void PlayBeAttackParticleBySkill(PawnData m_owner)
    {
        if (m_owner == null)
            return;
        if (m_owner.OwnerPawn == null)
            return;
        if (DaDuanEffect == null)
        {
            DaDuanEffect = BuffManager.GetBuffData(strDaDuanEffectName);
        }
        if (DaDuanEffect != null)
        {
            foreach (tagParticleEffectData particleData in DaDuanEffect.m_parEffectData)
            {
                PlayParticle(particleData, m_owner.OwnerPawn, m_owner.OwnerPawn, Vector3.zero, Quaternion.identity);
            }
        }
    }

    /// <summary>
    /// Drops the cached EffectData references, then asks Unity to unload assets that nothing
    /// references any more.
    /// </summary>
    internal void ClearAllEffectRes()
    {
        m_dictEffectData.Clear();
        Resources.UnloadUnusedAssets();
    }
   
}
