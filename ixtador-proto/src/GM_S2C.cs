/*
 * Defines a protobuf message that holds one required integer, Result, with the same send, receive,
 * copy and DataRow members as the other messages in this namespace. Send wraps a value and hands
 * it to Packet.Sender. InvokeReceivedEvent is the only path by which a received instance reaches
 * Received subscribers.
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
	[global::ProtoBuf.ProtoContract(Name=@"GM_S2C")]
	[System.Serializable]
	public class GM_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		
		private int _Result;
		/// <summary>
		/// TwosComplement encodes the int as a plain varint, so a small non-negative Result takes
		/// one byte on the wire and a negative one takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set
			{
			  if (_Result == value) return;
				_Result = value; InvokePropertyChanged(1, "Result", value);
			}
		}
    public delegate void ReceiveHandler(GM_S2C obj, object data);
    private static ReceiveHandler _RECEIVED;
    public static event ReceiveHandler Received { add { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Combine(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } remove { ReceiveHandler tmp = _RECEIVED; ReceiveHandler tmp2; do { tmp2 = tmp; var tmp3 = (ReceiveHandler)System.Delegate.Remove(tmp2, value); tmp = System.Threading.Interlocked.CompareExchange(ref _RECEIVED, tmp3, tmp2); } while (tmp != tmp2); } }
    public static void Send(int result)
    {
      var obj = new GM_S2C();
      obj._Result =result;
			Packet.Sender.Send(obj);
		}
		/// <summary>
		/// The delegate is read once into a local, so an unsubscribe on another thread between the
		/// null check and the call cannot leave a null to invoke. With no subscribers the call does
		/// nothing.
		/// </summary>
		public static void InvokeReceivedEvent(GM_S2C obj, object data)
		{
			var tmp = _RECEIVED;
			if (tmp != null)
				tmp(obj, data);
		}
    public void CopyBy(GM_S2C obj)
		{
    this._Result = obj._Result;
		}
    /// <summary>
    /// Result is assigned only when the row's table has a Result column; otherwise the current
    /// value stays. The conversion goes through the base class ChangeType.
    /// </summary>
    public override void FillByDataRow(System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("Result"))
        this._Result = (int)ChangeType(row["Result"], typeof(int));
    }
    public override void FillDataRowBySelf(ref System.Data.DataRow row){
      var columns = row.Table.Columns;
      if(columns.Contains("Result"))
        row["Result"] = this.Result;
    }
    public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
    {
      var res = new Dictionary<string, object>();
      res.Add("Result", this.Result);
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
