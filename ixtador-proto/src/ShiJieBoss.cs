/*
 * Carries a world-boss status message made of four required protobuf fields: pawn id, current HP,
 * max HP and day index. The message can be sent through Packet.Sender, raised to subscribers of
 * the static Received event, mapped to and from a DataRow, or listed as name/value pairs. Apart
 * from the wire data, BossID drives a lazily resolved WorldBossConfig through the static
 * HandleGetWorldBossConfig hook, and that config in turn seeds a cached Wujiang. BossID and both
 * caches are never serialized, copied or written to rows.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Data;
using ProtoBuf;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"ShiJieBoss")]
    [global::System.Serializable]
    public class ShiJieBoss : TFDateRowEntry, IExtensible
    {
        public static event ReceiveHandler Received;
        
        /// <summary>
        /// Fills backing fields directly, so no change notifications fire before the packet is
        /// handed to Packet.Sender.
        /// </summary>
        public static void Send(int bosspawnid,long bosscurhp,long bossmaxhp,int dayindex)
        {
            ShiJieBoss p= new ShiJieBoss();
            p._BossPawnID = bosspawnid;
            p._BossCurHP = bosscurhp;
            p._BossMaxHP = bossmaxhp;
            p._DayIndex = dayindex;
			Packet.Sender.Send(p);
        }
        
        /// <summary>
        /// With no subscribers the null check makes the message a silent no-op instead of a
        /// NullReferenceException.
        /// </summary>
        public static void InvokeReceivedEvent(ShiJieBoss obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        
        /// <summary>
        /// Copies only the four wire fields, through backing fields and so without notifications;
        /// BossID, _bossConfig and _wujiang of this instance stay as they were.
        /// </summary>
        public void CopyBy(ShiJieBoss obj)
        {
            this._BossPawnID = obj._BossPawnID;
            this._BossCurHP = obj._BossCurHP;
            this._BossMaxHP = obj._BossMaxHP;
            this._DayIndex = obj._DayIndex;
        }
		private Wujiang _wujiang;
		public Wujiang Wujiang
		{
			get 
			{
				// The Wujiang is only created when BossConfig returns a config; otherwise null is
				// returned. Once built it is cached and never rebuilt, even if BossID changes.
				if(_wujiang == null && this.BossConfig != null)
				{
					// Properties are set inside the initializer, so Level moving from its default
					// 1 to the config's PawnLevel raises a change notification on a fresh Wujiang
					// whose caches are still empty.
					this._wujiang = new Wujiang()
					{
						ID = this.BossConfig.PawnInfoID,
						Level = this.BossConfig.PawnLevel,
						Jinjie = 0,
						Lunhui = 0,
					};
				}

				return _wujiang; 
			}
			private set { _wujiang = value; }
		}
        /// <summary>
        /// Public field, so callers can also set or clear the cache directly; setting it to null
        /// makes the next BossConfig read ask the hook again.
        /// </summary>
        public WorldBossConfig _bossConfig;
        public int BossID { get; set; }
        /// <summary>
        /// Looked up from BossID, not BossPawnID. A missing hook or a null result leaves the cache
        /// empty, so the lookup repeats on every read; a non-null result sticks even if BossID
        /// changes later.
        /// </summary>
        public WorldBossConfig BossConfig
        {
            get
            {
                if (this._bossConfig == null && HandleGetWorldBossConfig != null)
                {
                    this._bossConfig = HandleGetWorldBossConfig(this.BossID);
                }
                return this._bossConfig;
            }
            private set { this._bossConfig = value; }
        }

        public static Func<int, WorldBossConfig> HandleGetWorldBossConfig { get; set; }

        private int _BossPawnID = default(int);
		/// <summary>
		/// Field numbers 1 to 4 are the wire identity shared with peers; TwosComplement is plain
		/// varint, so a negative value costs ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"BossPawnID", DataFormat = DataFormat.TwosComplement)]
		public virtual int BossPawnID
		{
			get
			{	
				return this._BossPawnID;
			}
			set
			{
				// Notifies only on an actual change, passing the field number as the property id.
				if (this._BossPawnID != value)
				{
					this._BossPawnID = value;
					this.InvokePropertyChanged(1, "BossPawnID", value);
				}
			}
		}

		
		private long _BossCurHP = default(long);
		[ProtoMember(2, IsRequired = true, Name=@"BossCurHP", DataFormat = DataFormat.TwosComplement)]
		public virtual long BossCurHP
		{
			get
			{	
				return this._BossCurHP;
			}
			set
			{
				if (this._BossCurHP != value)
				{
					this._BossCurHP = value;
					this.InvokePropertyChanged(2, "BossCurHP", value);
				}
			}
		}

		
		private long _BossMaxHP = default(long);
		[ProtoMember(3, IsRequired = true, Name=@"BossMaxHP", DataFormat = DataFormat.TwosComplement)]
		public virtual long BossMaxHP
		{
			get
			{	
				return this._BossMaxHP;
			}
			set
			{
				if (this._BossMaxHP != value)
				{
					this._BossMaxHP = value;
					this.InvokePropertyChanged(3, "BossMaxHP", value);
				}
			}
		}

		
		private int _DayIndex = default(int);
		[ProtoMember(4, IsRequired = true, Name=@"DayIndex", DataFormat = DataFormat.TwosComplement)]
		public virtual int DayIndex
		{
			get
			{	
				return this._DayIndex;
			}
			set
			{
				if (this._DayIndex != value)
				{
					this._DayIndex = value;
					this.InvokePropertyChanged(4, "DayIndex", value);
				}
			}
		}
        #region ================IExtensible成员
        /// <summary>
        /// No extension object is supplied, so protobuf-net has nowhere to keep unrecognised fields
        /// and they are dropped on read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        #endregion
        #region ================TFDateRowEntry成员
        /// <summary>
        /// Only columns present in the table are read and absent ones keep their current values;
        /// backing fields are written, so no notifications fire.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			if (columns.Contains(@"BossPawnID"))
				this._BossPawnID = (int)ChangeType(row[@"BossPawnID"], typeof(int));
			
			if (columns.Contains(@"BossCurHP"))
				this._BossCurHP = (long)ChangeType(row[@"BossCurHP"], typeof(long));
			
			if (columns.Contains(@"BossMaxHP"))
				this._BossMaxHP = (long)ChangeType(row[@"BossMaxHP"], typeof(long));
			
			if (columns.Contains(@"DayIndex"))
				this._DayIndex = (int)ChangeType(row[@"DayIndex"], typeof(int));			
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			if (columns.Contains(@"BossPawnID"))
				row[@"BossPawnID"] = this.BossPawnID;
			
			if (columns.Contains(@"BossCurHP"))
				row[@"BossCurHP"] = this.BossCurHP;
			
			if (columns.Contains(@"BossMaxHP"))
				row[@"BossMaxHP"] = this.BossMaxHP;
			
			if (columns.Contains(@"DayIndex"))
				row[@"DayIndex"] = this.DayIndex;			
        }
        #endregion
        
        #region ================TFDateBase成员
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retvalue = new Dictionary<string, object>();
			
			retvalue.Add(@"BossPawnID", this.BossPawnID);
			
			retvalue.Add(@"BossCurHP", this.BossCurHP);
			
			retvalue.Add(@"BossMaxHP", this.BossMaxHP);
			
			retvalue.Add(@"DayIndex", this.DayIndex);			
            return retvalue;
        }
        #endregion
        #region ================接收BOSS事件
        public delegate void ReceiveHandler(ShiJieBoss obj, object data);
        #endregion
    }    
}
