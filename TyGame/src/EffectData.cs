/*
 * Serializable data classes describe the timed parts of a skill effect: launched particles,
 * particles bound to a socket, model effects and sounds. The EffectData component holds one array
 * of each type, so a single GameObject can carry the full effect description. Other code reads
 * those arrays to play the effect.
 */
using UnityEngine;
using System;

// ---- 发射
[Serializable]
public class tagParticleLaunchData
{
    // 为空则走 GfxFactory 资源
    public GameObject m_particle;
    // 飞行粒子
    public EActorSocket m_socket = EActorSocket.Body;
	public float m_fTime = 0f;

    // 偏移
	public bool m_bOffset = false;
	public Vector3 m_Offset = Vector3.zero;

    // 角度度混乱
	public bool m_bRot = false;
    // RotAngle * [-1,1]
	public Vector3 m_RotAngle = Vector3.zero;

    // 命中判定（无命中效果粒子）
    // 命中半径
    public float m_fRadius = 0.2f; 

    // 飞行分布均匀
    // 飞行速度
    public float m_fSpeed = 5f;

	public float m_fDist = 15f;
    // 飞行结束是否销毁
	public bool m_bDestoy = true;
    // 飞行是否碰撞
    public bool m_bCollide = true;
}

// ---- 粒子
[Serializable]
public class tagParticleEffectData
{
    // 为空则走 GfxFactory 资源
    public GameObject m_particle;
    // 绑定挂点
    public EActorSocket m_socket = EActorSocket.Body;
    // 出现时间
	public float m_fTime = 0.0F;
    // 是否LOOP
	public float m_fDuration;

    // 绑定
	public bool m_bAttach = false;
    // 判断是否跟随宿主
    public bool m_bWorldRotation = false;

	public bool m_bAdjust = false;
}

[Serializable]
public class tagModelEffectData
{
    /// <summary>
    /// This has the same timing and socket fields as the particle data, but it holds a model in
    /// place of a particle and has no world-rotation or adjust flags.
    /// </summary>
    public GameObject m_model;
    // 绑定挂点
    public EActorSocket m_socket = EActorSocket.Body;
    // 出现时间
    public float m_fTime = 0.0F;
    // 是否LOOP
    public float m_fDuration;

    // 绑定
    public bool m_bAttach = false;
}


// ---- 声音
[Serializable]
public class tagSoundEffectData
{
    //播放的声音名
    public string m_audioName;
    // 出现时间   
    public float m_fTime = 0.0F;
}

// 技能的特效数据，包括发射物特效和静态特效
[AddComponentMenu("SC/Effect/EffectData")]
public class EffectData : MonoBehaviour
{
    /// <summary>
    /// Each array starts with length zero rather than null, so a freshly added component can be
    /// iterated without a null check.
    /// </summary>
    public tagParticleLaunchData[] m_parLaunchData = new tagParticleLaunchData[0];
	public tagParticleEffectData[] m_parEffectData = new tagParticleEffectData[0];
	public tagModelEffectData[] m_modelEffectData = new tagModelEffectData[0];
    public tagSoundEffectData[] m_soundData = new tagSoundEffectData[0];	
}
