/*
 * Holds one ranking entry: a rank, an OtherGuildInfo object and a weekly guild exp. The entry
 * serializes through protobuf, maps to a DataRow, and is the element type of the GuildRank_S2C
 * list. Send, CopyBy and FillByDataRow set the backing fields directly, and only the setters raise
 * InvokePropertyChanged. The static Received event collects the handlers that InvokeReceivedEvent
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;
using ProtoBuf.Meta;
namespace ixtador {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildRank")]
  public class GuildRank : TFDateRowEntry, global::ProtoBuf.IExtensible {
    public delegate void ReceiveHandler(GuildRank obj, object data);
    private static ReceiveHandler receivedHandler;
    /// <summary>
    /// Uses the same CompareExchange retry loop as the other message types, so a concurrent add and
    /// remove cannot overwrite each other.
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
    /// guildinfo is stored by reference, not cloned.
    /// </summary>
    public static void Send(int rank, OtherGuildInfo guildinfo, int weekguildexp) {
      var obj = new GuildRank();
      obj._Rank = rank;
      obj._GuildInfo = guildinfo;
      obj._WeekGuildExp = weekguildexp;
      Packet.Sender.Send(obj);
    }
    public static void InvokeReceivedEvent(GuildRank obj, object data) {
      if (receivedHandler != null) receivedHandler(obj, data);
    }
    /// <summary>
    /// GuildInfo is copied by reference. Afterwards both entries share one OtherGuildInfo object,
    /// and a change to it shows through either entry.
    /// </summary>
    public void CopyBy(GuildRank obj) {
      _Rank = obj._Rank;
      _GuildInfo = obj._GuildInfo;
      _WeekGuildExp = obj._WeekGuildExp;
    }
    public override void FillByDataRow(DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("Rank")) _Rank = (int)ChangeType(row[@"Rank"], typeof(int));
      // The GuildInfo column is converted to OtherGuildInfo with ChangeType. As with the ints, an
      // absent column leaves the field unchanged.
      if (cols.Contains("GuildInfo")) _GuildInfo = (OtherGuildInfo)ChangeType(row[@"GuildInfo"], typeof(OtherGuildInfo));
      if (cols.Contains("WeekGuildExp")) _WeekGuildExp = (int)ChangeType(row[@"WeekGuildExp"], typeof(int));
    }
    public override void FillDataRowBySelf(ref DataRow row) {
      DataColumnCollection cols = row.Table.Columns;
      if (cols.Contains("Rank")) row[@"Rank"] = Rank;
      // The OtherGuildInfo object itself is stored in the column.
      if (cols.Contains("GuildInfo")) row[@"GuildInfo"] = GuildInfo;
      if (cols.Contains("WeekGuildExp")) row[@"WeekGuildExp"] = WeekGuildExp;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs() {
      Dictionary<string, object> paramDict = new Dictionary<string, object>();
      paramDict.Add(@"Rank", Rank);
      paramDict.Add(@"GuildInfo", GuildInfo);
      paramDict.Add(@"WeekGuildExp", WeekGuildExp);
      return paramDict;
    }
    private int _Rank;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int Rank {
      get { return _Rank; }
      set {
        if (_Rank != value) {
          _Rank = value;
          InvokePropertyChanged(1, "Rank", value);
        }
      }
    }
    private OtherGuildInfo _GuildInfo;
    /// <summary>
    /// DataFormat.Default encodes the guild info as a nested message rather than as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public virtual OtherGuildInfo GuildInfo {
      get { return _GuildInfo; }
      set {
        // The comparison is by reference. Assigning a different object with identical contents
        // still raises a notification, while mutating the current object raises none.
        if (!ReferenceEquals(_GuildInfo, value)) {
          _GuildInfo = value;
          InvokePropertyChanged(2, "GuildInfo", value);
        }
      }
    }
    private int _WeekGuildExp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WeekGuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public virtual int WeekGuildExp {
      get { return _WeekGuildExp; }
      set {
        if (_WeekGuildExp != value) {
          _WeekGuildExp = value;
          InvokePropertyChanged(3, "WeekGuildExp", value);
        }
      }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return null;
    }
  }
}
