//---------------------------------------------
//     此代码由代码生成器工具生成，请勿修改
//---------------------------------------------
using Ty;
using UnityEngine;
using TyGame;

public partial class SUIBianQiangItem : SGMonoBehaviour
{
    /// <summary>
    /// Binds the three component fields declared in SUIBianQiangItem.cs by child path under this
    /// object; Awake calls it before hooking the button.
    /// </summary>
    private void TyGetComponents()
    {
        this.UISprite_icon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "iconbg/icon");
        this.UILabel_Discrib = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "Discrib");
        this.UIButton_BtnGoto = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnGoto");
    }
}
