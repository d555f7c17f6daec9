/*
 * Carries one guild's damage entry for a world boss: a nested OtherGuildInfo message, an int
 * damage total and a president name, all required protobuf fields. An entry can be sent through
 * Packet.Sender, raised to static Received subscribers, copied field by field, mapped to and from
 * a DataRow, or listed as name/value pairs. PaiMing is local state and travels through none of
 * these paths.
 */
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Data;
using ProtoBuf;
using System.Collections.Generic;


namespace ixtador
{
    [ProtoContract(Name = @"ShiJieBossGuildDamage")]
    [global::System.Serializable]
    public class ShiJieBossGuildDamage : TFDateRowEntry, IExtensible
    {      
        public static event ReceiveHandler Received;
        
        /// <summary>
        /// Backing fields are set directly, so no change notifications fire; guildinfo is stored
        /// exactly as passed in.
        /// </summary>
        public static void Send(OtherGuildInfo guildinfo,int damage,string guildpresidentname)
        {
            ShiJieBossGuildDamage p= new ShiJieBossGuildDamage();
            p._GuildInfo = guildinfo;
            p._Damage = damage;
            p._GuildPresidentName = guildpresidentname;
			Packet.Sender.Send(p);
        }
        
        public static void InvokeReceivedEvent(ShiJieBossGuildDamage obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }
        
        /// <summary>
        /// Copies the three wire fields without notifications; PaiMing is not copied.
        /// </summary>
        public void CopyBy(ShiJieBossGuildDamage obj)
        {
            this._GuildInfo = obj._GuildInfo;
            this._Damage = obj._Damage;
            this._GuildPresidentName = obj._GuildPresidentName;
        }
		/// <summary>
		/// Not a ProtoMember and absent from the row and pair methods, so it has to be set locally
		/// after each receive or copy if it is needed.
		/// </summary>
		public int PaiMing { get; set; }

        private OtherGuildInfo _GuildInfo;
		/// <summary>
		/// DataFormat.Default on a class type writes it as a nested length-delimited message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"GuildInfo", DataFormat = DataFormat.Default)]
		public virtual OtherGuildInfo GuildInfo
		{
			get
			{	
				return this._GuildInfo;
			}
			set
			{
				if (this._GuildInfo != value)
				{
					this._GuildInfo = value;
					this.InvokePropertyChanged(1, "GuildInfo", value);
				}
			}
		}

		
		private int _Damage = default(int);
		/// <summary>
		/// Damage is a 32-bit int, unlike the long HP fields of ShiJieBoss, so a total above
		/// int.MaxValue cannot be held here.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"Damage", DataFormat = DataFormat.TwosComplement)]
		public virtual int Damage
		{
			get
			{	
				return this._Damage;
			}
			set
			{
				if (this._Damage != value)
				{
					this._Damage = value;
					this.InvokePropertyChanged(2, "Damage", value);
				}
			}
		}

		
		private string _GuildPresidentName = default(string);
		[ProtoMember(3, IsRequired = true, Name=@"GuildPresidentName", DataFormat = DataFormat.Default)]
		public virtual string GuildPresidentName
		{
			get
			{	
				return this._GuildPresidentName;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no
				// notification.
				if (this._GuildPresidentName != value)
				{
					this._GuildPresidentName = value;
					this.InvokePropertyChanged(3, "GuildPresidentName", value);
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
        public override void FillByDataRow(DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			// A cell value that ChangeType cannot turn into an OtherGuildInfo fails at this cast.
			if (columns.Contains(@"GuildInfo"))
				this._GuildInfo = (OtherGuildInfo)ChangeType(row[@"GuildInfo"], typeof(OtherGuildInfo));
			
			if (columns.Contains(@"Damage"))
				this._Damage = (int)ChangeType(row[@"Damage"], typeof(int));
			
			if (columns.Contains(@"GuildPresidentName"))
				this._GuildPresidentName = (string)ChangeType(row[@"GuildPresidentName"], typeof(string));			
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
			DataColumnCollection columns = row.Table.Columns;			
			if (columns.Contains(@"GuildInfo"))
				row[@"GuildInfo"] = this.GuildInfo;
			
			if (columns.Contains(@"Damage"))
				row[@"Damage"] = this.Damage;
			
			if (columns.Contains(@"GuildPresidentName"))
				row[@"GuildPresidentName"] = this.GuildPresidentName;			
        }
        #endregion
        
        #region ================TFDateBase成员
        /// <summary>
        /// GuildInfo goes in as the object itself, not flattened into its own fields.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> retvalue = new Dictionary<string, object>();
			
			retvalue.Add(@"GuildInfo", this.GuildInfo);
			
			retvalue.Add(@"Damage", this.Damage);
			
			retvalue.Add(@"GuildPresidentName", this.GuildPresidentName);			
            return retvalue;
        }
        #endregion
        #region ================接收BOSS事件
        public delegate void ReceiveHandler(ShiJieBossGuildDamage obj, object data);
        #endregion
    }    
}
