/*
 * Defines a protobuf message with a required integer ID and an optional list of GonggaoArg
 * entries, each holding a parse type and a content string. Send and InvokeReceivedEvent follow the
 * same pattern as the other messages, but only ID is mapped to DataRow columns. args travels on
 * the wire and appears in GetPropertyAndValuePairs, but it is never read from or written to a row.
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
	[global::ProtoBuf.ProtoContract(Name=@"Gonggao_S2C")]
	[System.Serializable]
	public class Gonggao_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get { return _ID; }
			set
			{
			  if (_ID == value) return;
				_ID = value; InvokePropertyChanged(1, "ID", value);
			}
		}
		
		private List<GonggaoArg> _args;
		/// <summary>
		/// args is a repeated field of nested GonggaoArg messages. Its backing field starts as
		/// null, so code that reads args must handle null as well as an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<GonggaoArg> args
		{
			get { return _args; }
			set
			{
			  if (_args == value) return;
				_args = value; InvokePropertyChanged(2, "args", value);
			}
		}
    public delegate void ReceiveHandler(Gonggao_S2C obj, object data);
    private static ReceiveHandler _RECEIVED;
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send(int id, List<GonggaoArg> args)
    {
      var obj = new Gonggao_S2C();
      obj._ID =id;
      // The caller's list is stored by reference rather than copied, so the message and the caller
      // share the same list and the same GonggaoArg objects.
      obj._args =args;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(Gonggao_S2C obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(Gonggao_S2C obj)
		{
    this._ID = obj._ID;
    // The args list is shared with obj, not cloned, so adding to or removing from either
    // instance's list affects both.
    this._args = obj._args;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      // Only ID is filled from a row. args keeps its current value whatever columns the table has.
      if(columns.Contains("ID"))
        this._ID = (int)ChangeType(row["ID"], typeof(int));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("ID"))
        row["ID"] = this.ID;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      res.Add("ID", this.ID);
      res.Add("args", this.args);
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
