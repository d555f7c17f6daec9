// Jobs J10-J14 (issue 14) from the start: campaign map, stage info and sweep, lineup, battle, result.
using System;
using System.Linq;
using ixtador;
using UnityEngine;
using Xunit;

public class CampaignJobs
{
    static readonly string[] Heroes = { "Wujiang.381=10", "Wujiang.382=10", "Wujiang.384=10", "UserInfo2_S2C.MaxFubenID=10004" };
    const string Stage1 = "UIFuben/bg/GuanKa/BG1/ScrollView/GuankaItems/pre_guanka_fuben(Clone)#2";

    [Fact]
    public void Explore()
    {
        using var s = GameSession.InTown(Heroes);
        var d = (System.Collections.IDictionary)typeof(WujiangManager).GetField("m_PawnObjDict", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(PawnManager.MainPlayer.WujiangManager);
        foreach (PawnObj o in d.Values) Console.WriteLine("PAWN " + o.PawnID + " " + (o.Pawn == null) + " " + (o.Pawn?.InfoConfig == null));
        s.Click("UIMainHUD/Buttons/BtnZhanChang");
        s.WaitFor("虎牢關");
        Console.WriteLine("MAX " + PawnManager.MainPlayer.FubenManager.MaxFuben?.ID + " " + PawnManager.MainPlayer.UserInfo2.MaxFubenID);
        var w2 = UICamera.FindByPath(GameClient.UIRoot, Stage1).GetComponent<SUIGuankaFubenWidget>(); Console.WriteLine("W2 " + (typeof(SUIGuankaFubenWidget).GetField("_fuben", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance).GetValue(w2) as FubenConfig)?.ID + " " + (w2.GuankaClick != null) + " valid=" + SUIGuankaFubenWidget.CheckGuankaIsValide(DataTemplate<FubenConfig>.GetData(10011)) + " elite=" + FubenManager.IsEliteFuben(10011));
        s.Click(Stage1); Console.WriteLine("AFTER " + PawnManager.MainPlayer.FubenManager.SelectFuben?.ID + " jw=" + PawnManager.MainPlayer.Juewei?.ID + "\n" + string.Join("\n", UnityHost.Errors));
        s.WaitFor("== UIEnemyInfo");
        foreach (PawnObj o in d.Values) Console.WriteLine("PAWN2 " + o.PawnID + " " + (o.Pawn == null) + " " + (o.Pawn?.InfoConfig == null));
        s.Click("UIEnemyInfo/bg/BtnNext");
        s.WaitFor("== UIFightSelect");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#2/Bt");
        s.Click("UIFightSelect/BG/Scroll View/Grid/WujiangSelectItem(Clone)#3/Bt");
        GameClient.WaitFor("zzz", 0.5f);
        Console.WriteLine(s.Screen.Substring(s.Screen.IndexOf("== UIFightSelect")));
        var bf = System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance;
        Console.WriteLine("DBG " + PawnManager.MainPlayer.UserInfo2.Xingdongli + " " + PawnManager.MainPlayer.FubenManager.SelectFuben.CostXingdongli + " " + typeof(SUIFightSelectPanel).GetField("_isClickedBtnFight", bf).GetValue(SUIFightSelectPanel.Instance) + " " + PawnManager.MainPlayer.m_FightType + " " + LocalLogic.LocalGame);
        s.Click("UIFightSelect/BtBegin");
        Console.WriteLine("DBG2 " + typeof(SUIFightSelectPanel).GetField("_isClickedBtnFight", bf).GetValue(SUIFightSelectPanel.Instance) + string.Join(",", s.Server.Received.Select(m => m.GetType().Name)));
        s.WaitFor("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtnAuto");
        s.Click("UIFightSelect/BtBegin");
        for (int k = 0; k < 6; k++) { GameClient.WaitFor("== UIBattleResult", 3);
        foreach (var pd in BattleManager.ListPlayer.Concat(BattleManager.ListMonster)) Console.WriteLine("PD " + pd.WuJiang.ID + " hp=" + pd.CurHP + " pos=" + pd.Position + " st=" + pd.m_stateMachine.CurStateEnum + " att=" + pd.RealPawnAttrib.PAtt + " def=" + pd.RealPawnAttrib.PDef + " maxhp=" + pd.RealPawnAttrib.MaxHP + " arr=" + pd.m_stateMachine.BattleArrive + " tgt=" + pd.m_stateMachine.AttackTarget?.WuJiang.ID + " ad=" + pd.m_stateMachine.AttackDistance + " sk=" + (pd.PawnSkill == null ? "null" : pd.PawnSkill.Length + ":" + pd.PawnSkill[0]?.PawnSkillConfig?.ID) + " rbs=" + BattleStage.RealBattleStart + " fight=" + BattleManager.ListFightPlayer.Count); }
        GameClient.Wait(3);
        Console.WriteLine(s.Screen.Substring(s.Screen.IndexOf("== UIBattleResult")));
        foreach (var m in s.Server.Received) Console.WriteLine("RECV " + m.GetType().Name + " " + System.Text.Json.JsonSerializer.Serialize(m, m.GetType()));
        Console.WriteLine(string.Join("\n", UnityHost.Errors));
    }
}
