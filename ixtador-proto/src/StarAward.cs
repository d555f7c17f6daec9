/*
 * Holds one int, StarAwardID, as required protobuf-net field 1. Send wraps an ID in a new instance
 * for Packet.Sender. Received instances go to the static Received subscribers through
 * InvokeReceivedEvent. FillByDataRow and FillDataRowBySelf move the ID between the object and a
 * StarAwardID column when the table has one. GetPropertyAndValuePairs reports it under the same
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"StarAward")]
    [Serializable]
	public class StarAward : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private int _StarAwardID;

		#endregion
        #region Class members
		/// <summary>
		/// Required, so an ID of 0 is still written as 08 00. An ID of 7 is 08 07, and a negative
		/// ID takes ten varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"StarAwardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int StarAwardID
		{
			get { return _StarAwardID; }
			// Notifies through InvokePropertyChanged only on a real change of the ID.
			set { if (_StarAwardID != value) { _StarAwardID = value; InvokePropertyChanged(1, "StarAwardID", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(StarAward obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Reads the shared chain once per attempt. The attempt counts only if
                    // CompareExchange finds the field still holding this same chain.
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
                    // If the handler is absent, Remove returns the chain unchanged and the swap
                    // simply rewrites it.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(int starawardid)
        {
            StarAward c = new StarAward();
            // Direct field write, so no change notification is raised.
            c._StarAwardID = starawardid;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(StarAward obj, object data)
        {
            // Skips the call when nothing is subscribed.
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(StarAward obj)
        {
            // Copies the ID past the setter. A null obj throws.
            this._StarAwardID = obj._StarAwardID;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // The cell goes through ChangeType before the cast. A table without the column leaves
            // the ID unchanged.
            if (cs.Contains("StarAwardID")) _StarAwardID = (int)ChangeType(row["StarAwardID"], typeof(int));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Stores the ID boxed as int, and only when the column exists.
            if (cs.Contains("StarAwardID")) row["StarAwardID"] = StarAwardID;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // A fresh one-entry dictionary on every call.
            dic.Add("StarAwardID", this.StarAwardID);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension storage, for any createIfMissing.
			return null;
		}

        #endregion
    }
}
