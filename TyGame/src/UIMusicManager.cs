// UI sounds: SUIMusicDef ids name rows of UIMusicConfig; played through SoundManager.
using UnityEngine;
using ixtador;

public static class UIMusicManager
{
    public static SUIMusicDef SoundSwitchMan = SUIMusicDef.None;

    public static void PlaySound(SUIMusicDef def)
    {
        // None plays nothing.
        if (def == SUIMusicDef.None)
            return;
        UIMusicConfig cfg = DataTemplate<UIMusicConfig>.GetData((int)def);
        // With no UIMusicConfig row, the enum's own name is used as the sound name, played on the
        // UI group.
        SoundManager.Instance.PlaySound(cfg != null ? cfg.Name : def.ToString(), Vector3.zero, "UI");
    }

    public static void PlaySoundForNoobGuide(string name)
    {
        // Guide voices are played by name with no table lookup, on the Voice group.
        SoundManager.Instance.PlaySound(name, Vector3.zero, "Voice");
    }
}
