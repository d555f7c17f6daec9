/*
 * Declares a protobuf-net message with no fields, so its serialized body is empty and only its
 * type tells it apart. Send creates one and passes it to Packet.Sender.Send, and the Received
 * event and InvokeReceivedEvent let handlers react when code elsewhere dispatches one. The
 * TFDateRowEntry overrides read and write nothing, and GetPropertyAndValuePairs returns an empty
 * dictionary.
 */
namespace ixtador
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestArenaTargets_C2S")]
  public class RequestArenaTargets_C2S : global::TFDateRowEntry, global::ProtoBuf.IExtensible
  {
    
    public delegate void ReceiveHandler(RequestArenaTargets_C2S obj, object data);      
    private static ReceiveHandler _received;
    
    /// <summary>
    /// With no fields to fill, every call sends an identical message.
    /// </summary>
    public static void Send()
    {
      RequestArenaTargets_C2S obj = new RequestArenaTargets_C2S();
      Packet.Sender.Send(obj);
    }

    public static event ReceiveHandler Received
    {
      add 
      {
        ReceiveHandler tempDeleg;
        ReceiveHandler curDeleg = _received;
        do
        {
          // The same compare-and-retry subscription as the other messages; Combine with a null
          // snapshot returns value itself, so the first handler becomes the whole list.
          tempDeleg = curDeleg; 
          ReceiveHandler newDeleg = (ReceiveHandler)global::System.Delegate.Combine(tempDeleg, value); 
          curDeleg = global::System.Threading.Interlocked.CompareExchange(ref _received, newDeleg, tempDeleg); 
        } while (curDeleg != tempDeleg);
      }
      remove 
      {
        ReceiveHandler tempDeleg;
        ReceiveHandler curDeleg = _received;
        do
        {
          tempDeleg = curDeleg; 
          ReceiveHandler newDeleg = (ReceiveHandler)global::System.Delegate.Remove(tempDeleg, value); 
          curDeleg = global::System.Threading.Interlocked.CompareExchange(ref _received, newDeleg, tempDeleg); 
        } while (curDeleg != tempDeleg);
      }
    }

    public static void InvokeReceivedEvent(RequestArenaTargets_C2S obj, object data)
    {
      if (_received != null)
        _received(obj, data);
    }

    /// <summary>
    /// Empty because there are no fields to copy, so a null obj is never dereferenced.
    /// </summary>
    public void CopyBy(RequestArenaTargets_C2S obj)
    {
    }

    public override void FillByDataRow(global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
    }
    
    public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
    {
      global::System.Data.DataColumnCollection cols = row.Table.Columns;
    }

    public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()  
    {
      // Returns a new empty dictionary rather than null, so callers can enumerate it without a
      // null check.
      global::System.Collections.Generic.Dictionary<string, object> propertyAndValue = new global::System.Collections.Generic.Dictionary<string, object>();
      return propertyAndValue;
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return null; }
  }
}
