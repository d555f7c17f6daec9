/*
 * Fills one row of an arena battle log from an ArenaJiluWithTargetUserInfo. The row shows the
 * opponent's name with elapsed time, both heads, attack or defence text, the opponent's title and
 * rank, and a win or lose sprite. The revenge button hands this row to a callback from the owner,
 * which can read the record back through JiLuInfoJJC.
 */
using System;
using UnityEngine;
using TyGame;
using ixtador;

namespace SG
{
    class SUIJJCJiLuItem : SGMonoBehaviour
    {
        Action<SUIJJCJiLuItem> FuChouAction;
        UISprite SpWin;
        UISprite SpTouXiangLeft;
        UISprite SpTouXiangRight;
        UISprite SpDiLeft;
        UISprite SpDiRight;
        UILabel LbIsAttack;
        UILabel LbName;
        UILabel LbJueWei;
        UILabel LbPaiMing;
        UILabel LbJifen;
        UIButton btnfuchou;
        public ArenaJiluWithTargetUserInfo JiLuInfoJJC { get; set; }

        void Awake()
        {
            SpWin = GetComp<UISprite>("bg2/Win");
            SpTouXiangLeft = GetComp<UISprite>("bg2/AttackForm/TouXiang2/icon2");
            SpTouXiangRight = GetComp<UISprite>("bg2/AttackForm/TouXiang1/icon1");
            SpDiLeft = GetComp<UISprite>("bg2/AttackForm/TouXiang2/di");
            SpDiRight = GetComp<UISprite>("bg2/AttackForm/TouXiang1/di");
            LbIsAttack = GetComp<UILabel>("bg2/IsAttack");
            LbJueWei = GetComp<UILabel>("bg2/EnemyName/EnemyWeiming");
            LbName = GetComp<UILabel>("bg2/EnemyName");
            LbJifen = GetComp<UILabel>("bg2/jifen");

            LbPaiMing = GetComp<UILabel>("bg2/UpOrDown/Number");
            btnfuchou = GetComp<UIButton>("bg2/BtnFuChou");
            btnfuchou.Clicked += btnfuchou_Clicked;
        }

        void btnfuchou_Clicked(GameObject go)
        {
            if (FuChouAction != null)
            {

                FuChouAction(this);
            }
        }
        internal void InitDuiZhanJiLuItem(ArenaJiluWithTargetUserInfo jiLuInfo, Action<SUIJJCJiLuItem> fuchouAction)
        {
            // The callback is stored before the null check. A null record returns early and leaves
            // the previous JiLuInfoJJC and labels in place.
            FuChouAction = fuchouAction;
            if (jiLuInfo == null)
            {
                return;
            }
            JiLuInfoJJC = jiLuInfo;

            // Elapsed time is the server's current time minus the record's Time, read as ticks.
            // Whole days take priority over hours: 1 day 5 hours shows 1 with the day suffix, 3
            // hours 20 minutes shows 3 with the hour suffix, and anything under an hour, including
            // a negative span, shows one fixed text.
            TimeSpan span = TimeSpan.FromTicks(ServerTime.CurentServerTime.Ticks - jiLuInfo.Jilu.Time);
            if (span.Days > 0)
            {
                LbName.text = jiLuInfo.TargetUserInfo.Name + "  " + span.Days + NameManager.FindNameById(10000294);
            }
            else if (span.Hours > 0)
            {
                LbName.text = jiLuInfo.TargetUserInfo.Name + "  " + span.Hours + NameManager.FindNameById(10000295);
            }
            else
            {
                LbName.text = jiLuInfo.TargetUserInfo.Name + "  " + NameManager.FindNameById(10000348);
            }

            // The player's own head goes on the left and the opponent's head on the right.
            SpTouXiangLeft.spriteName = UserManager.GetUserDefine(PawnManager.MainPlayer.GetUserInfo().Head, PawnManager.MainPlayer.GetUserInfo().Modle).Head;
            SpTouXiangRight.spriteName = UserManager.GetUserDefine(jiLuInfo.TargetUserInfo.Head, JiLuInfoJJC.TargetUserInfo.Modle).Head;

        


            LbIsAttack.text = jiLuInfo.Jilu.IsAttack ? NameManager.FindNameById(11000012) : NameManager.FindNameById(11000011);
            LbJifen.text = string.Empty;
            int juewei = UserManager.GetJuewei(jiLuInfo.TargetUserInfo.Weiming).Juewei;
            LbJueWei.text = NameManager.FindNameById(juewei);
            // The rank number is appended after a looked-up prefix text.
            LbPaiMing.text = NameManager.FindNameById(10000298) + jiLuInfo.Paiming.ToString();
            SpWin.spriteName = jiLuInfo.Jilu.IsWin ? "ui_jjc_win" : "ui_jjc_lose";

            // Revenge is offered only when the record was lost and was not an attack, meaning the
            // player lost while defending; in every other case the button is hidden.
            if (jiLuInfo.Jilu.IsWin == false && jiLuInfo.Jilu.IsAttack == false)
            {
                btnfuchou.SetActiveByNGUITools(true);
            }
            else 
            {
                btnfuchou.SetActiveByNGUITools(false);
            }
        }
    }
}
