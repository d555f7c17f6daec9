/*
 * Carries one guild invitation, a user name plus guild details, as a protobuf message, and moves
 * those values to and from a DataRow and a name-to-value dictionary. The static Send builds an
 * invite and hands it to Packet.Sender. Incoming invites reach subscribers of the static Received
 * event through InvokeReceivedEvent. Send, CopyBy and FillByDataRow write the backing fields
 * directly, so only the property setters raise InvokePropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = "GuildInvite")]
public class GuildInvite : global::TFDateRowEntry,global:: ProtoBuf.IExtensible
  {
    private string _UserName;
    /// <summary>
    /// Tag 1 is marked required, so the serializer expects this field in every GuildInvite message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  virtual string UserName
    {
      get { return this._UserName; }
      set
      {
        // String != compares contents, so assigning an equal string raises no change notification.
        if (_UserName != value)
        {
          _UserName = value;
          InvokePropertyChanged(1, "UserName", value);
        }
      }
    }

    private OtherGuildInfo _GuildInfo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  virtual OtherGuildInfo GuildInfo
    {
      get { return this._GuildInfo; }
      set
      {
        // This compares references, not contents, so a different object with the same guild data
        // still counts as a change.
        if (!object.ReferenceEquals(_GuildInfo, value))
        {
          _GuildInfo = value;
          InvokePropertyChanged(2, "GuildInfo", value);
        }
      }
    }


    /// <summary>
    /// The event is static, so every GuildInvite shares one subscriber list.
    /// </summary>
    static public event ReceiveHandler Received;

    static public void Send(string username, OtherGuildInfo guildinfo)
    {
      GuildInvite obj = new GuildInvite();
      obj._UserName = username;
      obj._GuildInfo = guildinfo;
      Packet.Sender.Send(obj);
    }

    static public void InvokeReceivedEvent(GuildInvite obj, object data)
    {
      // Copying the event to a local first means a handler removed between the null check and the
      // call cannot leave a null delegate being invoked.
      var de = Received;
      if (de != null) de(obj, data);
    }

    public delegate void ReceiveHandler(GuildInvite obj, object data);
    public void CopyBy(GuildInvite obj)
    {
      _UserName = obj._UserName;
      _GuildInfo = obj._GuildInfo;
  	}

    public override void FillByDataRow(DataRow row)
    {
      var columns = row.Table.Columns;
      // A column missing from the table is skipped, and the field keeps its current value.
      if (columns.Contains("UserName"))
        _UserName = (string)global::TFDateRowEntry.ChangeType(row["UserName"], typeof(string));
      if (columns.Contains("GuildInfo"))
        _GuildInfo = (OtherGuildInfo)global::TFDateRowEntry.ChangeType(row["GuildInfo"], typeof(OtherGuildInfo));
    }

    public override void FillDataRowBySelf(ref DataRow row)
    {
      var columns = row.Table.Columns;
      if (columns.Contains("UserName"))
        row["UserName"] = UserName;
      if (columns.Contains("GuildInfo"))
        row["GuildInfo"] = GuildInfo;
    }


    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var dict = new Dictionary<string, object>();
      dict.Add("UserName", UserName);
      dict.Add("GuildInfo", GuildInfo);
      return dict;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
  }
}
