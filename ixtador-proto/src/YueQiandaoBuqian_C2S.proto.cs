/*
 * Protobuf message with no members. Send creates an empty instance and passes it to Packet.Sender,
 * and InvokeReceivedEvent forwards a received instance and its data object to every handler added
 * through the static Received event. Copy, DataRow and dictionary helpers exist but have no field
 * to move.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"YueQiandaoBuqian_C2S")]
	[Serializable]
	public class YueQiandaoBuqian_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public YueQiandaoBuqian_C2S() {}
		
		public delegate void ReceiveHandler(YueQiandaoBuqian_C2S obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// The static handler delegate is replaced through CompareExchange in a retry loop, so a
		/// concurrent add or remove is never lost.
		/// </summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler tmpEventHandler = receivedHandler;
				ReceiveHandler oldEventHandler;
                do
                {
                    oldEventHandler = tmpEventHandler;
                    ReceiveHandler newEventHandler = (ReceiveHandler)System.Delegate.Combine(oldEventHandler, value);
                    tmpEventHandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, newEventHandler, oldEventHandler);
                }while (tmpEventHandler != oldEventHandler);
			}
			remove
			{
				ReceiveHandler tmpEventHandler = receivedHandler;
				ReceiveHandler oldEventHandler;
                do
                {
                    oldEventHandler = tmpEventHandler;
                    ReceiveHandler newEventHandler = (ReceiveHandler)System.Delegate.Remove(oldEventHandler, value);
                    tmpEventHandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, newEventHandler, oldEventHandler);
                }while (tmpEventHandler != oldEventHandler);
			}
		}
		
		public static void Send()
		{
			// Nothing to fill before sending; the message has no fields.
			YueQiandaoBuqian_C2S obj = new YueQiandaoBuqian_C2S();

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(YueQiandaoBuqian_C2S obj, object data)
		{
			// Handlers run synchronously in the order they were added.
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(YueQiandaoBuqian_C2S obj)
		{
			
		}

		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// Empty dictionary, new on each call.
			Dictionary<string, object> pairs = new Dictionary<string,object>();

			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            // Returns null for any createIfMissing, so the message provides no extension object.
            return null;
        }
	}
}
