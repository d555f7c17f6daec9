/*
 * Displays one raid record row. InitDuiZhanJiLuItem fills it from a record and the opponent's user
 * info: elapsed time, both avatars, an attack or defence layout, result text and sprite, and the
 * looted amount. On defence records whose award is not yet collected, the claim button asks for
 * confirmation, sends the claim keyed by the record's Time, and hides itself. The info button
 * opens the lineup view for this item. Button handlers are attached in Awake and detached in
 * OnDestroy.
 */
using System;
using UnityEngine;
using TyGame;

public class SUILueDuoJiLuItem : SGMonoBehaviour
{
    private GameObject GoLeft;
    private GameObject GoRight;
    private UISprite SpWin;          //是否攻击成功
    private UISprite SpTouXiangLeft; //头像聚光灯的头像
    private UISprite SpTouXiangRight;//头像
    private UILabel LbData;          //日期
    private UILabel LbBattleInfo;    //战斗信息
    private UILabel LbYuanBao;       //元宝信息
    private UILabel LbZiZhong;       //资源信息
    private UIButton BtnLingQu;      //领取掠夺
    private UIButton BtnXinXi;       //其他信息

    public ixtador.LueduoJiluWithTargetUserInfo JiLuInfoLueDuo
    {
        get;
        set;
    }

    void Awake()
    {
        GoLeft = this.GetGameObject("bg2/AttackForm/Left");
        GoRight = this.GetGameObject("bg2/AttackForm/Right");
        SpWin = this.GetComp<UISprite>("bg2/Win");
        SpTouXiangLeft = this.GetComp<UISprite>("bg2/AttackForm/TouXiang2/icon2");
        SpTouXiangRight = this.GetComp<UISprite>("bg2/AttackForm/TouXiang1/icon1");
        LbData = this.GetComp<UILabel>("bg2/date");
        LbBattleInfo = this.GetComp<UILabel>("bg2/battle");
        LbYuanBao = this.GetComp<UILabel>("bg2/yuanbao");
        LbZiZhong = this.GetComp<UILabel>("bg2/zizhong");
        BtnLingQu = this.GetComp<UIButton>("bg2/BtnLingQu");
        BtnLingQu.Clicked += BtnLingQu_Clicked;
        BtnXinXi = this.GetComp<UIButton>("bg2/BtnInfo");
        BtnXinXi.Clicked += BtnXinXi_Clicked;
    }

    void OnDestroy()
    {
        BtnLingQu.Clicked -= BtnLingQu_Clicked;
        BtnXinXi.Clicked -= BtnXinXi_Clicked;
    }


    private void BtnXinXi_Clicked(GameObject go)
    {
        SUIZhenRong.ShowZhenRong(this);
    }

    private void MakeSureLingQuXingDongLi()
    {
        // The record's Time identifies it in the request. The button hides right after sending,
        // without waiting for a reply.
        ixtador.LueduoGetAwardsInJilu_C2S.Send(JiLuInfoLueDuo.Jilu.Time);
        BtnLingQu.SetActiveByNGUITools(false);
    }

    private void BtnLingQu_Clicked(GameObject go)
    {
        // The prompt wraps SUILueduo.LueDuoLingQuTiLi between two name entries; confirming runs
        // MakeSureLingQuXingDongLi.
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000299) + SUILueduo.LueDuoLingQuTiLi + NameManager.FindNameById(10000300),
            NameManager.FindNameById(10000301), MakeSureLingQuXingDongLi);
    }
    
    internal void InitDuiZhanJiLuItem(ixtador.LueduoJiluWithTargetUserInfo jiLuInfo)
    {
        // A null record leaves the row and JiLuInfoLueDuo unchanged.
        if (jiLuInfo == null)
        {
            return;
        }
        JiLuInfoLueDuo = jiLuInfo;
        
        // Time is a tick count compared with the current server time. For example, 30 hours ago
        // shows "1" plus the day suffix, 5 hours shows "5" plus the hour suffix, and under an hour
        // shows a fixed text.
        var timeSpan = TimeSpan.FromTicks(ServerTime.CurentServerTime.Ticks - jiLuInfo.Jilu.Time);
        if (timeSpan.Days > 0)
        {
            LbData.text = timeSpan.Days + NameManager.FindNameById(10000294);
        }
        else if (timeSpan.Hours > 0)
        {
            LbData.text = timeSpan.Hours + NameManager.FindNameById(10000295);
        }
        else
        {
            LbData.text = NameManager.FindNameById(10000348);
        }
        // The left avatar is the main player's and the right one is the opponent's; each is
        // resolved from head and model through UserManager.
        SpTouXiangLeft.spriteName = UserManager.GetUserDefine(PawnManager.MainPlayer.GetUserInfo().Head, PawnManager.MainPlayer.GetUserInfo().Modle).Head;
        SpTouXiangRight.spriteName = UserManager.GetUserDefine(jiLuInfo.TargetUserInfo.Head, jiLuInfo.TargetUserInfo.Modle).Head;
        var jiluStyle = jiLuInfo.Jilu.IsAttack;
        var isWin = jiLuInfo.Jilu.IsWin;
        // IsAttack true shows the Right group, and false shows the Left group.
        GoLeft.SetActive(!jiluStyle);
        GoRight.SetActive(jiluStyle);
        // Claiming is offered only on records where the player was not the attacker and the award
        // is still uncollected.
        BtnLingQu.SetActiveByNGUITools(!jiluStyle && !jiLuInfo.Jilu.IsGetAward);
        if (jiluStyle)   //是攻击型
        {
            // The sentence order depends on the role: an attack places the opponent's name between
            // two entries, while a defence starts with the name. Both end with the win or loss
            // entry.
            LbBattleInfo.text = NameManager.FindNameById(10000302) + jiLuInfo.TargetUserInfo.Name + NameManager.FindNameById(10000303) + (isWin ? NameManager.FindNameById(10000304) : NameManager.FindNameById(10000305));
        }
        else
        {
            LbBattleInfo.text = jiLuInfo.TargetUserInfo.Name + NameManager.FindNameById(10000306) + (isWin ? NameManager.FindNameById(10000304) : NameManager.FindNameById(10000305));
        }
        LbZiZhong.text = jiLuInfo.Jilu.Lueduo.ToString();
        SpWin.spriteName = jiLuInfo.Jilu.IsWin ? "ui_jjc_win" : "ui_jjc_lose";
    }
}
