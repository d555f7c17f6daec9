using UnityEngine;

/// <summary>
/// A UI particle effect; RestartPlay plays every particle system under it again from the start.
/// </summary>
public class SUIParticle : MonoBehaviour
{
    public void RestartPlay()
    {
        foreach (var particle in GetComponentsInChildren<ParticleSystem>(true))
        {
            particle.Clear();
            particle.Play();
        }
    }
}
