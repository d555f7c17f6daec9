/*
 * Wraps one GuildInfo value as required protobuf field 1. Send builds an instance around the given
 * value and passes it to Packet.Sender, and InvokeReceivedEvent delivers received instances to the
 * static Received handlers. The row methods move the value between the object and a GuildInfo
 * column when the table defines one.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"InitGuildInfo_S2C")]
    public class InitGuildInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private GuildInfo _GuildInfo;
        [ProtoMember(1, IsRequired = true, Name = @"GuildInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual GuildInfo GuildInfo
        {
            get { return this._GuildInfo; }
            set
            {
                if (this._GuildInfo != value)
                {
                    this._GuildInfo = value;
                    base.InvokePropertyChanged(1, "GuildInfo", value);
                }
            }
        }

        /// <summary>
        /// 协议被接收事件
        /// </summary>
        public static event InitGuildInfo_S2C.ReceiveHandler Received;
        public delegate void ReceiveHandler(InitGuildInfo_S2C obj, object data);
        public static void Send(GuildInfo guildinfo)
        {
            InitGuildInfo_S2C obj = new InitGuildInfo_S2C();
            // Sets the field directly, bypassing the setter's change notification.
            obj._GuildInfo = guildinfo;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(InitGuildInfo_S2C obj, object data)
        {
            // With no subscribers, the call returns without doing anything.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(InitGuildInfo_S2C obj)
        {
            this._GuildInfo = obj._GuildInfo;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Reads the GuildInfo column through ChangeType only when the table defines it;
            // otherwise the stored value is kept.
            if (Columns.Contains("GuildInfo")) this._GuildInfo = (GuildInfo)ChangeType(row["GuildInfo"], typeof(GuildInfo));
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Writes the current GuildInfo value into the row only when the column exists.
            if (Columns.Contains("GuildInfo")) row["GuildInfo"] = this.GuildInfo;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Returns a one-entry dictionary keyed by the property name.
            pairs.Add("GuildInfo", this.GuildInfo);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null supplies no extension object to protobuf-net for this message.
            return null;
        }
    }

}
