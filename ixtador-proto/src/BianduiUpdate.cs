/*
 * Defines BianduiUpdate_C2S, a protobuf-net message that pairs a name string (tag 1) with a whole
 * nested Biandui (tag 2) and an optional list of int IDs (tag 3). The nested Biandui is encoded by
 * its own contract, so its fields keep their own tags 1 to 3 inside the embedded message. Setters
 * notify through InvokePropertyChanged only on change. Send builds an instance and passes it to
 * Packet.Sender.Send, and received instances go to the static Received event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;
using static ixtador.Packet;

namespace ixtador
{
    using ListInt = global::System.Collections.Generic.List<int>;

    #region BianduiUpdate_C2S
    /// <summary>
    /// 更新编队
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"BianduiUpdate_C2S")]
    public class BianduiUpdate_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _OldBianduiName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OldBianduiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string OldBianduiName
        {
            get { return _OldBianduiName; }
            set 
            {
                if (this._OldBianduiName != value)
                {
                    this._OldBianduiName = value;
                    InvokePropertyChanged(1, "OldBianduiName", value);
                }
            }
        }
        /// <summary>
        /// Held by reference, so changes made to the passed Biandui after Send or CopyBy are
        /// visible through this property.
        /// </summary>
        private Biandui _Biandui = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Biandui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual Biandui Biandui
        {
            get { return _Biandui; }
            set 
            {
                if (this._Biandui != value)
                {
                    this._Biandui = value;
                    InvokePropertyChanged(2, "Biandui", value);
                }
            }
        }
        private ListInt _ListWujiangID;
        /// <summary>
        /// 武将ID列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ListWujiangID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ListInt ListWujiangID
        {
            get { return _ListWujiangID; }
            set
            {
                // Compared by reference, so editing the current list in place raises no
                // notification.
                if (this._ListWujiangID != value)
                {
                    this._ListWujiangID = value;
                    InvokePropertyChanged(3, "ListWujiangID", value);
                }
            }
        }


        public delegate void ReceiveHandler(BianduiUpdate_C2S obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(string OldBianduiName, Biandui Biandui, ListInt ListWujiangID)
        {
            var obj = new BianduiUpdate_C2S();
            obj._OldBianduiName = OldBianduiName;
            // The caller's Biandui and list are stored without copying, so this message shares
            // them with the caller.
            obj._Biandui = Biandui;
            obj._ListWujiangID = ListWujiangID;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(BianduiUpdate_C2S obj, object data)
        {
            if(Received != null)
                Received(obj, data);
        }

        public void CopyBy(BianduiUpdate_C2S obj)
        {
            _OldBianduiName = obj._OldBianduiName;
            // Afterwards the nested Biandui and the list are shared with obj, not duplicated. Only
            // the name string is effectively independent, since strings cannot be changed.
            _Biandui = obj._Biandui;
            _ListWujiangID = obj._ListWujiangID;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("OldBianduiName"))
                _OldBianduiName = (string)TFDateRowEntry.ChangeType(row["OldBianduiName"], typeof(string));
            // The cell value goes through TFDateRowEntry.ChangeType with typeof(Biandui) and is
            // then cast, so the cast throws if the result is not a Biandui or null. ListWujiangID
            // is not read from the row.
            if (columns.Contains("Biandui"))
                _Biandui = (Biandui)TFDateRowEntry.ChangeType(row["Biandui"], typeof(Biandui));
        }

        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("OldBianduiName"))
                row["OldBianduiName"] = OldBianduiName;
            // Stores the nested Biandui object itself in the cell, not its fields, so the row
            // refers to the same instance.
            if (columns.Contains("Biandui"))
                row["Biandui"] = Biandui;
        }

        /// <summary>
        /// GetPropertyPairs
        /// </summary>
        public override System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Reports the nested Biandui as one value rather than flattening its fields.
            var pairList = new Dictionary<string, object>();
            pairList.Add("OldBianduiName", OldBianduiName);
            pairList.Add("Biandui", Biandui);
            pairList.Add("ListWujiangID", ListWujiangID);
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
