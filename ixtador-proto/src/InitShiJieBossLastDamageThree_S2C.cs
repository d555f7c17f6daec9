/*
 * Carries a list of ShiJieBossGeRenDamageInfo records (PlayerID, LastPaiMing, PlayerName) as
 * protobuf field 1 of the InitShiJieBossLastDamageThree_S2C message. Send packs a list into a new
 * instance for Sender.Send. InvokeReceivedEvent hands an instance with caller data to each handler
 * on the static Received event.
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
    [ProtoContract(Name = @"InitShiJieBossLastDamageThree_S2C")]
    [Serializable]
    public class InitShiJieBossLastDamageThree_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitShiJieBossLastDamageThree_S2C obj, object data);

        private List<ShiJieBossGeRenDamageInfo> _DamInfo;

        /// <summary>
        /// Not required, so a null or empty list writes no field 1 at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"DamInfo",
            DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<ShiJieBossGeRenDamageInfo> DamInfo
        {
            get { return _DamInfo; }
            set
            {
                // Compares list references only, so the notice fires when another list object is
                // swapped in, not when the items of the current one change.
                if (_DamInfo != value)
                {
                    this._DamInfo = value;
                    base.InvokePropertyChanged(1, "DamInfo", value);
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
                    // If another subscriber changed m_Received after it was read, CompareExchange
                    // returns that newer chain. The check below then fails and the combine is
                    // redone on it, so no concurrent add is lost.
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

        public static void Send(List<ShiJieBossGeRenDamageInfo> daminfo)
        {
            var obj = new InitShiJieBossLastDamageThree_S2C();
            // Bypasses the setter, so InvokePropertyChanged is not called for the outgoing object.
            obj._DamInfo = daminfo;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitShiJieBossLastDamageThree_S2C obj, System.Object data)
        {
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(InitShiJieBossLastDamageThree_S2C obj)
        {
            // Shares the list instance rather than copying its items; a null obj throws
            // NullReferenceException.
            _DamInfo = obj._DamInfo;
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
            // The value is the list itself, so a caller changing it changes this message's data.
            result.Add("DamInfo", this.DamInfo);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Always null, so the instance keeps no extension data for unknown fields.
            return null;
        }
    }
}
