/*
 * Holds one list of ShiJieBossGuildDamage entries as protobuf field 1 of the
 * InitShiJieBossDamageGHPHB_S2C message. Send wraps a list in a new instance and hands it to
 * Sender.Send. InvokeReceivedEvent passes a given instance and a caller-supplied data object to
 * every handler on the static Received event. Only the property setter raises
 * InvokePropertyChanged; Send and CopyBy write the backing field directly.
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
    [ProtoContract(Name = @"InitShiJieBossDamageGHPHB_S2C")]
    [Serializable]
    public class InitShiJieBossDamageGHPHB_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitShiJieBossDamageGHPHB_S2C obj, object data);

        private List<ShiJieBossGuildDamage> _ListGHPHB;

        /// <summary>
        /// Optional field 1: an empty list adds nothing to the encoded bytes, so a receiver can end
        /// up with null instead of an empty list.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"ListGHPHB",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<ShiJieBossGuildDamage> ListGHPHB
        {
            get { return _ListGHPHB; }
            set
            {
                // List has no == overload, so this compares references: adding items to the
                // current list and assigning the same list back raises no change notice.
                if (_ListGHPHB != value)
                {
                    this._ListGHPHB = value;
                    base.InvokePropertyChanged(1, "ListGHPHB", value);
                }
            }
        }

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
                    // Stores the new chain only if m_Received still holds the value read. If
                    // another thread changed it first, the returned value differs and the loop
                    // rebuilds from it, so concurrent adds of A and B both end up in the chain.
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
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
        }

        public static void Send(List<ShiJieBossGuildDamage> listghphb)
        {
            var obj = new InitShiJieBossDamageGHPHB_S2C();
            obj._ListGHPHB = listghphb;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitShiJieBossDamageGHPHB_S2C obj, System.Object data)
        {
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(InitShiJieBossDamageGHPHB_S2C obj)
        {
            // Copies the reference, so both objects share one list and edits through either show
            // in both.
            _ListGHPHB = obj._ListGHPHB;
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
            result.Add("ListGHPHB", this.ListGHPHB);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns null whatever createIfMissing is, so there is no store for fields beyond
            // ListGHPHB.
            return null;
        }
    }
}
