/*
 * Carries one int, GuildPaiming, as required protobuf field 1 of the
 * RefreshShijieBossDamagePaimingGuild_S2C message, and maps it to and from a DataRow column of the
 * same name. Send dispatches a new instance through Sender.Send. InvokeReceivedEvent forwards an
 * instance with caller data to the handlers on the static Received event.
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
    [ProtoContract(Name = @"RefreshShijieBossDamagePaimingGuild_S2C")]
    [Serializable]
    public class RefreshShijieBossDamagePaimingGuild_S2C : TFDateRowEntry, IExtensible
    {
        public delegate void ReceiveHandler(RefreshShijieBossDamagePaimingGuild_S2C obj, object data);

        private int _GuildPaiming;

        /// <summary>
        /// IsRequired means 0 is still written. TwosComplement encodes the int as a plain varint,
        /// so 5 takes one byte but -1 takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"GuildPaiming",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildPaiming
        {
            get { return _GuildPaiming; }
            set
            {
                // Value comparison: setting 4 while 4 is held raises no notice.
                if (!_GuildPaiming.Equals(value))
                {
                    this._GuildPaiming = value;
                    base.InvokePropertyChanged(1, "GuildPaiming", value);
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
                    // Retries until the combined chain is stored against the same m_Received that
                    // was read, so a handler added by another thread in between is kept.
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

        public static void Send(int guildpaiming)
        {
            var obj = new RefreshShijieBossDamagePaimingGuild_S2C();
            // Field write, so no InvokePropertyChanged fires for this object.
            obj._GuildPaiming = guildpaiming;
            Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(RefreshShijieBossDamagePaimingGuild_S2C obj, System.Object data)
        {
            // Handlers run one after another on the calling thread; an exception in one stops the
            // rest.
            if (m_Received != null) m_Received(obj, data);
        }

        public void CopyBy(RefreshShijieBossDamagePaimingGuild_S2C obj)
        {
            _GuildPaiming = obj._GuildPaiming;
        }


        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // The (int) cast unboxes ChangeType's result, so it must be a boxed int; a missing
            // column leaves the field as it was.
            if (collection.Contains(@"GuildPaiming")) _GuildPaiming = (int) ChangeType(row[@"GuildPaiming"], typeof (int));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection collection = row.Table.Columns;
            // Writes the current value only if the table defines the column; other columns are
            // untouched.
            if (collection.Contains(@"GuildPaiming")) row[@"GuildPaiming"] = this.GuildPaiming;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var result = new Dictionary<string, object>();
            result.Add("GuildPaiming", this.GuildPaiming);

            return result;
        }


        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
