/*
 * Carries a fuben id, a monster id and a monster hp as a protobuf message that can also be copied
 * to and from a DataRow. Send builds an instance and passes it to Packet.Sender. Received
 * instances reach subscribers of the static Received event through InvokeReceivedEvent, and that
 * event is shared by every instance of the type. Setters report changes through
 * InvokePropertyChanged, but Send, CopyBy and FillByDataRow write the backing fields directly and
 * raise no notifications.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildFubenMonsterHp")]
  public class GuildFubenMonsterHp : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(GuildFubenMonsterHp obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Subscription needs no lock. The accessor takes a snapshot of the delegate, combines it with
    /// value, and installs the result with CompareExchange only if the field still holds the
    /// snapshot. If another thread changed the field meanwhile, the returned value becomes the new
    /// snapshot and the loop tries again.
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
      // Removal uses the same retry loop. Removing the last handler leaves null, which
      // InvokeReceivedEvent treats as having no subscribers.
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
    /// Send(5, 12, 3400) yields FubenId 5, MonsterId 12 and MonsterHp 3400, and the message goes
    /// straight to Packet.Sender.Send.
    /// </summary>
    public static void Send(int fubenid, int monsterid, int monsterhp) {
      var obj = new GuildFubenMonsterHp();
      obj._FubenId = fubenid;
      obj._MonsterId = monsterid;
      obj._MonsterHp = monsterhp;
      Packet.Sender.Send(obj);
    }
    /// <summary>
    /// Handlers run synchronously on the caller's thread. With no subscribers, nothing happens.
    /// </summary>
    public static void InvokeReceivedEvent(GuildFubenMonsterHp obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    public void CopyBy(GuildFubenMonsterHp obj) {
      _FubenId = obj._FubenId;
      _MonsterId = obj._MonsterId;
      _MonsterHp = obj._MonsterHp;
    }
    /// <summary>
    /// A column missing from the row's table is skipped, and its field keeps its current value.
    /// Values that are present go through ChangeType before the int cast.
    /// </summary>
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("FubenId")) _FubenId = (int)ChangeType(row[@"FubenId"], typeof(int));
      if (cols.Contains("MonsterId")) _MonsterId = (int)ChangeType(row[@"MonsterId"], typeof(int));
      if (cols.Contains("MonsterHp")) _MonsterHp = (int)ChangeType(row[@"MonsterHp"], typeof(int));
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("FubenId")) row[@"FubenId"] = FubenId;
      if (cols.Contains("MonsterId")) row[@"MonsterId"] = MonsterId;
      if (cols.Contains("MonsterHp")) row[@"MonsterHp"] = MonsterHp;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      paramDict.Add(@"FubenId", FubenId);
      paramDict.Add(@"MonsterId", MonsterId);
      paramDict.Add(@"MonsterHp", MonsterHp);
      return paramDict;
    }
    private int _FubenId;
    /// <summary>
    /// IsRequired makes the field be written even when it is 0. TwosComplement is plain varint
    /// encoding, so a negative value takes ten bytes.
    /// </summary>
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
    private int _MonsterId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MonsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int MonsterId {
      get { return _MonsterId; }
      set {
        if (_MonsterId != value) {
          _MonsterId = value;
          InvokePropertyChanged(2, "MonsterId", value);
        }
      }
    }
    private int _MonsterHp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MonsterHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int MonsterHp {
      get { return _MonsterHp; }
      set {
        if (_MonsterHp != value) {
          _MonsterHp = value;
          InvokePropertyChanged(3, "MonsterHp", value);
        }
      }
    }
    /// <summary>
    /// No extension object is ever supplied, even when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
