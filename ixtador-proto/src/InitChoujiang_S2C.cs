/*
 * Defines a protobuf-net message carrying an optional list of Choujiang records under tag 1, and
 * each element is serialized with Choujiang's own tags. Send wraps a caller's list,
 * InvokeReceivedEvent hands an instance to the static Received handlers, and the DataRow methods
 * do nothing with the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"InitChoujiang_S2C")]
    public class InitChoujiang_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitChoujiang_S2C obj, object data);
        public static event ReceiveHandler Received;

        private List<Choujiang> _Choujiangs;
        /// <summary>
        /// IsRequired is false, so a null list is left off the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"Choujiangs", DataFormat = DataFormat.Default)]
        public virtual List<Choujiang> Choujiangs
        {
            get
            {
                return _Choujiangs;
            }
            set
            {
                if (this._Choujiangs != value)
                {
                    this._Choujiangs = value;
                    InvokePropertyChanged(1, @"Choujiangs", value);
                }
            }
        }
        public static void Send(List<Choujiang> choujiangs)
        {
            InitChoujiang_S2C obj = new InitChoujiang_S2C();
            // The list is stored by reference, not copied.
            obj._Choujiangs = choujiangs;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(InitChoujiang_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(InitChoujiang_S2C obj)
        {
            this._Choujiangs = obj._Choujiangs;
        }
        public override void FillByDataRow(DataRow row)
        {
            // Only fetches the columns. No field is read, so the instance stays as it was.
            var cols = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            // Adds the list under its property name, and the entry's value is null when no list is
            // held.
            rst.Add(@"Choujiangs", this.Choujiangs);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
