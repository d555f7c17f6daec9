/*
 * Keeps a particle system moving while Time.timeScale is 0 by stepping it forward by the real time
 * that passed between frames.
 */
using UnityEngine;

public class UnPauseParticleSystem : MonoBehaviour
{
 
    private float _timeAtLastFrame = 0f;
    private ParticleSystem _particleSystem;
    private float _deltaTime = 0f;
 
    public void Awake()
    {
        _timeAtLastFrame = Time.realtimeSinceStartup;
        _particleSystem = gameObject.GetComponent<ParticleSystem>();
    }
    
    public void Update()
    {
        // Measured every frame, paused or not, so the first paused step covers one frame rather
        // than all the time since Awake.
        _deltaTime = Time.realtimeSinceStartup - _timeAtLastFrame;
        _timeAtLastFrame = Time.realtimeSinceStartup;
        if (Time.timeScale == 0)
        {
            // you need to call Simulate first then Play
            _particleSystem.Simulate(_deltaTime, false, false);
            _particleSystem.Play();
        }
    }
}
