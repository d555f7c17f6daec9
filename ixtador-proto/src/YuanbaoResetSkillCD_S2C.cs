/*
 * Carries a SkillID and an integer Result as required, ZigZag-encoded protobuf fields 1 and 2. The
 * static Send builds an instance from both values and passes it to Packet.Sender.Send. Incoming
 * instances reach the handlers combined into the static Received event through
 * InvokeReceivedEvent. Both values can also be copied from another instance, moved to and from
 * DataRow columns named SkillID and Result, or listed as name and value pairs.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"YuanbaoResetSkillCD_S2C")]
	public class YuanbaoResetSkillCD_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(YuanbaoResetSkillCD_S2C obj, object data);
		static ReceiveHandler mn;
		private int _SkillID;
		private int _Result;

		[ProtoMember(1, IsRequired = true, Name=@"SkillID", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int SkillID
		{
			get { return this._SkillID; }
			set {
				if(this._SkillID!=value)
				{
				this._SkillID = value;
				InvokePropertyChanged((int)1,"SkillID",value);
				}
			}
		}

		/// <summary>
		/// ZigZag keeps negative results to a byte or two: -2 encodes as 3, 2 as 4.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public virtual int Result
		{
			get { return this._Result; }
			set {
				// Equal values skip the notification, so resending the same Result raises no
				// InvokePropertyChanged call.
				if(this._Result!=value)
				{
				this._Result = value;
				InvokePropertyChanged((int)2,"Result",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = mn;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				// Lock-free subscribe: retry until mn is swapped from the snapshot to the combined
				// chain without interference.
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mn, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mn;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mn, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(global::System.Int32 skillid, global::System.Int32 result)
		{
			YuanbaoResetSkillCD_S2C obj = new YuanbaoResetSkillCD_S2C ();
			
			// Backing fields are written directly, bypassing change notifications.
			obj._SkillID = skillid;
			obj._Result = result;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(YuanbaoResetSkillCD_S2C obj, object data)
		{
			// Each subscribed handler receives the message and the caller's data; none subscribed
			// means no call.
			if (mn!=null) mn(obj, data);
		}

		public void CopyBy(YuanbaoResetSkillCD_S2C obj)
		{
			_SkillID = obj._SkillID;
			_Result = obj._Result;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("SkillID")) _SkillID = (int)ChangeType(row["SkillID"], typeof(int));
			// Read only when present; ChangeType's result is unboxed to int, so it must come back
			// as a boxed int.
			if (rc.Contains("Result")) _Result = (int)ChangeType(row["Result"], typeof(int));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("SkillID")) row["SkillID"] = this.SkillID;
			if (rc.Contains("Result")) row["Result"] = this.Result;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			// Two entries, keyed by the property names also used for the DataRow columns.
			val.Add("SkillID", SkillID);
			val.Add("Result", Result);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
