/*
 * Tracks quest and achievement progress by combining config rows loaded from DataTemplate with
 * task progress sent by the server. InitDataCompleted must run before server tasks arrive: it
 * splits configs by type, groups rows by ID and builds a TaskData per group.
 * HandleInitTaskReceived stores each server Task in _dicTask and rebuilds only the TaskData
 * entries whose type and group already exist, then raises Task_Change. The remaining methods read
 * the shared static dictionaries to answer UI queries, and TaskData turns one entry into a status
 * and display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using ixtador;

public class RenwuManager
{
    /// <summary>
    /// Config rows per task type, filled by InitDataCompleted; GetTaskAllCount counts these rows,
    /// not groups.
    /// </summary>
    public static Dictionary<TaskType, List<RenWuChengJiuConfig>> _dicConfig = new Dictionary<TaskType, List<RenWuChengJiuConfig>>();
    /// <summary>
    /// Latest server Task per task ID; GetSingleTaskData reads it to decide which step of a chain
    /// is current.
    /// </summary>
    public static Dictionary<int, Task> _dicTask = new Dictionary<int, Task>();
    static Dictionary<TaskType, Dictionary<int, TaskData>> _dicTaskData = new Dictionary<TaskType, Dictionary<int, TaskData>>();
    /// <summary>
    /// Config rows sharing one ID form a chain of steps told apart by XuLiHao, kept in config
    /// order.
    /// </summary>
    static Dictionary<int, IGrouping<int, RenWuChengJiuConfig>> _dicGroup = new Dictionary<int, IGrouping<int, RenWuChengJiuConfig>>();

    public static void Init()
    {
        InitTask_S2C.Received += HandleInitTaskReceived;
    }
    public static void InitDataCompleted()
    {
        foreach (var item in (TaskType[])Enum.GetValues(typeof(TaskType)))
        {
            // The type index is encoded in the ID: ID / 100000 equals the enum index plus one, so
            // ID 200005 belongs to enum index 1.
            var taskType = (int)item + 1;
            //按照类型分配数据。
            List<RenWuChengJiuConfig> list = DataTemplate<RenWuChengJiuConfig>.GetAllData().Where(r => r.ID / 100000 == taskType).ToList();
            _dicConfig[item] = list;

            var group = from task in list
                        group task by task.ID into g
                        select g;

            Dictionary<int, TaskData> dicTaskDataByType;
            // An existing per-type dictionary is reused, so running this again overwrites entries
            // in place rather than replacing the dictionary.
            if (!_dicTaskData.TryGetValue(item, out dicTaskDataByType))
            {
                dicTaskDataByType = new Dictionary<int, TaskData>();
            }
            foreach (var g in group)
            {
                dicTaskDataByType[g.Key] = GetSingleTaskData(g);
                _dicGroup[g.Key] = g;
            }
            _dicTaskData[item] = dicTaskDataByType;
        }
    }

    public static void HandleInitTaskReceived(InitTask_S2C obj, object data)
    {
        // An empty task list returns early, so no Task_Change event is raised and existing data
        // stays as it was.
        if (obj == null || obj.Tasks.Count == 0)
        {
            return;
        }

        //这个用来存放该类型的任务信息。
        Dictionary<int, TaskData> dicTaskDataByType;

        //这个用来存放要显示的任务。
        IGrouping<int, RenWuChengJiuConfig> group;

        foreach (var task in obj.Tasks)
        {
            _dicTask[task.ID] = task;
            // The type is recovered from the ID with the inverse of the rule used in
            // InitDataCompleted; IDs of unknown types or groups are stored in _dicTask but build
            // no TaskData.
            if (_dicTaskData.TryGetValue((TaskType)(task.ID / 100000 - 1), out dicTaskDataByType))
            {
                if (_dicGroup.TryGetValue(task.ID, out group))
                {
                    dicTaskDataByType[task.ID] = GetSingleTaskData(group);
                }
            }
        }

        EventManager.Notify(SCEvent.Task_Change);
    }

    public static bool IsWanChengRiChang()
    {
        Dictionary<int, TaskData> dic = GetTaskData(TaskType.Meiri);
        bool flag = false;
        // Every daily entry is checked without stopping early; the result is true when at least
        // one entry's status is not -1, that is, not done.
        foreach (TaskData data in dic.Values)
        {
            if (data.GetStatus() != -1)
            {
                flag = true;
            }
        }
        return flag;
    }

    /// <summary>
    /// Picks the current step of a chain in three cases: a server task whose Xuhao matches a row
    /// gives that step with the server's progress; a server task with no matching row gives the
    /// last row, marked done with full progress; no server task gives the first row with zero
    /// progress.
    /// </summary>
    public static TaskData GetSingleTaskData(IGrouping<int, RenWuChengJiuConfig> group)
    {
        Task task;
        RenWuChengJiuConfig moban;

        TaskData taskData = new TaskData();
        if (_dicTask.TryGetValue(group.Key, out task))
        {
            moban = group.Where(item => item.XuLiHao == task.Xuhao).FirstOrDefault();
            if (moban != null)
            {
                if (moban.ID > 0)
                {
                    int maxValue = 0;

                    taskData.Id = moban.ID;
                    taskData.Xuhao = moban.XuLiHao;
                    taskData.IsDone = false;
                    taskData.Desc = RenwuManager.GetTiaojianDesc(moban, out maxValue);
                    taskData.MaxNum = maxValue;
                    taskData.CurrentNum = task.Data;
                    taskData.TiaoZhuan = moban.DiaoZhuaiUI;
                    taskData.Renwu = moban;
                    taskData.BiJiao = moban.bijiao;
                }
            }
            else
            {
                moban = group.Last();
                if (moban.ID > 0)
                {
                    int maxValue = 0;

                    taskData.Id = moban.ID;
                    taskData.Xuhao = moban.XuLiHao;
                    taskData.IsDone = true;
                    taskData.Desc = RenwuManager.GetTiaojianDesc(moban, out maxValue);
                    taskData.MaxNum = maxValue;
                    taskData.CurrentNum = taskData.MaxNum;
                    taskData.TiaoZhuan = moban.DiaoZhuaiUI;
                    taskData.Renwu = moban;

                    // The open tip is checked only after login data has finished, so building data
                    // during login does not trigger it.
                    if (SUIManager.LoginDataFinished)
                    {
                        SUIOpenTip.CheckUIOpenTip(3, moban.ID);
                    }
                }
            }
        }
        else
        {
            moban = group.First();
            if (moban.ID > 0)
            {
                int maxValue = 0;

                taskData.Id = moban.ID;
                taskData.Xuhao = moban.XuLiHao;
                taskData.IsDone = false;
                taskData.Desc = RenwuManager.GetTiaojianDesc(moban, out maxValue);
                taskData.MaxNum = maxValue;
                taskData.CurrentNum = 0;
                taskData.TiaoZhuan = moban.DiaoZhuaiUI;
                taskData.Renwu = moban;
            }
        }

        //日常活跃度条件人为变化，原数据没改过
        if (group.Key == 100001)
	    {
            taskData.MaxNum = moban.jishu01;
	    }
        return taskData;
    }

    /// <summary>
    /// Builds display text from a name template in which text between a pair of '$' names a public
    /// property of the config row. For "Get $jishu01$ points" with jishu01 = 10 the result is "Get
    /// 10 points" and maxTiaojianNum is 10.
    /// </summary>
    public static string GetTiaojianDesc(RenWuChengJiuConfig data, out int maxTiaojianNum)
    {
        maxTiaojianNum = 0;
        string temp = NameManager.FindNameById(data.LinWuMaoShuZiFuChuan);
        if (string.IsNullOrEmpty(temp))
        {
            return string.Empty;
        }

        char[] arr = temp.ToArray();
        bool reading = false;
        StringBuilder result = new StringBuilder();
        StringBuilder insert = new StringBuilder();

        for (int i = 0; i < arr.Count(); i++)
        {
            if (arr[i] == '$')
            {
                reading = !reading;
                if (reading == false)
                {
                    // Names are looked up by reflection and are case-sensitive; an unknown name is
                    // shown as a single space and leaves the target unchanged.
                    PropertyInfo info = data.GetType().GetProperty(insert.ToString());
                    if (info != null)
                    {
                        int value = Convert.ToInt32(info.GetValue(data, null));
                        // With several placeholders the last one read sets the target.
                        maxTiaojianNum = value;
                        result.Append(value.ToString());
                    }
                    else
                    {
                        result.Append(" ");
                    }
                    insert = new StringBuilder();
                }
            }
            else
            {
                // Characters after an unmatched final '$' collect in insert and never reach the
                // result.
                if (!reading)
                {
                    result.Append(arr[i].ToString());
                }
                else
                {
                    insert.Append(arr[i].ToString());
                }
            }
        }

        //日常任务因为特殊原因，jishu1有些问题
        if (maxTiaojianNum == 0)
        {
            maxTiaojianNum = data.jishu01;
        }
        return result.ToString();
    }

    /// <summary>
    /// Rebuilds TaskData from the config table for every group of the type rather than reading the
    /// cached dictionaries, and returns true at the first step that is not done and whose progress
    /// meets its target under the BiJiao comparison.
    /// </summary>
    public static bool IsTaskHasNewDone(TaskType taskType)
    {
        int taskId = (int)taskType + 1;
        //按照类型分配数据。
        List<RenWuChengJiuConfig> list = DataTemplate<RenWuChengJiuConfig>.GetAllData().Where(r => r.ID / 100000 == taskId).ToList();

        var group = from task in list
                    group task by task.ID into g
                    select g;

        foreach (var item in group)
        {
            TaskData itemData = GetSingleTaskData(item);
            // BiJiao codes 0 to 4 mean equal, greater, less, greater-or-equal and less-or-equal;
            // other codes never count as a new completion.
            if (itemData.BiJiao == 0)
            {
                //等于
                if (!itemData.IsDone && itemData.CurrentNum == itemData.MaxNum)
                {
                    return true;
                }
            }
            else if (itemData.BiJiao == 1)
            {
                //大于
                if (!itemData.IsDone && itemData.CurrentNum > itemData.MaxNum)
                {
                    return true;
                }
            }
            else if (itemData.BiJiao == 2)
            {
                //小于
                if (!itemData.IsDone && itemData.CurrentNum < itemData.MaxNum)
                {
                    return true;
                }
            }
            else if (itemData.BiJiao == 3)
            {
                //大于等于
                if (!itemData.IsDone && itemData.CurrentNum >= itemData.MaxNum)
                {
                    return true;
                }
            }
            else if (itemData.BiJiao == 4)
            {
                //小于等于
                if (!itemData.IsDone && itemData.CurrentNum <= itemData.MaxNum)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public static Dictionary<int, TaskData> GetTaskData(TaskType taskType)
    {
        Dictionary<int, TaskData> tempDic;
        _dicTaskData.TryGetValue(taskType, out tempDic);
        // Never returns null; an unknown type gives a fresh empty dictionary that is not stored.
        return tempDic == null ? new Dictionary<int, TaskData>() : tempDic;
    }

    public static TaskData GetTaskData(int taskId)
    {
        // The type is derived from the ID, so an ID from an unbuilt type or group returns null.
        Dictionary<int, TaskData> dic = GetTaskData((TaskType)(taskId / 100000 - 1));
        TaskData data = null;
        if (dic != null)
        {
            dic.TryGetValue(taskId, out data);
        }
        return data;
    }

    public static int GetTaskDoneCount(TaskType taskType)
    {
        int result = 0;
        Dictionary<int, TaskData> tempDic;
        if (!_dicTaskData.TryGetValue(taskType, out tempDic))
        {
            tempDic = new Dictionary<int, TaskData>();
        }
        // Daily tasks count one per finished entry; other types count finished steps in the chain,
        // so Xuhao 3 gives 2 while in progress and 3 once done.
        if (taskType == TaskType.Meiri)
        {
            foreach (TaskData item in tempDic.Values)
            {
                if (item.IsDone)
                {
                    result++;
                }
            }
        }
        else
        {
            foreach (TaskData item in tempDic.Values)
            {
                result += (!item.IsDone ? item.Xuhao - 1 : item.Xuhao);
            }
        }
        return result;
    }

    public static int GetTaskAllCount(TaskType taskType)
    {
        List<RenWuChengJiuConfig> list;
        if (_dicConfig.TryGetValue(taskType, out list))
        {
            return list.Count;
        }
        return 0;
    }

    /// <summary>
    /// Clears server progress and zeros CurrentNum, but keeps the TaskData entries and their IsDone
    /// and Xuhao until new server data rebuilds them.
    /// </summary>
    static internal void LogOutClearData()
    {
        _dicTask.Clear();
        foreach (Dictionary<int, TaskData> dic in _dicTaskData.Values)
        {
            foreach (TaskData data in dic.Values)
            {
                data.CurrentNum = 0;
            }
        }
    }
}

public class TaskData
{
    public int Id { get; set; }
    public int Xuhao { get; set; }
    public int CurrentNum { get; set; }
    public int MaxNum { get; set; }
    public string Desc { get; set; }
    public bool IsDone { get; set; }
    public int BiJiao { get; set; }
    public RenWuChengJiuConfig Renwu { get; set; }

    /// <summary>
    /// Returns -1 when done, 1 when CurrentNum meets jishu01 under the row's bijiao comparison, and
    /// 0 otherwise; zero or negative progress is 0 under every comparison, so a "less than" step
    /// does not count as met at 0.
    /// </summary>
    public int GetStatus()
    {
        if (IsDone)
        {
            return -1;
        }
        if (Renwu == null || CurrentNum <= 0)
        {
            return 0;
        }
        switch (Renwu.bijiao)
        {
            case 0://等于
                return CurrentNum == Renwu.jishu01 ? 1 : 0;
            case 1://大于
                return CurrentNum <= Renwu.jishu01 ? 0 : 1;
            case 2://小于
                return CurrentNum >= Renwu.jishu01 ? 0 : 1;
            case 3://大于等于
                return CurrentNum < Renwu.jishu01 ? 0 : 1;
            case 4://小于等于
                return CurrentNum > Renwu.jishu01 ? 0 : 1;
        }
        return 0;
    }

    public string GetTiaojian()
    {
        string tiaojian = string.Empty;
        if (Renwu == null)
        {
            return tiaojian;
        }
        // xianshi01 1 shows "current/max", for example "3/10"; xianshi01 2 shows one of two named
        // texts chosen by GetStatus; any other value gives an empty string.
        if (Renwu.xianshi01 == 1)
        {
            tiaojian = CurrentNum + "/" + MaxNum;
        }
        else if (Renwu.xianshi01 == 2)
        {
            switch (GetStatus())
            {
                case 1:
                    tiaojian = NameManager.FindNameById(10000189);
                    break;
                case 0:
                default:
                    tiaojian = NameManager.FindNameById(10000190);
                    break;
            }
        }

        return tiaojian;
    }

    /// <summary>
    /// Dereferences Renwu, so it expects an entry built from a config row.
    /// </summary>
    public bool HasChenghao
    {
        get { return this.Renwu.JiangLiChenHaoID > 0; }
    }

    public string ChenghaoSpriteName
    {
        get
        {
            if (this.HasChenghao)
            {
                ChenghaoInfoConfig tInfoInfo = DataTemplate<ChenghaoInfoConfig>.GetData((long)Renwu.JiangLiChenHaoID);
                // A title ID with no config entry yields an empty sprite name instead of failing.
                return tInfoInfo == null ? string.Empty : tInfoInfo.ChenHaoMeiShuZiYuan;
            }
            else
            {
                return string.Empty;
            }
        }
    }

    public int TiaoZhuan { get; set; }
}
