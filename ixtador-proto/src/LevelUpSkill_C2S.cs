/*
 * Defines a protobuf-net message with three required fields, UserStrID (1), WujiangID (2) and
 * SkillID (3), plus static helpers to send it and to raise its Received event. Send writes the
 * three backing fields and hands the packet to ixtador.Packet.Sender. InvokeReceivedEvent runs the
 * static Received handlers on an incoming packet. Each field maps to a DataRow column of the same
 * name and is copied only when that column exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"LevelUpSkill_C2S")]
	public class LevelUpSkill_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public LevelUpSkill_C2S() {}
		
		private string _UserStrID = default(string);
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserStrID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string UserStrID
		{
			get
			{
				return _UserStrID;
			}
			set
			{
				// String != compares contents, so assigning an equal string held by another object
				// raises no change notification.
				if (this._UserStrID != value)
				{
					this._UserStrID = value;
					this.InvokePropertyChanged((ushort)1, "UserStrID", value);
				}
			}
		}
		
		private int _WujiangID = default(int);
		
		/// <summary>
		/// Field numbers 1 to 3 are the wire tags, and the setters pass the same numbers to
		/// InvokePropertyChanged, so renumbering a field means changing both places.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get
			{
				return _WujiangID;
			}
			set
			{
				if (this._WujiangID != value)
				{
					this._WujiangID = value;
					this.InvokePropertyChanged((ushort)2, "WujiangID", value);
				}
			}
		}
		
		private int _SkillID = default(int);
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"SkillID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int SkillID
		{
			get
			{
				return _SkillID;
			}
			set
			{
				if (this._SkillID != value)
				{
					this._SkillID = value;
					this.InvokePropertyChanged((ushort)3, "SkillID", value);
				}
			}
		}
		
		public delegate void ReceiveHandler(LevelUpSkill_C2S obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;
					ReceiveHandler newv =(ReceiveHandler)Delegate.Combine(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
			remove
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				do {
					save = orig;	
					ReceiveHandler newv =(ReceiveHandler)Delegate.Remove(save, value);
					orig = Interlocked.CompareExchange<ReceiveHandler>(ref receiveHandler, newv, save);
				} while (orig != save);
			}
		}
		
		public static void Send(string userstrid, int wujiangid, int skillid)
		{
			LevelUpSkill_C2S packet = new LevelUpSkill_C2S();
			// Assigns the backing fields, so building the packet raises no InvokePropertyChanged
			// calls.
			packet._UserStrID = userstrid;
			packet._WujiangID = wujiangid;
			packet._SkillID = skillid;
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(LevelUpSkill_C2S obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(LevelUpSkill_C2S obj)
		{			_UserStrID = obj._UserStrID;
			_WujiangID = obj._WujiangID;
			_SkillID = obj._SkillID;
			
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Each column is checked separately, so a row holding only some of them updates just
			// those fields and leaves the rest as they were.
			if (cols.Contains("UserStrID")) _UserStrID = (string)TFDateRowEntry.ChangeType(row["UserStrID"], typeof(string));
			if (cols.Contains("WujiangID")) _WujiangID = (int)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(int));
			if (cols.Contains("SkillID")) _SkillID = (int)TFDateRowEntry.ChangeType(row["SkillID"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// Writes the property values into the caller's row. The ref parameter is never
			// reassigned, so the same row object is filled.
			if (cols.Contains("UserStrID")) row["UserStrID"] = UserStrID;
			if (cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
			if (cols.Contains("SkillID")) row["SkillID"] = SkillID;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dict = new Dictionary<string, object>();
			// Each key matches both the protobuf Name and the DataRow column name used above.
			dict.Add("UserStrID", UserStrID);
			dict.Add("WujiangID", WujiangID);
			dict.Add("SkillID", SkillID);
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
