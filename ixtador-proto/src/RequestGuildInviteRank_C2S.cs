/*
 * An empty protobuf message whose arrival is its whole content. Send creates one with no fields
 * and passes it to Packet.Sender, and receivers learn of it through the static Received event
 * raised by InvokeReceivedEvent. The copy, DataRow and dictionary methods carry no data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestGuildInviteRank_C2S")]
  public class RequestGuildInviteRank_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(RequestGuildInviteRank_C2S obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Handlers are combined inside a CompareExchange retry loop, so concurrent subscribers are not
    /// lost.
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
    /// Takes no arguments, so every message it sends is identical.
    /// </summary>
    public static void Send() {
      var obj = new RequestGuildInviteRank_C2S();
      Packet.Sender.Send(obj);
    }
    public static void InvokeReceivedEvent(RequestGuildInviteRank_C2S obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    /// <summary>
    /// There is nothing to copy.
    /// </summary>
    public void CopyBy(RequestGuildInviteRank_C2S obj) {
    }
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
    /// <summary>
    /// No extension storage is provided.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
