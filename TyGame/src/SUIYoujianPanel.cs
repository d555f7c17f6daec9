/*
 * Runs the mail panel, which lists the player's mail and opens a detail subpanel for the mail the
 * player picks. Awake caches child components by path, subscribes to the button clicks and to two
 * server replies, and binds the mail grid to MailManager.ClientMailLists; OnDestroy removes each
 * of these. Clicking a mail stores it in currentSelectMail, makes it the detail panel's data
 * context, and binds the attachment grid to its attachments. The claim and delete buttons send a
 * request with the mail ID and show a processing overlay. Each reply hides the overlay, passes the
 * message on to MailManager, and closes the panel once no mail is left.
 */
using ixtador;
using UnityEngine;
using TyGame;

/// <summary>
/// 邮件面板
/// </summary>
[PanelAttribute("UIYouJian")]
public class SUIYoujianPanel : SUIPanelMobile
{
    /// <summary>
    /// 当前界面实例
    /// </summary>
    public static SUIYoujianPanel Instance { get; private set; }
    /// <summary>
    /// Set when a mail item is clicked and cleared after a delete reply; the claim and delete
    /// buttons do nothing while it is null.
    /// </summary>
    ClientMail currentSelectMail;

    UIButton UIButton_MailBtnClose;
    UIPanel UIPanel_MailInfo;
    UISprite UISprite_MailAttachmentHead;
    UIButton UIButton_BtnMailDelete;
    UISprite UISprite_MailAttachmentItem;
    UIButton UIButton_BtnMailLingQu;
    UIButton UIButton_MailInfoBack;
    UILabel UILabel_LVFont;
    UIButton UIButton_MailInfoBigClose;
    UILabel UILabel_NumberFont;
    UISprite UISprite_MailAttachmentFuben;
    TyItemsContainerForNGUIGrid TyItemsContainerForNGUIGrid_MailAttachmentGrid;
    TyItemsContainerForNGUIGrid TyItemsContainerForNGUIGrid_MailGrid;
    UIButton UIButton_MailBigClose;

    protected override void Awake()
    {
        base.Awake();
        // Instance is set here and cleared in OnDestroy, so it is non-null only while this panel
        // exists.
        Instance = this;
        // Must run before the subscriptions below, which dereference the fields it fills.
        TyGetComponents();
        //信件列表界面
        UIButton_MailBtnClose.Clicked += UIButton_MailBtnClose_Clicked;
        UIButton_MailBigClose.Clicked += UIButton_MailBigClose_Clicked;
        //信件内容界面
        UIButton_MailInfoBack.Clicked += UIButton_MailInfoBack_Clicked;
        UIButton_BtnMailLingQu.Clicked += UIButton_BtnMailLingQu_Clicked;
        UIButton_BtnMailDelete.Clicked += UIButton_BtnMailDelete_Clicked;
        UIButton_MailInfoBigClose.Clicked += UIButton_MailInfoBigClose_Clicked;

        // The detail subpanel starts hidden and is shown only from a mail item click.
        UIPanel_MailInfo.gameObject.SetActive(false);
        // Hooked before SourceCollection is set, so that items created for the collection get
        // their click handler through OnCreateMailItem.
        TyItemsContainerForNGUIGrid_MailGrid.ItemCreated += OnCreateMailItem;
        // The grid is bound directly to the manager's list, so changes the manager makes in the
        // reply handlers feed the grid.
        TyItemsContainerForNGUIGrid_MailGrid.SourceCollection = PawnManager.MainPlayer.MailManager.ClientMailLists;

        // These are static events, so they must be removed in OnDestroy or they would keep calling
        // into a destroyed panel.
        ixtador.LingquMail_S2C.Received += LingquMail_S2C_Received;
        ixtador.DeleteMail_S2C.Received += DeleteMail_S2C_Received;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        //信件列表界面
        UIButton_MailBtnClose.Clicked -= UIButton_MailBtnClose_Clicked;
        UIButton_MailBigClose.Clicked -= UIButton_MailBigClose_Clicked;
        //信件内容界面
        UIButton_MailInfoBack.Clicked -= UIButton_MailInfoBack_Clicked;
        UIButton_BtnMailLingQu.Clicked -= UIButton_BtnMailLingQu_Clicked;
        UIButton_BtnMailDelete.Clicked -= UIButton_BtnMailDelete_Clicked;
        UIButton_MailInfoBigClose.Clicked -= UIButton_MailInfoBigClose_Clicked;

        UIPanel_MailInfo.gameObject.SetActive(false);
        // Detaching both grids and the detail data context drops the panel's references to mail
        // data.
        TyItemsContainerForNGUIGrid_MailGrid.SourceCollection = null;
        TyItemsContainerForNGUIGrid_MailAttachmentGrid.SourceCollection = null;
        Ty.TyDataContext.GetOrCreate(UIPanel_MailInfo).DataContext = null;
        ixtador.LingquMail_S2C.Received -= LingquMail_S2C_Received;
        ixtador.DeleteMail_S2C.Received -= DeleteMail_S2C_Received;

        // Cleared before base.OnDestroy so that code reached from the base teardown does not see
        // the destroyed panel.
        Instance = null;
        base.OnDestroy();
    }

    /// <summary>
    /// 点击打开此界面
    /// </summary>
    /// <param name="go"></param>
    void UIButton_BtnYouJian_Clicked(GameObject go)
    {
        // With no mail, a message box built from name IDs is shown instead of activating the
        // panel.
        if (PawnManager.MainPlayer.MailManager.ClientMailLists.Count == 0)
        {
            SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(10000136), NameManager.FindNameById(10000052), null);
        }
        else
        {
            gameObject.SetActive(true);
        }
    }

    void UIButton_MailBtnClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void UIButton_MailBigClose_Clicked(GameObject go)
    {
        ClosePanel();
    }

    void OnCreateMailItem(GameObject go)
    {
        // The click handler goes on the UIButton of each created item's "bg" child; the item's
        // data context is read when it is clicked.
        Ty.UnityExtention.GetComponentInChilds<UIButton>(go, "bg").Clicked += UIButton_MailItem_Clicked;
    }

    /// <summary>
    /// 显示邮件信息
    /// </summary>
    /// <param name="go"></param>
    void UIButton_MailItem_Clicked(GameObject go)
    {
        // The mail comes from the clicked item's data context; a non-ClientMail context or a mail
        // whose Mail is null is ignored.
        var mail = Ty.TyDataContext.GetOrCreate(go).DataContext as ClientMail;
		if (mail == null
            || mail.Mail == null)
			return;

        currentSelectMail = mail;
        Ty.TyDataContext.GetOrCreate(UIPanel_MailInfo).DataContext = mail;
        UIPanel_MailInfo.gameObject.SetActive(true);
        TyItemsContainerForNGUIGrid_MailAttachmentGrid.SourceCollection = mail.AllAttachments;
        // One button serves both cases: its label uses name ID 10000137 when the mail has
        // attachments and 10000138 when it has none, matching the two paths in
        // UIButton_BtnMailLingQu_Clicked.
        if (mail.AllAttachments.Count > 0)
        {
            SGMonoBehaviour.GetComp<UILabel>(UIButton_BtnMailLingQu.gameObject, "Label").text = NameManager.FindNameById(10000137);
        }
        else
        {
            SGMonoBehaviour.GetComp<UILabel>(UIButton_BtnMailLingQu.gameObject, "Label").text = NameManager.FindNameById(10000138);
        }

        // The scroll view is the grid's parent; resetting it and flagging a reposition lays out a
        // new mail's attachments from the start.
        TyItemsContainerForNGUIGrid_MailAttachmentGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        TyItemsContainerForNGUIGrid_MailAttachmentGrid.GetComponent<UIGrid>().repositionNow = true;
        
    }

    void UIButton_MailInfoBack_Clicked(GameObject go)
    {
        UIPanel_MailInfo.gameObject.SetActive(false);
    }

    void UIButton_MailInfoBigClose_Clicked(GameObject go)
    {
        UIPanel_MailInfo.gameObject.SetActive(false);
    }

    /// <summary>
    /// 邮件领取附件
    /// </summary>
    /// <param name="go"></param>
    void UIButton_BtnMailLingQu_Clicked(GameObject go)
    {
        if (currentSelectMail == null)
        {
            return;
        }
        // With attachments, the overlay stays on until LingquMail_S2C_Received disables it;
        // without attachments the button only closes the detail panel.
        if (currentSelectMail.AllAttachments.Count > 0)
        {
            SUIProcessing.Enable(true);
            ixtador.LingquMail_C2S.Send(currentSelectMail.Mail.MailID);
        }
        else//没有附件
        {
            UIPanel_MailInfo.gameObject.SetActive(false);
        }
    }

    void UIButton_BtnMailDelete_Clicked(GameObject go)
    {
        if (currentSelectMail == null)
        {
            return;
        }
        if (currentSelectMail.AllAttachments.Count > 0)
        {
            // Deleting a mail that still has attachments needs confirmation, with
            // SendDeleteMailItem as the OK callback; a mail with no attachments is deleted at
            // once.
            SUIMessageBox.ShowMessageBoxOKCancelWithDefalutButtonText(NameManager.FindNameById(10000139), SendDeleteMailItem
                , null);
        }
        else
        {
            SendDeleteMailItem();
        }
    }

    /// <summary>
    /// Reads currentSelectMail when it is called, which in the confirmed case is when OK is
    /// pressed.
    /// </summary>
    void SendDeleteMailItem()
    {
        SUIProcessing.Enable(true);
        ixtador.DeleteMail_C2S.Send(currentSelectMail.Mail.MailID);
    }

    void LingquMail_S2C_Received(ixtador.LingquMail_S2C obj, object data)
    {
        // Only the overlay is turned off; unlike a delete, the detail panel stays open after a
        // claim reply.
        SUIProcessing.Disable();
        PawnManager.MainPlayer.MailManager.LingquMail_S2C_Received(obj, data);
        CheckMailZero();
    }

    /// <summary>
    /// 检测没有邮件了则关闭
    /// </summary>
    void CheckMailZero()
    {
        if (PawnManager.MainPlayer.MailManager.ClientMailLists.Count == 0)
        {
            ClosePanel();
        }
    }

    void DeleteMail_S2C_Received(ixtador.DeleteMail_S2C obj, object data)
    {
        // The deleted mail is no longer selectable, so the selection is dropped and the detail
        // panel hidden before the empty-list check.
        currentSelectMail = null;
        SUIProcessing.Disable();
        PawnManager.MainPlayer.MailManager.DeleteMail_S2C_Received(obj, data);
        UIPanel_MailInfo.gameObject.SetActive(false);
        CheckMailZero();
    }

    private void TyGetComponents()
    {
        // Detail widgets live under "bg/TC_youjianinfo", the mail list grid under "bg/Scroll
        // View", and the big close button is the direct child "Button".
        UIButton_MailBtnClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/BtnClose");
        UIPanel_MailInfo = Ty.UnityExtention.GetComponentInChilds<UIPanel>(this, "bg/TC_youjianinfo");
        UISprite_MailAttachmentHead = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/TC_youjianinfo/HeadAtlas");
        UIButton_BtnMailDelete = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_youjianinfo/BtnDelete");
        UISprite_MailAttachmentItem = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/TC_youjianinfo/ItemAtlas");
        UIButton_BtnMailLingQu = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_youjianinfo/BtnLingQu");
        UIButton_MailInfoBack = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_youjianinfo/BtnBack");
        UILabel_LVFont = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_youjianinfo/LVFont");
        UIButton_MailInfoBigClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "bg/TC_youjianinfo/BigClose");
        UILabel_NumberFont = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "bg/TC_youjianinfo/NumberFont");
        UISprite_MailAttachmentFuben = Ty.UnityExtention.GetComponentInChilds<UISprite>(this, "bg/TC_youjianinfo/FubenAtlas");
        TyItemsContainerForNGUIGrid_MailAttachmentGrid = Ty.UnityExtention.GetComponentInChilds<TyItemsContainerForNGUIGrid>(this, "bg/TC_youjianinfo/ItemScrollView/ItemGrid");
        TyItemsContainerForNGUIGrid_MailGrid = Ty.UnityExtention.GetComponentInChilds<TyItemsContainerForNGUIGrid>(this, "bg/Scroll View/YJGrid");
        UIButton_MailBigClose = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "Button");
	}

    /// <summary>
    /// Sets every reference filled by TyGetComponents back to null.
    /// </summary>
    private void OnDestroyComponents()
    {
        UIButton_MailBtnClose = null;
		UIPanel_MailInfo = null;
		UISprite_MailAttachmentHead = null;
		UIButton_BtnMailDelete = null;
		UISprite_MailAttachmentItem = null;
		UIButton_BtnMailLingQu = null;
		UIButton_MailInfoBack = null;
		UILabel_LVFont = null;
		UIButton_MailInfoBigClose = null;
		UILabel_NumberFont = null;
		UISprite_MailAttachmentFuben = null;
		TyItemsContainerForNGUIGrid_MailAttachmentGrid = null;
		TyItemsContainerForNGUIGrid_MailGrid = null;
		UIButton_MailBigClose = null;
    }
}
