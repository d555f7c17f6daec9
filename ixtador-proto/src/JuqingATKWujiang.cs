/*
 * Defines seven protobuf message classes, each combining a wire contract with the DataRow and
 * name/value conversions of TFDateRowEntry. Sending goes through a static Send, which builds a
 * fresh instance, fills its backing fields and passes it to Packet.Sender.Send. A received object
 * reaches callers through the type's static InvokeReceivedEvent, which forwards it to every
 * handler attached via Received. Handlers live in a static field, so one list serves all instances
 * of a type and stays attached until removed. Property setters call InvokePropertyChanged only
 * when the stored value differs, while Send, CopyBy and FillByDataRow write backing fields
 * directly and raise nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    /// <summary>
    /// Carries three ints under protobuf field numbers 2, 3 and 4; no member uses number 1, and
    /// these numbers rather than the property names identify the values on the wire, so changing
    /// one breaks exchange with any peer still using the old number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ZhaomuWujiang_C2S")]
    public class ZhaomuWujiang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(ZhaomuWujiang_C2S obj, object data);

        /// <summary>
        /// Static, so every handler attached here receives every object passed to
        /// InvokeReceivedEvent for this type, whichever instance it is.
        /// </summary>
        private static ReceiveHandler _handler;
        /// <summary>
        /// The custom accessors only combine into or remove from the static delegate; removing a
        /// handler that was never added leaves the list unchanged.
        /// </summary>
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Builds a new object per call and assigns the backing fields rather than the properties,
        /// so no InvokePropertyChanged fires while the message is prepared; for example Send(3,
        /// 100, 0) hands an object with FubenID 3, ZhaomuMoney 100 and ZhaomuYuanbao 0 to
        /// Packet.Sender.Send.
        /// </summary>
        public static void Send(int fubenid, int zhaomumoney, int zhaomuyuanbao)
        {
            ZhaomuWujiang_C2S obj = new ZhaomuWujiang_C2S();
            obj._FubenID = fubenid;
            obj._ZhaomuMoney = zhaomumoney;
            obj._ZhaomuYuanbao = zhaomuyuanbao;
            Packet.Sender.Send(obj);
        }
        /// <summary>
        /// With no handler attached the call does nothing; otherwise handlers run in the order they
        /// were added, on the calling thread, and an exception from one stops the rest.
        /// </summary>
        public static void InvokeReceivedEvent(ZhaomuWujiang_C2S obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        /// <summary>
        /// Copies field by field into the existing object, so the target keeps its own identity and
        /// no change notification is raised even when values differ.
        /// </summary>
        public void CopyBy(ZhaomuWujiang_C2S obj)
        {
            _FubenID = obj._FubenID;
            _ZhaomuMoney = obj._ZhaomuMoney;
            _ZhaomuYuanbao = obj._ZhaomuYuanbao;
        }
        
        /// <summary>
        /// Reads only the columns the row's table has; a missing column leaves its field at its
        /// previous value, so a table with just a FubenID column updates FubenID and keeps
        /// ZhaomuMoney and ZhaomuYuanbao. Each value goes through ChangeType to int before the
        /// cast, and an exception from there stops the remaining columns.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("FubenID")) _FubenID = (int)ChangeType(row["FubenID"], typeof(int));
            if (_cols.Contains("ZhaomuMoney")) _ZhaomuMoney = (int)ChangeType(row["ZhaomuMoney"], typeof(int));
            if (_cols.Contains("ZhaomuYuanbao")) _ZhaomuYuanbao = (int)ChangeType(row["ZhaomuYuanbao"], typeof(int));
        }
        
        /// <summary>
        /// The reverse of FillByDataRow: each value is written only if its column exists, reading
        /// through the properties; columns absent from the table are skipped without error.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("FubenID")) row["FubenID"] = FubenID;
            if (_cols.Contains("ZhaomuMoney")) row["ZhaomuMoney"] = ZhaomuMoney;
            if (_cols.Contains("ZhaomuYuanbao")) row["ZhaomuYuanbao"] = ZhaomuYuanbao;
        }

        /// <summary>
        /// The keys match the column names used by the two row methods, so a consumer can map these
        /// pairs onto the same schema.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("FubenID", FubenID);
            fnvs.Add("ZhaomuMoney", ZhaomuMoney);
            fnvs.Add("ZhaomuYuanbao", ZhaomuYuanbao);
            return fnvs;
        }

		private int _FubenID;
		/// <summary>
		/// IsRequired makes the value go on the wire even when it is 0; TwosComplement encodes it
		/// as a plain varint, so 1 takes one byte but any negative number takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="FubenID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int FubenID
		{
			get { return _FubenID; }
			set 
			{ 
				// Skipping equal values keeps InvokePropertyChanged for real changes only: with
				// FubenID at 5, setting 5 returns here, while setting 6 stores it and reports
				// field 2 with value 6.
				if (_FubenID == value) { return; }
				_FubenID = value;
				InvokePropertyChanged(2, "FubenID", value);
			}
		}

		private int _ZhaomuMoney;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="ZhaomuMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ZhaomuMoney
		{
			get { return _ZhaomuMoney; }
			set 
			{ 
				if (_ZhaomuMoney == value) { return; }
				_ZhaomuMoney = value;
				InvokePropertyChanged(3, "ZhaomuMoney", value);
			}
		}

		private int _ZhaomuYuanbao;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="ZhaomuYuanbao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ZhaomuYuanbao
		{
			get { return _ZhaomuYuanbao; }
			set 
			{ 
				if (_ZhaomuYuanbao == value) { return; }
				_ZhaomuYuanbao = value;
				InvokePropertyChanged(4, "ZhaomuYuanbao", value);
			}
		}

		/// <summary>
		/// Returns null whatever createIfMissing is, so the object keeps no extension data
		/// alongside its declared members.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// Holds a single int under field number 1; its Send, event and row methods follow the same
    /// pattern as the message above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ZhaomuWujiang_S2C")]
    public class ZhaomuWujiang_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(ZhaomuWujiang_S2C obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Same build-and-send flow as the other Send methods; the result value is passed through
        /// without any check on its range.
        /// </summary>
        public static void Send(int result)
        {
            ZhaomuWujiang_S2C obj = new ZhaomuWujiang_S2C();
            obj._Result = result;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ZhaomuWujiang_S2C obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        public void CopyBy(ZhaomuWujiang_S2C obj)
        {
            _Result = obj._Result;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("Result")) _Result = (int)ChangeType(row["Result"], typeof(int));
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("Result")) row["Result"] = Result;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("Result", Result);
            return fnvs;
        }

		private int _Result;
		/// <summary>
		/// Required with TwosComplement, so a Result of 0 is still written and a negative code
		/// costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set 
			{ 
				if (_Result == value) { return; }
				_Result = value;
				InvokePropertyChanged(1, "Result", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// Carries only WujiangID under field number 1, with the same static handler list and row
    /// conversion pattern as the other messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "WujiangLunhui_C2S")]
    public class WujiangLunhui_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(WujiangLunhui_C2S obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Each call produces one independent message object; nothing is cached between sends.
        /// </summary>
        public static void Send(int wujiangid)
        {
            WujiangLunhui_C2S obj = new WujiangLunhui_C2S();
            obj._WujiangID = wujiangid;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(WujiangLunhui_C2S obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        public void CopyBy(WujiangLunhui_C2S obj)
        {
            _WujiangID = obj._WujiangID;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) _WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("WujiangID", WujiangID);
            return fnvs;
        }

		private int _WujiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set 
			{ 
				if (_WujiangID == value) { return; }
				_WujiangID = value;
				InvokePropertyChanged(1, "WujiangID", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// Same shape as the WujiangLunhui_C2S message, a single required WujiangID under field number
    /// 1; only the contract name and class differ, which is what separates the two messages on the
    /// wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "JiuguanBuy_C2S")]
    public class JiuguanBuy_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(JiuguanBuy_C2S obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        public static void Send(int wujiangid)
        {
            JiuguanBuy_C2S obj = new JiuguanBuy_C2S();
            obj._WujiangID = wujiangid;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(JiuguanBuy_C2S obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        public void CopyBy(JiuguanBuy_C2S obj)
        {
            _WujiangID = obj._WujiangID;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) _WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("WujiangID", WujiangID);
            return fnvs;
        }

		private int _WujiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set 
			{ 
				if (_WujiangID == value) { return; }
				_WujiangID = value;
				InvokePropertyChanged(1, "WujiangID", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// 客户端请求刷新酒馆里所有武将
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "ShuaXinJiuguan_C2S")]
    public class ShuaXinJiuguan_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(ShuaXinJiuguan_C2S obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// The message has no members, so the object sent here carries nothing beyond its type.
        /// </summary>
        public static void Send()
        {
            ShuaXinJiuguan_C2S obj = new ShuaXinJiuguan_C2S();
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(ShuaXinJiuguan_C2S obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        /// <summary>
        /// With no fields to copy, this leaves the target untouched.
        /// </summary>
        public void CopyBy(ShuaXinJiuguan_C2S obj)
        {
        }
        
        /// <summary>
        /// No columns are read or written by either row method, since the type declares no data.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            return fnvs;
        }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// 服务器通知客户端酒馆里所有武将
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "InitJiuguan_S2C")]
    public class InitJiuguan_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(InitJiuguan_S2C obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Stores the caller's list reference without copying it, so the list the caller passes is
        /// the one handed to Packet.Sender.Send.
        /// </summary>
        public static void Send(List<int> wujiangidlist)
        {
            InitJiuguan_S2C obj = new InitJiuguan_S2C();
            obj._WujiangIDList = wujiangidlist;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(InitJiuguan_S2C obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        /// <summary>
        /// Assigns the reference, so afterwards both objects point at the same list and adding to
        /// it through one shows through the other.
        /// </summary>
        public void CopyBy(InitJiuguan_S2C obj)
        {
            _WujiangIDList = obj._WujiangIDList;
        }
        
        /// <summary>
        /// The list is not read from the row here, nor written back by FillDataRowBySelf, so a
        /// round trip through a DataRow leaves WujiangIDList as it was.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
        }

        /// <summary>
        /// Unlike the row methods, the pair list includes WujiangIDList, as the list reference
        /// itself, which can be null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("WujiangIDList", WujiangIDList);
            return fnvs;
        }

		private List<int> _WujiangIDList;
		/// <summary>
		/// Not required, and a List&lt;int&gt; is written as a repeated field, one entry per
		/// element in list order; duplicates are kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="WujiangIDList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual List<int> WujiangIDList
		{
			get { return _WujiangIDList; }
			set 
			{ 
				// This compares references, so adding to the current list and assigning it again
				// returns here with no notification; only a different list object counts as a
				// change.
				if (_WujiangIDList == value) { return; }
				_WujiangIDList = value;
				InvokePropertyChanged(1, "WujiangIDList", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}

    /// <summary>
    /// A single required WujiangID under field number 1, handled like the other one-field request
    /// messages here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "WujiangJinjie_C2S")]
    public class WujiangJinjie_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
    {
        public delegate void ReceiveHandler(WujiangJinjie_C2S obj, object data);

        private static ReceiveHandler _handler;
        public static event ReceiveHandler Received
        {
            add { _handler += value; }
            remove { _handler -= value; }
        }
        /// <summary>
        /// Fields are set directly, so building the message raises no InvokePropertyChanged.
        /// </summary>
        public static void Send(int wujiangid)
        {
            WujiangJinjie_C2S obj = new WujiangJinjie_C2S();
            obj._WujiangID = wujiangid;
            Packet.Sender.Send(obj);
        }
        public static void InvokeReceivedEvent(WujiangJinjie_C2S obj, object data)
        {
            if (_handler != null)
            {
                _handler(obj, data);
            }
        }
        
        public void CopyBy(WujiangJinjie_C2S obj)
        {
            _WujiangID = obj._WujiangID;
        }
        
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) _WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
        }
        
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection _cols = row.Table.Columns;
            if (_cols.Contains("WujiangID")) row["WujiangID"] = WujiangID;
        }

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> fnvs = new Dictionary<string, object>();
            fnvs.Add("WujiangID", WujiangID);
            return fnvs;
        }

		private int _WujiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set 
			{ 
				if (_WujiangID == value) { return; }
				_WujiangID = value;
				InvokePropertyChanged(1, "WujiangID", value);
			}
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
