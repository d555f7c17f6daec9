/*
 * Shows one selectable guild emblem. A tap passes the widget itself to HandleClick, so the
 * receiver can read GuildIconConfig.
 */
using UnityEngine;
using System;
using System.Timers;
using Common;
using ixtador;
using ProtoBuf;
using UnityEngine;
using TyGame;

public class SUIGuildIconWidget : SUIWidget
{

    private UISprite _sprite;
    private UIButton _btn;

    public Action<SUIWidget> HandleClick;
    public GuildIconConfig GuildIconConfig;

    private void Awake()
    {
        _sprite = GetComp<UISprite>("bg/head");

        _btn = GetComp<UIButton>("bg/head");
        _btn.Clicked += new UIEventListener.VoidDelegate(_btn_Clicked);
    }

    private void _btn_Clicked(GameObject go)
    {
        if(HandleClick != null)
        {
            HandleClick(this);
        }
    }

    /// <summary>
    /// obj为头像对应的配置
    /// </summary>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> handleClick = null, params object[] args)
    {
        GuildIconConfig = obj as GuildIconConfig;
        // The callback is stored before the null check, so taps still reach it even when obj is
        // not a GuildIconConfig.
        HandleClick = handleClick;
        if (GuildIconConfig == null) return;

        // Only the sprite name changes; the button keeps the handler attached in Awake.
        _sprite.spriteName = GuildIconConfig.Icon;
    }
}
