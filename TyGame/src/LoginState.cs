/// <summary>
/// Lists five login states, with None as the default zero value.
/// </summary>
public enum LoginState
{
    None,
    Login,
    Register,
    WaitingBind,
    ChangePass,
}
