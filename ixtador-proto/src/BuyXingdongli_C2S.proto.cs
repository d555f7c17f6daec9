/*
 * Protobuf message with no members. Send creates an empty instance and passes it to Packet.Sender,
 * and InvokeReceivedEvent passes a received one, with its extra data object, to every handler
 * subscribed to Received. With no fields, its row and dictionary helpers read or write nothing and
 * the copy does nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"BuyXingdongli_C2S")]
	[Serializable]
	public class BuyXingdongli_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public BuyXingdongli_C2S() {}
		
		public delegate void ReceiveHandler(BuyXingdongli_C2S obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Same lock-free pattern: read the static delegate, build the combined or reduced list,
		/// and retry the CompareExchange until no other thread has changed it in between.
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
			BuyXingdongli_C2S obj = new BuyXingdongli_C2S();

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(BuyXingdongli_C2S obj, object data)
		{
			// Handlers run synchronously on the caller's thread, in the order they were added.
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(BuyXingdongli_C2S obj)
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
			// A new, empty dictionary on each call.
			Dictionary<string, object> pairs = new Dictionary<string,object>();

			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            // Returning null for any createIfMissing gives the message no extension storage.
            return null;
        }
	}
}
