/*
 * Defines Biandui, a protobuf-net message holding one name string and two int IDs.
 * BianduiUpdate_C2S embeds it and InitBiandui_S2C carries it in a list. Each setter calls
 * InvokePropertyChanged, with the same tag and name as its ProtoMember, only when the value
 * changes. Send builds an instance and hands it to Packet.Sender.Send, and received instances go
 * to the static Received event through InvokeReceivedEvent. The row methods map the fields to
 * same-named DataRow columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;
using static ixtador.Packet;

namespace ixtador
{
    #region Biandui
    [global::System.Serializable, ProtoContract(Name = @"Biandui")]
    public class Biandui : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts as null. Send, CopyBy and FillByDataRow write it directly, so they skip the
        /// change notification in the setter.
        /// </summary>
        private string _BianduiName;
        /// <summary>
        /// 编队名字
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BianduiName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string BianduiName
        {
            get { return _BianduiName; }
            set 
            {
                // String != compares contents, so assigning an equal string raises no
                // notification. The tag 1 and name passed on must stay in step with the
                // ProtoMember attribute.
                if (this._BianduiName != value)
                {
                    this._BianduiName = value;
                    InvokePropertyChanged(1, "BianduiName", value);
                }
            }
        }
        /// <summary>
        /// TwosComplement writes a plain varint, so 5 takes one byte but -1 takes ten. With
        /// IsRequired = true, even the default 0 is written.
        /// </summary>
        private int _YuanfenID = default(int);
        /// <summary>
        /// 缘分ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"YuanfenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int YuanfenID
        {
            get { return _YuanfenID; }
            set 
            {
                if (this._YuanfenID != value)
                {
                    this._YuanfenID = value;
                    InvokePropertyChanged(2, "YuanfenID", value);
                }
            }
        }
        private int _JunshiJinengID = default(int);
        /// <summary>
        /// 队长指挥ID（军事技能ID）
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"JunshiJinengID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int JunshiJinengID
        {
            get { return _JunshiJinengID; }
            set 
            {
                if (this._JunshiJinengID != value)
                {
                    this._JunshiJinengID = value;
                    InvokePropertyChanged(3, "JunshiJinengID", value);
                }
            }
        }


        public delegate void ReceiveHandler(Biandui obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(string BianduiName, int YuanfenID, int JunshiJinengID)
        {
            // The fields are set directly rather than through the setters, so the new message
            // raises no InvokePropertyChanged calls before it is passed to Packet.Sender.Send.
            var obj = new Biandui();
            obj._BianduiName = BianduiName;
            obj._YuanfenID = YuanfenID;
            obj._JunshiJinengID = JunshiJinengID;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(Biandui obj, object data)
        {
            // Received is static, so every attached handler sees every received Biandui. With no
            // handler attached, the call does nothing.
            if(Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// Copies field by field without change notifications. obj must not be null, since its
        /// fields are read directly.
        /// </summary>
        public void CopyBy(Biandui obj)
        {
            _BianduiName = obj._BianduiName;
            _YuanfenID = obj._YuanfenID;
            _JunshiJinengID = obj._JunshiJinengID;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Each column is optional. For example, a row lacking YuanfenID leaves _YuanfenID at
            // its prior value instead of resetting it.
            if (columns.Contains("BianduiName"))
                _BianduiName = (string)TFDateRowEntry.ChangeType(row["BianduiName"], typeof(string));
            if (columns.Contains("YuanfenID"))
                _YuanfenID = (int)TFDateRowEntry.ChangeType(row["YuanfenID"], typeof(int));
            if (columns.Contains("JunshiJinengID"))
                _JunshiJinengID = (int)TFDateRowEntry.ChangeType(row["JunshiJinengID"], typeof(int));
        }

        public override void FillDataRowBySelf(ref System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BianduiName"))
                row["BianduiName"] = BianduiName;
            if (columns.Contains("YuanfenID"))
                row["YuanfenID"] = YuanfenID;
            if (columns.Contains("JunshiJinengID"))
                row["JunshiJinengID"] = JunshiJinengID;
        }

        /// <summary>
        /// GetPropertyPairs
        /// </summary>
        public override System.Collections.Generic.IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // The keys are distinct literals, so Add cannot throw. The values are read through the
            // getters and reflect the current state.
            var pairList = new Dictionary<string, object>();
            pairList.Add("BianduiName", BianduiName);
            pairList.Add("YuanfenID", YuanfenID);
            pairList.Add("JunshiJinengID", JunshiJinengID);
            return pairList;
        }

        /// <summary>
        /// Returning null gives protobuf-net no extension object, so fields with unknown tags are
        /// not kept on this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
    #endregion
            
}
namespace mw_cln
{
}
