/*
 * Shows UIActorCatch's captured texture on this widget and spins the captured actor about the
 * world Y axis while the button is dragged.
 */
using TyGame;
using UnityEngine;

class SUICatchTexture : SGMonoBehaviour {

    private UIButton BtnGround;
    private UITexture uiTexture;
    void Awake()
    {
        BtnGround = this.GetComp<UIButton>("Button");
        BtnGround.OnDrag += BtnGround_OnDrag;
        uiTexture = GetComponent<UITexture>();
    }
    void Start()
    {
        uiTexture.mainTexture = UIActorCatch.CatchTarget;
    }
    void BtnGround_OnDrag(GameObject go, Vector2 delta)
    {
        if (UIActorCatch.CatchActor == null) return;
        // A 30 pixel drag to the right turns the actor by -10 degrees.
        UIActorCatch.CatchActor.transform.Rotate(0, -delta.x / 3, 0, Space.World);
    }
}
