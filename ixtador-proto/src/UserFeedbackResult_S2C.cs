/*
 * Holds a single bool, Result, as required protobuf-net field 1. Send builds an instance around
 * the flag and hands it to Packet.Sender. InvokeReceivedEvent delivers received instances to
 * subscribers of the static Received event, which all instances and threads share. The DataRow
 * methods copy the flag to and from a Result column when the table has one, and
 * GetPropertyAndValuePairs reports it under that name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"UserFeedbackResult_S2C")]
    [Serializable]
	public class UserFeedbackResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private bool _Result;

		#endregion
        #region Class members
		/// <summary>
		/// Required, so false is still sent as 08 00, and true as 08 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Result
		{
			get { return _Result; }
			// Notifies only when the flag flips.
			set { if (_Result != value) { _Result = value; InvokePropertyChanged(1, "Result", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(UserFeedbackResult_S2C obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Compare-and-swap subscribe: keeps retrying until the shared field still
                    // holds the chain read here at the moment of the exchange.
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
                    // Removing a handler that is not subscribed leaves the chain intact.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(bool result)
        {
            UserFeedbackResult_S2C c = new UserFeedbackResult_S2C();
            // Direct field write, so sending raises no change notification.
            c._Result = result;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(UserFeedbackResult_S2C obj, object data)
        {
            // No-op without handlers. Otherwise each one is invoked with the same obj and data.
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(UserFeedbackResult_S2C obj)
        {
            // Copies the flag past the setter. A null obj throws.
            this._Result = obj._Result;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // The cell passes through ChangeType before the cast to bool. A missing column keeps
            // the current flag.
            if (cs.Contains("Result")) _Result = (bool)ChangeType(row["Result"], typeof(bool));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Stores the flag boxed as bool, only into an existing Result column.
            if (cs.Contains("Result")) row["Result"] = Result;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // A new one-entry dictionary per call.
            dic.Add("Result", this.Result);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Returns null whatever createIfMissing is.
			return null;
		}

        #endregion
    }
}
