/*
 * Wraps a single required GuildExpRewardType value as protobuf field 1. Send packs the value into
 * a new instance for Packet.Sender, and received instances reach the static Received handlers
 * through InvokeReceivedEvent. The row methods map the value to and from a DataRow column named
 * RewardType.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"GuildRequestExpReward_C2S")]
    public class GuildRequestExpReward_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private GuildExpRewardType _RewardType;
        [ProtoMember(1, IsRequired = true, Name = @"RewardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual GuildExpRewardType RewardType
        {
            get { return this._RewardType; }
            set
            {
                // The setter notifies through InvokePropertyChanged with tag 1 only when the new
                // value differs from the stored one.
                if (this._RewardType != value)
                {
                    this._RewardType = value;
                    base.InvokePropertyChanged(1, "RewardType", value);
                }
            }
        }

        /// <summary>
        /// 协议被接收事件
        /// </summary>
        public static event GuildRequestExpReward_C2S.ReceiveHandler Received;
        public delegate void ReceiveHandler(GuildRequestExpReward_C2S obj, object data);
        public static void Send(GuildExpRewardType rewardtype)
        {
            GuildRequestExpReward_C2S obj = new GuildRequestExpReward_C2S();
            // The backing field is set directly, so no change notification is raised for the
            // outgoing message.
            obj._RewardType = rewardtype;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(GuildRequestExpReward_C2S obj, object data)
        {
            // Does nothing when no handler is subscribed.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(GuildRequestExpReward_C2S obj)
        {
            this._RewardType = obj._RewardType;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // The column value is passed through ChangeType and cast to GuildExpRewardType; if the
            // table has no RewardType column, the field keeps its current value.
            if (Columns.Contains("RewardType")) this._RewardType = (GuildExpRewardType)ChangeType(row["RewardType"], typeof(GuildExpRewardType));
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Skipped when the table lacks the column, so the row is left unchanged.
            if (Columns.Contains("RewardType")) row["RewardType"] = this.RewardType;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs.Add("RewardType", this.RewardType);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
