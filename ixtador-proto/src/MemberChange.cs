/*
 * Describes a change to a guild member as a protobuf message: a ChangeType value, a user id, a
 * UserInfo_S2C and a GuildMemberInfo, tagged 1 to 4. Send fills a new instance and passes it to
 * Packet.Sender. Received instances reach subscribers through the static Received event when
 * InvokeReceivedEvent is called. FillByDataRow and FillDataRowBySelf map the four values to and
 * from DataRow columns of the same names, and GetPropertyAndValuePairs lists them. Each property
 * setter calls InvokePropertyChanged with its tag, but only when the new value differs from the
 * stored one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ixtador;

namespace ixtador
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MemberChange")]
    public class MemberChange : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(MemberChange obj, object data);
        /// <summary>
        /// The event is static, so every MemberChange instance shares one subscriber list.
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// The type is qualified with the namespace because the property below has the same name,
        /// ChangeType.
        /// </summary>
        private ixtador.ChangeType _ChangeType = default(ixtador.ChangeType);
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ChangeType", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual ixtador.ChangeType ChangeType
        {
            get { return this._ChangeType; }
            set
            {
                if (((this._ChangeType != value)))
                {
                    this._ChangeType = value;
                    this.InvokePropertyChanged(1, "ChangeType", value);
                }
            }
        }
        private string _UserId = default(string);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserId
        {
            get { return this._UserId; }
            set
            {
                if (((this._UserId != value)))
                {
                    this._UserId = value;
                    this.InvokePropertyChanged(2, "UserId", value);
                }
            }
        }
        private ixtador.UserInfo_S2C _UserInfo = default(ixtador.UserInfo_S2C);
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual ixtador.UserInfo_S2C UserInfo
        {
            get { return this._UserInfo; }
            set
            {
                // For the nested message types, whether a distinct but equal object counts as a
                // change depends on how that type defines !=.
                if (((this._UserInfo != value)))
                {
                    this._UserInfo = value;
                    this.InvokePropertyChanged(3, "UserInfo", value);
                }
            }
        }
        private ixtador.GuildMemberInfo _MemberInfo = default(ixtador.GuildMemberInfo);
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"MemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual ixtador.GuildMemberInfo MemberInfo
        {
            get { return this._MemberInfo; }
            set
            {
                if (((this._MemberInfo != value)))
                {
                    this._MemberInfo = value;
                    this.InvokePropertyChanged(4, "MemberInfo", value);
                }
            }
        }
        /// <summary>
        /// Util for send
        /// </summary>
        public static void Send(ixtador.ChangeType changetype, string userid, ixtador.UserInfo_S2C userinfo, ixtador.GuildMemberInfo memberinfo)
        {
            MemberChange pack = new MemberChange();
            
            // Fields are assigned directly, so no change notices fire while the packet is built.
            pack._ChangeType = changetype;
            pack._UserId = userid;
            pack._UserInfo = userinfo;
            pack._MemberInfo = memberinfo;
            Packet.Sender.Send(pack);
        }
        
        public static void InvokeReceivedEvent(MemberChange obj, object data)
        {
            // When nothing has subscribed, Received is null and this call is a no-op.
            if (Received != null) Received(obj, data);
        }
        public void CopyBy(MemberChange obj)
        {
            // All four values are assigned as they are from obj, with no change notices raised.
            this._ChangeType = obj._ChangeType;
            this._UserId = obj._UserId;
            this._UserInfo = obj._UserInfo;
            this._MemberInfo = obj._MemberInfo;
        }
        //FillByDataRow
        public override void FillByDataRow(DataRow row)
        {
            {
                // Only columns present in the row's table are read, and any others keep their
                // current values.
                DataColumnCollection columns = row.Table.Columns;
                // The conversion helper is called as TFDateRowEntry.ChangeType because, inside
                // this class, the bare name ChangeType would resolve to the property rather than
                // the method.
                if(columns.Contains("ChangeType"))
                    this._ChangeType = (ixtador.ChangeType) TFDateRowEntry.ChangeType(row["ChangeType"], typeof(ixtador.ChangeType));
                if(columns.Contains("UserId"))
                    this._UserId = (string) TFDateRowEntry.ChangeType(row["UserId"], typeof(string));
                // The nested message columns go through the same helper and are then cast, so the
                // cell must hold something that converts to that type.
                if(columns.Contains("UserInfo"))
                    this._UserInfo = (ixtador.UserInfo_S2C) TFDateRowEntry.ChangeType(row["UserInfo"], typeof(ixtador.UserInfo_S2C));
                if(columns.Contains("MemberInfo"))
                    this._MemberInfo = (ixtador.GuildMemberInfo) TFDateRowEntry.ChangeType(row["MemberInfo"], typeof(ixtador.GuildMemberInfo));
            }
        }
        
        //FillDataRowBySelf
        public override void FillDataRowBySelf(ref DataRow row)
        {
            {
                DataColumnCollection columns = row.Table.Columns;
                // Values come from the properties, and columns the table lacks are skipped.
                if(columns.Contains("ChangeType"))
                    row["ChangeType"] = this.ChangeType;
                if(columns.Contains("UserId"))
                    row["UserId"] = this.UserId;
                // The nested objects themselves are stored in the cells, so the column's data type
                // must accept them or DataRow assignment throws.
                if(columns.Contains("UserInfo"))
                    row["UserInfo"] = this.UserInfo;
                if(columns.Contains("MemberInfo"))
                    row["MemberInfo"] = this.MemberInfo;
            }
        }

        //GetPropertyAndValuePairs
        public override System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // The four keys are unique and added in tag order, so Add cannot hit a duplicate.
            pairs.Add("ChangeType", this.ChangeType);
            pairs.Add("UserId", this.UserId);
            pairs.Add("UserInfo", this.UserInfo);
            pairs.Add("MemberInfo", this.MemberInfo);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returning null means no extension storage is provided.
            return null;
        }
    }
}
