/*
 * Defines protobuf message contracts that are sent over the network and can also be mapped to and
 * from ADO.NET DataRow objects. Each class follows the same pattern. Private fields sit behind
 * change-notifying properties. A static Send builds a fresh instance, fills its fields directly
 * and hands it to ixtador.Packet.Sender.Send. A static Received event, shared by every instance of
 * that class, fires when other code passes an incoming object to InvokeReceivedEvent. The
 * TFDateRowEntry overrides copy fields between the instance and a DataRow, matching on column
 * name, and list them as name/value pairs. Two of the classes carry no fields at all, so their
 * type alone is the whole message.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Threading;
using ProtoBuf;
using System.Collections.Generic;

namespace ixtador
{
    /// <summary>
    /// Seven wire fields with tags 1 to 7; the first six are required and always written by
    /// protobuf-net, while ProductId is optional with an empty-string default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestPay_C2S")]
    public class RequestPay_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this backing field directly, so those paths raise
        /// no change notification; only the OrderId setter calls InvokePropertyChanged.
        /// </summary>
        private string _OrderId;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string OrderId
        {
            get { return _OrderId; }
            set
            {
                // String inequality compares by value, so assigning an equal string such as "A1"
                // over "A1" raises nothing, while null to "A1" or "A1" to null does raise a
                // notification.
                if (_OrderId != value)
                {
                    _OrderId = value;
                    // The number passed here is the same tag as in the ProtoMember attribute, so a
                    // tag change must be made in both places.
                    InvokePropertyChanged(1, "OrderId", value);
                }
            }
        }

        private string _PlatformOrderId;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PlatformOrderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlatformOrderId
        {
            get { return _PlatformOrderId; }
            set
            {
                if (_PlatformOrderId != value)
                {
                    _PlatformOrderId = value;
                    InvokePropertyChanged(2, "PlatformOrderId", value);
                }
            }
        }

        private int _Amount;

        /// <summary>
        /// TwosComplement writes the int as a plain varint, so a non-negative amount like 300 takes
        /// two bytes but any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Amount
        {
            get { return _Amount; }
            set
            {
                if (_Amount != value)
                {
                    _Amount = value;
                    InvokePropertyChanged(3, "Amount", value);
                }
            }
        }

        private string _Token;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string Token
        {
            get { return _Token; }
            set
            {
                if (_Token != value)
                {
                    _Token = value;
                    InvokePropertyChanged(4, "Token", value);
                }
            }
        }

        private string _responseData;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"responseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string responseData
        {
            get { return _responseData; }
            set
            {
                if (_responseData != value)
                {
                    _responseData = value;
                    InvokePropertyChanged(5, "responseData", value);
                }
            }
        }

        private string _SignData;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SignData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string SignData
        {
            get { return _SignData; }
            set
            {
                if (_SignData != value)
                {
                    _SignData = value;
                    InvokePropertyChanged(6, "SignData", value);
                }
            }
        }
    
        /// <summary>
        /// Starting at "" makes a new instance match its DefaultValue, so an unset ProductId is
        /// treated as the default and left off the wire.
        /// </summary>
        private string _ProductId = "";

        /// <summary>
        /// Because the field is optional, protobuf-net skips it when it equals the "" default, and
        /// a receiver that gets no tag 7 keeps the "" set by the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ProductId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public virtual string ProductId
        {
            get { return _ProductId; }
            set
            {
                if (_ProductId != value)
                {
                    _ProductId = value;
                    InvokePropertyChanged(7, "ProductId", value);
                }
            }
        }

        /// <summary>
        /// The second argument is passed through untouched from InvokeReceivedEvent to every
        /// subscriber; nothing in this class reads it.
        /// </summary>
        public delegate void ReceiveHandler(RequestPay_C2S obj, object data);
        /// <summary>
        /// Static, so one subscriber list exists per message class and is shared by all instances
        /// and threads.
        /// </summary>
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            // Lock-free subscribe: take the current delegate, build a combined one, and publish it
            // only if the field still holds the same reference. If another thread changed it in
            // between, CompareExchange returns that other value, the reference check fails and the
            // loop retries with the fresh list, so no subscription is lost.
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            // Same retry pattern for unsubscribing; removing a handler that is not subscribed
            // returns the list unchanged, so the first CompareExchange succeeds and the loop ends.
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Arguments follow tag order 1 to 7. Values go straight into the fields, so no change
        /// notification fires. Each call sends its own new instance, and a null productid is stored
        /// as null rather than the "" default.
        /// </summary>
        public static void Send(string orderid,string platformorderid,int amount,string token,string responsedata,string signdata,string productid)
        {
            RequestPay_C2S msg = new RequestPay_C2S();
            msg._OrderId = orderid;
            msg._PlatformOrderId = platformorderid;
            msg._Amount = amount;
            msg._Token = token;
            msg._responseData = responsedata;
            msg._SignData = signdata;
            msg._ProductId = productid;
            ixtador.Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise handlers run on the calling thread
        /// in subscription order, and an exception from one stops the ones after it.
        /// </summary>
        public static void InvokeReceivedEvent(RequestPay_C2S obj, object data)
        {
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(RequestPay_C2S obj)
        {
            // Overwrites every field, including with nulls, and bypasses the setters so no
            // notification fires; a null obj throws NullReferenceException.
            _OrderId = obj._OrderId;
            _PlatformOrderId = obj._PlatformOrderId;
            _Amount = obj._Amount;
            _Token = obj._Token;
            _responseData = obj._responseData;
            _SignData = obj._SignData;
            _ProductId = obj._ProductId;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            // Only columns present in the row's table are read, and each value passes through the
            // inherited ChangeType before the cast. With a table holding just OrderId and Amount,
            // only _OrderId and _Amount change and the other five fields keep their earlier
            // values.
            DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains(@"OrderId"))
                _OrderId = (string)ChangeType(row["OrderId"], typeof(string));
            if (Columns.Contains(@"PlatformOrderId"))
                _PlatformOrderId = (string)ChangeType(row["PlatformOrderId"], typeof(string));
            if (Columns.Contains(@"Amount"))
                _Amount = (int)ChangeType(row["Amount"], typeof(int));
            if (Columns.Contains(@"Token"))
                _Token = (string)ChangeType(row["Token"], typeof(string));
            if (Columns.Contains(@"responseData"))
                _responseData = (string)ChangeType(row["responseData"], typeof(string));
            if (Columns.Contains(@"SignData"))
                _SignData = (string)ChangeType(row["SignData"], typeof(string));
            if (Columns.Contains(@"ProductId"))
                _ProductId = (string)ChangeType(row["ProductId"], typeof(string));
        }
        
        /// <summary>
        /// Values are read through the virtual properties, so a subclass override changes what is
        /// written. The row is updated in place; the ref parameter is never reassigned. Columns
        /// missing from the table are skipped without error.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains(@"OrderId"))
                row["OrderId"] = OrderId;
            if (Columns.Contains(@"PlatformOrderId"))
                row["PlatformOrderId"] = PlatformOrderId;
            if (Columns.Contains(@"Amount"))
                row["Amount"] = (int)Amount;
            if (Columns.Contains(@"Token"))
                row["Token"] = Token;
            if (Columns.Contains(@"responseData"))
                row["responseData"] = responseData;
            if (Columns.Contains(@"SignData"))
                row["SignData"] = SignData;
            if (Columns.Contains(@"ProductId"))
                row["ProductId"] = ProductId;
        }
        
        /// <summary>
        /// Builds a new dictionary on each call. The keys are the same names used for the wire
        /// fields and the row columns, and Amount is boxed as a snapshot of its current value.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs.Add(@"OrderId", OrderId);
            pairs.Add(@"PlatformOrderId", PlatformOrderId);
            pairs.Add(@"Amount", Amount);
            pairs.Add(@"Token", Token);
            pairs.Add(@"responseData", responseData);
            pairs.Add(@"SignData", SignData);
            pairs.Add(@"ProductId", ProductId);
            return pairs;
        }
        /// <summary>
        /// Returns null whatever createIfMissing is, so no extension object is kept for fields
        /// outside this contract.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// A single required bool at tag 1; being required, false is written explicitly rather than
    /// left out.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayResult_S2C")]
    public class PayResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private bool _Result;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Result
        {
            get { return _Result; }
            set
            {
                // Notification fires only when the value actually flips, for example false to
                // true; setting true over true is silent.
                if (_Result != value)
                {
                    _Result = value;
                    InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        public delegate void ReceiveHandler(PayResult_S2C obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Writes the flag straight into the field and sends a new instance, so no change
        /// notification is raised.
        /// </summary>
        public static void Send(bool result)
        {
            PayResult_S2C msg = new PayResult_S2C();
            msg._Result = result;
            ixtador.Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(PayResult_S2C obj, object data)
        {
            // Handlers run synchronously on the caller's thread; with no subscribers the call
            // returns at once.
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(PayResult_S2C obj)
        {
            // Copies the single flag without raising a notification.
            _Result = obj._Result;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            // If the table has no Result column, _Result keeps its current value; otherwise the
            // cell is converted by ChangeType and then cast to bool.
            DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains(@"Result"))
                _Result = (bool)ChangeType(row["Result"], typeof(bool));
        }
        
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Written through the Result property, so a subclass override decides the stored
            // value.
            if (Columns.Contains(@"Result"))
                row["Result"] = Result;
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // The bool is boxed into the dictionary as a snapshot; later changes to Result do not
            // show up in this pair.
            pairs.Add(@"Result", Result);
            return pairs;
        }
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// Four required fields at tags 1 to 4. Its ChangeType property shares a name with the
    /// inherited ChangeType conversion method, which is why FillByDataRow below qualifies the base
    /// name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PurchaseChange_S2C")]
    public class PurchaseChange_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _ChangeType;

        /// <summary>
        /// Encoded as a plain varint, so negative change codes take ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ChangeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ChangeType
        {
            get { return _ChangeType; }
            set
            {
                if (_ChangeType != value)
                {
                    _ChangeType = value;
                    InvokePropertyChanged(1, "ChangeType", value);
                }
            }
        }

        private string _PurchaseItemName;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PurchaseItemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PurchaseItemName
        {
            get { return _PurchaseItemName; }
            set
            {
                if (_PurchaseItemName != value)
                {
                    _PurchaseItemName = value;
                    InvokePropertyChanged(2, "PurchaseItemName", value);
                }
            }
        }

        private int _ItemNumber;

        /// <summary>
        /// Same plain-varint encoding as ChangeType; zero is still written because the field is
        /// required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ItemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ItemNumber
        {
            get { return _ItemNumber; }
            set
            {
                if (_ItemNumber != value)
                {
                    _ItemNumber = value;
                    InvokePropertyChanged(3, "ItemNumber", value);
                }
            }
        }

        /// <summary>
        /// A protobuf float with the default format is a fixed 32-bit value, so this field always
        /// takes four bytes plus its tag.
        /// </summary>
        private float _PriceCurrency;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PriceCurrency", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual float PriceCurrency
        {
            get { return _PriceCurrency; }
            set
            {
                // With floats, NaN != NaN is true, so assigning NaN raises a notification every
                // time, even when the field already holds NaN.
                if (_PriceCurrency != value)
                {
                    _PriceCurrency = value;
                    InvokePropertyChanged(4, "PriceCurrency", value);
                }
            }
        }

        public delegate void ReceiveHandler(PurchaseChange_S2C obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Parameters run in tag order 1 to 4; the fields are set directly, then the new instance
        /// goes to Packet.Sender.Send.
        /// </summary>
        public static void Send(int changetype,string purchaseitemname,int itemnumber,float pricecurrency)
        {
            PurchaseChange_S2C msg = new PurchaseChange_S2C();
            msg._ChangeType = changetype;
            msg._PurchaseItemName = purchaseitemname;
            msg._ItemNumber = itemnumber;
            msg._PriceCurrency = pricecurrency;
            ixtador.Packet.Sender.Send(msg);
        }
        
        /// <summary>
        /// With no subscriber this returns without doing anything.
        /// </summary>
        public static void InvokeReceivedEvent(PurchaseChange_S2C obj, object data)
        {
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(PurchaseChange_S2C obj)
        {
            // Plain field copy; the string is shared, which is harmless since strings are
            // immutable, and no notification fires.
            _ChangeType = obj._ChangeType;
            _PurchaseItemName = obj._PurchaseItemName;
            _ItemNumber = obj._ItemNumber;
            _PriceCurrency = obj._PriceCurrency;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Inside this class the bare name ChangeType resolves to the int property, so the base
            // class name is needed to reach the conversion method.
            if (Columns.Contains(@"ChangeType"))
                _ChangeType = (int)TFDateRowEntry.ChangeType(row["ChangeType"], typeof(int));
            if (Columns.Contains(@"PurchaseItemName"))
                _PurchaseItemName = (string)TFDateRowEntry.ChangeType(row["PurchaseItemName"], typeof(string));
            if (Columns.Contains(@"ItemNumber"))
                _ItemNumber = (int)TFDateRowEntry.ChangeType(row["ItemNumber"], typeof(int));
            // The converted cell is unboxed as float, so the value ChangeType returns for
            // typeof(float) must be a boxed float for this cast to succeed.
            if (Columns.Contains(@"PriceCurrency"))
                _PriceCurrency = (float)TFDateRowEntry.ChangeType(row["PriceCurrency"], typeof(float));
        }
        
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Here ChangeType is the int property, not the conversion method, so the row gets the
            // current change code.
            if (Columns.Contains(@"ChangeType"))
                row["ChangeType"] = ChangeType;
            if (Columns.Contains(@"PurchaseItemName"))
                row["PurchaseItemName"] = PurchaseItemName;
            if (Columns.Contains(@"ItemNumber"))
                row["ItemNumber"] = (int)ItemNumber;
            // The float is stored as is; the column's own data type decides whether the DataRow
            // accepts it.
            if (Columns.Contains(@"PriceCurrency"))
                row["PriceCurrency"] = PriceCurrency;
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Uses the property value, boxed as an int; the key matches the column name read by
            // FillByDataRow.
            pairs.Add(@"ChangeType", ChangeType);
            pairs.Add(@"PurchaseItemName", PurchaseItemName);
            pairs.Add(@"ItemNumber", ItemNumber);
            pairs.Add(@"PriceCurrency", PriceCurrency);
            return pairs;
        }
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// Has no fields, so the serialized body is empty and the receiver can only tell the message by
    /// its type.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestMonthReward_C2S")]
    public class RequestMonthReward_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Handlers get an empty instance; only the arrival itself and the data argument carry
        /// information.
        /// </summary>
        public delegate void ReceiveHandler(RequestMonthReward_C2S obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Sends a new empty instance with no arguments.
        /// </summary>
        public static void Send()
        {
            RequestMonthReward_C2S msg = new RequestMonthReward_C2S();
            ixtador.Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(RequestMonthReward_C2S obj, object data)
        {
            // Runs each subscribed handler in order on the calling thread.
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(RequestMonthReward_C2S obj)
        {
        }
        
        /// <summary>
        /// No fields exist, so the row is never read and the instance does not change.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        /// <summary>
        /// Always returns an empty dictionary because the message has no properties.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            return pairs;
        }
        /// <summary>
        /// Returns null, so no extension object is held for unknown fields.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// A single required bool at tag 1, written even when false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestMonthRewardResult_S2C")]
    public class RequestMonthRewardResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private bool _Result;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Result
        {
            get { return _Result; }
            set
            {
                // Notification fires only when the flag changes value.
                if (_Result != value)
                {
                    _Result = value;
                    InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        public delegate void ReceiveHandler(RequestMonthRewardResult_S2C obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// The flag is set directly on a new instance before sending, so no PropertyChanged-style
        /// call happens.
        /// </summary>
        public static void Send(bool result)
        {
            RequestMonthRewardResult_S2C msg = new RequestMonthRewardResult_S2C();
            msg._Result = result;
            ixtador.Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(RequestMonthRewardResult_S2C obj, object data)
        {
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(RequestMonthRewardResult_S2C obj)
        {
            // Copies the flag straight across with no notification.
            _Result = obj._Result;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // A missing Result column leaves _Result unchanged; otherwise the cell is converted
            // and cast to bool.
            if (Columns.Contains(@"Result"))
                _Result = (bool)ChangeType(row["Result"], typeof(bool));
        }
        
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Written through the virtual property in place on the row.
            if (Columns.Contains(@"Result"))
                row["Result"] = Result;
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Captures a boxed snapshot of the flag.
            pairs.Add(@"Result", Result);
            return pairs;
        }
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// Carries one optional repeated field of UserPayInfo entries at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayInfo_S2C")]
    public class PayInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned; Send and CopyBy can both leave it null.
        /// </summary>
        private List<UserPayInfo> _PayInfos;

        /// <summary>
        /// Being a list, it is written as one tag-1 entry per element. A null or empty list
        /// therefore puts nothing on the wire, and the receiver cannot tell the two apart from the
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"PayInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<UserPayInfo> PayInfos
        {
            get { return _PayInfos; }
            set
            {
                // A List compares by reference, so Add or Remove on the current list raises
                // nothing, while assigning a different list with the same contents does raise a
                // notification.
                if (_PayInfos != value)
                {
                    _PayInfos = value;
                    InvokePropertyChanged(1, "PayInfos", value);
                }
            }
        }

        public delegate void ReceiveHandler(PayInfo_S2C obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Stores the caller's list reference without copying it, then sends the new instance.
        /// </summary>
        public static void Send(List<UserPayInfo> payinfos)
        {
            PayInfo_S2C msg = new PayInfo_S2C();
            msg._PayInfos = payinfos;
            ixtador.Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(PayInfo_S2C obj, object data)
        {
            // Handlers receive the instance with whatever list the deserializer produced.
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(PayInfo_S2C obj)
        {
            // Both instances end up sharing one list object, so a later Add through either one is
            // visible through the other.
            _PayInfos = obj._PayInfos;
        }
        
        /// <summary>
        /// No column is read for the list, so calling this leaves PayInfos as it was.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        /// <summary>
        /// The row is left untouched; the list is not written to any column.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // The pair holds the list reference itself, which may be null, rather than a copy of
            // its items.
            pairs.Add(@"PayInfos", PayInfos);
            return pairs;
        }
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


    /// <summary>
    /// An empty message like RequestMonthReward_C2S; its body is empty on the wire and only the
    /// type carries meaning.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestFirstRechargeReward_C2S")]
    public class RequestFirstRechargeReward_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(RequestFirstRechargeReward_C2S obj, object data);
        static ReceiveHandler __Received;
        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Combine(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
            remove
            {
                ReceiveHandler handler;
                ReceiveHandler newHandler;
                do
                {
                    handler = __Received;
                    newHandler = (ReceiveHandler)ReceiveHandler.Remove(handler, value);
                } while (ReceiveHandler.ReferenceEquals(Interlocked.CompareExchange(ref __Received, newHandler, handler), handler) == false);
            }
        }

        /// <summary>
        /// Builds and sends an empty instance; there is nothing to set first.
        /// </summary>
        public static void Send()
        {
            RequestFirstRechargeReward_C2S msg = new RequestFirstRechargeReward_C2S();
            ixtador.Packet.Sender.Send(msg);
        }
        
        public static void InvokeReceivedEvent(RequestFirstRechargeReward_C2S obj, object data)
        {
            // With no subscribers this is a no-op; otherwise handlers run synchronously in
            // subscription order.
            if (__Received != null)
                __Received(obj, data);
        }
        
        /// <summary>
        /// Copy Properties From Another Instance
        /// </summary>
        public void CopyBy(RequestFirstRechargeReward_C2S obj)
        {
        }
        
        /// <summary>
        /// No fields, so the row is never consulted.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        public override void FillDataRowBySelf(ref DataRow row) 
        {
            DataColumnCollection Columns = row.Table.Columns;
        }
        
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The returned dictionary is always empty.
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            return pairs;
        }
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }


}
