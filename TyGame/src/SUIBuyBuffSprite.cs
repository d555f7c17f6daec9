/*
 * Shows a pop-up of three buyable ladder buffs, whose IDs come from PaTaManager.ListBuyBuffs,
 * together with star and purchase counts. The static ShowBuyBuffSprite is the entry point. With
 * fewer than three stars it warns once, sends BuyLadderBuff_C2S with 0 and hides the pop-up.
 * Otherwise it either builds the pop-up from the pre_BuyBuff prefab, whose Awake and Start then
 * register Instance and fill the items, or shows the existing pop-up again and refills it. The
 * prefab handle, pop-up object, instance and buff list are all static, so one pop-up is shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ty;

using UnityEngine;
using ixtador;
using TyGame;

public class SUIBuyBuffSprite : SUIWidget
{
    /// <summary>
    /// Prefab handle, held only while the pop-up is being instantiated and cleared afterwards.
    /// </summary>
    public static GameObject PreBuyBuff = null;
    /// <summary>
    /// The single pop-up object: hiding keeps it for reuse, and OnClose destroys it.
    /// </summary>
    public static GameObject GameObj = null;
    public static SUIBuyBuffSprite Instance { get; set; }
    static List<int> ListBuyBuffs = null;
    /// <summary>
    /// Set once the low-star tip has shown, so repeated calls stay silent until the stars reach
    /// three again.
    /// </summary>
    static bool NoRestStar = false;
    public override void InitWidget(object obj, int Index, System.Action<SUIWidget> handleClick = null, params object[] args) { }
    public override void Awake()
    {
        base.Awake();
        // Instance is set when the prefab copy wakes; ShowBuyBuffSprite uses it to tell whether
        // the pop-up has already been built.
        Instance = this;

        TyGetComponents();

        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
        UIButton_BtnGouMai1.Clicked += UIButton_BtnGouMai1_Clicked;
        UIButton_BtnGouMai2.Clicked += UIButton_BtnGouMai2_Clicked;
        UIButton_BtnGouMai3.Clicked += UIButton_BtnGouMai3_Clicked;

    }


    /// <summary>
    /// Each buy button reads a fixed slot (0, 1 or 2) of the static list, so the list needs at
    /// least three IDs. The ID goes to SUIPaTaPanel.BtnGouMaiBuff, and then the star label pulses.
    /// </summary>
    void UIButton_BtnGouMai3_Clicked(GameObject go)
    {
        int BuffID = ListBuyBuffs[2];
        SUIPaTaPanel.BtnGouMaiBuff(BuffID);
        StartCoroutine(SUIMainHUDPanel.TweenScaleAfterUpdate(UILabel_StarNum.gameObject));
    }

    void UIButton_BtnGouMai2_Clicked(GameObject go)
    {
        int BuffID = ListBuyBuffs[1];
        SUIPaTaPanel.BtnGouMaiBuff(BuffID);
        StartCoroutine(SUIMainHUDPanel.TweenScaleAfterUpdate(UILabel_StarNum.gameObject));
    }

    void UIButton_BtnGouMai1_Clicked(GameObject go)
    {
        int BuffID = ListBuyBuffs[0];
        SUIPaTaPanel.BtnGouMaiBuff(BuffID);
        StartCoroutine(SUIMainHUDPanel.TweenScaleAfterUpdate(UILabel_StarNum.gameObject));
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        // Hides the pop-up rather than destroying it, and sends the same zero message as the
        // low-star path.
        GameObj.SetActive(false);
        ixtador.BuyLadderBuff_C2S.Send(0);
    }

    public static void HideObject()
    {
        if (GameObj != null)
            GameObj.SetActive(false);
    }

    public static void OnClose()
    {
        if (GameObj != null)
            UnityEngine.Object.DestroyImmediate(GameObj);
    }

    public override void OnDestroy()
    {
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;
        UIButton_BtnGouMai1.Clicked -= UIButton_BtnGouMai1_Clicked;
        UIButton_BtnGouMai2.Clicked -= UIButton_BtnGouMai2_Clicked;
        UIButton_BtnGouMai3.Clicked -= UIButton_BtnGouMai3_Clicked;
        Instance = null;
        PreBuyBuff = null;
        base.OnDestroy();
    }

    static void InitBuyBuffInstance()
    {
        if (PreBuyBuff == null)
        {
            PreBuyBuff = BundleManager.Instance.LoadResource("Pre_Fuben", "pre_BuyBuff", false, typeof(GameObject)) as GameObject;
        }
        if (PreBuyBuff != null)
        {
            if (GameObj == null)
            {
                // An existing pop-up is reused rather than instantiated again.
                GameObj = UnityEngine.Object.Instantiate(PreBuyBuff) as GameObject;
            }
            if (GameObj != null)
            {
                GameObj.transform.parent = SUIManager.Instance.transform;
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
        PreBuyBuff = null;
    }

    internal static void ShowBuyBuffSprite()
    {
        ListBuyBuffs = PaTaManager.ListBuyBuffs;
        // An empty or missing list leaves the pop-up untouched.
        if (ListBuyBuffs != null && ListBuyBuffs.Count > 0)
        {
            if (PaTaManager.RestStar < 3)//星星不足三颗 不能购买
            {
                if (!NoRestStar)
                {
                    SUIMessageBox.ShowSUIToolTipFloatingUp("xingxingbuzu", NGUISpecialTools.SUIAnchorType.Center);
                    NoRestStar = true;
                }
                ixtador.BuyLadderBuff_C2S.Send(0);
                if (GameObj)
                {
                    GameObj.SetActive(false);
                }
            }
            else
            {
                NoRestStar = false;
                if (Instance == null)
                {
                    // No component exists yet, so it is instantiated, and its Start fills the
                    // items.
                    InitBuyBuffInstance();
                }
                else
                {
                    // With a live Instance, the existing pop-up is shown again and its items are
                    // refilled.
                    GameObj.SetActive(true);
                    Instance.InitBuffItemsInfo();
                }
            }
        }
    }

    void Start()
    {
        InitBuffItemsInfo();
    }



    static public void referstar()
    {

    }


    public void InitBuffItemsInfo()
    {
        UILabel_StarNum.text = PaTaManager.RestStar + "/" + PaTaManager.TotalStar;
        // Both sides use integer division. For example, CurLadderFubenID 60010 gives (60009 %
        // 60000) / 3 = 3, so with one bought buff the label reads 2/3.
        UILabel_buytime.text = ((PaTaManager.CurLadderFubenID - 1) % 60000 / 3 - PaTaManager.DictCurLadderBuff.Count) + "/" + (PaTaManager.CurLadderFubenID - 1) % 60000 / 3;

        // Each slot looks up its LadderBuffConfig; a missing config leaves that slot's icon, price
        // and text as they were.
        LadderBuffConfig ladderBuff1 = DataTemplate<LadderBuffConfig>.GetData(ListBuyBuffs[0]);
        if (ladderBuff1 != null)
        {
            UISprite_item1.spriteName = ladderBuff1.BuffIcon;
            UILabel_huafei1.text = ladderBuff1.Price.ToString();
            UILabel_buff1.text = NameManager.FindNameById(ladderBuff1.Descrpition);
        }
        ladderBuff1 = DataTemplate<LadderBuffConfig>.GetData(ListBuyBuffs[1]);
        if (ladderBuff1 != null)
        {
            UISprite_item2.spriteName = ladderBuff1.BuffIcon;
            UILabel_huafei2.text = ladderBuff1.Price.ToString();
            UILabel_buff2.text = NameManager.FindNameById(ladderBuff1.Descrpition);
        }
        ladderBuff1 = DataTemplate<LadderBuffConfig>.GetData(ListBuyBuffs[2]);
        if (ladderBuff1 != null)
        {
            UISprite_item3.spriteName = ladderBuff1.BuffIcon;
            UILabel_huafei3.text = ladderBuff1.Price.ToString();
            UILabel_buff3.text = NameManager.FindNameById(ladderBuff1.Descrpition);
        }
    }

    void TyGetComponents()
    {
        // Resolves the widgets by child path; Awake subscribes to the buttons right after this,
        // and OnDestroy unsubscribes from them.
        UILabel_StarNum = this.GetComponentInChilds<UILabel>("star/StarNum");
        UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BtnClose");
        UISprite_item1 = this.GetComponentInChilds<UISprite>("Item1/item1");
        UIButton_BtnGouMai1 = this.GetComponentInChilds<UIButton>("Item1/BtnGouMai1");
        UILabel_buff1 = this.GetComponentInChilds<UILabel>("Item1/buff1");
        UILabel_huafei1 = this.GetComponentInChilds<UILabel>("Item1/huafei1");
        UIButton_BtnGouMai2 = this.GetComponentInChilds<UIButton>("Item2/BtnGouMai2");
        UILabel_buff2 = this.GetComponentInChilds<UILabel>("Item2/buff2");
        UISprite_item2 = this.GetComponentInChilds<UISprite>("Item2/item2");
        UILabel_huafei2 = this.GetComponentInChilds<UILabel>("Item2/huafei2");
        UIButton_BtnGouMai3 = this.GetComponentInChilds<UIButton>("Item3/BtnGouMai3");
        UILabel_buff3 = this.GetComponentInChilds<UILabel>("Item3/buff3");
        UISprite_item3 = this.GetComponentInChilds<UISprite>("Item3/item3");
        UILabel_huafei3 = this.GetComponentInChilds<UILabel>("Item3/huafei3");
        UILabel_buytime = this.GetComponentInChilds<UILabel>("time");
    }

    void OnDestroyComponents()
    {
        UILabel_StarNum = null;
        UIButton_BtnClose = null;
        UISprite_item1 = null;
        UIButton_BtnGouMai1 = null;
        UILabel_buff1 = null;
        UILabel_huafei1 = null;
        UIButton_BtnGouMai2 = null;
        UILabel_buff2 = null;
        UISprite_item2 = null;
        UILabel_huafei2 = null;
        UIButton_BtnGouMai3 = null;
        UILabel_buff3 = null;
        UISprite_item3 = null;
        UILabel_huafei3 = null;
        UILabel_buytime = null;
    }

    UILabel UILabel_StarNum;
    UIButton UIButton_BtnClose;
    UISprite UISprite_item1;
    UIButton UIButton_BtnGouMai1;
    UILabel UILabel_buff1;
    UILabel UILabel_huafei1;
    UIButton UIButton_BtnGouMai2;
    UILabel UILabel_buff2;
    UISprite UISprite_item2;
    UILabel UILabel_huafei2;
    UIButton UIButton_BtnGouMai3;
    UILabel UILabel_buff3;
    UISprite UISprite_item3;
    UILabel UILabel_huafei3;
    UILabel UILabel_buytime;
}
