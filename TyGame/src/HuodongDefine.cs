using System;
using System.Collections.Generic;
using TyGame;

// One running activity (HUODONG3 JSON of HuodongData_S2C): id, type, texts, time span in ticks, the condition bytes and the tiers of its kind.
public class HuodongDefine
{
    public long HuodongID;
    public HuodongType Type;
    public string Name;
    public string Desc;
    public int Level;
    public long StartTime;
    public long FinishTime;
    public List<byte> Bytes;
    public List<LeijiQiandao> LeijiQiandaoDatas;
    public List<LeijiXiaohao> LeijiXiaohaoDatas;
    public List<Chongzhi> ChongzhiDatas;
    public List<ChongzhiFanli> ChongzhiFanliDatas;
    public List<DengjiLibao> DengjiLibaoDatas;
    public List<WujiangShouji> WujiangShoujiDatas;
    public List<XianshiXianliang> XianshiXianliangDatas;
    public List<SimpleHuodong> SimpleHuodongDatas;
    public List<PaihangbangData> PaihangbangDatas;

    // Where a last-done time falls against today, a day starting at refreshHour (server time): today, within the previous days days, or longer ago.
    public static DoState CheckDoState(DateTime lastTime, int refreshHour, int days)
    {
        DateTime now = ServerTime.CurentServerTime;
        DateTime dayStart = now.Date.AddHours(refreshHour);
        if (now < dayStart)
            dayStart = dayStart.AddDays(-1);
        if (lastTime >= dayStart)
            return DoState.DoToday;
        if (lastTime >= dayStart.AddDays(-days))
            return DoState.DoBeforeToday;
        return DoState.DoOutOfTime;
    }
}
