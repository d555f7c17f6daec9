/*
 * Holds one integer, Jifen. It serves as the element type of the list in
 * InitJingjichangJifenIsget_S2C and can also be sent on its own. Send fills the field directly,
 * without a change notification, and hands the object to Packet.Sender. Received instances reach
 * subscribers of the static Received event. The DataRow methods read and write only a Jifen column
 * that the table already has.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="JingjichangJifenIsget")]
    public class JingjichangJifenIsget : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _Jifen;
        /// <summary>
        /// This tag 1 is scoped to this message, so it does not clash with tag 1 of the list
        /// message that contains these entries.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name="Jifen", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Jifen
        {
            get
            {
                return this._Jifen;
            }
            set
            {
                // Notifies with member number 1 and the name Jifen, and only when the value
                // actually changes.
                if (this._Jifen != value)
                {
                    this._Jifen = value;
                    base.InvokePropertyChanged(1, "Jifen", value);
                }
            }
        }

        public static event ReceiveHandler Received;

        public static void Send(int jifen)
        {
            JingjichangJifenIsget sendObj = new JingjichangJifenIsget();
            sendObj._Jifen = jifen;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(JingjichangJifenIsget obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(JingjichangJifenIsget obj)
        {
            this._Jifen = obj._Jifen;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Jifen"))
            {
                // The cast unboxes the result of ChangeType; a missing column leaves Jifen as it
                // was.
                this._Jifen = (int) ChangeType(row["Jifen"], typeof(int));
            }
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Jifen"))
            {
                row["Jifen"] = this.Jifen;
            }
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("Jifen", this.Jifen);
            return dictionary;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ixtador.JingjichangJifenIsget obj, object data);
    }
    
}
