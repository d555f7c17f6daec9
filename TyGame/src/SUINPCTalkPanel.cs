/*
 * Panel bound to "UINPC" that stores itself in a non-static Instance property while enabled and
 * forwards an OK click to the current NPC's function.
 */
using UnityEngine;

[Panel("UINPC")]
public class SUINPCTalkPanel : SUIPanelMobile {

    public SUINPCTalkPanel Instance
    {
        set;
        get;
    }
    public string TalkInfo
    {
        get;
        set;
    }

    protected override void OnEnable()
    {
        base.OnEnable();

        Instance = this;
    }

    void OnDisable()
    {
        Instance = null;
    }

    void BtnOKClick(GameObject go)
    {
        NPCManager.CurFucNPC.ShowNPCFuc();
    }
}
