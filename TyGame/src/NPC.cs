/*
 * Implements a scene NPC that opens a function panel for the main player. InitNPC places and names
 * it from its NPCConfig and reads its function and trigger type, and Update scales the choose
 * marker and runs long-press handling. A long press, a click on a Level-trigger NPC, or the main
 * player entering a trigger-type NPC's collider leads to ShowNPCFuc, with the main player walked
 * over first when too far. The static SelectNPC is the one selected NPC shared by every instance,
 * and a repeating invoke plays idle animations until OnDestroy cancels it.
 */
using ixtador;
using UnityEngine;
using System.Collections.Generic;

public class NPC : Pawn {

	public ENPCFucType NPCFuc;
	public ENPCFucTriggerType NPCTrigger;
	
	private float m_fCurDis;
	
	/// <summary>
	/// Shared by all NPCs: a click or long press from at least this far (5 units) makes the main
	/// player walk over before the panel opens.
	/// </summary>
	public static float m_fPressDistance = 5.0f;
	/// <summary>
	/// The single currently selected NPC across all instances; Select swaps it and UnSelect clears
	/// it.
	/// </summary>
	public static NPC SelectNPC;
	
	private bool m_bIsTrigger;
	
	public string[] idleAnims;
	
	public void InitNPC(GameObject Parent, ixtador.NPCConfig nPCData) {
		transform.parent  =  Parent.transform;
		transform.position = new Vector3(nPCData.ChuXianZuoBiaoX, nPCData.ChuXianZuoBiaoY, nPCData.ChuXianZuoBiaoZ);
		transform.rotation = Quaternion.Euler(0, nPCData.MianChaoFangXiang, 0);
		
		NPCFuc = (ENPCFucType)nPCData.GongNeng;
		NPCTrigger = (ENPCFucTriggerType)nPCData.ChuFaFangShi;
		
		ActName = NameManager.FindNameById(nPCData.NPCMingChen);
		name = ActName;
	}
	
	public override void Awake () {
		base.Awake ();
		m_PlayerType = PlayerType.PT_NPC;
	}
	
	public override void Start () {
		base.Start ();
		
		UnChoose();
		NotifyModelAttached();
		
		m_animCtrl.PlayIdleAnim();
		// Random first delay (0 to 2 s) and repeat interval (8 to 15 s) keep many NPCs from
		// playing idle variants in step.
		InvokeRepeating("PlayIdleAnim", Random.Range(0.0f, 2.0f), Random.Range(8.0f, 15.0f));
		
		// PlayIdleAnim reads idleAnims[0], so this array must keep at least one entry.
		idleAnims = new string[] { "idle01" };
	}
	
	public override void Update () {
		UpdateChooseScale();
		UpdateNPCSelect();
	}
	
	private void UnSelect() {
		SelectNPC = null;
		
		if ( NPCTrigger == ENPCFucTriggerType.ENPCFTT_Level ) {
			UnChoose();
		}
	}
	
	/// <summary>
	/// Deselects any previous NPC before taking the slot; only Level-trigger NPCs show the choose
	/// marker on select or lose it on deselect.
	/// </summary>
	public void Select() {
		if ( SelectNPC != this ) {
			if ( SelectNPC != null ) {
				SelectNPC.UnSelect();
			}
			
			SelectNPC = this;
			
			if ( NPCTrigger == ENPCFucTriggerType.ENPCFTT_Level ) {
				Choose();
			}
		}
	}
	
	public void ShowNPCFuc() {
		Select();
		
		// Selection has already happened, so without the UI managers the NPC stays selected but no
		// panel opens.
		if ( SUIManager.Instance == null || SUIMainHUDPanel.Instance == null ) {
			return;
		}
		
		SUIManager.Instance.CloseAllPanelButMainHUD();
		
		switch ( NPCFuc ) {
			case ENPCFucType.ENPCFT_Talk :
				SUIManager.Instance.ShowUIPanel(typeof(SUINPCTalkPanel));
				break;
			case ENPCFucType.ENPCFT_Fuben :
				SUIManager.Instance.ShowUIPanel(typeof(SUIFubenPanel));
				break;
			case ENPCFucType.ENPCFT_Bag :
				SUIManager.Instance.ShowUIPanel(typeof(SUIGuokuPanel));
				break;
			case ENPCFucType.ENPCFT_JiuGuan :
				SUIManager.Instance.ShowUIPanel(typeof(SUIJiuGuanPanel));
				break;
			case ENPCFucType.ENPCFT_Task :
				SUIManager.Instance.ShowUIPanel(typeof(SUIRenWuPanel));
				break;
			case ENPCFucType.ENPCFT_JingJiChang :
				SUIManager.Instance.ShowUIPanel(typeof(SUIJJCPanel));
				break;
			case ENPCFucType.ENPCFT_Store :
				SUIManager.Instance.ShowUIPanel(typeof(SUIAllShangrenPanel));
				break;
			case ENPCFucType.ENPCFT_BangHui :
				// The guild function opens the join panel when the player has no guild, else the
				// guild panel.
				if(GuildManager.CurrentGuildInfo==null)
                {
                    SUIManager.Instance.ShowUIPanel<SUIJoinGuildPanel>();
                }
				else
                {
                    SUIManager.Instance.ShowUIPanel<SUIGongHuiPanel>();
                }

                break;
			case ENPCFucType.ENPCFT_JiangJun :
				SUIManager.Instance.ShowUIPanel(typeof(SUIWuJiangPanel));
				break;
			case ENPCFucType.ENPCFT_ChouJiang :
				SUIManager.Instance.ShowUIPanel(typeof(SUIChouJiangPanel));
				break;
			case ENPCFucType.ENPCFT_HeCheng	:
				SUIManager.Instance.ShowUIPanel(typeof(SUIBaoshiHechengPanel));
				break;
			case ENPCFucType.ENPCFT_LianWuChang :
				SUIManager.Instance.ShowUIPanel(typeof(SUILianwuchangPanel));
				break;
			case ENPCFucType.ENPCFT_GuoWuGuan :
				SUIManager.Instance.ShowUIPanel(typeof(SUIYuanZhenPanel));
				break;
			case ENPCFucType.ENPCFT_ZhanLiuJiang :
				SUIMainHUDPanel.BtnFuncNotOpen(null);
				break;
			case ENPCFucType.ENPCFT_SanzuDingli :
				SUIManager.Instance.ShowUIPanel(typeof(SUISanzuDingliPanel));
				break;
			case ENPCFucType.ENPCFT_ShiLian :
                SUIManager.Instance.ShowUIPanel<SUIPaTaPanel>();
				break;
			case ENPCFucType.ENPCFT_ZhanQi :
                SUIManager.Instance.ShowUIPanel<SUIZhanQiPanel>();
                break;
			case ENPCFucType.ENPCFT_LieZhuan:
                SUIManager.Instance.ShowUIPanel<SUILiezhuanPanel>();
				break;
			case ENPCFucType.ENPCFT_Fumo:
               SUIManager.Instance.ShowUIPanel<SUIFuMoPanel>();
				break;
            case ENPCFucType.ENPCFT_WorldBoss:
                SUIManager.Instance.ShowUIPanel<UIShiJieBossPanel>();
                break;

		}
	}
	
	private bool Pressed;
	private float PressedTimer;
	private float PressedTime = 1.0f;
	
	/// <summary>
	/// Fires on both press and release, resetting the timer each time; the distance is measured to
	/// the main player's position at that moment.
	/// </summary>
	private void OnPress(bool isPressed) {
		Pressed = isPressed;
        PressedTimer = 0f;
        m_fCurDis =  Vector3.Distance(PawnManager.MainPlayer.transform.position, transform.position);
	}
	
	/// <summary>
	/// Once held past PressedTime (1 s), opens the panel if within range, else walks the main
	/// player with ShowNPCFuc as the reach callback, stopping 1 unit short; for example, holding
	/// 1.2 s at 7 units starts a walk. Pressed is then cleared so this fires once per press.
	/// </summary>
	private void UpdateNPCSelect() {
        if (Pressed)
        {
            if (PressedTimer > PressedTime)
            {
                if (m_fCurDis < m_fPressDistance)
                {
                    ShowNPCFuc();
                }
                else
                {
                    PawnManager.MainPlayer.MoveToPosNavMesh(transform.position, ShowNPCFuc, 1);
                }

                Pressed = false;
            }
            else
            {
                PressedTimer += Time.deltaTime;
            }
        }
	}
	
	private void ShowNPCInfo() {
		// Shows the panel only when exactly one NPC and no other players are found within 2 units
		// of this NPC.
		List<NPC> npcs = PawnManager.Instance.FindOtherNPCByPos(transform.position, 2);
		List<OtherPlayer> otherplayers = PlayerPawnManager.FindOtherPlayersByPos(transform.position, 2);
		
		if ( npcs.Count == 1 && otherplayers.Count == 0 ) {
			ShowNPCFuc();
		}
	}
	
	private void OnClick() {
		
		if(GameLogic.IsDoingXinshouZhiyin)
		{
			return;
		}
		
		m_fCurDis = Vector3.Distance(PawnManager.MainPlayer.transform.position, transform.position);
		
		// Only Level-trigger NPCs react to clicks; trigger-type NPCs open through collider entry
		// instead.
		if ( NPCTrigger == ENPCFucTriggerType.ENPCFTT_Level ) {
            if (m_fCurDis < m_fPressDistance)
            {
                ShowNPCFuc();
            }
            else
            {
                PawnManager.MainPlayer.MoveToPosNavMesh(transform.position, ShowNPCFuc, 1);
            }

            PawnManager.MainPlayer.ShowPublicSceneNPCClick();
		}
	}
	
	void OnControllerColliderHit(ControllerColliderHit hit) {
	}
	
	void OnTriggerEnter(Collider other) {
		// Reacts only to the main player's collider.
		if ( !other.collider.gameObject.Equals(PawnManager.MainPlayer.gameObject) ) {
			return;
		}
		
		if ( NPCTrigger == ENPCFucTriggerType.ENPCFTT_Trigger ) {
				ShowNPCFuc();
		}

	}
	
	void OnTriggerExit() {
	}
	
	void OnTriggerStay() {
	}
	
	public bool PlayerPawnTriggerEnter(PlayerPawn playerPawn) {
		// m_bIsTrigger latches on first entry, so repeated entries do nothing until
		// PlayerPawnTriggerExit clears it; returns true only when a panel was shown.
		if ( m_bIsTrigger ) {
			return false;
		}
		
		m_bIsTrigger = true;
		
		if ( NPCTrigger == ENPCFucTriggerType.ENPCFTT_Trigger ) {
				ShowNPCFuc();
				return true;
		}
		
		return false;
	}
	
	internal void PlayerPawnTriggerExit(PlayerPawn playerPawn) {
		if ( m_bIsTrigger ) {
			m_bIsTrigger = false;		
		}
	}
	
	internal void PlayerPawnTriggerStay(PlayerPawn playerPawn ) {
	}
	
	private void PlayIdleAnim() {
        if (UnityEngine.Random.Range(0, 2) == 0)
        {
            m_animCtrl.PlayRandomIdleAnim(idleAnims[0]);
        }
	}
	
	public override void OnDestroy() {
		// Stops the repeating invoke started in Start; base.OnDestroy is not called.
		CancelInvoke("PlayIdleAnim");
	}
	
	public void  GameLogicAction() 
	{
		
		// Restores player input before showing the panel, then clears the tooltip overload and the
		// wait-for-NPC flag.
		PlayerInput.EnablePlayerInput(true);
		ShowNPCFuc();
		SUIToolTipManager.SetOverload = false;
		GameLogic.IsNeedWaitMoveToNpc = false;
	}
}
