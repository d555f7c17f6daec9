/// <summary>
/// Unknown is 0, so a result that was never set reads as an error instead of Success.
/// </summary>
public enum OperationResult
{
    #region [Error]

    /// <summary>
    /// 未知错误
    /// </summary>
    Unknown = 0,
    /// <summary>
    /// 成功
    /// </summary>
    Success = 1,
    /// <summary>
    /// 用户名不合法
    /// </summary>
    UserNameInvalid = 2,
    /// <summary>
    /// 用户名已存在
    /// </summary>
    UserNameExist = 3,
    /// <summary>
    /// 用户名或密码不合法
    /// </summary>
    UserNameNotExist = 4,
    /// <summary>
    /// 密码不合法
    /// </summary>
    PassInvalid = 5,
    /// <summary>
    /// 密码过短
    /// </summary>
    PassTooShort = 6,
    /// <summary>
    /// 密码过长
    /// </summary>
    PassTooLong = 7,
    /// <summary>
    /// 序列号不存在或已被使用
    /// </summary>
    KeyIdNotValid = 8,
    /// <summary>
    /// 该Facebook账号已被绑定
    /// </summary>
    FacebookIdBinded = 9,
    /// <summary>
    /// 无效的Token
    /// </summary>
    InvalidToken = 10,
    /// <summary>
    /// Facebook token 校验不通过
    /// </summary>
    FacebookTokenInvalid = 11,
    /// <summary>
    /// Facebook绑定成功
    /// </summary>
    FacebookBindSuccess = 12,
    /// <summary>
    /// 绑定到账号成功
    /// </summary>
    AccountBindSuccess = 13,
    /// <summary>
    /// 无效的用户ID, 进行特定操作需要使用此ID
    /// </summary>
    UserIdInvalid = 14,
    /// <summary>
    /// 未登陆
    /// </summary>
    UnLogin = 15,
    #endregion
}
