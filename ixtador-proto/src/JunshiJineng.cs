/*
 * Holds a row entry with an ID and a Level that is sent as a protobuf message and can be filled
 * from or written to a DataRow. It also caches a PawnSkillConfig obtained through a static lookup
 * delegate. The property setters raise the base change event, which clears and refetches that
 * cache. Send, CopyBy and FillByDataRow write the backing fields directly, so they raise no event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ProtoBuf;
using ixtador;

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"JunshiJineng")]
	public class JunshiJineng : TFDateRowEntry, IResetConfig, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Caches the delegate's result; null means it has not been looked up yet or the delegate
		/// returned null.
		/// </summary>
		private PawnSkillConfig pawnSkillConfig;
		public JunshiJineng()
		{
			this.PropertyValueChanged += JunshiJineng_PropertyValueChanged;
		}

		/// <summary>
		/// 获取军师的要用的角色技能的配置
		/// </summary>
		public static Func<JunshiJineng,PawnSkillConfig> HandleGetPawnSkillConfig{get;set;}

		public PawnSkillConfig PawnSkillConfig
		{
			get
			{
				// Looks up only when nothing is cached and a delegate is set; a null result leaves
				// the cache empty, so the next read calls the delegate again.
				if (pawnSkillConfig == null && HandleGetPawnSkillConfig != null)
					pawnSkillConfig = HandleGetPawnSkillConfig(this);
				return pawnSkillConfig;
			}
		}

		private void JunshiJineng_PropertyValueChanged(object sender, int propertyID, string propertyName, object propertyValue)
		{
			var obj = sender as JunshiJineng;
			if (obj == null)
				return;
			// A change to any property drops the cache and refetches at once, rather than waiting
			// for the next read.
			ResetConfig();
			if (HandleGetPawnSkillConfig != null)
				pawnSkillConfig = HandleGetPawnSkillConfig(this);
		}

		public void ResetConfig()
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
				if (_ID == value)
					return;
				_ID = value;
				InvokePropertyChanged(1, "ID", value);
			}
		}
		private int _Level = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
		/// Static, so one subscriber list serves all instances; InvokeReceivedEvent does nothing
		/// when the list is empty.
		/// </summary>
		public static event ReceiveHandler Received;
		public static void Send(int id,int level)
		{
			var obj = new JunshiJineng();
			// Sets the backing fields directly, so the new object raises no change event and calls
			// no config delegate before Packet.Sender takes it.
			obj._ID = id;
			obj._Level = level;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(JunshiJineng obj,object data)
		{
			if (Received == null)
				return;
			Received(obj, data);
		}
		public delegate void ReceiveHandler(JunshiJineng obj,object data);

		/// <summary>
		/// Copies fields without raising change events, so this object's cached config stays as it
		/// was.
		/// </summary>
		public void CopyBy(JunshiJineng obj)
		{
			this._ID = obj._ID;
			this._Level = obj._Level;
		}
		
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// A column missing from the table leaves the matching field unchanged; present values
			// are converted to int with ChangeType.
			if(cols.Contains("ID"))
				_ID = (int)ChangeType(row["ID"], typeof(int));
			if(cols.Contains("Level"))
				_Level = (int)ChangeType(row["Level"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("ID"))
				row["ID"] = this.ID;
			if(cols.Contains("Level"))
				row["Level"] = this.Level;
		}
		
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dic = new Dictionary<string, object>();
			dic.Add("ID", this.ID);
			dic.Add("Level", this.Level);
			return dic;
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so no extension data is kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
