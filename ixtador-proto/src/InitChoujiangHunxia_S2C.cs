/*
 * Defines a protobuf-net message that holds one optional list of HunxiaWujiangHunposhi entries
 * under tag 1, with the same static Send, Received and copy helpers as the other messages. The
 * list has no DataRow mapping, so both row methods leave their inputs unchanged, and the list
 * appears only in GetPropertyAndValuePairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"InitChoujiangHunxia_S2C")]
    public class InitChoujiangHunxia_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitChoujiangHunxia_S2C obj, object data);
        public static event ReceiveHandler Received;

        private List<HunxiaWujiangHunposhi> _List;
        [ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = DataFormat.Default)]
        public virtual List<HunxiaWujiangHunposhi> List
        {
            get
            {
                return _List;
            }
            set
            {
                // Compares references, so changing the contents of the held list calls no
                // InvokePropertyChanged.
                if (this._List != value)
                {
                    this._List = value;
                    InvokePropertyChanged(1, @"List", value);
                }
            }
        }
        public static void Send(List<HunxiaWujiangHunposhi> list)
        {
            InitChoujiangHunxia_S2C obj = new InitChoujiangHunxia_S2C();
            obj._List = list;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(InitChoujiangHunxia_S2C obj, object data)
        {
            if (Received != null)
                Received(obj, data);
        }

        public void CopyBy(InitChoujiangHunxia_S2C obj)
        {
            // Copies the list reference, so both instances share the same list afterward.
            this._List = obj._List;
        }
        public override void FillByDataRow(DataRow row)
        {
            var cols = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var cols = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var rst = new Dictionary<string, object>();
            // The value is the list itself, which is null until a list has been assigned.
            rst.Add(@"List", this.List);
            return rst;
        }

        #region Implementation of IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
        #endregion
    }
}
