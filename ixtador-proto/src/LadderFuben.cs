/*
 * Holds the three integer fields of a LadderFuben record and converts them to and from a protobuf
 * message, a DataRow and a name-to-value dictionary. LadderFubenConfig is fetched lazily through
 * the static GetLadderFubenConfigHandler and cached until IResetConfig.ResetConfig clears it. The
 * setters call InvokePropertyChanged only on a real change, but this class attaches no change
 * handler, so changing fubenID leaves a cached config in place until ResetConfig runs. The static
 * Received event collects handlers that InvokeReceivedEvent calls with an object and extra data.
 */
using System;
using System.Data;
using System.Threading;
using System.Collections.Generic;

using ProtoBuf;

namespace ixtador
{
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContract(Name = @"LadderFuben")]

    public class LadderFuben : TFDateRowEntry , IResetConfig, global::ProtoBuf.IExtensible

    {


        /// <summary>
        /// Cache for LadderFubenConfig. Null means it has not been fetched yet or has been cleared
        /// by ResetConfig.
        /// </summary>
        private LadderfubenConfig ladderFubenConfig = null;


        public LadderfubenConfig LadderFubenConfig {

            get {

                // A null handler or a null result leaves the cache empty, so each later read calls
                // the handler again.
                if (this.ladderFubenConfig == null)

                    if ( GetLadderFubenConfigHandler != null)

                        ladderFubenConfig = GetLadderFubenConfigHandler(this);

                return ladderFubenConfig;

            }

        }



        /// <summary>
        /// This handler is shared by all instances. It must be assigned before LadderFubenConfig
        /// can return anything but null.
        /// </summary>
        private static Func<LadderFuben, LadderfubenConfig> get_ladderfuben_config_handler;

        /// <summary>

        /// 获取LadderFubenConfig的函数。

        /// </summary>

        public static Func<LadderFuben, LadderfubenConfig> GetLadderFubenConfigHandler { get { return get_ladderfuben_config_handler; } set { get_ladderfuben_config_handler = value; } }



        /// <summary>
        /// Only the cache is cleared here. The next LadderFubenConfig read refetches it using the
        /// object's current field values.
        /// </summary>
        void IResetConfig.ResetConfig()
        {

            this.ladderFubenConfig = null;

        }



        private int _fubenID;



        private int _CurStar;



        private int _RecordStar;



        private static LadderFuben.ReceiveHandler received;

        /// <summary>
        /// This is wire field 1. The same lowercase string serves as the contract name, the DataRow
        /// column name and the dictionary key, so renaming it changes all three mappings.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fubenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int fubenID
        {

            get { return _fubenID; }

            set
            {

                // Assigning the same value is a no-op and raises no notification.
                if (this._fubenID != value) {

                    _fubenID = value;

                    this.InvokePropertyChanged(1, "fubenID", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int CurStar
        {

            get { return _CurStar; }

            set
            {

                if (this._CurStar != value) {

                    _CurStar = value;

                    this.InvokePropertyChanged(2, "CurStar", value);

                }

            }

        }



        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RecordStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]


        public virtual int RecordStar
        {

            get { return _RecordStar; }

            set
            {

                if (this._RecordStar != value) {

                    _RecordStar = value;

                    this.InvokePropertyChanged(3, "RecordStar", value);

                }

            }

        }



        public delegate void ReceiveHandler(LadderFuben obj, object data);

        public static event ReceiveHandler Received {

            add {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Combine(tmp2, value);

                    // The loop retries until the swap happens against an unchanged snapshot, so
                    // concurrent subscriptions are not lost.
                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }

            remove {

                ReceiveHandler tmp = received;

                ReceiveHandler tmp2;

                do {

                    tmp2 = tmp;

                    ReceiveHandler tmp3 = (ReceiveHandler)Delegate.Remove(tmp2, value);

                    // Delegate.Remove drops the last matching occurrence of value. If value was
                    // never added, the same list is written back, and removing the only handler
                    // leaves received null.
                    tmp = Interlocked.CompareExchange(ref received, tmp3, tmp2);

                } while (tmp != tmp2);

            }
        }



        /// <summary>
        /// The fields are set directly, so no change notification fires before Packet.Sender.Send
        /// receives the object.
        /// </summary>
        public static void Send(int fubenid, int curstar, int recordstar)
        {

            LadderFuben obj = new LadderFuben();

            obj._fubenID = fubenid;

            obj._CurStar = curstar;

            obj._RecordStar = recordstar;

            Packet.Sender.Send(obj);

        }



        public static void InvokeReceivedEvent(LadderFuben obj, object data)
        {

            // The null check skips the call when no handler is subscribed.
            if (received != null) received(obj, data);

        }



        /// <summary>
        /// This is a direct field copy: obj must be non-null, no notification fires, and the cached
        /// config is left untouched.
        /// </summary>
        public void CopyBy(LadderFuben obj)
        {

            _fubenID = obj._fubenID;

            _CurStar = obj._CurStar;

            _RecordStar = obj._RecordStar;

        }



        public override void FillByDataRow(DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Missing columns keep the current values. A present value must come back from
            // ChangeType as a boxed int for the cast to succeed.
            if ( cols.Contains("fubenID") ) this._fubenID = (int)ChangeType( row["fubenID"], typeof(int) );

            if ( cols.Contains("CurStar") ) this._CurStar = (int)ChangeType( row["CurStar"], typeof(int) );

            if ( cols.Contains("RecordStar") ) this._RecordStar = (int)ChangeType( row["RecordStar"], typeof(int) );

        }



        public override void FillDataRowBySelf(ref DataRow row)
        {

            DataColumnCollection cols = row.Table.Columns;

            // Writes through the getters, and only into columns that already exist.
            if ( cols.Contains("fubenID") ) row["fubenID"] = this.fubenID;

            if ( cols.Contains("CurStar") ) row["CurStar"] = this.CurStar;

            if ( cols.Contains("RecordStar") ) row["RecordStar"] = this.RecordStar;

        }



        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {

            // Each call returns a new dictionary with the same three keys as the DataRow columns.
            var result = new Dictionary<string, object>();

            result.Add("fubenID", this.fubenID);

            result.Add("CurStar", this.CurStar);

            result.Add("RecordStar", this.RecordStar);

            return result;

        }



        /// <summary>
        /// Returns null whatever createIfMissing is.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {

            return null;

        }

    }

}
