/*
 * Wraps one UserFeedback object as required protobuf-net field 1, so its wire form nests the
 * UserFeedback message inside this one. Send places the caller's UserFeedback into a new instance
 * for Packet.Sender. InvokeReceivedEvent gives received instances to the static Received
 * subscribers. The nested object is always held by reference: Send, CopyBy, the setter and the row
 * methods store the same object rather than copying it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"UserFeedback_C2S")]
    [Serializable]
	public class UserFeedback_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private UserFeedback _Feedback;

		#endregion
        #region Class members
		/// <summary>
		/// Nested message, key 0x0A plus length. A Feedback of SubmitTime 5 and SubmitMsg "ok"
		/// becomes 0A 06 08 05 12 02 6F 6B.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Feedback", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual UserFeedback Feedback
		{
			get { return _Feedback; }
			// The setter compares with != before storing and notifying for field 1.
			set { if (_Feedback != value) { _Feedback = value; InvokePropertyChanged(1, "Feedback", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(UserFeedback_C2S obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Reads the shared chain for one attempt. A failed CompareExchange means
                    // another thread got in first, so the loop repeats.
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
                    // Remove mirrors add. The field returns to null once no handler is left.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(UserFeedback feedback)
        {
            UserFeedback_C2S c = new UserFeedback_C2S();
            // Keeps the caller's object, so the caller's edits to it before serialization are what
            // gets sent.
            c._Feedback = feedback;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(UserFeedback_C2S obj, object data)
        {
            // Runs nothing when no handler is subscribed.
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(UserFeedback_C2S obj)
        {
            // Afterwards both instances point at one UserFeedback. A null obj throws.
            this._Feedback = obj._Feedback;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // The cell is run through ChangeType and then cast to UserFeedback. A table without
            // the column leaves Feedback unchanged.
            if (cs.Contains("Feedback")) _Feedback = (UserFeedback)ChangeType(row["Feedback"], typeof(UserFeedback));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Puts the UserFeedback object itself into the cell, if the column exists.
            if (cs.Contains("Feedback")) row["Feedback"] = Feedback;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // The value is the nested object reference and may be null.
            dic.Add("Feedback", this.Feedback);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// No extension storage is provided.
			return null;
		}

        #endregion
    }
}
