/*
 * Wraps a list of GuildRank entries as one protobuf message, with the list written as a repeated
 * field. Send packs the caller's list for Packet.Sender, and the static Received event together
 * with InvokeReceivedEvent delivers incoming instances. Unlike the messages with scalar fields,
 * the DataRow methods here move no data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildRank_S2C")]
  public class GuildRank_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(GuildRank_S2C obj, object data);
    private static ReceiveHandler receivedHandler;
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
    /// The list is stored by reference, so later changes made by the caller show in the message.
    /// </summary>
    public static void Send(List<GuildRank> guildranks) {
      var obj = new GuildRank_S2C();
      obj._GuildRanks = guildranks;
      Packet.Sender.Send(obj);
    }
    public static void InvokeReceivedEvent(GuildRank_S2C obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    /// <summary>
    /// Shares the list instance of obj rather than copying its elements.
    /// </summary>
    public void CopyBy(GuildRank_S2C obj) {
      _GuildRanks = obj._GuildRanks;
    }
    /// <summary>
    /// Reads the column collection but maps no columns, so GuildRanks keeps its value.
    /// </summary>
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      // The value is the list itself, which is null if it was never set.
      paramDict.Add(@"GuildRanks", GuildRanks);
      return paramDict;
    }
    private List<GuildRank> _GuildRanks;
    /// <summary>
    /// IsRequired is false, so a null list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"GuildRanks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual List<GuildRank> GuildRanks {
      get { return _GuildRanks; }
      set {
        // List defines no equality operator, so != compares references. Refilling the same list
        // object raises no notification.
        if (_GuildRanks != value) {
          _GuildRanks = value;
          InvokePropertyChanged(1, "GuildRanks", value);
        }
      }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
