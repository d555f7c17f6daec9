//----------------------------------------------
// 加载界面
//----------------------------------------------
using System;
using UnityEngine;
using ixtador;
using System.IO;
using Ty;


/// <summary>
/// Event handlers only record the latest loading data and set m_loading; Update later turns that
/// data into the progress bar value and the label text, so several events in one frame cost a
/// single redraw.
/// </summary>
public class SUILoadingPanel : SUIPanelMobile
{
    // run time
    private static SUILoadingPanel ms_instance;

	UIProgressBar m_Progress;
    // 相关标志
    bool m_visible;

    /// <summary>
    /// m_loading marks data as changed since the last redraw, and m_loadFinish allows the hide
    /// countdown in Update to run.
    /// </summary>
    bool m_loading;
    bool m_loadFinish;

    // 事件
    ISubscriber m_subName;
    ISubscriber m_subPhase;
    ISubscriber m_subProgress;

    // 数据
    string m_loadingName  = "";
    int m_phaseCurrent = 0;
    int m_phaseTotal = 0;
    float m_progress = 0f;

    UILabel m_tipsText;
    float m_tipsTime;

    float m_PhaseTime = 0;
    /// <summary>
    /// m_nVisibleNum counts the requests to show the panel; it stays up until as many requests to
    /// hide have balanced them.
    /// </summary>
    int m_nVisibleNum = 0;
    bool m_pgVisible = false;
    int m_tipsid = 0;

    [TyComponentAttribute("bg/Progress Bar/ProgressText")]
    UILabel UILabel_ProgressText = null;
    [TyComponentAttribute("bg/Loading")]
    UISprite UISprite_Loading = null;

    public static SUILoadingPanel Instance
    {
        get { return ms_instance; }
    }

    /// <summary>
    /// ms_instance is set before base.Awake, and the child components are fetched before the
    /// subscriptions and handlers need them.
    /// </summary>
    protected override void Awake()
    {
        ms_instance = this;

        base.Awake();

        TyGetComponents();

        m_subName = EventManager.Subscribe(SCEvent.Loading_Start);
        m_subPhase = EventManager.Subscribe(SCEvent.Loading_Phase);
        m_subProgress = EventManager.Subscribe(SCEvent.Loading_Progress);

        // 初始化
		m_Progress = GetComp<UIProgressBar>("bg/Progress Bar");
		m_tipsText = this.transform.Find("bg/tips").GetComponent<UILabel>();
        m_tipsText.text = string.Empty;

		m_Progress.SetActiveByNGUITools( false );
        
        // 刷新数据
        m_subName.Handler = (args) => 
        {
            m_loadingName = args[0].ToString();
            m_loading = true;
        };

        m_subPhase.Handler = (args) =>
        {
            m_phaseCurrent = (int)args[0];
            m_phaseTotal = (int)args[1];
            m_loading = true;

            // For example, phase (2, 5) shows the bar, while (5, 5) marks loading finished and
            // starts a one-second timer that hides the bar.
            if (m_phaseCurrent < m_phaseTotal)
            {
				m_Progress.SetActiveByNGUITools( true );
                m_loadFinish = false;
            }
            else
            {
                m_loadFinish = true;

                m_PhaseTime = 1.0f;
            }
        };

        m_subProgress.Handler = (args) =>
        {
            m_progress = (float)args[0];
            m_loading = true;

            // A progress value of 0.95 or more is snapped to 1 so the bar shows full; a lower
            // value cancels any pending finish state.
            if (m_progress < 0.95f)
            {
                m_loadFinish = false;
            }
            else
            {
                m_progress = 1f;
            }
        };

		// The panel is re-parented under the UI manager and its scale is reset so it sits in the
		// UI hierarchy at unit scale.
		this.transform.parent = SUIManager.Instance.transform;
		this.transform.localScale = Vector3.one;
    }
	public void ShowLoading( bool Show)
	{
		UISprite_Loading.SetActiveByNGUITools( Show );
	}
    protected override void Update()
    {
        base.Update();

        // tips
        UpdateTips();

        // 显示
        if (m_loading)
        {
            m_loading = false;
            m_Progress.value = m_progress;
			
            m_loadingName = "喬萌萌正在更衣中 請主公們耐心等候唷~~";
			
			
            // While loading, the phase is shown one-based: current 2 of 5 reads (3/5), and once
            // current reaches the total it reads (5/5) instead of (6/5).
            if (m_phaseCurrent >= m_phaseTotal)
            {
                UILabel_ProgressText.text = string.Format("{0} {1:F1}% ({2}/{3})",
                    m_loadingName, m_progress * 100f, m_phaseCurrent, m_phaseTotal);
            }
            else
            {
                UILabel_ProgressText.text = string.Format("{0} {1:F1}% ({2}/{3})",
                    m_loadingName, m_progress * 100f, m_phaseCurrent + 1, m_phaseTotal);
            }
        }

        // m_PhaseTime counts down by Time.deltaTime and, on dropping below zero, hides the bar and
        // clears its text; it stays negative afterwards, so this happens once per final phase
        // event.
        if (m_loadFinish && m_PhaseTime > 0f)
        {
            m_PhaseTime -= Time.deltaTime;

            if (m_PhaseTime < 0f)
            {
                m_Progress.SetActiveByNGUITools( false );
                UILabel_ProgressText.text = string.Empty;
            }
        }

    }

    public bool Visible
    {
        get { return m_visible; }
        // For example, true, true, false leaves the count at 1 and the panel shown; a false at a
        // count of 0 returns without any change.
        set
        {
            if (value)
            {
                m_nVisibleNum++;
                this.SetActiveByNGUITools( true );
            }
            else
            {
                if (m_nVisibleNum <= 0)
                    return;

                m_nVisibleNum--;

                if (m_nVisibleNum == 0)
                {
                    this.SetActiveByNGUITools( false );
                }
            }

            m_visible = this.gameObject.activeSelf;
        }
    }

    public bool ProgressVisible
    {
        get { return m_pgVisible; }
        set
        {
            m_Progress.SetActiveByNGUITools( value );
            m_pgVisible = value;
        }
    }

    /// <summary>
    /// tips
    /// </summary>
    public void UpdateTips()
    {
        // The interval uses real time, so time scale does not affect it; the timestamp is reset
        // even while the panel is hidden.
        if (Time.realtimeSinceStartup - m_tipsTime > 5f)
        {
            if (Visible)
            {
                // The integer Random.Range excludes its maximum, so index runs from 1 to Count
                // inclusive; an id missing from the dictionary falls back in GetLoadingTip.
                int index = UnityEngine.Random.Range(1, LoadingTipManager.DictLoadingTips.Count + 1);
                m_tipsText.text = NameManager.FindNameById(GetLoadingTip(index));
            }

            m_tipsTime = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// Nothing happens when there is no instance, and the text set here is replaced at the next tip
    /// rotation.
    /// </summary>
    public static void UpdateTip(string Tip)
    {
        if (Instance != null)
        {
            Instance.m_tipsText.text = Tip;
        }
    }

    public override void LoadingFinished(SUIManager UIManager)
    {
        base.LoadingFinished(UIManager);
    }


    /// <summary>
    /// Returns the tip config's NameID, or the fixed fallback id when the dictionary has no entry
    /// for id.
    /// </summary>
    private static int GetLoadingTip(int id)
    {
        ixtador.LoadingTipsConfig config;

        if (LoadingTipManager.DictLoadingTips.TryGetValue(id, out config))
            return config.NameID;

        return 10000010;
    }

    void TyGetComponents()
    {
        UILabel_ProgressText = this.GetComponentInChilds<UILabel>("bg/Progress Bar/ProgressText");
        UISprite_Loading = this.GetComponentInChilds<UISprite>("bg/Loading");
    }

    void OnDestroyComponents()
    {
        UILabel_ProgressText = null;
        UISprite_Loading = null;
    }
}
