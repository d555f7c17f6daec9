/*
 * Carries a guild id from server to client as a one-field protobuf message. The message can also
 * be copied to and from a DataRow or a name-to-value dictionary. Send builds it and hands it to
 * Packet.Sender. Incoming copies are dispatched to the static Received event through
 * InvokeReceivedEvent. The setter raises InvokePropertyChanged with tag 2, while Send, CopyBy and
 * FillByDataRow bypass it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = "GuildInviteVerifyResult_S2C")]
public class GuildInviteVerifyResult_S2C : global::TFDateRowEntry,global:: ProtoBuf.IExtensible
  {
    private int _GuildId;
    /// <summary>
    /// The field uses tag 2 and no field uses tag 1, so a reader must match on tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public  virtual int GuildId
    {
      get { return this._GuildId; }
      set
      {
        // Setting the same id again raises no notification.
        if (_GuildId != value)
        {
          _GuildId = value;
          InvokePropertyChanged(2, "GuildId", value);
        }
      }
    }


    static public event ReceiveHandler Received;

    static public void Send(int guildid)
    {
      GuildInviteVerifyResult_S2C obj = new GuildInviteVerifyResult_S2C();
      obj._GuildId = guildid;
      Packet.Sender.Send(obj);
    }

    static public void InvokeReceivedEvent(GuildInviteVerifyResult_S2C obj, object data)
    {
      var de = Received;
      // The local copy guards against the handler list being emptied after the null check.
      if (de != null) de(obj, data);
    }

    public delegate void ReceiveHandler(GuildInviteVerifyResult_S2C obj, object data);
    public void CopyBy(GuildInviteVerifyResult_S2C obj)
    {
      _GuildId = obj._GuildId;
  	}

    public override void FillByDataRow(DataRow row)
    {
      var columns = row.Table.Columns;
      // If the table has no GuildId column, the id keeps its current value.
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
