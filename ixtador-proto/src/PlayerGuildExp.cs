/*
 * Carries a player's guild exp value together with a 64-bit time value, as a protobuf message that
 * can also be mapped to a DataRow. Send fills the backing fields and passes the message to
 * Packet.Sender, and InvokeReceivedEvent hands received messages to the Received subscribers.
 * Setters notify through InvokePropertyChanged only when the value actually changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGuildExp")]
  public class PlayerGuildExp : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(PlayerGuildExp obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Add and remove need no lock and are retried until CompareExchange confirms that no
    /// concurrent change happened.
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
    /// exptime is passed through unchanged; no unit or epoch is applied here.
    /// </summary>
    public static void Send(long exptime, int guildexp) {
      var obj = new PlayerGuildExp();
      obj._ExpTime = exptime;
      obj._GuildExp = guildexp;
      Packet.Sender.Send(obj);
    }
    public static void InvokeReceivedEvent(PlayerGuildExp obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    public void CopyBy(PlayerGuildExp obj) {
      _ExpTime = obj._ExpTime;
      _GuildExp = obj._GuildExp;
    }
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      // ExpTime is converted to long rather than int, so row values beyond the int range survive
      // the read.
      if (cols.Contains("ExpTime")) _ExpTime = (long)ChangeType(row[@"ExpTime"], typeof(long));
      if (cols.Contains("GuildExp")) _GuildExp = (int)ChangeType(row[@"GuildExp"], typeof(int));
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("ExpTime")) row[@"ExpTime"] = ExpTime;
      if (cols.Contains("GuildExp")) row[@"GuildExp"] = GuildExp;
    }
    /// <summary>
    /// Returns two entries, keyed the same way as the columns.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      paramDict.Add(@"ExpTime", ExpTime);
      paramDict.Add(@"GuildExp", GuildExp);
      return paramDict;
    }
    private long _ExpTime;
    /// <summary>
    /// This is a 64-bit varint field. A value of 0 is still written, because the field is required.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ExpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual long ExpTime {
      get { return _ExpTime; }
      set {
        // Raises notification number 1 only when the time actually changes.
        if (_ExpTime != value) {
          _ExpTime = value;
          InvokePropertyChanged(1, "ExpTime", value);
        }
      }
    }
    private int _GuildExp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int GuildExp {
      get { return _GuildExp; }
      set {
        if (_GuildExp != value) {
          _GuildExp = value;
          InvokePropertyChanged(2, "GuildExp", value);
        }
      }
    }
    /// <summary>
    /// Returns null whatever the value of createIfMissing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
