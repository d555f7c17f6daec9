/*
 * Shows the child SkillInfoBG while this object's UIButton is held and hides it on release,
 * through PressSkillInfo subscribed to eventPress in Awake.
 */
using UnityEngine;

public class AssistSkillInfo : MonoBehaviour
{
    Transform _tr;
    void Awake()
    {
        _tr = transform.Find("SkillInfoBG");

        GetComponent<UIButton>().eventPress += PressSkillInfo;

    }

    void Destroy()
    {
        GetComponent<UIButton>().eventPress -= PressSkillInfo;
    }

    void PressSkillInfo(GameObject go, bool state)
    {
        _tr.SetActiveByNGUITools(state, true);
    }
}
