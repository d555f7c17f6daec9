/*
 * Shows one hero card and can preview experience gains on it. Awake resolves the child widgets by
 * path and loads the star prefab. After that, InitPawn draws an owned PawnObj in color, and
 * InitUngetPawn draws an unowned PawnInfoConfig in gray with its shard progress. InitPawn also
 * seeds _tempLevel and _tempCurExp from the pawn. AddTempExp then adds experience to those two
 * values, levels them up against PawnUpdateConfig and redraws the level and bar.
 * IsCurPawnCanAddTempExp tells the caller when that preview has reached its cap.
 */
using UnityEngine;
using System.Linq;
using System;
using System.Collections.Generic;

using Ty;
using ixtador;
using static ixtador.Enums;
using TyGame;


public class SUIPawnWidget : SGMonoBehaviour {

    //英雄ID组件
    AssistID _assistId;

    //武将头像
    UIToggle _toggleHead;
    //可召唤或者可打过老less的提示图标
    Transform _trKezhuangbei;
    //等级
    Transform _trLv;
    //经验条
    UISlider _sliderExp;

    //武将名字
    UILabel _lblWJName;
    //人物等级
    UILabel _lblWJLevel;
    //经验
    UILabel _lblExp;
    //可召唤文字
    UILabel _lblKezhaohuan;


    //职业图标
    UISprite _spriteWJType;
    //头像框
    UISprite _spriteHeadBG;
    //获取头像
    UISprite _spriteHeadGet;
    //没有获取头像
    UISprite _spriteHeadUnGet;
    //背景框
    UISprite _spriteBG;

    //英雄星级
    UIGrid _gridStar;

    //星级的预设体
    GameObject _prefabStar;

    /// <summary>
    /// Set by InitPawn, including to null. AddTempExp does nothing while it is null, and
    /// InitUngetPawn does not touch it.
    /// </summary>
    PawnObj _pawn;

    private int _maxLevel = 1;


    //临时等级  主要用来在武将相关界面中 运输经验丹 子类需要从中取出这个 最后一次的属性值
    public int _tempLevel = 0;
    //临时经验 主要用来在武将相关界面中 运输经验丹 子类需要从中取出这个 最后一次的属性值
    public int _tempCurExp = 0;

    //是否要显示100 / 230 这种界面
    public bool IsBarShowExp = false; 

    /// <summary>
    /// Must run before any Init call, because every drawing method writes straight into these
    /// fields. The star prefab is loaded once and cloned into the grid as needed.
    /// </summary>
    private void Awake()
    {
        _assistId = this.GetComp<AssistID>("BtnWujiangHead");
        _toggleHead = this.GetComp<UIToggle>("BtnWujiangHead");
        _trKezhuangbei = this.GetComp<Transform>("KeyiZhuangbei");
        _trLv = this.GetComp<Transform>("SpriteLevel");
        _sliderExp = this.GetComp<UISlider>("EXPBar");
        _lblWJName = this.GetComp<UILabel>("LabelWujiangName");
        _lblWJLevel = this.GetComp<UILabel>("SpriteLevel/LabelLevel");
        _lblExp = this.GetComp<UILabel>("EXPBar/Label");
        _lblKezhaohuan = this.GetComp<UILabel>("EXPBar/LblKezhaohuan");
        _spriteWJType = this.GetComp<UISprite>("SpriteWujiangType");
        _spriteHeadBG = this.GetComp<UISprite>("BtnWujiangHead/HeadBg");
        _spriteHeadGet = this.GetComp<UISprite>("BtnWujiangHead/SpriteWujiangGet");
        _spriteHeadUnGet = this.GetComp<UISprite>("BtnWujiangHead/SpriteWujiangUnGet");
        _spriteBG = this.GetComp<UISprite>("bg");
        _gridStar = this.GetComp<UIGrid>("BtnWujiangHead/pre_Star/Grid");

        _prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star", false, typeof(GameObject)) as GameObject;

        _maxLevel = UserManager.GetJuewei(PawnManager.MainPlayer.GetUserInfo().Weiming).WujiangMaxLevel;
    }

    /// <summary>
    /// Resets the temporary values first, so a null pawn leaves them at 0. For a real pawn they
    /// start at its actual level and experience.
    /// </summary>
    public void InitPawn(PawnObj pawn)
    {
        _tempLevel = 0;
        _tempCurExp = 0;

        _pawn = pawn;

        if (_pawn != null)
        {
            _tempLevel = _pawn.Level;
            _tempCurExp = _pawn.CurExp;

            _assistId.Pawn = _pawn;
            _assistId.PawnInfo = _pawn.PawnInfo;
            _assistId.Id = _pawn.PawnID;

            _lblWJName.text = SUITool.GetPawnName(_pawn.PawnInfo.Name, _pawn.Jinjie);
            _lblWJName.color = SUITool.GetPawnNameColor(_pawn.Jinjie);
            _lblWJLevel.text = "Lv" + _pawn.Level;

            // In this mode the bar is current over maximum experience, e.g. 30 of 120 gives 0.25
            // and the text "...  30/120".
            if (IsBarShowExp)
            {
                var kezhaohuan = NameManager.FindNameById(100000831) + "  ";
                _sliderExp.value = (float)_pawn.CurExp / (float)_pawn.MaxExp;
                _lblExp.text = kezhaohuan + _pawn.CurExp + "/" + _pawn.MaxExp;
            }
            else {
                // Otherwise the bar shows shards owned against the requirement of the Lunhui entry
                // for the next quality, found by pawn ID and Quality + 1.
                ixtador.Lunhui huoyue = DataTemplate<ixtador.Lunhui>.GetData(_pawn.PawnInfo.ID, _pawn.Quality + 1);
                if (huoyue != null)
                {
                    var kezhaohuan = NameManager.FindNameById(100000832) + "  ";
                    Huobi huobi = PawnManager.MainPlayer.GetWujiangHunposhi(_pawn.PawnInfo.HunBoDan);
                    // A missing currency entry counts as 0 shards. For example, 30 owned against
                    // 50 needed gives 0.6 and "...  30/50".
                    var count = huobi == null ? 0 : huobi.Count;
                    _sliderExp.value = (float)count / (float)huoyue.LunHuiRuQiuWuJiangHunBoDan;
                    _lblExp.text = kezhaohuan + count + "/" + (float)huoyue.LunHuiRuQiuWuJiangHunBoDan;
                }
                else
                {
                    // When there is no entry for the next quality, the bar is full and shows a
                    // fixed localized text instead of a count.
                    _sliderExp.value = 1f;
                    _lblExp.text = NameManager.FindNameById(10000129);
                }
            }


            _spriteHeadBG.spriteName = SUITool.GetPawnBiankuang(_pawn.Jinjie);
            _spriteHeadGet.spriteName = _pawn.m_strHeadIcon;
            _spriteHeadUnGet.spriteName = _pawn.m_strHeadIcon;
            _spriteHeadGet.SetActiveByNGUITools(true);
            _spriteHeadUnGet.SetActiveByNGUITools(false);

            // The hint icon first follows the advance-or-rebirth check. The skill-upgrade check
            // can then only turn it on. When the first check is false, each of the 6 slots is also
            // tested, and any slot with an equippable item turns it on, so the icon ends visible
            // if any of these holds.
            _trKezhuangbei.SetActiveByNGUITools(SUIWuJiangPanel.IsPawnKejinjieOrKelunhui(_pawn));
            if (WujiangLevelUpHelper.CheckWujiangJiNengShengJi(_pawn)) _trKezhuangbei.SetActiveByNGUITools(true);
            if (!SUIWuJiangPanel.IsPawnKejinjieOrKelunhui(_pawn))
            {
                for (int i = 0; i < 6; i++)
                {
                    if (SUIWuJiangPanel.IsPawnHasItemKeZhuangbei(_pawn, i))
                    {
                        _trKezhuangbei.SetActiveByNGUITools(SUIWuJiangPanel.IsPawnHasItemKeZhuangbei(_pawn, i));
                    }
                }
            }

            _trLv.SetActiveByNGUITools(true);
            _lblKezhaohuan.SetActiveByNGUITools(false);
            // Restores normal color in case this widget was grayed by an earlier InitUngetPawn
            // call.
            _spriteBG.SetNormalFormGray();
            _spriteHeadGet.SetNormalFormGray();

            // A main type outside these three leaves the type icon as the previous call set it.
            if (_pawn.PawnInfo.MainType == PawnMainType.PMT_Str)
            {
                _spriteWJType.spriteName = "icon_wu";
            }
            else if (_pawn.PawnInfo.MainType == PawnMainType.PMT_Dex)
            {
                _spriteWJType.spriteName = "icon_min";
            }
            else if (_pawn.PawnInfo.MainType == PawnMainType.PMT_Int)
            {
                _spriteWJType.spriteName = "icon_zhi";
            }

            // The grid only grows and never destroys stars. Stars are cloned until there are
            // Lunhui + 1 children, and then only the first Lunhui + 1 are left active. With Lunhui
            // 2 and one existing child, two stars are created and three are shown.
            for (int i = _gridStar.transform.childCount; i < _pawn.Pawn.Lunhui + 1; i++)
            {
                GameObject go = Instantiate(_prefabStar) as GameObject;
                go.transform.parent = _gridStar.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
            for (int i = 0; i < _gridStar.transform.childCount; i++)
            {
                _gridStar.transform.GetChild(i).SetActiveByNGUITools(i < _pawn.Pawn.Lunhui + 1);
            }
            _gridStar.SetActiveByNGUITools(true);
            // Asks the UIGrid to lay out the changed children again.
            _gridStar.repositionNow = true;
        }
        else
        {
            // The empty slot clears all data. It still keeps exactly one star child active,
            // creating it if the grid has none.
            var kezhaohuan = NameManager.FindNameById(100000831) + "  ";
            _assistId.Pawn = null;
            _assistId.PawnInfo = null;
            _assistId.Id = 0;
            _lblWJName.text = string.Empty;
            _lblWJLevel.text = string.Empty;
            _sliderExp.value = 0;
            _lblExp.text = kezhaohuan + string.Empty;
            _spriteHeadBG.spriteName = string.Empty;
            _spriteWJType.spriteName = string.Empty;
            _spriteHeadGet.SetActiveByNGUITools(false);
            _spriteHeadUnGet.SetActiveByNGUITools(false);
            _trKezhuangbei.SetActiveByNGUITools(false);
            _trLv.SetActiveByNGUITools(false);
            _lblKezhaohuan.SetActiveByNGUITools(false);

            for (int i = _gridStar.transform.childCount; i < 1; i++)
            {
                GameObject go = Instantiate(_prefabStar) as GameObject;
                go.transform.parent = _gridStar.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
            }
            for (int i = 0; i < _gridStar.transform.childCount; i++)
            {
                _gridStar.transform.GetChild(i).SetActiveByNGUITools(i < 1);
            }
            _gridStar.repositionNow = true;
        }
    }

    /// <summary>
    /// The flag stays set on the widget, so later single-argument InitPawn calls use the same bar
    /// mode.
    /// </summary>
    public void InitPawn(PawnObj pawn, bool isBarShowExp)
    {
        this.IsBarShowExp = isBarShowExp;
        InitPawn(pawn);
    }

    /// <summary>
    /// Does not change _pawn, so a pawn from an earlier InitPawn call still allows AddTempExp. The
    /// shard requirement comes from the Lunhui entry at the minimum rebirth that ConfigHelper gives
    /// for this hero.
    /// </summary>
    public void InitUngetPawn(PawnInfoConfig pawnInfo)
    {
        _tempLevel = 0;
        _tempCurExp = 0;
        var huobiSuip = NameManager.FindNameById(100000832) + "  ";
        if (pawnInfo != null)
        {
            _assistId.Pawn = null;
            _assistId.PawnInfo = pawnInfo;
            _assistId.Id = pawnInfo.ID;
            _lblWJName.text = SUITool.GetPawnName(pawnInfo.Name, 0);
            _lblWJName.color = SUITool.GetPawnNameColor(0);
            _lblWJLevel.text = string.Empty;
            _spriteHeadBG.spriteName = SUITool.GetPawnBiankuang(0);
            _spriteHeadGet.spriteName = pawnInfo.HeadIcon1;
            _spriteHeadUnGet.spriteName = pawnInfo.HeadIcon1;
            _spriteHeadGet.SetActiveByNGUITools(true);
            _spriteHeadUnGet.SetActiveByNGUITools(false);
            _trKezhuangbei.SetActiveByNGUITools(false);
            _trLv.SetActiveByNGUITools(false);
            // Grays the background and head; InitPawn undoes this for reused widgets.
            _spriteBG.SetGray();
            _spriteHeadGet.SetGray();

            if (pawnInfo.MainType == PawnMainType.PMT_Str)
            {
                _spriteWJType.spriteName = "icon_wu";
            }
            else if (pawnInfo.MainType == PawnMainType.PMT_Dex)
            {
                _spriteWJType.spriteName = "icon_min";
            }
            else if (pawnInfo.MainType == PawnMainType.PMT_Int)
            {
                _spriteWJType.spriteName = "icon_zhi";
            }

            Huobi huobi = PawnManager.MainPlayer.GetWujiangHunposhi(pawnInfo.HunBoDan);
            ixtador.Lunhui huoyue = DataTemplate<ixtador.Lunhui>.GetData(pawnInfo.ID, ConfigHelper.GetMinWujiangLunhui(pawnInfo.ID));
            if (huoyue != null && huobi != null)
            {
                // Once the shards meet the requirement, the bar is full, the count text is cleared
                // and the summon label is shown instead.
                if (huobi.Count >= huoyue.LunHuiRuQiuWuJiangHunBoDan)
                {
                    _sliderExp.value = 1;
                    _lblExp.text = string.Empty;
                    _lblKezhaohuan.SetActiveByNGUITools(true);
                }
                else
                {
                    _sliderExp.value = (float)huobi.Count / (float)huoyue.LunHuiRuQiuWuJiangHunBoDan;
                    _lblExp.text = huobiSuip + huobi.Count + "/" + huoyue.LunHuiRuQiuWuJiangHunBoDan;
                    _lblKezhaohuan.SetActiveByNGUITools(false);
                }


                // Stars here follow the entry's Quality + 1 and use the same grow-only scheme as
                // InitPawn.
                for (int i = _gridStar.transform.childCount; i < huoyue.Quality + 1; i++)
                {
                    GameObject go = Instantiate(_prefabStar) as GameObject;
                    go.transform.parent = _gridStar.transform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
                }
                for (int i = 0; i < _gridStar.transform.childCount; i++)
                {
                    _gridStar.transform.GetChild(i).SetActiveByNGUITools(i < huoyue.Quality + 1);
                }
                _gridStar.SetActiveByNGUITools(true);
                _gridStar.repositionNow = true;
            }
            else
            {
                // Without a Lunhui entry or a currency entry, the bar is empty and the stars are
                // hidden.
                _sliderExp.value = 0;
                _lblExp.text = huobiSuip + string.Empty;
                _lblKezhaohuan.SetActiveByNGUITools(false);
                _gridStar.SetActiveByNGUITools(false);
            }
        }
        else
        {
            // A null config clears the card, including the stars, which InitPawn's empty branch
            // keeps.
            _assistId.Pawn = null;
            _assistId.PawnInfo = null;
            _assistId.Id = 0;
            _lblWJName.text = string.Empty;
            _lblWJName.color = SUITool.GetPawnNameColor(0);
            _lblWJLevel.text = string.Empty;
            _spriteHeadBG.spriteName = string.Empty;
            _spriteWJType.spriteName = string.Empty;
            _spriteHeadGet.SetActiveByNGUITools(false);
            _spriteHeadUnGet.SetActiveByNGUITools(false);
            _trKezhuangbei.SetActiveByNGUITools(false);
            _trLv.SetActiveByNGUITools(false);
            _lblKezhaohuan.SetActiveByNGUITools(false);
            _gridStar.SetActiveByNGUITools(false);
            _sliderExp.value = 0;
            _lblExp.text = string.Empty;
        }
    }

    /// <summary>
    /// Lets a caller override the hint icon after Init, e.g. after its own equipment check.
    /// </summary>
    public void SetPawnHasItemKezhuangbei(bool flag)
    {
        _trKezhuangbei.SetActiveByNGUITools(flag);
    }

    /// <summary>
    /// Callers must remove the same delegate with RemoveBtnHeadClick, or it stays attached when the
    /// widget is reused.
    /// </summary>
    public void AddBtnHeadClick(UIEventListener.VoidDelegate dele)
    {
        _toggleHead.Clicked += dele;
    }

    public void RemoveBtnHeadClick(UIEventListener.VoidDelegate dele)
    {
        _toggleHead.Clicked -= dele;
    }

    /// <summary>
    /// 设置临时exp，主要用来运输
    /// </summary>
    /// <param name="tempExp"></param>
    public void AddTempExp(int tempExp)
    {
        // Zero or negative amounts are ignored, as are calls made with no pawn.
        if (_pawn == null || tempExp <= 0)
            return;

        _tempCurExp += tempExp;

        // Collects the configs from the current temporary level up to the player's hero level cap,
        // in ascending order. First on the next line needs at least one entry in that range.
        List<ixtador.PawnUpdateConfig> curConfigs = DataTemplate<ixtador.PawnUpdateConfig>.GetAllData().Where(item => item.Level >= _tempLevel && item.Level <= PawnManager.MainPlayer.Juewei.WujiangMaxLevel).OrderBy(item => item.Level).ToList();
        ixtador.PawnUpdateConfig lastConfig = curConfigs.First();

        // Each pass consumes the current level's NeedExp and goes up one level, stopping at the
        // first level the remaining experience can't pay. For example, at level 5 with 0 exp,
        // adding 150 where level 5 needs 100 and level 6 needs 200 gives level 6 with 50 left, a
        // bar of 0.25 and the text 50/200.
        for (int i = 0; i < curConfigs.Count; i++)
        {
            if (_tempCurExp >= curConfigs[i].NeedExp)
            {
                _tempLevel++;
                _tempCurExp -= curConfigs[i].NeedExp;

                // The level-up popup is only shown when a next config exists, and that config
                // becomes the bar's denominator. On the last config the denominator stays on it.
                if (i + 1 < curConfigs.Count)
                {
                    lastConfig = curConfigs[i + 1];
                    SUIMessageBox.ShowSUIToolLevelup(SUIAnchorType.Center, _spriteHeadGet);
                }
                else
                {
                    lastConfig = curConfigs[i];
                }
            }
            else
            {
                break;
            }
        }

        // Past the cap, the level is clamped to the cap and the experience is set to that level's
        // NeedExp, which shows a full bar and is the state IsCurPawnCanAddTempExp reports as full.
        if (_tempLevel > PawnManager.MainPlayer.Juewei.WujiangMaxLevel)
        {
            _tempLevel = PawnManager.MainPlayer.Juewei.WujiangMaxLevel;
            ixtador.PawnUpdateConfig curConfig = DataTemplate<ixtador.PawnUpdateConfig>.GetData(_tempLevel);
            _tempCurExp = curConfig == null ? _tempCurExp : curConfig.NeedExp;
        }

        var kezhaohuan = NameManager.FindNameById(100000831) + "  ";
        _lblWJLevel.text = "Lv" + _tempLevel;
        _sliderExp.value = (float)_tempCurExp / (float)lastConfig.NeedExp;
        _lblExp.text = kezhaohuan + _tempCurExp + "/" + lastConfig.NeedExp;
    }

    public bool IsCurPawnCanAddTempExp()
    {
        // Returns false when the temporary level has no config, or when it sits at the cap with
        // experience exactly equal to that level's NeedExp. That is the value the clamp in
        // AddTempExp writes.
        ixtador.PawnUpdateConfig curConfig = DataTemplate<ixtador.PawnUpdateConfig>.GetData(_tempLevel);
        if (curConfig == null)
        {
            return false;
        }
        else if (_tempLevel == PawnManager.MainPlayer.Juewei.WujiangMaxLevel && _tempCurExp == curConfig.NeedExp)
        {
            return false;
        }

        return true;
    }
}
