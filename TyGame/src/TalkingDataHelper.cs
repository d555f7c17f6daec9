/*
 * Static shared holder for a TDGAAccount, current level name and login flag.
 */
using ixtador;
using UnityEngine;

public class TalkingDataHelper
{
    public static TDGAAccount TdgaAccount;
    public static string CurrentLevelName;

    public static bool IsLogin;
}
