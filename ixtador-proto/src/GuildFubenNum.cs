/*
 * Carries a fuben id and a count for today as a protobuf message. Send builds the message and
 * hands it to Packet.Sender, and InvokeReceivedEvent passes received instances to the subscribers
 * of the static Received event. The DataRow and dictionary methods map the two values by name, and
 * only the property setters raise InvokePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFubenNum")]
  public class GuildFubenNum : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(GuildFubenNum obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Add and remove retry CompareExchange until no other thread has replaced the delegate between
    /// the snapshot and the swap, so concurrent subscriptions are not lost.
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
    /// The fields are set directly, so building this message raises no property notifications.
    /// </summary>
    public static void Send(int fubenid, int todaynum) {
      var obj = new GuildFubenNum();
      obj._FubenId = fubenid;
      obj._TodayNum = todaynum;
      Packet.Sender.Send(obj);
    }
    public static void InvokeReceivedEvent(GuildFubenNum obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    /// <summary>
    /// Overwrites both fields from obj without raising notifications. A null obj throws at the
    /// first field access.
    /// </summary>
    public void CopyBy(GuildFubenNum obj) {
      _FubenId = obj._FubenId;
      _TodayNum = obj._TodayNum;
    }
    /// <summary>
    /// A table that lacks a column leaves that field unchanged.
    /// </summary>
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("FubenId")) _FubenId = (int)ChangeType(row[@"FubenId"], typeof(int));
      if (cols.Contains("TodayNum")) _TodayNum = (int)ChangeType(row[@"TodayNum"], typeof(int));
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("FubenId")) row[@"FubenId"] = FubenId;
      if (cols.Contains("TodayNum")) row[@"TodayNum"] = TodayNum;
    }
    /// <summary>
    /// Always returns exactly two entries, keyed the same way as the columns.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      paramDict.Add(@"FubenId", FubenId);
      paramDict.Add(@"TodayNum", TodayNum);
      return paramDict;
    }
    private int _FubenId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FubenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int FubenId {
      get { return _FubenId; }
      set {
        if (_FubenId != value) {
          _FubenId = value;
          InvokePropertyChanged(1, "FubenId", value);
        }
      }
    }
    private int _TodayNum;
    /// <summary>
    /// This is field 2. Like field 1 it is always serialized, so a count of 0 is still sent
    /// explicitly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TodayNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int TodayNum {
      get { return _TodayNum; }
      set {
        if (_TodayNum != value) {
          _TodayNum = value;
          InvokePropertyChanged(2, "TodayNum", value);
        }
      }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
