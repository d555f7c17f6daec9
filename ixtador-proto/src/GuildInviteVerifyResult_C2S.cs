/*
 * Carries a client's answer to a guild invite, a verified flag and a guild id, as a protobuf
 * message, and moves both values to and from a DataRow and a name-to-value dictionary. The static
 * Send builds the message and passes it to Packet.Sender. Received messages reach subscribers of
 * the static Received event through InvokeReceivedEvent. Only the property setters raise
 * InvokePropertyChanged, because Send, CopyBy and FillByDataRow assign the backing fields
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = "GuildInviteVerifyResult_C2S")]
public class GuildInviteVerifyResult_C2S : global::TFDateRowEntry,global:: ProtoBuf.IExtensible
  {
    private bool _Verified;
    /// <summary>
    /// Tag 1 is required, so every message must include the flag, even when it is false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Verified", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  virtual bool Verified
    {
      get { return this._Verified; }
      set
      {
        // A notification fires only on an actual flip, so setting true twice raises it once.
        if (_Verified != value)
        {
          _Verified = value;
          InvokePropertyChanged(1, "Verified", value);
        }
      }
    }

    private int _GuildId;
    /// <summary>
    /// With TwosComplement the id is written as a plain varint, so a negative id takes ten bytes on
    /// the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public  virtual int GuildId
    {
      get { return this._GuildId; }
      set
      {
        if (_GuildId != value)
        {
          _GuildId = value;
          InvokePropertyChanged(2, "GuildId", value);
        }
      }
    }


    /// <summary>
    /// The event is static, and its handlers are shared across all instances.
    /// </summary>
    static public event ReceiveHandler Received;

    static public void Send(bool verified, int guildid)
    {
      GuildInviteVerifyResult_C2S obj = new GuildInviteVerifyResult_C2S();
      obj._Verified = verified;
      obj._GuildId = guildid;
      Packet.Sender.Send(obj);
    }

    static public void InvokeReceivedEvent(GuildInviteVerifyResult_C2S obj, object data)
    {
      // Holding the delegate in a local keeps the null check and the invocation on the same
      // handler list.
      var de = Received;
      if (de != null) de(obj, data);
    }

    public delegate void ReceiveHandler(GuildInviteVerifyResult_C2S obj, object data);
    /// <summary>
    /// The other message's fields are assigned straight to this one, and no change notification is
    /// raised.
    /// </summary>
    public void CopyBy(GuildInviteVerifyResult_C2S obj)
    {
      _Verified = obj._Verified;
      _GuildId = obj._GuildId;
  	}

    public override void FillByDataRow(DataRow row)
    {
      var columns = row.Table.Columns;
      // Each column is read only if present, so a table holding just GuildId leaves Verified
      // unchanged.
      if (columns.Contains("Verified"))
        _Verified = (bool)global::TFDateRowEntry.ChangeType(row["Verified"], typeof(bool));
      if (columns.Contains("GuildId"))
        _GuildId = (int)global::TFDateRowEntry.ChangeType(row["GuildId"], typeof(int));
    }

    public override void FillDataRowBySelf(ref DataRow row)
    {
      var columns = row.Table.Columns;
      if (columns.Contains("Verified"))
        row["Verified"] = Verified;
      if (columns.Contains("GuildId"))
        row["GuildId"] = GuildId;
    }


    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var dict = new Dictionary<string, object>();
      dict.Add("Verified", Verified);
      dict.Add("GuildId", GuildId);
      return dict;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
  }
}
