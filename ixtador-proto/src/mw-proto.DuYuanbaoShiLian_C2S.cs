/*
 * Defines a client-to-server message with no fields, so its arrival is its only content. Send
 * transmits a fresh empty instance through Sender.Send. Receivers learn of it only through the
 * static Received event, which InvokeReceivedEvent raises. Its copy, DataRow and property-pair
 * methods have nothing to transfer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading;
using ProtoBuf;
using static ixtador.Packet;
namespace ixtador
{
	#region DuYuanbaoShiLian_C2S

	/// <summary>
	/// The method's parameters match ReceiveHandler, so an implementing method can be added to
	/// Received as a method group.
	/// </summary>
	public interface IDuYuanbaoShiLian_C2SReceiver
	{
		void ReceivedDuYuanbaoShiLian_C2S(DuYuanbaoShiLian_C2S obj, object data);
	}

	[Serializable, ProtoContract(Name=@"DuYuanbaoShiLian_C2S")]
	public  class DuYuanbaoShiLian_C2S : TFDateRowEntry, IExtensible
	{
		private static DuYuanbaoShiLian_C2S.ReceiveHandler jq = null;
		public static event DuYuanbaoShiLian_C2S.ReceiveHandler Received
		{
			add
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jq;
				// Lock-free subscription loop. It repeats until CompareExchange confirms that jq
				// still held the value the new combination was built from.
				do
				{
					Previous = Current;
					ReceiveHandler comb = (ReceiveHandler)Delegate.Combine(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jq, comb, Previous);
				}
				while((object)Current != (object)Previous);
			}
			remove
			{
				ReceiveHandler Previous;
				ReceiveHandler Current = jq;
				do
				{
					Previous = Current;
					ReceiveHandler reminus = (ReceiveHandler)Delegate.Remove(Previous, value);
					Current = Interlocked.CompareExchange<ReceiveHandler>(ref jq, reminus, Previous);
				}
				while((object)Current != (object)Previous);
			}
		}

		public static void Send()
		{
			DuYuanbaoShiLian_C2S comdata = new DuYuanbaoShiLian_C2S();
			Sender.Send(comdata);
		}

		public static void InvokeReceivedEvent(DuYuanbaoShiLian_C2S obj, object data)
		{
			// The object argument is not inspected here; it is handed to every handler as given.
			if(jq != null) jq((DuYuanbaoShiLian_C2S)obj,data);
		}
		public void CopyBy(DuYuanbaoShiLian_C2S obj)
		{
		}

#region IExtensible Members
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
#endregion

		#region DataRow操作及属性事件支持

		/// <summary>
		/// No columns are read, so filling from any row leaves the instance unchanged.
		/// </summary>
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
			// Returns an empty dictionary rather than null.
			return paramsdict;
		}

		#endregion

		public  delegate void ReceiveHandler(DuYuanbaoShiLian_C2S obj,object data);
	}
	#endregion
}
