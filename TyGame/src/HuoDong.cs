/*
 * Plain value struct grouping an ID, a HuodongType, two strings, and start and end DateTimes.
 */
using ixtador;
using System;
using LitJson;

public struct HuoDong
{
    public long HuoDongID;
    public string HuoDongMing;
    public HuodongType HuoDongType;
    public DateTime StartTime;
    public DateTime EndTime;
    public string HuoDongMiaoShu;
}
