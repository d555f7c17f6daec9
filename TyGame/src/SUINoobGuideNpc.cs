/*
 * Guide prompt that walks the main player to an NPC. Show blocks player input, fills the message
 * and NPC portrait, then starts the move at once. ReachHandle, passed as the arrival callback,
 * runs the stored action, re-enables input and hides the prompt. Clicking the button starts the
 * same move again.
 */
using System;
using ixtador;
using UnityEngine;
using TyGame;

public class SUINoobGuideNpc : SGMonoBehaviour
{
    private Transform _trBg;
    private UILabel _lblMsg;
    private UISprite _spriteNpcHead;
    private UIButton _btnClick;

    Action _handler;

    int _npcId;
    private void Awake()
    {
        _btnClick = this.GetComp<UIButton>("Btn");
        _trBg = this.GetComp<Transform>("Bg");
        _lblMsg = this.GetComp<UILabel>("Bg/Lbl");
        _spriteNpcHead = this.GetComp<UISprite>("Btn/NpcHead");
        _btnClick.Clicked += BtnClick_Clicked;
    }

    void BtnClick_Clicked(GameObject go)
    {
        PawnManager.MainPlayer.GameLogicHelpMoveToNPC(_npcId, ReachHandle);
    }

    void ReachHandle()
    {
        if (_handler != null)
        {
            _handler();
        }

        // Input is re-enabled only here, so it stays blocked until the player reaches the NPC.
        PlayerInput.EnablePlayerInput(true);
        gameObject.SetActive(false);
    }

    public void Show(string str, Vector2 posBg, Vector2 posBtn, Vector2 posLbl, int npcId, Action action = null)
    {
        PlayerInput.EnablePlayerInput(false);
        _npcId = npcId;
        _lblMsg.text = str;
        _trBg.transform.localPosition = posBg;
        _btnClick.transform.localPosition = posBtn;
        _spriteNpcHead.transform.localPosition = posLbl;

        // An NPC ID with no config hides the portrait.
        NPCConfig npcConfig = DataTemplate<NPCConfig>.GetData(_npcId);
        if (npcConfig != null)
        {
            _spriteNpcHead.spriteName = npcConfig.NPCTouXiangZiYuan;
            _spriteNpcHead.SetActiveByNGUITools(true);
        }
        else
        {
            _spriteNpcHead.SetActiveByNGUITools(false);
        }

        _handler = action;
        gameObject.SetActive(true);

        PawnManager.MainPlayer.GameLogicHelpMoveToNPC(_npcId, ReachHandle);
    }
}
