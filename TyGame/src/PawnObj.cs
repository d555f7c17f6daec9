/*
 * Holds one character's Wujiang record and derives display and stat data from it. InitPawn wraps a
 * given Wujiang, or a new level-1 one for the ID. It then fills four skill slots from SkillManager
 * and refreshes the model, weapon and icon names and the attributes. The Level and Jinjie setters
 * recompute attributes when their value changes, while the Quality setter only refreshes names.
 * The comparers order PawnObj and Wujiang collections by fight number, main type, level and config
 * ID.
 */
using ixtador;
using static ixtador.Enums;
using System.Collections.Generic;
using System.Linq;

public class PawnObj
{
    public PawnObj()
	{
    }
    public PawnObj(int PawnID, Wujiang wujiang)
    {
        InitPawn(PawnID, wujiang);
    }
	
	public Wujiang				Pawn { get; private set; }
	
	#region Config配置数据
	private PawnAttribConfig	m_RealPawnAttrib;
	private PawnAttribConfig	_basePawnAttr;
	public PawnAttribConfig	BasePawnAttr { get { return _basePawnAttr; } }
	
	/// <summary>
	/// True selects the first set of model, weapon and icon names, and false selects the second.
	/// InitPawn starts it as true, and it is replaced by LunhuiConfig.Kind == 1 whenever a
	/// LunhuiConfig exists.
	/// </summary>
	public bool					m_bKind;
	public string				m_strLWeapon;
	public string				m_strRWeapon;
	
	public string				m_strHeadIcon;
	public string				m_strTypeIcon;
	public string				m_strModelName;
	#endregion
	
	#region 将领实例数据
	protected int m_FightNum;
	#endregion
	
    #region Init & Refresh
    /// <summary>
    /// m_bKind is reset first, so a pawn with no LunhuiConfig uses the first name set. Without a
    /// Wujiang, only the ID and level 1 are filled in.
    /// </summary>
    public void InitPawn(int PawnID, Wujiang wujiang)
    {
	    m_bKind = true;
        if (null == wujiang)
        {
			Pawn			= new Wujiang();    //创建塞入的结构体数据
	        Pawn.ID 	    = PawnID;           //定义ID
	        Pawn.Level	    = 1;                //1级
        }
		else
		{
			Pawn			= wujiang;
		}
		
		// RefreshPawnSkill fills the skill slots first, so the attributes computed at the end of
		// RefreshPawnInfomation include the passive skill.
		RefreshPawnSkill();
		RefreshPawnInfomation();
    }
    public int Level
    {
        get { return Pawn.Level; }
        // Assigning the current value does nothing. A change recomputes the base and real
        // attributes immediately.
        set
		{
			if(Pawn.Level != value)
			{
				Pawn.Level = value;
				RefreshPawnAttrib();
			}
		}
    }

    public int CurExp
    {
        get { return Pawn.Exp; }
        set { Pawn.Exp = value; }
    }
    public int MaxExp
    {
        get
        {
            PawnUpdateConfig template = SkillManager.FindPawnUpdateByLevel(Level);
            // Falls back to CurExp when SkillManager has no update entry for Level, so CurExp out
            // of MaxExp reads as full.
            return (template == null) ? CurExp : template.NeedExp;
        }
    }

    /// <summary>
    ///轮回
    /// </summary>
    public int Quality
    {
        get { return Pawn.Lunhui; }
        // A change here only reruns the name selection. Attributes are not recomputed.
        set 
		{
			if(Pawn.Lunhui != value)
			{
				Pawn.Lunhui = value;
				RefreshPawnQualityInfomation();
			}
		}
    }
    /// <summary>
    /// 进阶
    /// </summary>
    public int Jinjie
    {
        get { return Pawn.Jinjie; }
        set
		{
			if(Pawn.Jinjie != value)
			{
				Pawn.Jinjie = value;
				RefreshPawnAttrib();
			}
		}
    }
	/// <summary>
	/// Collects each non-null equipped item plus every BAOSHI-type item in MainPlayer's ItemManager
	/// whose ParentItemID equals that item's GUID. UserManager then computes real attributes from
	/// that list and the passive slot. For example, two items, one holding two such gems, give a
	/// list of four.
	/// </summary>
	public void RefreshPawnAttrib()
    {
        List<Item> equipList = new List<Item>();
        foreach (Item item in Pawn.Items)
        {
            if (null == item) continue;

            equipList.Add(item);

            var m_Baoshi = PawnManager.MainPlayer.ItemManager.m_DicItems.Values.Where(bao => { return bao.ParentItemID == item.GUID && GameTool.CheckItemType(bao.ItemInfoConfig, ITEM_TYPE.BAOSHI); }).ToList();
            if (m_Baoshi.Count > 0)
            {
                foreach (Item temp in m_Baoshi)
                {
                    equipList.Add(temp);
                }
            }
        }
        _basePawnAttr = UserManager.GetBaseAttribConfig(Pawn);
        m_RealPawnAttrib = UserManager.GetArenaRealAttribConfig(Pawn, equipList, Pawn.Skills[(int)PawnSkillSlotType.Slot_Passive]);
    }

    public bool IsPawnHasPassiveSkill()
    {
        // True only when a passive skill is slotted and Jinjie has reached its
        // JiNengJieSuoTiaoJian value. For example, an unlock value of 3 with Jinjie 2 gives false.
        if (Pawn.Skills[(int)PawnSkillSlotType.Slot_Passive] != null && Jinjie >= Pawn.Skills[(int)PawnSkillSlotType.Slot_Passive].PawnSkillConfig.JiNengJieSuoTiaoJian)
        {
            return true;
        }

        return false;
    }

	/// <summary>
	/// Uses the same name selection as RefreshPawnQualityInfomation, then sets the type icon from
	/// MainType and refreshes attributes. A MainType outside the three listed leaves the previous
	/// icon in place.
	/// </summary>
	public void RefreshPawnInfomation()
    {
        if (null != Pawn.LunhuiConfig)
        {
            m_bKind = (Pawn.LunhuiConfig.Kind == 1);
        }
        if (null != Pawn.InfoConfig)
        {
            if (m_bKind)
            {
                m_strLWeapon = Pawn.InfoConfig.LeftWeapon1;
                m_strRWeapon = Pawn.InfoConfig.RightWeapon1;
				m_strModelName = Pawn.InfoConfig.ModelName1;
				m_strHeadIcon = Pawn.InfoConfig.HeadIcon1;
            }
            else
            {
                m_strLWeapon = Pawn.InfoConfig.LeftWeapon2;
                m_strRWeapon = Pawn.InfoConfig.RightWeapon2;
				m_strModelName = Pawn.InfoConfig.ModelName2;
				m_strHeadIcon = Pawn.InfoConfig.HeadIcon2;
            }
			
			if((int)Pawn.InfoConfig.MainType == (int)PawnMainType.PMT_Str)
			{
				m_strTypeIcon = "icon_wu";
			}
			else if ((int)Pawn.InfoConfig.MainType == (int)PawnMainType.PMT_Dex)
			{
				m_strTypeIcon = "icon_min";
			}
			else if ((int)Pawn.InfoConfig.MainType == (int)PawnMainType.PMT_Int)
			{
				m_strTypeIcon = "icon_zhi";
			}
        }
        RefreshPawnAttrib();
    }
    public void RefreshPawnSkill()
    {
        // Slot_Normal1 takes InfoConfig.Skill2 and Slot_Normal2 takes Skill1. A configured ID that
        // is missing from the list sets its slot to null, while a null or empty list leaves all
        // four slots unchanged.
        List<Skill> skillList = SkillManager.FindSkillByPawnId(PawnID);

        if (null != skillList && skillList.Count > 0)
        {
            Pawn.Skills[(int)PawnSkillSlotType.Slot_Normal1] = skillList.FirstOrDefault(item => { return item.ID == Pawn.InfoConfig.Skill2; });
            Pawn.Skills[(int)PawnSkillSlotType.Slot_Normal2] = skillList.FirstOrDefault(item => { return item.ID == Pawn.InfoConfig.Skill1; });
            Pawn.Skills[(int)PawnSkillSlotType.Slot_Huge] = skillList.FirstOrDefault(item => { return item.ID == Pawn.InfoConfig.BigSkill; });
			Pawn.Skills[(int)PawnSkillSlotType.Slot_Passive] = skillList.FirstOrDefault(item => { return item.ID == Pawn.InfoConfig.Skill3; });
		}
    }
	
	private void RefreshPawnQualityInfomation()
    {
        if (null != Pawn.LunhuiConfig)
        {
            m_bKind = (Pawn.LunhuiConfig.Kind == 1);
        }
        if (null != Pawn.InfoConfig)
        {
            if (m_bKind)
            {
                m_strLWeapon = Pawn.InfoConfig.LeftWeapon1;
                m_strRWeapon = Pawn.InfoConfig.RightWeapon1;
				m_strModelName = Pawn.InfoConfig.ModelName1;
				m_strHeadIcon = Pawn.InfoConfig.HeadIcon1;
            }
            else
            {
                m_strLWeapon = Pawn.InfoConfig.LeftWeapon2;
                m_strRWeapon = Pawn.InfoConfig.RightWeapon2;
				m_strModelName = Pawn.InfoConfig.ModelName2;
				m_strHeadIcon = Pawn.InfoConfig.HeadIcon2;
            }
        }
    }
    #endregion

	#region Config Access
    public int PawnID{get { return Pawn.ID; }}
	
	public PawnInfoConfig PawnInfo{get { return Pawn.InfoConfig; }}
	
	public PawnAttribConfig PawnAttrib{ get { return Pawn.AttributeConfig; }}

	public PawnAttribConfig RealPawnAttrib{ get { return m_RealPawnAttrib; }}
	#endregion
	
	#region Skill / Item
	
    public void UpdateSkill(int SkillID, PawnSkillConfig Skill)
    {

    }
	#endregion
	
	#region
	public int FightNum
	{
		get { return m_FightNum; }
		set { m_FightNum = value; }
	}

	public void RefreshFightNum()
	{
		// None of the setters recompute FightNum. This has to run before PawnObjCompare can see
		// changes.
		FightNum = GameFormula.GetPawnFightNum(Pawn);
	}
	#endregion
}

    public class PawnObjCompare : IComparer<PawnObj>
    {
        /// <summary>
        /// Sorts ascending by FightNum, so higher fight numbers come later. Ties go to the lower
        /// MainType value, then the higher Level, then the lower config ID. For example, with equal
        /// FightNum and MainType, levels 10 and 8 return -1, so the level-10 pawn comes first.
        /// </summary>
        public int Compare(PawnObj a, PawnObj b)
        {
            if (a == b)
            {
                return 0;
            }
            else
            {
                if (a.FightNum > b.FightNum)
                {
                    return 1;
                }
                else if (a.FightNum < b.FightNum)
                {
                    return -1;
                }
            }
            //按主属性 力量》智力》魔法
            if ((int)a.Pawn.InfoConfig.MainType < (int)b.Pawn.InfoConfig.MainType)
            {
                return -1;
            }
            else if ((int)a.Pawn.InfoConfig.MainType > (int)b.Pawn.InfoConfig.MainType)
            {
                return 1;
            }
            //按将领等级高低
            if (a.Level < b.Level)
            {
                return 1;
            }
            else if (a.Level > b.Level)
            {
                return -1;
            }

            //同等级则比较将领ID
            if (a.Pawn.InfoConfig.ID < b.Pawn.InfoConfig.ID)
            {
                return -1;
            }
            else
            {
                return a.Pawn.InfoConfig.ID > b.Pawn.InfoConfig.ID ? 1 : 0;
            }

        }
    }


public class WujiangCompare : IComparer<Wujiang>, IComparer<ArenaWuJiang>
{
    /// <summary>
    /// Applies the same ordering as PawnObjCompare without the FightNum step: lower MainType value,
    /// then higher Level, then lower config ID.
    /// </summary>
    public int Compare(Wujiang a, Wujiang b)
    {
        if (a == b)
        {
            return 0;
        }

        //按主属性 力量》智力》魔法
        if ((int)a.InfoConfig.MainType < (int)b.InfoConfig.MainType)
        {
            return -1;
        }
        else if ((int)a.InfoConfig.MainType > (int)b.InfoConfig.MainType)
        {
            return 1;
        }
        //按将领等级高低
        if (a.Level < b.Level)
        {
            return 1;
        }
        else if (a.Level > b.Level)
        {
            return -1;
        }

        //同等级则比较将领ID
        if (a.InfoConfig.ID < b.InfoConfig.ID)
        {
            return -1;
        }
        else
        {
            return a.InfoConfig.ID > b.InfoConfig.ID ? 1 : 0;
        }
    }	
	
	public int Compare(ArenaWuJiang a, ArenaWuJiang b)
    {
		// Arena entries sort by the Wujiang they wrap.
		return Compare(a.WuJiang, b.WuJiang);
	}
}
