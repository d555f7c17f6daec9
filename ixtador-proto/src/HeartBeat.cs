/*
 * Defines a protobuf message with no fields. Send transmits an empty instance through
 * Packet.Sender, and InvokeReceivedEvent notifies Received subscribers when one arrives. CopyBy,
 * the DataRow methods and GetPropertyAndValuePairs have nothing to copy or map, so they leave both
 * sides as they are.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0612
#pragma warning disable 0414
using System;
using System.Collections.Generic;
using System.Text;using ixtador;
namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"HeartBeat")]
	[System.Serializable]
	public class HeartBeat : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
    public delegate void ReceiveHandler(HeartBeat obj, object data);
    private static ReceiveHandler _RECEIVED;
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send()
    {
      // A new instance is created on every call, so each heartbeat is a separate object handed to
      // the sender.
      var obj = new HeartBeat();
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(HeartBeat obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(HeartBeat obj)
		{
		}
    /// <summary>
    /// With no fields there is nothing to read, so neither the row nor this instance changes.
    /// </summary>
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      // An empty dictionary is returned rather than null, so callers can enumerate the result
      // without a null check.
      var res = new Dictionary<string, object>();
      return res;
    }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
#pragma warning restore 0612
#pragma warning restore 1591
#pragma warning restore 0414
#pragma warning restore 1573
