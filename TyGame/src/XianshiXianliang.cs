using System;

// A limited-time slot of an activity: claimed by its batch number, open each day from StartTime to EndTime (ticks since midnight).
public class XianshiXianliang
{
    public int Batch;
    public long StartTime;
    public long EndTime;

    public TimeSpan GetStartTimeSpan() { return TimeSpan.FromTicks(StartTime); }
    public TimeSpan GetEndTimeSpan() { return TimeSpan.FromTicks(EndTime); }
}
