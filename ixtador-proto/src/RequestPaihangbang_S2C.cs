/*
 * Defines a message that pairs a required integer PaihangbangID with an optional list of
 * UserPaihangbang entries. Static Send builds and transmits it through Packet.Sender.
 * InvokeReceivedEvent hands received copies to handlers attached to the shared static Received
 * event. CopyBy and the DataRow methods move field values between instances or table rows. Only
 * PaihangbangID has a column mapping; the list travels in the protobuf form and the property-pair
 * dictionary.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"RequestPaihangbang_S2C")]
    public class RequestPaihangbang_S2C : TFDateRowEntry, IExtensible
    {
        private int _PaihangbangID;
        /// <summary>
        /// Tag 1 is required and encoded as a plain varint. An ID of 3 needs one byte, and a
        /// negative ID needs ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"PaihangbangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int PaihangbangID
        {
            get { return _PaihangbangID; }
            // A change is reported with number 1, and the list property uses 2, so notification
            // numbers line up with the ProtoMember tags.
            set { if (!_PaihangbangID.Equals(value)) { _PaihangbangID = value; InvokePropertyChanged((byte)1, "PaihangbangID", value); } }
        }
        /// <summary>
        /// Stored by reference: Send and CopyBy keep the caller's list instance, so later changes
        /// to it appear here too.
        /// </summary>
        private List<UserPaihangbang> _UserPaihangbangList;
        [ProtoMember(2, IsRequired = false, Name=@"UserPaihangbangList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<UserPaihangbang> UserPaihangbangList
        {
            get { return _UserPaihangbangList; }
            // ReferenceEquals compares identity, not contents. Reassigning the same edited list
            // raises nothing, while a new list with equal items notifies with number 2.
            set { if (!ReferenceEquals(_UserPaihangbangList, value)) { _UserPaihangbangList = value; InvokePropertyChanged((byte)2, "UserPaihangbangList", value); } }
        }
        #region << IExtensible interface implementation >>

        /// <summary>
        /// Returns null even when createIfMissing is true, so the message keeps no extension
        /// object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        #endregion
        #region << Receive event definition >>

        public delegate void ReceiveHandler( RequestPaihangbang_S2C obj, object data );

        private static ReceiveHandler mReceiveHandler;
        /// <summary>
        /// Subscription is thread-safe without a lock: each accessor rebuilds the chain and retries
        /// the swap until mReceiveHandler was not changed by another thread in the meantime.
        /// </summary>
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldhandler;
                ReceiveHandler newhandler = mReceiveHandler;
                do
                {
                    oldhandler = newhandler;
                    ReceiveHandler handler = (ReceiveHandler) System.Delegate.Combine(oldhandler,value);
                    // A mismatch between the returned value and oldhandler means the swap did not
                    // happen; the loop repeats with the chain that is now current.
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
            remove
            {
                ReceiveHandler oldhandler;
                ReceiveHandler newhandler = mReceiveHandler;
                do
                {
                    oldhandler = newhandler;
                    // Removing an absent handler is a no-op, and removing the only one sets the
                    // shared chain back to null.
                    ReceiveHandler handler = (ReceiveHandler) System.Delegate.Remove(oldhandler,value);
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
        }

        #endregion
        #region << Sender definition >>

        /// <summary>
        /// Fills both fields directly, so no notifications fire, then sends the object; the list is
        /// not copied.
        /// </summary>
        public static void Send(int paihangbangid, List<UserPaihangbang> userpaihangbanglist)
        {
            RequestPaihangbang_S2C theObj = new RequestPaihangbang_S2C();
            theObj._PaihangbangID = paihangbangid;
			theObj._UserPaihangbangList = userpaihangbanglist;
            Packet.Sender.Send(theObj);
        }
        #endregion
        #region << InvokeReceivedEvent >>

        /// <summary>
        /// Runs every subscribed handler in the order added, passing obj and data through. With no
        /// subscribers it does nothing.
        /// </summary>
        public static void InvokeReceivedEvent( RequestPaihangbang_S2C obj, object data )
        {
            if(mReceiveHandler != null)
                mReceiveHandler( obj, data );
        }
        #endregion

        #region << CopyBy >>

        /// <summary>
        /// Shallow copy: after it, both instances point at the same list, and no change
        /// notifications are raised.
        /// </summary>
        public void CopyBy(RequestPaihangbang_S2C obj)
        {
			_PaihangbangID = obj._PaihangbangID;
			_UserPaihangbangList = obj._UserPaihangbangList;
        }
        #endregion
        #region << Fill & check columns when read data table >>

        /// <summary>
        ///     Fill propertis by a DataRow if the DataTable contains column in the DataRow.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
            // Only PaihangbangID is read from the row, and only when the table has that column;
            // the list field is left as it was.
            if(c.Contains("PaihangbangID")) _PaihangbangID = (int) ChangeType(row["PaihangbangID"],typeof(int));
        }
        /// <summary>
        ///     Fill the values of the assigned data row from this object's properties.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
            // Writes just the ID through its getter; the list has no column counterpart here.
            if(c.Contains("PaihangbangID")) row["PaihangbangID"] = PaihangbangID;
        }
        #endregion
        #region << GetPropertyValuePairs >>

        /// <summary>
        /// Each call returns a fresh dictionary with two entries: the boxed ID and the current list
        /// reference, which may be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string,object>> GetPropertyAndValuePairs()
        {
            Dictionary<string,object> pairs = new Dictionary<string,object>();
            pairs.Add("PaihangbangID", PaihangbangID);
            pairs.Add("UserPaihangbangList", UserPaihangbangList);
            return pairs;
        }
        #endregion
    }
}
