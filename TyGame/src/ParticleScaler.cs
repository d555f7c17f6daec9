using UnityEngine;

// Scales the particle systems under a model effect by particleScale (the actor's own scale).
public class ParticleScaler : MonoBehaviour
{
    public float particleScale = 1f;
    private float m_applied = 1f;

    void Update()
    {
        if (Mathf.Approximately(particleScale, m_applied)) return;
        transform.localScale = transform.localScale * (particleScale / m_applied);
        m_applied = particleScale;
    }
}
