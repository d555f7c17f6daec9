using System;
using PartyTrack;
using UnityEngine;

#if !NO_SDK
using ixtador;
#endif
public class StartGame : MonoBehaviour
{
    const string APP_KEY = "APP_KEY_PLACEHOLDER";
    const string UMENG_APP_KEY = "UMENG_APP_KEY_PLACEHOLDER";
    const string TalkingDataAppKey = "TALKINGDATA_APP_KEY_PLACEHOLDER";
    static StartGame msInstance;
    string _channelId = "Self Test";
	// Use this for initialization
    void Awake()
    {
        Common.Debug.DebugHandler += str=> ClientLog.Log(str);
        ConfigDataLoader.GetFilePathHandler += dataFileName =>
            {
                var textAsset = BundleManager.Instance.LoadResource<TextAsset>("Pre_Client", dataFileName, false);
                return textAsset != null ? textAsset.bytes : null;
            };
        msInstance = this;
        DontDestroyOnLoad(gameObject);
        Partytrack.openDebugInfo();
        Partytrack.start(0, "PARTYTRACK_APP_KEY_PLACEHOLDER");
        TalkingDataGA.OnStart(TalkingDataAppKey, _channelId);
        ClientLog.Log("start gama awake" + _channelId);
        Application.targetFrameRate = 30;
        ClientLog.Log("set fps 30");
    }


    void OnApplicationPause(bool isPause){
		if (isPause) {
			SUISheZhiPanel.SetSoundEnable(false);
            TalkingDataGA.OnEnd();
            Application.targetFrameRate = 1;
        } else {
			SUISheZhiPanel.SetSoundEnable(true);
            TalkingDataGA.OnStart(TalkingDataAppKey, _channelId);
            if (!string.IsNullOrEmpty(Globals.UserStrID) && TalkingDataHelper.IsLogin)
                TalkingDataHelper.TdgaAccount = TDGAAccount.SetAccount(Globals.UserStrID);
            Application.targetFrameRate = 30;
            if (SUIManager.LoginDataFinished) 
                NetManager.CheckAndRestartConnected();
        }
	}

    void OnDestroy()
    {
    }

    void Start()
    {
        Screen.orientation = ScreenOrientation.AutoRotation;
        Screen.autorotateToLandscapeLeft = true;
        Screen.autorotateToLandscapeRight = true;
        Screen.autorotateToPortrait = false;
        Screen.autorotateToPortraitUpsideDown = false;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.runInBackground = true;

        MPushManager.AddMPushManager(gameObject);
    }
	// Update is called once per frame
	void Update () {
		    if(Input.GetKeyDown(KeyCode.Escape))
		    {
                if (GameLogic.IsDoingXinshouZhiyin || IsShowBackTips || GameLogic.IsDoingXinshouZhiyinFight)
                    return;
                BackPressed();
		    }
	}
    bool IsShowBackTips;
    public void BackPressed()
    {
        IsShowBackTips = true;
        SUIMessageBox.ShowMessageBoxOKCancel(NameManager.FindNameById(92001), //title
                  NameManager.FindNameById(92002), NameManager.FindNameById(92003), () => Application.Quit(), () => IsShowBackTips = false);
    }

    public static StartGame Instance { get { return msInstance; } }

    public float mServerStartTime;
    float mServerBaseTime;
    public void SetServerStartTime( int serverBaseTime)
    {
        mServerStartTime = Time.time;
        mServerBaseTime = serverBaseTime;
    }

    public DateTime GetServerNow()
    {
        int now = (int)(mServerBaseTime + Time.time - mServerStartTime);
        DateTime time = LocalLogic.ConvertFromUnixTimestamp(now);
        time = TimeZone.CurrentTimeZone.ToLocalTime(time);
        return time;
    }

}
