/*
 * Shows a single shared rules popup. The static ShowShuoMing creates it on first use from the
 * "TC_ShuoMing" prefab in the "Pre_Fuben" bundle, and the component's Awake then sets Instance. It
 * chooses the text by the calling panel's type: most panels map to a name id, while
 * SUIMainHUDPanel shows, centred, the text stored by ShowShuoMingEx. The close buttons only
 * deactivate the shared object; DestroyShuoMing removes it.
 */
using Ty;
using UnityEngine;
using TyGame;

public class SUIShuoMing : SGMonoBehaviour
{
	/// <summary>
	/// The static fields are shared across calls: FromPanel is the latest caller, PreObj the loaded
	/// prefab, and GameObj the single live popup.
	/// </summary>
	private static SUIPanelMobile FromPanel;

	private static GameObject PreObj;

	private static GameObject GameObj;

	private int ShuoMingCanShuID;

	/// <summary>
	/// Kept until the next ShowShuoMingEx call, so a later ShowShuoMing from the HUD shows the last
	/// stored text.
	/// </summary>
	private static string m_ShowText = string.Empty;

	private UIButton UIButton_TC_ShuoMing;

	private UIButton UIButton_BtnClose;

	private UIScrollView UIScrollView_ScrollView;

	private UILabel UILabel_Label;

	public static SUIShuoMing Instance
	{
		get;
		private set;
	}

	private void Awake()
	{
		TyGetComponents();
		// Awake runs during Instantiate for an active prefab, which is how InitShuoMingInfo makes
		// Instance available to ShowShuoMing.
		Instance = this;
		UIButton_TC_ShuoMing.Clicked += BtnClose_Clicked;
		UIButton_BtnClose.Clicked += BtnClose_Clicked;
	}

	private void OnEnable()
	{
		// Scrolls back to the top each time the popup is reactivated.
		UIScrollView_ScrollView.ResetPosition();
	}

	private void BtnClose_Clicked(GameObject go)
	{
		GameObj.SetActive(false);
	}

	private void OnDestroy()
	{
		Instance = null;
		UIButton_TC_ShuoMing.Clicked -= BtnClose_Clicked;
		UIButton_BtnClose.Clicked -= BtnClose_Clicked;
	}

	public static void ShowShuoMing(SUIPanelMobile fromPanel)
	{
		if (Instance == null)
		{
			InitShuoMingInfo();
		}
		// Checked again because loading or instantiating can fail; then Instance stays null and
		// the call does nothing.
		if (Instance != null)
		{
			FromPanel = fromPanel;
			Instance.RefreshShuoMingInfo();
		}
	}

	public static void ShowShuoMingEx(SUIPanelMobile fromPanel, string strShowText)
	{
		m_ShowText = strShowText;
		ShowShuoMing(fromPanel);
	}

	private void RefreshShuoMingInfo()
	{
		// Matches on the exact runtime type, so subclasses fall through.
		if (FromPanel.GetType() == typeof(SUIJJCPanel))
		{
			ShuoMingCanShuID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.JJCGuiZeShuoMing);
		}
		else if (FromPanel.GetType() == typeof(SUILueduo))
		{
			ShuoMingCanShuID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.LueDuoGuiZeShuoMing);
		}
		else if (FromPanel.GetType() == typeof(SUIYueQianDaoPanel))
		{
			ShuoMingCanShuID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.QianDaoJiangLiShuoMing);
		}
		else if (FromPanel.GetType() == typeof(SUIBaoshiPanel))
		{
			ShuoMingCanShuID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.GuizeShuomingBaoshi);
		}
		else if (FromPanel.GetType() == typeof(SUILianwuchangPanel))
		{
			ShuoMingCanShuID = (int)ConfigHelper.GetCommonConfigValue(CommonConfig.LianWuChangShuoMing);
		}
		else if (FromPanel.GetType() == typeof(SUIZuHeJiNengPanel))
		{
			ShuoMingCanShuID = 9999;
		}
		else if (FromPanel.GetType() == typeof(SUILiezhuanPanel))
		{
			ShuoMingCanShuID = 9985;
		}
		else if (FromPanel.GetType() == typeof(SUIYuanZhenPanel))
		{
			ShuoMingCanShuID = 9986;
		}
		else
		{
			// The HUD case uses the caller-supplied text with centred layout and returns before
			// the shared top-left setup below.
			if (FromPanel.GetType() == typeof(SUIMainHUDPanel))
			{
				UIScrollView_ScrollView.contentPivot = UIWidget.Pivot.Center;
				UILabel_Label.alignment = NGUIText.Alignment.Center;
				UILabel_Label.text = m_ShowText;
				UIScrollView_ScrollView.ResetPosition();
				if ((bool)GameObj)
				{
					GameObj.SetActive(true);
				}
				return;
			}
			if (FromPanel.GetType() == typeof(SUIGuildBidPanel))
			{
				ShuoMingCanShuID = 70040;
			}
			else if (FromPanel.GetType() == typeof(SUIGongHuiFuBenPanel))
			{
				ShuoMingCanShuID = 9984;
			}
			else if (FromPanel.GetType() == typeof(SUIPaTaPanel))
			{
				ShuoMingCanShuID = 61001;
			}
			else if (FromPanel.GetType() == typeof(SUIGuangHuanPanel))
			{
				ShuoMingCanShuID = 70272;
			}
			else if (FromPanel.GetType() == typeof(UIShiJieBossPanel))
			{
				ShuoMingCanShuID = 9983;
			}
			else if (FromPanel.GetType() == typeof(SUIFuMoPanel))
			{
				ShuoMingCanShuID = 9982;
			}
		}
		// For unlisted panel types, ShuoMingCanShuID keeps the value from the previous call.
		UIScrollView_ScrollView.contentPivot = UIWidget.Pivot.TopLeft;
		UILabel_Label.alignment = NGUIText.Alignment.Left;
		// The stored text contains literal backslash-n sequences, which become real line breaks
		// here.
		UILabel_Label.text = NameManager.FindNameById(ShuoMingCanShuID).Replace("\\n", "\n");
		UIScrollView_ScrollView.ResetPosition();
		if ((bool)GameObj)
		{
			GameObj.SetActive(true);
		}
	}

	private static void InitShuoMingInfo()
	{
		if (!PreObj)
		{
			// The prefab is loaded only once; later calls reuse PreObj.
			PreObj = (BundleManager.Instance.LoadResource("Pre_Fuben", "TC_ShuoMing", false, typeof(GameObject)) as GameObject);
		}
		if ((bool)PreObj)
		{
			if (!GameObj)
			{
				GameObj = (Object.Instantiate(PreObj) as GameObject);
			}
			if ((bool)GameObj)
			{
				// The popup is parented under SUIManager, with its local position and scale reset
				// so it lines up with the UI root.
				GameObj.transform.parent = SUIManager.Instance.transform;
				GameObj.transform.localPosition = Vector3.zero;
				GameObj.transform.localScale = Vector3.one;
			}
		}
	}

	public static void DestroyShuoMing()
	{
		if ((bool)GameObj)
		{
			// After DestroyImmediate, GameObj compares as null in Unity, so the next ShowShuoMing
			// builds a new instance, and OnDestroy clears Instance.
			Object.DestroyImmediate(GameObj);
		}
	}

	private void TyGetComponents()
	{
		UIButton_TC_ShuoMing = this.GetComponentInChilds<UIButton>(string.Empty);
		UIButton_BtnClose = this.GetComponentInChilds<UIButton>("BtnClose");
		UIScrollView_ScrollView = this.GetComponentInChilds<UIScrollView>("Scroll View");
		UILabel_Label = this.GetComponentInChilds<UILabel>("Scroll View/Label");
	}
}
