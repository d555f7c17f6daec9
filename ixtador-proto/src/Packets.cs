/*
 * Declares protobuf-net message classes that all derive from TFDateRowEntry and share one pattern.
 * A static Send builds an instance, sets its backing fields directly and passes it to
 * Packet.Sender.Send. Received instances reach the handlers of that class's static Received event
 * through InvokeReceivedEvent. Each property carries a ProtoMember tag, and its setter calls
 * InvokePropertyChanged with that same tag only when the value changes. FillByDataRow,
 * FillDataRowBySelf and GetPropertyAndValuePairs map scalar properties to DataRow columns and
 * name/value pairs by property name. ShopReset and Jinyan are sent on their own and also appear as
 * list elements inside InitShopReset_S2C and InitJinyan_S2C.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using System.Data;
using System.Linq.Expressions;

namespace ixtador {
/// <summary>
/// Message with one required ShopType field at tag 1. The event, Send, copy and row-mapping members
/// here are the pattern every later class in this namespace repeats.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshXianliangShop_C2S")]
public class RefreshXianliangShop_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	/// <summary>
	/// Static backing delegate for Received, shared by all instances of this class. Only the add
	/// and remove accessors below replace it, and InvokeReceivedEvent reads it.
	/// </summary>
	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			// Lock-free add: take a snapshot of _r, build the combined delegate, and publish it
			// only if _r still holds the snapshot. If another thread swapped _r in between,
			// CompareExchange returns that other value and the loop retries with a fresh snapshot,
			// so a concurrent subscription is not lost. Combining a null handler returns the
			// original delegate, so the loop ends without writing.
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			// Same retry loop for removal. Delegate.Remove returns the original list when value is
			// not subscribed, so nothing is written. A handler added twice loses only its last
			// occurrence per call.
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Assigns the backing field rather than the property, so InvokePropertyChanged is not called
    /// while the packet is built. The finished object is then handed to Packet.Sender.Send.
    /// </summary>
    public static void Send(ShopType shoptype)
	{
		RefreshXianliangShop_C2S obj = new RefreshXianliangShop_C2S();
        obj._ShopType = shoptype;
        Packet.Sender.Send(obj);
	}

	/// <summary>
	/// Runs the subscribed handlers in subscription order with the message and the caller's data.
	/// With no subscribers the call does nothing.
	/// </summary>
	public static void InvokeReceivedEvent(RefreshXianliangShop_C2S obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(RefreshXianliangShop_C2S obj, Object data);

#endregion
	
#region Member

	/// <summary>
	/// Copies the field directly, bypassing the setter, so the copy raises no change notification.
	/// </summary>
	public void CopyBy(RefreshXianliangShop_C2S obj)
	{
    _ShopType = obj._ShopType;
	}

	/// <summary>
	/// Reads only columns present in the row's table, so a missing ShopType column leaves the
	/// current value unchanged. TFDateRowEntry.ChangeType converts the cell to the enum type before
	/// the cast.
	/// </summary>
	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
		if(cs.Contains("ShopType")) _ShopType = (ShopType)TFDateRowEntry.ChangeType(row["ShopType"], typeof(ShopType));
	}
	/// <summary>
	/// Writes through the property getter into matching columns only, and skips columns the table
	/// lacks. The row reference itself is never reassigned.
	/// </summary>
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    	if(cs.Contains("ShopType")) row["ShopType"] = ShopType;
	}

	/// <summary>
	/// Builds a new dictionary on every call, keyed by the same names the DataRow methods use as
	/// column names.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    	ret.Add("ShopType", ShopType);
		return ret;
	}
	

		/// <summary>
		/// Returns null whatever createIfMissing is, so no extension object is ever supplied for
		/// this message.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private ShopType _ShopType;
  /// <summary>
  /// Because IsRequired is set, protobuf-net writes tag 1 even when it holds the enum default. This
  /// tag number is the same 1 passed to InvokePropertyChanged below.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual ShopType ShopType
  {
    get { return _ShopType; }
    set 
		{
			// Assigning the current value returns early, so a notification fires only on a real
			// change.
			if (_ShopType == value) return;
      _ShopType = value;
      InvokePropertyChanged(1, "ShopType", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Adds a required Index at tag 2 to the ShopType at tag 1. All other members follow the pattern of
/// RefreshXianliangShop_C2S.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyXianliangShopItem_C2S")]
public class BuyXianliangShopItem_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Argument order matches tag order: shoptype fills tag 1 and index fills tag 2.
    /// </summary>
    public static void Send(ShopType shoptype, int index)
	{
		BuyXianliangShopItem_C2S obj = new BuyXianliangShopItem_C2S();
        obj._ShopType = shoptype;
        obj._Index = index;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(BuyXianliangShopItem_C2S obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(BuyXianliangShopItem_C2S obj, Object data);

#endregion
	
#region Member

	public void CopyBy(BuyXianliangShopItem_C2S obj)
	{
    _ShopType = obj._ShopType;
		_Index = obj._Index;
	}

	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
		// Each column is checked on its own. A table with only an Index column updates Index and
		// keeps the existing ShopType.
		if(cs.Contains("ShopType")) _ShopType = (ShopType)TFDateRowEntry.ChangeType(row["ShopType"], typeof(ShopType));
		if(cs.Contains("Index")) _Index = (int)TFDateRowEntry.ChangeType(row["Index"], typeof(int));
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    	if(cs.Contains("ShopType")) row["ShopType"] = ShopType;
		if(cs.Contains("Index")) row["Index"] = Index;
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    	ret.Add("ShopType", ShopType);
		ret.Add("Index", Index);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private ShopType _ShopType;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual ShopType ShopType
  {
    get { return _ShopType; }
    set 
		{
			if (_ShopType == value) return;
      _ShopType = value;
      InvokePropertyChanged(1, "ShopType", value);
		}
  }

	
  private int _Index;
  /// <summary>
  /// TwosComplement encodes the int as a plain varint. A small non-negative value such as 3 takes
  /// one byte, while any negative value takes ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual int Index
  {
    get { return _Index; }
    set 
		{
			if (_Index == value) return;
      _Index = value;
      InvokePropertyChanged(2, "Index", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Carries the same ShopType and Index tags as BuyXianliangShopItem_C2S, plus a required IsBuy flag
/// at tag 3.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyXianliangShopItem_S2C")]
public class BuyXianliangShopItem_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Fills all three tags. Since tag 3 is required, an isbuy of false is still written.
    /// </summary>
    public static void Send(ShopType shoptype, int index, bool isbuy)
	{
		BuyXianliangShopItem_S2C obj = new BuyXianliangShopItem_S2C();
        obj._ShopType = shoptype;
        obj._Index = index;
        obj._IsBuy = isbuy;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(BuyXianliangShopItem_S2C obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(BuyXianliangShopItem_S2C obj, Object data);

#endregion
	
#region Member

	public void CopyBy(BuyXianliangShopItem_S2C obj)
	{
    _ShopType = obj._ShopType;
		_Index = obj._Index;
		_IsBuy = obj._IsBuy;
	}

	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
		if(cs.Contains("ShopType")) _ShopType = (ShopType)TFDateRowEntry.ChangeType(row["ShopType"], typeof(ShopType));
		if(cs.Contains("Index")) _Index = (int)TFDateRowEntry.ChangeType(row["Index"], typeof(int));
		// ChangeType converts the cell to bool before the cast. The IsBuy column is read whenever
		// it exists, whether or not the other two columns do.
		if(cs.Contains("IsBuy")) _IsBuy = (bool)TFDateRowEntry.ChangeType(row["IsBuy"], typeof(bool));
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    	if(cs.Contains("ShopType")) row["ShopType"] = ShopType;
		if(cs.Contains("Index")) row["Index"] = Index;
		if(cs.Contains("IsBuy")) row["IsBuy"] = IsBuy;
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    	ret.Add("ShopType", ShopType);
		ret.Add("Index", Index);
		ret.Add("IsBuy", IsBuy);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private ShopType _ShopType;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShopType", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual ShopType ShopType
  {
    get { return _ShopType; }
    set 
		{
			if (_ShopType == value) return;
      _ShopType = value;
      InvokePropertyChanged(1, "ShopType", value);
		}
  }

	
  private int _Index;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual int Index
  {
    get { return _Index; }
    set 
		{
			if (_Index == value) return;
      _Index = value;
      InvokePropertyChanged(2, "Index", value);
		}
  }

	
  private bool _IsBuy;
  /// <summary>
  /// As a required bool, false is serialized explicitly rather than left out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual bool IsBuy
  {
    get { return _IsBuy; }
    set 
		{
			if (_IsBuy == value) return;
      _IsBuy = value;
      InvokePropertyChanged(3, "IsBuy", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// ShopType here is a plain int, not the ShopType enum used by the classes above, so row conversion
/// and wire encoding both treat it as int. Instances also serve as elements of
/// InitShopReset_S2C.ShopResetList.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopReset")]
public class ShopReset : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Both parameters are int, so a caller holding a ShopType enum value must cast it first.
    /// </summary>
    public static void Send(int shoptype, int resetcount)
	{
		ShopReset obj = new ShopReset();
        obj._ShopType = shoptype;
        obj._ResetCount = resetcount;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(ShopReset obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(ShopReset obj, Object data);

#endregion
	
#region Member

	public void CopyBy(ShopReset obj)
	{
    _ShopType = obj._ShopType;
		_ResetCount = obj._ResetCount;
	}

	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
		// Converts with typeof(int), not the enum type, to match the int field.
		if(cs.Contains("ShopType")) _ShopType = (int)TFDateRowEntry.ChangeType(row["ShopType"], typeof(int));
		if(cs.Contains("ResetCount")) _ResetCount = (int)TFDateRowEntry.ChangeType(row["ResetCount"], typeof(int));
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    	if(cs.Contains("ShopType")) row["ShopType"] = ShopType;
		if(cs.Contains("ResetCount")) row["ResetCount"] = ResetCount;
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    	ret.Add("ShopType", ShopType);
		ret.Add("ResetCount", ResetCount);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private int _ShopType;
  /// <summary>
  /// With a required int at tag 1, a value of 0 is still written to the stream.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShopType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual int ShopType
  {
    get { return _ShopType; }
    set 
		{
			if (_ShopType == value) return;
      _ShopType = value;
      InvokePropertyChanged(1, "ShopType", value);
		}
  }

	
  private int _ResetCount;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ResetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual int ResetCount
  {
    get { return _ResetCount; }
    set 
		{
			if (_ResetCount == value) return;
      _ResetCount = value;
      InvokePropertyChanged(2, "ResetCount", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Wraps a list of ShopReset messages in a single optional repeated field at tag 1.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitShopReset_S2C")]
public class InitShopReset_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Stores the caller's list reference, not a copy, so the message and the caller share one list
    /// instance.
    /// </summary>
    public static void Send(List<ShopReset> shopresetlist)
	{
		InitShopReset_S2C obj = new InitShopReset_S2C();
        obj._ShopResetList = shopresetlist;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(InitShopReset_S2C obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(InitShopReset_S2C obj, Object data);

#endregion
	
#region Member

	public void CopyBy(InitShopReset_S2C obj)
	{
    // Shares the source's list instance: adding an element through either object changes both.
    _ShopResetList = obj._ShopResetList;
	}

	/// <summary>
	/// The list has no column mapping, so this method and FillDataRowBySelf read and write no row
	/// data. Only the Columns lookup runs.
	/// </summary>
	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    // The value is the list reference itself, which is null until a list has been assigned.
    ret.Add("ShopResetList", ShopResetList);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private List<ShopReset> _ShopResetList;
  /// <summary>
  /// A list member with IsRequired false is a repeated field. A null or empty list contributes no
  /// elements to the stream.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShopResetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual List<ShopReset> ShopResetList
  {
    get { return _ShopResetList; }
    set 
		{
			// Compares references, so assigning a different list with the same contents still
			// raises the notification.
			if (_ShopResetList == value) return;
      _ShopResetList = value;
      InvokePropertyChanged(1, "ShopResetList", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Declares no fields, so Send takes no arguments and the copy and row methods have nothing to
/// move.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Xinrenlingjiang_C2S")]
public class Xinrenlingjiang_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Sends an instance that holds no field data.
    /// </summary>
    public static void Send()
	{
		Xinrenlingjiang_C2S obj = new Xinrenlingjiang_C2S();
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(Xinrenlingjiang_C2S obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(Xinrenlingjiang_C2S obj, Object data);

#endregion
	
#region Member

	/// <summary>
	/// Intentionally empty because there are no fields to copy.
	/// </summary>
	public void CopyBy(Xinrenlingjiang_C2S obj)
	{
    
	}

	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    
	}

	/// <summary>
	/// Always returns an empty dictionary, since the class exposes no properties.
	/// </summary>
	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Has three required fields: TillTime (long, tag 1), ChannelType (int, tag 2) and Reason (string,
/// tag 3). Instances are also carried as elements of InitJinyan_S2C.Jinyans.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Jinyan")]
public class Jinyan : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    /// <summary>
    /// Fills all three backing fields directly, so no change notification fires while the packet is
    /// built.
    /// </summary>
    public static void Send(long tilltime, int channeltype, string reason)
	{
		Jinyan obj = new Jinyan();
        obj._TillTime = tilltime;
        obj._ChannelType = channeltype;
        obj._Reason = reason;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(Jinyan obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(Jinyan obj, Object data);

#endregion
	
#region Member

	public void CopyBy(Jinyan obj)
	{
    _TillTime = obj._TillTime;
		_ChannelType = obj._ChannelType;
		_Reason = obj._Reason;
	}

	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
		// Converts to long, so a stored value beyond the int range, such as 5,000,000,000,
		// survives the row round trip.
		if(cs.Contains("TillTime")) _TillTime = (long)TFDateRowEntry.ChangeType(row["TillTime"], typeof(long));
		if(cs.Contains("ChannelType")) _ChannelType = (int)TFDateRowEntry.ChangeType(row["ChannelType"], typeof(int));
		if(cs.Contains("Reason")) _Reason = (string)TFDateRowEntry.ChangeType(row["Reason"], typeof(string));
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    	// Each property is written as is into its column. Absent columns are skipped one by one,
    	// just as FillByDataRow skips them when reading.
    	if(cs.Contains("TillTime")) row["TillTime"] = TillTime;
		if(cs.Contains("ChannelType")) row["ChannelType"] = ChannelType;
		if(cs.Contains("Reason")) row["Reason"] = Reason;
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
		ret.Add("TillTime", TillTime);
		ret.Add("ChannelType", ChannelType);
		ret.Add("Reason", Reason);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private long _TillTime;
  /// <summary>
  /// Encoded as a varint. A value such as 1,000,000,000 fits in five bytes, while any negative
  /// value takes ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TillTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual long TillTime
  {
    get { return _TillTime; }
    set 
		{
			if (_TillTime == value) return;
      _TillTime = value;
      InvokePropertyChanged(1, "TillTime", value);
		}
  }

	
  private int _ChannelType;
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ChannelType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public virtual int ChannelType
  {
    get { return _ChannelType; }
    set 
		{
			if (_ChannelType == value) return;
      _ChannelType = value;
      InvokePropertyChanged(2, "ChannelType", value);
		}
  }

	
  private string _Reason;
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual string Reason
  {
    get { return _Reason; }
    set 
		{
			// String equality compares contents, so assigning an equal string from a different
			// instance returns early without a notification.
			if (_Reason == value) return;
      _Reason = value;
      InvokePropertyChanged(3, "Reason", value);
		}
  }

#endregion

}
}

namespace ixtador {
/// <summary>
/// Same single-list layout as InitShopReset_S2C, carrying Jinyan messages in a repeated field at
/// tag 1.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitJinyan_S2C")]
public class InitJinyan_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
{
#region Event, Delegate

	static ReceiveHandler _r;
	public static event ReceiveHandler Received
	{
		add
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Combine(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}

		remove
		{
			ReceiveHandler temp;
			ReceiveHandler original;
			do
			{
				original = _r;
                temp = (ReceiveHandler)Delegate.Remove(original, value);
			}
			while (temp != original && System.Threading.Interlocked.CompareExchange(ref _r, temp, original) != original);
		}
	}

    public static void Send(List<Jinyan> jinyans)
	{
		InitJinyan_S2C obj = new InitJinyan_S2C();
        // Stores the caller's list by reference, as InitShopReset_S2C.Send does.
        obj._Jinyans = jinyans;
        Packet.Sender.Send(obj);
	}

	public static void InvokeReceivedEvent(InitJinyan_S2C obj, Object data)
	{
		if(_r != null) _r(obj, data);
	}

    public delegate void ReceiveHandler(InitJinyan_S2C obj, Object data);

#endregion
	
#region Member

	public void CopyBy(InitJinyan_S2C obj)
	{
    // Shares the source's list rather than cloning its Jinyan elements.
    _Jinyans = obj._Jinyans;
	}

	/// <summary>
	/// Jinyans has no column mapping, so the row methods leave both the object and the row
	/// unchanged.
	/// </summary>
	public override void FillByDataRow(DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
	}
	public override void FillDataRowBySelf(ref DataRow row)
	{
		DataColumnCollection cs = row.Table.Columns;
    
	}

	public override IEnumerable<KeyValuePair<string, Object>> GetPropertyAndValuePairs()
	{
		Dictionary<string, Object> ret = new Dictionary<string, Object>();
    ret.Add("Jinyans", Jinyans);
		return ret;
	}
	

		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

	private List<Jinyan> _Jinyans;
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Jinyans", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public virtual List<Jinyan> Jinyans
  {
    get { return _Jinyans; }
    set 
		{
			// Compares references, so only a different list object, or null, triggers
			// InvokePropertyChanged.
			if (_Jinyans == value) return;
      _Jinyans = value;
      InvokePropertyChanged(1, "Jinyans", value);
		}
  }

#endregion

}
}
