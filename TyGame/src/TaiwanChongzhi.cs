/*
 * Runs an external payment flow for one order. StartPay posts the order details to a tools-server
 * auth page, and AuthCallback passes the returned auth code to the Android side. The Android side
 * then reports back through PayCompleted, PayCancel, PayResponse and PaySendSign. State lives on
 * the single lazily created instance: PaySendSign reads the order ID stored by StartPay and the
 * data stored by PayResponse, so PayResponse has to arrive before PaySendSign.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Facebook.Unity;
using Facebook.MiniJSON;
using Debug = UnityEngine.Debug;
using System.Collections;
using ProtoBuf;

using ixtador;

public class TaiwanChongzhiHelper
{
    private static TaiwanChongzhiHelper _instance;
    private long _orderId;
    private string _authUrl = string.Empty;
    private string _authCode = string.Empty;
    private string _responseData = string.Empty;

    /// <summary>
    /// Created on first access, which also builds the auth URL from Configs.Instance.ToolsUrl.
    /// </summary>
    public static TaiwanChongzhiHelper Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new TaiwanChongzhiHelper();
                _instance._authUrl = Configs.Instance.ToolsUrl + "MyCard/Auth.aspx";
                Debug.Log("MyCardSDK.CallStatic(SetIsTestServer)");
            }
            return _instance;
        }
    }

    /// <summary>
    /// Shows the processing overlay, which PayCompleted, PayCancel or PaySendSign later disable.
    /// amount is turned into a string with float.ToString, which follows the current culture.
    /// </summary>
    public void StartPay(long orderId, int productId, float amount)
    {
        _orderId = orderId;
        SUIProcessing.Enable(true);
        ChongZhiConfig conf = (from cc in DataTemplate<ChongZhiConfig>.GetAllData() where cc.ChongZhiIDHao == productId select cc).FirstOrDefault();

        var formData = new Dictionary<string, string>();
        formData["server"] = Globals.ServerId.ToString();
        formData["orderid"] = orderId.ToString();
        formData["user"] = Globals.UserStrID;
        formData["product"] = productId.ToString();
        formData["amount"] = amount.ToString();

        AsyncRequestString.Post(_authUrl, formData, AuthCallback);
    }

    private void AuthCallback(IGraphResult result)
    {
        Debug.Log("AuthCallback " + (result == null ? "null" : result.RawResult));

        // Returns without starting payment when the auth reply is missing or has no entries.
        if (result == null || result.ResultDictionary == null || result.ResultDictionary.Count == 0)
            return;

        _authCode = result.ResultDictionary["AuthCode"].ToString();

        Debug.Log("MyCardSDK.CallStatic(StartPayment) :" + result.RawResult);

        // The test-server flag from the config is sent before the start call, so it is set before
        // payment begins.
        Globals.CallAndroidMethod("UnityCallSetIsTestServer", new object[] { Configs.Instance.IsMyCardDebug ? "true" : "false" });
        Globals.CallAndroidMethod("UnityCallStartPay", new object[] { _authCode });
    }

    public void PayCompleted(string result)
    {
        SUIProcessing.Disable();

        Debug.Log("MyCardSdk PayCompleted :" + result);
        var jsonObject = Json.Deserialize(result) as IDictionary<string, object>;
        if (jsonObject == null)
        {
            Debug.Log("jsonObject == null");
            return;
        }
        // All five keys must be present; otherwise the result is dropped with no message box.
        if ( !jsonObject.ContainsKey("returnCode") || !jsonObject.ContainsKey("payResult")
            || !jsonObject.ContainsKey("facTradeSeq") || !jsonObject.ContainsKey("myCardTradeNO")
            || !jsonObject.ContainsKey("amount"))
        {
            return;
        }
        // Only returnCode "1" together with payResult "3" counts as success. The values are
        // compared through object.Equals, so they match only when they were deserialized as
        // strings. amount is parsed as a float and truncated, so "150.0" becomes 150.
        if (jsonObject["returnCode"].Equals("1") && jsonObject["payResult"].Equals("3"))
        {
            // Sent at once when the client connection reports ready. The same request is also
            // queued in PendingMsgs in every success case.
            if (NetManager.Instance.m_client.CheckOk())
                RequestPay_C2S.Send(jsonObject["facTradeSeq"].ToString(), jsonObject["myCardTradeNO"].ToString(), (int)float.Parse(jsonObject["amount"].ToString()), string.Empty, string.Empty, string.Empty,
                                    string.Empty);

            NetManager.Instance.PendingMsgs.Enqueue(new RequestPay_C2S{ OrderId = jsonObject["facTradeSeq"].ToString(),
                PlatformOrderId = jsonObject["myCardTradeNO"].ToString(),
                Amount = (int)float.Parse(jsonObject["amount"].ToString()), });
        }
        // Shown after any result that passes the key check, whether it succeeded or not.
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(9000000), NameManager.OkString, null);
    }

    public void PayCancel(string result)
    {
        SUIProcessing.Disable();
    }

    public void PayResponse(String responseData)
    {
        _responseData = responseData;
    }

    /// <summary>
    /// Sends the order ID from StartPay, the stored response data and this signature, with amount 0
    /// and an empty platform order ID.
    /// </summary>
    public void PaySendSign(String signData)
    {
        SUIProcessing.Disable();
        RequestPay_C2S.Send(_orderId.ToString(), string.Empty, 0, string.Empty, _responseData, signData, string.Empty);
        SUIMessageBox.ShowMessageBoxInfo(NameManager.FindNameById(9000000), NameManager.OkString, null);
    }

}

/// <summary>
/// Its string properties are named like the keys of the completion JSON, but PayCompleted reads a
/// plain dictionary instead.
/// </summary>
public class SDKResult
{

    public String returnCode { get; set; }

    public String returnMsg { get; set; }

    public String payResult { get; set; }

    public String facTradeSeq { get; set; }

    public String paymentType { get; set; }

    public String amount { get; set; }

    public String currency { get; set; }

    public String myCardTradeNo { get; set; }

    public String myCardType { get; set; }

    public String promoCode { get; set; }

    public String serialId { get; set; }
}
