/*
 * Protobuf message with no members. Send creates an empty instance for Packet.Sender, and
 * InvokeReceivedEvent hands a received one, with its extra data object, to each handler in the
 * static Received list. Its copy, DataRow and dictionary helpers have no fields to move.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
namespace ixtador{
	[global::ProtoBuf.ProtoContract(Name=@"LianxuDengluLingjiang_C2S")]
	[Serializable]
	public class LianxuDengluLingjiang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public LianxuDengluLingjiang_C2S() {}
		
		public delegate void ReceiveHandler(LianxuDengluLingjiang_C2S obj , object data);
		private static ReceiveHandler receivedHandler;
		/// <summary>
		/// Add and remove rebuild the static multicast delegate and publish it with
		/// CompareExchange, retrying when another thread swapped it first, so neither change is
		/// lost.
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
			LianxuDengluLingjiang_C2S obj = new LianxuDengluLingjiang_C2S();

			Packet.Sender.Send(obj);
		}
		
		public static void InvokeReceivedEvent(LianxuDengluLingjiang_C2S obj, object data)
		{
			// With no subscribers the call does nothing; otherwise each handler runs synchronously
			// in subscription order.
			if (receivedHandler != null) receivedHandler(obj, data);
		}
		
		public void CopyBy(LianxuDengluLingjiang_C2S obj)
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
			// Returns a new empty dictionary each time.
			Dictionary<string, object> pairs = new Dictionary<string,object>();

			return pairs;
		}
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            // Returns null for any createIfMissing, so the message offers no extension object.
            return null;
        }
	}
}
