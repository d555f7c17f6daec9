/// <summary>
/// Internal set of five login statuses; Unknown is the default zero value.
/// </summary>
internal enum LoginStatus
{
    Unknown,
    WaitingLogin,
    WaitingFbRegister,
    WaitingFbBind,
    WaitingAccBind,
}
