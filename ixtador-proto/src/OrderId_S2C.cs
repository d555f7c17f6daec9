/*
 * Defines a message with one required 64-bit OrderId. The message can be sent through
 * Packet.Sender, mapped to and from DataRow columns, and dispatched to subscribers of a shared
 * static Received event. Send and CopyBy write the field directly, so only the property setter
 * reports changes through InvokePropertyChanged. The DataRow methods move the value only when the
 * table has a column named OrderId.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"OrderId_S2C")]
    public class OrderId_S2C : TFDateRowEntry, IExtensible
    {
        private long _OrderId;
        /// <summary>
        /// TwosComplement writes the value as a plain varint: an id of 42 takes one byte, while any
        /// negative id takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long OrderId
        {
            get { return _OrderId; }
            // Assigning the current value again does nothing. A real change stores it and calls
            // InvokePropertyChanged with 1, the same number as the ProtoMember tag.
            set { if (!_OrderId.Equals(value)) { _OrderId = value; InvokePropertyChanged((byte)1, "OrderId", value); } }
        }
        #region << IExtensible interface implementation >>

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        #endregion
        #region << Receive event definition >>

        public delegate void ReceiveHandler( OrderId_S2C obj, object data );

        private static ReceiveHandler mReceiveHandler;
        /// <summary>
        /// Both accessors use a compare-and-swap loop over the shared static chain, so handlers
        /// added or removed from several threads at once all take effect.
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
                    // The swap succeeds only if mReceiveHandler still equals oldhandler; otherwise
                    // the returned newer chain becomes the base for another attempt.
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
                    ReceiveHandler handler = (ReceiveHandler) System.Delegate.Remove(oldhandler,value);
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
        }

        #endregion
        #region << Sender definition >>

        /// <summary>
        /// Builds a fresh instance, sets the field without going through the setter, and hands the
        /// object to Packet.Sender.Send.
        /// </summary>
        public static void Send(long orderid)
        {
            OrderId_S2C theObj = new OrderId_S2C();
            theObj._OrderId = orderid;
            Packet.Sender.Send(theObj);
        }
        #endregion
        #region << InvokeReceivedEvent >>

        /// <summary>
        /// Delivers obj and data to every handler currently subscribed, in subscription order; with
        /// no subscribers it returns without effect.
        /// </summary>
        public static void InvokeReceivedEvent( OrderId_S2C obj, object data )
        {
            if(mReceiveHandler != null)
                mReceiveHandler( obj, data );
        }
        #endregion

        #region << CopyBy >>

        /// <summary>
        /// Copies the id straight into the field, so no change notification is raised even when the
        /// value differs.
        /// </summary>
        public void CopyBy(OrderId_S2C obj)
        {
			_OrderId = obj._OrderId;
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
            // Runs only if the table has an OrderId column; otherwise the field keeps its previous
            // value. The result of ChangeType is unboxed with a long cast, which throws
            // InvalidCastException unless it returns a boxed long.
            if(c.Contains("OrderId")) _OrderId = (long) ChangeType(row["OrderId"],typeof(long));
        }
        /// <summary>
        ///     Fill the values of the assigned data row from this object's properties.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
            // Writes through the OrderId getter. The row is changed in place, and the ref
            // parameter itself is never reassigned.
            if(c.Contains("OrderId")) row["OrderId"] = OrderId;
        }
        #endregion
        #region << GetPropertyValuePairs >>

        /// <summary>
        /// Returns a single entry keyed "OrderId" with the boxed current value; each call allocates
        /// a new dictionary.
        /// </summary>
        public override IEnumerable<KeyValuePair<string,object>> GetPropertyAndValuePairs()
        {
            Dictionary<string,object> pairs = new Dictionary<string,object>();
            pairs.Add("OrderId", OrderId);
            return pairs;
        }
        #endregion
    }
}
