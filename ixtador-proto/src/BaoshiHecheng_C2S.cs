/*
 * Defines a protobuf-net message carrying three 64-bit identifiers under tags 2, 3 and 4. The
 * static Send builds an instance straight from arguments and hands it to Packet.Sender, and
 * InvokeReceivedEvent passes an instance to the static Received handlers. FillByDataRow and
 * FillDataRowBySelf map the fields to DataRow columns of the same names, and
 * GetPropertyAndValuePairs lists them by name. Setters report changes through
 * InvokePropertyChanged, while Send, CopyBy and FillByDataRow write the backing fields directly
 * and report nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"BaoshiHecheng_C2S")]
    public class BaoshiHecheng_C2S : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(BaoshiHecheng_C2S obj, object data);
        /// <summary>
        /// Static, so one subscriber list is shared by every instance and by every caller of
        /// InvokeReceivedEvent for this type.
        /// </summary>
        public static event ReceiveHandler Received;

        private long _GUID1;
        /// <summary>
        /// Tag 2 is the wire field number a peer must match, and no tag 1 is declared here.
        /// IsRequired makes protobuf-net write the field even when it is 0, and TwosComplement uses
        /// a plain varint, so a negative id such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"GUID1", DataFormat = DataFormat.TwosComplement)]
        public virtual long GUID1
        {
            get
            {
                return _GUID1;
            }
            set
            {
                // Assigning the value already held does nothing, so InvokePropertyChanged sees
                // only real changes, with the tag, name and new value.
                if (this._GUID1 != value)
                {
                    this._GUID1 = value;
                    InvokePropertyChanged(2, @"GUID1", value);
                }
            }
        }

        private long _GUID2;
        [ProtoMember(3, IsRequired = true, Name = @"GUID2", DataFormat = DataFormat.TwosComplement)]
        public virtual long GUID2
        {
            get
            {
                return _GUID2;
            }
            set
            {
                if (this._GUID2 != value)
                {
                    this._GUID2 = value;
                    InvokePropertyChanged(3, @"GUID2", value);
                }
            }
        }

        private long _GUID3;
        [ProtoMember(4, IsRequired = true, Name = @"GUID3", DataFormat = DataFormat.TwosComplement)]
        public virtual long GUID3
        {
            get
            {
                return _GUID3;
            }
            set
            {
                if (this._GUID3 != value)
                {
                    this._GUID3 = value;
                    InvokePropertyChanged(4, @"GUID3", value);
                }
            }
        }
        public static void Send(long guid1, long guid2, long guid3)
        {
            BaoshiHecheng_C2S obj = new BaoshiHecheng_C2S();
            // Fields are set directly rather than through the setters, so building the outgoing
            // message makes no InvokePropertyChanged calls.
            obj._GUID1 = guid1;
            obj._GUID2 = guid2;
            obj._GUID3 = guid3;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(BaoshiHecheng_C2S obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(BaoshiHecheng_C2S obj)
        {
            this._GUID1 = obj._GUID1;
            this._GUID2 = obj._GUID2;
            this._GUID3 = obj._GUID3;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
            // If a column is missing from the table, the matching field keeps its value. A present
            // value goes through ChangeType and is cast to long without calling the setter.
            if (cols.Contains(@"GUID1")) _GUID1 = (long)ChangeType(row["GUID1"], typeof(long));
            if (cols.Contains(@"GUID2")) _GUID2 = (long)ChangeType(row["GUID2"], typeof(long));
            if (cols.Contains(@"GUID3")) _GUID3 = (long)ChangeType(row["GUID3"], typeof(long));
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"GUID1")) row["GUID1"] = this.GUID1;
            if (cols.Contains(@"GUID2")) row["GUID2"] = this.GUID2;
            if (cols.Contains(@"GUID3")) row["GUID3"] = this.GUID3;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            rst.Add(@"GUID1", this.GUID1);
            rst.Add(@"GUID2", this.GUID2);
            rst.Add(@"GUID3", this.GUID3);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
