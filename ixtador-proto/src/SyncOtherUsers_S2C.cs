/*
 * Defines a protobuf-net message carrying two optional lists, one of strings and one of nested
 * OtherUserInfo messages, each written as a repeated field. Setters raise the inherited
 * InvokePropertyChanged only when a different list object is assigned, while Send and CopyBy set
 * the fields directly. Outgoing messages go through Packet.Sender.Send and incoming ones reach the
 * static Received event via InvokeReceivedEvent.
 */
namespace ixtador
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using ProtoBuf;
    using static ixtador.Packet;
    using ixtador;
    [Serializable, ProtoContract(Name="SyncOtherUsers_S2C")]
    public class SyncOtherUsers_S2C : TFDateRowEntry, IExtensible
    {
        private List<string> _IDList;
        private List<ixtador.OtherUserInfo> _OtherUsers;
        /// <summary>
        /// Repeated field: each element is written under tag 1, and an empty list adds no bytes to
        /// the message.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="IDList", DataFormat=DataFormat.Default)]
        public virtual List<string> IDList
        {
            get
            {
                return this._IDList;
            }
            set
            {
                // List<T> has no equality operator, so this compares references; adding or
                // removing items in the held list raises no notification.
                if (this._IDList != value)
                {
                    this._IDList = value;
                    this.InvokePropertyChanged(1, "IDList", value);
                }
            }
        }
        /// <summary>
        /// Each element is encoded as a nested OtherUserInfo message using that class's own tags.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="OtherUsers", DataFormat=DataFormat.Default)]
        public virtual List<ixtador.OtherUserInfo> OtherUsers
        {
            get
            {
                return this._OtherUsers;
            }
            set
            {
                if (this._OtherUsers != value)
                {
                    this._OtherUsers = value;
                    this.InvokePropertyChanged(2, "OtherUsers", value);
                }
            }
        }
        public static event ReceiveHandler Received;
        public static void Send(List<string> idlist, List<ixtador.OtherUserInfo> otherusers)
        {
            // The lists are stored as given, not copied, so changing them before the send
            // completes affects what is sent.
            SyncOtherUsers_S2C obj = new SyncOtherUsers_S2C();
            obj._IDList = idlist;
            obj._OtherUsers = otherusers;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(SyncOtherUsers_S2C obj, object data)
        {
            if (SyncOtherUsers_S2C.Received != null)
            {
                SyncOtherUsers_S2C.Received(obj, data);
            }
        }
        public void CopyBy(SyncOtherUsers_S2C obj)
        {
            // Shallow copy: both objects then share the same two list instances, so a change made
            // through either one is seen by both.
            this._IDList = obj._IDList;
            this._OtherUsers = obj._OtherUsers;
        }
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Entries hold the list references themselves, not copies of them.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            dictionary.Add("IDList", this.IDList);
            dictionary.Add("OtherUsers", this.OtherUsers);
            return dictionary;
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
        public delegate void ReceiveHandler(SyncOtherUsers_S2C obj, object data);
    }
}
