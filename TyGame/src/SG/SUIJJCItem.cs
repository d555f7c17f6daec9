/*
 * Fills one row of an opponent list with name, head, VIP level and rank, for either an arena
 * opponent or a Lueduo target. When the row's challenge button is clicked, it raises a callback
 * with the row itself. The two Init methods share the same widgets and differ only in which texts
 * and numbers they show. The owner reads JJCTarget or LueDuoTarget back from the row passed to its
 * callback. Awake must bind the widgets before either Init is called.
 */
using System;
using System.Linq;
using UnityEngine;
using TyGame;
using ixtador;

namespace SG
{
    public class SUIJJCItem : SGMonoBehaviour
    {
        UIButton BtnTiaoZhan;
        UISprite Head;
        UILabel LbPaiMing;
        UILabel LbPaiMingTitle;
        UILabel LbName;
        UILabel LbVip;
        UILabel LbTiaoZhan;
        Transform _trChenghao;
        UISprite _spriteChenghao;

        /// <summary>
        /// Holds the callback from whichever Init ran last; while it is null the challenge button
        /// does nothing.
        /// </summary>
        Action<SUIJJCItem> TiaoZhanAction;
        public ArenaUser JJCTarget { get; set; }
        public LueduoTarget LueDuoTarget { get; set; }
        void Awake()
        {
            BtnTiaoZhan = GetComp<UIButton>("BtnTiaoZhan");
            BtnTiaoZhan.Clicked += BtnTiaoZhan_Clicked;
            Head = GetComp<UISprite>("JunZhuHead/Head");
            LbPaiMing = GetComp<UILabel>("LabelPaiMing");
            LbPaiMingTitle = GetComp<UILabel>(LbPaiMing, "1");
            LbName = GetComp<UILabel>("Name");
            LbVip = GetComp<UILabel>("vip/Label");
            LbTiaoZhan = GetComp<UILabel>(BtnTiaoZhan, "Label");

            _trChenghao = GetComp<Transform>("NBPlayer");
            _spriteChenghao = GetComp<UISprite>("NBPlayer/pre_chenghao");
        }

        void BtnTiaoZhan_Clicked(GameObject go)
        {
            if (TiaoZhanAction != null)
            {
                TiaoZhanAction(this);
            }
        }

        /// <summary>
        /// The target and callback are stored before the null check. So a null target leaves the
        /// previous labels in place, but the button still calls back with this row.
        /// </summary>
        internal void InitTiaoZhanItem(ArenaUser target, Action<SUIJJCItem> Action)
        {
            JJCTarget = target;
            TiaoZhanAction = Action;
            if (JJCTarget == null)
            {
                return;
            }

            LbTiaoZhan.text = NameManager.FindNameById(10000291);
            LbPaiMingTitle.text = NameManager.FindNameById(10000292);
            LbPaiMing.text = JJCTarget.Paiming.ToString();
            LbName.text = JJCTarget.UserInfo.Name;

            UserDefine UD = UserManager.GetUserDefine(JJCTarget.UserInfo.Head, JJCTarget.UserInfo.Modle);
            Head.spriteName = UD == null ? string.Empty : UD.Head;
            LbVip.text = VipManager.GetCurrentVip(JJCTarget.UserInfo.VIP).Level.ToString();

             

            // A title is shown only when some jingjichangpaiming entry has a MingCi equal to the
            // opponent's rank and a positive ChenHaoID; the first such entry is used. An exception
            // inside this block is caught, so the labels set above still stand.
            try
            {
                jingjichangpaiming paiming = DataTemplate<jingjichangpaiming>.GetAllData().Where(item => item.MingCi == JJCTarget.Paiming && item.ChenHaoID > 0).FirstOrDefault();
                if (paiming != null)
                {
                    _trChenghao.SetActiveByNGUITools(true);
                    ChenghaoInfoConfig chenghaoInfo = DataTemplate<ChenghaoInfoConfig>.GetData(paiming.ChenHaoID);
                    _spriteChenghao.spriteName = chenghaoInfo == null ? string.Empty : chenghaoInfo.ChenHaoMeiShuZiYuan;
                }
                else
                {
                    _trChenghao.SetActiveByNGUITools(false);
                }
            }
            catch (System.Exception)
            { 
            }
           
        }
        /// <summary>
        /// Lays out the row the same way as InitTiaoZhanItem, but the number shown is Zhizong2, and
        /// the title is still chosen from the target's arena rank in UserInfo.
        /// </summary>
        internal void InitLueDuoItem(LueduoTarget target, Action<SUIJJCItem> Action)
        {
            LueDuoTarget = target;
            TiaoZhanAction = Action;
            if (LueDuoTarget == null)
            {
                return;
            }

            // Both texts differ from the arena variant, so the same row prefab can serve both
            // lists.
            LbTiaoZhan.text = NameManager.FindNameById(10000281);
            LbPaiMingTitle.text = NameManager.FindNameById(10000293);
            LbPaiMing.text = LueDuoTarget.Zhizong2.ToString();
            LbName.text = LueDuoTarget.UserInfo.Name;


            UserDefine UD = UserManager.GetUserDefine(LueDuoTarget.UserInfo.Head, LueDuoTarget.UserInfo.Modle);
            Head.spriteName = UD == null ? string.Empty : UD.Head;
            LbVip.text = VipManager.GetCurrentVip(LueDuoTarget.UserInfo.VIP).Level.ToString();
            try
            {
                jingjichangpaiming paiming = DataTemplate<jingjichangpaiming>.GetAllData().Where(item => item.MingCi == LueDuoTarget.UserInfo.JingJiChangPaiMing && item.ChenHaoID > 0).FirstOrDefault();
                if (paiming != null)
                {
                    _trChenghao.SetActiveByNGUITools(true);
                    ChenghaoInfoConfig chenghaoInfo = DataTemplate<ChenghaoInfoConfig>.GetData(paiming.ChenHaoID);
                    _spriteChenghao.spriteName = chenghaoInfo == null ? string.Empty : chenghaoInfo.ChenHaoMeiShuZiYuan;
                }
                else
                {
                    _trChenghao.SetActiveByNGUITools(false);
                }
            }
            catch (System.Exception)
            { 
            }
        }
    }
}
