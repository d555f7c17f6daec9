/*
 * Carries one JunshiJineng value as required protobuf field 1. It has the same plumbing as the
 * other message classes here: a static Send that builds an instance and passes it to
 * Packet.Sender.Send, and a static Received event whose handlers InvokeReceivedEvent calls.
 * DataRow, copy and name-value helpers are built on the TFDateRowEntry base.
 */
using System;
using ProtoBuf;
using System.Data;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"JunshiJinengLevelUp_S2C")]
	public class JunshiJinengLevelUp_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(JunshiJinengLevelUp_S2C obj, object data);
		static ReceiveHandler mq;
		private JunshiJineng _Jineng;

		[ProtoMember(1, IsRequired = true, Name=@"Jineng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual JunshiJineng Jineng
		{
			get { return this._Jineng; }
			set {
				// Assigning a value that compares equal under != skips the InvokePropertyChanged
				// call with tag 1.
				if(this._Jineng!=value)
				{
				this._Jineng = value;
				InvokePropertyChanged((int)1,"Jineng",value);
				}
			}
		}

		public static event ReceiveHandler Received {
		add { 
			ReceiveHandler handler2;
			ReceiveHandler handler = mq;
			do
			{
				// Compare-and-swap loop: if mq changed after it was read, CompareExchange returns
				// the newer chain and the combine is redone on it.
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Combine(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mq, value2, handler2);
			} while (handler != handler2);	
		}
		remove {
			ReceiveHandler handler2;
			ReceiveHandler handler = mq;
			do
			{
				handler2 = handler;
				ReceiveHandler value2 = (ReceiveHandler)global::System.Delegate.Remove(handler2, value);
				handler = global::System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mq, value2, handler2);
			} while (handler != handler2);
		}
		}

		public static void Send(JunshiJineng jineng)
		{
			JunshiJinengLevelUp_S2C obj = new JunshiJinengLevelUp_S2C ();
			
			obj._Jineng = jineng;

            Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(JunshiJinengLevelUp_S2C obj, object data)
		{
			// With no subscribers this does nothing; otherwise each handler receives the message
			// and data.
			if (mq!=null) mq(obj, data);
		}

		public void CopyBy(JunshiJinengLevelUp_S2C obj)
		{
			_Jineng = obj._Jineng;
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			// The column value goes through ChangeType and is then cast to JunshiJineng, so the
			// conversion must yield that type or the cast fails.
			if (rc.Contains("Jineng")) _Jineng = (JunshiJineng)ChangeType(row["Jineng"], typeof(JunshiJineng));
		}

		/// 用自身成员填充 Row
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection rc = row.Table.Columns;
			if (rc.Contains("Jineng")) row["Jineng"] = this.Jineng;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string,object> val = new Dictionary<string, object>();
			// Returns one entry keyed "Jineng", the same name used for the DataRow column.
			val.Add("Jineng", Jineng);
			return val;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
