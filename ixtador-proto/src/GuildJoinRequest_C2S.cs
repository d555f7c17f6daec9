/*
 * Carries a client's request to join the guild with the given id as a one-field protobuf message.
 * It can also be mapped to a DataRow or a name-to-value dictionary. The static Send builds and
 * passes it to Packet.Sender. Incoming requests reach the static Received event through
 * InvokeReceivedEvent. Only the GuildId setter raises InvokePropertyChanged; Send, CopyBy and
 * FillByDataRow assign the field directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = "GuildJoinRequest_C2S")]
public class GuildJoinRequest_C2S : global::TFDateRowEntry,global:: ProtoBuf.IExtensible
  {
    private int _GuildId;
    /// <summary>
    /// Tag 1 is required, and TwosComplement writes the id as a plain varint, so a negative id
    /// costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public  virtual int GuildId
    {
      get { return this._GuildId; }
      set
      {
        if (_GuildId != value)
        {
          _GuildId = value;
          InvokePropertyChanged(1, "GuildId", value);
        }
      }
    }


    /// <summary>
    /// Handlers attach to the type, not to one request, so every instance shares them.
    /// </summary>
    static public event ReceiveHandler Received;

    static public void Send(int guildid)
    {
      GuildJoinRequest_C2S obj = new GuildJoinRequest_C2S();
      obj._GuildId = guildid;
      Packet.Sender.Send(obj);
    }

    static public void InvokeReceivedEvent(GuildJoinRequest_C2S obj, object data)
    {
      // The delegate is read once into a local, so a concurrent unsubscribe cannot null it before
      // the call.
      var de = Received;
      if (de != null) de(obj, data);
    }

    public delegate void ReceiveHandler(GuildJoinRequest_C2S obj, object data);
    public void CopyBy(GuildJoinRequest_C2S obj)
    {
      _GuildId = obj._GuildId;
  	}

    public override void FillByDataRow(DataRow row)
    {
      var columns = row.Table.Columns;
      // With no GuildId column in the table, the id is left as it was.
      if (columns.Contains("GuildId"))
        _GuildId = (int)global::TFDateRowEntry.ChangeType(row["GuildId"], typeof(int));
    }

    public override void FillDataRowBySelf(ref DataRow row)
    {
      var columns = row.Table.Columns;
      if (columns.Contains("GuildId"))
        row["GuildId"] = GuildId;
    }


    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var dict = new Dictionary<string, object>();
      dict.Add("GuildId", GuildId);
      return dict;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
  }
}
