/*
 * Sends a whole list of guild invites from server to client in a single protobuf message. The
 * static Send wraps the caller's list and passes it to Packet.Sender. Received messages go to
 * subscribers of the static Received event via InvokeReceivedEvent. The list is also exposed
 * through GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
[System.Serializable]
[global::ProtoBuf.ProtoContract(Name = "GuildInvites_S2C")]
public class GuildInvites_S2C : global::TFDateRowEntry,global:: ProtoBuf.IExtensible
  {
    private List<GuildInvite> _GuildInvites;
    /// <summary>
    /// This is the only field marked not required, so a message may carry no list at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"GuildInvites", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public  virtual List<GuildInvite> GuildInvites
    {
      get { return this._GuildInvites; }
      set
      {
        // List does not overload !=, so this compares references, and adding to or removing from
        // the same list raises no notification.
        if (_GuildInvites != value)
        {
          _GuildInvites = value;
          InvokePropertyChanged(1, "GuildInvites", value);
        }
      }
    }


    static public event ReceiveHandler Received;

    static public void Send(List<GuildInvite> guildinvites)
    {
      GuildInvites_S2C obj = new GuildInvites_S2C();
      // The caller's list object itself is stored, so later changes to it are seen by this
      // message.
      obj._GuildInvites = guildinvites;
      Packet.Sender.Send(obj);
    }

    static public void InvokeReceivedEvent(GuildInvites_S2C obj, object data)
    {
      var de = Received;
      if (de != null) de(obj, data);
    }

    public delegate void ReceiveHandler(GuildInvites_S2C obj, object data);
    public void CopyBy(GuildInvites_S2C obj)
    {
      // After this, both messages refer to the same list.
      _GuildInvites = obj._GuildInvites;
  	}

    public override void FillByDataRow(DataRow row)
    {
      var columns = row.Table.Columns;
    }

    public override void FillDataRowBySelf(ref DataRow row)
    {
      var columns = row.Table.Columns;
    }


    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var dict = new Dictionary<string, object>();
      // The value is the list object itself, which may be null.
      dict.Add("GuildInvites", GuildInvites);
      return dict;
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
  }
}
