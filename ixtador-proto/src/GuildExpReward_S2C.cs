/*
 * Carries a list of GuildExpRewardType values as a protobuf message. Send builds an instance and
 * hands it to Packet.Sender, and received instances reach subscribers through InvokeReceivedEvent.
 * The TFDateRowEntry overrides expose the list for table and name-value access. The Rewards
 * property raises a change notification tagged with field number 1 only when a different list
 * reference is assigned.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"GuildExpReward_S2C")]
    public class GuildExpReward_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private List<GuildExpRewardType> _Rewards;
        [ProtoMember(1, IsRequired = false, Name = @"Rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual List<GuildExpRewardType> Rewards
        {
            get { return this._Rewards; }
            set
            {
                // The comparison is by reference, so adding or removing items in the current list
                // raises no notification.
                if (this._Rewards != value)
                {
                    this._Rewards = value;
                    base.InvokePropertyChanged(1, "Rewards", value);
                }
            }
        }

        /// <summary>
        /// 协议被接收事件
        /// </summary>
        public static event GuildExpReward_S2C.ReceiveHandler Received;
        public delegate void ReceiveHandler(GuildExpReward_S2C obj, object data);
        public static void Send(List<GuildExpRewardType> rewards)
        {
            GuildExpReward_S2C obj = new GuildExpReward_S2C();
            // Assigns the backing field directly, so building the outgoing message raises no
            // property-change notification.
            obj._Rewards = rewards;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(GuildExpReward_S2C obj, object data)
        {
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(GuildExpReward_S2C obj)
        {
            // Copies the list reference, so both instances then share the same list and each sees
            // changes made through the other.
            this._Rewards = obj._Rewards;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs.Add("Rewards", this.Rewards);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
