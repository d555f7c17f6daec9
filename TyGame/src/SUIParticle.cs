using UnityEngine;

// A UI particle effect; RestartPlay plays every particle system under it again from the start.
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
