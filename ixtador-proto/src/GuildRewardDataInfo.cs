/*
 * Wraps one required GuildExpRewardType in a protobuf message under field number 1. A setter
 * change triggers InvokePropertyChanged, while Send builds and dispatches a new instance through
 * Packet.Sender without raising that notification. InvokeReceivedEvent hands received instances to
 * the static Received handlers. The row methods copy the value between the object and a RewardType
 * column when the table has one.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"GuildRewardDataInfo")]
    public class GuildRewardDataInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private GuildExpRewardType _RewardType;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"RewardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual GuildExpRewardType RewardType
        {
            get { return this._RewardType; }
            set
            {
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
        public static event GuildRewardDataInfo.ReceiveHandler Received;
        /// <summary>
        /// The data argument is passed through unchanged from InvokeReceivedEvent to every handler.
        /// </summary>
        public delegate void ReceiveHandler(GuildRewardDataInfo obj, object data);
        public static void Send(GuildExpRewardType rewardtype)
        {
            GuildRewardDataInfo obj = new GuildRewardDataInfo();
            obj._RewardType = rewardtype;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(GuildRewardDataInfo obj, object data)
        {
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(GuildRewardDataInfo obj)
        {
            // Copies the stored value directly, so the target raises no change notification.
            this._RewardType = obj._RewardType;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // A missing RewardType column leaves the field at its current value instead of
            // resetting it.
            if (Columns.Contains("RewardType")) this._RewardType = (GuildExpRewardType)ChangeType(row["RewardType"], typeof(GuildExpRewardType));
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            if (Columns.Contains("RewardType")) row["RewardType"] = this.RewardType;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // The single entry is keyed by the property name, matching the column name used by the
            // row methods.
            pairs.Add("RewardType", this.RewardType);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
