/*
 * Checks at startup for the expansion file, asks the downloader to fetch it when its main path is
 * missing, and then waits for it in a coroutine. Awake caches the slider and label and sets the
 * static instance. Start runs the check, which starts LoadLevel. LoadLevel polls each frame until
 * a main path appears and advances the bar while a fetch is under way. It then loads the file
 * through WWW, loads the login scene and destroys this object, and every step appends to a running
 * debug log string.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Ty;

public class CheckObb : MonoBehaviour {
	public static CheckObb m_Instance = null;
	private string expPath;
	private string m_LogObb = string.Empty;
	int m_LogObbIndex = 0;
	/// <summary>
	/// Each assignment wraps its value in dashes with a rising index, and because += reads the
	/// whole log first, the entries nest. Starting empty, += "a" gives "-----0a-----", then += "b"
	/// gives "-----1-----0a-----b-----".
	/// </summary>
	private string LogObb{
		set{
			m_LogObb = "-----"+ m_LogObbIndex + value + "-----";
			m_LogObbIndex ++;
		}
		get{
			return m_LogObb;
		}
	}
	/// <summary>
	/// Awake runs before Start, so the UI references are cached before LoadLevel uses them.
	/// </summary>
	void Awake(){
		TyGetComponents ();
		m_Instance = this;
	}


	// Use this for initialization
	void Start () {
		CheckGoogleObbFile ();
	}

	void CheckGoogleObbFile(){
		string mainPath = string.Empty;
		expPath = GooglePlayDownloader.GetExpansionFilePath();
		LogObb +="expPath:"+expPath;
		// A null expansion path ends the check here, so no coroutine runs and no scene is loaded.
		if (expPath == null) {
			LogObb += "External storage is not available!";
		}else {
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			string patchPath = GooglePlayDownloader.GetPatchOBBPath (expPath);
			LogObb +="mainpath:"+mainPath;
			LogObb +="patchPath:"+patchPath;
			if (mainPath == null) {
				
				GooglePlayDownloader.FetchOBB();
				// IsDown marks that a fetch was requested, which drives the progress bar in
				// LoadLevel.
				IsDown = true;


			}
			StartCoroutine (LoadLevel ());
		}
	}
	//等待下载完毕加载游戏资源
	protected IEnumerator LoadLevel(){
		
		LogObb +="LoadLevel  Start  111!!  "+progress + " ** ";
		do{
			LogObb +="LoadLevel  Start  2222!!  "+progress + " ** ";
			// This assigns the field mainPath, which the uri below is built from.
			mainPath = GooglePlayDownloader.GetMainOBBPath(expPath);
			LogObb +="mainPath:"+mainPath +"  "+progress + " ** ";
			if (IsDown) {
				LogObb +="LoadLevel  Start  3333!!"+progress + " ** ";
				// The bar steps 0.001 per frame and reaches its 0.9 cap after 900 frames; it only
				// jumps to 1 once the main path exists.
				progress += 0.001f;
				if (progress > 0.9f) {
					progress = 0.9f;
				}
				UISlider_ProgressBar.value = progress;
				UISlider_ProgressBar.SetActiveByNGUITools(true, true);
				LogObb +="LoadLevel  Start  4444!!"+progress + " ** ";
			}
			yield return 0;
			LogObb +="LoadLevel  Start  5555!!"+progress + " ** ";
		}while (mainPath == null);
		LogObb +="LoadLevel  Start  6666!!  IsDown " + IsDown + " ** ";
		if (IsDown) {
			UISlider_ProgressBar.value = 1;
			LogObb +="Fetch OBB File Scucess!"+progress + " ** ";
			UILabel_Tip.text = "Fetch OBB File Scucess!";
			IsDown = false;
			yield return new WaitForSeconds(0.5f);
		}
		LogObb +="LoadLevel  Start  7777!!  downloadStarted "+downloadStarted + " ** ";
		// This flag keeps the file load from starting twice.
		if (!downloadStarted) {
			downloadStarted = true;
			UILabel_Tip.text = "Load OBB File Start!";
			LogObb +="Load OBB File Start!"+progress + " ** ";
			uri = "file://" + mainPath;
			LogObb += "uri:" + uri + " ** ";
			www = WWW.LoadFromCacheOrDownload(uri,0);

            UISlider_ProgressBar.SetActiveByNGUITools(true, true);
			yield return www;
			LogObb +="www  www.isDone :" + www.isDone + " ** ";
			// On error the routine ends after logging, and the scene is not loaded.
			if (www.error!= null) {
				LogObb += "www.error:"+ www.error + " ** ";
			}
			else {
				isLoad = true;
				UILabel_Tip.text = "Load OBB File Scucess!";
				UISlider_ProgressBar.value = 1;
				LogObb +="www  www.progress :" + www.progress + " ** ";
				yield return 0;
				//加载场景
				UILabel_Tip.text = "LoadLevel Start!";
				LogObb +="LoadLevel : Constant.LoginScene = "+Constant.LoginScene+" ** "  ;
				// Destroying this object runs OnDestroy, which clears the static instance.
				Application.LoadLevel(Constant.LoginScene);
				Destroy(gameObject);
			}
		}
	}
	void OnUpdate()
	{
		if (!isLoad && downloadStarted) {
			if (www != null) {
				UISlider_ProgressBar.value = www.progress/100;
				UILabel_Tip.text = "Load OBB File!www.progress = " + www.progress;
			}
		}
	}
	void OnDestroy(){
		m_Instance = null;
	}
	public static CheckObb Instance{
		get{ return m_Instance; }
	}
	UISlider UISlider_ProgressBar;
	UILabel UILabel_Tip;
	private bool downloadStarted;
	float progress = 0;
    bool isLoad = false;
	bool IsDown = false;
    string uri;
    string mainPath;
	WWW  www;

	#region VS添加

    void TyGetComponents()
    {
        UISlider_ProgressBar = this.GetComponentInChilds<UISlider>("Progress Bar");
        UILabel_Tip = this.GetComponentInChilds<UILabel>("Tip");

    }

    void OnDestroyComponents()
    {

        UISlider_ProgressBar = null;
        UILabel_Tip = null;

    }

    #endregion 

}
