/*
 * Holds a skill row entry with ID, Level and LevelupPreTime that is sent as a protobuf message and
 * can be filled from or written to a DataRow. A PawnSkillConfig is fetched lazily through a static
 * delegate. Changing ID or Level through the setters clears the cached config, and the next
 * PawnSkillConfig read looks it up again; a LevelupPreTime change keeps the cache. Send, CopyBy
 * and FillByDataRow set fields without raising events, so they leave the cache untouched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
using System.ComponentModel;
using ixtador;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
	public class Skill : TFDateRowEntry, IResetConfig, global::ProtoBuf.IExtensible
	{
		private PawnSkillConfig pawnSkillConfig;
		public Skill()
		{
			// The handler is static and acts on the sender, so one method serves all instances.
			this.PropertyValueChanged += Skill_PropertyChanged;
		}

		/// <summary>
		/// An ID or Level change (property ID 1 or 2) drops the cached config, so the next read
		/// looks it up again.
		/// </summary>
		private static void Skill_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
		{
			var skill = sender as Skill;
			if (skill == null) return;
			switch (propertyID)
			{
				case 1:
				case 2:
					skill.pawnSkillConfig = null;
					break;
			}
		}

		public PawnSkillConfig PawnSkillConfig
		{
			get
			{
				// Returns the cache when it is set; with no delegate it returns whatever is
				// cached, which is null unless a lookup succeeded earlier.
				if (this.pawnSkillConfig != null || GetPawnSkillConfigHandle == null) return this.pawnSkillConfig;
				this.pawnSkillConfig = GetPawnSkillConfigHandle(this);
				return this.pawnSkillConfig;
			}
		}

		public static Func<Skill, PawnSkillConfig> GetPawnSkillConfigHandle { get; set; }

		/// <summary>
		/// As an explicit interface member, this can be called only through an IResetConfig
		/// reference, not on a Skill variable.
		/// </summary>
		void IResetConfig.ResetConfig()
		{
			this.pawnSkillConfig = null;
		}

		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get { return _ID;}
			set
			{
				// Setting the same value returns early, so no event fires and the cache is kept.
				if (_ID == value)
					return;
				_ID = value;
				InvokePropertyChanged(1, "ID", value);
			}
		}
		/// <summary>
		/// Defaults to 1, matching DefaultValue. Because the member is not required, protobuf-net
		/// may omit it when it equals 1, and a message without it reads back as level 1.
		/// </summary>
		private int _Level = (int)1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)1)]
		public virtual int Level
		{
			get { return _Level;}
			set
			{
				if (_Level == value)
					return;
				_Level = value;
				InvokePropertyChanged(2, "Level", value);
			}
		}
		/// <summary>
		/// Changing this raises property ID 3, which the change handler ignores, so the cached
		/// config stays.
		/// </summary>
		private long _LevelupPreTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LevelupPreTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LevelupPreTime
		{
			get { return _LevelupPreTime;}
			set
			{
				if (_LevelupPreTime == value)
					return;
				_LevelupPreTime = value;
				InvokePropertyChanged(3, "LevelupPreTime", value);
			}
		}
		public static event ReceiveHandler Received;
		public static void Send(int id,int level,long leveluppretime)
		{
			var obj = new Skill();
			obj._ID = id;
			obj._Level = level;
			// Sets the fields directly, so building the message raises no event before
			// Packet.Sender.Send takes it.
			obj._LevelupPreTime = leveluppretime;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(Skill obj,object data)
		{
			if (Received == null)
				return;
			Received(obj, data);
		}
		public delegate void ReceiveHandler(Skill obj,object data);

		public void CopyBy(Skill obj)
		{
			this._ID = obj._ID;
			this._Level = obj._Level;
			this._LevelupPreTime = obj._LevelupPreTime;
		}
		
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("ID"))
				_ID = (int)ChangeType(row["ID"], typeof(int));
			if(cols.Contains("Level"))
				_Level = (int)ChangeType(row["Level"], typeof(int));
			// Each column is read only if present; ChangeType converts this value to long and the
			// other two to int.
			if(cols.Contains("LevelupPreTime"))
				_LevelupPreTime = (long)ChangeType(row["LevelupPreTime"], typeof(long));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("ID"))
				row["ID"] = this.ID;
			if(cols.Contains("Level"))
				row["Level"] = this.Level;
			if(cols.Contains("LevelupPreTime"))
				row["LevelupPreTime"] = this.LevelupPreTime;
		}
		
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dic = new Dictionary<string, object>();
			dic.Add("ID", this.ID);
			dic.Add("Level", this.Level);
			dic.Add("LevelupPreTime", this.LevelupPreTime);
			return dic;
		}

		/// <summary>
		/// Returns null for any createIfMissing, so unknown fields are not kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
