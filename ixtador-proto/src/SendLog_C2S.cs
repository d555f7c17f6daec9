/*
 * Defines a protobuf message made of the strings UserStrID and UserName, an integer Type and a
 * string Content, all four required. Send builds the message from four arguments in field order
 * and passes it to Packet.Sender. A receiver hands decoded instances to Received subscribers
 * through InvokeReceivedEvent. Every field is covered by CopyBy, by both DataRow methods and by
 * GetPropertyAndValuePairs, unlike the list fields of other messages here, which the row methods
 * skip.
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
	[global::ProtoBuf.ProtoContract(Name=@"SendLog_C2S")]
	[System.Serializable]
	public class SendLog_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private string _UserStrID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserStrID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string UserStrID
		{
			get { return _UserStrID; }
			set
			{
			  if (_UserStrID == value) return;
				_UserStrID = value; InvokePropertyChanged(1, "UserStrID", value);
			}
		}
		
		private string _UserName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string UserName
		{
			get { return _UserName; }
			set
			{
			  if (_UserName == value) return;
				_UserName = value; InvokePropertyChanged(2, "UserName", value);
			}
		}
		
		private int _Type;
		/// <summary>
		/// No enum stands behind Type here, so any int is accepted and encoded as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Type
		{
			get { return _Type; }
			set
			{
			  // Assigning the current Type again returns before InvokePropertyChanged, so
			  // listeners see only real changes, never a no-op update.
			  if (_Type == value) return;
				_Type = value; InvokePropertyChanged(3, "Type", value);
			}
		}
		
		private string _Content;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Content
		{
			get { return _Content; }
			set
			{
			  if (_Content == value) return;
				_Content = value; InvokePropertyChanged(4, "Content", value);
			}
		}
    public delegate void ReceiveHandler(SendLog_C2S obj, object data);
    private static ReceiveHandler _RECEIVED;
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    /// <summary>
    /// The arguments are assigned to fields 1 through 4 in order. None is checked, so null strings
    /// pass straight into the message.
    /// </summary>
    public static void Send(string userstrid, string username, int type, string content)
    {
      var obj = new SendLog_C2S();
      obj._UserStrID =userstrid;
      obj._UserName =username;
      obj._Type =type;
      obj._Content =content;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(SendLog_C2S obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(SendLog_C2S obj)
		{
    // All four values go straight into the backing fields, so no change notifications fire, even
    // when values differ.
    this._UserStrID = obj._UserStrID;
    this._UserName = obj._UserName;
    this._Type = obj._Type;
    this._Content = obj._Content;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      // Each column is optional. For example, a row whose table has only UserName and Type columns
      // sets those two fields and keeps the existing UserStrID and Content.
      if(columns.Contains("UserStrID"))
        this._UserStrID = (string)ChangeType(row["UserStrID"], typeof(string));
      if(columns.Contains("UserName"))
        this._UserName = (string)ChangeType(row["UserName"], typeof(string));
      // The result of ChangeType is unboxed with an (int) cast, which throws InvalidCastException
      // if the returned object is not a boxed int.
      if(columns.Contains("Type"))
        this._Type = (int)ChangeType(row["Type"], typeof(int));
      if(columns.Contains("Content"))
        this._Content = (string)ChangeType(row["Content"], typeof(string));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("UserStrID"))
        row["UserStrID"] = this.UserStrID;
      if(columns.Contains("UserName"))
        row["UserName"] = this.UserName;
      if(columns.Contains("Type"))
        row["Type"] = this.Type;
      if(columns.Contains("Content"))
        row["Content"] = this.Content;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      // Dictionary.Add throws on a duplicate key, so each key must stay distinct if fields are
      // added.
      res.Add("UserStrID", this.UserStrID);
      res.Add("UserName", this.UserName);
      res.Add("Type", this.Type);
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
