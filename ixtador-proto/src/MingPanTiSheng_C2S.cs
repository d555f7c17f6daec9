/*
 * Defines a protobuf-net message with no fields, so sending it signals only its type. Send wraps a
 * new instance for ixtador.Packet.Sender, and InvokeReceivedEvent runs every handler on the static
 * Received event for a packet that arrives. The copy and row overrides do nothing, and
 * GetPropertyAndValuePairs returns an empty dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"MingPanTiSheng_C2S")]
	public class MingPanTiSheng_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		public MingPanTiSheng_C2S() {}
		
		
		public delegate void ReceiveHandler(MingPanTiSheng_C2S obj ,object data);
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
					// Combine builds a new delegate. CompareExchange installs it only if the field
					// still holds the delegate that was read; otherwise the loop repeats with the
					// newer value.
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
			MingPanTiSheng_C2S packet = new MingPanTiSheng_C2S();
			ixtador.Packet.Sender.Send(packet);
			
		}
		
		public static void InvokeReceivedEvent(MingPanTiSheng_C2S obj, object data)
		{ReceiveHandler newv = receiveHandler;
			if (newv != null)
				newv(obj ,data);}
		
		public void CopyBy(MingPanTiSheng_C2S obj)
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
		/// <summary>
		/// Returns null whatever createIfMissing is, so no extension object is ever supplied to
		/// protobuf-net.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
