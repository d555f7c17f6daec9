/*
 * Offsets each scene camera by a fading random amount after the frame's other movement. Shake
 * picks an amplitude and a duration from the tables by camEffect, and LateUpdate first undoes last
 * frame's offsets and then applies new ones. The offsets applied are remembered per camera so they
 * can be removed exactly. One instance is shared through the static field and is created on first
 * use.
 */
using System.Collections.Generic;
using UnityEngine;

// Shakes the scene cameras: a skill's CamEffect (1..4 = CameraShakeType + 1) sets an amplitude and a duration,
// and each frame the cameras are offset by a random amount that fades to zero.
public class CameraShake : MonoBehaviour
{
    public static CameraShake instance;
    /// <summary>
    /// Both tables are indexed by camEffect minus 1 and must stay the same length.
    /// </summary>
    private static readonly float[] Amplitudes = { 0.1f, 0.1f, 0.3f, 0.3f };
    private static readonly float[] Durations = { 0.2f, 0.5f, 0.3f, 0.6f };

    private readonly List<Transform> m_cameras = new List<Transform>();
    private readonly Dictionary<Transform, Vector3> m_offsets = new Dictionary<Transform, Vector3>();
    private float m_amplitude;
    private float m_duration;
    private float m_remain;

    void Awake()
    {
        instance = this;
        RefreshCameras();
    }

    void OnDestroy()
    {
        if (instance == this) instance = null;
    }

    /// <summary>
    /// Offsets are removed before the list is replaced, so no camera keeps a leftover shift; call
    /// again after cameras are added or removed.
    /// </summary>
    public void RefreshCameras()
    {
        ResetOffsets();
        m_cameras.Clear();
        foreach (Camera cam in Camera.allCameras)
            m_cameras.Add(cam.transform);
    }

    public static void Shake(int camEffect, bool bAdd)
    {
        if (camEffect <= 0) return;
        if (instance == null)
            instance = new GameObject("CameraShake").AddComponent<CameraShake>();
        // Out-of-range effects are clamped: camEffect 7 uses the last entry, index 3.
        int type = Mathf.Clamp(camEffect - 1, 0, Amplitudes.Length - 1);
        // With bAdd, amplitudes stack, e.g. two calls with camEffect 3 give 0.6; without it the
        // new amplitude replaces the old one, and the duration always restarts from the table.
        instance.m_amplitude = bAdd ? instance.m_amplitude + Amplitudes[type] : Amplitudes[type];
        instance.m_duration = instance.m_remain = Durations[type];
    }

    public static void CancelShake()
    {
        if (instance == null) return;
        instance.m_remain = 0;
        instance.ResetOffsets();
    }

    void ResetOffsets()
    {
        // Subtracting exactly the offset that was added keeps any movement other code applied
        // meanwhile; destroyed cameras are skipped.
        foreach (var pair in m_offsets)
            if (pair.Key != null) pair.Key.localPosition -= pair.Value;
        m_offsets.Clear();
    }

    void LateUpdate()
    {
        // Undoing first keeps offsets from piling up over frames.
        ResetOffsets();
        if (m_remain <= 0) return;
        m_remain -= Time.deltaTime;
        // Linear fade: with amplitude 0.3 and duration 0.3, after 0.15 s the range is ±0.15; once
        // m_remain drops below zero the range is 0 and the next frame returns early.
        float amp = m_amplitude * Mathf.Max(0, m_remain) / m_duration;
        foreach (Transform cam in m_cameras)
        {
            if (cam == null) continue;
            // Only local x and y are shaken; z stays as it is.
            Vector3 offset = new Vector3(Random.Range(-amp, amp), Random.Range(-amp, amp), 0);
            cam.localPosition += offset;
            m_offsets[cam] = offset;
        }
    }
}
