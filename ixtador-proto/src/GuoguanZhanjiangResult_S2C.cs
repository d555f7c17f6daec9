namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangResult_S2C")]
    public class GuoguanZhanjiangResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _Result;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so a negative Result such as -1 takes
        /// ten bytes on the wire instead of one with ZigZag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Result
        {
            get { return _Result; }
            set
            {
                // Setting the same value again, for example 0 when it is already 0, raises no
                // notification.
                if (_Result != value)
                {
                    _Result = value;
                    InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        public delegate void ReceiveHandler(GuoguanZhanjiangResult_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
            int result)
        {
            var pb = new global::ixtador.GuoguanZhanjiangResult_S2C();
            pb._Result = result;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(GuoguanZhanjiangResult_S2C obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(GuoguanZhanjiangResult_S2C obj)
        {
            _Result = obj._Result;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // Columns absent from the table are skipped, so a partial row updates only what it
            // has.
            if (cols.Contains(@"Result")) _Result = (int)ChangeType(row[@"Result"], typeof(int));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"Result")) row[@"Result"] = this.Result;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
                { "Result", this.Result },
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
