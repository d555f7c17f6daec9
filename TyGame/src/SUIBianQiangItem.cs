/*
 * One row in a list of improvement entries, driven by a BianqiangConfig. Awake binds child
 * components and routes the goto button's clicks to the public BtnGotoClick callback, passing this
 * row. InitBianQiangItem stores the config and compares the main player's Juewei ID with the
 * config's KaiQiDengJi. That decides which description is shown and whether the goto button
 * appears. It then sets the icon from the named atlas.
 */
using ixtador;
using System;
using Ty;
using UnityEngine;

public partial class SUIBianQiangItem
{
    /// <summary>
    /// Set by the owning list; it is invoked with this row when the goto button is clicked, and
    /// nothing happens while it is null.
    /// </summary>
    public Action<SUIBianQiangItem> BtnGotoClick;

    private UISprite UISprite_icon;
    private UILabel UILabel_Discrib;
    private UIButton UIButton_BtnGoto;

    void Awake()
    {
        TyGetComponents();
        UIButton_BtnGoto.Clicked += new UIEventListener.VoidDelegate(UIButton_BtnGoto_Clicked);
    }

    void OnDestroy()
    {
        // Removing a newly built delegate works because delegate equality compares target and
        // method, so this detaches the handler added in Awake.
        UIButton_BtnGoto.Clicked -= new UIEventListener.VoidDelegate(UIButton_BtnGoto_Clicked);
    }

    private void UIButton_BtnGoto_Clicked(GameObject go)
    {
        if (BtnGotoClick != null)
        {
            BtnGotoClick(this);
        }
    }

    void Start()
    {
    }

    internal void InitBianQiangItem(BianqiangConfig bianqiangConfig)
     {
         DataConfig = bianqiangConfig;

         // A Juewei ID at or above KaiQiDengJi counts as unlocked and shows the post-unlock text
         // and the goto button. For example, ID 3 against KaiQiDengJi 5 shows the locked
         // description with no button.
         if (PawnManager.MainPlayer.Juewei.ID >= bianqiangConfig.KaiQiDengJi)
         {
             this.UILabel_Discrib.text = NameManager.FindNameById(bianqiangConfig.KaiQiHouMaoShu);
             this.UIButton_BtnGoto.SetActiveByNGUITools(true);
         }
         else
         {
             this.UILabel_Discrib.text = NameManager.FindNameById(bianqiangConfig.MaoShu);
             this.UIButton_BtnGoto.SetActiveByNGUITools(false);
         }

         // The atlas is assigned before the sprite name so the name is looked up in the config's
         // atlas.
         UISprite_icon.atlas = SUIMainHUDPanel.GetAtlasByName(bianqiangConfig.Atlas);
         UISprite_icon.spriteName = bianqiangConfig.TuBiao;
     }

    public BianqiangConfig DataConfig { get; set; }
}
