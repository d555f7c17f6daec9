/*
 * Defines BianduiAdd_C2S, a protobuf-net message that carries Biandui's three fields under the
 * same tags 1 to 3, plus a list of int IDs under tag 4. Setters notify through
 * InvokePropertyChanged only on change. Send fills the backing fields straight from its arguments
 * and passes the object to Packet.Sender.Send, and received instances reach handlers through the
 * static Received event. The DataRow methods cover only the three scalar columns, while
 * GetPropertyAndValuePairs also reports the list.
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

    #region BianduiAdd_C2S
    /// <summary>
    /// 添加编队
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"BianduiAdd_C2S")]
    public class BianduiAdd_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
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
                if (this._BianduiName != value)
                {
                    this._BianduiName = value;
                    InvokePropertyChanged(1, "BianduiName", value);
                }
            }
        }
        private int _YuanfenID = default(int);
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
        /// <summary>
        /// Tag 4 is optional and repeated. An empty list writes nothing to the wire, so on the wire
        /// it looks the same as null. The field has no initializer and is null until assigned.
        /// </summary>
        private ListInt _ListWujiangID;
        /// <summary>
        /// 武将ID列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ListWujiangID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual ListInt ListWujiangID
        {
            get { return _ListWujiangID; }
            set
            {
                // For a list, != compares references. Adding or removing IDs in the current list
                // raises no notification; only assigning a different list instance does.
                if (this._ListWujiangID != value)
                {
                    this._ListWujiangID = value;
                    InvokePropertyChanged(4, "ListWujiangID", value);
                }
            }
        }


        public delegate void ReceiveHandler(BianduiAdd_C2S obj, object data);
        public static event ReceiveHandler Received;
        public static void Send(string BianduiName, int YuanfenID, int JunshiJinengID, ListInt ListWujiangID)
        {
            var obj = new BianduiAdd_C2S();
            obj._BianduiName = BianduiName;
            obj._YuanfenID = YuanfenID;
            obj._JunshiJinengID = JunshiJinengID;
            // The caller's list is stored by reference, not copied, so that same instance goes to
            // Packet.Sender.Send.
            obj._ListWujiangID = ListWujiangID;
            Packet.Sender.Send(obj);
        }

        public static void InvokeReceivedEvent(BianduiAdd_C2S obj, object data)
        {
            if(Received != null)
                Received(obj, data);
        }

        /// <summary>
        /// The scalars are copied by value but the list by reference. Afterwards both objects share
        /// one ListWujiangID instance, and a change made through either is seen by both.
        /// </summary>
        public void CopyBy(BianduiAdd_C2S obj)
        {
            _BianduiName = obj._BianduiName;
            _YuanfenID = obj._YuanfenID;
            _JunshiJinengID = obj._JunshiJinengID;
            _ListWujiangID = obj._ListWujiangID;
        }

        public override void FillByDataRow(System.Data.DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // A missing column leaves that field unchanged. ListWujiangID has no column
            // counterpart, so this method leaves it as it was.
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
            // Writes through the getters into whichever of the three columns the table defines.
            // Other columns in the row are left alone.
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
            // Unlike the row methods, this includes ListWujiangID, as the list reference itself,
            // which may be null.
            var pairList = new Dictionary<string, object>();
            pairList.Add("BianduiName", BianduiName);
            pairList.Add("YuanfenID", YuanfenID);
            pairList.Add("JunshiJinengID", JunshiJinengID);
            pairList.Add("ListWujiangID", ListWujiangID);
            return pairList;
        }

        /// <summary>
        /// Returns null, which leaves protobuf-net no extension object in which to keep fields with
        /// unknown tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
    #endregion
            
}
namespace mw_cln
{
}
