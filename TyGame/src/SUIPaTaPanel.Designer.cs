using Ty;

public partial class SUIPaTaPanel : SUIPanelMobile
{
    private void TyGetComponents()
	{
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("bg/BtnClose");
        UILabel_tuiJian = this.GetComponentInChilds<UILabel>("bg/tuiJian");
        UILabel_CondInfo = this.GetComponentInChilds<UILabel>("bg/CondInfo");
        UILabel_CondTitle = this.GetComponentInChilds<UILabel>("bg/CondInfo/1");
        UIButton_BtnBuff = this.GetComponentInChilds<UIButton>("bg/BtnBuff");
        UIGrid_ItemGrid = this.GetComponentInChilds<UIGrid>("bg/ItemGrid");
        UIButton_BtnBattle = this.GetComponentInChilds<UIButton>("bg/BtnBattle");
        UIButton_BtnShuoMing = this.GetComponentInChilds<UIButton>("bg/BtnShuoMing");
        UILabel_best = this.GetComponentInChilds<UILabel>("bg/best");
        UILabel_StarNum = this.GetComponentInChilds<UILabel>("bg/star/StarNum");
        UnityEngine_Transform_Position = this.GetComponentInChilds<UnityEngine.Transform>("bg/Position");
        UIButton_BtnShangDian = this.GetComponentInChilds<UIButton>("bg/BtnShangDian");
        UIButton_BtnPHB = this.GetComponentInChilds<UIButton>("bg/BtnPHB");
        UILabel_cishu = this.GetComponentInChilds<UILabel>("bg/cishu");
        UIButton_BtnChongZhi = this.GetComponentInChilds<UIButton>("bg/cishu/BtnChongZhi");
        UIButton_BtnSaoDang = this.GetComponentInChilds<UIButton>("bg/BtnSaoDang");
        UnityEngine_Transform_TC_BUFF = this.GetComponentInChilds<UnityEngine.Transform>("TC_BUFF");
        UIGrid_BuffGrid = this.GetComponentInChilds<UIGrid>("TC_BUFF/bg/ScrollView/BuffGrid");
        UIButton_btnBackFromBuff = this.GetComponentInChilds<UIButton>("TC_BUFF/bg/BtnBack");
        UnityEngine_Transform_TC_Select = this.GetComponentInChilds<UnityEngine.Transform>("TC_Select");
        UIButton_btnBackFromSelect = this.GetComponentInChilds<UIButton>("TC_Select/BtnBack");
        UIButton_BtnTiaoZhan1 = this.GetComponentInChilds<UIButton>("TC_Select/Item1/BtnTiaoZhan1");
        UILabel_zhandouli1 = this.GetComponentInChilds<UILabel>("TC_Select/Item1/zhandouli");
        UILabel_zhandouli2 = this.GetComponentInChilds<UILabel>("TC_Select/Item2/zhandouli");
        UIButton_BtnTiaoZhan2 = this.GetComponentInChilds<UIButton>("TC_Select/Item2/BtnTiaoZhan2");
        UILabel_zhandouli3 = this.GetComponentInChilds<UILabel>("TC_Select/Item3/zhandouli");
        UIButton_BtnTiaoZhan3 = this.GetComponentInChilds<UIButton>("TC_Select/Item3/BtnTiaoZhan3");
        UnityEngine_Transform_trSaodang = this.GetComponentInChilds<UnityEngine.Transform>("TC_SaoDang");
        UIButton_btnBackFromSaodang = this.GetComponentInChilds<UIButton>("TC_SaoDang/bg/BtnBack");
        UILabel_ceng = this.GetComponentInChilds<UILabel>("TC_SaoDang/bg/ceng");
        UILabel_star = this.GetComponentInChilds<UILabel>("TC_SaoDang/bg/star");
        UILabel_tongqian = this.GetComponentInChilds<UILabel>("TC_SaoDang/bg/tongqian");
        UILabel_gongxun = this.GetComponentInChilds<UILabel>("TC_SaoDang/bg/gongxun");
        UIButton_BtnQueDing = this.GetComponentInChilds<UIButton>("TC_SaoDang/bg/BtnQueDing");
	}

    private void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UILabel_tuiJian = null;
        UILabel_CondInfo = null;
        UILabel_CondTitle = null;
        UIButton_BtnBuff = null;
        UIGrid_ItemGrid = null;
        UIButton_BtnBattle = null;
        UIButton_BtnShuoMing = null;
        UILabel_best = null;
        UILabel_StarNum = null;
        UnityEngine_Transform_Position = null;
        UIButton_BtnShangDian = null;
        UIButton_BtnPHB = null;
        UILabel_cishu = null;
        UIButton_BtnChongZhi = null;
        UIButton_BtnSaoDang = null;
        UnityEngine_Transform_TC_BUFF = null;
        UIGrid_BuffGrid = null;
        UIButton_btnBackFromBuff = null;
        UnityEngine_Transform_TC_Select = null;
        UIButton_btnBackFromSelect = null;
        UIButton_BtnTiaoZhan1 = null;
        UILabel_zhandouli1 = null;
        UILabel_zhandouli2 = null;
        UIButton_BtnTiaoZhan2 = null;
        UILabel_zhandouli3 = null;
        UIButton_BtnTiaoZhan3 = null;
        UnityEngine_Transform_trSaodang = null;
        UIButton_btnBackFromSaodang = null;
        UILabel_ceng = null;
        UILabel_star = null;
        UILabel_tongqian = null;
        UILabel_gongxun = null;
        UIButton_BtnQueDing = null;
    }

	private UIButton UIButton_BtnClose;
	private UILabel UILabel_tuiJian;
	private UILabel UILabel_CondInfo;
	private UILabel UILabel_CondTitle;
	private UIButton UIButton_BtnBuff;
	private UIGrid UIGrid_ItemGrid;
	private UIButton UIButton_BtnBattle;
	private UIButton UIButton_BtnShuoMing;
	private UILabel UILabel_best;
	private UILabel UILabel_StarNum;
	private UnityEngine.Transform UnityEngine_Transform_Position;
	private UIButton UIButton_BtnShangDian;
	private UIButton UIButton_BtnPHB;
	private UILabel UILabel_cishu;
	private UIButton UIButton_BtnChongZhi;
	private UIButton UIButton_BtnSaoDang;
	private UnityEngine.Transform UnityEngine_Transform_TC_BUFF;
	private UIGrid UIGrid_BuffGrid;
	private UIButton UIButton_btnBackFromBuff;
	private UnityEngine.Transform UnityEngine_Transform_TC_Select;
	private UIButton UIButton_btnBackFromSelect;
	private UIButton UIButton_BtnTiaoZhan1;
	private UILabel UILabel_zhandouli1;
	private UILabel UILabel_zhandouli2;
	private UIButton UIButton_BtnTiaoZhan2;
	private UILabel UILabel_zhandouli3;
	private UIButton UIButton_BtnTiaoZhan3;
	private UnityEngine.Transform UnityEngine_Transform_trSaodang;
	private UIButton UIButton_btnBackFromSaodang;
	private UILabel UILabel_ceng;
	private UILabel UILabel_star;
	private UILabel UILabel_tongqian;
	private UILabel UILabel_gongxun;
	private UIButton UIButton_BtnQueDing;
}
