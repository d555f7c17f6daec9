/*
 * Declares two protobuf-net contracts built on the same pattern as the other message types in this
 * namespace. ShopData holds an entry's type, index, seed and bought flag, and
 * InitXianliangShopData_S2C carries a list of ShopData. Values leave through the static Send
 * methods via Packet.Sender.Send. They reach subscribers of the static Received event only through
 * InvokeReceivedEvent. Only ShopData maps its members to DataRow columns.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using ProtoBuf;
namespace ixtador
{
	/// <summary>
	/// Tags are 1, 2, 4 and 5, and number 3 is unused by this type. An incoming field 3 is not
	/// retained, since GetExtensionObject supplies no storage.
	/// </summary>
	[Serializable, ProtoContract(Name = @"ShopData")]
	public class ShopData : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(ShopData obj, object data);
		private ShopType _ShopType = default(ShopType);
		/// <summary>
		/// The enum is written as a varint of its underlying value; because it is required, it is
		/// written even when it equals the default.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"ShopType", DataFormat = DataFormat.Default)]
		public virtual ShopType ShopType { get { return _ShopType; } set { if (_ShopType != value) { _ShopType = value; this.InvokePropertyChanged(1, "ShopType", value); } } }
		private int _Index = default(int);
		[ProtoMember(2, IsRequired = true, Name = @"Index", DataFormat = DataFormat.TwosComplement)]
		public virtual int Index { get { return _Index; } set { if (_Index != value) { _Index = value; this.InvokePropertyChanged(2, "Index", value); } } }
		private int _DropSeed = default(int);
		/// <summary>
		/// Under tag 4 the key byte is 0x20, so a DropSeed of 7 encodes as 0x20 0x07. Negative
		/// seeds take ten bytes, because TwosComplement does not zigzag-encode.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"DropSeed", DataFormat = DataFormat.TwosComplement)]
		public virtual int DropSeed { get { return _DropSeed; } set { if (_DropSeed != value) { _DropSeed = value; this.InvokePropertyChanged(4, "DropSeed", value); } } }
		private bool _IsBuy = default(bool);
		[ProtoMember(5, IsRequired = true, Name = @"IsBuy", DataFormat = DataFormat.Default)]
		public virtual bool IsBuy { get { return _IsBuy; } set { if (_IsBuy != value) { _IsBuy = value; this.InvokePropertyChanged(5, "IsBuy", value); } } }
		/// <summary>
		/// Static, so one subscriber list serves all ShopData instances. Add and remove below use
		/// the same retrying compare-and-swap on an immutable delegate.
		/// </summary>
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
		/// <summary>
		/// Assigns backing fields directly, so the new object raises no change notifications before
		/// it is sent.
		/// </summary>
		public static void Send(ShopType shoptype, int index, int dropseed, bool isbuy)
		{
			var obj = new ShopData();
			obj._ShopType = shoptype;
			obj._Index = index;
			obj._DropSeed = dropseed;
			obj._IsBuy = isbuy;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(ShopData obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// All four members are value types, so the copy is independent of obj; a null obj throws
		/// NullReferenceException.
		/// </summary>
		public void CopyBy(ShopData obj)
		{
			this._ShopType = obj._ShopType;
			this._Index = obj._Index;
			this._DropSeed = obj._DropSeed;
			this._IsBuy = obj._IsBuy;
		}

		/// <summary>
		/// Columns absent from the table leave their fields unchanged. Each value is converted by
		/// ChangeType and then unboxed, so the ShopType cast succeeds only if a boxed ShopType
		/// comes back.
		/// </summary>
		public override void FillByDataRow(DataRow row)
                {
			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("ShopType")) this._ShopType = (ShopType)ChangeType(row["ShopType"], typeof(ShopType));
			if(cols.Contains("Index")) this._Index = (int)ChangeType(row["Index"], typeof(int));
			if(cols.Contains("DropSeed")) this._DropSeed = (int)ChangeType(row["DropSeed"], typeof(int));
			if(cols.Contains("IsBuy")) this._IsBuy = (bool)ChangeType(row["IsBuy"], typeof(bool));
		}

		/// <summary>
		/// The ShopType column receives the enum value itself rather than an int; the row's indexer
		/// throws if the column's type cannot store it.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
                {
    			DataColumnCollection cols = row.Table.Columns;
			if(cols.Contains("ShopType")) row["ShopType"] = this.ShopType;
			if(cols.Contains("Index")) row["Index"] = this.Index;
			if(cols.Contains("DropSeed")) row["DropSeed"] = this.DropSeed;
			if(cols.Contains("IsBuy")) row["IsBuy"] = this.IsBuy;
		}

        /// <summary>
        /// Four entries in member order, with ShopType boxed as its enum type.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
			var ret = new Dictionary<string, object>();
			ret.Add("ShopType", this.ShopType);
			ret.Add("Index", this.Index);
			ret.Add("DropSeed", this.DropSeed);
			ret.Add("IsBuy", this.IsBuy);
			return ret;
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}

	/// <summary>
	/// Has no DataRow mapping: its row methods read and write no columns.
	/// </summary>
	[Serializable, ProtoContract(Name = @"InitXianliangShopData_S2C")]
	public class InitXianliangShopData_S2C : TFDateRowEntry, IExtensible
	{
		public delegate void ReceiveHandler(InitXianliangShopData_S2C obj, object data);
		private List<ShopData> _ShopDataList = default(List<ShopData>);
		[ProtoMember(1, IsRequired = false, Name = @"ShopDataList", DataFormat = DataFormat.Default)]
		public virtual List<ShopData> ShopDataList { get { return _ShopDataList; } set { if (!object.ReferenceEquals(_ShopDataList, value)) { _ShopDataList = value; this.InvokePropertyChanged(1, "ShopDataList", value); } } }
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
		/// <summary>
		/// Passes the caller's list on without copying it; each element is encoded as a nested
		/// ShopData message.
		/// </summary>
		public static void Send(List<ShopData> shopdatalist)
		{
			var obj = new InitXianliangShopData_S2C();
			obj._ShopDataList = shopdatalist;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(InitXianliangShopData_S2C obj, object data)
		{
			var handler = _Received;
			if (handler != null) handler(obj, data);
		}
		/// <summary>
		/// Both objects share the same list instance afterwards.
		/// </summary>
		public void CopyBy(InitXianliangShopData_S2C obj)
		{
			this._ShopDataList = obj._ShopDataList;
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
			ret.Add("ShopDataList", this.ShopDataList);
			return ret;
		}

		/// <summary>
		/// Always null, so unknown incoming fields are not retained.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

	}
}
