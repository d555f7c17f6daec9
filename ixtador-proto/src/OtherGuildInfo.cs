/*
 * Describes a guild as a protobuf message with six required fields numbered 1 to 6: id, name,
 * icon, member count, location and level. Every setter stores a changed value and reports it
 * through InvokePropertyChanged with the field number and name. Send and CopyBy write the backing
 * fields directly and so report nothing. Send dispatches a new instance through Packet.Sender, and
 * InvokeReceivedEvent passes received instances and an extra data object to the static Received
 * handlers. The DataRow methods and GetPropertyAndValuePairs use the property names as column and
 * dictionary keys.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    [System.Serializable, ProtoContract(Name = @"OtherGuildInfo")]
    public class OtherGuildInfo : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private int _GuildId;
        private string _GuildName;
        private int _GuildIcon;
        private int _MemberCount;
        private string _GuildLocation;
        private int _Level;
        /// <summary>
        /// Each int field here uses TwosComplement, a plain varint: a GuildId of 5 takes one byte,
        /// 300 takes two, and a negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildId
        {
            get { return this._GuildId; }
            set
            {
                if (this._GuildId != value)
                {
                    this._GuildId = value;
                    base.InvokePropertyChanged(1, "GuildId", value);
                }
            }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it has its default value.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string GuildName
        {
            get { return this._GuildName; }
            set
            {
                // String != compares text, so reassigning the same name raises no notification;
                // switching between null and an empty string does count as a change.
                if (this._GuildName != value)
                {
                    this._GuildName = value;
                    base.InvokePropertyChanged(2, "GuildName", value);
                }
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"GuildIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildIcon
        {
            get { return this._GuildIcon; }
            set
            {
                if (this._GuildIcon != value)
                {
                    this._GuildIcon = value;
                    base.InvokePropertyChanged(3, "GuildIcon", value);
                }
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"MemberCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MemberCount
        {
            get { return this._MemberCount; }
            set
            {
                // Re-setting the same count, for example from 20 to 20, returns without notifying;
                // only a change such as 20 to 21 calls InvokePropertyChanged with tag 4.
                if (this._MemberCount != value)
                {
                    this._MemberCount = value;
                    base.InvokePropertyChanged(4, "MemberCount", value);
                }
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"GuildLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string GuildLocation
        {
            get { return this._GuildLocation; }
            set
            {
                if (this._GuildLocation != value)
                {
                    this._GuildLocation = value;
                    base.InvokePropertyChanged(5, "GuildLocation", value);
                }
            }
        }

        [ProtoMember(6, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Level
        {
            get { return this._Level; }
            set
            {
                if (this._Level != value)
                {
                    this._Level = value;
                    base.InvokePropertyChanged(6, "Level", value);
                }
            }
        }

        /// <summary>
        /// 协议被接收事件
        /// </summary>
        public static event OtherGuildInfo.ReceiveHandler Received;
        public delegate void ReceiveHandler(OtherGuildInfo obj, object data);
        /// <summary>
        /// Parameters map one-to-one onto fields 1 to 6 in declaration order.
        /// </summary>
        public static void Send(int guildid, string guildname, int guildicon, int membercount, string guildlocation, int level)
        {
            OtherGuildInfo obj = new OtherGuildInfo();
            // Setting fields directly skips the change notifications a property assignment would
            // raise.
            obj._GuildId = guildid;
            obj._GuildName = guildname;
            obj._GuildIcon = guildicon;
            obj._MemberCount = membercount;
            obj._GuildLocation = guildlocation;
            obj._Level = level;
            Packet.Sender.Send((global::ProtoBuf.IExtensible)obj);
        }
        public static void InvokeReceivedEvent(OtherGuildInfo obj, object data)
        {
            // A null Received means no handler is attached, and the call returns with nothing
            // done.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(OtherGuildInfo obj)
        {
            // All six values are taken from obj; if obj is null, this throws before any field
            // changes.
            this._GuildId = obj._GuildId;
            this._GuildName = obj._GuildName;
            this._GuildIcon = obj._GuildIcon;
            this._MemberCount = obj._MemberCount;
            this._GuildLocation = obj._GuildLocation;
            this._Level = obj._Level;
        }
        /// 通过指定表的数据行进行填充
        /// </summary>
        /// <param name="row">表的数据行</param>
        public override void FillByDataRow(DataRow row)
        {
            // Only columns present in the table are read; for example, a table with just GuildId
            // and Level columns updates those two fields and leaves the other four unchanged.
            DataColumnCollection Columns = row.Table.Columns;
            if(Columns.Contains("GuildId")) this._GuildId = (int)ChangeType(row["GuildId"], typeof(int));
            if(Columns.Contains("GuildName")) this._GuildName = (string)ChangeType(row["GuildName"], typeof(string));
            if(Columns.Contains("GuildIcon")) this._GuildIcon = (int)ChangeType(row["GuildIcon"], typeof(int));
            if(Columns.Contains("MemberCount")) this._MemberCount = (int)ChangeType(row["MemberCount"], typeof(int));
            if(Columns.Contains("GuildLocation")) this._GuildLocation = (string)ChangeType(row["GuildLocation"], typeof(string));
            if(Columns.Contains("Level")) this._Level = (int)ChangeType(row["Level"], typeof(int));
        }

        /// <summary>
        /// 根据自己的属性值填充对应表的数据行
        /// </summary>
        /// <param name="row">要填充的行的引用</param>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection Columns = row.Table.Columns;
            // Each value is read through its property getter and written only into columns the
            // table already defines.
            if(Columns.Contains("GuildId")) row["GuildId"] = this.GuildId;
            if(Columns.Contains("GuildName")) row["GuildName"] = this.GuildName;
            if(Columns.Contains("GuildIcon")) row["GuildIcon"] = this.GuildIcon;
            if(Columns.Contains("MemberCount")) row["MemberCount"] = this.MemberCount;
            if(Columns.Contains("GuildLocation")) row["GuildLocation"] = this.GuildLocation;
            if(Columns.Contains("Level")) row["Level"] = this.Level;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Inserts one entry per property; Dictionary.Add would throw if a key repeated, so the
            // six names must stay distinct.
            pairs.Add("GuildId", this.GuildId);
            pairs.Add("GuildName", this.GuildName);
            pairs.Add("GuildIcon", this.GuildIcon);
            pairs.Add("MemberCount", this.MemberCount);
            pairs.Add("GuildLocation", this.GuildLocation);
            pairs.Add("Level", this.Level);
            return pairs;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null gives protobuf-net no extension object for this message.
            return null;
        }
    }

}
