/*
 * Delivers a list of JingjichangJifenIsget entries, each holding one integer Jifen, as a single
 * message. Send stores the caller's list without copying it and sends it through Packet.Sender,
 * and receivers get it through the Received event. Both DataRow methods skip the list, so a row
 * neither fills it nor receives it. GetPropertyAndValuePairs does include the list.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="InitJingjichangJifenIsget_S2C")]
    public class InitJingjichangJifenIsget_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private List<ixtador.JingjichangJifenIsget> _JifenIsgetList;
        /// <summary>
        /// A list of a protobuf contract type under tag 1, so each entry is written as its own
        /// nested message.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=false, Name="JifenIsgetList", DataFormat=ProtoBuf.DataFormat.Default)]
        public virtual List<ixtador.JingjichangJifenIsget> JifenIsgetList
        {
            get
            {
                return this._JifenIsgetList;
            }
            set
            {
                // Only a different list object triggers the notification; adding or removing
                // entries in the current list does not.
                if (this._JifenIsgetList != value)
                {
                    this._JifenIsgetList = value;
                    base.InvokePropertyChanged(1, "JifenIsgetList", value);
                }
            }
        }

        public static event ReceiveHandler Received;

        public static void Send(List<ixtador.JingjichangJifenIsget> jifenisgetlist)
        {
            InitJingjichangJifenIsget_S2C sendObj = new InitJingjichangJifenIsget_S2C();
            sendObj._JifenIsgetList = jifenisgetlist;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(InitJingjichangJifenIsget_S2C obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(InitJingjichangJifenIsget_S2C obj)
        {
            // Shares the list object with obj instead of copying its entries.
            this._JifenIsgetList = obj._JifenIsgetList;
        }

        public override void FillByDataRow(DataRow row)
        {
            // No column is mapped, so the row is only inspected for its column set.
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("JifenIsgetList", this.JifenIsgetList);
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.InitJingjichangJifenIsget_S2C obj, object data);
    }
    
}
