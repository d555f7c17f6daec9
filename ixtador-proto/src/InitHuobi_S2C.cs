namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitHuobi_S2C")]
    public class InitHuobi_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private global::System.Collections.Generic.List<global::ixtador.Huobi> _Huobis;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Huobis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<global::ixtador.Huobi> Huobis
        {
            get { return _Huobis; }
            set
            {
                // The comparison is by reference: replacing the list raises InvokePropertyChanged
                // with tag 1, while adding or removing Huobi items in the current list raises
                // nothing.
                if (this._Huobis != value)
                {
                    _Huobis = value;
                    InvokePropertyChanged(1, "Huobis", value);
                }
            }
        }

        public delegate void ReceiveHandler(InitHuobi_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
        global::System.Collections.Generic.List<global::ixtador.Huobi> huobis)
        {
            var pb = new global::ixtador.InitHuobi_S2C();
            pb._Huobis = huobis;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(InitHuobi_S2C obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(InitHuobi_S2C obj)
        {
            _Huobis = obj._Huobis;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The dictionary is new on each call, but its Huobis value is the same list this
            // object holds, so editing that list through the result changes the message.
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
                { "Huobis", this.Huobis },
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
