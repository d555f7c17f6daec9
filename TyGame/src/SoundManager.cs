// Sound and music: plays effects by name (each gets an id to stop it), the background music of each map
// (MapMusicConfig) and the volume switches of the settings panel. Keeps what is playing; the engine has no audio.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using ixtador;

public class SoundManager
{
    private static SoundManager ms_instance;
    public static SoundManager Instance { get { return ms_instance ?? (ms_instance = new SoundManager()); } }

    public static bool SoundOn = true, BGMOn = true;
    public static string CurrentBGM { get; private set; }

    private readonly Dictionary<int, string> m_playing = new Dictionary<int, string>();
    private int m_nextId;

    public int PlaySound(string name, Vector3 position, string group = "Sound", bool once = false)
    {
        if (!SoundOn || string.IsNullOrEmpty(name))
            return -1;
        m_playing[++m_nextId] = name;
        return m_nextId;
    }

    public void StopSound(int id)
    {
        m_playing.Remove(id);
    }

    public IEnumerable<string> Playing { get { return m_playing.Values; } }

    public static void PlayPawnSkillSound(string name)
    {
        Instance.PlaySound(name, Vector3.zero, "Skill");
    }

    public static void PlayBGMBySceneName(string sceneName)
    {
        MapMusicConfig cfg = DataTemplate<MapMusicConfig>.GetAllData().FirstOrDefault(c => c.MapName == sceneName);
        CurrentBGM = cfg != null ? cfg.Normal : null;
    }

    public static void SetBGMVolumeBySheZhi(bool on)
    {
        BGMOn = on;
    }

    public static void SetSoundVolumeBySheZhi(bool on)
    {
        SoundOn = on;
        if (!on)
            Instance.m_playing.Clear();
    }
}
