/*
 * Defines a protobuf message of two required integers, ID and Tuijian, with a Send helper, a
 * static Received event, and mappings to DataRow columns and a key-value list. Both integers use
 * TwosComplement encoding, and every copy and mapping method covers both of them.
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
	[global::ProtoBuf.ProtoContract(Name=@"ShopItem")]
	[System.Serializable]
	public class ShopItem : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get { return _ID; }
			set
			{
			  if (_ID == value) return;
				// The proto field number 1 is passed along with the name, so change listeners can
				// identify the property by either.
				_ID = value; InvokePropertyChanged(1, "ID", value);
			}
		}
		
		private int _Tuijian;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Tuijian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Tuijian
		{
			get { return _Tuijian; }
			set
			{
			  if (_Tuijian == value) return;
				_Tuijian = value; InvokePropertyChanged(2, "Tuijian", value);
			}
		}
    public delegate void ReceiveHandler(ShopItem obj, object data);
    private static ReceiveHandler _RECEIVED;
    /// <summary>
    /// Received is static, so a handler added here gets every ShopItem passed to
    /// InvokeReceivedEvent, not only one instance's. It stays attached until it is removed.
    /// </summary>
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send(int id, int tuijian)
    {
      var obj = new ShopItem();
      // The fields are set directly, so the new instance raises no change notification before it
      // is sent.
      obj._ID =id;
      obj._Tuijian =tuijian;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(ShopItem obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(ShopItem obj)
		{
    this._ID = obj._ID;
    this._Tuijian = obj._Tuijian;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("ID"))
        this._ID = (int)ChangeType(row["ID"], typeof(int));
      // Tuijian is read independently of ID. A table with a Tuijian column but no ID column
      // updates only Tuijian.
      if(columns.Contains("Tuijian"))
        this._Tuijian = (int)ChangeType(row["Tuijian"], typeof(int));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("ID"))
        row["ID"] = this.ID;
      if(columns.Contains("Tuijian"))
        row["Tuijian"] = this.Tuijian;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      res.Add("ID", this.ID);
      res.Add("Tuijian", this.Tuijian);
      return res;
    }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension object is ever supplied, and createIfMissing is ignored.
			return null;
		}
	}
}
#pragma warning restore 0612
#pragma warning restore 1591
#pragma warning restore 0414
#pragma warning restore 1573
