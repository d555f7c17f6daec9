/*
 * Defines a protobuf message that carries one optional list of UserPaiming entries, with static
 * plumbing to send it and to hand received copies to subscribers. Send builds an instance and
 * passes it to Packet.Sender. Incoming instances reach callers through InvokeReceivedEvent, which
 * calls the handlers attached to the static Received event. That handler chain is static, so one
 * subscription covers every received message of this type.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"InitPaiming_S2C")]
    public class InitPaiming_S2C : TFDateRowEntry, IExtensible
    {
        /// <summary>
        /// Holds the list by reference: Send and CopyBy store the caller's list without copying it,
        /// so later edits to that list show through this object.
        /// </summary>
        private List<UserPaiming> _UserPaimingList;
        [ProtoMember(1, IsRequired = false, Name=@"UserPaimingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<UserPaiming> UserPaimingList
        {
            get { return _UserPaimingList; }
            // The ReferenceEquals guard means assigning the same list instance again, even after
            // its items changed, raises no notification, while assigning a different list with
            // equal items does.
            set { if (!ReferenceEquals(_UserPaimingList, value)) { _UserPaimingList = value; InvokePropertyChanged((byte)1, "UserPaimingList", value); } }
        }
        #region << IExtensible interface implementation >>

        /// <summary>
        /// Returns null whether or not createIfMissing is set, so the serializer is given no
        /// extension storage for this message.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        #endregion
        #region << Receive event definition >>

        public delegate void ReceiveHandler( InitPaiming_S2C obj, object data );

        private static ReceiveHandler mReceiveHandler;
        /// <summary>
        /// Subscribing and unsubscribing take no lock: each accessor retries until no other thread
        /// has replaced mReceiveHandler between the read and the swap, so concurrent subscriptions
        /// are not lost.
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
                    // CompareExchange returns the value it actually found. If that differs from
                    // oldhandler, another thread changed the chain first, and the loop rebuilds
                    // from that newer chain.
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
                    // Removing a handler that was never added leaves the chain unchanged, and
                    // removing the last one leaves mReceiveHandler null.
                    ReceiveHandler handler = (ReceiveHandler) System.Delegate.Remove(oldhandler,value);
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
        }

        #endregion
        #region << Sender definition >>

        /// <summary>
        /// Writes the backing field directly, so no property-change notification fires before the
        /// object goes to Packet.Sender.Send.
        /// </summary>
        public static void Send(List<UserPaiming> userpaiminglist)
        {
            InitPaiming_S2C theObj = new InitPaiming_S2C();
			theObj._UserPaimingList = userpaiminglist;
            Packet.Sender.Send(theObj);
        }
        #endregion
        #region << InvokeReceivedEvent >>

        /// <summary>
        /// Calls the handlers in the order they were added, passing obj and data through unchanged;
        /// with no subscribers nothing happens.
        /// </summary>
        public static void InvokeReceivedEvent( InitPaiming_S2C obj, object data )
        {
            if(mReceiveHandler != null)
                mReceiveHandler( obj, data );
        }
        #endregion

        #region << CopyBy >>

        /// <summary>
        /// Shallow copy through the field: afterwards both objects share one list instance, no
        /// notification fires, and a null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(InitPaiming_S2C obj)
        {
			_UserPaimingList = obj._UserPaimingList;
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
        }
        /// <summary>
        ///     Fill the values of the assigned data row from this object's properties.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
        }
        #endregion
        #region << GetPropertyValuePairs >>

        /// <summary>
        /// Builds a new dictionary on every call, keyed by property name; the value is the current
        /// list reference and may be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string,object>> GetPropertyAndValuePairs()
        {
            Dictionary<string,object> pairs = new Dictionary<string,object>();
            pairs.Add("UserPaimingList", UserPaimingList);
            return pairs;
        }
        #endregion
    }
}
