/*
 * Shows one YuanfenConfig entry: its name, the description from YuanFenManager, and one head
 * widget per related id. The ids come from the four guanxiwujiang fields, skipping zero or
 * negative ones. The head prefab is a static field loaded by the first instance's Awake and shared
 * by every later instance.
 */
using ixtador;
using System.Collections.Generic;
using Ty;
using UnityEngine;
using TyGame;

public class SUIYuanFenItem : SGMonoBehaviour
{
	/// <summary>
	/// Loaded once per process by whichever instance awakes first; no code here releases it.
	/// </summary>
	private static GameObject PreWuJiang;

	private UIGrid UIGrid_HeadGrid;

	private UILabel UILabel_Discrib;

	private UILabel UILabel_Name;

	private List<int> YuanFenPawnList = new List<int>();

	private void Awake()
	{
		this.TyGetComponents();
		if (SUIYuanFenItem.PreWuJiang == null)
		{
			SUIYuanFenItem.PreWuJiang = (BundleManager.Instance.LoadResource("Pre_Fuben", "WuJiangItem", false, typeof(GameObject)) as GameObject);
		}
	}

	/// <summary>
	/// The head ids are gathered before any widgets are built. Heads are appended to the grid
	/// without clearing it, so calling this twice doubles them.
	/// </summary>
	internal void InitYuanFenItem(YuanfenConfig yuanfenConfig, PawnObj CurPawn)
	{
		this.YuanfenConfig = yuanfenConfig;
		this.RefreshYuanFenPawn();
		this.UILabel_Name.text = NameManager.FindNameById(yuanfenConfig.nameID);
		this.UILabel_Discrib.text = YuanFenManager.GetYuanFenDiscrib(yuanfenConfig);
		for (int i = 0; i < this.YuanFenPawnList.Count; i++)
		{
			GameObject gameObject = UnityEngine.Object.Instantiate(SUIYuanFenItem.PreWuJiang) as GameObject;
			SUIWuJiangItem component = gameObject.GetComponent<SUIWuJiangItem>();
			gameObject.transform.parent = this.UIGrid_HeadGrid.transform;
			gameObject.transform.localPosition = Vector3.one;
			gameObject.transform.localScale = Vector3.one;
			component.InitWuJiangItem(this.YuanFenPawnList[i]);
		}
	}

	/// <summary>
	/// Ids keep field order; for example, fields 1001, 0, 1003, 0 give the list [1001, 1003] and
	/// two heads.
	/// </summary>
	private void RefreshYuanFenPawn()
	{
		this.YuanFenPawnList.Clear();
		if (this.YuanfenConfig.guanxiwujiang1ID > 0)
		{
			this.YuanFenPawnList.Add(this.YuanfenConfig.guanxiwujiang1ID);
		}
		if (this.YuanfenConfig.guanxiwujiang2ID > 0)
		{
			this.YuanFenPawnList.Add(this.YuanfenConfig.guanxiwujiang2ID);
		}
		if (this.YuanfenConfig.guanxiwujiang3ID > 0)
		{
			this.YuanFenPawnList.Add(this.YuanfenConfig.guanxiwujiang3ID);
		}
		if (this.YuanfenConfig.guanxiwujiang4ID > 0)
		{
			this.YuanFenPawnList.Add(this.YuanfenConfig.guanxiwujiang4ID);
		}
	}

	public YuanfenConfig YuanfenConfig
	{
		get;
		private set;
	}

	private void TyGetComponents()
	{
		this.UIGrid_HeadGrid = this.GetComponentInChilds<UIGrid>("HeadGrid");
		this.UILabel_Discrib = this.GetComponentInChilds<UILabel>("Discrib");
		this.UILabel_Name = this.GetComponentInChilds<UILabel>("SubTital/Name");
	}
}
