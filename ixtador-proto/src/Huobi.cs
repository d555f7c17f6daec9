namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Huobi")]
    public class Huobi : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    _ID = value;
                    InvokePropertyChanged(1, "ID", value);
                }
            }
        }

        private int _Count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Count
        {
            get { return _Count; }
            set
            {
                if (_Count != value)
                {
                    // The first argument repeats the ProtoMember tag, 2, alongside the property
                    // name.
                    _Count = value;
                    InvokePropertyChanged(2, "Count", value);
                }
            }
        }

        public delegate void ReceiveHandler(Huobi obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
            int id,
            int count)
        {
            var pb = new global::ixtador.Huobi();
            pb._ID = id;
            pb._Count = count;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(Huobi obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(Huobi obj)
        {
            // Both fields are value types, so this is a full copy; later changes to obj do not
            // reach this object.
            _ID = obj._ID;
            _Count = obj._Count;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // Each column is read independently: a table with only ID updates _ID and keeps the
            // current _Count.
            if (cols.Contains(@"ID")) _ID = (int)ChangeType(row[@"ID"], typeof(int));
            if (cols.Contains(@"Count")) _Count = (int)ChangeType(row[@"Count"], typeof(int));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // Values are read through the getters, so a subclass overriding ID or Count controls
            // what is written.
            if (cols.Contains(@"ID")) row[@"ID"] = this.ID;
            if (cols.Contains(@"Count")) row[@"Count"] = this.Count;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
                { "ID", this.ID },
                { "Count", this.Count },
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
