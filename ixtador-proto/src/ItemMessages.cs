/*
 * Defines eight protobuf-net message contracts for item-related client/server exchanges. Each
 * class pairs a static Send, which builds an instance from its arguments and passes it to
 * Packet.Sender.Send, with a static Received event that InvokeReceivedEvent raises for incoming
 * objects. Values live in private backing fields. The public properties change a field only when
 * the new value differs, then report the protobuf tag and name through InvokePropertyChanged.
 * Send, CopyBy and FillByDataRow write the fields directly and raise nothing. The TFDateRowEntry
 * overrides move the same fields to and from DataRow columns and a name/value dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

namespace ixtador
{
    /// <remarks>
    /// 请求升级
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ZhuangbeiLevelUp_C2S")]
    public class ZhuangbeiLevelUp_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Received is static, so one subscription sees every ZhuangbeiLevelUp_C2S passed to
        /// InvokeReceivedEvent whatever the instance, and the event keeps each handler referenced
        /// until it is removed; data is forwarded to handlers untouched.
        /// </summary>
        public delegate void ReceiveHandler(ZhuangbeiLevelUp_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            long targetguid, 
            bool tomaxlevel) 
        {
            // A new object is built on every call, so nothing carries over between sends; for
            // example Send(12345, true) yields TargetGUID 12345 and ToMaxLevel true.
            ZhuangbeiLevelUp_C2S obj = new ZhuangbeiLevelUp_C2S();
            // Assigning the backing fields instead of the properties means building an outgoing
            // message raises no InvokePropertyChanged notifications.
            obj._TargetGUID = targetguid;
            obj._ToMaxLevel = tomaxlevel;
            // Serialization and transport are left to Packet.Sender.Send; this method is void, so
            // the caller gets no result from it.
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ZhuangbeiLevelUp_C2S obj, object data)
        {
            // With no subscribers Received is null and nothing happens; otherwise every handler
            // runs synchronously, in subscription order, and an exception from one handler
            // propagates and skips the handlers after it.
            if (Received != null) Received(obj,data);
        }

        /// <summary>
        /// Backing store for protobuf field 1; only the TargetGUID setter reports changes to it.
        /// </summary>
        private long _TargetGUID;
        /// <summary>
        /// 目标GUID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long TargetGUID
        {
            // IsRequired makes protobuf-net write field 1 even when it is 0, and TwosComplement
            // means a plain varint, so a negative value costs ten bytes on the wire.
            set 
            { 
                // The equality check suppresses no-op writes: setting 7 when the field holds 7
                // does nothing, while changing 7 to 9 stores 9 and raises InvokePropertyChanged(1,
                // "TargetGUID", 9).
                if (_TargetGUID != value)
                {
                    _TargetGUID = value;
                    // The first argument equals the ProtoMember tag, so listeners can identify the
                    // field by number as well as by name.
                    this.InvokePropertyChanged(1, "TargetGUID", value);
                }
            }
            get { return this._TargetGUID; }
        }
        /// <summary>
        /// Backing store for protobuf field 2; false until set.
        /// </summary>
        private bool _ToMaxLevel;
        /// <summary>
        /// 是否自动升到最大足够升到最大
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ToMaxLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual bool ToMaxLevel
        {
            // A bool with DataFormat.Default is written as a varint 0 or 1, and because the member
            // is required a false value is still written.
            set 
            { 
                if (_ToMaxLevel != value)
                {
                    _ToMaxLevel = value;
                    this.InvokePropertyChanged(2, "ToMaxLevel", value);
                }
            }
            get { return this._ToMaxLevel; }
        }

        /// <summary>
        /// Copies the backing fields directly, so this object takes obj's values without any change
        /// notification; a null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(ZhuangbeiLevelUp_C2S obj)
        {
            _TargetGUID = obj._TargetGUID;
            _ToMaxLevel = obj._ToMaxLevel;
        }

        #region TFDataRowEntry members
        /// <summary>
        /// Columns missing from the row's table are skipped and leave the current values in place,
        /// so a row carrying only TargetGUID updates that field and keeps ToMaxLevel.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // The (Int64) cast unboxes the result of ChangeType, so it succeeds only when
            // ChangeType hands back a boxed Int64; any other boxed type throws
            // InvalidCastException.
            if (cols.Contains("TargetGUID")) _TargetGUID = (System.Int64)ChangeType(row["TargetGUID"], typeof(System.Int64));
            if (cols.Contains("ToMaxLevel")) _ToMaxLevel = (System.Boolean)ChangeType(row["ToMaxLevel"], typeof(System.Boolean));
        }

        /// <summary>
        /// Values are read through the property getters and written only into columns the table
        /// already has; missing columns are not added.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("TargetGUID")) row["TargetGUID"] = TargetGUID;
            if (cols.Contains("ToMaxLevel")) row["ToMaxLevel"] = ToMaxLevel;
        }

        /// <summary>
        /// A fresh dictionary is built on each call, holding boxed copies of the current values, so
        /// later changes to the message do not alter a dictionary already returned.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            nameValuePair.Add("TargetGUID", TargetGUID);
            nameValuePair.Add("ToMaxLevel", ToMaxLevel);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        /// <summary>
        /// Returning null even when createIfMissing is true gives protobuf-net no extension object,
        /// so there is nowhere to keep unrecognised fields from incoming data.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <remarks>
    /// 请求按武将一键装备升级
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ZhuangbeiLevelupAll_C2S")]
    public class ZhuangbeiLevelupAll_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// A separate static event per type means a handler subscribed here sees only
        /// ZhuangbeiLevelupAll_C2S objects, never those of the other contracts.
        /// </summary>
        public delegate void ReceiveHandler(ZhuangbeiLevelupAll_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            int wujiangid) 
        {
            // For example Send(3) sends a message whose WujiangId is 3; the field is set directly,
            // so no notification fires.
            ZhuangbeiLevelupAll_C2S obj = new ZhuangbeiLevelupAll_C2S();
            obj._WujiangId = wujiangid;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ZhuangbeiLevelupAll_C2S obj, object data)
        {
            // Same dispatch rule as the other contracts: no subscribers means no-op, otherwise
            // handlers run in order on the calling thread.
            if (Received != null) Received(obj,data);
        }

        private int _WujiangId;
        /// <summary>
        /// 武将ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"WujiangId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangId
        {
            // As an int32 varint with TwosComplement, values 0 to 127 take one byte while any
            // negative value is sign-extended to ten bytes.
            set 
            { 
                // Writing the current value again raises nothing; only a real change reaches
                // InvokePropertyChanged with tag 1.
                if (_WujiangId != value)
                {
                    _WujiangId = value;
                    this.InvokePropertyChanged(1, "WujiangId", value);
                }
            }
            get { return this._WujiangId; }
        }

        public void CopyBy(ZhuangbeiLevelupAll_C2S obj)
        {
            _WujiangId = obj._WujiangId;
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // The cast is an unbox to Int32, so a boxed value of any other numeric type coming
            // back from ChangeType would throw here rather than convert.
            if (cols.Contains("WujiangId")) _WujiangId = (System.Int32)ChangeType(row["WujiangId"], typeof(System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("WujiangId")) row["WujiangId"] = WujiangId;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            // The key matches the column name used by FillByDataRow and FillDataRowBySelf, so the
            // pairs line up with the DataRow layout.
            nameValuePair.Add("WujiangId", WujiangId);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <remarks>
    /// 请求按武将一键装备升级完成
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ZhuangbeiLevelupAllDone_S2C")]
    public class ZhuangbeiLevelupAllDone_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// This contract declares no members, so its protobuf body is empty and the arrival of the
        /// message is the whole payload.
        /// </summary>
        public delegate void ReceiveHandler(ZhuangbeiLevelupAllDone_S2C obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send() 
        {
            // Sends an empty instance through the same Packet.Sender.Send path the request
            // contracts use.
            ZhuangbeiLevelupAllDone_S2C obj = new ZhuangbeiLevelupAllDone_S2C();
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ZhuangbeiLevelupAllDone_S2C obj, object data)
        {
            if (Received != null) Received(obj,data);
        }


        /// <summary>
        /// With no fields there is nothing to copy, so this object is left as it was.
        /// </summary>
        public void CopyBy(ZhuangbeiLevelupAllDone_S2C obj)
        {
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Always an empty dictionary, so enumerating the pairs yields no entries.
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// Same shape as the first contract reduced to one long field, TargetGUID, tagged 1 and
    /// required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemJinhua_C2S")]
    public class ItemJinhua_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        public delegate void ReceiveHandler(ItemJinhua_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            long targetguid) 
        {
            ItemJinhua_C2S obj = new ItemJinhua_C2S();
            // Send(42) yields a message with TargetGUID 42 and raises no property notification.
            obj._TargetGUID = targetguid;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ItemJinhua_C2S obj, object data)
        {
            if (Received != null) Received(obj,data);
        }

        private long _TargetGUID;
        /// <summary>
        /// 目标GUID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long TargetGUID
        {
            set 
            { 
                // A no-op write is ignored; a changed value raises InvokePropertyChanged(1,
                // "TargetGUID", value).
                if (_TargetGUID != value)
                {
                    _TargetGUID = value;
                    this.InvokePropertyChanged(1, "TargetGUID", value);
                }
            }
            get { return this._TargetGUID; }
        }

        public void CopyBy(ItemJinhua_C2S obj)
        {
            _TargetGUID = obj._TargetGUID;
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // If the column is absent the field keeps its prior value, which for a new object is
            // 0.
            if (cols.Contains("TargetGUID")) _TargetGUID = (System.Int64)ChangeType(row["TargetGUID"], typeof(System.Int64));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // The value comes from the TargetGUID getter, so the row receives whatever the field
            // currently holds.
            if (cols.Contains("TargetGUID")) row["TargetGUID"] = TargetGUID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            nameValuePair.Add("TargetGUID", TargetGUID);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <summary>
    /// 摘除宝石
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemZhaichuBaoshi_C2S")]
    public class ItemZhaichuBaoshi_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Layout matches ItemJinhua_C2S, but the contract name and the static Received event are
        /// its own, so handlers of one type never see the other.
        /// </summary>
        public delegate void ReceiveHandler(ItemZhaichuBaoshi_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            long targetguid) 
        {
            ItemZhaichuBaoshi_C2S obj = new ItemZhaichuBaoshi_C2S();
            // The given value goes straight into field 1; for example Send(1001) sends TargetGUID
            // 1001.
            obj._TargetGUID = targetguid;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ItemZhaichuBaoshi_C2S obj, object data)
        {
            if (Received != null) Received(obj,data);
        }

        private long _TargetGUID;
        /// <summary>
        /// 装备GUID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TargetGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long TargetGUID
        {
            set 
            { 
                // Only a differing value is stored and reported with tag 1.
                if (_TargetGUID != value)
                {
                    _TargetGUID = value;
                    this.InvokePropertyChanged(1, "TargetGUID", value);
                }
            }
            get { return this._TargetGUID; }
        }

        public void CopyBy(ItemZhaichuBaoshi_C2S obj)
        {
            _TargetGUID = obj._TargetGUID;
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Reads the TargetGUID column through ChangeType and an Int64 unbox; a table without
            // that column leaves the field unchanged.
            if (cols.Contains("TargetGUID")) _TargetGUID = (System.Int64)ChangeType(row["TargetGUID"], typeof(System.Int64));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("TargetGUID")) row["TargetGUID"] = TargetGUID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            // Returns a single pair keyed "TargetGUID" with the boxed current value.
            nameValuePair.Add("TargetGUID", TargetGUID);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <remarks>
    /// 请求购买背包grid
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuyBagCapacity_C2S")]
    public class BuyBagCapacity_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Carries one required int, Count, as protobuf field 1.
        /// </summary>
        public delegate void ReceiveHandler(BuyBagCapacity_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            int count) 
        {
            BuyBagCapacity_C2S obj = new BuyBagCapacity_C2S();
            // Count is sent as given: Send(5) puts 5 in field 1, and Send(0) still writes the
            // field because it is required.
            obj._Count = count;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(BuyBagCapacity_C2S obj, object data)
        {
            if (Received != null) Received(obj,data);
        }

        private int _Count;
        /// <summary>
        /// 购买的数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Count
        {
            set 
            { 
                // Setting Count to its current value raises nothing; changing it raises
                // InvokePropertyChanged(1, "Count", value).
                if (_Count != value)
                {
                    _Count = value;
                    this.InvokePropertyChanged(1, "Count", value);
                }
            }
            get { return this._Count; }
        }

        public void CopyBy(BuyBagCapacity_C2S obj)
        {
            _Count = obj._Count;
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Only a "Count" column is consulted; other columns in the row are ignored.
            if (cols.Contains("Count")) _Count = (System.Int32)ChangeType(row["Count"], typeof(System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            if (cols.Contains("Count")) row["Count"] = Count;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            // The dictionary holds one entry, "Count", boxed from the current field.
            nameValuePair.Add("Count", Count);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <remarks>
    /// 命石炼化完成
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemLianhuaFinish_S2C")]
    public class ItemLianhuaFinish_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Declares no members, so the decoded object carries no data and handlers act on its
        /// arrival alone.
        /// </summary>
        public delegate void ReceiveHandler(ItemLianhuaFinish_S2C obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send() 
        {
            ItemLianhuaFinish_S2C obj = new ItemLianhuaFinish_S2C();
            // The outgoing object is empty, so the serialized protobuf body has no fields.
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ItemLianhuaFinish_S2C obj, object data)
        {
            if (Received != null) Received(obj,data);
        }


        public void CopyBy(ItemLianhuaFinish_S2C obj)
        {
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // Returns an empty dictionary because there are no fields to report.
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

    /// <remarks>
    /// 装备请求合成
    /// </remarks>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ZhuangbeiHecheng_C2S")]
    public class ZhuangbeiHecheng_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Carries two required int fields, WujiangID as tag 1 and Weizhi as tag 2.
        /// </summary>
        public delegate void ReceiveHandler(ZhuangbeiHecheng_C2S obj, object data);
        /// <summary>
        /// 客户端接收到这条数据时触发此事件
        /// </summary>
        public static event ReceiveHandler Received;
        /// <summary>
        /// 向服务器发送数据
        /// </summary>
        public static void Send(
            int wujiangid, 
            int weizhi) 
        {
            // For example Send(8, 2) yields WujiangID 8 and Weizhi 2; both fields are assigned
            // directly, so neither raises a notification.
            ZhuangbeiHecheng_C2S obj = new ZhuangbeiHecheng_C2S();
            obj._WujiangID = wujiangid;
            obj._Weizhi = weizhi;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// 触发接收事件
        /// </summary>
        /// <remarks>
        /// 这个方法是给PackageHandler类调用的，外部代码不要调用
        /// </remarks>
        public static void InvokeReceivedEvent(ZhuangbeiHecheng_C2S obj, object data)
        {
            if (Received != null) Received(obj,data);
        }

        private int _WujiangID;
        /// <summary>
        /// 武将ID
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int WujiangID
        {
            set 
            { 
                // Only a changed value is stored and reported with tag 1.
                if (_WujiangID != value)
                {
                    _WujiangID = value;
                    this.InvokePropertyChanged(1, "WujiangID", value);
                }
            }
            get { return this._WujiangID; }
        }
        private int _Weizhi;
        /// <summary>
        /// 装备部位
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Weizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Weizhi
        {
            set 
            { 
                // Weizhi reports with tag 2, so listeners can tell it apart from WujiangID by
                // number.
                if (_Weizhi != value)
                {
                    _Weizhi = value;
                    this.InvokePropertyChanged(2, "Weizhi", value);
                }
            }
            get { return this._Weizhi; }
        }

        public void CopyBy(ZhuangbeiHecheng_C2S obj)
        {
            // Both fields are copied from obj with no notifications; a null obj throws
            // NullReferenceException.
            _WujiangID = obj._WujiangID;
            _Weizhi = obj._Weizhi;
        }

        #region TFDataRowEntry members
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Each column is checked on its own, so a row with only Weizhi updates that field and
            // leaves WujiangID unchanged.
            if (cols.Contains("WujiangID")) _WujiangID = (System.Int32)ChangeType(row["WujiangID"], typeof(System.Int32));
            if (cols.Contains("Weizhi")) _Weizhi = (System.Int32)ChangeType(row["Weizhi"], typeof(System.Int32));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection cols = row.Table.Columns;
            // Each value goes only into a column the table already has; missing columns are
            // skipped independently.
            if (cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
            if (cols.Contains("Weizhi")) row["Weizhi"] = Weizhi;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> nameValuePair = new Dictionary<string,object>();
            nameValuePair.Add("WujiangID", WujiangID);
            // The keys match the DataRow column names, so the two pairs mirror the row layout.
            nameValuePair.Add("Weizhi", Weizhi);
            return nameValuePair;
        }
        #endregion

        #region IExtensible Members
        /// <summary>
        /// Returns null, so this contract keeps no extension data, like the others in this set.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return null;
        }
        #endregion
    }

}
