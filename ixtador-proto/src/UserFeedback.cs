/*
 * Carries a long SubmitTime and a string SubmitMsg as required protobuf-net fields 1 and 2. Send
 * fills a new instance and gives it to Packet.Sender, and InvokeReceivedEvent passes received ones
 * to the static Received subscribers. UserFeedback_C2S holds one of these as its nested Feedback
 * field, so this layout also becomes part of that contract. The DataRow and key-value methods use
 * column and key names identical to the property names.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContractAttribute(Name = @"UserFeedback")]
    [Serializable]
	public class UserFeedback : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
        #region Generated Fields
		private long _SubmitTime;
		private string _SubmitMsg;

		#endregion
        #region Class members
		/// <summary>
		/// Required plain varint: 0 still goes out as 08 00, 5 as 08 05, and negative times cost
		/// ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SubmitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long SubmitTime
		{
			get { return _SubmitTime; }
			// Raises a notification for field 1 only when the time actually changes.
			set { if (_SubmitTime != value) { _SubmitTime = value; InvokePropertyChanged(1, "SubmitTime", value); } }
		} 
        
        
        /// <summary>
        /// Length-delimited field 2: "ok" is written as 12 02 6F 6B, that is key, length, then the
        /// UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"SubmitMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string SubmitMsg
		{
			get { return _SubmitMsg; }
			// String inequality compares contents, so reassigning an equal message stays silent.
			set { if (_SubmitMsg != value) { _SubmitMsg = value; InvokePropertyChanged(2, "SubmitMsg", value); } }
		} 

        #endregion
        #region Server handler
        public delegate void ReceiveHandler(UserFeedback obj, object data);
        static ReceiveHandler receivedHandler;
        public static event ReceiveHandler Received
        {
            add
            {
                while (true)
                {
                    // Snapshot of the shared chain. If CompareExchange finds the field has changed
                    // since, the loop retries with a fresh snapshot so that no concurrent
                    // subscription is overwritten.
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
                    // Unsubscribing mirrors subscribing. When the last handler leaves, the field
                    // is null again.
                    ReceiveHandler updated = (ReceiveHandler)System.Delegate.Remove(original, value);
                    ReceiveHandler previous = System.Threading.Interlocked.CompareExchange(ref receivedHandler, updated, original);
                    if ((object)previous == (object)original)
                        break;
                }
            }
        }
        #endregion

        #region Sender
        public static void Send(long submittime, string submitmsg)
        {
            UserFeedback c = new UserFeedback();
            // Sets the backing fields, not the properties, so nothing is notified before sending.
            c._SubmitTime = submittime;
            c._SubmitMsg = submitmsg;
            Packet.Sender.Send(c);
        }
        #endregion

        #region Combine
        public static void InvokeReceivedEvent(UserFeedback obj, object data)
        {
            // No subscribers means no call. Otherwise every handler receives obj and data in
            // subscription order.
            if (receivedHandler != null)
                receivedHandler(obj, data);
        }

        public void CopyBy(UserFeedback obj)
        {
            // Copies both values without notifications. The message string is shared, which is
            // harmless because strings are immutable. A null obj throws.
            this._SubmitTime = obj._SubmitTime;
            this._SubmitMsg = obj._SubmitMsg;
        }

        #endregion
        #region IBindingDoneRow members
        public override void FillByDataRow(global::System.Data.DataRow row)
        {

            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Each field is read only if its column exists. A row lacking SubmitMsg keeps the
            // current message.
            if (cs.Contains("SubmitTime")) _SubmitTime = (long)ChangeType(row["SubmitTime"], typeof(long));
            if (cs.Contains("SubmitMsg")) _SubmitMsg = (string)ChangeType(row["SubmitMsg"], typeof(string));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            global::System.Data.DataColumnCollection cs = row.Table.Columns;
            // Writes through the getters into existing columns only, leaving other columns alone.
            if (cs.Contains("SubmitTime")) row["SubmitTime"] = SubmitTime;
            if (cs.Contains("SubmitMsg")) row["SubmitMsg"] = SubmitMsg;
        }

        #endregion
        #region TyDataAttribute.IHasPropertyAndValue
        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            // Keys match the property names and the time is boxed as long.
            dic.Add("SubmitTime", this.SubmitTime);
            dic.Add("SubmitMsg", this.SubmitMsg);
            return dic;
        }

        #endregion
        #region Implement
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Null for any argument, so unknown fields are not kept.
			return null;
		}

        #endregion
    }
}
