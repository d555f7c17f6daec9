// Stand-in for the TalkingData Game Analytics SDK: each call logs what it is given; nothing is kept or sent.
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Each call writes its arguments to the console through TalkingDataGA.Log. SetAccount builds a new
/// TDGAAccount every time, holding just the id that its SetLevel and SetGameServer lines repeat,
/// and OnEvent prints data as comma-joined key=value pairs.
/// </summary>
public static class TalkingDataGA
{
    internal static void Log(string s) { Console.WriteLine("[TalkingData] " + s); }
    public static void OnStart(string appId, string channelId) { Log("OnStart " + appId + " " + channelId); }
    public static void OnEnd() { Log("OnEnd"); }
    public static void OnEvent(string eventId, Dictionary<string, object> data)
    {
        Log("OnEvent " + eventId + (data == null ? "" : " " + string.Join(",", data.Select(kv => kv.Key + "=" + kv.Value))));
    }
}

public class TDGAAccount
{
    private readonly string _id;
    private TDGAAccount(string id) { _id = id; }
    public static TDGAAccount SetAccount(string accountId) { TalkingDataGA.Log("SetAccount " + accountId); return new TDGAAccount(accountId); }
    public void SetLevel(int level) { TalkingDataGA.Log("SetLevel " + _id + " " + level); }
    public void SetGameServer(string gameServer) { TalkingDataGA.Log("SetGameServer " + _id + " " + gameServer); }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) { TalkingDataGA.Log("Mission.OnBegin " + missionId); }
    public static void OnCompleted(string missionId) { TalkingDataGA.Log("Mission.OnCompleted " + missionId); }
    public static void OnFailed(string missionId, string cause) { TalkingDataGA.Log("Mission.OnFailed " + missionId + " " + cause); }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
    {
        TalkingDataGA.Log("OnChargeRequest " + orderId + " " + iapId + " " + currencyAmount + " " + currencyType + " " + virtualCurrencyAmount + " " + paymentType);
    }
    public static void OnChargeSuccess(string orderId) { TalkingDataGA.Log("OnChargeSuccess " + orderId); }
    public static void OnReward(double virtualCurrencyAmount, string reason) { TalkingDataGA.Log("OnReward " + virtualCurrencyAmount + " " + reason); }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) { TalkingDataGA.Log("Item.OnPurchase " + item + " " + itemNumber + " " + priceInVirtualCurrency); }
    public static void OnUse(string item, int itemNumber) { TalkingDataGA.Log("Item.OnUse " + item + " " + itemNumber); }
}
