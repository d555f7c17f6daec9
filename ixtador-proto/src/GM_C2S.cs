/*
 * Defines a protobuf message that carries an integer ID and an optional list of integers, and maps
 * the message to and from DataRow columns. The static Send builds an instance and passes it to
 * Packet.Sender. Received instances reach subscribers of the static Received event only through
 * InvokeReceivedEvent. The property setters raise change notifications through the base class, but
 * Send, CopyBy and FillByDataRow write the backing fields directly and raise none.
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
	[global::ProtoBuf.ProtoContract(Name=@"GM_C2S")]
	[System.Serializable]
	public class GM_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		/// <summary>
		/// ID is wire field 2 and Parameters is field 3. Peers identify fields by these numbers,
		/// not by the names, so changing a number breaks compatibility with peers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ID
		{
			get { return _ID; }
			set
			{
			  if (_ID == value) return;
				_ID = value; InvokePropertyChanged(2, "ID", value);
			}
		}
		
		private List<int> _Parameters;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<int> Parameters
		{
			get { return _Parameters; }
			set
			{
			  // The test compares list references, so changing the same list in place raises no
			  // notification; only assigning a different list does.
			  if (_Parameters == value) return;
				_Parameters = value; InvokePropertyChanged(3, "Parameters", value);
			}
		}
    public delegate void ReceiveHandler(GM_C2S obj, object data);
    private static ReceiveHandler _RECEIVED;
    /// <summary>
    /// Subscribers are added and removed without a lock. Each accessor reads _RECEIVED, builds the
    /// combined or reduced delegate, and stores it only if _RECEIVED still holds what was read,
    /// looping otherwise, so two threads subscribing at once cannot overwrite each other.
    /// </summary>
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send(int id, List<int> parameters)
    {
      var obj = new GM_C2S();
      obj._ID =id;
      obj._Parameters =parameters;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(GM_C2S obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(GM_C2S obj)
		{
    this._ID = obj._ID;
    this._Parameters = obj._Parameters;
		}
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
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
      res.Add("Parameters", this.Parameters);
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
