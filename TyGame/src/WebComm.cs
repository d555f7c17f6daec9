using UnityEngine;
using System;
using System.Net.Security;

/// <summary>
/// Static holder for server address, bundle base and login data; the component methods are empty.
/// </summary>
public class WebComm :MonoBehaviour
{
    /// <summary>
    /// Set when the class is first initialized, not when a component awakes.
    /// </summary>
    public static DateTime m_startTime = DateTime.Now;
    public static string m_gameServer;
    public static int m_gameServerPort;
    public static string m_bundleBase;
    public static bool m_webSettingOk = false;
    public static bool m_playerDataControlerAdded = false;



    // SGame username, cookie
    public static string m_loginUsername;
    public static string m_loginCookie;

    /// <summary>
    /// 平台下载的资源
    /// </summary>
    public static string m_versionUrl;

    void Awake()
    {

    }

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

	}
}
