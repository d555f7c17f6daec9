/*
 * Defines a payment record with ten required fields, each with a change-reporting property. It can
 * be sent, copied, mapped to and from DataRow columns, and delivered to subscribers of a static
 * Received event. Send fills every field from its arguments and passes the object to
 * Packet.Sender. Received instances reach code through InvokeReceivedEvent. CopyBy copies all ten
 * fields without notifications. The DataRow methods handle each field independently, so a table
 * carrying only some of the columns moves only those values.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"UserPayInfo")]
    public class UserPayInfo : TFDateRowEntry, IExtensible
    {
        /// <summary>
        /// Tags run from 1 to 10 in declaration order, and each setter passes its own tag number to
        /// InvokePropertyChanged. A new field needs a fresh tag and matching entries in Send,
        /// CopyBy, both DataRow methods and GetPropertyAndValuePairs.
        /// </summary>
        private long _OrderId;
        /// <summary>
        /// TwosComplement makes this a plain varint: an OrderId of 1000 encodes in two bytes, while
        /// a negative one takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long OrderId
        {
            get { return _OrderId; }
            set { if (!_OrderId.Equals(value)) { _OrderId = value; InvokePropertyChanged((byte)1, "OrderId", value); } }
        }
        private string _PlatformOrderId;
        [ProtoMember(2, IsRequired = true, Name=@"PlatformOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlatformOrderId
        {
            get { return _PlatformOrderId; }
            // Uses string != for comparison, which compares characters rather than references, so
            // assigning an equal but separate string raises no notification.
            set { if (_PlatformOrderId != value) { _PlatformOrderId = value; InvokePropertyChanged((byte)2, "PlatformOrderId", value); } }
        }
        private int _Amount;
        [ProtoMember(3, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Amount
        {
            get { return _Amount; }
            // Assigning the value already held is ignored. Only a different number is stored and
            // reported with notification number 3.
            set { if (!_Amount.Equals(value)) { _Amount = value; InvokePropertyChanged((byte)3, "Amount", value); } }
        }
        private int _AmountYuanbao;
        [ProtoMember(4, IsRequired = true, Name=@"AmountYuanbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int AmountYuanbao
        {
            get { return _AmountYuanbao; }
            set { if (!_AmountYuanbao.Equals(value)) { _AmountYuanbao = value; InvokePropertyChanged((byte)4, "AmountYuanbao", value); } }
        }
        private bool _IsProcessed;
        /// <summary>
        /// Bool with the default format, written on the wire as a varint of 0 or 1.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"IsProcessed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool IsProcessed
        {
            get { return _IsProcessed; }
            set { if (!_IsProcessed.Equals(value)) { _IsProcessed = value; InvokePropertyChanged((byte)5, "IsProcessed", value); } }
        }
        private int _ProductId;
        [ProtoMember(6, IsRequired = true, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ProductId
        {
            get { return _ProductId; }
            set { if (!_ProductId.Equals(value)) { _ProductId = value; InvokePropertyChanged((byte)6, "ProductId", value); } }
        }
        private long _PayStartTime;
        /// <summary>
        /// PayStartTime and PayTime are plain 64-bit integers. The code attaches no unit or epoch
        /// to them, so any conversion happens elsewhere.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name=@"PayStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long PayStartTime
        {
            get { return _PayStartTime; }
            set { if (!_PayStartTime.Equals(value)) { _PayStartTime = value; InvokePropertyChanged((byte)7, "PayStartTime", value); } }
        }
        private long _PayTime;
        [ProtoMember(8, IsRequired = true, Name=@"PayTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long PayTime
        {
            get { return _PayTime; }
            set { if (!_PayTime.Equals(value)) { _PayTime = value; InvokePropertyChanged((byte)8, "PayTime", value); } }
        }
        private int _UserLevel;
        [ProtoMember(9, IsRequired = true, Name=@"UserLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int UserLevel
        {
            get { return _UserLevel; }
            set { if (!_UserLevel.Equals(value)) { _UserLevel = value; InvokePropertyChanged((byte)9, "UserLevel", value); } }
        }
        private int _UserVIPLevel;
        [ProtoMember(10, IsRequired = true, Name=@"UserVIPLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int UserVIPLevel
        {
            get { return _UserVIPLevel; }
            set { if (!_UserVIPLevel.Equals(value)) { _UserVIPLevel = value; InvokePropertyChanged((byte)10, "UserVIPLevel", value); } }
        }
        #region << IExtensible interface implementation >>

        /// <summary>
        /// Returns null whatever createIfMissing says, so no extension storage is supplied to the
        /// serializer.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        #endregion
        #region << Receive event definition >>

        public delegate void ReceiveHandler( UserPayInfo obj, object data );

        private static ReceiveHandler mReceiveHandler;
        /// <summary>
        /// Adding and removing handlers uses compare-and-swap retries on the shared static chain
        /// instead of a lock, so concurrent subscribe and unsubscribe calls are all applied.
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
                    // CompareExchange swaps only if the chain still equals oldhandler; otherwise
                    // it returns the newer chain, and the loop combines value onto that.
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
                    // Delegate.Remove returns null once the last handler is gone, so
                    // mReceiveHandler goes back to null and InvokeReceivedEvent then does nothing.
                    newhandler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref mReceiveHandler,handler,oldhandler);
                }while(newhandler != oldhandler);
            }
        }

        #endregion
        #region << Sender definition >>

        /// <summary>
        /// Parameters are positional and several share a type, such as amount and amountyuanbao
        /// (int) or paystarttime and paytime (long). Swapped arguments of the same type still
        /// compile and are sent as given.
        /// </summary>
        public static void Send(long orderid, string platformorderid, int amount, int amountyuanbao, bool isprocessed, int productid, long paystarttime, long paytime, int userlevel, int userviplevel)
        {
            // Fields are set directly, so building the object to send raises no property-change
            // notifications.
            UserPayInfo theObj = new UserPayInfo();
            theObj._OrderId = orderid;
			theObj._PlatformOrderId = platformorderid;
			theObj._Amount = amount;
			theObj._AmountYuanbao = amountyuanbao;
			theObj._IsProcessed = isprocessed;
			theObj._ProductId = productid;
			theObj._PayStartTime = paystarttime;
			theObj._PayTime = paytime;
			theObj._UserLevel = userlevel;
			theObj._UserVIPLevel = userviplevel;
            Packet.Sender.Send(theObj);
        }
        #endregion
        #region << InvokeReceivedEvent >>

        /// <summary>
        /// Calls the subscribed handlers in subscription order with obj and the opaque data
        /// argument unchanged; it returns quietly when nothing is subscribed.
        /// </summary>
        public static void InvokeReceivedEvent( UserPayInfo obj, object data )
        {
            if(mReceiveHandler != null)
                mReceiveHandler( obj, data );
        }
        #endregion

        #region << CopyBy >>

        /// <summary>
        /// Copies all ten fields straight from obj, bypassing the setters, so no listener is told
        /// about the change. PlatformOrderId ends up referring to the same string instance.
        /// </summary>
        public void CopyBy(UserPayInfo obj)
        {
			_OrderId = obj._OrderId;
			_PlatformOrderId = obj._PlatformOrderId;
			_Amount = obj._Amount;
			_AmountYuanbao = obj._AmountYuanbao;
			_IsProcessed = obj._IsProcessed;
			_ProductId = obj._ProductId;
			_PayStartTime = obj._PayStartTime;
			_PayTime = obj._PayTime;
			_UserLevel = obj._UserLevel;
			_UserVIPLevel = obj._UserVIPLevel;
        }
        #endregion
        #region << Fill & check columns when read data table >>

        /// <summary>
        ///     Fill propertis by a DataRow if the DataTable contains column in the DataRow.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillByDataRow(System.Data.DataRow row)
        {
            // Each column is checked on its own. For example, a table with only OrderId and Amount
            // columns updates those two fields and leaves the other eight unchanged.
            DataColumnCollection c = row.Table.Columns;
            // Each cast unboxes the result of ChangeType to the field's exact type, so a result of
            // another type throws InvalidCastException at that line. Fields filled before it keep
            // their new values.
            if(c.Contains("OrderId")) _OrderId = (long) ChangeType(row["OrderId"],typeof(long));
            // A string cast also accepts null, so a null result from ChangeType leaves
            // PlatformOrderId null.
            if(c.Contains("PlatformOrderId")) _PlatformOrderId = (string) ChangeType(row["PlatformOrderId"],typeof(string));
            if(c.Contains("Amount")) _Amount = (int) ChangeType(row["Amount"],typeof(int));
            if(c.Contains("AmountYuanbao")) _AmountYuanbao = (int) ChangeType(row["AmountYuanbao"],typeof(int));
            if(c.Contains("IsProcessed")) _IsProcessed = (bool) ChangeType(row["IsProcessed"],typeof(bool));
            if(c.Contains("ProductId")) _ProductId = (int) ChangeType(row["ProductId"],typeof(int));
            if(c.Contains("PayStartTime")) _PayStartTime = (long) ChangeType(row["PayStartTime"],typeof(long));
            if(c.Contains("PayTime")) _PayTime = (long) ChangeType(row["PayTime"],typeof(long));
            if(c.Contains("UserLevel")) _UserLevel = (int) ChangeType(row["UserLevel"],typeof(int));
            if(c.Contains("UserVIPLevel")) _UserVIPLevel = (int) ChangeType(row["UserVIPLevel"],typeof(int));
        }
        /// <summary>
        ///     Fill the values of the assigned data row from this object's properties.
        /// </summary>
        /// <param name="row">The DataRow object.</param>
        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection c = row.Table.Columns;
            // Writes go through the getters into whichever of the ten columns exist. The row is
            // updated in place, and the ref parameter is not reassigned.
            if(c.Contains("OrderId")) row["OrderId"] = OrderId;
            if(c.Contains("PlatformOrderId")) row["PlatformOrderId"] = PlatformOrderId;
            if(c.Contains("Amount")) row["Amount"] = Amount;
            if(c.Contains("AmountYuanbao")) row["AmountYuanbao"] = AmountYuanbao;
            if(c.Contains("IsProcessed")) row["IsProcessed"] = IsProcessed;
            if(c.Contains("ProductId")) row["ProductId"] = ProductId;
            if(c.Contains("PayStartTime")) row["PayStartTime"] = PayStartTime;
            if(c.Contains("PayTime")) row["PayTime"] = PayTime;
            if(c.Contains("UserLevel")) row["UserLevel"] = UserLevel;
            if(c.Contains("UserVIPLevel")) row["UserVIPLevel"] = UserVIPLevel;
        }
        #endregion
        #region << GetPropertyValuePairs >>

        /// <summary>
        /// Builds a new dictionary with all ten properties keyed by their names. The keys are
        /// distinct, so Add cannot throw here. Value-type fields are boxed, and PlatformOrderId may
        /// be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string,object>> GetPropertyAndValuePairs()
        {
            Dictionary<string,object> pairs = new Dictionary<string,object>();
            pairs.Add("OrderId", OrderId);
            pairs.Add("PlatformOrderId", PlatformOrderId);
            pairs.Add("Amount", Amount);
            pairs.Add("AmountYuanbao", AmountYuanbao);
            pairs.Add("IsProcessed", IsProcessed);
            pairs.Add("ProductId", ProductId);
            pairs.Add("PayStartTime", PayStartTime);
            pairs.Add("PayTime", PayTime);
            pairs.Add("UserLevel", UserLevel);
            pairs.Add("UserVIPLevel", UserVIPLevel);
            return pairs;
        }
        #endregion
    }
}
