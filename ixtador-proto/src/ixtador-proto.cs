/*
 * Declares eight protobuf-net message types in the ixtador namespace, each carrying one or two int
 * fields or a single list, and each built to the same pattern. Every type keeps a static Received
 * event: code outside these types raises it through InvokeReceivedEvent, and the subscribers run
 * on the calling thread. Property setters report real changes through InvokePropertyChanged,
 * passing the field's proto tag, while Send, CopyBy and FillByDataRow write the backing fields
 * directly and so report nothing. The int types also map their fields to DataRow columns of the
 * same name; the list types map no column. LiezhuanFuben and LianwuchangDrop also serve as the
 * element types of the lists in Liezhuan_S2C and InitLianwuchangDrop_S2C.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
    // 文件名：ResetSanzudingli_C2S
    // 命名空间：ixtador
    // 用途：三足鼎立重置
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"ResetSanzudingli_C2S")]
    public class ResetSanzudingli_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Subscribers get the message plus the untyped data object handed to InvokeReceivedEvent,
        /// passed through unchanged.
        /// </summary>
        public delegate void ReceiveHandler(ResetSanzudingli_C2S obj, object data);
        /// <summary>
        /// Shared by all instances because it is static; null while nobody is subscribed, and
        /// InvokeReceivedEvent relies on that null to skip the call.
        /// </summary>
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                // Lock-free add: take a snapshot, build the combined delegate from it, and publish
                // it only if no other thread replaced _received in the meantime.
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // CompareExchange stores n only when _received still equals c and always
                    // returns the value it found; a mismatch means another thread won, so the loop
                    // retries with that newer value instead of overwriting it and losing a
                    // subscriber.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            // Mirror of add; Delegate.Remove returns null when the last handler goes, which puts
            // _received back to its no-subscriber state.
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    // Removing a handler that was never added leaves the delegate as it was, and
                    // the exchange still succeeds.
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        private int _FubenID;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint: FubenID 5 is written as key byte 0x08 ((1
        /// &lt;&lt; 3) | 0) and then 0x05, while any negative id takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"FubenID", DataFormat = DataFormat.TwosComplement)]
        public virtual int FubenID
        {
	        get { return _FubenID; }
            set { 
	            // Equal values skip the notification, so assigning 7 twice raises
	            // InvokePropertyChanged only once.
	            if (!(_FubenID == value))
                {
	                _FubenID = value;
	                // The uint passed here is the same number as the ProtoMember tag above, so
	                // listeners can identify the field by tag or by name.
	                InvokePropertyChanged((uint)1, @"FubenID", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(int fubenid)
        {
            // The object initializer writes the backing field, not the property, so building the
            // outgoing message raises no property-change notification.
            Packet.Sender.Send( new ResetSanzudingli_C2S(){_FubenID = fubenid});
        }
        
        // 事件
        public static void InvokeReceivedEvent(ResetSanzudingli_C2S obj, object data)
        {
            // Handlers run synchronously in subscription order; an exception from one stops the
            // rest and reaches the caller.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(ResetSanzudingli_C2S obj)
        {
            // Field-level copy that raises no notification, even when the value differs.
            _FubenID = obj._FubenID; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            // Each column is looked up by name before use, so a table without that column leaves
            // the field at its current value instead of throwing.
            DataColumnCollection dataColumns = row.Table.Columns;
            // The ChangeType result is cast to int, so whatever it returns for this cell must
            // already be a boxed int.
            if (dataColumns.Contains("FubenID")) _FubenID = (int)ChangeType(row["FubenID"], typeof(int)); 
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Reads through the property getter, which returns the backing field unchanged.
            if (dataColumns.Contains("FubenID")) row["FubenID"] = FubenID; 
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A new dictionary is built on every call and holds every field, not just changed
            // ones; callers may mutate it freely.
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            pairs.Add("FubenID", FubenID);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：GetFubenStarAwards_C2S
    // 命名空间：ixtador
    // 用途：副本成就奖励
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"GetFubenStarAwards_C2S")]
    public class GetFubenStarAwards_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same event shape as ResetSanzudingli_C2S, but a separate static list, so subscribers of
        /// one message type never see the other.
        /// </summary>
        public delegate void ReceiveHandler(GetFubenStarAwards_C2S obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Retry loop: if a second thread subscribes between the read and this
                    // exchange, the returned value differs from c and the combine is redone on top
                    // of it.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Same retry as add, with Delegate.Remove in place of Combine.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        private int _AwardID;
        /// <summary>
        /// Required field: protobuf-net writes it even when AwardID is 0, so the receiver always
        /// finds tag 1 present.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"AwardID", DataFormat = DataFormat.TwosComplement)]
        public virtual int AwardID
        {
	        get { return _AwardID; }
            set { 
	            // Value comparison on int; only a different number fires the notification.
	            if (!(_AwardID == value))
                {
	                _AwardID = value;
	                InvokePropertyChanged((uint)1, @"AwardID", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(int awardid)
        {
            // Builds the message and passes it to Packet.Sender.Send.
            Packet.Sender.Send( new GetFubenStarAwards_C2S(){_AwardID = awardid});
        }
        
        // 事件
        public static void InvokeReceivedEvent(GetFubenStarAwards_C2S obj, object data)
        {
            // Does nothing when no handler is subscribed.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(GetFubenStarAwards_C2S obj)
        {
            _AwardID = obj._AwardID; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Missing column means AwardID keeps its previous value; callers reusing an instance
            // should not assume it was reset.
            if (dataColumns.Contains("AwardID")) _AwardID = (int)ChangeType(row["AwardID"], typeof(int)); 
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Writes only when the column exists, so the method works on tables that carry just a
            // subset of message fields.
            if (dataColumns.Contains("AwardID")) row["AwardID"] = AwardID; 
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // One pair, keyed by the same name used for the DataRow column and the ProtoMember.
            pairs.Add("AwardID", AwardID);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：InitFubenStarAwards_S2C
    // 命名空间：ixtador
    // 用途：历史成就奖励id集合
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"InitFubenStarAwards_S2C")]
    public class InitFubenStarAwards_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Delegate type specific to this list message; handlers receive the list by reference, not
        /// a copy.
        /// </summary>
        public delegate void ReceiveHandler(InitFubenStarAwards_S2C obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Same compare-and-swap subscription as the other message types.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Same compare-and-swap unsubscription.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        /// <summary>
        /// Stays null until assigned; nothing here creates an empty list.
        /// </summary>
        private List<int> _AwardIDList; //已经获得奖励的id集合
        /// <summary>
        /// Optional repeated int field; with the default format each id is written as its own tag 1
        /// varint entry, and a null or empty list writes nothing.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"AwardIDList", DataFormat = DataFormat.Default)]
        public virtual List<int> AwardIDList
        {
	        // Returns the stored list itself, so callers that add to it change this message
	        // without any notification.
	        get { return _AwardIDList; }
            set { 
	            // Reference comparison, not element comparison: assigning the same list object
	            // after editing it raises nothing, while a new list with identical contents does
	            // raise.
	            if (!(_AwardIDList == value))
                {
	                _AwardIDList = value;
	                InvokePropertyChanged((uint)1, @"AwardIDList", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(List<int> awardidlist)
        {
            // The caller's list is stored by reference; edits the caller makes after Send are
            // visible through this object.
            Packet.Sender.Send( new InitFubenStarAwards_S2C(){_AwardIDList = awardidlist});
        }
        
        // 事件
        public static void InvokeReceivedEvent(InitFubenStarAwards_S2C obj, object data)
        {
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(InitFubenStarAwards_S2C obj)
        {
            // Shares the list reference with obj rather than copying elements, so both messages
            // then see the same list.
            _AwardIDList = obj._AwardIDList; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            // The columns are fetched but no field is read from the row, so the list is never
            // loaded from a DataRow.
            DataColumnCollection dataColumns = row.Table.Columns;
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Leaves the row untouched; the id list has no column mapping.
            DataColumnCollection dataColumns = row.Table.Columns;
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Value may be null when AwardIDList was never set.
            pairs.Add("AwardIDList", AwardIDList);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：LiezhuanFuben
    // 命名空间：ixtador
    // 用途：猎砖box,防止客户端解决两次数据
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"LiezhuanFuben")]
    public class LiezhuanFuben : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Same static-event pattern; this type is also the element type of Liezhuan_S2C's list,
        /// but handlers here fire only when InvokeReceivedEvent is called for a standalone
        /// LiezhuanFuben.
        /// </summary>
        public delegate void ReceiveHandler(LiezhuanFuben obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Publishes the combined delegate only if _received was not changed by another
                    // thread since the snapshot.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Publishes the reduced delegate only on an unchanged snapshot, otherwise
                    // retries.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        private int _LiezhuanId;
        /// <summary>
        /// Tag 1 of two; the two tags must stay distinct and stable, because the encoded bytes
        /// carry only the tag number, not the name.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"LiezhuanId", DataFormat = DataFormat.TwosComplement)]
        public virtual int LiezhuanId
        {
	        get { return _LiezhuanId; }
            set { 
	            // Notifies only on an actual change of id.
	            if (!(_LiezhuanId == value))
                {
	                _LiezhuanId = value;
	                InvokePropertyChanged((uint)1, @"LiezhuanId", value);
	            }            
            }    
        }
        
        private int _CishuToday;
        /// <summary>
        /// Tag 2 varint: CishuToday 300 is written as key 0x10 ((2 &lt;&lt; 3) | 0) followed by
        /// 0xAC 0x02.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"CishuToday", DataFormat = DataFormat.TwosComplement)]
        public virtual int CishuToday
        {
	        get { return _CishuToday; }
            set { 
	            // Only a differing count reaches InvokePropertyChanged.
	            if (!(_CishuToday == value))
                {
	                _CishuToday = value;
	                // Reports tag 2, which keeps the notification tag aligned with the ProtoMember
	                // number.
	                InvokePropertyChanged((uint)2, @"CishuToday", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(int liezhuanid, int cishutoday)
        {
            // Both fields are filled through backing fields in one initializer, so neither
            // setter's notification runs.
            Packet.Sender.Send( new LiezhuanFuben(){_LiezhuanId = liezhuanid, _CishuToday = cishutoday});
        }
        
        // 事件
        public static void InvokeReceivedEvent(LiezhuanFuben obj, object data)
        {
            // Synchronous fan-out to current subscribers, if any.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(LiezhuanFuben obj)
        {
            // Copies both fields in order with no notification; partial updates are not possible
            // through this method.
            _LiezhuanId = obj._LiezhuanId; 
	        _CishuToday = obj._CishuToday; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Each column is checked on its own, so a row with only CishuToday still updates that
            // field and leaves LiezhuanId alone.
            if (dataColumns.Contains("LiezhuanId")) _LiezhuanId = (int)ChangeType(row["LiezhuanId"], typeof(int)); 
            if (dataColumns.Contains("CishuToday")) _CishuToday = (int)ChangeType(row["CishuToday"], typeof(int)); 
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Writes each column independently; absent columns are skipped rather than added to
            // the table.
            if (dataColumns.Contains("LiezhuanId")) row["LiezhuanId"] = LiezhuanId; 
            if (dataColumns.Contains("CishuToday")) row["CishuToday"] = CishuToday; 
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Two pairs in tag order; Dictionary enumeration order is not guaranteed, so consumers
            // should not depend on it.
            pairs.Add("LiezhuanId", LiezhuanId);
            pairs.Add("CishuToday", CishuToday);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：Liezhuan_S2C
    // 命名空间：ixtador
    // 用途：猎砖次数
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"Liezhuan_S2C")]
    public class Liezhuan_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Handler type for the list message carrying LiezhuanFuben entries.
        /// </summary>
        public delegate void ReceiveHandler(Liezhuan_S2C obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Lock-free subscription, retried until no concurrent change interferes.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Lock-free unsubscription with the same retry rule.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        /// <summary>
        /// Each element is a full LiezhuanFuben message; null until assigned.
        /// </summary>
        private List<LiezhuanFuben> _LiezhuanFubens; //猎砖box的数据
        /// <summary>
        /// Repeated nested message under tag 1; each entry is written length-prefixed with its own
        /// tags 1 and 2 inside.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"LiezhuanFubens", DataFormat = DataFormat.Default)]
        public virtual List<LiezhuanFuben> LiezhuanFubens
        {
	        get { return _LiezhuanFubens; }
            set { 
	            // Compares list references only, so swapping in an equal list still notifies and
	            // editing elements never does.
	            if (!(_LiezhuanFubens == value))
                {
	                _LiezhuanFubens = value;
	                InvokePropertyChanged((uint)1, @"LiezhuanFubens", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(List<LiezhuanFuben> liezhuanfubens)
        {
            // The list and its LiezhuanFuben entries are stored by reference, not cloned.
            Packet.Sender.Send( new Liezhuan_S2C(){_LiezhuanFubens = liezhuanfubens});
        }
        
        // 事件
        public static void InvokeReceivedEvent(Liezhuan_S2C obj, object data)
        {
            // Invokes subscribers only when at least one is attached.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(Liezhuan_S2C obj)
        {
            // Shallow copy: both messages end up holding the same list and the same element
            // objects.
            _LiezhuanFubens = obj._LiezhuanFubens; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            // No column mapping exists for the nested list, so the row is not read.
            DataColumnCollection dataColumns = row.Table.Columns;
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Row is left as it was.
            DataColumnCollection dataColumns = row.Table.Columns;
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Stores the list reference itself, possibly null.
            pairs.Add("LiezhuanFubens", LiezhuanFubens);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：LianwuchangDrop
    // 命名空间：ixtador
    // 用途：炼物场掉落物列表
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"LianwuchangDrop")]
    public class LianwuchangDrop : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Handler type for one drop entry; this type is also the element of
        /// InitLianwuchangDrop_S2C's list.
        /// </summary>
        public delegate void ReceiveHandler(LianwuchangDrop obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Same compare-and-swap publish of the combined handler.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Same compare-and-swap publish of the reduced handler.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        private int _LinghunshiID; //灵魂石id
        /// <summary>
        /// Required tag 1 varint holding the LinghunshiID.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"LinghunshiID", DataFormat = DataFormat.TwosComplement)]
        public virtual int LinghunshiID
        {
	        get { return _LinghunshiID; }
            set { 
	            // Unchanged ids skip the notification.
	            if (!(_LinghunshiID == value))
                {
	                _LinghunshiID = value;
	                InvokePropertyChanged((uint)1, @"LinghunshiID", value);
	            }            
            }    
        }
        
        private int _DropCountToday; //掉落量
        /// <summary>
        /// Required tag 2 varint; a DropCountToday of 0 is still written because the field is
        /// required.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"DropCountToday", DataFormat = DataFormat.TwosComplement)]
        public virtual int DropCountToday
        {
	        get { return _DropCountToday; }
            set { 
	            // Notifies only when the count actually differs.
	            if (!(_DropCountToday == value))
                {
	                _DropCountToday = value;
	                InvokePropertyChanged((uint)2, @"DropCountToday", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(int linghunshiid, int dropcounttoday)
        {
            // Sets both backing fields at once, bypassing both setters and their notifications.
            Packet.Sender.Send( new LianwuchangDrop(){_LinghunshiID = linghunshiid, _DropCountToday = dropcounttoday});
        }
        
        // 事件
        public static void InvokeReceivedEvent(LianwuchangDrop obj, object data)
        {
            // No-op without subscribers.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(LianwuchangDrop obj)
        {
            // Plain copy of both ints, no notifications raised.
            _LinghunshiID = obj._LinghunshiID; 
	        _DropCountToday = obj._DropCountToday; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Columns are read one by one, each only if present in the table.
            if (dataColumns.Contains("LinghunshiID")) _LinghunshiID = (int)ChangeType(row["LinghunshiID"], typeof(int)); 
            if (dataColumns.Contains("DropCountToday")) _DropCountToday = (int)ChangeType(row["DropCountToday"], typeof(int)); 
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Each value goes to its own column only when that column exists.
            if (dataColumns.Contains("LinghunshiID")) row["LinghunshiID"] = LinghunshiID; 
            if (dataColumns.Contains("DropCountToday")) row["DropCountToday"] = DropCountToday; 
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Both fields always appear, whether or not they changed.
            pairs.Add("LinghunshiID", LinghunshiID);
            pairs.Add("DropCountToday", DropCountToday);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：InitLianwuchangDrop_S2C
    // 命名空间：ixtador
    // 用途：炼物场掉落列表
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"InitLianwuchangDrop_S2C")]
    public class InitLianwuchangDrop_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Handler type for the list of LianwuchangDrop entries.
        /// </summary>
        public delegate void ReceiveHandler(InitLianwuchangDrop_S2C obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Retries until the combined delegate is stored against an unchanged snapshot.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Retries until the reduced delegate is stored against an unchanged snapshot.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        /// <summary>
        /// Null until assigned; entries are LianwuchangDrop messages.
        /// </summary>
        private List<LianwuchangDrop> _LianwuchangDropList;
        /// <summary>
        /// Repeated nested messages under tag 1, each length-prefixed; a null list adds no bytes to
        /// the message.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"LianwuchangDropList", DataFormat = DataFormat.Default)]
        public virtual List<LianwuchangDrop> LianwuchangDropList
        {
	        get { return _LianwuchangDropList; }
            set { 
	            // Reference equality decides whether the change notification fires.
	            if (!(_LianwuchangDropList == value))
                {
	                _LianwuchangDropList = value;
	                InvokePropertyChanged((uint)1, @"LianwuchangDropList", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(List<LianwuchangDrop> lianwuchangdroplist)
        {
            // Stores the caller's list reference directly in the new message.
            Packet.Sender.Send( new InitLianwuchangDrop_S2C(){_LianwuchangDropList = lianwuchangdroplist});
        }
        
        // 事件
        public static void InvokeReceivedEvent(InitLianwuchangDrop_S2C obj, object data)
        {
            // Runs subscribers synchronously when any are present.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(InitLianwuchangDrop_S2C obj)
        {
            // Shares the list and its entries with obj; nothing is cloned.
            _LianwuchangDropList = obj._LianwuchangDropList; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            // No field is loaded from the row for this list message.
            DataColumnCollection dataColumns = row.Table.Columns;
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // The row is not written to.
            DataColumnCollection dataColumns = row.Table.Columns;
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // The pair holds the list reference, which may be null.
            pairs.Add("LianwuchangDropList", LianwuchangDropList);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
    
    // 文件名：ResetEliteFubenNum_C2S
    // 命名空间：ixtador
    // 用途：副本次数重置
    // 此文件为工具自动生成，请不要修改

    [Serializable, ProtoContract(Name = @"ResetEliteFubenNum_C2S")]
    public class ResetEliteFubenNum_C2S : TFDateRowEntry, ProtoBuf.IExtensible
    {

        /// <summary>
        /// Separate static event from ResetSanzudingli_C2S even though the shape is identical.
        /// </summary>
        public delegate void ReceiveHandler(ResetEliteFubenNum_C2S obj, object data);
        private static ReceiveHandler _received;
        public static event ReceiveHandler Received {
            add {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Combine(c, value);
                    // Same optimistic add loop as the other message types.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }                   
            remove {
                ReceiveHandler e = _received;
                ReceiveHandler c;
                do {
                    c = e;
                    ReceiveHandler n = (ReceiveHandler)Delegate.Remove(c, value);
                    // Same optimistic remove loop.
                    e = Interlocked.CompareExchange(ref _received, n, c);
                } while (e != c);
            }
        }
        
        private int _FubenID;
        /// <summary>
        /// Same tag, format and type as ResetSanzudingli_C2S.FubenID, so both messages encode to
        /// identical bytes for the same id, and the bytes alone cannot tell them apart.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"FubenID", DataFormat = DataFormat.TwosComplement)]
        public virtual int FubenID
        {
	        get { return _FubenID; }
            set { 
	            // Repeating the current id does not notify.
	            if (!(_FubenID == value))
                {
	                _FubenID = value;
	                InvokePropertyChanged((uint)1, @"FubenID", value);
	            }            
            }    
        }
        
        // 发送
        public static void Send(int fubenid)
        {
            // Builds the message with the backing field set and passes it to Packet.Sender.Send.
            Packet.Sender.Send( new ResetEliteFubenNum_C2S(){_FubenID = fubenid});
        }
        
        // 事件
        public static void InvokeReceivedEvent(ResetEliteFubenNum_C2S obj, object data)
        {
            // Skips the call when nothing is subscribed.
            if (_received != null) _received(obj, data);
        }

        // 数据复制
        public void CopyBy(ResetEliteFubenNum_C2S obj)
        {
            // Copies the id without a notification.
            _FubenID = obj._FubenID; 
        }
        
        // 从数据库行初始化成员
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Leaves FubenID unchanged when the table has no FubenID column.
            if (dataColumns.Contains("FubenID")) _FubenID = (int)ChangeType(row["FubenID"], typeof(int)); 
        }
        // 填充数据库行
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            // Writes the current FubenID only into an existing column.
            if (dataColumns.Contains("FubenID")) row["FubenID"] = FubenID; 
        }

        // 获取成员的修改数据集
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> pairs = new Dictionary<string, object>();
            // Single pair keyed by the shared field name.
            pairs.Add("FubenID", FubenID);
            return pairs;
        }

        // ignore extension
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    } // class
}
