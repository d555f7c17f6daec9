namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HuodongUserData")]
    public class HuodongUserData : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private long _HuodongID;
        /// <summary>
        /// With IsRequired and TwosComplement, HuodongID is always written, even as 0, and is
        /// encoded as a varint of up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"HuodongID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long HuodongID
        {
            get { return _HuodongID; }
            set
            {
                if (_HuodongID != value)
                {
                    _HuodongID = value;
                    InvokePropertyChanged(1, "HuodongID", value);
                }
            }
        }

        private int _DataIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DataIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DataIndex
        {
            get { return _DataIndex; }
            set
            {
                if (_DataIndex != value)
                {
                    _DataIndex = value;
                    InvokePropertyChanged(2, "DataIndex", value);
                }
            }
        }

        private long _DataValue;
        /// <summary>
        /// DataValue is a long while DataIndex is an int, so FillByDataRow converts them to
        /// different types.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DataValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long DataValue
        {
            get { return _DataValue; }
            set
            {
                if (_DataValue != value)
                {
                    _DataValue = value;
                    InvokePropertyChanged(3, "DataValue", value);
                }
            }
        }

        public delegate void ReceiveHandler(HuodongUserData obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
            long huodongid,
            int dataindex,
            long datavalue)
        {
            var pb = new global::ixtador.HuodongUserData();
            // Assigning the backing fields skips the equality check and InvokePropertyChanged, so
            // building a message to send raises no change events.
            pb._HuodongID = huodongid;
            pb._DataIndex = dataindex;
            pb._DataValue = datavalue;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(HuodongUserData obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(HuodongUserData obj)
        {
            // All three are value types, so the copy is complete and independent of obj.
            _HuodongID = obj._HuodongID;
            _DataIndex = obj._DataIndex;
            _DataValue = obj._DataValue;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // The (long) cast is an unbox, not a numeric conversion, so ChangeType must return a
            // boxed long; a boxed int would throw InvalidCastException.
            if (cols.Contains(@"HuodongID")) _HuodongID = (long)ChangeType(row[@"HuodongID"], typeof(long));
            if (cols.Contains(@"DataIndex")) _DataIndex = (int)ChangeType(row[@"DataIndex"], typeof(int));
            if (cols.Contains(@"DataValue")) _DataValue = (long)ChangeType(row[@"DataValue"], typeof(long));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // Each value goes into the row cell boxed with its own type, long or int, and a column
            // missing from the table is skipped.
            if (cols.Contains(@"HuodongID")) row[@"HuodongID"] = this.HuodongID;
            if (cols.Contains(@"DataIndex")) row[@"DataIndex"] = this.DataIndex;
            if (cols.Contains(@"DataValue")) row[@"DataValue"] = this.DataValue;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
                { "HuodongID", this.HuodongID },
                { "DataIndex", this.DataIndex },
                { "DataValue", this.DataValue },
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
