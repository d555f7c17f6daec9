namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuoguanZhanjiangResult_C2S")]
    public class GuoguanZhanjiangResult_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private bool _Result;
        /// <summary>
        /// IsRequired makes the serializer write Result even when it is false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool Result
        {
            get { return _Result; }
            set
            {
                if (_Result != value)
                {
                    _Result = value;
                    InvokePropertyChanged(1, "Result", value);
                }
            }
        }

        private global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> _ListWujiang;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ListWujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> ListWujiang
        {
            get { return _ListWujiang; }
            set
            {
                // The comparison is by reference: assigning a different list with the same items
                // still notifies, while adding to the current list in place notifies nothing.
                if (this._ListWujiang != value)
                {
                    _ListWujiang = value;
                    InvokePropertyChanged(2, "ListWujiang", value);
                }
            }
        }

        private global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> _ListEnemyWujiang;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ListEnemyWujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> ListEnemyWujiang
        {
            get { return _ListEnemyWujiang; }
            set
            {
                if (this._ListEnemyWujiang != value)
                {
                    _ListEnemyWujiang = value;
                    InvokePropertyChanged(3, "ListEnemyWujiang", value);
                }
            }
        }

        public delegate void ReceiveHandler(GuoguanZhanjiangResult_C2S obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(
            bool result,
        global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> listwujiang,
        global::System.Collections.Generic.List<global::ixtador.GuoguanZhanjiangWujiang> listenemywujiang)
        {
            var pb = new global::ixtador.GuoguanZhanjiangResult_C2S();
            // Fields are set directly, so no change notifications fire while the message is being
            // built, and the caller's lists are stored as given, not copied.
            pb._Result = result;
            pb._ListWujiang = listwujiang;
            pb._ListEnemyWujiang = listenemywujiang;
            ixtador.Packet.Sender.Send(pb);
        }

        public static void InvokeReceivedEvent(GuoguanZhanjiangResult_C2S obj, object data)
        {
            var handler = Received;
            if (handler != null)
                handler(obj, data);
        }

        public void CopyBy(GuoguanZhanjiangResult_C2S obj)
        {
            // The lists are copied by reference, so this object and obj then share the same list
            // instances.
            _Result = obj._Result;
            _ListWujiang = obj._ListWujiang;
            _ListEnemyWujiang = obj._ListEnemyWujiang;
        }

        public override void FillByDataRow(global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            // A missing Result column leaves _Result unchanged. The (bool) cast unboxes, so it
            // throws unless ChangeType returns a boxed bool.
            if (cols.Contains(@"Result")) _Result = (bool)ChangeType(row[@"Result"], typeof(bool));
        }

        public override void FillDataRowBySelf(ref global::System.Data.DataRow row)
        {
            var cols = row.Table.Columns;
            if (cols.Contains(@"Result")) row[@"Result"] = this.Result;
        }

        public override global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built per call, but the list entries are the live lists held by
            // this object.
            return new global::System.Collections.Generic.Dictionary<string, object>
		    {
                { "Result", this.Result },
                { "ListWujiang", this.ListWujiang },
                { "ListEnemyWujiang", this.ListEnemyWujiang },
            };
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
