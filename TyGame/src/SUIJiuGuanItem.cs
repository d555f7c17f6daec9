/*
 * Shows one general offered for recruitment. InitJiuGuanItem fills the card from a JiuGuanConfig
 * and the general's PawnInfoConfig: background by main type, reincarnation markers, owned state,
 * cost, attributes computed without items or skills, and one star per reincarnation plus one.
 * Clicking recruit asks for confirmation and, on OK, hands this item to
 * SUIJiuGuanPanel.RequestZhaoMuWuJiang. Holding the info button shows the attribute panel only
 * while it is pressed. GameLogicHelpJiuguanZhaomu fills the name, head, aptitude, background, cost
 * and stars from character template 203 without a config.
 */
using System.Collections.Generic;
using UnityEngine;
using ixtador;
using TyGame;
class SUIJiuGuanItem : SGMonoBehaviour
{
   UIButton BtnZhaoMu;
   private UIButton BtnShowInfo;
   UILabel WJName;
   UILabel LbYuanBao;
   UILabel LbZhaoMu;
   UILabel LbZiZhi;
   UILabel LbZhandouli;
   UISprite SpYuanBao;
   UISprite SpHead;
   UISprite BgWJType;
    UIGrid _gridStar;
    GameObject _prefabStar;

    GameObject WJShuXing;
    UILabel LbStr;
    UILabel LbDex;
    UILabel LbInt;

    GameObject SpGet;

    public JiuGuanConfig JiuGuanConfig;
    PawnInfoConfig PawnInfo;
    void Awake()
    {
	    BtnZhaoMu= this.GetComp<UIButton>("BtnZhaoMu");
        BtnZhaoMu.Clicked += BtnZhaoMu_Clicked;

        BtnShowInfo= this.GetComp<UIButton>("BtnShowInfo");
        BtnShowInfo.eventPress += BtnShowInfo_Pressed;

        LbZhaoMu = BtnZhaoMu.GetComp<UILabel>("Label");
        SpGet = this.GetGameObject("Get");
        WJName=this.GetComp<UILabel>("WJName");
        LbYuanBao = this.GetComp<UILabel>("YuanBao/Number");
        LbZiZhi = this.GetComp<UILabel>("ZhanDouLi");
        SpYuanBao=this.GetComp<UISprite>("YuanBao/Sprite");
        SpHead = this.GetComp<UISprite>("Head");
        BgWJType = transform.GetComponent<UISprite>();

        WJShuXing = this.GetGameObject("WJShuXing");
        LbZhandouli = (WJShuXing.GetComp<UILabel>("ZhanDouLi"));
        LbStr = WJShuXing.GetComp<UILabel>("WuLi/Label");
        LbDex = WJShuXing.GetComp<UILabel>("MinJie/Label");
        LbInt = WJShuXing.GetComp<UILabel>("ZhiLi/Label");

        _gridStar = this.GetComp<UIGrid>("star/starGrid");
        _prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star") as GameObject;
        WJShuXing.SetActive(false);
    }
    void BtnShowInfo_Pressed(GameObject go, bool bPressed)
    {
        WJShuXing.SetActive(bPressed);
    }
    void BtnZhaoMu_Clicked(GameObject go)
    {
        // The message uses the cost, a currency name chosen by zhaomuhuobi (1 picks one name, any
        // other value the other) and the current WJName text, so it relies on InitJiuGuanItem
        // having set JiuGuanConfig and the name label.
        string info = string.Format(NameManager.FindNameById(10000288), JiuGuanConfig.BiYong, JiuGuanConfig.zhaomuhuobi != 1 ? NameManager.FindNameById(10000048) : NameManager.FindNameById(10000049), WJName.text);

        SUIMessageBox.ShowMessageBoxOKCancel(info, NameManager.FindNameById(10000052), NameManager.FindNameById(10000053), MakeSureZhaoMuWuJiang);
    }
    void MakeSureZhaoMuWuJiang()
    {
        SUIJiuGuanPanel.RequestZhaoMuWuJiang(this);
    }

    public void InitJiuGuanItem(JiuGuanConfig JiuGuanConfig)
    {
        this.JiuGuanConfig = JiuGuanConfig;
        PawnInfo = CharacterTable.GetCharacter(JiuGuanConfig.WuJiangID);
        if (PawnInfo == null)
        {
            // Without a character entry the config is still stored, but the card keeps whatever it
            // showed before.
            return;
        }
        // A main type other than these three leaves the background sprite unchanged.
        if (PawnInfo.MainType == Enums.PawnMainType.PMT_Str)
        {
            BgWJType.spriteName = "ui_jiuguanbg_wu";
        }
        else if (PawnInfo.MainType == Enums.PawnMainType.PMT_Dex)
        {
            BgWJType.spriteName = "ui_jiuguanbg_min";
        }
        else if (PawnInfo.MainType == Enums.PawnMainType.PMT_Int)
        {
            BgWJType.spriteName = "ui_jiuguanbg_zhi";
        }

        if (PawnInfo.HunBoDan > 0)
        {
            transform.Find("LunHui").SetActiveByNGUITools(true);
            transform.Find("NoLunHui").SetActiveByNGUITools(false);
        }
        else
        {
            transform.Find("LunHui").SetActiveByNGUITools(false);
            transform.Find("NoLunHui").SetActiveByNGUITools(true);
        }

        if (PawnManager.MainPlayer.WujiangManager.FindPlayer(JiuGuanConfig.WuJiangID) != null)
        {
            LbZhaoMu.text = NameManager.FindNameById(10000289);
            BtnZhaoMu.isEnabled = false;
            SpGet.SetActive(true);
        }
        else
        {
            LbZhaoMu.text = NameManager.FindNameById(10000290);
            BtnZhaoMu.isEnabled = true;
            SpGet.SetActive(false);
        }

        // Only the values 1 and 2 set the currency icon; any other value keeps the previous
        // sprite.
        if (JiuGuanConfig.zhaomuhuobi == 1)
        {
            SpYuanBao.spriteName = "SC_yuanbao01";
        }
        else if (JiuGuanConfig.zhaomuhuobi == 2)
        {
            SpYuanBao.spriteName = "SC_tongqian01";
        }      

        SpHead.spriteName = PawnInfo.HeadIcon1;

        LbYuanBao.text = JiuGuanConfig.BiYong.ToString();
        WJName.text = NameManager.FindNameById(PawnInfo.Name);
        Wujiang wujiang = new Wujiang
        {
            ID = JiuGuanConfig.WuJiangID,
            Level = JiuGuanConfig.Level,
            Jinjie = JiuGuanConfig.Jieshu,
            Lunhui = JiuGuanConfig.Lunhui//这个字段为轮回的次数，根据服务器这个地方要加1，才是轮回次数
        };
        PawnAttribConfig baseAttrib = UserManager.GetBaseAttribConfig(wujiang);
        // Attributes come from a temporary Wujiang built from the config with no equipment or
        // skills passed; the same realAttrib drives the fight number and the three stat labels.
        PawnAttribConfig realAttrib = UserManager.GetArenaRealAttribConfig(wujiang, (List<Item>)null, (List<Skill>)null);

        LbZiZhi.text = PawnInfo.WuJiangZiZhi.ToString();
        LbZhandouli.text = GameFormula.GetPawnFightNum(realAttrib, null).ToString();
        LbStr.text = realAttrib.Str.ToString();
        LbDex.text = realAttrib.Dex.ToString();
        LbInt.text = realAttrib.Int.ToString();
        
        // Stars number Lunhui+1, so Lunhui 2 shows three stars. Star instances are added until the
        // grid has that many children, and any beyond that are hidden, not destroyed.
        for (int i = _gridStar.transform.childCount; i < wujiang.Lunhui+1; i++)
        {
            var item = Instantiate(_prefabStar) as GameObject;
            item.transform.parent = _gridStar.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < _gridStar.transform.childCount; i++)
        {
            _gridStar.transform.GetChild(i).SetActiveByNGUITools(i < wujiang.Lunhui+1);
        }

        // Makes the grid lay out the stars again after their visibility changed.
        _gridStar.repositionNow = true;
    }

    public void GameLogicHelpJiuguanZhaomu()
    {
        PawnInfoConfig LFData = DataTemplate<PawnInfoConfig>.GetData(203);

        string Cname = NameManager.FindNameById(LFData.Name);
        WJName.text = (Cname == null) ? string.Empty : Cname;
        SpHead.spriteName = LFData.HeadIcon1;

        LbZiZhi.text = LFData.WuJiangZiZhi.ToString();
        BgWJType.spriteName = "ui_jiuguanbg_wu";
        LbYuanBao.text = "0";
        // Only the child at index 1 stays active, so one star shows as long as an earlier
        // InitJiuGuanItem left the grid with at least two children.
        for (int i = 0; i < _gridStar.transform.childCount; i++)
        {
            _gridStar.transform.GetChild(i).SetActiveByNGUITools(i == 1);
        }
    }
}
