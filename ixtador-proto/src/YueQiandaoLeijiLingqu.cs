/*
 * Holds one int, LeijiLingquID, as required protobuf-net field 1. Send wraps an ID in a new
 * instance and passes it to Packet.Sender. InvokeReceivedEvent forwards received instances to
 * subscribers of the static Received event, a handler chain shared by all instances and threads.
 * The DataRow methods move the ID between the object and a LeijiLingquID column when one exists,
 * and GetPropertyAndValuePairs exposes it under the same key.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"YueQiandaoLeijiLingqu")]
    [Serializable]
	public class YueQiandaoLeijiLingqu : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private int _LeijiLingquID;

		#endregion
        #region Class members
		/// <summary>
		/// Required plain varint: 0 is written as 08 00, 150 as 08 96 01, and negatives take ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"LeijiLingquID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int LeijiLingquID
		{
			get { return _LeijiLingquID; }
			// A notification for field 1 fires only when the ID really changes.
			set { if (_LeijiLingquID != value) { _LeijiLingquID = value; InvokePropertyChanged(1, "LeijiLingquID", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(YueQiandaoLeijiLingqu obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // One attempt of a lock-free subscribe. If another thread swapped the field
                    // meanwhile, the reference check fails and the loop rereads.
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
                    // Unsubscribing an absent handler leaves the chain as it was.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(int leijilingquid)
        {
            YueQiandaoLeijiLingqu c = new YueQiandaoLeijiLingqu();
            // Backing field set directly, so nothing is notified before sending.
            c._LeijiLingquID = leijilingquid;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(YueQiandaoLeijiLingqu obj, object data)
        {
            // Without subscribers nothing happens. Otherwise handlers run synchronously in the
            // order they were added.
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(YueQiandaoLeijiLingqu obj)
        {
            // Copies the ID without notifying. A null obj throws.
            this._LeijiLingquID = obj._LeijiLingquID;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // ChangeType converts the cell before the int cast. A missing column keeps the current
            // ID.
            if (cs.Contains("LeijiLingquID")) _LeijiLingquID = (int)ChangeType(row["LeijiLingquID"], typeof(int));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Writes the ID boxed as int, only into an existing column.
            if (cs.Contains("LeijiLingquID")) row["LeijiLingquID"] = LeijiLingquID;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // A fresh single-entry dictionary per call.
            dic.Add("LeijiLingquID", this.LeijiLingquID);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Returns null for any createIfMissing.
			return null;
		}

        #endregion
    }
}
