/*
 * Plain data holders with no behavior of their own: daily activity time slots with their UI item,
 * activity refresh entries, a list of role entries with a last time, and a start and end time
 * pair.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;


public class HuoDongTime
{
    public int Index;		//第几个今日活动
    public DateTime EndTime;    //每个时间段结束时间
    public string HuoDongMing; //每天活动名
    public SUIHuoDongMingItem Item; //活动名UI对象
    public HuodongType Type;
    public Int64 HuodongId;//活动ID
}

public class HuoDong_RefreshInfo
{
    public Int64 HuoDongID;
    public HuodongType HuoDongType;
    public int Index;
}

public class MingDanRoleInfo
{
    public string RoleName = string.Empty;
    public Int64 ChongZhiTime = 0;
}
public class MingDanRoleList
{
    public List<MingDanRoleInfo> RoleList = new List<MingDanRoleInfo>();
    /// <summary>
    /// Starts at zero, and nothing here changes it.
    /// </summary>
    public Int64 LastTime = 0;
}

public class HuoDong_XianShiXianLiang_Time
{
    public DateTime StartTime;
    public DateTime EndTime;
}
