/*
 * Carries a long TillTime and a string Reason as protobuf-net fields 1 and 2. Send puts both
 * values into a new instance and hands it to Packet.Sender. Received instances reach subscribers
 * through InvokeReceivedEvent and the static Received event. Every instance and thread shares that
 * event's handler chain. The DataRow methods and GetPropertyAndValuePairs map the same two values
 * to columns or keys named exactly like the properties.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"Forbid")]
    [Serializable]
	public class Forbid : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private long _TillTime;
		private string _Reason;

		#endregion
        #region Class members
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement means a
		/// plain varint, so 300 goes out as key 0x08 followed by 0xAC 0x02, and any negative value
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TillTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long TillTime
		{
			get { return _TillTime; }
			// Calls InvokePropertyChanged with field number 1 only when the new value differs, so
			// assigning the same time twice notifies once.
			set { if (_TillTime != value) { _TillTime = value; InvokePropertyChanged(1, "TillTime", value); } }
		} 
        
        
        /// <summary>
        /// Field 2 is length-delimited: key byte 0x12, then the UTF-8 byte count, then the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string Reason
		{
			get { return _Reason; }
			// String != compares contents, so an equal string held in a different object raises no
			// notification.
			set { if (_Reason != value) { _Reason = value; InvokePropertyChanged(2, "Reason", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(Forbid obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Compare-and-swap loop: read the chain, build the combined chain, and retry
                    // if another thread replaced the field in between, so concurrent subscriptions
                    // are not lost.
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
                    // Removing a handler that was never added leaves the chain as it was. Removing
                    // the last one sets the field back to null.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(long tilltime, string reason)
        {
            Forbid c = new Forbid();
            // Writes the backing fields directly, so the new instance raises no property-change
            // notification before it is sent.
            c._TillTime = tilltime;
            c._Reason = reason;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        /// <summary>
        /// Does nothing with no subscribers. Otherwise each handler gets obj and data unchanged, in
        /// the order it was added.
        /// </summary>
        public static void InvokeReceivedEvent(Forbid obj, object data)
        {
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        /// <summary>
        /// Copies both fields past the setters, so no notification fires. A null obj throws
        /// NullReferenceException.
        /// </summary>
        public void CopyBy(Forbid obj)
        {
            this._TillTime = obj._TillTime;
            this._Reason = obj._Reason;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // A missing column leaves its field untouched, so a row with only TillTime keeps the
            // old Reason.
            if (cs.Contains("TillTime")) _TillTime = (long)ChangeType(row["TillTime"], typeof(long));
            if (cs.Contains("Reason")) _Reason = (string)ChangeType(row["Reason"], typeof(string));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Writes through the getters and only into columns the table already has. The row
            // reference itself is never reassigned, despite ref.
            if (cs.Contains("TillTime")) row["TillTime"] = TillTime;
            if (cs.Contains("Reason")) row["Reason"] = Reason;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("TillTime", this.TillTime);
            dic.Add("Reason", this.Reason);
            return dic;
        }

        #endregion
        #region Implement
        /// <summary>
        /// Returns null for any createIfMissing, so protobuf-net has nowhere to keep fields it does
        /// not recognise.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

        #endregion
    }
}
