/*
 * Shows one of the player's fighters during battle: head icon, frame, stars, an HP bar and a rage
 * bar in two stages. Awake finds the widgets, loads the star prefab and subscribes to the pawn MP,
 * damage and death events, which OnDestroy removes. InitHeadItem binds a Player, builds the stars
 * and resets the bars; RefreshHeadItem rebinds and reads the pawn's current HP and MP. Clicking
 * the head sends UIBattle_SelectPlayer with the bound PawnData only when Validate allows it.
 */
using TyGame;
using ixtador;
using UnityEngine;

class SUIFightHeadItem : SGMonoBehaviour {

    float tempMp;
    private UISprite HeadIcon;
    private UISprite HeadBg;
    private UIToggle BtnPlayer;
    private UISlider MPBar1;
    private UISlider MPBar2;
    private UISlider HPBar;
    private GameObject BianKuang1;
    private GameObject BianKuang2;
    private GameObject Dead;
    private UIGrid _gridStar;   //星级容器
    private GameObject _prefabStar; //星星预制对象
    /// <summary>
    /// Thresholds for the two rage stages: reaching 500 fills the first bar, reaching 1000 fills
    /// the second.
    /// </summary>
    private float _smallSkillNeedMp = 500;    //小技能需要的怒气
    private float _bigSkillNeedMp = 1000; //大技能需要的怒气

    public PawnData PawnData { get; private set; }
    public PawnInfoConfig PawnInfo { get; private set; }

    void Awake() {
        // The toggle and the frame sprite sit on the same "HeadBG" child.
        BtnPlayer = this.GetComp<UIToggle>("HeadBG");
        HeadBg = this.GetComp<UISprite>("HeadBG");
        HeadIcon = this.GetComp<UISprite>("HeadBG/HeadIcon");
        MPBar1 = this.GetComp<UISlider>("MPBar1");
        MPBar2 = this.GetComp<UISlider>("MPBar2");
        HPBar = this.GetComp<UISlider>("HPBar");
        BianKuang1 = this.GetGameObject("HeadBG/BianKuang1");
        BianKuang2 = this.GetGameObject("HeadBG/BianKuang2");
        Dead = this.GetGameObject("HeadBG/Dead");
        _gridStar = this.GetComp<UIGrid>("pre_Star/Grid");
        _prefabStar = BundleManager.Instance.LoadResource("Pre_Fuben", "Star") as GameObject;

        BtnPlayer.Clicked += OnClick;

        // These handlers can fire before any pawn is bound; OnActorDamage reads PawnData directly,
        // so InitHeadItem must run before damage events arrive.
        EventManager.Subscribe(SCEvent.Pawn_Mp, PawnMpChange);
        // The damage handler does not check which pawn was hit, so every head recomputes its own
        // HP on each damage event.
        EventManager.Subscribe(SCEvent.Pawn_Damage, OnActorDamage);
        EventManager.Subscribe(SCEvent.Pawn_Dead, PawnDead);
    }

    void OnDestroy() {
        BtnPlayer.Clicked -= OnClick;

        EventManager.UnSubscribe(SCEvent.Pawn_Mp, PawnMpChange);
        EventManager.UnSubscribe(SCEvent.Pawn_Dead, PawnDead);
        EventManager.UnSubscribe(SCEvent.Pawn_Damage, OnActorDamage);
        _prefabStar = null;
    }

    void OnClick(GameObject go) {
        if (!Validate()) {
            return;
        }
        EventManager.Notify(SCEvent.UIBattle_SelectPlayer, PawnData);

        // The ZhandouDianxuan guide step is marked done only once the Fight guide group is no
        // longer undone.
        if (!GameLogic.IsNoobGuideUndone(NoobGuideGroup.Fight)) {
            GameLogic.UserSelfDoneNoobGuide(NoobGuideGroup.ZhandouDianxuan);
        }
    }

    /// <summary>
    /// Returns true only when the real battle has started, the pawn can use a skill, the fight type
    /// is none of JingJiChang, Lueduo, FuBen or ShiLian, and MP is at least 500, the small-skill
    /// threshold.
    /// </summary>
    bool Validate() {
        //战斗没有开始
        if (!BattleStage.RealBattleStart) {
            return false;
        }

        //不能放技能
        if (!this.PawnData.CanSkill()) {
            return false;
        }

        //必须是我方武将
        if (PawnManager.MainPlayer.m_FightType == EFightType.JingJiChang
            || PawnManager.MainPlayer.m_FightType == EFightType.Lueduo||PawnManager.MainPlayer.m_FightType==EFightType.FuBen
            || PawnManager.MainPlayer.m_FightType==EFightType.ShiLian) {
            return false;
        }
        //控制怒气
        if (this.PawnData.GetMp() >= 500) {
            return true;
        }
        return false;
    }

    void PawnDead(params object[] args) {
        var deadPawn = args[0] as PawnData;
        // Death events for other pawns are ignored.
        if (deadPawn == null || deadPawn != PawnData) return;

        Dead.SetActiveByNGUITools(true);
        BianKuang1.SetActiveByNGUITools(false);
        BianKuang2.SetActiveByNGUITools(false);
        HPBar.value = 0;
        MPBar1.value = 0; 
        MPBar2.value = 0;
    }

    void PawnMpChange(params object[] args) {
        PawnData pawn = args[0] as PawnData;
		// Only MainPawn MP changes are handled; others return before the identity check.
		if(pawn.pawnType != PawnObjType.MainPawn){
			return;
		}
		
        if (PawnData == pawn) {
            RefreshPawnMp();
        }
    }

    void RefreshPawnMp() {
        tempMp = PawnData.GetMp();
        //限制值是0--1000， 满500进度条1， 小技能； 满1000进度条2， 大技能
        if (tempMp < 0) {
            tempMp = 0;
        } else if (tempMp > _bigSkillNeedMp) {
            tempMp = _bigSkillNeedMp;
        }

        // For MP 750, bar 1 is full and bar 2 is (750 - 500) / (1000 - 500) = 0.5 with the first
        // frame shown; MP 1200 is clamped to 1000, so both bars are full and only the second frame
        // shows.
        if (tempMp < _smallSkillNeedMp) {
            MPBar1.value = tempMp / _smallSkillNeedMp;
            MPBar2.value = 0;
            BianKuang1.SetActiveByNGUITools(false);
            BianKuang2.SetActiveByNGUITools(false);
        } else if (tempMp < _bigSkillNeedMp && tempMp >= _smallSkillNeedMp) {
            MPBar1.value = 1;
            MPBar2.value = (tempMp - _smallSkillNeedMp) / (_bigSkillNeedMp - _smallSkillNeedMp);
            BianKuang1.SetActiveByNGUITools(true);
            BianKuang2.SetActiveByNGUITools(false);
        } else {
            MPBar1.value = 1;
            MPBar2.value = 1;
            BianKuang1.SetActiveByNGUITools(false);
            BianKuang2.SetActiveByNGUITools(true);
        }
    }

    private void OnActorDamage(params object[] args) {
		if(PawnData.Dead){
			HPBar.value = 0;
		}else{
			// The float casts keep the ratio fractional; e.g. 300 of 1200 HP gives 0.25.
			HPBar.value = (float)PawnData.CurHP / (float)PawnData.RealPawnAttrib.MaxHP;
		}
    }

    void BtnPlayer_Clicked(GameObject go) {
    }

    public void InitHeadItem(Player Pawn) {
        PawnData = Pawn.m_PawnData;
        PawnInfo = Pawn.PawnInfo;

        HeadIcon.spriteName = Pawn.PawnObj.m_strHeadIcon;
        HeadBg.spriteName = SUITool.GetPawnBiankuang(Pawn.PawnObj.Jinjie);

        //添加星
        for (int i = _gridStar.transform.childCount; i < Pawn.PawnObj.Pawn.Lunhui + 1; i++) {
            GameObject starObj = Instantiate(_prefabStar) as GameObject;
            starObj.transform.parent = _gridStar.transform;
            starObj.transform.localPosition = Vector3.zero;
            starObj.transform.localScale = Vector3.one;
        }
        for (int i = 0; i < _gridStar.transform.childCount; i++) {
            _gridStar.transform.GetChild(i).SetActiveByNGUITools(i < Pawn.PawnObj.Pawn.Lunhui + 1);
        }
        // Asks the grid to lay out its active children again after stars were added or hidden.
        _gridStar.repositionNow = true;

        // A freshly bound head always starts at full HP and empty MP, whatever the pawn's real
        // values.
        ReInitHeadInfo();
    }

    public void RefreshHeadItem(Player Pawn) {
        PawnData = Pawn.m_PawnData;
        PawnInfo = Pawn.PawnInfo;

        HeadIcon.spriteName = Pawn.PawnObj.m_strHeadIcon;
        HeadBg.spriteName = SUITool.GetPawnBiankuang(Pawn.PawnObj.Jinjie);
        // Unlike InitHeadItem, this reads the pawn's real HP and MP and leaves the stars
        // unchanged.
        HPBar.value = (float)PawnData.CurHP / (float)PawnData.RealPawnAttrib.MaxHP;
        Dead.SetActiveByNGUITools(false);
        RefreshPawnMp();
    }

    public void ReInitHeadInfo() {
        HPBar.value = 1;
        MPBar1.value = 0;
        MPBar2.value = 0;
        BianKuang1.SetActiveByNGUITools(false);
        BianKuang2.SetActiveByNGUITools(false);
        Dead.SetActiveByNGUITools(false);
    }

}
