/*
 * Carries a single ShiJieBossGeRenDamageInfo as required protobuf field 1 of the
 * InitShiJieBossLastKill_S2C message. It can also be filled from, and written to, a DataRow column
 * named DamInfo. Send dispatches a new instance through Sender.Send, and InvokeReceivedEvent
 * forwards an instance to the static Received handlers. Only the setter raises
 * InvokePropertyChanged.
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
    [ProtoContract(Name = @"InitShiJieBossLastKill_S2C")]
    [Serializable]
    public class InitShiJieBossLastKill_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(InitShiJieBossLastKill_S2C obj, object data);

        private ShiJieBossGeRenDamageInfo _DamInfo;

        [ProtoMember(1, IsRequired = true, Name = @"DamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual ShiJieBossGeRenDamageInfo DamInfo
        {
            get { return _DamInfo; }
            set
            {
                if (_DamInfo != value)
                {
                    // Stored by reference, so later edits to the assigned object show through
                    // DamInfo without a new change notice.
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
                    // Delegate.Remove drops the last matching occurrence; if the handler was added
                    // twice, one remove leaves the other in place.
                    var newReceived = (ReceiveHandler) Delegate.Remove(oldReceived, value);
                    curReceived = System.Threading.Interlocked.CompareExchange(ref m_Received, newReceived,
                        oldReceived);
                } while (curReceived != oldReceived);
            }
        }

        public static void Send(ShiJieBossGeRenDamageInfo daminfo)
        {
            var obj = new InitShiJieBossLastKill_S2C();
            // Written to the field directly; the object goes out without any change notice.
            obj._DamInfo = daminfo;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitShiJieBossLastKill_S2C obj, System.Object data)
        {
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(InitShiJieBossLastKill_S2C obj)
        {
            // Both instances then point at the same damage info object.
            _DamInfo = obj._DamInfo;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Runs only when the table has a DamInfo column; without it the current value stays.
            // The cell goes through ChangeType and is then cast, so the result must be a
            // ShiJieBossGeRenDamageInfo or null.
            if (collection.Contains(@"DamInfo")) _DamInfo = (ShiJieBossGeRenDamageInfo) ChangeType(row[@"DamInfo"],
                typeof (ShiJieBossGeRenDamageInfo));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Puts the object itself into the cell, not its individual fields.
            if (collection.Contains(@"DamInfo")) row[@"DamInfo"] = this.DamInfo;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var result = new Dictionary<string, object>();
            result.Add("DamInfo", this.DamInfo);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Gives no extension object even when createIfMissing is true.
            return null;
        }
    }
}
