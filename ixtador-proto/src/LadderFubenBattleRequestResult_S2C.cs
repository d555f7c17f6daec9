/*
 * Defines an empty protobuf-net message that carries no data beyond its type. Send builds a fresh
 * instance and passes it to ixtador.Packet.Sender. InvokeReceivedEvent delivers an incoming one to
 * every handler on the static Received event. CopyBy and the row methods have nothing to transfer,
 * and GetPropertyAndValuePairs returns an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"LadderFubenBattleRequestResult_S2C")]
	public class LadderFubenBattleRequestResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public LadderFubenBattleRequestResult_S2C() {}
		
		
		public delegate void ReceiveHandler(LadderFubenBattleRequestResult_S2C obj ,object data);
		private static ReceiveHandler receiveHandler;
		
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler orig;
				ReceiveHandler save;
				orig = receiveHandler;
				// Retry loop: if CompareExchange finds that another thread changed the handler
				// list since it was read, the combine is redone on the new list, so no
				// subscription is lost.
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
		
		public static void Send()
		{
			LadderFubenBattleRequestResult_S2C packet = new LadderFubenBattleRequestResult_S2C();
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(LadderFubenBattleRequestResult_S2C obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(LadderFubenBattleRequestResult_S2C obj)
		{}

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
			Dictionary<string, object> dict = new Dictionary<string, object>();
			return dict;
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
