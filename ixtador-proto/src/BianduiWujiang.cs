/*
 * Defines BianduiWujiang, a protobuf-net message holding a name string under tag 1 and one int
 * WujiangID under tag 2. InitBiandui_S2C carries lists of it. Setters report changes through
 * InvokePropertyChanged, Send builds an instance and hands it to Packet.Sender.Send, and received
 * ones reach the static Received event. Both fields map to same-named DataRow columns when those
 * columns exist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;
using static ixtador.Packet;

namespace ixtador
{
    #region BianduiWujiang
    [global::System.Serializable, ProtoContract(Name = @"BianduiWujiang")]
    public class BianduiWujiang : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        private string _BianduiName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BianduiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string BianduiName
        {
            get { return _BianduiName; }
            set 
            {
                if (this._BianduiName != value)
                {
                    this._BianduiName = value;
                    InvokePropertyChanged(1, "BianduiName", value);
                }
            }
        }
        /// <summary>
        /// Written as a plain varint, so an ID of 300 takes two bytes and any negative value takes
        /// ten. With IsRequired, the default 0 is still written.
        /// </summary>
        private int _WujiangID = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            get { return _WujiangID; }
            set 
            {
                // Only a different value triggers InvokePropertyChanged with tag 2, so setting the
                // same WujiangID again is silent.
                if (this._WujiangID != value)
                {
                    this._WujiangID = value;
                    InvokePropertyChanged(2, "WujiangID", value);
                }
            }
        }


        public delegate void ReceiveHandler(BianduiWujiang obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(string BianduiName, int WujiangID)
        {
            var obj = new BianduiWujiang();
            obj._BianduiName = BianduiName;
            // The direct field writes skip the setters, so nothing is reported through
            // InvokePropertyChanged for this new object.
            obj._WujiangID = WujiangID;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(BianduiWujiang obj, object data)
        {
            // With no handler attached, nothing happens to the received message here.
            if(Received != null)
                Received(obj, data);
        }

        public void CopyBy(BianduiWujiang obj)
        {
            _BianduiName = obj._BianduiName;
            _WujiangID = obj._WujiangID;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // If the table lacks a column, the field keeps whatever it held before, so a reused
            // instance can carry old values over.
            if (columns.Contains("BianduiName"))
                _BianduiName = (string)TFDateRowEntry.ChangeType(row["BianduiName"], typeof(string));
            if (columns.Contains("WujiangID"))
                _WujiangID = (int)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(int));
        }

        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BianduiName"))
                row["BianduiName"] = BianduiName;
            if (columns.Contains("WujiangID"))
                row["WujiangID"] = WujiangID;
        }

        /// <summary>
        /// GetPropertyPairs
        /// </summary>
        public override System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var pairList = new Dictionary<string, object>();
            pairList.Add("BianduiName", BianduiName);
            pairList.Add("WujiangID", WujiangID);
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
