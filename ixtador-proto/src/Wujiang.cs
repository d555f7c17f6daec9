/*
 * Models a general record with five protobuf fields (ID, Level, Exp, Lunhui, Jinjie) plus local
 * state: six equipment slots, four skill slots, a formation, a combat-power value and five config
 * objects. Each config is looked up lazily through a static hook that receives the whole Wujiang,
 * then cached on the instance. Setting Level, Lunhui or Jinjie through their properties raises a
 * change notification, and the handler registered in the constructor clears the matching caches so
 * the next read looks them up again. IResetConfig.ResetConfig clears every cache at once, while
 * Send, CopyBy and FillByDataRow write backing fields and leave the caches untouched.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Data;
using ProtoBuf;
using System.Collections.Generic;


namespace ixtador
{
    [ProtoContract(Name = @"Wujiang")]
    [global::System.Serializable]
    public class Wujiang : TFDateRowEntry, IResetConfig, IExtensible
    {      
        public static event ReceiveHandler Received;
        
        public static void Send(int id,int level,int exp,int lunhui,int jinjie)
        {
            Wujiang p= new Wujiang();
            p._ID = id;
            p._Level = level;
            p._Exp = exp;
            p._Lunhui = lunhui;
            p._Jinjie = jinjie;
			Packet.Sender.Send(p);
        }
        
        public static void InvokeReceivedEvent(Wujiang obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        
        public void CopyBy(Wujiang obj)
        {
            this._ID = obj._ID;
            this._Level = obj._Level;
            this._Exp = obj._Exp;
            this._Lunhui = obj._Lunhui;
            this._Jinjie = obj._Jinjie;
        }
	    //最大装备数量
	    public const int MaxItemNum = (int)6;//装备栏目
        //共有技能数
        public const int MaxSkillNum = (int)4;
	    /// <summary>
	    /// Arrays are allocated once in the constructor with every slot null; the private setters
	    /// keep outside code from swapping the arrays themselves.
	    /// </summary>
	    private Item[] _items;//装备栏目
        public Item[] Items
        {
            get { return _items; }
            private set { _items = value; }
        }
        //技能
        private Skill[] _skills;
        public Skill[] Skills
        {
            get { return _skills; }
            private set { _skills = value; }
        }

        //缓存武将基础配置
        private PawnInfoConfig infoConfig = null;
        private PawnUpdateConfig updateConfig = null;
        private PawnAttribConfig attributeConfig = null;
        /// <summary>
        /// Public and never assigned or cleared in this class, ResetConfig included, so it is not
        /// kept in step with Level or the other fields here.
        /// </summary>
        public PawnAttribConfig RealPawnAttrib;//武将本身属性不含装备加属性
        private Lunhui lunhuiConfig = null;
        private jinjie jinJieConfig = null;

        //武将配阵
        public Zhenfa zhenFa;

        //构造函数
        public Wujiang()
        {
            // New instances start flagged so combat power gets computed when first needed; nothing
            // in this class clears the flag or sets Zhandouli.
            this.IsNeedUpdateZhandouli = true;//在需要的时候更新战斗力
            this.Items = new Item[MaxItemNum];
            this.Skills = new Skill[MaxSkillNum];

            // Each instance subscribes the shared static handler; this link is what turns property
            // setters into cache invalidation.
            this.PropertyValueChanged += new PropertyChangedHandler(Wujiang_PropertyChanged);
        }

        //当武将某个值改变时
        static void Wujiang_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
        {
            Wujiang p = sender as Wujiang;
            if (p == null) return;

            // Cases are field numbers: 2 (Level) clears the update and attribute configs, 4
            // (Lunhui) the lunhui config, 5 (Jinjie) the jinjie config. ID (1) and Exp (3) clear
            // nothing, so infoConfig survives an ID change until ResetConfig. Example: Level 1 to
            // 5 through the property empties updateConfig and attributeConfig, but the same change
            // through CopyBy does not.
            switch (propertyID)
            {
                case 2:
                    p.updateConfig = null;
                    p.attributeConfig = null;
                    break;
                case 4:
                    p.lunhuiConfig = null;
                    break;
                case 5:
                    p.jinJieConfig = null;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// All five config getters follow this pattern: look up only when the cache is null and a
        /// hook is installed; a null result is not cached, so the hook is asked again on the next
        /// read.
        /// </summary>
        public PawnInfoConfig InfoConfig
        {
            get
            {
                if (this.infoConfig == null && GetPawnInfoConfigHandler != null)
                    this.infoConfig = GetPawnInfoConfigHandler(this);
                return this.infoConfig;
            }
        }
        public PawnUpdateConfig UpdateConfig
        {
            get
            {
                if (this.updateConfig == null && GetPawnUpdateConfigHandler != null)
                    this.updateConfig = GetPawnUpdateConfigHandler(this);
                return this.updateConfig;
            }
        }
        public PawnAttribConfig AttributeConfig
        {
            get
            {
                if (this.attributeConfig == null && GetPawnAttributeConfigHandler != null)
                    this.attributeConfig = GetPawnAttributeConfigHandler(this);
                return this.attributeConfig;
            }
        }
        public Lunhui LunhuiConfig
        {
            get
            {
                if (this.lunhuiConfig == null && GetPawnLunhuiConfigHandler != null)
                    this.lunhuiConfig = GetPawnLunhuiConfigHandler(this);
                return this.lunhuiConfig;
            }
        }
        public jinjie JinJieConfig
        {
            get
            {
                if (this.jinJieConfig == null && GetPawnJinJieConfigHandler != null)
                    this.jinJieConfig = GetPawnJinJieConfigHandler(this);
                return this.jinJieConfig;
            }
        }

        /// <summary>
        /// Static hooks shared by every instance; until they are installed the config getters
        /// return null.
        /// </summary>
        public static Func<Wujiang, PawnInfoConfig> GetPawnInfoConfigHandler { get; set; }
        public static Func<Wujiang, PawnUpdateConfig> GetPawnUpdateConfigHandler { get; set; }
        public static Func<Wujiang, PawnAttribConfig> GetPawnAttributeConfigHandler { get; set; }
        public static Func<Wujiang, Lunhui> GetPawnLunhuiConfigHandler { get; set; }
        public static Func<Wujiang, jinjie> GetPawnJinJieConfigHandler { get; set; }

        #region ================IResetConfig成员

        /// <summary>
        /// Explicit implementation, reachable only through an IResetConfig reference; it also drops
        /// zhenFa but leaves Items, Skills, RealPawnAttrib and Zhandouli as they are.
        /// </summary>
        void IResetConfig.ResetConfig()
        {
            this.infoConfig = null;
            this.updateConfig = null;
            this.attributeConfig = null;
            this.lunhuiConfig = null;
            this.jinJieConfig = null;
            this.zhenFa = null;
        }

        #endregion

        public bool IsNeedUpdateZhandouli { get; set; }
        public int Zhandouli { get; set; }
		
		private int _ID = default(int);
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public virtual int ID
		{
			get
			{	
				return this._ID;
			}
			set
			{
				if (this._ID != value)
				{
					this._ID = value;
					this.InvokePropertyChanged(1, "ID", value);
				}
			}
		}

		
		/// <summary>
		/// Starts at 1, matching DefaultValue(1); as a non-required field protobuf-net omits it
		/// when it equals 1, and a message without it leaves the initial 1 in place.
		/// </summary>
		private int _Level = (int)1;
		[global::System.ComponentModel.DefaultValue((int)1)]
		[ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
		public virtual int Level
		{
			get
			{	
				return this._Level;
			}
			set
			{
				if (this._Level != value)
				{
					this._Level = value;
					this.InvokePropertyChanged(2, "Level", value);
				}
			}
		}

		
		private int _Exp = (int)0;
		[ProtoMember(3, IsRequired = false, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public virtual int Exp
		{
			get
			{	
				return this._Exp;
			}
			set
			{
				if (this._Exp != value)
				{
					this._Exp = value;
					this.InvokePropertyChanged(3, "Exp", value);
				}
			}
		}

		
		/// <summary>
		/// Exp, Lunhui and Jinjie follow the same omit-when-default rule with default 0.
		/// </summary>
		private int _Lunhui = (int)0;
		[ProtoMember(4, IsRequired = false, Name=@"Lunhui", DataFormat = DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public virtual int Lunhui
		{
			get
			{	
				return this._Lunhui;
			}
			set
			{
				if (this._Lunhui != value)
				{
					this._Lunhui = value;
					this.InvokePropertyChanged(4, "Lunhui", value);
				}
			}
		}

		
		private int _Jinjie = (int)0;
		[global::System.ComponentModel.DefaultValue((int)0)]
		[ProtoMember(5, IsRequired = false, Name=@"Jinjie", DataFormat = DataFormat.TwosComplement)]
		public virtual int Jinjie
		{
			get
			{	
				return this._Jinjie;
			}
			set
			{
				if (this._Jinjie != value)
				{
					this._Jinjie = value;
					this.InvokePropertyChanged(5, "Jinjie", value);
				}
			}
		}

        #region ================IExtensible成员
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
        #region ================TFDateRowEntry成员
        /// <summary>
        /// Only present columns are read and backing fields are written, so no notifications fire
        /// and cached configs keep their old values even when Level, Lunhui or Jinjie change.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			if (columns.Contains(@"ID"))
				this._ID = (int)ChangeType(row[@"ID"], typeof(int));
			
			if (columns.Contains(@"Level"))
				this._Level = (int)ChangeType(row[@"Level"], typeof(int));
			
			if (columns.Contains(@"Exp"))
				this._Exp = (int)ChangeType(row[@"Exp"], typeof(int));
			
			if (columns.Contains(@"Lunhui"))
				this._Lunhui = (int)ChangeType(row[@"Lunhui"], typeof(int));
			
			if (columns.Contains(@"Jinjie"))
				this._Jinjie = (int)ChangeType(row[@"Jinjie"], typeof(int));			
        }
        
        /// <summary>
        /// Columns the table lacks are skipped rather than added.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			if (columns.Contains(@"ID"))
				row[@"ID"] = this.ID;
			
			if (columns.Contains(@"Level"))
				row[@"Level"] = this.Level;
			
			if (columns.Contains(@"Exp"))
				row[@"Exp"] = this.Exp;
			
			if (columns.Contains(@"Lunhui"))
				row[@"Lunhui"] = this.Lunhui;
			
			if (columns.Contains(@"Jinjie"))
				row[@"Jinjie"] = this.Jinjie;			
        }
        #endregion
        
        #region ================TFDateBase成员
        /// <summary>
        /// Returns the five wire fields only; items, skills, formation and configs are not
        /// included.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retvalue = new Dictionary<string, object>();
			
			retvalue.Add(@"ID", this.ID);
			
			retvalue.Add(@"Level", this.Level);
			
			retvalue.Add(@"Exp", this.Exp);
			
			retvalue.Add(@"Lunhui", this.Lunhui);
			
			retvalue.Add(@"Jinjie", this.Jinjie);			
            return retvalue;
        }
        #endregion
        #region ================接收事件
        public delegate void ReceiveHandler(Wujiang obj, object data);
        #endregion
    }    
}
