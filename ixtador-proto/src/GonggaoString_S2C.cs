/*
 * Defines a protobuf message that carries one required string, Content. Send passes it through
 * Packet.Sender, and InvokeReceivedEvent delivers it to Received subscribers. Content is also
 * mapped to and from a DataRow column of the same name and listed by GetPropertyAndValuePairs.
 */
#pragma warning disable 1591
#pragma warning disable 1573
#pragma warning disable 0612
#pragma warning disable 0414
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;using ixtador;
namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"GonggaoString_S2C")]
	[System.Serializable]
	public class GonggaoString_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private string _Content;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Content
		{
			get { return _Content; }
			set
			{
			  if (_Content == value) return;
				_Content = value; InvokePropertyChanged(1, "Content", value);
			}
		}
    public delegate void ReceiveHandler(GonggaoString_S2C obj, object data);
    private static ReceiveHandler _RECEIVED;
    /// <summary>
    /// Remove uses the same compare-and-retry loop as add. Removing the last handler through
    /// Delegate.Remove yields null, which InvokeReceivedEvent treats as no subscribers.
    /// </summary>
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send(string content)
    {
      var obj = new GonggaoString_S2C();
      obj._Content =content;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(GonggaoString_S2C obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    /// <summary>
    /// The string reference is copied, and strings are immutable, so the two instances cannot
    /// affect each other through it. No change notification is raised, and a null obj throws
    /// NullReferenceException.
    /// </summary>
    public void CopyBy(GonggaoString_S2C obj)
		{
    this._Content = obj._Content;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("Content"))
        this._Content = (string)ChangeType(row["Content"], typeof(string));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("Content"))
        row["Content"] = this.Content;
    }
    /// <summary>
    /// A new Dictionary is built on each call, so callers may change the result without touching
    /// this instance.
    /// </summary>
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      res.Add("Content", this.Content);
      return res;
    }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
#pragma warning restore 0612
#pragma warning restore 1591
#pragma warning restore 0414
#pragma warning restore 1573
