/*
 * Wraps one List<int>, YueQiandaoLeijiLingquIDList, as optional protobuf-net field 1. Send passes
 * it to Packet.Sender, and InvokeReceivedEvent delivers received instances to the static Received
 * subscribers. The list is handled by reference throughout: Send, CopyBy and the setter all store
 * the given list, not a copy. The DataRow methods map no columns, so the list only surfaces
 * through serialization and GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"InitYueQiandaoLeijiLingqu_S2C")]
    [Serializable]
	public class InitYueQiandaoLeijiLingqu_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private List<int> _YueQiandaoLeijiLingquIDList;

		#endregion
        #region Class members
		/// <summary>
		/// Not required and not packed. A null or empty list writes nothing, and [3, 5] goes out as
		/// 08 03 08 05, with one key per element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"YueQiandaoLeijiLingquIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<int> YueQiandaoLeijiLingquIDList
		{
			get { return _YueQiandaoLeijiLingquIDList; }
			// List has no value equality, so != compares references. A different list with equal
			// items still notifies, while editing the current list in place notifies nothing.
			set { if (_YueQiandaoLeijiLingquIDList != value) { _YueQiandaoLeijiLingquIDList = value; InvokePropertyChanged(1, "YueQiandaoLeijiLingquIDList", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(InitYueQiandaoLeijiLingqu_S2C obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Retries combine-and-swap until no other thread has changed the shared field
                    // between the read and the exchange.
                    ReceiveHandler original = receivedHandler;
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Combine(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
            remove
            {
                while (true)
                {
                    ReceiveHandler original = receivedHandler;
                    // Delegate.Remove drops the most recent matching subscription. When none
                    // remain, the field is null and InvokeReceivedEvent skips the call.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(List<int> yueqiandaoleijilingquidlist)
        {
            InitYueQiandaoLeijiLingqu_S2C c = new InitYueQiandaoLeijiLingqu_S2C();
            // Stores the caller's list itself, so the caller's later edits show up in the object
            // given to Packet.Sender.Send.
            c._YueQiandaoLeijiLingquIDList = yueqiandaoleijilingquidlist;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(InitYueQiandaoLeijiLingqu_S2C obj, object data)
        {
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(InitYueQiandaoLeijiLingqu_S2C obj)
        {
            // Afterwards both instances share one list. A null obj throws.
            this._YueQiandaoLeijiLingquIDList = obj._YueQiandaoLeijiLingquIDList;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            // Reads no column, so the list keeps its value whatever the row holds.
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Writes nothing into the row.
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The value is the list reference itself and may be null.
            dic.Add("YueQiandaoLeijiLingquIDList", this.YueQiandaoLeijiLingquIDList);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Always null, so there is no store for unrecognised fields.
			return null;
		}

        #endregion
    }
}
