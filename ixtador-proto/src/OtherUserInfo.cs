/*
 * Defines a protobuf-net message that bundles a nested UserInfo_S2C with two int values and a
 * guild name string, and the plumbing to send it, announce its arrival and move it to and from an
 * ADO.NET DataRow. Assigning a new value through a public setter calls the inherited
 * InvokePropertyChanged with that field's tag number, while Send, CopyBy and FillByDataRow write
 * the backing fields directly and so raise nothing. Outgoing messages go through
 * Packet.Sender.Send, and incoming ones reach subscribers of the static Received event when
 * InvokeReceivedEvent is called. Row mapping matches columns by property name and skips any column
 * the table lacks.
 */
namespace ixtador
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ProtoBuf;
    using static ixtador.Packet;
    using ixtador;
    /// <summary>
    /// IExtensible is implemented only to hand protobuf-net a null extension object; the DataRow
    /// and pair-listing members below override TFDateRowEntry.
    /// </summary>
    [Serializable, ProtoContract(Name="OtherUserInfo")]
    public class OtherUserInfo : TFDateRowEntry, IExtensible
    {
        private UserInfo_S2C _UserInfo;
        private int _Zongzhandouli;
        private int _JingjichangPaiming;
        private string _GuildName;
        /// <summary>
        /// Fields are identified on the wire by tag number, not name, so tags 1 to 4 must stay the
        /// same on both ends; IsRequired makes protobuf-net write a field even when it holds its
        /// default.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="UserInfo", DataFormat=DataFormat.Default)]
        public virtual UserInfo_S2C UserInfo
        {
            get
            {
                return this._UserInfo;
            }
            set
            {
                // Assigning the value already held is ignored, so InvokePropertyChanged runs only
                // on an actual change, and the number passed matches the ProtoMember tag.
                if (this._UserInfo != value)
                {
                    this._UserInfo = value;
                    this.InvokePropertyChanged(1, "UserInfo", value);
                }
            }
        }
        /// <summary>
        /// TwosComplement is a plain varint: 0 to 127 take one byte, but a negative value such as
        /// -1 is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="Zongzhandouli", DataFormat=DataFormat.TwosComplement)]
        public virtual int Zongzhandouli
        {
            get
            {
                return this._Zongzhandouli;
            }
            set
            {
                if (this._Zongzhandouli != value)
                {
                    this._Zongzhandouli = value;
                    this.InvokePropertyChanged(2, "Zongzhandouli", value);
                }
            }
        }
        [ProtoMember(3, IsRequired=true, Name="JingjichangPaiming", DataFormat=DataFormat.TwosComplement)]
        public virtual int JingjichangPaiming
        {
            get
            {
                return this._JingjichangPaiming;
            }
            set
            {
                if (this._JingjichangPaiming != value)
                {
                    this._JingjichangPaiming = value;
                    this.InvokePropertyChanged(3, "JingjichangPaiming", value);
                }
            }
        }
        [ProtoMember(4, IsRequired=true, Name="GuildName", DataFormat=DataFormat.Default)]
        public virtual string GuildName
        {
            get
            {
                return this._GuildName;
            }
            set
            {
                // For strings != compares the text, so assigning an equal string held in a
                // different instance raises no notification.
                if (this._GuildName != value)
                {
                    this._GuildName = value;
                    this.InvokePropertyChanged(4, "GuildName", value);
                }
            }
        }
        /// <summary>
        /// Static, so a single subscription sees every OtherUserInfo passed to InvokeReceivedEvent,
        /// whichever instance it is.
        /// </summary>
        public static event ReceiveHandler Received;
        public static void Send(UserInfo_S2C userinfo, int zongzhandouli, int jingjichangpaiming, string guildname)
        {
            OtherUserInfo obj = new OtherUserInfo();
            // Writing the fields rather than the properties means building an outgoing message
            // raises no change notifications.
            obj._UserInfo = userinfo;
            obj._Zongzhandouli = zongzhandouli;
            obj._JingjichangPaiming = jingjichangpaiming;
            obj._GuildName = guildname;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(OtherUserInfo obj, object data)
        {
            // With no subscribers this does nothing; otherwise obj and data reach each handler
            // untouched.
            if (OtherUserInfo.Received != null)
            {
                OtherUserInfo.Received(obj, data);
            }
        }
        public void CopyBy(OtherUserInfo obj)
        {
            // Shallow copy: the UserInfo_S2C reference ends up shared with obj, no notifications
            // are raised, and a null obj throws NullReferenceException.
            this._UserInfo = obj._UserInfo;
            this._Zongzhandouli = obj._Zongzhandouli;
            this._JingjichangPaiming = obj._JingjichangPaiming;
            this._GuildName = obj._GuildName;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // A missing column leaves the field as it was, so a partial row updates only the
            // values it carries.
            if (columns.Contains("UserInfo"))
            {
                this._UserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
            }
            if (columns.Contains("Zongzhandouli"))
            {
                // The cast is an unboxing, so ChangeType must hand back a boxed int exactly or an
                // InvalidCastException follows.
                this._Zongzhandouli = (int)TFDateRowEntry.ChangeType(row["Zongzhandouli"], typeof(int));
            }
            if (columns.Contains("JingjichangPaiming"))
            {
                this._JingjichangPaiming = (int)TFDateRowEntry.ChangeType(row["JingjichangPaiming"], typeof(int));
            }
            if (columns.Contains("GuildName"))
            {
                this._GuildName = (string)TFDateRowEntry.ChangeType(row["GuildName"], typeof(string));
            }
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Values are read through the getters and written into the row in place; columns
            // absent from the table are skipped rather than added.
            if (columns.Contains("UserInfo"))
            {
                row["UserInfo"] = this.UserInfo;
            }
            if (columns.Contains("Zongzhandouli"))
            {
                row["Zongzhandouli"] = this.Zongzhandouli;
            }
            if (columns.Contains("JingjichangPaiming"))
            {
                row["JingjichangPaiming"] = this.JingjichangPaiming;
            }
            if (columns.Contains("GuildName"))
            {
                row["GuildName"] = this.GuildName;
            }
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A fresh dictionary is built on every call with one entry per property, so callers
            // may change it without touching this object; the ints are boxed.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("UserInfo", this.UserInfo);
            dictionary.Add("Zongzhandouli", this.Zongzhandouli);
            dictionary.Add("JingjichangPaiming", this.JingjichangPaiming);
            dictionary.Add("GuildName", this.GuildName);
            return dictionary;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // No extension object is supplied, even when createIfMissing is true.
            return null;
        }
        /// <summary>
        /// The data argument is whatever the caller of InvokeReceivedEvent passes along.
        /// </summary>
        public delegate void ReceiveHandler(OtherUserInfo obj, object data);
    }
}
