/*
 * Plays a scripted dialogue one line at a time. InitGameTalks takes a list of GameTalk entries,
 * shows the first, stores an optional completion callback, activates the panel and pauses the UI
 * clock. Each button click calls ShowNextGameTalks, which shows the next entry. Once the index
 * passes the last entry it hides the panel, resumes the clock and runs the callback. The static
 * Pause flag is shared by every instance, so the clock is paused and resumed at most once per
 * pause, however often these paths run.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using TyGame;

public class GameTalk
{
    /// <summary>
    /// 新手引导说话内容
    /// </summary>
    public string TalkString;
    /// <summary>
    /// 说话对象的头像或者称呼
    /// </summary>
    public string TalkHead;
    /// <summary>
    /// 说话者是否在左边
    /// </summary>
    public bool Left;
    /// <summary>
    /// 唯一编号
    /// </summary>
    public int Index;
    /// <summary>
    /// 用来标识说话者使用的表情
    /// </summary>
    public string TalkFace;
}

public class SUIGameTalk : SGMonoBehaviour
{
    List<GameTalk> m_ListGameTalks;
    GameTalk m_CurGameTalk;
    int m_CurIndex = 0;

    UIButton BtnClick;

    UISprite SpSelf;
    UISprite SpOther;

    UISprite SpFaceSelf;
    UISprite SpFaceOther;
    UILabel LbInfo;

    UISprite _spriteBlack;
    UISprite _spriteBG;

    /// <summary>
    /// Static and set only inside this class, so other code can read whether a dialogue currently
    /// holds the UI clock paused.
    /// </summary>
    public static bool Pause
    {
        get;
        private set;
    }
    void Awake()
    {
        BtnClick = GetComp<UIButton>(this, "BtnEnter");
        BtnClick.Clicked += BtnClick_Clicked;
        LbInfo = GetComp<UILabel>(this, "Label");

        SpSelf = GetComp<UISprite>(this, "bg/npc_pos_01");
        SpFaceSelf = GetComp<UISprite>(SpSelf, "face1");

        SpOther = GetComp<UISprite>(this, "bg/npc_pos_02");
        SpFaceOther = GetComp<UISprite>(SpOther, "face2");

        _spriteBlack = this.GetComp<UISprite>("black");
        _spriteBG = this.GetComp<UISprite>("bg");
    }

    void BtnClick_Clicked(GameObject go)
    {
        ShowNextGameTalks();
    }


    Action AfterClick = null;
    public void InitGameTalks(List<GameTalk> ListGameTalks, Action AfterClick = null)
    {
        m_ListGameTalks = ListGameTalks;
        // A null or empty list returns before anything is shown or paused, but the stored list has
        // already been replaced and the previous callback is kept.
        if (m_ListGameTalks == null || m_ListGameTalks.Count == 0)
        {
            return;
        }

        //创建后，要显示对象
        m_CurIndex = 0;
        m_CurGameTalk = m_ListGameTalks[m_CurIndex];

        ShowCurGameTalk();

        // The callback is stored only for a non-empty list, and it runs once, after the last entry
        // is clicked past.
        this.AfterClick = AfterClick;

        this.gameObject.SetActive(true);

        GameTalkPause();
    }

    /// <summary>
    /// 新手说话暂停
    /// </summary>
    private void GameTalkPause()
    {
        if (Pause == false)
        {
            Pause = true;
            ClientTime.Pause(PauseType.Pause_UI);
        }
    }

    private void GameTalkContinue()
    {
        if (Pause)
        {
            Pause = false;
            ClientTime.Play();
        }
    }

    void ShowCurGameTalk()
    {

        // Left shows the left portrait and hides the right one; otherwise the reverse. The visible
        // portrait gets the head and face sprites from the entry.
        if (m_CurGameTalk.Left)
        {
            SpSelf.SetActiveByNGUITools(true, true);
            SpOther.SetActiveByNGUITools(false, true);
            SpSelf.spriteName = m_CurGameTalk.TalkHead;
            SpFaceSelf.spriteName = m_CurGameTalk.TalkFace;
        }
        else
        {
            SpSelf.SetActiveByNGUITools(false, true);
            SpOther.SetActiveByNGUITools(true, true);
            SpOther.spriteName = m_CurGameTalk.TalkHead;
            SpFaceOther.spriteName = m_CurGameTalk.TalkFace;
        }
        LbInfo.text = m_CurGameTalk.TalkString;

    }

    public void ShowNextGameTalks()
    {
        m_CurIndex++;
        // With three entries, clicks move the index 0→1→2, and the third click makes it 3, which
        // ends the dialogue.
        if (m_CurIndex >= m_ListGameTalks.Count)
        {
            //最后一个，显示完成.
            this.gameObject.SetActive(false);
            // Resumes only if the static flag is set, so a clock paused elsewhere is left alone.
            GameTalkContinue();

            if (AfterClick != null)
            {
                AfterClick();
            }
            return;
        }
        else//设置为下一个GameTalk，并且刷新UI
        {
            m_CurGameTalk = m_ListGameTalks[m_CurIndex];
            ShowCurGameTalk();
        }
    }

    /// <summary>
    /// 设置UIWIDGET是否可见
    /// </summary>
    public void SetUIWidgetVisible(bool visible)
    {
        // Shows or hides the mask, background, text and button together. The dialogue index and
        // the pause state stay unchanged.
        if (visible)
        {
            _spriteBlack.SetActiveByNGUITools(true, true);
            _spriteBG.SetActiveByNGUITools(true, true);
            LbInfo.SetActiveByNGUITools(true, true);
            BtnClick.SetActiveByNGUITools(true, true);
        }
        else
        {
            _spriteBlack.SetActiveByNGUITools(false, true);
            _spriteBG.SetActiveByNGUITools(false, true);
            LbInfo.SetActiveByNGUITools(false, true);
            BtnClick.SetActiveByNGUITools(false, true);
        }
    }
}
