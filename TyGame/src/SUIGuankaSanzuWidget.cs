/*
 * A stage button whose name and lock overlay are set from outside through SetGuankaName and
 * SetGuankaZhezhao. InitWidget only stores the config, and every tap hands that config to
 * GuankaClick with no playability check.
 */
using UnityEngine;
using System;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuankaSanzuWidget : SGMonoBehaviour
{
    private UISprite _spriteCantFight;
    private UILabel _lblGuankaName;
    private UISprite _spriteGuankaBG;

    private UIButton _btnGuanka;
    public FubenConfig _fuben;

    public Action<FubenConfig> GuankaClick;
    private void Awake()
    {
        _spriteGuankaBG = this.GetComp<UISprite>("bg/bg");

        _lblGuankaName = this.GetComp<UILabel>("bg/bg/Label");
        _spriteCantFight = this.GetComp<UISprite>("bg/CanNotFight");

        _btnGuanka = this.transform.GetComponent<UIButton>();
        // The handler is subscribed once here, so calling InitWidget again does not stack
        // handlers. A tap before InitWidget passes null.
        _btnGuanka.Clicked += new UIEventListener.VoidDelegate(_btnGuanka_Clicked);
    }

    public void InitWidget(int guankaId)
    {
        InitWidget(DataTemplate<FubenConfig>.GetData(guankaId));
    }

    /// <summary>
    /// Stores the config only; no visual changes here.
    /// </summary>
    public void InitWidget(FubenConfig fuben)
    {
        _fuben = fuben;
    }


    public void SetGuankaName(string name)
    {
        _lblGuankaName.text = name;
    }

    public void SetGuankaZhezhao(bool visible)
    {
        _spriteCantFight.SetActiveByNGUITools(visible);
    }

    private void _btnGuanka_Clicked(GameObject go)
    {
        if (GuankaClick != null)
            GuankaClick(_fuben);
    }
}
