/*
 * Defines InitBiandui_S2C, a protobuf-net message with two optional repeated fields: a list of
 * Biandui under tag 1 and a list of BianduiWujiang under tag 2. Each element is encoded by its own
 * contract as an embedded message. Setters notify only when a different list instance is assigned.
 * Send wraps the two lists and hands the message to Packet.Sender.Send, and received messages go
 * to handlers of the static Received event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using static ixtador.Packet;

namespace ixtador
{
    using ListBiandui = global::System.Collections.Generic.List<Biandui>;
    using ListBianduiWujiang = global::System.Collections.Generic.List<BianduiWujiang>;

    #region InitBiandui_S2C
    /// <summary>
    /// 初始化编队
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"InitBiandui_S2C")]
    public class InitBiandui_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so it is null until assigned. An empty list and null look the same
        /// on the wire, since a repeated field with no elements writes nothing.
        /// </summary>
        private ListBiandui _ListBiandui;
        /// <summary>
        /// 编队列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ListBiandui", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ListBiandui ListBiandui
        {
            get { return _ListBiandui; }
            set
            {
                // Uses reference comparison, so adding a Biandui to the current list raises no
                // notification.
                if (this._ListBiandui != value)
                {
                    this._ListBiandui = value;
                    InvokePropertyChanged(1, "ListBiandui", value);
                }
            }
        }
        private ListBianduiWujiang _ListBianduiWujiang;
        /// <summary>
        /// 编队武将列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ListBianduiWujiang", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ListBianduiWujiang ListBianduiWujiang
        {
            get { return _ListBianduiWujiang; }
            set
            {
                if (this._ListBianduiWujiang != value)
                {
                    this._ListBianduiWujiang = value;
                    InvokePropertyChanged(2, "ListBianduiWujiang", value);
                }
            }
        }


        public delegate void ReceiveHandler(InitBiandui_S2C obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(ListBiandui ListBiandui, ListBianduiWujiang ListBianduiWujiang)
        {
            var obj = new InitBiandui_S2C();
            // Both lists are kept by reference, so they remain the caller's own instances.
            obj._ListBiandui = ListBiandui;
            obj._ListBianduiWujiang = ListBianduiWujiang;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(InitBiandui_S2C obj, object data)
        {
            if(Received != null)
                Received(obj, data);
        }

        public void CopyBy(InitBiandui_S2C obj)
        {
            // Shares obj's lists rather than cloning them, so later edits to either list show
            // through both messages.
            _ListBiandui = obj._ListBiandui;
            _ListBianduiWujiang = obj._ListBianduiWujiang;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
        }

        /// <summary>
        /// GetPropertyPairs
        /// </summary>
        public override System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The values may be null when a list was never assigned.
            var pairList = new Dictionary<string, object>();
            pairList.Add("ListBiandui", ListBiandui);
            pairList.Add("ListBianduiWujiang", ListBianduiWujiang);
            return pairList;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
    #endregion
            
}
namespace mw_cln
{
}
