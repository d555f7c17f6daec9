/*
 * Asks for a reward tied to an integer Jifen value. Send writes the argument into the field and
 * passes the message to Packet.Sender, and the receiving side raises Received through
 * InvokeReceivedEvent. The property, CopyBy, both DataRow methods and the dictionary all carry
 * this one value. The protobuf tag and the change-notification number are both 1.
 */
namespace ixtador {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    [Serializable, ProtoBuf.ProtoContract(Name="JingjichangJifenGetRewards_C2S")]
    public class JingjichangJifenGetRewards_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {
        private int _Jifen;
        /// <summary>
        /// Required and written as a plain varint, so a negative value costs ten bytes on the wire.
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
                // Setting the same value again is silent; only a change notifies the base type.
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
            JingjichangJifenGetRewards_C2S sendObj = new JingjichangJifenGetRewards_C2S();
            // Bypasses the setter, so the outgoing message raises no change notification.
            sendObj._Jifen = jifen;
            Packet.Sender.Send(sendObj);
        }

        public static void InvokeReceivedEvent(JingjichangJifenGetRewards_C2S obj, object data)
        {
            if (Received != null)
            {
                Received(obj, data);
            }
        }

        public void CopyBy(JingjichangJifenGetRewards_C2S obj)
        {
            this._Jifen = obj._Jifen;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // If the table has no Jifen column, the field keeps its earlier value.
            if (columns.Contains("Jifen"))
            {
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

        public delegate void ReceiveHandler(ixtador.JingjichangJifenGetRewards_C2S obj, object data);
    }
    
}
