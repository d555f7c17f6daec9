/*
 * Defines eight protobuf-net message contracts for equipment, gem, upgrade and exchange requests
 * and replies. Each class works the same way. A static Send builds an instance, writes its backing
 * fields and hands it to Packet.Sender.Send. A static per-type Received event is fired through
 * InvokeReceivedEvent. The same fields can also be copied from another instance, loaded from or
 * written to a DataRow, or listed as name/value pairs through the TFDateRowEntry overrides.
 * Property setters raise InvokePropertyChanged only on a real change. Every other write path sets
 * the backing fields directly, so those writes raise no change notification.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::ProtoBuf;
using System;
using System.Collections.Generic;
using System.Data;
namespace ixtador {

	#region Messages
	/// <summary>
	/// 装备合成 服务器->客户端
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"ZhuangbeiHecheng_S2C")]
	public partial class ZhuangbeiHecheng_S2C : TFDateRowEntry, pb::IExtensible
	{
		/// <summary>
		/// Handlers get the message instance and the data argument that InvokeReceivedEvent was
		/// given, passed through unchanged.
		/// </summary>
		public delegate void ReceiveHandler(ZhuangbeiHecheng_S2C obj, object data);
		/// <summary>
		/// Static, so one handler chain serves every instance of this message type rather than each
		/// object.
		/// </summary>
		private static ZhuangbeiHecheng_S2C.ReceiveHandler _EventReceived;
		/// <summary>
		/// Subscribing the same handler twice puts it in the chain twice, so it runs twice; each
		/// removal takes out one copy.
		/// </summary>
		public static event ZhuangbeiHecheng_S2C.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send()
		{
			// The class has no fields, so the message sent carries no payload beyond its type.
			var obj = new ZhuangbeiHecheng_S2C();
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(ZhuangbeiHecheng_S2C obj, object data)
		{
			// With no subscribers the call does nothing, and the message is not handled here.
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(ZhuangbeiHecheng_S2C obj)
		{
		}
		#region DataRow FillByDataRow
		/// <summary>
		/// No fields exist to load, so the instance is left as it was whatever columns the row has.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		/// <summary>
		/// Each call returns a new, empty dictionary.
		/// </summary>
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			return dict;
		}
		#endregion
		/// <summary>
		/// Supplies no extension object, even when createIfMissing is true.
		/// </summary>
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 宝石镶嵌 客户端->服务器  完成
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"BaoshiXiangqian_C2S")]
	public partial class BaoshiXiangqian_C2S : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(BaoshiXiangqian_C2S obj, object data);
		private static BaoshiXiangqian_C2S.ReceiveHandler _EventReceived;
		public static event BaoshiXiangqian_C2S.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		/// <summary>
		/// Send, CopyBy and FillByDataRow write this field directly and skip the change
		/// notification the property setter raises.
		/// </summary>
		private long _BaoshiGUID;
		/// <summary>
		/// Tag 1 is the wire identity of this field; renumbering it breaks decoding against a peer
		/// built from the same schema. TwosComplement encodes the value as plain two's-complement varint, so
		/// negative ids cost ten bytes rather than the short zigzag form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="BaoshiGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 宝石Id
		/// </summary>
		public virtual long BaoshiGUID
		{
			get { return _BaoshiGUID; }
			set
			{
				// Assigning the current value raises nothing: setting BaoshiGUID from 5 to 5 skips
				// the call, while 5 to 6 raises it once.
				if (_BaoshiGUID != value)
				{
					_BaoshiGUID = value;
					// The number passed is the field's ProtoMember tag, so notifications and wire
					// tags use the same identity.
					InvokePropertyChanged(1, "BaoshiGUID", value);
				}
			}
		}
		/// <summary>
		/// Tag 2 on the wire; the setter below reports 2 with its change notification.
		/// </summary>
		private long _TargetZhuanbeiGUID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="TargetZhuanbeiGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 目标装备Id
		/// </summary>
		public virtual long TargetZhuanbeiGUID
		{
			get { return _TargetZhuanbeiGUID; }
			set
			{
				if (_TargetZhuanbeiGUID != value)
				{
					_TargetZhuanbeiGUID = value;
					InvokePropertyChanged(2, "TargetZhuanbeiGUID", value);
				}
			}
		}
		private int _Weizhi;
		/// <summary>
		/// Tag 3; an int under TwosComplement, so a negative Weizhi encodes as a full-width varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Weizhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 位置
		/// </summary>
		public virtual int Weizhi
		{
			get { return _Weizhi; }
			set
			{
				if (_Weizhi != value)
				{
					_Weizhi = value;
					InvokePropertyChanged(3, "Weizhi", value);
				}
			}
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send(long baoshiguid, long targetzhuanbeiguid, int weizhi)
		{
			// A fresh instance has no subscribers attached through its setters, and the fields are
			// set directly, so no change notification fires while it is built.
			var obj = new BaoshiXiangqian_C2S();
			obj._BaoshiGUID = baoshiguid;
			obj._TargetZhuanbeiGUID = targetzhuanbeiguid;
			obj._Weizhi = weizhi;
            // The object is handed off once all three fields are set; the argument order is stone,
            // target equipment, then position.
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(BaoshiXiangqian_C2S obj, object data)
		{
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(BaoshiXiangqian_C2S obj)
		{
			// Copies all three fields without notification; a null obj throws
			// NullReferenceException at this first read.
			_BaoshiGUID = obj._BaoshiGUID;
			_TargetZhuanbeiGUID = obj._TargetZhuanbeiGUID;
			_Weizhi = obj._Weizhi;
		}
		#region DataRow FillByDataRow
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// Each column is optional: in a table holding only a Weizhi column, only _Weizhi
			// changes and the two ids keep their old values.
			if (_columns.Contains("BaoshiGUID"))
				this._BaoshiGUID = (long)TFDateRowEntry.ChangeType(row["BaoshiGUID"], typeof(long));
			if (_columns.Contains("TargetZhuanbeiGUID"))
				this._TargetZhuanbeiGUID = (long)TFDateRowEntry.ChangeType(row["TargetZhuanbeiGUID"], typeof(long));
			if (_columns.Contains("Weizhi"))
				this._Weizhi = (int)TFDateRowEntry.ChangeType(row["Weizhi"], typeof(int));
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// Values are read through the public getters, and a column absent from the table is
			// skipped rather than added; the ref row is not reassigned.
			if (_columns.Contains("BaoshiGUID"))
				row["BaoshiGUID"] = this.BaoshiGUID;
			if (_columns.Contains("TargetZhuanbeiGUID"))
				row["TargetZhuanbeiGUID"] = this.TargetZhuanbeiGUID;
			if (_columns.Contains("Weizhi"))
				row["Weizhi"] = this.Weizhi;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			// Keys are the property names, and the dictionary is new on each call, so editing it
			// does not change this instance.
			dict.Add("BaoshiGUID", this.BaoshiGUID);
			dict.Add("TargetZhuanbeiGUID", this.TargetZhuanbeiGUID);
			dict.Add("Weizhi", this.Weizhi);
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 战固升级 客户端-服务器
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"ZhanguShengji_C2S")]
	public partial class ZhanguShengji_C2S : TFDateRowEntry, pb::IExtensible
	{
		/// <summary>
		/// Same handler pattern as the other messages: the static chain is shared by every
		/// ZhanguShengji_C2S instance.
		/// </summary>
		public delegate void ReceiveHandler(ZhanguShengji_C2S obj, object data);
		private static ZhanguShengji_C2S.ReceiveHandler _EventReceived;
		public static event ZhanguShengji_C2S.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		/// <summary>
		/// WujiangID is the single field in this message, tag 1.
		/// </summary>
		private int _WujiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 武将Id
		/// </summary>
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set
			{
				if (_WujiangID != value)
				{
					_WujiangID = value;
					InvokePropertyChanged(1, "WujiangID", value);
				}
			}
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send(int wujiangid)
		{
			var obj = new ZhanguShengji_C2S();
			// Set on the backing field, so building the outgoing request raises no change
			// notification.
			obj._WujiangID = wujiangid;
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(ZhanguShengji_C2S obj, object data)
		{
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(ZhanguShengji_C2S obj)
		{
			// Only the one field needs copying; no notification is raised.
			_WujiangID = obj._WujiangID;
		}
		#region DataRow FillByDataRow
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// A row without a WujiangID column leaves the current value in place.
			if (_columns.Contains("WujiangID"))
				this._WujiangID = (int)TFDateRowEntry.ChangeType(row["WujiangID"], typeof(int));
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			if (_columns.Contains("WujiangID"))
				row["WujiangID"] = this.WujiangID;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			// Returns a one-entry dictionary keyed by the property name.
			dict.Add("WujiangID", this.WujiangID);
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 装备附魔 客户端->服务器
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"ZhuangbeiFumo_C2S")]
	public partial class ZhuangbeiFumo_C2S : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(ZhuangbeiFumo_C2S obj, object data);
		private static ZhuangbeiFumo_C2S.ReceiveHandler _EventReceived;
		public static event ZhuangbeiFumo_C2S.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		private long _TargetItemGUID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="TargetItemGUID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 目标道具Id
		/// </summary>
		public virtual long TargetItemGUID
		{
			get { return _TargetItemGUID; }
			set
			{
				if (_TargetItemGUID != value)
				{
					_TargetItemGUID = value;
					InvokePropertyChanged(1, "TargetItemGUID", value);
				}
			}
		}
		/// <summary>
		/// Holds the caller's list reference; it may be null when nothing has been assigned.
		/// </summary>
		private global::System.Collections.Generic.List<ItemLevelUpCailiaoInfo> _ListCailiao;
		/// <summary>
		/// Optional on the wire, unlike the required id at tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="ListCailiao", DataFormat = global::ProtoBuf.DataFormat.Default)]
		/// <summary>
		/// 消耗材料
		/// </summary>
		public virtual global::System.Collections.Generic.List<ItemLevelUpCailiaoInfo> ListCailiao
		{
			get { return _ListCailiao; }
			set
			{
				// Compares by reference, so adding items to the list already held raises no
				// change; only assigning a different list instance does.
				if (_ListCailiao != value)
				{
					_ListCailiao = value;
					InvokePropertyChanged(2, "ListCailiao", value);
				}
			}
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send(long targetitemguid, System.Collections.Generic.List<ItemLevelUpCailiaoInfo> listcailiao)
		{
			var obj = new ZhuangbeiFumo_C2S();
			obj._TargetItemGUID = targetitemguid;
			// The caller's list instance is stored, not copied.
			obj._ListCailiao = listcailiao;
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(ZhuangbeiFumo_C2S obj, object data)
		{
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(ZhuangbeiFumo_C2S obj)
		{
			_TargetItemGUID = obj._TargetItemGUID;
			// After the copy both objects share one list instance, so adding to either list shows
			// in both.
			_ListCailiao = obj._ListCailiao;
		}
		#region DataRow FillByDataRow
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// Only TargetItemGUID maps to a column; ListCailiao is neither read from nor written
			// to the row.
			if (_columns.Contains("TargetItemGUID"))
				this._TargetItemGUID = (long)TFDateRowEntry.ChangeType(row["TargetItemGUID"], typeof(long));
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			if (_columns.Contains("TargetItemGUID"))
				row["TargetItemGUID"] = this.TargetItemGUID;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			dict.Add("TargetItemGUID", this.TargetItemGUID);
			// The list goes in as its reference, so the value may be null or share contents with
			// this instance.
			dict.Add("ListCailiao", this.ListCailiao);
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 装备附魔 服务器->客户端
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"ZhuangbeiFumo_S2C")]
	public partial class ZhuangbeiFumo_S2C : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(ZhuangbeiFumo_S2C obj, object data);
		private static ZhuangbeiFumo_S2C.ReceiveHandler _EventReceived;
		public static event ZhuangbeiFumo_S2C.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		private bool _Result;
		/// <summary>
		/// A bool field at tag 1 with the default format.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		/// <summary>
		/// 是否成功
		/// </summary>
		public virtual bool Result
		{
			get { return _Result; }
			set
			{
				// Setting Result to the value it already has, say false to false on a fresh
				// object, raises nothing.
				if (_Result != value)
				{
					_Result = value;
					InvokePropertyChanged(1, "Result", value);
				}
			}
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send(bool result)
		{
			var obj = new ZhuangbeiFumo_S2C();
			// The reply flag is set directly before the object is handed to the sender.
			obj._Result = result;
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(ZhuangbeiFumo_S2C obj, object data)
		{
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(ZhuangbeiFumo_S2C obj)
		{
			_Result = obj._Result;
		}
		#region DataRow FillByDataRow
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// The column value is converted to bool through ChangeType before the cast; a missing
			// column leaves _Result unchanged.
			if (_columns.Contains("Result"))
				this._Result = (bool)TFDateRowEntry.ChangeType(row["Result"], typeof(bool));
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			if (_columns.Contains("Result"))
				row["Result"] = this.Result;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			// The single entry is boxed as a bool under the key "Result".
			dict.Add("Result", this.Result);
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 兑元宝掉落 客户端->服务器
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"RequestDuYuanbaoDropItem_C2S")]
	public partial class RequestDuYuanbaoDropItem_C2S : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(RequestDuYuanbaoDropItem_C2S obj, object data);
		private static RequestDuYuanbaoDropItem_C2S.ReceiveHandler _EventReceived;
		public static event RequestDuYuanbaoDropItem_C2S.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send()
		{
			// Empty request: the message type alone is sent, with no fields.
			var obj = new RequestDuYuanbaoDropItem_C2S();
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(RequestDuYuanbaoDropItem_C2S obj, object data)
		{
			// With no subscribers, the incoming request has no effect here.
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(RequestDuYuanbaoDropItem_C2S obj)
		{
		}
		#region DataRow FillByDataRow
		/// <summary>
		/// With no fields, any row, whatever its columns, leaves this instance unchanged.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 兑元宝掉落 服务器->客户端
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"RequestDuYuanbaoDropItem_S2C")]
	public partial class RequestDuYuanbaoDropItem_S2C : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(RequestDuYuanbaoDropItem_S2C obj, object data);
		private static RequestDuYuanbaoDropItem_S2C.ReceiveHandler _EventReceived;
		public static event RequestDuYuanbaoDropItem_S2C.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		private int _DropIndex;
		/// <summary>
		/// DropIndex travels from server to client under tag 1; a negative index would still encode
		/// under TwosComplement.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="DropIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		/// <summary>
		/// 掉落的索引
		/// </summary>
		public virtual int DropIndex
		{
			// Returns the stored index as sent or as set by the setter, CopyBy or FillByDataRow.
			get { return _DropIndex; }
			set
			{
				if (_DropIndex != value)
				{
					// A changed index is stored first, then reported under tag 1.
					_DropIndex = value;
					InvokePropertyChanged(1, "DropIndex", value);
				}
			}
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send(int dropindex)
		{
			var obj = new RequestDuYuanbaoDropItem_S2C();
			// The index goes straight into the backing field, so building the reply raises no
			// change notification.
			obj._DropIndex = dropindex;
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(RequestDuYuanbaoDropItem_S2C obj, object data)
		{
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(RequestDuYuanbaoDropItem_S2C obj)
		{
			// Copies the index without notification.
			_DropIndex = obj._DropIndex;
		}
		#region DataRow FillByDataRow
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			// Converted to int through ChangeType; rows without a DropIndex column keep the
			// current index.
			if (_columns.Contains("DropIndex"))
				this._DropIndex = (int)TFDateRowEntry.ChangeType(row["DropIndex"], typeof(int));
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
			if (_columns.Contains("DropIndex"))
				row["DropIndex"] = this.DropIndex;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			// Returns the index under its property name in a fresh dictionary.
			dict.Add("DropIndex", this.DropIndex);
			return dict;
		}
		#endregion
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	/// <summary>
	/// 兑元宝 客户端->服务器
	/// </summary>
	[global::System.Serializable, pb::ProtoContract(Name=@"DuYuanbao_C2S")]
	public partial class DuYuanbao_C2S : TFDateRowEntry, pb::IExtensible
	{
		public delegate void ReceiveHandler(DuYuanbao_C2S obj, object data);
		private static DuYuanbao_C2S.ReceiveHandler _EventReceived;
		public static event DuYuanbao_C2S.ReceiveHandler Received
		{
			add { _EventReceived += value; }
			remove { _EventReceived -= value; }
		}
		///<summary>
		///SEND
		///</summary>
		public static void Send()
		{
			// Sends a request with no payload fields, like the other empty messages here.
			var obj = new DuYuanbao_C2S();
            Packet.Sender.Send(obj);
        }
		///<summary>
		///IMPRECEIVEDEVENT
		///</summary>
		public static void InvokeReceivedEvent(DuYuanbao_C2S obj, object data)
		{
			// Runs every subscribed handler in order; with none, nothing happens.
			if (_EventReceived != null)
				_EventReceived.Invoke(obj, data);
		}
		///<summary>
		///COPYBY
		///</summary>
		public void CopyBy(DuYuanbao_C2S obj)
		{
		}
		#region DataRow FillByDataRow
		/// <summary>
		/// No fields, so nothing is read from the row.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region DataRow FillDataRowBySelf
		public override void FillDataRowBySelf( ref DataRow row)
		{
			DataColumnCollection _columns = row.Table.Columns;
		}
		#endregion
		#region KeyValuePair PropertyAndValue
		public override IEnumerable<global::System.Collections.Generic.KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// Always empty, since the class defines no fields.
			var dict = new System.Collections.Generic.Dictionary<string, object>();
			return dict;
		}
		#endregion
		/// <summary>
		/// No extension object is returned, as in every class here.
		/// </summary>
		pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
	}
	#endregion
}

#pragma warning restore 1591, 0612
#endregion
