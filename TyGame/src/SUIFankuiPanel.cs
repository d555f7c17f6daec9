/*
 * Drives a feedback panel. Awake finds the close button, send button and text input by child name,
 * then subscribes to their clicks and to the server's feedback-result message. Sending checks a
 * cooldown kept on SUIMainHUDPanel and the text length, then sends a UserFeedback; the server's
 * reply shows a message box. OnDestroy removes the same handlers and clears Instance.
 */
using System;
using UnityEngine;

/// <summary>
/// SUIFankui面板
/// </summary>
[PanelAttribute("UIFanKui")]
public class SUIFankuiPanel : SUIPanelMobile
{
    UIButton UIButton_BtnClose = null;
    UIButton UIButton_BtnFaSong = null;
    UIInput UIInput_Input = null;
    
    public static SUIFankuiPanel Instance
    {
        get;
        private set;
    }

	protected override void Awake()
	{
		base.Awake();
		
		Instance = this;

        // Must run before the Clicked subscriptions below, because the button fields stay null
        // until this lookup fills them.
        TyGetComponents();
            
        ixtador.UserFeedbackResult_S2C.Received += UserFeedbackResult_S2C_Received;

        UIButton_BtnFaSong.Clicked += UIButton_BtnFaSong_Clicked;
        UIButton_BtnClose.Clicked += UIButton_BtnClose_Clicked;
    }

    protected override void Start()
	{
		base.Start();
	}
	
	protected override void OnDestroy()
	{
        UIButton_BtnFaSong.Clicked -= UIButton_BtnFaSong_Clicked;
        UIButton_BtnClose.Clicked -= UIButton_BtnClose_Clicked;

        ixtador.UserFeedbackResult_S2C.Received -= UserFeedbackResult_S2C_Received;
        
        Instance = null;
		
		base.OnDestroy();
	}

    /// <summary>
    /// 反馈成功返回
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    void UserFeedbackResult_S2C_Received(ixtador.UserFeedbackResult_S2C obj, object data)
    {
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(2803), NameManager.FindNameById(100000774), null);
    }


    /// <summary>
	/// 发送反馈信息
	/// </summary>
	/// <param name="go"></param>
    void UIButton_BtnFaSong_Clicked(GameObject go)
    {
        // The cooldown is stored on the HUD panel, so closing and reopening this panel does not
        // reset it; SUIMainHUDPanel.Instance must exist here.
        if (SUIMainHUDPanel.Instance._userFeedbackTimer <= 0f)
        {
            string str = UIInput_Input.value;
            
            //发送反馈信息
            if (str.Length > 10 && str.Length < 100)
            {
                ixtador.UserFeedback temp = new ixtador.UserFeedback();

                temp.SubmitTime = DateTime.Now.Ticks;
                temp.SubmitMsg = str;
                ixtador.UserFeedback_C2S.Send(temp);

                // Sets the cooldown to 180 after sending, so later clicks show the refusal box
                // until the shared value drops to 0 or below.
                SUIMainHUDPanel.Instance._userFeedbackTimer = 180f;
            }
            else
            {
                SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(2801), NameManager.FindNameById(100000774), null);
            }
        }
        else
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(2802), NameManager.FindNameById(100000774), null);
        }
    }

    void UIButton_BtnClose_Clicked(GameObject go)
    {
        this.ClosePanel();
        
    }

    
    void TyGetComponents()
    {
        UIButton_BtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnClose");
        UIButton_BtnFaSong = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BtnFaSong");
        UIInput_Input = Ty.UnityExtention.GetComponentInChilds<UIInput>(this, "Input");
    }

    void OnDestroyComponents()
    {
        UIButton_BtnClose = null;
        UIButton_BtnFaSong = null;
        UIInput_Input = null;
    }
}
