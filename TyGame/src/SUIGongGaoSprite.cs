/*
 * Shows the announcement popup. ShowGongGaoSprite records whether fresh text should be downloaded,
 * and when no popup exists it loads the prefab from a bundle and instantiates it under the UI
 * manager. The new object's Awake registers it as Instance, binds its widgets and hooks the click
 * handlers. Start then either downloads the text from the configured URL, keeping the confirm
 * button disabled until the request finishes, or shows the text cached from an earlier download.
 * Confirm notifies the login panel and destroys the popup. OnDestroy unhooks the handlers and
 * clears the static references, so the next show loads and builds a fresh copy.
 */
using TyGame;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class SUIGongGaoSprite : SGMonoBehaviour
{
    public static SUIGongGaoSprite Instance { get; set; }


    public static GameObject PreGongGao;
    public static GameObject GameObj;
    /// <summary>
    /// Static, so downloaded text outlives the popup and is shown again when a later popup opens
    /// without a new download.
    /// </summary>
    static string TextGongGao;
    static bool NewGongGao;

    UILabel UILabel_XiTongText;
    UIToggle UIToggle_BtnXiTongGongGao;
    UIButton UIButton_BtnQueRen;
    UIToggle UIToggle_BtnHuoDongGongGao;
    void Awake()
    {
        Instance = this;
        TyGetComponents();

        UIButton_BtnQueRen.Clicked += UIButton_BtnQueRen_Clicked;
        UIToggle_BtnXiTongGongGao.Clicked += UIToggle_BtnXiTongGongGao_Clicked;
        UIToggle_BtnHuoDongGongGao.Clicked += UIToggle_BtnHuoDongGongGao_Clicked;

    }
  
    void UIToggle_BtnHuoDongGongGao_Clicked(GameObject go)
    {
    }

    void UIToggle_BtnXiTongGongGao_Clicked(GameObject go)
    {
        // Shows the cached text; before any successful download this is null.
        UILabel_XiTongText.text = TextGongGao;
    }

    void UIButton_BtnQueRen_Clicked(GameObject go)
    {
        if (SUILoginPanel.Instance != null)
        {
            SUILoginPanel.Instance.BtnGonggaoConfirmClicked(go);
        }
        // DestroyImmediate runs OnDestroy at once, so Instance is already null when this handler
        // returns.
        UnityEngine.Object.DestroyImmediate(this.gameObject);
    }

    void Start()
    {
        // NewGongGao is read here only once, so a later ShowGongGaoSprite call does not affect a
        // popup whose Start has already run.
        if (NewGongGao)
        {
            StartCoroutine(GetLoginGonggao());
        }
        else
        {
            // The handler ignores its argument, so null is passed just to reuse it to fill the
            // label.
            UIToggle_BtnXiTongGongGao_Clicked(null);
        }
        UIToggle_BtnXiTongGongGao.value = true;
        // The request for the announcement data starts on the Globals object, so it keeps running
        // after this popup is destroyed.
        if (!SUIGongGaoPanel.Started)
        {
            Globals.Instance.StartCoroutine(Globals.RequestGongGaoData());
        }
    }
    void OnDestroy()
    {
        UIButton_BtnQueRen.Clicked -= UIButton_BtnQueRen_Clicked;
        UIToggle_BtnXiTongGongGao.Clicked -= UIToggle_BtnXiTongGongGao_Clicked;
        UIToggle_BtnHuoDongGongGao.Clicked -= UIToggle_BtnHuoDongGongGao_Clicked;
        // Clearing the cached prefab makes the next show load it from the bundle again. The
        // destroyed GameObj then compares equal to null, so a new copy is instantiated.
        PreGongGao = null;
        Instance = null;


    }
	
    public static void ShowGongGaoSprite(bool newGongGao = false)
    {
        NewGongGao = newGongGao;
        ClientLog.Log("ShowGongGaoSprite");

        // When a popup already exists, only the flag is updated.
        if (Instance == null)
        {
            ClientLog.Log("ShowGongGaoSprite Instance == null");
            InitGongGaoInstance();
        }

    }


    IEnumerator GetLoginGonggao()
    {
        // Confirm stays disabled while the download runs; LoadComplte enables it again.
        if (UIButton_BtnQueRen != null)
        {
            UIButton_BtnQueRen.isEnabled = false;
        }
        WWW www = null;
        // If creating the request throws, the button is enabled again here and the coroutine
        // stops, because the finally further down is never reached on this path.
        try
        {
            ClientLog.Log("ShowGongGaoSprite GetLoginGonggao");
            www = new WWW(Configs.Instance.GonggaoUrl);       
        }
        catch
        {
            if (UIButton_BtnQueRen != null)
            {
                UIButton_BtnQueRen.isEnabled = true;
            }
            ClientLog.Log("ShowGongGaoSprite UIButton_BtnQueRen");
            yield break;
        }

        yield return www;
        try
        {
            // Text is taken only if the request finished with no error and a non-empty body;
            // otherwise the label keeps its previous content.
            if (www.isDone && string.IsNullOrEmpty(www.error) && (!string.IsNullOrEmpty(www.text)))
            {

                ClientLog.Log("ShowGongGaoSprite www.isDone");
                TextGongGao = www.text;
                UILabel_XiTongText.text = TextGongGao;
                GameObj.SetActiveByNGUITools(true,true);
            }

        }
        catch (Exception ex)
        {

            ClientLog.Log("ShowGongGaoSprite UIButton_BtnQueRen " + ex);
        }
       
        finally
        {
            // Runs after success, failure or an exception alike, so confirm is always enabled
            // again once the request has returned.
            LoadComplte();
        }
    }

    void LoadComplte()
    {
        if (UIButton_BtnQueRen != null)
        {
            UIButton_BtnQueRen.isEnabled = true;
        }
    }

    static void InitGongGaoInstance()
    {
        if (PreGongGao == null)
        {
            // Loaded once and cached in a static field until OnDestroy clears it.
            PreGongGao = BundleManager.Instance.LoadResource("Pre_Fuben", "TC_GongGao", false, typeof(GameObject)) as GameObject;
        }
        if (PreGongGao != null)
        {
            ClientLog.Log("ShowGongGaoSprite PreGongGao != null");
            if (GameObj == null)
            {
                GameObj = UnityEngine.Object.Instantiate(PreGongGao) as GameObject;
            }
            if (GameObj != null)
            {

                ClientLog.Log("ShowGongGaoSprite GameObj != null");
                // Parented under the UI manager and reset to its origin at unit scale, so the
                // popup sits at the prefab's own layout.
                GameObj.transform.parent =  SUIManager.Instance.transform;
                GameObj.transform.localPosition = Vector3.zero;
                GameObj.transform.localScale = Vector3.one;
            }
        }
    }

    void TyGetComponents()
    {
        UILabel_XiTongText = Ty.UnityExtention.GetComponentInChilds<UILabel>(this, "BG/BGXiTong/Scroll View/XiTongText");
        UIToggle_BtnXiTongGongGao = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/BtnXiTongGongGao");
        UIButton_BtnQueRen = Ty.UnityExtention.GetComponentInChilds<UIButton>(this, "BG/BtnQueRen");
        UIToggle_BtnHuoDongGongGao = Ty.UnityExtention.GetComponentInChilds<UIToggle>(this, "BG/BtnHuoDongGongGao");

    }


    void OnDestroyComponents()
    {
        UILabel_XiTongText = null;
        UIToggle_BtnXiTongGongGao = null;
        UIButton_BtnQueRen = null;
        UIToggle_BtnHuoDongGongGao = null;
    }
    
}
