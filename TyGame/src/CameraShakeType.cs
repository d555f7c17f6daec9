/// <summary>
/// Lists four camera shake kinds, light or violent, each short or long.
/// </summary>
public enum CameraShakeType
{
    LightShake,
    LongLightShake,
    ViolentShake,
    LongViolentShake,
}
