namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitDropHuobi_S2C")]
    public class InitDropHuobi_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private global::System.Collections.Generic.List<global::ixtador.Huobi> _Huobis;
        /// <summary>
        /// With no entries, nothing is written for field 1, and because _Huobis has no initializer
        /// a receiver may see null rather than an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Huobis", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<global::ixtador.Huobi> Huobis
        {
            get { return _Huobis; }
            set
            {
                if (this._Huobis != value)
                {
                    _Huobis = value;
                    InvokePropertyChanged(1, "Huobis", value);
                }
            }
        }

        public delegate void ReceiveHandler(InitDropHuobi_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
        global::System.Collections.Generic.List<global::ixtador.Huobi> huobis)
        {
            var pb = new global::ixtador.InitDropHuobi_S2C();
            pb._Huobis = huobis;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(InitDropHuobi_S2C obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(InitDropHuobi_S2C obj)
        {
            // Only the list reference is copied, so both messages share one list and its Huobi
            // objects.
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
