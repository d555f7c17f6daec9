/*
 * Defines a protobuf message that pairs a GonggaoArgParseType with a string Content; Gonggao_S2C
 * carries a list of these as its args. Both fields are required, and both take part in the DataRow
 * mapping, the copy and the key-value listing. It can also be sent on its own through Send and
 * observed through its own static Received event, apart from its use as a nested element.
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
	[global::ProtoBuf.ProtoContract(Name=@"GonggaoArg")]
	[System.Serializable]
	public class GonggaoArg : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private GonggaoArgParseType _ParseType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ParseType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual GonggaoArgParseType ParseType
		{
			get { return _ParseType; }
			set
			{
			  if (_ParseType == value) return;
				_ParseType = value; InvokePropertyChanged(1, "ParseType", value);
			}
		}
		
		private string _Content;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Content
		{
			get { return _Content; }
			set
			{
			  // String == compares contents, so assigning an equal string from another source
			  // returns early and raises no notification.
			  if (_Content == value) return;
				_Content = value; InvokePropertyChanged(2, "Content", value);
			}
		}
    public delegate void ReceiveHandler(GonggaoArg obj, object data);
    private static ReceiveHandler _RECEIVED;
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    /// <summary>
    /// Send takes its arguments in field order and writes the backing fields, so no
    /// InvokePropertyChanged fires for the outgoing instance. A null content is passed on
    /// unchanged.
    /// </summary>
    public static void Send(GonggaoArgParseType parsetype, string content)
    {
      var obj = new GonggaoArg();
      obj._ParseType =parsetype;
      obj._Content =content;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(GonggaoArg obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(GonggaoArg obj)
		{
    this._ParseType = obj._ParseType;
    this._Content = obj._Content;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      // Each column is checked separately. For example, a table with only a ParseType column
      // updates ParseType and leaves Content as it was.
      if(columns.Contains("ParseType"))
        this._ParseType = (GonggaoArgParseType)ChangeType(row["ParseType"], typeof(GonggaoArgParseType));
      if(columns.Contains("Content"))
        this._Content = (string)ChangeType(row["Content"], typeof(string));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      // Values are written through the public getters. A column missing from the table is skipped
      // rather than added.
      if(columns.Contains("ParseType"))
        row["ParseType"] = this.ParseType;
      if(columns.Contains("Content"))
        row["Content"] = this.Content;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      res.Add("ParseType", this.ParseType);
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
