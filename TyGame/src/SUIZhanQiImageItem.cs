using System;
using UnityEngine;
using Ty;
using ixtador;
using TyGame;

/// <summary>
/// Suis the zhan qi image item.
/// </summary>
public class SUIZhanQiImageItem : SUIWidget
{
    /// <summary>
    /// 点击回调
    /// </summary>
    private Action<SUIWidget> ActionZhanQiImageClick;

    /// <summary>
    /// 助战类型
    /// </summary>
    public AssistPawnType AssistPawnType;

    /// <summary>
    /// 我的助战图片
    /// </summary>
    private UISprite UISprite_iconbg;

    /// <summary>
    /// 我的助战图片
    /// </summary>
    private UISprite UISprite_icon;

    /// <summary>
    /// 武将名字
    /// </summary>
    private UILabel UILabel_Name;

    /// <summary>
    /// 武将图像按钮
    /// </summary>
    private UIButton UIButton_Button;

    public AssistInfoConfig AssistInfo { get; set; }
    public Wujiang Wujiang { get; set; }

    /// <summary>
    /// Awake this instance.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        TyGetComponents();
        // Subscribed here and removed in OnDestroy, so each instance hooks its button exactly once
        // for its lifetime.
        UIButton_Button.Clicked += UIButton_Button_Clicked;
    }

    /// <summary>
    /// Uis the button_ button_ clicked.
    /// </summary>
    /// <param name="go">Go.</param>
    private void UIButton_Button_Clicked(GameObject go)
    {
        if (ActionZhanQiImageClick != null)
        {
            ActionZhanQiImageClick(this);
        }
    }

    /// <summary>
    /// Raises the destroy event.
    /// </summary>
    public override void OnDestroy()
    {
        UIButton_Button.Clicked -= UIButton_Button_Clicked;
        base.OnDestroy();
    }

    /// <summary>
    /// Inits the widget.
    /// </summary>
    /// <param name="obj">武将信息</param>
    /// <param name="Index">Index.</param>
    /// <param name="actionZhanQiImageClick">点击回调</param>
    public override void InitWidget(object obj, int Index, Action<SUIWidget> actionZhanQiImageClick = null, params object[] args)
    {
        ActionZhanQiImageClick = actionZhanQiImageClick;
        // Any obj that is not a Wujiang becomes null, and reading its ID below then throws.
        Wujiang = obj as Wujiang;
        // args[0] is required; calling without extra args throws instead of falling back to a
        // default type.
        AssistPawnType = (AssistPawnType)args[0];
        AssistInfo = DataTemplate<AssistInfoConfig>.GetData(Wujiang.ID, Wujiang.Level);
        // On a missing config the name and icon keep whatever they showed before, while Wujiang
        // and AssistPawnType are already updated.
        if (AssistInfo == null)
        {
            return;
        }
        var item = DataTemplate<PawnInfoConfig>.GetData(AssistInfo.PawnInfoID);
        if (item == null)
        {
            return;
        }

        UILabel_Name.text = NameManager.FindNameById(item.Name);
        UISprite_icon.spriteName = item.HeadIcon1;
    }

    /// <summary>
    /// Ty the get components.
    /// </summary>
    private void TyGetComponents()
    {
        UISprite_iconbg = this.GetComponentInChilds<UISprite>("iconbg");
        UISprite_icon = this.GetComponentInChilds<UISprite>("iconbg/icon");
        UILabel_Name = this.GetComponentInChilds<UILabel>("iconbg/Name");
        UIButton_Button = this.GetComponentInChilds<UIButton>("Button");
    }

    /// <summary>
    /// Ty the destory components.
    /// </summary>
    private void OnDestroyComponents()
    {
        UISprite_iconbg = null;
        UISprite_icon = null;
        UILabel_Name = null;
        UIButton_Button = null;
    }
}
