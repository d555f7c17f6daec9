/*
 * Runs a purchase in two steps through shared state. Pay stores the product id and asks the server
 * for an order id. The server's reply goes to the handler that the Instance getter subscribes; it
 * looks up the product's config, records the charge request with TalkingData and hands order,
 * product and amount to TaiwanChongzhiHelper. PaySuccess then sends the stored order, amount and
 * product back to the server and shows a message box, so Pay must come first.
 */
using UnityEngine;
using ixtador;

public class ChongzhiHelper
{
    public const string PayFail = "fail";
    public const string Paying = "paying";
    public const string PayCancel = "cancel";
    public const string PayRelogin = "relogin";

    private static ChongzhiHelper _instance;

    int _amountToPay;
    string _notifyUrl = string.Empty;

    long _orderId;
    int _productId;

    public static ChongzhiHelper Instance
    {

        get 
        {
            if (_instance == null)
            {
                _instance = new ChongzhiHelper();
                _instance._notifyUrl = Configs.Instance.NotifyUrl;
                // The reply handler is subscribed only when the singleton is first built, so it is
                // registered once.
                OrderId_S2C.Received += _instance.OrderId_S2C_Received;
            }
	        return _instance;
        }
    }

    void OrderId_S2C_Received(OrderId_S2C data, object obj)
    {
        _orderId = data.OrderId;

        ChongZhiConfig chongZhiConfig = DataTemplate<ChongZhiConfig>.GetData(_productId);
        // With no config for the product, the order id is still stored but no payment starts, and
        // the amount keeps whatever value it had before.
        if (chongZhiConfig == null)
        {
            Debug.Log("TaiwanChongzhiHelper.Instance.StartPay chongzhi null " + _productId);
            return;
        }

        _amountToPay = chongZhiConfig.ChongZhiJinE;

        Debug.Log("TaiwanChongzhiHelper.Instance.StartPay");
        TDGAVirtualCurrency.OnChargeRequest(_orderId.ToString(), chongZhiConfig.ChongZhiIDHao.ToString(), GameTool.GetTwdByConfig(chongZhiConfig), "TWD", chongZhiConfig.gold, Globals.ChannelName);
        TaiwanChongzhiHelper.Instance.StartPay(_orderId, _productId, _amountToPay);
    }

    public void Pay(int productId)
    {
        _productId = productId;
        RequestOrderId_C2S.Send(_productId);
        SG.Client.Log("ChongzhiHelper.Pay");
    }

    public void PaySuccess(string message, bool success)
    {
        SG.Client.Log("ChongzhiHelper.PaySuccess");
        RequestPay_C2S.Send(_orderId.ToString(), string.Empty, _amountToPay, string.Empty, string.Empty, string.Empty, _productId.ToString());
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(9000000),
         NameManager.FindNameById(10000052), 
         null);
    }
}
