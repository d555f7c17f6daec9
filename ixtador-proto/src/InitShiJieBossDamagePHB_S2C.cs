/*
 * Carries a list of ShiJieBossDamage as protobuf field 1 of the InitShiJieBossDamagePHB_S2C
 * message. Send builds an instance around a list and dispatches it through Sender.Send.
 * InvokeReceivedEvent fans an instance out to the handlers on the static Received event, and only
 * the property setter raises InvokePropertyChanged.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using static ixtador.Packet;

#endregion

namespace ixtador
{
    [ProtoContract(Name = @"InitShiJieBossDamagePHB_S2C")]
    [Serializable]
    public class InitShiJieBossDamagePHB_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitShiJieBossDamagePHB_S2C obj, object data);

        private List<ShiJieBossDamage> _ListPHB;

        [ProtoMember(1, IsRequired = false, Name = @"ListPHB",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<ShiJieBossDamage> ListPHB
        {
            get { return _ListPHB; }
            set
            {
                // Reference comparison: replacing the list with a different instance notifies even
                // when the contents are equal, while mutating the held list does not.
                if (_ListPHB != value)
                {
                    this._ListPHB = value;
                    base.InvokePropertyChanged(1, "ListPHB", value);
                }
            }
        }

        /// <summary>
        /// Shared by all instances of this class; read and swapped by the event accessors below.
        /// </summary>
        private static ReceiveHandler m_Received;

        public static event ReceiveHandler Received
        {
            add
            {
                ReceiveHandler oldReceived;
                ReceiveHandler curReceived = m_Received;
                do
                {
                    oldReceived = curReceived;
                    var newReceived = (ReceiveHandler) Delegate.Combine(oldReceived, value);
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
            remove
            {
                ReceiveHandler oldReceived;
                ReceiveHandler curReceived = m_Received;
                do
                {
                    oldReceived = curReceived;
                    var newReceived = (ReceiveHandler) Delegate.Remove(oldReceived, value);
                    // Removing a handler that is not in the chain returns the chain unchanged, so
                    // the exchange succeeds on the first pass and the loop ends.
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
        }

        public static void Send(List<ShiJieBossDamage> listphb)
        {
            var obj = new InitShiJieBossDamagePHB_S2C();
            // Sets the backing field, so the fresh object raises no change notice before it is
            // sent.
            obj._ListPHB = listphb;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitShiJieBossDamagePHB_S2C obj, System.Object data)
        {
            // With no handlers nothing happens; otherwise each handler runs in the order it was
            // added, on the calling thread.
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(InitShiJieBossDamagePHB_S2C obj)
        {
            _ListPHB = obj._ListPHB;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var result = new Dictionary<string, object>();
            // Builds a new dictionary on each call, keyed by the same name used in the ProtoMember
            // attribute.
            result.Add("ListPHB", this.ListPHB);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
