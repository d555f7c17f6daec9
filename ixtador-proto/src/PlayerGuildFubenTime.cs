/*
 * Carries a single 64-bit fight time as a protobuf message. Send fills it and hands it to
 * Packet.Sender, and incoming messages reach the static Received subscribers through
 * InvokeReceivedEvent. The DataRow methods map the single FightTime column when it is present.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGuildFubenTime")]
  public class PlayerGuildFubenTime : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(PlayerGuildFubenTime obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Subscriptions are swapped in with CompareExchange, and the swap is retried when another
    /// thread changed the delegate first.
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
    /// Send(0) still sends an explicit 0, because the field is required.
    /// </summary>
    public static void Send(long fighttime) {
      var obj = new PlayerGuildFubenTime();
      obj._FightTime = fighttime;
      Packet.Sender.Send(obj);
    }
    /// <summary>
    /// Runs every subscribed handler in order. With no subscribers, the call does nothing.
    /// </summary>
    public static void InvokeReceivedEvent(PlayerGuildFubenTime obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    public void CopyBy(PlayerGuildFubenTime obj) {
      _FightTime = obj._FightTime;
    }
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      // FightTime is left unchanged if the table has no FightTime column.
      if (cols.Contains("FightTime")) _FightTime = (long)ChangeType(row[@"FightTime"], typeof(long));
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("FightTime")) row[@"FightTime"] = FightTime;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      paramDict.Add(@"FightTime", FightTime);
      return paramDict;
    }
    private long _FightTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"FightTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long FightTime {
      get { return _FightTime; }
      // Notifies with field number 1. Setting the same value twice notifies only once.
      set {
        if (_FightTime != value) {
          _FightTime = value;
          InvokePropertyChanged(1, "FightTime", value);
        }
      }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
