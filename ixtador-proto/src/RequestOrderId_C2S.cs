/*
 * Defines a message with one required integer ProductId. It can be sent through Packet.Sender,
 * copied from another instance, mapped to and from a DataRow, and delivered to subscribers of a
 * static Received event. Send and CopyBy write the backing field directly. The property setter is
 * the only path here that reports a change through InvokePropertyChanged. The DataRow methods act
 * only when a ProductId column is present.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"RequestOrderId_C2S")]
    public class RequestOrderId_C2S : TFDateRowEntry, IExtensible
    {
        private int _ProductId;
        /// <summary>
        /// As a TwosComplement int32, ProductId 5 encodes in one byte, while -1 takes ten bytes
        /// because negative values are sign-extended before varint encoding.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ProductId
        {
            get { return _ProductId; }
            // Equal values are ignored. A different value is stored and reported with notification
            // number 1, matching the ProtoMember tag above.
            set { if (!_ProductId.Equals(value)) { _ProductId = value; InvokePropertyChanged((byte)1, "ProductId", value); } }
        }
        #region << IExtensible interface implementation >>

        /// <summary>
        /// Gives the serializer no extension object, regardless of createIfMissing.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        #endregion
        #region << Receive event definition >>

        public delegate void ReceiveHandler( RequestOrderId_C2S obj, object data );

        private static ReceiveHandler mReceiveHandler;
        /// <summary>
        /// Lock-free event accessors: a handler is added or removed only when the shared chain is
        /// unchanged since it was read, and otherwise the step is retried, so racing subscribers
        /// cannot overwrite each other.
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
                    // If another thread swapped the chain in between, CompareExchange returns that
                    // newer chain, and the loop combines again on top of it.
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
                    // Delegate.Remove drops the last matching occurrence of value, so a handler
                    // added twice needs two removals before it stops being called.
                    ReceiveHandler handler = (ReceiveHandler) System.Delegate.Remove(oldhandler,value);
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
        }

        #endregion
        #region << Sender definition >>

        /// <summary>
        /// Sets the field without a notification and passes the new object to Packet.Sender.Send.
        /// </summary>
        public static void Send(int productid)
        {
            RequestOrderId_C2S theObj = new RequestOrderId_C2S();
            theObj._ProductId = productid;
            Packet.Sender.Send(theObj);
        }
        #endregion
        #region << InvokeReceivedEvent >>

        /// <summary>
        /// Invokes all current subscribers in order with the given obj and data. If none are
        /// attached, the call has no effect.
        /// </summary>
        public static void InvokeReceivedEvent( RequestOrderId_C2S obj, object data )
        {
            if(mReceiveHandler != null)
                mReceiveHandler( obj, data );
        }
        #endregion

        #region << CopyBy >>

        /// <summary>
        /// Field-level copy from obj that bypasses the setter, so listeners are not told about the
        /// change; a null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(RequestOrderId_C2S obj)
        {
			_ProductId = obj._ProductId;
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
            // A table without a ProductId column leaves the field unchanged. Otherwise the
            // converted value is unboxed with an int cast, so ChangeType has to yield an int.
            if(c.Contains("ProductId")) _ProductId = (int) ChangeType(row["ProductId"],typeof(int));
        }
        /// <summary>
        ///     Fill the values of the assigned data row from this object's properties.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
            // Copies the getter's value into the row's ProductId column only when that column
            // exists; the row reference is not replaced.
            if(c.Contains("ProductId")) row["ProductId"] = ProductId;
        }
        #endregion
        #region << GetPropertyValuePairs >>

        /// <summary>
        /// Returns a new one-entry dictionary mapping "ProductId" to the boxed current value.
        /// </summary>
        public override IEnumerable<KeyValuePair<string,object>> GetPropertyAndValuePairs()
        {
            Dictionary<string,object> pairs = new Dictionary<string,object>();
            pairs.Add("ProductId", ProductId);
            return pairs;
        }
        #endregion
    }
}
