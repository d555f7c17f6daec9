/*
 * Asks how many storage slots to buy. The arrow buttons change the count, and each change
 * recomputes the cost from the configured per-slot price and rewrites the message; a count of zero
 * closes the dialog. Confirming hides the dialog, checks the cost against the player's YuanBao
 * and, when online, sends the slot count.
 */
using System;
using Ty;

using UnityEngine;
using ixtador;

class SUIDialogBuySlot : SUIDialogConfirm
{
	private UIButton BtnJianTouDown;
	private UIButton BtnJianTouUp;
	private UILabel LbSlotNum;
    private UILabel LbYuanBao;
    private int m_BuySlotNum;
    /// <summary>
    /// Static, so the price and the last cost are shared by every instance.
    /// </summary>
    static int m_SlotPrice = 0;
    static int m_BuySlotCost = 0;

    /// <summary>
    /// 请求购买仓库格子数
    /// </summary>
    public void ShowGuoKuSlotBuy(int Number = 1, bool Force = false)
    {
        this.gameObject.SetActive(true);
        // Without Force, the count left from the last use is kept unless it reached zero; Awake starts it at 1.
        m_BuySlotNum = (Force || m_BuySlotNum < 1) ? Number : m_BuySlotNum;
        RefreshBuySlotNum();
    }

    void BtnJianTouUp_Clicked(GameObject go)
    {
        m_BuySlotNum += 1;

        RefreshBuySlotNum();
    }

    void BtnJianTouDown_Clicked(GameObject go)
    {
        m_BuySlotNum -= 1;

        RefreshBuySlotNum();
    }

    private void RefreshBuySlotNum()
    {
        if (m_BuySlotNum > 0)
        {
            LbSlotNum.text = m_BuySlotNum.ToString();

            // For example, a price of 10 and 3 slots give 30, which RequestBuyGuoKuSlot checks
            // later.
            m_BuySlotCost = m_SlotPrice * m_BuySlotNum;

			_lblMessage.text = NameManager.FindNameById(10000097) + m_BuySlotCost + NameManager.FindNameById(10000329) + m_BuySlotNum + NameManager.FindNameById(10000330);
        }
        else
        {
            // This is a virtual call, so it reaches the override below, which only hides the
            // dialog.
            BtnCancel_Clicked(null);
        }
    }

    public void RequestBuyGuoKuSlot()
    {
        if (m_BuySlotCost > PawnManager.MainPlayer.YuanBao.Count)
        {
            // Without enough YuanBao this shows the prompt and sends nothing.
            SUIMessageBox.ShowYuanBaoOKCancel();
            return;
        }

        MakeSureBuyGuoKuSlot();
    }

    private void MakeSureBuyGuoKuSlot()
    {
        if (LocalLogic.LocalGame)
        {
            return;
        }

        // Sends the slot count, not the cost.
        BuyBagCapacity_C2S.Send(m_BuySlotNum);
    }

    protected override void Awake()
    {
        base.Awake();
        BtnJianTouDown = this.GetComp<UIButton>("bg/KaiQiGeShu/bg/BtnJianTouDown");
        BtnJianTouDown.Clicked += new UIEventListener.VoidDelegate(BtnJianTouDown_Clicked);
        BtnJianTouUp = this.GetComp<UIButton>("bg/KaiQiGeShu/bg/BtnJianTouUp");
        BtnJianTouUp.Clicked += new UIEventListener.VoidDelegate(BtnJianTouUp_Clicked);
        LbSlotNum = this.GetComp<UILabel>("bg/KaiQiGeShu/bg/Number");

        LbYuanBao = this.GetComp<UILabel>("bg/1/YuanBao/Number");
        LbYuanBao.text = m_SlotPrice.ToString();
        m_SlotPrice = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BagBuyCost);
        // The cost starts at the price of one slot, matching the starting count.
        m_BuySlotCost = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.BagBuyCost);
        m_BuySlotNum = 1;

        LbYuanBao.text = m_SlotPrice.ToString();
    }

    public static bool CheckEnoughGuoKuSlot()
    {
        return false;
    }

    protected override void BtnOK_Clicked(GameObject go)
    {
        // Hides the dialog instead of the base's destroy, so the object is reused next time.
        this.gameObject.SetActive(false);
        RequestBuyGuoKuSlot();
        SUIMessageBox.DoAfterMessageBoxClick();
        
    }

    protected override void BtnCancel_Clicked(GameObject go)
    {
        // Only hides the dialog, without the base's cancel callback or destroy.
        this.gameObject.SetActive(false);
    }

}
