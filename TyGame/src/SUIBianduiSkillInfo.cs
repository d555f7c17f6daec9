/*
 * Popup panel that shows a formation's junshi skill and its yuanfen combination skill. Awake binds
 * the child widgets and makes the back button hide and destroy the panel. Show fills the panel for
 * a Biandui and does nothing for null. The junshi section is either hidden or drawn in one of
 * three states: owned, known but not owned, or absent. The yuanfen section is then drawn from the
 * formation's YuanfenID in one of two states.
 */
using ixtador;
using Ty;
using UnityEngine;

public partial class SUIBianduiSkillInfo
{
    private UIButton UIButton_btnBack;
    private UILabel UILabel_lblJunshiji;
    private UISprite UISprite_spriteYuanfenIcon;
    private UILabel UILabel_lblYuanfenLevel;
    private Transform UnityEngine_Transform_trYuanfenLock;
    private UILabel UILabel_lblYuanfenName;
    private UILabel UILabel_lblYuanfenDesc;
    private Transform UnityEngine_Transform_trYuanfenBeidong;
    private Transform UnityEngine_Transform_trJunshiji;
    private UISprite UISprite_spriteJunshijiIcon;
    private UILabel UILabel_lblJunshijiLevel;
    private UISprite UISprite_trJunshijiLock;
    private UILabel UILabel_tiaojian;
    private Transform UnityEngine_Transform_trJunshijiInfo;
    private UILabel UILabel_lblJunshijiName;
    private UILabel UILabel_lblJunshijiDesc;

    void Awake()
    {
        TyGetComponents();
        UIButton_btnBack.Clicked += new UIEventListener.VoidDelegate(UIButton_btnBack_Clicked);
    }

    private void UIButton_btnBack_Clicked(GameObject go)
    {
        this.SetActiveByNGUITools(false);
        // Unity's Destroy takes effect at the end of the frame, so the panel is hidden first to
        // vanish at once.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// 显示
    /// </summary>
    /// <param name="biandui">真实的编队</param>
    public void Show(Biandui biandui, bool isShowJunshiji)
    {
        // With a null formation the panel keeps whatever it showed before.
        if (biandui == null)
        {
            return;
        }

        if (isShowJunshiji)
        {
            //开放军师技
            this.UnityEngine_Transform_trJunshiji.SetActiveByNGUITools(true);
            this.UILabel_lblJunshiji.SetActiveByNGUITools(true);

            PawnSkillConfig js = null;//军师技能配置
            // A config entry alone only means the skill exists; GetJunshiJinengById then decides
            // owned versus locked.
            if (SkillManager.DicJunshiJinengConfig.TryGetValue(biandui.JunshiJinengID, out js))
            {
                //军师技能
                JunshiJineng junShiJineng = SkillManager.GetJunshiJinengById(biandui.JunshiJinengID);
                if (junShiJineng != null)
                {
                    this.UISprite_spriteJunshijiIcon.spriteName = js.Image;
                    this.UISprite_trJunshijiLock.SetActiveByNGUITools(false);
                    this.UILabel_lblJunshijiName.text = NameManager.FindNameById(js.Name);
                    // For example, a skill at level 3 shows "Lv:3".
                    this.UILabel_lblJunshijiLevel.text = "Lv:" + junShiJineng.Level.ToString();
                    this.UILabel_lblJunshijiDesc.text = SkillManager.GetJunshiJinengDesc(js, junShiJineng);
                }
                else
                {
                    this.UISprite_spriteJunshijiIcon.spriteName = js.Image;
                    this.UISprite_trJunshijiLock.SetActiveByNGUITools(true);
                    this.UILabel_lblJunshijiName.text = NameManager.FindNameById(js.Name);
                    this.UILabel_lblJunshijiLevel.text = string.Empty;
                    this.UILabel_lblJunshijiDesc.text = NameManager.FindNameById(100001131);
                }
            }
            else
            {
                //无军师技能
                this.UISprite_spriteJunshijiIcon.spriteName = "skill4";
                this.UISprite_trJunshijiLock.SetActiveByNGUITools(true);
                this.UILabel_lblJunshijiName.text = string.Empty;
                this.UILabel_lblJunshijiLevel.text = string.Empty;
                this.UILabel_lblJunshijiDesc.text = NameManager.FindNameById(100001131);
            }
        }
        else
        {
            //关闭军师技能
            this.UnityEngine_Transform_trJunshiji.SetActiveByNGUITools(false);
            this.UILabel_lblJunshiji.SetActiveByNGUITools(false);
        }


        YuanfenConfig yuanfen = DataTemplate<YuanfenConfig>.GetData(biandui.YuanfenID);
        if (yuanfen != null)
        {
            this.UISprite_spriteYuanfenIcon.spriteName = yuanfen.Icon;
            // The passive-type marker is hidden in both yuanfen branches.
            this.UnityEngine_Transform_trYuanfenBeidong.SetActiveByNGUITools(false);
            this.UnityEngine_Transform_trYuanfenLock.SetActiveByNGUITools(false);
            this.UILabel_lblYuanfenName.text = NameManager.FindNameById(yuanfen.nameID);
            this.UILabel_lblYuanfenLevel.text = string.Empty;
            PawnSkillConfig skill = DataTemplate<PawnSkillConfig>.GetData(yuanfen.zuhejinengID);

            // The description comes from YuanFenManager, but only when the combination skill
            // config exists; otherwise it is left empty.
            this.UILabel_lblYuanfenDesc.text = skill == null ? string.Empty : YuanFenManager.GetYuanFenDiscrib(yuanfen);
        }
        else
        {
            // No yuanfen config found: shows the same placeholder sprite as the missing junshi
            // skill, with the lock and a generic text.
            this.UISprite_spriteYuanfenIcon.spriteName = "skill4";
            this.UnityEngine_Transform_trYuanfenBeidong.SetActiveByNGUITools(false);
            this.UnityEngine_Transform_trYuanfenLock.SetActiveByNGUITools(true);
            this.UILabel_lblYuanfenName.text = string.Empty;
            this.UILabel_lblYuanfenLevel.text = string.Empty;
            this.UILabel_lblYuanfenDesc.text = NameManager.FindNameById(100001130);
        }
    }
}
