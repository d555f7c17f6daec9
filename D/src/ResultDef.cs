//手动添加的返回消息之外的返回ResultCode
public enum ResultDef
{
    /// <summary>
    /// 试图添加的玩家，已经是你的好友
    /// </summary>
    CannotAddTargetFriend = 9999998,
    /// <summary>
    /// Large values are kept well above the normal result codes so that the two never collide.
    /// </summary>
    JJC_TargetIsBeAttack = 9999999,
}
