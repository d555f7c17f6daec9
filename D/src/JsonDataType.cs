/// <summary>
/// 客户端本地化JSON缓存类型
/// </summary>
public enum JsonDataType
{
    /// <summary>
    /// Implicit values, so members may only be added at the end.
    /// </summary>
    None,
    /// <summary>
    /// 历史活动，以服务器推送为准
    /// </summary>
    Huodong,
    /// <summary>
    /// 月签到：保存了当前GetString()#new DateTime().ToString("yyyyMM"是否已领取	/// </summary>
    YueQiandao,
}
