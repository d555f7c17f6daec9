/*
 * Finds the Animation component under an actor's model and forwards play requests to the actor's
 * own PlayAnim with a wrap mode. ModelAttach must run first, since every play call does nothing
 * while the owner or the Animation is missing. Idle and run loop, a random idle plays once and
 * then returns to idle, and death holds its last frame.
 */
using System;
using UnityEngine;

// Plays an actor's named animations (idle, run, die, skills) on the model's Animation component through the actor's PlayAnim.
public class MyAnimController : MonoBehaviour
{
    public static float BigSkillBigTime = 0.3f;
    public static float BigSkillPauseTime = 1.5f;

    public Animation m_animation;
    public GameObject Anim;
    private Actor m_owner;

    public void ModelAttach(Actor owner)
    {
        m_owner = owner;
        m_animation = null; // the model is a child of the actor; the actor's own object carries no Animation
        // Direct children are searched in turn and the first Animation found wins; the assignment
        // inside the test leaves null when no child has one.
        foreach (Transform child in transform)
            if ((m_animation = child.GetComponentInChildren<Animation>()) != null) break;
        Anim = m_animation == null ? null : m_animation.gameObject;
    }

    public bool AnimExist(string animName)
    {
        // The play methods do not call this, so a missing clip still reaches PlayAnim.
        return m_animation != null && m_animation.GetClip(animName) != null;
    }

    void Play(string animName, WrapMode mode, bool ignoreTimeScale = false, Action<Actor> onComplete = null)
    {
        if (m_owner == null || m_animation == null || string.IsNullOrEmpty(animName)) return;
        m_owner.PlayAnim(animName, mode, ignoreTimeScale, onComplete);
    }

    public void PlayLoopAnim(string animName, bool ignoreTimeScale)
    {
        Play(animName, WrapMode.Loop, ignoreTimeScale);
    }

    public void PlayOnceAnim(string animName, bool ignoreTimeScale = false, Action<Actor> onComplete = null)
    {
        Play(animName, WrapMode.Once, ignoreTimeScale, onComplete);
    }

    public void PlayIdleAnim()
    {
        PlayLoopAnim("idle", false);
    }

    public void PlayRandomIdleAnim(string animName)
    {
        // The callback ignores its actor argument and starts looping idle once the given clip has
        // played once.
        PlayOnceAnim(animName, false, actor => PlayIdleAnim());
    }

    public void PlayRunAnim()
    {
        PlayLoopAnim("run", false);
    }

    public void PlayDeathAnim()
    {
        // ClampForever keeps the last frame of die on screen.
        Play("die", WrapMode.ClampForever);
    }

    public void StopAnim()
    {
        // Stop goes straight to the Animation component, not through the actor.
        if (m_animation != null) m_animation.Stop();
    }
}
