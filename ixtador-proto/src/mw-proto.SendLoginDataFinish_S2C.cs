/*
 * Defines a message with no fields, whose arrival is its only content, with the same Send and
 * Received event plumbing as the other messages. Send transmits an empty instance. The copy and
 * DataRow methods only read the column collection or do nothing, and the property-pair method
 * returns an empty dictionary.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region SendLoginDataFinish_S2C

	public interface ISendLoginDataFinish_S2CReceiver
	{
		void ReceivedSendLoginDataFinish_S2C(SendLoginDataFinish_S2C obj, object data);
	}

	/// <summary>
	/// 登陆时需要下发的游戏数据已经下发结束
	/// </summary>
	[Serializable, ProtoContract(Name=@"SendLoginDataFinish_S2C")]
	public  class SendLoginDataFinish_S2C : TFDateRowEntry, IExtensible
	{
		/// <summary>
		/// Null until the first subscription. InvokeReceivedEvent tests it, so raising the event
		/// with no subscribers does nothing.
		/// </summary>
		private static SendLoginDataFinish_S2C.ReceiveHandler jv = null;
		public static event SendLoginDataFinish_S2C.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jv;
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					// The swap succeeds only if jv still holds Previous; otherwise the loop
					// retries with the value another thread stored.
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jv, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jv;
				do
				{
					Previous = Current;
					// Delegate.Remove returns the list unchanged when value was never subscribed,
					// so an unmatched removal is a no-op.
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jv, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		public static void Send()
		{
			SendLoginDataFinish_S2C comdata = new SendLoginDataFinish_S2C();
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(SendLoginDataFinish_S2C obj, object data)
		{
			if(jv != null) jv((SendLoginDataFinish_S2C)obj,data);
		}
		public void CopyBy(SendLoginDataFinish_S2C obj)
		{
		}

#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
#endregion

		#region DataRow操作及属性事件支持

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection Columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> paramsdict = new Dictionary<string, object>();
			return paramsdict;
		}

		#endregion

		/// <summary>
		/// Nested delegate, referred to from outside as SendLoginDataFinish_S2C.ReceiveHandler.
		/// </summary>
		public  delegate void ReceiveHandler(SendLoginDataFinish_S2C obj,object data);
	}
	#endregion
}
