/*
 * Protobuf-net message contracts for the Zhenfa protocol, one class per message: InitZhenfa_S2C
 * carries a list of Zhenfa, and ZhenfaLevelUp, ZhenFaGeZiChongZhi and ZhenFaGuangHuanZhiHuan each
 * come as a _C2S and _S2C pair built from int fields. Every class has the same shape: a static
 * Send builds a fresh instance, fills its backing fields and passes it to Packet.Sender.Send,
 * while InvokeReceivedEvent runs the handlers attached to that class's static Received event. Send
 * never calls InvokeReceivedEvent, so a message sent locally does not reach local handlers.
 * Property setters report changes to the TFDateRowEntry base with the protobuf tag number, whereas
 * Send, CopyBy and FillByDataRow write backing fields and report nothing. The DataRow and
 * name/value methods key every field by its property name.
 */
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
namespace ixtador
{
	/// <summary>上线下发阵法信息</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitZhenfa_S2C")]
	public class InitZhenfa_S2C : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Static, so one handler list is shared by every InitZhenfa_S2C instance and is separate
		/// from the lists of the other message classes; it is null until the first handler is added
		/// and again after the last one is removed.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			// Lock-free subscribe: take a snapshot, build a new combined delegate from it, and
			// publish it only if the field still holds that snapshot; otherwise retry with the
			// value another thread just stored, so two concurrent subscriptions cannot overwrite
			// each other.
			add
			{
				ReceiveHandler receivedHandler = InitZhenfa_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					// Delegate.Combine returns a new delegate and leaves the snapshot untouched;
					// combining with a null snapshot yields value itself, which is how the first
					// subscriber turns the field from null into a single handler.
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					// CompareExchange stores value2 only if the field still equals
					// receivedHandler2 and returns whatever the field held. Example: thread A
					// snapshots H1, thread B publishes H1+H2 first, so A gets back H1+H2, which
					// differs from H1, and A loops to combine onto H1+H2.
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref InitZhenfa_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			// Same compare-and-swap loop as add, but with Delegate.Remove; removing a handler that
			// was never added leaves the list as it was, and removing the only handler stores
			// null.
			remove
			{
				ReceiveHandler receivedHandler = InitZhenfa_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref InitZhenfa_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(InitZhenfa_S2C obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(List<Zhenfa> zhenfalist)
		{
			// A new instance is created on every call, so nothing from an earlier send leaks into
			// this one.
			InitZhenfa_S2C initZhenfa_S2C = new InitZhenfa_S2C();
			// Assigned to the backing field rather than the property, so no InvokePropertyChanged
			// fires for the new object; the caller's list reference is stored as is, and later
			// changes the caller makes to that list are seen through this instance.
			initZhenfa_S2C._ZhenfaList = zhenfalist;
			Packet.Sender.Send(initZhenfa_S2C);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(InitZhenfa_S2C obj, object data)
		{
			// With no subscribers the call does nothing. Otherwise the multicast delegate runs
			// handlers in the order they were added, on the calling thread, and an exception from
			// one handler stops the ones after it.
			if (InitZhenfa_S2C.receivedEvent != null)
			{
				InitZhenfa_S2C.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(InitZhenfa_S2C obj)
		{
			// Shallow copy: both instances end up holding the same list object, and because the
			// field is written directly no change notification is raised; a null obj throws
			// NullReferenceException.
			this._ZhenfaList = obj._ZhenfaList;
		}
		/// <summary>
		/// Null by default; since the member below is not required, a message deserialized without
		/// any entries can also leave it null, so readers must check for null.
		/// </summary>
		private List<Zhenfa> _ZhenfaList;
		/// <summary>
		/// Tag 1 is what goes on the wire; the Name only labels the field in the contract, so
		/// renaming the property is harmless while changing the tag breaks compatibility with the
		/// other side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"ZhenfaList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public virtual List<Zhenfa> ZhenfaList
		{
			get
			{
				return this._ZhenfaList;
			}
			set
			{
				// List<T> does not overload ==, so this is a reference comparison: assigning a
				// different list with identical contents still notifies, while adding or removing
				// items in the current list never reaches this setter.
				bool flag = !(this._ZhenfaList == value);
				if (flag)
				{
					this._ZhenfaList = value;
					// The tag number 1 is passed along with the property name, matching the
					// ProtoMember tag above.
					base.InvokePropertyChanged(1, "ZhenfaList", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// The value stored is the list reference itself, possibly null, not a copy of its
			// contents.
			dictionary.Add("ZhenfaList", this.ZhenfaList);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Returns null whatever createIfMissing is, so no extension storage is offered to the
			// serializer for fields this contract does not declare.
			return null;
		}
	}
	/// <summary>阵法升级协议</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenfaLevelUp_C2S")]
	public class ZhenfaLevelUp_C2S : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Static and private to ZhenfaLevelUp_C2S; subscribing here does not receive any other
		/// message type, even though the add/remove logic is identical.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenfaLevelUp_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenfaLevelUp_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenfaLevelUp_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenfaLevelUp_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenfaLevelUp_C2S obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid)
		{
			// Only WuJiangID is set; the object then goes straight to Packet.Sender.Send without
			// raising property-change notifications.
			ZhenfaLevelUp_C2S zhenfaLevelUp_C2S = new ZhenfaLevelUp_C2S();
			zhenfaLevelUp_C2S._WuJiangID = wujiangid;
			Packet.Sender.Send(zhenfaLevelUp_C2S);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenfaLevelUp_C2S obj, object data)
		{
			if (ZhenfaLevelUp_C2S.receivedEvent != null)
			{
				ZhenfaLevelUp_C2S.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenfaLevelUp_C2S obj)
		{
			this._WuJiangID = obj._WuJiangID;
		}
		private int _WuJiangID;
		/// <summary>
		/// Required field with TwosComplement, the standard int32 varint encoding: WuJiangID 5
		/// takes one byte, while any negative value such as -1 is sign-extended and takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				// Value comparison: setting the same number again is a no-op and raises no
				// notification, so listeners only hear about real changes.
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// A missing column is not an error: the field keeps its current value, so filling from
			// a table without a WuJiangID column leaves an existing 7 at 7.
			bool flag = columns.Contains("WuJiangID");
			if (flag)
			{
				// The field is written directly, so no change notification is raised; the (int)
				// cast unboxes whatever TFDateRowEntry.ChangeType returns, which has to be a boxed
				// int or the cast throws InvalidCastException.
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = columns.Contains("WuJiangID");
			if (flag)
			{
				// Written through the property getter, boxed as int; the column must accept that
				// value, and a row whose table lacks the column is left unchanged.
				row["WuJiangID"] = this.WuJiangID;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// The int is boxed into the dictionary, so this is a snapshot: later changes to
			// WuJiangID do not show up in the returned pairs.
			dictionary.Add("WuJiangID", this.WuJiangID);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>阵法升级返回</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenfaLevelUp_S2C")]
	public class ZhenfaLevelUp_S2C : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenfaLevelUp_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenfaLevelUp_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenfaLevelUp_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenfaLevelUp_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenfaLevelUp_S2C obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid, int level)
		{
			// Sets both fields through the backing fields; argument order matters because both are
			// int, and swapping wujiangid and level at a call site would still compile.
			ZhenfaLevelUp_S2C zhenfaLevelUp_S2C = new ZhenfaLevelUp_S2C();
			zhenfaLevelUp_S2C._WuJiangID = wujiangid;
			zhenfaLevelUp_S2C._Level = level;
			Packet.Sender.Send(zhenfaLevelUp_S2C);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenfaLevelUp_S2C obj, object data)
		{
			if (ZhenfaLevelUp_S2C.receivedEvent != null)
			{
				ZhenfaLevelUp_S2C.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenfaLevelUp_S2C obj)
		{
			this._WuJiangID = obj._WuJiangID;
			// Both fields are copied together, so the copy cannot pair one message's WuJiangID
			// with another's Level.
			this._Level = obj._Level;
		}
		private int _WuJiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		/// <summary>
		/// Level travels under tag 2 and is required, like WuJiangID under tag 1; tags must stay
		/// unique within the contract.
		/// </summary>
		private int _Level;
		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				bool flag = this._Level != value;
				if (flag)
				{
					this._Level = value;
					// Notifies with tag 2, the same number as the ProtoMember attribute for Level.
					base.InvokePropertyChanged(2, "Level", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Double negation of the Contains check; the column is read only when it exists,
			// exactly as in the C2S class.
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
			// Each column is checked on its own: a row with only a Level column of 3 sets Level to
			// 3 and leaves WuJiangID as it was.
			flag = !columns.Contains("Level");
			if (!flag)
			{
				this._Level = (int)TFDateRowEntry.ChangeType(row["Level"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				row["WuJiangID"] = this.WuJiangID;
			}
			// Same independent check as the read side; a table holding only WuJiangID gets that
			// one column written and Level is skipped.
			flag = !columns.Contains("Level");
			if (!flag)
			{
				row["Level"] = this.Level;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// Insertion order is WuJiangID then Level; the result is a Dictionary, so a consumer
			// should look values up by key rather than rely on that order.
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("WuJiangID", this.WuJiangID);
			dictionary.Add("Level", this.Level);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>阵法格子重置协议</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenFaGeZiChongZhi_C2S")]
	public class ZhenFaGeZiChongZhi_C2S : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Separate static handler list for ZhenFaGeZiChongZhi_C2S; handlers attached to the
		/// matching _S2C class are not run for this message.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenFaGeZiChongZhi_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGeZiChongZhi_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenFaGeZiChongZhi_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGeZiChongZhi_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenFaGeZiChongZhi_C2S obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid, int geziid)
		{
			// Builds the message from two ints: wujiangid goes to tag 1 and geziid to tag 2, and
			// since both are int a swapped call compiles without complaint.
			ZhenFaGeZiChongZhi_C2S zhenFaGeZiChongZhi_C2S = new ZhenFaGeZiChongZhi_C2S();
			zhenFaGeZiChongZhi_C2S._WuJiangID = wujiangid;
			zhenFaGeZiChongZhi_C2S._GeZiID = geziid;
			Packet.Sender.Send(zhenFaGeZiChongZhi_C2S);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenFaGeZiChongZhi_C2S obj, object data)
		{
			if (ZhenFaGeZiChongZhi_C2S.receivedEvent != null)
			{
				ZhenFaGeZiChongZhi_C2S.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenFaGeZiChongZhi_C2S obj)
		{
			this._WuJiangID = obj._WuJiangID;
			// Plain value copy of both ints; unlike the InitZhenfa_S2C list there is no shared
			// reference between the two instances afterwards.
			this._GeZiID = obj._GeZiID;
		}
		private int _WuJiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		/// <summary>
		/// GeZiID is required under tag 2; with TwosComplement a value such as 12 encodes in one
		/// byte.
		/// </summary>
		private int _GeZiID;
		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"GeZiID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GeZiID
		{
			get
			{
				return this._GeZiID;
			}
			set
			{
				bool flag = this._GeZiID != value;
				if (flag)
				{
					this._GeZiID = value;
					base.InvokePropertyChanged(2, "GeZiID", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
			// GeZiID is read independently of WuJiangID, so a partial row updates only the columns
			// it has.
			flag = !columns.Contains("GeZiID");
			if (!flag)
			{
				this._GeZiID = (int)TFDateRowEntry.ChangeType(row["GeZiID"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				row["WuJiangID"] = this.WuJiangID;
			}
			flag = !columns.Contains("GeZiID");
			if (!flag)
			{
				row["GeZiID"] = this.GeZiID;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("WuJiangID", this.WuJiangID);
			// Two boxed snapshots keyed by property name, matching the column names used by the
			// DataRow methods.
			dictionary.Add("GeZiID", this.GeZiID);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>阵法格子重置返回</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenFaGeZiChongZhi_S2C")]
	public class ZhenFaGeZiChongZhi_S2C : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Handler list for the _S2C reply; the _C2S class with the same two fields keeps its own
		/// list, so a subscriber must attach to the class it expects to receive.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenFaGeZiChongZhi_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGeZiChongZhi_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenFaGeZiChongZhi_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGeZiChongZhi_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenFaGeZiChongZhi_S2C obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid, int geziid)
		{
			// Same field layout and argument order as ZhenFaGeZiChongZhi_C2S.Send: wujiangid to
			// tag 1, geziid to tag 2.
			ZhenFaGeZiChongZhi_S2C zhenFaGeZiChongZhi_S2C = new ZhenFaGeZiChongZhi_S2C();
			zhenFaGeZiChongZhi_S2C._WuJiangID = wujiangid;
			zhenFaGeZiChongZhi_S2C._GeZiID = geziid;
			Packet.Sender.Send(zhenFaGeZiChongZhi_S2C);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenFaGeZiChongZhi_S2C obj, object data)
		{
			if (ZhenFaGeZiChongZhi_S2C.receivedEvent != null)
			{
				ZhenFaGeZiChongZhi_S2C.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenFaGeZiChongZhi_S2C obj)
		{
			this._WuJiangID = obj._WuJiangID;
			this._GeZiID = obj._GeZiID;
		}
		private int _WuJiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		private int _GeZiID;
		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"GeZiID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GeZiID
		{
			get
			{
				return this._GeZiID;
			}
			set
			{
				bool flag = this._GeZiID != value;
				if (flag)
				{
					this._GeZiID = value;
					base.InvokePropertyChanged(2, "GeZiID", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
			// As elsewhere, a missing GeZiID column leaves _GeZiID at its current value, which for
			// a fresh instance is 0.
			flag = !columns.Contains("GeZiID");
			if (!flag)
			{
				this._GeZiID = (int)TFDateRowEntry.ChangeType(row["GeZiID"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				row["WuJiangID"] = this.WuJiangID;
			}
			// Only columns present in the row's table are written.
			flag = !columns.Contains("GeZiID");
			if (!flag)
			{
				row["GeZiID"] = this.GeZiID;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("WuJiangID", this.WuJiangID);
			dictionary.Add("GeZiID", this.GeZiID);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>阵法光环置换协议</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenFaGuangHuanZhiHuan_C2S")]
	public class ZhenFaGuangHuanZhiHuan_C2S : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Handler list for ZhenFaGuangHuanZhiHuan_C2S, maintained by the same compare-and-swap
		/// loop as the other classes.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenFaGuangHuanZhiHuan_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGuangHuanZhiHuan_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenFaGuangHuanZhiHuan_C2S.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGuangHuanZhiHuan_C2S.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenFaGuangHuanZhiHuan_C2S obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid, int guanghuanid)
		{
			// wujiangid goes to tag 1 and guanghuanid to tag 2; both are int, so swapped arguments
			// go unnoticed by the compiler.
			ZhenFaGuangHuanZhiHuan_C2S zhenFaGuangHuanZhiHuan_C2S = new ZhenFaGuangHuanZhiHuan_C2S();
			zhenFaGuangHuanZhiHuan_C2S._WuJiangID = wujiangid;
			zhenFaGuangHuanZhiHuan_C2S._GuangHuanID = guanghuanid;
			Packet.Sender.Send(zhenFaGuangHuanZhiHuan_C2S);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenFaGuangHuanZhiHuan_C2S obj, object data)
		{
			if (ZhenFaGuangHuanZhiHuan_C2S.receivedEvent != null)
			{
				ZhenFaGuangHuanZhiHuan_C2S.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenFaGuangHuanZhiHuan_C2S obj)
		{
			this._WuJiangID = obj._WuJiangID;
			this._GuangHuanID = obj._GuangHuanID;
		}
		private int _WuJiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		/// <summary>
		/// GuangHuanID is required under tag 2 with the plain int32 varint encoding.
		/// </summary>
		private int _GuangHuanID;
		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"GuangHuanID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GuangHuanID
		{
			get
			{
				return this._GuangHuanID;
			}
			set
			{
				bool flag = this._GuangHuanID != value;
				if (flag)
				{
					this._GuangHuanID = value;
					base.InvokePropertyChanged(2, "GuangHuanID", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
			// GuangHuanID is read only when its column exists, and independently of WuJiangID.
			flag = !columns.Contains("GuangHuanID");
			if (!flag)
			{
				this._GuangHuanID = (int)TFDateRowEntry.ChangeType(row["GuangHuanID"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				row["WuJiangID"] = this.WuJiangID;
			}
			flag = !columns.Contains("GuangHuanID");
			if (!flag)
			{
				row["GuangHuanID"] = this.GuangHuanID;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("WuJiangID", this.WuJiangID);
			dictionary.Add("GuangHuanID", this.GuangHuanID);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>阵法光环置换返回</summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ZhenFaGuangHuanZhiHuan_S2C")]
	public class ZhenFaGuangHuanZhiHuan_S2C : TFDateRowEntry , global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Handler list for the _S2C reply of the GuangHuanID exchange, separate from the _C2S
		/// list.
		/// </summary>
		private static ReceiveHandler receivedEvent;
		/// <summary>接收数据时处理事件模型。如果调用Send方法，不触发本事件</summary>
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receivedHandler = ZhenFaGuangHuanZhiHuan_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Combine(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGuangHuanZhiHuan_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
			remove
			{
				ReceiveHandler receivedHandler = ZhenFaGuangHuanZhiHuan_S2C.receivedEvent;
				ReceiveHandler receivedHandler2;
				do
				{
					receivedHandler2 = receivedHandler;
					ReceiveHandler value2 = (ReceiveHandler)Delegate.Remove(receivedHandler2, value);
					receivedHandler = Interlocked.CompareExchange<ReceiveHandler>(ref ZhenFaGuangHuanZhiHuan_S2C.receivedEvent, value2, receivedHandler2);
				}
				while (receivedHandler != receivedHandler2);
			}
		}
		/// <summary>接收数据时处理模型</summary>
		public delegate void ReceiveHandler(ZhenFaGuangHuanZhiHuan_S2C obj, object data);
		/// <summary>发送数据</summary>
		public static void Send(int wujiangid, int guanghuanid)
		{
			// Same layout as the request: wujiangid to tag 1, guanghuanid to tag 2, written to
			// backing fields so no notification fires.
			ZhenFaGuangHuanZhiHuan_S2C zhenFaGuangHuanZhiHuan_S2C = new ZhenFaGuangHuanZhiHuan_S2C();
			zhenFaGuangHuanZhiHuan_S2C._WuJiangID = wujiangid;
			zhenFaGuangHuanZhiHuan_S2C._GuangHuanID = guanghuanid;
			Packet.Sender.Send(zhenFaGuangHuanZhiHuan_S2C);
		}
		/// <summary>调用事件</summary>
		public static void InvokeReceivedEvent(ZhenFaGuangHuanZhiHuan_S2C obj, object data)
		{
			if (ZhenFaGuangHuanZhiHuan_S2C.receivedEvent != null)
			{
				ZhenFaGuangHuanZhiHuan_S2C.receivedEvent(obj, data);
			}
		}
		/// <summary>从另外一个实例复制所有字段</summary>
		public void CopyBy(ZhenFaGuangHuanZhiHuan_S2C obj)
		{
			this._WuJiangID = obj._WuJiangID;
			this._GuangHuanID = obj._GuangHuanID;
		}
		private int _WuJiangID;
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"WuJiangID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WuJiangID
		{
			get
			{
				return this._WuJiangID;
			}
			set
			{
				bool flag = this._WuJiangID != value;
				if (flag)
				{
					this._WuJiangID = value;
					base.InvokePropertyChanged(1, "WuJiangID", value);
				}
			}
		}
		private int _GuangHuanID;
		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"GuangHuanID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GuangHuanID
		{
			get
			{
				return this._GuangHuanID;
			}
			set
			{
				bool flag = this._GuangHuanID != value;
				if (flag)
				{
					this._GuangHuanID = value;
					base.InvokePropertyChanged(2, "GuangHuanID", value);
				}
			}
		}
		/// <summary>从DataRow赋值当前类的实例值</summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				this._WuJiangID = (int)TFDateRowEntry.ChangeType(row["WuJiangID"], typeof(int));
			}
			// A row lacking GuangHuanID leaves the field unchanged; a fresh instance keeps 0.
			flag = !columns.Contains("GuangHuanID");
			if (!flag)
			{
				this._GuangHuanID = (int)TFDateRowEntry.ChangeType(row["GuangHuanID"], typeof(int));
			}
		}
		/// <summary>反向给DataRow赋值</summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			bool flag = !columns.Contains("WuJiangID");
			if (!flag)
			{
				row["WuJiangID"] = this.WuJiangID;
			}
			flag = !columns.Contains("GuangHuanID");
			if (!flag)
			{
				row["GuangHuanID"] = this.GuangHuanID;
			}
		}
		/// <summary>解析成包含列名与值的键值对表</summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("WuJiangID", this.WuJiangID);
			// Boxed snapshot of GuangHuanID taken at call time, keyed by property name.
			dictionary.Add("GuangHuanID", this.GuangHuanID);
			return dictionary;
		}
		/// <exclude />
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
	/// <summary>
	/// Protobuf enum whose wire values equal the C# values given in each ProtoEnum attribute.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChangeType")]
	public enum ChangeType
	{
		/// <summary>
		/// Numbering starts at 1, so default(ChangeType), which is 0, is not one of the named
		/// members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"Default", Value=1)]
		Default = 1,
		[global::ProtoBuf.ProtoEnum(Name=@"NewMember", Value=2)]
		NewMember = 2,
		[global::ProtoBuf.ProtoEnum(Name=@"RemoveMember", Value=3)]
		RemoveMember = 3
	}
}
