/*
 * Packs a user string id, a WujiangID and a SkillID into required protobuf fields 1 to 3, with the
 * two integers ZigZag-encoded. Send fills a new instance from its three arguments and passes it to
 * Packet.Sender.Send. InvokeReceivedEvent fans an incoming instance out to the handlers on the
 * static Received event, whose add and remove use a compare-and-swap loop on the shared field mm.
 * The same three values map to DataRow columns of the same names, can be copied from another
 * instance, and are listed as name and value pairs for the TFDateRowEntry base.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"YuanbaoResetSkillCD_C2S")]
	public class YuanbaoResetSkillCD_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(YuanbaoResetSkillCD_C2S obj, object data);
		/// <summary>
		/// Shared handler chain for Received, null until the first subscription.
		/// </summary>
		static ReceiveHandler mm;
		private string _UserStrID;
		private int _WujiangID;
		private int _SkillID;

		[ProtoMember(1, IsRequired = true, Name=@"UserStrID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string UserStrID
		{
			get { return this._UserStrID; }
			set {
				if(this._UserStrID!=value)
				{
				this._UserStrID = value;
				InvokePropertyChanged((int)1,"UserStrID",value);
				}
			}
		}

		/// <summary>
		/// ZigZag keeps negative ids compact: -1 encodes as 1 instead of the ten-byte varint plain
		/// int32 would use.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int WujiangID
		{
			get { return this._WujiangID; }
			set {
				if(this._WujiangID!=value)
				{
				this._WujiangID = value;
				InvokePropertyChanged((int)2,"WujiangID",value);
				}
			}
		}

		[ProtoMember(3, IsRequired = true, Name=@"SkillID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int SkillID
		{
			get { return this._SkillID; }
			set {
				if(this._SkillID!=value)
				{
				this._SkillID = value;
				InvokePropertyChanged((int)3,"SkillID",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = mm;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				// Store the combined chain only if mm still equals the snapshot; a concurrent
				// change makes CompareExchange return the newer chain and the loop runs again.
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mm, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mm;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mm, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(global::System.String userstrid, global::System.Int32 wujiangid, global::System.Int32 skillid)
		{
			YuanbaoResetSkillCD_C2S obj = new YuanbaoResetSkillCD_C2S ();
			
			// Fields are set directly, so no InvokePropertyChanged fires while the message is
			// assembled.
			obj._UserStrID = userstrid;
			obj._WujiangID = wujiangid;
			obj._SkillID = skillid;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(YuanbaoResetSkillCD_C2S obj, object data)
		{
			// Does nothing when no handler is subscribed.
			if (mm!=null) mm(obj, data);
		}

		public void CopyBy(YuanbaoResetSkillCD_C2S obj)
		{
			_UserStrID = obj._UserStrID;
			_WujiangID = obj._WujiangID;
			_SkillID = obj._SkillID;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			// Each column is optional: a missing one leaves its field unchanged, so a row with
			// only SkillID updates just that value.
			if (rc.Contains("UserStrID")) _UserStrID = (string)ChangeType(row["UserStrID"], typeof(string));
			if (rc.Contains("WujiangID")) _WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
			if (rc.Contains("SkillID")) _SkillID = (int)ChangeType(row["SkillID"], typeof(int));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("UserStrID")) row["UserStrID"] = this.UserStrID;
			if (rc.Contains("WujiangID")) row["WujiangID"] = this.WujiangID;
			if (rc.Contains("SkillID")) row["SkillID"] = this.SkillID;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			// Keys match the property and DataRow column names; Dictionary.Add would throw on a
			// repeated key, which these three fixed names never produce.
			val.Add("UserStrID", UserStrID);
			val.Add("WujiangID", WujiangID);
			val.Add("SkillID", SkillID);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
