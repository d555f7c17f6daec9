/*
 * Holds one PadaLog entry, made up of a long ID, a long Time, two int fields and a bool, and
 * converts it to and from a protobuf message, a DataRow and a name-to-value dictionary. As an ILog
 * it exposes Time as a DateTime by treating the stored number as ticks. The setters raise
 * InvokePropertyChanged only when a value changes, while Send, CopyBy and FillByDataRow write
 * backing fields directly without notifying. Received is a static event shared by every PadaLog,
 * and InvokeReceivedEvent passes an object and its data to the subscribers.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;

using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name = @"PadaLog")]

    public class PadaLog : TFDateRowEntry , ILog , global::ProtoBuf.IExtensible

    {

        private long _ID;



        private long _Time;



        private int _FubenID;



        private int _Star;



        private bool _IsSaodang;



        /// <summary>
        /// Static backing field for Received, shared by every PadaLog. It stays null until a
        /// handler is added.
        /// </summary>
        private static PadaLog.ReceiveHandler received;

        /// <summary>
        /// new DateTime(long) reads Time as 100-nanosecond ticks counted from DateTime.MinValue,
        /// with DateTimeKind.Unspecified. Time = 0 gives DateTime.MinValue, and 864000000000 gives
        /// one day later. A negative value, or one above DateTime.MaxValue.Ticks, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        DateTime ILog.GetTime()
        {
            return new DateTime(this.Time);

        }

        /// <summary>
        /// This is wire field 1, encoded as a varint. IsRequired writes it even when it is 0, and
        /// the long type carries the full 64-bit range.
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



        /// <summary>
        /// Time is stored as a raw tick count. GetTime is the only conversion to DateTime in this
        /// class.
        /// </summary>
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



        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FubenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int FubenID
        {

            get { return _FubenID; }

            set
            {

                if (this._FubenID != value) {

                    _FubenID = value;

                    this.InvokePropertyChanged(3, "FubenID", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int Star
        {

            get { return _Star; }

            set
            {

                if (this._Star != value) {

                    _Star = value;

                    this.InvokePropertyChanged(4, "Star", value);

                }

            }

        }



        /// <summary>
        /// DataFormat.Default is the encoding used for the bool. IsRequired makes false get written
        /// as well.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"IsSaodang", DataFormat = global::ProtoBuf.DataFormat.Default)]


        public virtual bool IsSaodang
        {

            get { return _IsSaodang; }

            set
            {

                if (this._IsSaodang != value) {

                    _IsSaodang = value;

                    this.InvokePropertyChanged(5, "IsSaodang", value);

                }

            }

        }



        public delegate void ReceiveHandler(PadaLog obj, object data);

        public static event ReceiveHandler Received {

            add {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Combine(tmp2, value);

                    // The swap succeeds only if no other thread has changed received since the
                    // snapshot. Otherwise the loop retries using the newer value.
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
        /// The arguments go straight into the backing fields, so no notification fires before
        /// Packet.Sender.Send.
        /// </summary>
        public static void Send(long id, long time, int fubenid, int star, bool issaodang)
        {

            PadaLog obj = new PadaLog();

            obj._ID = id;

            obj._Time = time;

            obj._FubenID = fubenid;

            obj._Star = star;

            obj._IsSaodang = issaodang;

            Packet.Sender.Send(obj);

        }



        public static void InvokeReceivedEvent(PadaLog obj, object data)
        {

            // Calls each subscriber in the order it was added, and does nothing when there are
            // none.
            if (received != null) received(obj, data);

        }



        /// <summary>
        /// Copies all five fields from obj, which must be non-null, without raising notifications.
        /// </summary>
        public void CopyBy(PadaLog obj)
        {

            _ID = obj._ID;

            _Time = obj._Time;

            _FubenID = obj._FubenID;

            _Star = obj._Star;

            _IsSaodang = obj._IsSaodang;

        }



        public override void FillByDataRow(DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Each field is read only if its column exists. The unboxing cast needs ChangeType to
            // return exactly a boxed long here, not an int.
            if ( cols.Contains("ID") ) this._ID = (long)ChangeType( row["ID"], typeof(long) );

            if ( cols.Contains("Time") ) this._Time = (long)ChangeType( row["Time"], typeof(long) );

            if ( cols.Contains("FubenID") ) this._FubenID = (int)ChangeType( row["FubenID"], typeof(int) );

            if ( cols.Contains("Star") ) this._Star = (int)ChangeType( row["Star"], typeof(int) );

            // Likewise, the bool cast needs ChangeType to return a boxed bool.
            if ( cols.Contains("IsSaodang") ) this._IsSaodang = (bool)ChangeType( row["IsSaodang"], typeof(bool) );

        }



        public override void FillDataRowBySelf(ref DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Writes through the getters into existing columns only, so a table with fewer columns
            // receives just those.
            if ( cols.Contains("ID") ) row["ID"] = this.ID;

            if ( cols.Contains("Time") ) row["Time"] = this.Time;

            if ( cols.Contains("FubenID") ) row["FubenID"] = this.FubenID;

            if ( cols.Contains("Star") ) row["Star"] = this.Star;

            if ( cols.Contains("IsSaodang") ) row["IsSaodang"] = this.IsSaodang;

        }



        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {

            // Each call builds a new dictionary of the five values, boxed, under the same names as
            // the columns.
            var result = new Dictionary<string, object>();

            result.Add("ID", this.ID);

            result.Add("Time", this.Time);

            result.Add("FubenID", this.FubenID);

            result.Add("Star", this.Star);

            result.Add("IsSaodang", this.IsSaodang);

            return result;

        }



        /// <summary>
        /// Returns null for any argument, so no extension object is stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

            return null;

        }

    }

}
