// The Taiwan account login panel is not in this client; what remains is the state it is to open in after a logout (set by the settings panel).
public static class SUITaiwanLoginPanel
{
    public static LoginState NextLoginStatus = LoginState.None;
}
