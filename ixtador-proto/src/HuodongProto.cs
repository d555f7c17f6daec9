/*
 * Declares six protobuf-net message contracts that all follow one pattern. Each has private
 * backing fields exposed through ProtoMember properties, a static Received event, and a static
 * Send that builds an instance and hands it to Packet.Sender.Send. Each also converts to and from
 * a DataRow and a name-to-value map. Subscribers see incoming data only when a caller passes a
 * decoded instance to InvokeReceivedEvent. Two types carry no members, and InitVIPXiangouLibao_S2C
 * wraps a list of VIPXiangouLibao values.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using ProtoBuf;
namespace ixtador
{
	/// <summary>
	/// The ProtoContract name labels the message, but decoding matches members by their ProtoMember
	/// numbers rather than their names, so renumbering a member breaks exchange with any peer built
	/// from the old numbering.
	/// </summary>
	[Serializable, ProtoContract(Name = @"InitHuodong_S2C")]
	public class InitHuodong_S2C : TFDateRowEntry, IExtensible
	{
		/// <summary>
		/// Signature for Received handlers: the message plus an untyped data argument that
		/// InvokeReceivedEvent forwards unchanged.
		/// </summary>
		public delegate void ReceiveHandler(InitHuodong_S2C obj, object data);
		private List<Huodong> _HuodongList = default(List<Huodong>);
		/// <summary>
		/// IsRequired is false, so a null or empty list writes no entries for field 1. The setter
		/// compares by reference: assigning a different list object calls InvokePropertyChanged,
		/// but adding or removing items in the current list does not.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"HuodongList", DataFormat = DataFormat.Default)]
		public virtual List<Huodong> HuodongList { get { return _HuodongList; } set { if (!object.ReferenceEquals(_HuodongList, value)) { _HuodongList = value; this.InvokePropertyChanged(1, "HuodongList", value); } } }
		/// <summary>
		/// Static, so one subscriber list is shared by every instance of this type and by all
		/// threads.
		/// </summary>
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			// Lock-free subscribe: delegates are immutable, so each attempt combines onto a
			// snapshot and publishes only if _Received still equals that snapshot. If another
			// thread changed it meanwhile, CompareExchange returns the newer value, vl differs
			// from vv, and the loop retries on it, so no concurrent subscription is lost.
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			// Same compare-and-swap loop using Delegate.Remove. Removing a handler that was never
			// added leaves the delegate unchanged, and removing the last one sets _Received back
			// to null.
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		/// <summary>
		/// Sets the backing field directly rather than through the property, so the fresh object
		/// makes no InvokePropertyChanged call before it is sent. The caller's list is stored as
		/// is, not copied.
		/// </summary>
		public static void Send(List<Huodong> huodonglist)
		{
			var obj = new InitHuodong_S2C();
			obj._HuodongList = huodonglist;
			Packet.Sender.Send(obj);
		}

		/// <summary>
		/// Reads _Received into a local before the null check, so a concurrent unsubscribe cannot
		/// turn it null between the check and the call. Handlers run synchronously in subscription
		/// order, and an exception from one skips the rest.
		/// </summary>
		public static void InvokeReceivedEvent(InitHuodong_S2C obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// Shallow copy: afterwards both objects refer to one list instance. Fields are set
		/// directly, so no change notification is raised, and a null obj throws
		/// NullReferenceException.
		/// </summary>
		public void CopyBy(InitHuodong_S2C obj)
		{
			this._HuodongList = obj._HuodongList;
		}

		/// <summary>
		/// The list member has no DataRow mapping, so row contents never change this object, and
		/// FillDataRowBySelf writes nothing.
		/// </summary>
		public override void FillByDataRow(DataRow row)
                {
			DataColumnCollection cols = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
                {
    			DataColumnCollection cols = row.Table.Columns;
		}

        /// <summary>
        /// One entry per member, keyed by member name; the value is the list reference itself,
        /// possibly null.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
			var ret = new Dictionary<string, object>();
			ret.Add("HuodongList", this.HuodongList);
			return ret;
		}

		/// <summary>
		/// Returns null whatever createIfMissing is, so the serializer is given no object in which
		/// to keep fields it does not recognise.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	/// <summary>
	/// Has no members, so it serializes to zero bytes; CopyBy, the row methods and the empty
	/// dictionary have nothing to transfer.
	/// </summary>
	[Serializable, ProtoContract(Name = @"LingquXingdongli_C2S")]
	public class LingquXingdongli_C2S : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(LingquXingdongli_C2S obj, object data);
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		public static void Send()
		{
			var obj = new LingquXingdongli_C2S();
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(LingquXingdongli_C2S obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		public void CopyBy(LingquXingdongli_C2S obj)
		{
		}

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
			var ret = new Dictionary<string, object>();
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	[Serializable, ProtoContract(Name = @"VIPXiangouLibao")]
	public class VIPXiangouLibao : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(VIPXiangouLibao obj, object data);
		private int _Level = default(int);
		/// <summary>
		/// TwosComplement is plain varint encoding: a Level of 3 under tag 1 is written as 0x08
		/// 0x03, while any negative value takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		public virtual int Level { get { return _Level; } set { if (_Level != value) { _Level = value; this.InvokePropertyChanged(1, "Level", value); } } }
		private bool _IsBuy = default(bool);
		/// <summary>
		/// Required, so it is written even when false: under tag 2, false encodes as 0x10 0x00.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"IsBuy", DataFormat = DataFormat.Default)]
		public virtual bool IsBuy { get { return _IsBuy; } set { if (_IsBuy != value) { _IsBuy = value; this.InvokePropertyChanged(2, "IsBuy", value); } } }
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		public static void Send(int level, bool isbuy)
		{
			var obj = new VIPXiangouLibao();
			obj._Level = level;
			obj._IsBuy = isbuy;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(VIPXiangouLibao obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// Both members are value types, so nothing is shared with obj afterwards.
		/// </summary>
		public void CopyBy(VIPXiangouLibao obj)
		{
			this._Level = obj._Level;
			this._IsBuy = obj._IsBuy;
		}

		/// <summary>
		/// A missing Level or IsBuy column leaves that field untouched. The unboxing casts throw
		/// InvalidCastException unless ChangeType returns exactly a boxed int or bool.
		/// </summary>
		public override void FillByDataRow(DataRow row)
                {
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("Level")) this._Level = (int)ChangeType(row["Level"], typeof(int));
			if(cols.Contains("IsBuy")) this._IsBuy = (bool)ChangeType(row["IsBuy"], typeof(bool));
		}

		/// <summary>
		/// Writes through the property getters, and only into columns the table already has; no
		/// columns are added.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
                {
    			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("Level")) row["Level"] = this.Level;
			if(cols.Contains("IsBuy")) row["IsBuy"] = this.IsBuy;
		}

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
			var ret = new Dictionary<string, object>();
			ret.Add("Level", this.Level);
			ret.Add("IsBuy", this.IsBuy);
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	/// <summary>
	/// Each VIPXiangouLibao in List is written as a length-prefixed nested message under field 1,
	/// one per item.
	/// </summary>
	[Serializable, ProtoContract(Name = @"InitVIPXiangouLibao_S2C")]
	public class InitVIPXiangouLibao_S2C : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(InitVIPXiangouLibao_S2C obj, object data);
		private List<VIPXiangouLibao> _List = default(List<VIPXiangouLibao>);
		[ProtoMember(1, IsRequired = false, Name = @"List", DataFormat = DataFormat.Default)]
		public virtual List<VIPXiangouLibao> List { get { return _List; } set { if (!object.ReferenceEquals(_List, value)) { _List = value; this.InvokePropertyChanged(1, "List", value); } } }
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		public static void Send(List<VIPXiangouLibao> list)
		{
			var obj = new InitVIPXiangouLibao_S2C();
			obj._List = list;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(InitVIPXiangouLibao_S2C obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// Shallow copy: both messages end up sharing one list instance.
		/// </summary>
		public void CopyBy(InitVIPXiangouLibao_S2C obj)
		{
			this._List = obj._List;
		}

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
			var ret = new Dictionary<string, object>();
			ret.Add("List", this.List);
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	[Serializable, ProtoContract(Name = @"BuyVIPXiangouLibao_C2S")]
	public class BuyVIPXiangouLibao_C2S : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(BuyVIPXiangouLibao_C2S obj, object data);
		private int _VipID = default(int);
		/// <summary>
		/// Under tag 1 a VipID of 5 becomes 0x08 0x05. Because the field is required, 0 is still
		/// written as 0x08 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"VipID", DataFormat = DataFormat.TwosComplement)]
		public virtual int VipID { get { return _VipID; } set { if (_VipID != value) { _VipID = value; this.InvokePropertyChanged(1, "VipID", value); } } }
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		public static void Send(int vipid)
		{
			var obj = new BuyVIPXiangouLibao_C2S();
			obj._VipID = vipid;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(BuyVIPXiangouLibao_C2S obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		public void CopyBy(BuyVIPXiangouLibao_C2S obj)
		{
			this._VipID = obj._VipID;
		}

		/// <summary>
		/// A missing VipID column leaves _VipID unchanged; the cast throws unless ChangeType yields
		/// a boxed int.
		/// </summary>
		public override void FillByDataRow(DataRow row)
                {
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("VipID")) this._VipID = (int)ChangeType(row["VipID"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
                {
    			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("VipID")) row["VipID"] = this.VipID;
		}

        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
			var ret = new Dictionary<string, object>();
			ret.Add("VipID", this.VipID);
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	/// <summary>
	/// Another memberless message: it serializes to zero bytes, and Send transmits a fresh empty
	/// instance.
	/// </summary>
	[Serializable, ProtoContract(Name = @"LingquVIPMeitianLibao_C2S")]
	public class LingquVIPMeitianLibao_C2S : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(LingquVIPMeitianLibao_C2S obj, object data);
		private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Combine(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
			remove
			{
				ReceiveHandler vl = _Received;
				ReceiveHandler vv;
				do
				{
					vv = vl;
					ReceiveHandler vt = (ReceiveHandler)System.Delegate.Remove(vv, value);
					vl = Interlocked.CompareExchange(ref _Received, vt, vv);
				} while (vl != vv);
			}
		}
		public static void Send()
		{
			var obj = new LingquVIPMeitianLibao_C2S();
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(LingquVIPMeitianLibao_C2S obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// obj is never read, so passing null does not throw.
		/// </summary>
		public void CopyBy(LingquVIPMeitianLibao_C2S obj)
		{
		}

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
			var ret = new Dictionary<string, object>();
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
}
