/*
 * ShowZhenRong loads the prefab once and keeps a single popup in a static field, reusing it and
 * re-parenting it under the UI root on every show. Closing destroys that popup, so the next show
 * builds a new one. Refresh reads only the record's TargetUserInfo and Jilu.
 */
using System;
using UnityEngine;
using ixtador;
using TyGame;

// Popup (prefab TC_ZhenRong) with the opponent of a plunder record: head, name, rank title, VIP, who attacked, the result and the amount taken.
public class SUIZhenRong : SGMonoBehaviour
{
    /// <summary>
    /// Loaded once and shared by every call; it is never released here.
    /// </summary>
    static GameObject PreObj;
    /// <summary>
    /// The one live popup, filled again on each show.
    /// </summary>
    static GameObject GameObj;

    UISprite _spriteHead;
    UILabel _lblName;
    UILabel _lblJuewei;
    UILabel _lblVip;
    UILabel _lblBattle;
    UILabel _lblLueduo;
    UIButton _btnClose;

    void Awake()
    {
        _spriteHead = GetComp<UISprite>("bg/Head/icon");
        _lblName = GetComp<UILabel>("bg/Name");
        _lblJuewei = GetComp<UILabel>("bg/JueWei");
        _lblVip = GetComp<UILabel>("bg/Vip");
        _lblBattle = GetComp<UILabel>("bg/battle");
        _lblLueduo = GetComp<UILabel>("bg/zizhong");
        _btnClose = GetComp<UIButton>("bg/BtnClose");
        _btnClose.Clicked += BtnClose_Clicked;
    }

    void OnDestroy()
    {
        _btnClose.Clicked -= BtnClose_Clicked;
    }

    void BtnClose_Clicked(GameObject go)
    {
        Destroy(gameObject);
    }

    public static void ShowZhenRong(SUILueDuoJiLuItem item)
    {
        // A missing item, record or target info opens nothing.
        if (item == null || item.JiLuInfoLueDuo == null || item.JiLuInfoLueDuo.TargetUserInfo == null)
            return;
        if (PreObj == null)
            PreObj = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_ZhenRong", false, typeof(GameObject)) as GameObject;
        if (PreObj == null)
            return;
        if (GameObj == null)
            GameObj = Instantiate(PreObj) as GameObject;
        // Reset on every show, so a reused popup sits centred under the UI root at unit scale.
        GameObj.transform.parent = SUIManager.Instance.transform;
        GameObj.transform.localPosition = Vector3.zero;
        GameObj.transform.localScale = Vector3.one;
        GameObj.SetActive(true);
        GameObj.GetComponent<SUIZhenRong>().Refresh(item.JiLuInfoLueDuo);
    }

    void Refresh(LueduoJiluWithTargetUserInfo jilu)
    {
        UserInfo_S2C info = jilu.TargetUserInfo;
        UserDefine head = UserManager.GetUserDefine(info.Head, info.Modle);
        _spriteHead.spriteName = head == null ? string.Empty : head.Head;
        _lblName.text = info.Name;
        _lblJuewei.text = NameManager.FindNameById(UserManager.GetJuewei(info.Weiming).Juewei);
        _lblVip.text = VipManager.GetCurrentVip(info.VIP).Level.ToString();
        // The same texts as the record row: attacker first, then won or lost.
        string result = jilu.Jilu.IsWin ? NameManager.FindNameById(10000304) : NameManager.FindNameById(10000305);
        // When IsAttack is set, the text reads name 10000302, the target's name, name 10000303,
        // then the result. Otherwise it reads the target's name, name 10000306, then the result.
        // The result is name 10000304 on a win and 10000305 on a loss.
        _lblBattle.text = jilu.Jilu.IsAttack
            ? NameManager.FindNameById(10000302) + info.Name + NameManager.FindNameById(10000303) + result
            : info.Name + NameManager.FindNameById(10000306) + result;
        // The amount taken is shown as the plain number.
        _lblLueduo.text = jilu.Jilu.Lueduo.ToString();
    }
}
