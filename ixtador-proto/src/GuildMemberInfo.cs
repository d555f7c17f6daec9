/*
 * Holds one member's guild record as a protobuf message with five required fields numbered 1 to 5:
 * player id, guild id, position and two weekly counters. Each property setter stores a new value
 * and calls InvokePropertyChanged with the field number, name and value, but only when the value
 * differs from the old one. Send fills a fresh instance and passes it to Packet.Sender, while
 * InvokeReceivedEvent forwards received instances to the static Received subscribers.
 * FillByDataRow and FillDataRowBySelf move the same five values between the object and a DataRow
 * whose columns are named after the properties.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"GuildMemberInfo")]
    public class GuildMemberInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _PlayerId;
        private int _GuildId;
        private int _MemberPosition;
        private int _WeekGuildExp;
        private int _WeekGuildFubenCishu;
        [ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlayerId
        {
            get { return this._PlayerId; }
            set
            {
                // String != compares content, so assigning an equal string from another instance
                // raises no notification.
                if (this._PlayerId != value)
                {
                    this._PlayerId = value;
                    base.InvokePropertyChanged(1, "PlayerId", value);
                }
            }
        }

        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so small positive ids take one or two
        /// bytes while a negative value such as -1 takes ten bytes; IsRequired makes protobuf-net
        /// write the field even when it is 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildId
        {
            get { return this._GuildId; }
            set
            {
                if (this._GuildId != value)
                {
                    this._GuildId = value;
                    base.InvokePropertyChanged(2, "GuildId", value);
                }
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"MemberPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MemberPosition
        {
            get { return this._MemberPosition; }
            set
            {
                if (this._MemberPosition != value)
                {
                    this._MemberPosition = value;
                    base.InvokePropertyChanged(3, "MemberPosition", value);
                }
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"WeekGuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WeekGuildExp
        {
            get { return this._WeekGuildExp; }
            set
            {
                if (this._WeekGuildExp != value)
                {
                    this._WeekGuildExp = value;
                    base.InvokePropertyChanged(4, "WeekGuildExp", value);
                }
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"WeekGuildFubenCishu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WeekGuildFubenCishu
        {
            get { return this._WeekGuildFubenCishu; }
            set
            {
                if (this._WeekGuildFubenCishu != value)
                {
                    this._WeekGuildFubenCishu = value;
                    base.InvokePropertyChanged(5, "WeekGuildFubenCishu", value);
                }
            }
        }

        /// <summary>
        /// 协议被接收事件
        /// </summary>
        public static event GuildMemberInfo.ReceiveHandler Received;
        /// <summary>
        /// Handlers receive the decoded message plus the caller-supplied data object passed to
        /// InvokeReceivedEvent.
        /// </summary>
        public delegate void ReceiveHandler(GuildMemberInfo obj, object data);
        public static void Send(string playerid, int guildid, int memberposition, int weekguildexp, int weekguildfubencishu)
        {
            GuildMemberInfo obj = new GuildMemberInfo();
            // Fields are set directly rather than through the properties, so no change
            // notifications fire while the outgoing message is built.
            obj._PlayerId = playerid;
            obj._GuildId = guildid;
            obj._MemberPosition = memberposition;
            obj._WeekGuildExp = weekguildexp;
            obj._WeekGuildFubenCishu = weekguildfubencishu;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(GuildMemberInfo obj, object data)
        {
            // With no subscribers the call does nothing; otherwise every handler runs
            // synchronously on the calling thread, and since Received is static, all receivers of
            // this message type share it.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(GuildMemberInfo obj)
        {
            // Copies all five values without going through the setters, so the target raises no
            // change notifications.
            this._PlayerId = obj._PlayerId;
            this._GuildId = obj._GuildId;
            this._MemberPosition = obj._MemberPosition;
            this._WeekGuildExp = obj._WeekGuildExp;
            this._WeekGuildFubenCishu = obj._WeekGuildFubenCishu;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Each column is read only if the row's table has it, and a missing column leaves the
            // current field value untouched; for example, a table with only PlayerId and GuildId
            // keeps the other three fields as they were.
            if(Columns.Contains("PlayerId")) this._PlayerId = (string)ChangeType(row["PlayerId"], typeof(string));
            if(Columns.Contains("GuildId")) this._GuildId = (int)ChangeType(row["GuildId"], typeof(int));
            if(Columns.Contains("MemberPosition")) this._MemberPosition = (int)ChangeType(row["MemberPosition"], typeof(int));
            if(Columns.Contains("WeekGuildExp")) this._WeekGuildExp = (int)ChangeType(row["WeekGuildExp"], typeof(int));
            if(Columns.Contains("WeekGuildFubenCishu")) this._WeekGuildFubenCishu = (int)ChangeType(row["WeekGuildFubenCishu"], typeof(int));
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Values are written through the getters into matching columns only; columns absent
            // from the table are skipped without error, and the ref row is never replaced.
            if(Columns.Contains("PlayerId")) row["PlayerId"] = this.PlayerId;
            if(Columns.Contains("GuildId")) row["GuildId"] = this.GuildId;
            if(Columns.Contains("MemberPosition")) row["MemberPosition"] = this.MemberPosition;
            if(Columns.Contains("WeekGuildExp")) row["WeekGuildExp"] = this.WeekGuildExp;
            if(Columns.Contains("WeekGuildFubenCishu")) row["WeekGuildFubenCishu"] = this.WeekGuildFubenCishu;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Keys are the property names, the same strings used as DataRow column names above.
            pairs.Add("PlayerId", this.PlayerId);
            pairs.Add("GuildId", this.GuildId);
            pairs.Add("MemberPosition", this.MemberPosition);
            pairs.Add("WeekGuildExp", this.WeekGuildExp);
            pairs.Add("WeekGuildFubenCishu", this.WeekGuildFubenCishu);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }

}
