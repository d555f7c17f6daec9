/*
 * Carries one int, UserPaiming, as required protobuf field 1 of the
 * RefreshShijieBossDamagePaimingUser_S2C message, and copies it to and from a DataRow column with
 * that name. Send builds and dispatches an instance. InvokeReceivedEvent hands an instance and a
 * data object to every handler on the static Received event, and the setter alone raises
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
    [ProtoContract(Name = @"RefreshShijieBossDamagePaimingUser_S2C")]
    [Serializable]
    public class RefreshShijieBossDamagePaimingUser_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(RefreshShijieBossDamagePaimingUser_S2C obj, object data);

        private int _UserPaiming;

        /// <summary>
        /// Required, so a default 0 is still encoded. As a plain varint, a negative value such as
        /// -2 costs ten bytes while 2 costs one.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"UserPaiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)
        ]
        public virtual int UserPaiming
        {
            get { return _UserPaiming; }
            set
            {
                // Equals on int compares values, so reassigning the held number is silent.
                if (!_UserPaiming.Equals(value))
                {
                    this._UserPaiming = value;
                    base.InvokePropertyChanged(1, "UserPaiming", value);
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
                    // A failed exchange means m_Received changed since it was read; the loop
                    // recombines with the value now held, so neither handler is dropped.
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

        public static void Send(int userpaiming)
        {
            var obj = new RefreshShijieBossDamagePaimingUser_S2C();
            // Assigned to the field, skipping the setter and its notice.
            obj._UserPaiming = userpaiming;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(RefreshShijieBossDamagePaimingUser_S2C obj, System.Object data)
        {
            // The data argument is passed through untouched; with no subscribers the call does
            // nothing.
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(RefreshShijieBossDamagePaimingUser_S2C obj)
        {
            // Plain value copy; later changes to either object do not affect the other.
            _UserPaiming = obj._UserPaiming;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Read only when the column exists; the cast unboxes ChangeType's result, which must
            // be exactly a boxed int.
            if (collection.Contains(@"UserPaiming")) _UserPaiming = (int) ChangeType(row[@"UserPaiming"], typeof (int));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            if (collection.Contains(@"UserPaiming")) row[@"UserPaiming"] = this.UserPaiming;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var result = new Dictionary<string, object>();
            result.Add("UserPaiming", this.UserPaiming);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Null regardless of createIfMissing, so no extension store is created.
            return null;
        }
    }
}
