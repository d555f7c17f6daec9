/*
 * Defines two protobuf-net message types for a guild join exchange: GuildJoinRequest carries a
 * user id and a guild id, and GuildJoinRequestData carries a user id, a validity flag and a
 * UserInfo_S2C payload. Each type follows the same pattern. Property setters raise a change
 * notification. A static Send builds an instance and hands it to Packet.Sender. A static Received
 * event is fired through InvokeReceivedEvent. CopyBy, the DataRow methods and
 * GetPropertyAndValuePairs move the same fields between instances, table rows and name/value
 * pairs.
 */
namespace ixtador
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data;
    using ProtoBuf;
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildJoinRequest")]
    public class GuildJoinRequest : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _UserId;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds its default value, and
        /// the tag 1 here is the same number passed to InvokePropertyChanged below.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserId
        {
            get { return _UserId; }
            set
            {
                // Assigning the current value returns early, so listeners are only notified on a
                // real change.
                if (this._UserId == value)
                    return;
                _UserId = value;
                this.InvokePropertyChanged(1, "UserId", (object)value);
            }
        }

        private int _GuildId = default(int);
        /// <summary>
        /// TwosComplement is plain varint encoding, so a negative GuildId takes ten bytes on the
        /// wire while small positive ids take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildId
        {
            get { return _GuildId; }
            set
            {
                if (this._GuildId == value)
                    return;
                _GuildId = value;
                this.InvokePropertyChanged(2, "GuildId", (object)value);
            }
        }

        /// <summary>
		/// 当收到该消息时引发此事件。
		/// </summary>
		public static event GuildJoinRequest.ReceiveHandler Received;

		/// <summary>
		/// 发送消息。
		/// </summary>
		public static void Send(string userid, int guildid)
		{   
			GuildJoinRequest obj = new GuildJoinRequest();
			
			// Backing fields are set directly, so building an outgoing message raises no
			// property-changed notifications; the arguments are not checked, and a null userid is
			// sent as is.
			obj._UserId = userid;
			obj._GuildId = guildid;

			Packet.Sender.Send(obj);
		}

		/// <summary>
		/// 处理接收到的消息。
		/// </summary>
		public static void InvokeReceivedEvent(GuildJoinRequest obj, object data)
		{
			// The event is copied to a local first so that a handler unsubscribing between the
			// null check and the call cannot cause a null invocation.
			GuildJoinRequest.ReceiveHandler ev = GuildJoinRequest.Received; if (ev != null) ev(obj, data);
		}

        /// <summary>
        /// 复制接收到的数据
        /// </summary>
        /// <param name="obj"></param>
        public void CopyBy(ixtador.GuildJoinRequest obj)
        {
            // Fields are copied without going through the setters, so no change notification
            // fires; a null obj throws NullReferenceException.
            this._UserId = obj._UserId;
            this._GuildId = obj._GuildId;
        }

        public override void FillByDataRow(DataRow row)
		{
		    // Each column is read only if the table has it, and a missing column leaves the
		    // field's previous value untouched.
		    if(row.Table.Columns.Contains("UserId")) _UserId = (string)ChangeType(row["UserId"], typeof(string));
		    if(row.Table.Columns.Contains("GuildId")) _GuildId = (int)ChangeType(row["GuildId"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
		    // This is the reverse of FillByDataRow: only columns that exist are written, using the
		    // same names as the properties.
		    if(row.Table.Columns.Contains("UserId")) row["UserId"] = UserId;
		    if(row.Table.Columns.Contains("GuildId")) row["GuildId"] = GuildId;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
		    Dictionary<string, object> r = new Dictionary<string,object>();
		    // The keys match the property and column names, so these pairs line up with the
		    // DataRow mapping above.
		    r.Add("UserId", UserId);
		    r.Add("GuildId", GuildId);
		    return r;
		}
        #region IExtensible
        /// <summary>
        /// No extension object is ever supplied, even when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion

        public delegate void ReceiveHandler(GuildJoinRequest obj, object data);
	} // end class  GuildJoinRequest

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildJoinRequestData")]
    public class GuildJoinRequestData : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _UserId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string UserId
        {
            get { return _UserId; }
            set
            {
                if (this._UserId == value)
                    return;
                _UserId = value;
                this.InvokePropertyChanged(1, "UserId", (object)value);
            }
        }

        private bool _IsRequestValid = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsRequestValid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool IsRequestValid
        {
            get { return _IsRequestValid; }
            set
            {
                if (this._IsRequestValid == value)
                    return;
                _IsRequestValid = value;
                this.InvokePropertyChanged(2, "IsRequestValid", (object)value);
            }
        }

        private UserInfo_S2C _UserInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UserInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual UserInfo_S2C UserInfo
        {
            get { return _UserInfo; }
            set
            {
                // This compares references, so assigning a distinct UserInfo_S2C that has equal
                // contents still counts as a change and raises the notification.
                if ((object)this._UserInfo == (object)value)
                    return;
                _UserInfo = value;
                this.InvokePropertyChanged(3, "UserInfo", (object)value);
            }
        }

        /// <summary>
		/// 当收到该消息时引发此事件。
		/// </summary>
		public static event GuildJoinRequestData.ReceiveHandler Received;

		/// <summary>
		/// 发送消息。
		/// </summary>
		public static void Send(string userid, bool isrequestvalid, UserInfo_S2C userinfo)
		{   
			GuildJoinRequestData obj = new GuildJoinRequestData();
			
			obj._UserId = userid;
			// As in GuildJoinRequest.Send, the fields are written directly and no change
			// notifications fire.
			obj._IsRequestValid = isrequestvalid;
			obj._UserInfo = userinfo;

			Packet.Sender.Send(obj);
		}

		/// <summary>
		/// 处理接收到的消息。
		/// </summary>
		public static void InvokeReceivedEvent(GuildJoinRequestData obj, object data)
		{
			GuildJoinRequestData.ReceiveHandler ev = GuildJoinRequestData.Received; if (ev != null) ev(obj, data);
		}

        /// <summary>
        /// 复制接收到的数据
        /// </summary>
        /// <param name="obj"></param>
        public void CopyBy(ixtador.GuildJoinRequestData obj)
        {
            this._UserId = obj._UserId;
            this._IsRequestValid = obj._IsRequestValid;
            // The UserInfo reference is assigned as is rather than rebuilt field by field.
            this._UserInfo = obj._UserInfo;
        }

        public override void FillByDataRow(DataRow row)
		{
		    if(row.Table.Columns.Contains("UserId")) _UserId = (string)ChangeType(row["UserId"], typeof(string));
		    if(row.Table.Columns.Contains("IsRequestValid")) _IsRequestValid = (bool)ChangeType(row["IsRequestValid"], typeof(bool));
		    // ChangeType is asked for a UserInfo_S2C, so the column must hold something it can
		    // convert to that type.
		    if(row.Table.Columns.Contains("UserInfo")) _UserInfo = (UserInfo_S2C)ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
		    if(row.Table.Columns.Contains("UserId")) row["UserId"] = UserId;
		    if(row.Table.Columns.Contains("IsRequestValid")) row["IsRequestValid"] = IsRequestValid;
		    // The UserInfo object itself is stored in the cell, so the column must accept that
		    // type.
		    if(row.Table.Columns.Contains("UserInfo")) row["UserInfo"] = UserInfo;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
		    Dictionary<string, object> r = new Dictionary<string,object>();
		    r.Add("UserId", UserId);
		    r.Add("IsRequestValid", IsRequestValid);
		    r.Add("UserInfo", UserInfo);
		    return r;
		}
        #region IExtensible
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion

        /// <summary>
        /// Handlers receive the decoded message and the extra data passed to InvokeReceivedEvent.
        /// </summary>
        public delegate void ReceiveHandler(GuildJoinRequestData obj, object data);
	} // end class  GuildJoinRequestData

} // end of namespace ixtador 
