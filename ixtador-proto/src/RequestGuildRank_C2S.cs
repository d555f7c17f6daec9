/*
 * A protobuf message with no fields. Send constructs one and passes it to Packet.Sender, and
 * received instances are delivered to the static Received subscribers through InvokeReceivedEvent.
 * CopyBy, the DataRow methods and the dictionary method have no fields to move.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestGuildRank_C2S")]
  public class RequestGuildRank_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(RequestGuildRank_C2S obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Subscriptions go through a CompareExchange retry loop, so adds and removes racing on other
    /// threads are not lost.
    /// </summary>
    public static event ReceiveHandler Received {
      add {
        ReceiveHandler handler = receivedHandler;
        ReceiveHandler newHandler;
        do {
          newHandler = handler;
          ReceiveHandler updatedHandler = (ReceiveHandler)Delegate.Combine(newHandler, value);
          handler = Interlocked.CompareExchange(ref receivedHandler, updatedHandler, newHandler);
        } while (!ReferenceEquals(handler, newHandler));
      }
      remove {
        ReceiveHandler handler = receivedHandler;
        ReceiveHandler newHandler;
        do {
          newHandler = handler;
          ReceiveHandler updatedHandler = (ReceiveHandler)Delegate.Remove(newHandler, value);
          handler = Interlocked.CompareExchange(ref receivedHandler, updatedHandler, newHandler);
        } while (!ReferenceEquals(handler, newHandler));
      }
    }
    /// <summary>
    /// Takes no arguments; a fresh empty instance is sent on each call.
    /// </summary>
    public static void Send() {
      var obj = new RequestGuildRank_C2S();
      Packet.Sender.Send(obj);
    }
    /// <summary>
    /// Handlers run synchronously. If none are subscribed, the call does nothing.
    /// </summary>
    public static void InvokeReceivedEvent(RequestGuildRank_C2S obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    public void CopyBy(RequestGuildRank_C2S obj) {
    }
    /// <summary>
    /// Fetches the column collection but reads nothing from the row.
    /// </summary>
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
    }
    /// <summary>
    /// Always returns an empty dictionary.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      return paramDict;
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
