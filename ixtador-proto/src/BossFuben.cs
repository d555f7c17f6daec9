/*
 * Holds the four integer fields of one BossFuben record and moves them between a protobuf message,
 * an ADO.NET DataRow and a name-to-value dictionary. Each public setter stores a new value and
 * calls InvokePropertyChanged only when the value differs. The constructor hooks a handler to
 * PropertyValueChanged that drops the cached FubenConfig, so the next FubenConfig read asks the
 * static GetFubenConfigHandler again. Send, CopyBy and FillByDataRow write the backing fields
 * directly and skip those notifications. Incoming objects reach subscribers through the static
 * Received event, which InvokeReceivedEvent raises.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;

using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name = @"BossFuben")]

    public class BossFuben : TFDateRowEntry , IResetConfig, global::ProtoBuf.IExtensible

    {
        /// <summary>
        /// Each instance registers the shared static handler on its own PropertyValueChanged, so
        /// every notification this object raises reaches the handler with this object as sender.
        /// </summary>
        public BossFuben() { this.PropertyValueChanged += BossFuben_PropertyChanged; }

        /// <summary>
        /// The handler ignores propertyID, so a change to any of the four fields clears the cache.
        /// A sender that is not a BossFuben is ignored.
        /// </summary>
        private static void BossFuben_PropertyChanged(object sender, int propertyID, string propertyName, object propertyValue)
        {
            BossFuben obj = sender as BossFuben;

            if (obj == null) return;

            obj.fubenConfig = null;

        }



        /// <summary>
        /// Cache for FubenConfig. Null means it has not been fetched yet or has been cleared by a
        /// change notification or ResetConfig.
        /// </summary>
        private FubenConfig fubenConfig = null;


        public FubenConfig FubenConfig {

            get {

                // The getter fetches only while the cache is null. If no handler is set, or the
                // handler returns null, the getter returns null and tries again on the next read.
                if (this.fubenConfig == null)

                    if ( GetFubenConfigHandler != null)

                        fubenConfig = GetFubenConfigHandler(this);

                return fubenConfig;

            }

        }



        /// <summary>
        /// This handler is static, so one handler serves every BossFuben instance. Replacing it
        /// does not clear configs already cached in existing objects.
        /// </summary>
        private static Func<BossFuben, FubenConfig> get_fuben_config_handler;

        /// <summary>

        /// 获取FubenConfig的函数。

        /// </summary>

        public static Func<BossFuben, FubenConfig> GetFubenConfigHandler { get { return get_fuben_config_handler; } set { get_fuben_config_handler = value; } }



        /// <summary>
        /// This is an explicit interface member, reachable only through an IResetConfig reference.
        /// Clearing the cache makes the next FubenConfig read call the handler again.
        /// </summary>
        void IResetConfig.ResetConfig()
        {

            this.fubenConfig = null;

        }



        private int _BossFubenID;



        private int _CishuToday;



        private int _Star;



        private int _Reset;



        private static BossFuben.ReceiveHandler received;

        /// <summary>
        /// Field number 1 identifies this value on the wire. IsRequired makes the value written
        /// even when it is 0, and TwosComplement encodes it as a plain varint, so a negative value
        /// takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BossFubenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int BossFubenID
        {

            get { return _BossFubenID; }

            set
            {

                // The equality check keeps a repeated assignment from raising a notification and
                // needlessly clearing the cached config.
                if (this._BossFubenID != value) {

                    _BossFubenID = value;

                    this.InvokePropertyChanged(1, "BossFubenID", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CishuToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int CishuToday
        {

            get { return _CishuToday; }

            set
            {

                if (this._CishuToday != value) {

                    _CishuToday = value;

                    this.InvokePropertyChanged(2, "CishuToday", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int Star
        {

            get { return _Star; }

            set
            {

                if (this._Star != value) {

                    _Star = value;

                    this.InvokePropertyChanged(3, "Star", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Reset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int Reset
        {

            get { return _Reset; }

            set
            {

                if (this._Reset != value) {

                    _Reset = value;

                    this.InvokePropertyChanged(4, "Reset", value);

                }

            }

        }



        public delegate void ReceiveHandler(BossFuben obj, object data);

        /// <summary>
        /// Custom accessors replace the default event field with a lock-free compare-and-swap loop
        /// on the static delegate.
        /// </summary>
        public static event ReceiveHandler Received {

            add {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Combine(tmp2, value);

                    // CompareExchange installs the combined delegate only if received still equals
                    // the snapshot tmp2. If another thread changed it in the meantime, tmp
                    // receives the newer value and the loop combines again on top of it.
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
        /// Builds a fresh object, fills its backing fields without any notification, and hands it
        /// to Packet.Sender.Send.
        /// </summary>
        public static void Send(int bossfubenid, int cishutoday, int star, int reset)
        {

            BossFuben obj = new BossFuben();

            obj._BossFubenID = bossfubenid;

            obj._CishuToday = cishutoday;

            obj._Star = star;

            obj._Reset = reset;

            Packet.Sender.Send(obj);

        }



        public static void InvokeReceivedEvent(BossFuben obj, object data)
        {

            // Runs every subscribed handler in the order they were added. With no subscribers,
            // nothing happens.
            if (received != null) received(obj, data);

        }



        /// <summary>
        /// Copies the four backing fields from obj, which must not be null. No notification is
        /// raised, so a FubenConfig already cached on this object stays in place.
        /// </summary>
        public void CopyBy(BossFuben obj)
        {

            _BossFubenID = obj._BossFubenID;

            _CishuToday = obj._CishuToday;

            _Star = obj._Star;

            _Reset = obj._Reset;

        }



        public override void FillByDataRow(DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // A column absent from the table leaves the matching field as it was. A present value
            // is converted by ChangeType and then unboxed, so it must come back as a boxed int.
            if ( cols.Contains("BossFubenID") ) this._BossFubenID = (int)ChangeType( row["BossFubenID"], typeof(int) );

            if ( cols.Contains("CishuToday") ) this._CishuToday = (int)ChangeType( row["CishuToday"], typeof(int) );

            if ( cols.Contains("Star") ) this._Star = (int)ChangeType( row["Star"], typeof(int) );

            if ( cols.Contains("Reset") ) this._Reset = (int)ChangeType( row["Reset"], typeof(int) );

        }



        public override void FillDataRowBySelf(ref DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Only columns the table already has are written, through the getters. The row
            // reference itself is not replaced despite the ref parameter.
            if ( cols.Contains("BossFubenID") ) row["BossFubenID"] = this.BossFubenID;

            if ( cols.Contains("CishuToday") ) row["CishuToday"] = this.CishuToday;

            if ( cols.Contains("Star") ) row["Star"] = this.Star;

            if ( cols.Contains("Reset") ) row["Reset"] = this.Reset;

        }



        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {

            // Each call builds a new dictionary of boxed values. Its keys match the column names
            // used by the two DataRow methods.
            var result = new Dictionary<string, object>();

            result.Add("BossFubenID", this.BossFubenID);

            result.Add("CishuToday", this.CishuToday);

            result.Add("Star", this.Star);

            result.Add("Reset", this.Reset);

            return result;

        }



        /// <summary>
        /// Returns null for any value of createIfMissing, so no extension object is kept for this
        /// message.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

            return null;

        }

    }

}
