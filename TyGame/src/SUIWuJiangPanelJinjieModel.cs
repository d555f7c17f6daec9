/*
 * Fills the advancement view of the general panel, with the pawn at its current tier on the left
 * and at the next tier on the right. The next-tier attributes and fight power are worked out on a
 * deep clone of RealPawnAttrib, so the preview leaves the pawn's own values unchanged. The next
 * tier's jinjie row picks the branch. When it exists, costs, materials and the advance button
 * state are shown. When it is null, the pawn is at its top tier and the cost and gain widgets are
 * hidden.
 */
using UnityEngine;
using System.Linq;
using ixtador;

partial class SUIWuJiangPanel
{
    /// <summary>
    /// Reads everything from _pawn, which it dereferences throughout, so _pawn has to be set before
    /// this runs.
    /// </summary>
    private void InitJinjie()
    {
        PawnObj pawn = _pawn;
        UISprite_SpriteWujiangLeftJinjie.spriteName = pawn.m_strHeadIcon;
        UISprite_SpriteWujiangJinjieRight.spriteName = pawn.m_strHeadIcon;

        // The right frame always uses Jinjie + 1; neither branch below changes it.
        UISprite_SpriteWujiangLeftJinjieBG.spriteName = SUITool.GetPawnBiankuang(pawn.Jinjie);
        UISprite_SpriteWujiangJinjieRightBG.spriteName = SUITool.GetPawnBiankuang(pawn.Jinjie + 1);   
        
        UILabel_WJNameJinjieleft.text = SUITool.GetPawnName(pawn.PawnInfo.Name, pawn.Jinjie);
        UILabel_WJNameJinjieleft.color = SUITool.GetPawnNameColor(pawn.Jinjie);

        UILabel_WJLevelJinjieLeft.text = "Lv" + pawn.Level;
        UILabel_WJLevelJinjieRight.text = "Lv" + pawn.Level;

        UILabel_WuLiLeftJinjie.text = _pawn.RealPawnAttrib.Str.ToString();
        UILabel_MinJieLeftJinjie.text = _pawn.RealPawnAttrib.Dex.ToString();
        UILabel_ZhiLiLeftJinjie.text = _pawn.RealPawnAttrib.Int.ToString();

        // Deep clone, so that RefreshPawnAttrib and the skill bonuses below change only this
        // preview copy.
        PawnAttribConfig atrri = GameTool.DeepCloneConfig(_pawn.RealPawnAttrib);
        // If the fight-number calculation throws, 999 stays as the base of the "(+n)" difference,
        // and the empty catch leaves the left label with its earlier text.
        int currentlevelFightNum = 999;
        try {
        currentlevelFightNum = GameFormula.GetPawnFightNum(atrri,_pawn.Pawn.Skills);
        UILabel_zhandouliLeft.text = currentlevelFightNum.ToString();}
        catch{ }

        int currentlevel = _pawn.Pawn.Jinjie;
        jinjie currentjinjie = DataTemplate<jinjie>.GetData(_pawn.Pawn.ID, currentlevel);
        // ++ makes currentlevel Jinjie + 1 before the lookup, so this is the next tier's row; null
        // means no further tier.
        jinjie nextjinjie = DataTemplate<jinjie>.GetData(_pawn.Pawn.ID, ++currentlevel);
        int Adds = 0; int Adddex = 0; int Addint = 0;
        if (nextjinjie != null)
        {
            // One step's gain is the next row's bonus minus the current row's; for example, StrAdd
            // 30 and 45 give Adds = 15.
            Adds = nextjinjie.StrAdd - currentjinjie.StrAdd;
            Adddex = nextjinjie.DexAdd - currentjinjie.DexAdd;
            Addint = nextjinjie.IntAdd - currentjinjie.IntAdd;

            GameFormula.RefreshPawnAttrib(atrri, _pawn.PawnInfo.MainType, Adds, Adddex, Addint, true);
            // Post-increment, so the test sees Jinjie + 1, the previewed tier. For example, Jinjie
            // 5 previews tier 6, 6 >= 6 holds, and both buff effects of Skills[3] go onto the
            // clone; Skills needs at least four entries here.
            if ((currentlevel++) >= 6)//突破技能
            {
                GameFormula.RefreshAddPawnAttribPassiveSkill(atrri, _pawn.Pawn.Skills[3], _pawn.Pawn.Skills[3].PawnSkillConfig.BuffEffect1);
                GameFormula.RefreshAddPawnAttribPassiveSkill(atrri, _pawn.Pawn.Skills[3], _pawn.Pawn.Skills[3].PawnSkillConfig.BuffEffect2); 
            }
            // Next-tier fight power comes from the clone after the tier and skill bonuses; if it
            // throws, the right labels keep their earlier text.
            try {
            int nextlevelFightNum = GameFormula.GetPawnFightNum(atrri, _pawn.Pawn.Skills);
            UILabel_zhandouliRight.text = nextlevelFightNum.ToString();
            UILabel_zhandouliRightAdd.text = "(+"+(nextlevelFightNum - currentlevelFightNum) + ")";}
            catch{ }
        }

        // With no next tier the three gains stay 0, so the right column shows the clone's current
        // values.
        UILabel_WuLiRightJinjie.text = (atrri.Str + Adds).ToString();
        UILabel_MinJieRightJinjie.text = (atrri.Dex + Adddex).ToString();
        UILabel_ZhiLiRightJinjie.text = (atrri.Int + Addint).ToString();

        UILabel_WuLiRightJinjieAdd.text = SUITool.GetStrByChengZhang(NameManager.FindNameById(2051), Adds);
        UILabel_MinJieRightJinjieAdd.text = SUITool.GetStrByChengZhang(NameManager.FindNameById(2052), Adddex);
        UILabel_ZhiLiRightJinjieAdd.text = SUITool.GetStrByChengZhang(NameManager.FindNameById(2053), Addint);

        PawnInfoConfig pawnInfo = _pawn.Pawn.InfoConfig;

        // First held item whose template matches the pawn's advancement item; null when none is
        // held, which is shown as 0.
        Item myitemTp = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where
            (i => i.TemplateID == pawnInfo.WuJiangJinJieDaoJuID).FirstOrDefault();

        // Off by default, so the top-tier branch leaves it disabled; only the item and equipment
        // checks below turn it on.
        UIButton_BtnJinJieDo.isEnabled = false;
        if (nextjinjie != null)//nextjinjie有数据代表可以继续升级
        {
            // Shows held/required, e.g. 12/20; the colour below comes from
            // CheckWujiangCanLevelupItem, not from comparing these two numbers.
            UILabel_NumberJinjieMat.text = (myitemTp != null ? myitemTp.Count.ToString() : "0") + "/" + nextjinjie.xuqiusuipian;

            bool a = WujiangLevelUpHelper.CheckWujiangCanLevelupItem(_pawn.Pawn);
            UILabel_NumberJinjieMat.color = (!a ? Color.red : Color.white);

            UILabel_TiaoJianJinjie.text = nextjinjie.zhuangbei1.ToString();

            bool b = WujiangLevelUpHelper.CheckWujiangCanLevelupEquip(_pawn.Pawn);
            UILabel_TiaoJianJinjie.color = (!b ? Color.red : Color.white);
            UILabel_LabelNeedLevelDesc.color = (!b ? Color.red : Color.white);

            //进阶道具，和装备都满足才做操作
            if (a && b)
            {
                UIButton_BtnJinJieDo.isEnabled = true;
            }

            UILabel_zhandouliRightAdd.SetActiveByNGUITools(true);

            UISprite_CaiLiao.SetActiveByNGUITools(true);
            UISprite_CailiaoBack.SetActiveByNGUITools(true);

            UILabel_WuLiRightJinjieAdd.SetActiveByNGUITools(true);
            UILabel_MinJieRightJinjieAdd.SetActiveByNGUITools(true);
            UILabel_ZhiLiRightJinjieAdd.SetActiveByNGUITools(true);

            UILabel_LabelMaxJinjie.SetActiveByNGUITools(false);
            UILabel_WJNameJinjieRight.color = SUITool.GetPawnNameColor(_pawn.Jinjie + 1);

            UISprite_JinjieWjiangEffect.SetActiveByNGUITools(true);
            UILabel_WJNameJinjieRight.text = SUITool.GetPawnName(pawn.PawnInfo.Name, pawn.Jinjie + 1);
            UISprite_spriteHuobiIcon.SetActiveByNGUITools(true);
            UISprite_spriteHuobiIcon.spriteName = SUITool.GetMoneyIconName(nextjinjie.LvUpMoneyType);

            UILabel_lblHuobiNum.SetActiveByNGUITools(true);
            UILabel_lblHuobiNum.text = nextjinjie.LvUpMoney.ToString();

            // The currency check only colours the cost label and plays no part in enabling the
            // button.
            int myHuobinum = PawnManager.MainPlayer.GetItemOrHuobiNum(nextjinjie.LvUpMoneyType);
            UILabel_lblHuobiNum.color = (myHuobinum >= nextjinjie.LvUpMoney ? Color.white : Color.red);
        }
        else
        {
            // Top tier: cost, material and gain widgets are hidden, the max label is shown and the
            // right name keeps the current tier.
            UISprite_CaiLiao.SetActiveByNGUITools(false);
            UISprite_CailiaoBack.SetActiveByNGUITools(false);

            UILabel_WuLiRightJinjieAdd.SetActiveByNGUITools(false);
            UILabel_MinJieRightJinjieAdd.SetActiveByNGUITools(false);
            UILabel_ZhiLiRightJinjieAdd.SetActiveByNGUITools(false);
            UILabel_LabelMaxJinjie.SetActiveByNGUITools(true);

            UILabel_WJNameJinjieRight.color = SUITool.GetPawnNameColor(_pawn.Jinjie);

            UISprite_JinjieWjiangEffect.SetActiveByNGUITools(false);

            UILabel_WJNameJinjieRight.text = SUITool.GetPawnName(pawn.PawnInfo.Name, pawn.Jinjie);

            UILabel_lblHuobiNum.SetActiveByNGUITools(false);
            UISprite_spriteHuobiIcon.SetActiveByNGUITools(false);

            UILabel_zhandouliRightAdd.SetActiveByNGUITools(false);
        }
    }
}
