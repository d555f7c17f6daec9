/*
 * Holds the other half of the partial panel class: the cloned prefab, the claim-tip flag and
 * references to child widgets. TyGetComponents resolves each widget by its path under the panel,
 * and OnDestroyComponents drops those widget references again.
 */
using UnityEngine;
using Ty;

public partial class SUIDengjiPanel : SUIPanelMobile
{

	private UnityEngine.GameObject _prejiangli;

	/// <summary>
	/// Set by the claim button and cleared by Update once every tip has been shown.
	/// </summary>
	private bool balg;

	private UILabel UILabel_LabelName;

	private UILabel UILabel_LabelJieShao1;

	private UIGrid UIGrid_ItemGrid;

	private UIButton UIButton_BtnLingQu;

	private UISprite UISprite_Background;

	private UIButton UIButton_BtnChongZhi;

	private UILabel UILabel_LabelJieShao2;

	private UILabel UILabel_LabelJieShao3;

	private UILabel UILabel_LabelJieShao4;

	private UIButton UIButton_BtnClose;



	/// <summary>
	/// Paths are relative to the panel and must match its hierarchy; Awake calls this before wiring
	/// the buttons.
	/// </summary>
	private void TyGetComponents()
	{
		UILabel_LabelName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label");
		UILabel_LabelJieShao1 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label1");
		UIGrid_ItemGrid = Ty.UnityExtention.GetComponentInChilds<UIGrid>(this, "bg/bg2/Grid");
		UIButton_BtnLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnLingQu");
		UISprite_Background = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/BtnLingQu/Background");
		UIButton_BtnChongZhi = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnChongZhi");
		UILabel_LabelJieShao2 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label2");
		UILabel_LabelJieShao3 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label3");
		UILabel_LabelJieShao4 = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/Label4");
		UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnClose");

	}
	
	/// <summary>
	/// Releases only the widget references, not the prefab or the flag.
	/// </summary>
	private void OnDestroyComponents() 
	{
		UILabel_LabelName = null;
		UILabel_LabelJieShao1 = null;
		UIGrid_ItemGrid = null;
		UIButton_BtnLingQu = null;
		UISprite_Background = null;
		UIButton_BtnChongZhi = null;
		UILabel_LabelJieShao2 = null;
		UILabel_LabelJieShao3 = null;
		UILabel_LabelJieShao4 = null;
		UIButton_BtnClose = null;
	}
}
