//---------------------------------------------
//     此代码由代码生成器工具生成，请勿修改
//---------------------------------------------
using Ty;
using UnityEngine;
using TyGame;

public partial class SUIBianduiSkillInfo : SGMonoBehaviour
{
    /// <summary>
    /// Binds all 16 component fields by child path under "bg". The "YFSkill" subtree holds the
    /// yuanfen skill widgets and "JSSkill" holds the junshi skill widgets; a renamed or moved child
    /// leaves its field unset.
    /// </summary>
    private void TyGetComponents()
    {
        this.UIButton_btnBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnBack");
        this.UILabel_lblJunshiji = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/lblJunshiji");
        this.UISprite_spriteYuanfenIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/YFSkill/skillbg/ZuHeJiIcon");
        this.UILabel_lblYuanfenLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/YFSkill/skillbg/Level");
        this.UnityEngine_Transform_trYuanfenLock = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/YFSkill/skillbg/lock");
        this.UILabel_lblYuanfenName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/YFSkill/YFinfo/name");
        this.UILabel_lblYuanfenDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/YFSkill/YFinfo/desc");
        this.UnityEngine_Transform_trYuanfenBeidong = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/YFSkill/YFinfo/type");
        this.UnityEngine_Transform_trJunshiji = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/JSSkill");
        this.UISprite_spriteJunshijiIcon = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/JSSkill/skillbg/icon");
        this.UILabel_lblJunshijiLevel = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/JSSkill/skillbg/Level");
        this.UISprite_trJunshijiLock = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/JSSkill/skillbg/Lock");
        this.UILabel_tiaojian = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/JSSkill/skillbg/Lock/tiaojian");
        this.UnityEngine_Transform_trJunshijiInfo = Ty.UnityExtention.GetComponentInChilds<UnityEngine.Transform>(this, "bg/JSSkill/JSinfo");
        this.UILabel_lblJunshijiName = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/JSSkill/JSinfo/name");
        this.UILabel_lblJunshijiDesc = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/JSSkill/JSinfo/desc");
    }

    /// <summary>
    /// Sets each of the 16 bound references back to null, releasing the UI objects held by this
    /// component.
    /// </summary>
    void OnDestroyComponents()
    {
        this.UIButton_btnBack = null;
        this.UILabel_lblJunshiji = null;
        this.UISprite_spriteYuanfenIcon = null;
        this.UILabel_lblYuanfenLevel = null;
        this.UnityEngine_Transform_trYuanfenLock = null;
        this.UILabel_lblYuanfenName = null;
        this.UILabel_lblYuanfenDesc = null;
        this.UnityEngine_Transform_trYuanfenBeidong = null;
        this.UnityEngine_Transform_trJunshiji = null;
        this.UISprite_spriteJunshijiIcon = null;
        this.UILabel_lblJunshijiLevel = null;
        this.UISprite_trJunshijiLock = null;
        this.UILabel_tiaojian = null;
        this.UnityEngine_Transform_trJunshijiInfo = null;
        this.UILabel_lblJunshijiName = null;
        this.UILabel_lblJunshijiDesc = null;
    }
}
