/*
 * Holds one XingdongliLog entry, made up of a long ID and Time plus three int fields (GetCount,
 * AfterGetCount and HuodeFangshi), and converts it to and from a protobuf message, a DataRow and a
 * name-to-value dictionary. As an ILog it turns Time into a DateTime by reading it as ticks. The
 * setters report a change through InvokePropertyChanged only when the value differs, while Send,
 * CopyBy and FillByDataRow write the fields directly. The class caches no config, so it attaches
 * no change handler. Received is a static event shared by all instances and raised through
 * InvokeReceivedEvent.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;

using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name = @"XingdongliLog")]

    public class XingdongliLog : TFDateRowEntry , ILog , global::ProtoBuf.IExtensible

    {

        private long _ID;



        /// <summary>
        /// A raw tick count that GetTime converts. It is not validated when set.
        /// </summary>
        private long _Time;



        private int _GetCount;



        private int _AfterGetCount;



        private int _HuodeFangshi;



        /// <summary>
        /// Static backing field of Received, shared by all XingdongliLog objects. It is null until
        /// a handler is added and again after the last one is removed.
        /// </summary>
        private static XingdongliLog.ReceiveHandler received;

        /// <summary>
        /// Time is read as 100-nanosecond ticks from DateTime.MinValue: 0 yields DateTime.MinValue,
        /// and 36000000000 yields one hour later. Values below 0 or above DateTime.MaxValue.Ticks
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        DateTime ILog.GetTime()
        {
            return new DateTime(this.Time);

        }

        /// <summary>
        /// This is wire field 1, written as a varint even when it is 0 because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual long ID
        {

            get { return _ID; }

            set
            {

                if (this._ID != value) {

                    _ID = value;

                    this.InvokePropertyChanged(1, "ID", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual long Time
        {

            get { return _Time; }

            set
            {

                if (this._Time != value) {

                    _Time = value;

                    this.InvokePropertyChanged(2, "Time", value);

                }

            }

        }



        /// <summary>
        /// GetCount and AfterGetCount are stored independently, and nothing in this class checks
        /// any relation between them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int GetCount
        {

            get { return _GetCount; }

            set
            {

                // An unchanged value returns early, so no notification is raised.
                if (this._GetCount != value) {

                    _GetCount = value;

                    this.InvokePropertyChanged(3, "GetCount", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AfterGetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int AfterGetCount
        {

            get { return _AfterGetCount; }

            set
            {

                if (this._AfterGetCount != value) {

                    _AfterGetCount = value;

                    this.InvokePropertyChanged(4, "AfterGetCount", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HuodeFangshi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int HuodeFangshi
        {

            get { return _HuodeFangshi; }

            set
            {

                if (this._HuodeFangshi != value) {

                    _HuodeFangshi = value;

                    this.InvokePropertyChanged(5, "HuodeFangshi", value);

                }

            }

        }



        public delegate void ReceiveHandler(XingdongliLog obj, object data);

        /// <summary>
        /// The add and remove accessors update the static delegate without a lock, using
        /// compare-and-swap.
        /// </summary>
        public static event ReceiveHandler Received {

            add {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Combine(tmp2, value);

                    // If another thread replaced received after the snapshot, CompareExchange
                    // returns that newer delegate and the loop combines again, so no subscription
                    // is lost.
                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }

            remove {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Remove(tmp2, value);

                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }
        }



        /// <summary>
        /// Fills the backing fields of a new object directly, bypassing the setters, then passes it
        /// to Packet.Sender.Send.
        /// </summary>
        public static void Send(long id, long time, int getcount, int aftergetcount, int huodefangshi)
        {

            XingdongliLog obj = new XingdongliLog();

            obj._ID = id;

            obj._Time = time;

            obj._GetCount = getcount;

            obj._AfterGetCount = aftergetcount;

            obj._HuodeFangshi = huodefangshi;

            Packet.Sender.Send(obj);

        }



        public static void InvokeReceivedEvent(XingdongliLog obj, object data)
        {

            // Invokes every subscriber in the order it was added, and does nothing when none is
            // subscribed.
            if (received != null) received(obj, data);

        }



        /// <summary>
        /// Copies all five fields from obj, which must be non-null. No notification is raised.
        /// </summary>
        public void CopyBy(XingdongliLog obj)
        {

            _ID = obj._ID;

            _Time = obj._Time;

            _GetCount = obj._GetCount;

            _AfterGetCount = obj._AfterGetCount;

            _HuodeFangshi = obj._HuodeFangshi;

        }



        public override void FillByDataRow(DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // A field is overwritten only when its column exists. The casts require ChangeType to
            // return a boxed long for ID and Time and a boxed int for the rest.
            if ( cols.Contains("ID") ) this._ID = (long)ChangeType( row["ID"], typeof(long) );

            if ( cols.Contains("Time") ) this._Time = (long)ChangeType( row["Time"], typeof(long) );

            if ( cols.Contains("GetCount") ) this._GetCount = (int)ChangeType( row["GetCount"], typeof(int) );

            if ( cols.Contains("AfterGetCount") ) this._AfterGetCount = (int)ChangeType( row["AfterGetCount"], typeof(int) );

            if ( cols.Contains("HuodeFangshi") ) this._HuodeFangshi = (int)ChangeType( row["HuodeFangshi"], typeof(int) );

        }



        public override void FillDataRowBySelf(ref DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Writes through the getters, and only into columns the table already defines.
            if ( cols.Contains("ID") ) row["ID"] = this.ID;

            if ( cols.Contains("Time") ) row["Time"] = this.Time;

            if ( cols.Contains("GetCount") ) row["GetCount"] = this.GetCount;

            if ( cols.Contains("AfterGetCount") ) row["AfterGetCount"] = this.AfterGetCount;

            if ( cols.Contains("HuodeFangshi") ) row["HuodeFangshi"] = this.HuodeFangshi;

        }



        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {

            // Each call builds a new dictionary of the five boxed values under their column names.
            var result = new Dictionary<string, object>();

            result.Add("ID", this.ID);

            result.Add("Time", this.Time);

            result.Add("GetCount", this.GetCount);

            result.Add("AfterGetCount", this.AfterGetCount);

            result.Add("HuodeFangshi", this.HuodeFangshi);

            return result;

        }



        /// <summary>
        /// Returns null for any argument, so no extension object is kept.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

            return null;

        }

    }

}
