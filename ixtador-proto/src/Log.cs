/*
 * Three protobuf-net message types carry log records: one for obtaining a Wujiang, one for a Huobi
 * change and one for a login session. Each keeps its values in private fields behind virtual
 * properties, and each property's ProtoMember tag matches the number it passes to
 * InvokePropertyChanged. A record travels out through the static Send helper to Packet.Sender, and
 * arrives through InvokeReceivedEvent, which raises that class's static Received event. The same
 * fields can also be copied from another instance, loaded from or written to a DataRow, or listed
 * as name/value pairs, always under the same column names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ProtoBuf;

namespace ixtador
{
	/// <summary>
	/// The contract name given here, not the CLR namespace, is the message name protobuf-net uses;
	/// renaming the class leaves it unchanged.
	/// </summary>
	[ProtoContract(Name = @"GetWujiangLog")]
	[System.Serializable]
	public class GetWujiangLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The stored long is read as DateTime ticks, in 100-nanosecond units. A Time of 0 gives
		/// DateTime.MinValue, 10,000,000 gives one second later, and a negative value or one above
		/// DateTime.MaxValue.Ticks makes the constructor throw.
		/// </summary>
		DateTime ILog.GetTime()
		{
			return new DateTime(this.Time);
		}

		private long _ID;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it holds its default of 0.
		/// TwosComplement stores it as a plain varint: 300 takes two bytes, while any negative
		/// value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long ID
		{
			get { return _ID; }
			set
			{
				// The guard keeps change notifications to real changes, so assigning the current
				// value again raises nothing.
				if (_ID != value)
				{
					_ID = value;
					// The number passed here is the same as the ProtoMember tag above; keep the
					// two equal when adding or renumbering fields.
					InvokePropertyChanged(1, "ID", value);
				}
			}
		}
		private long _Time;
		[ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long Time
		{
			get { return _Time; }
			set
			{
				if (_Time != value)
				{
					_Time = value;
					InvokePropertyChanged(2, "Time", value);
				}
			}
		}
		private int _WujiangID;
		[ProtoMember(3, IsRequired = true, Name=@"WujiangID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangID
		{
			get { return _WujiangID; }
			set
			{
				if (_WujiangID != value)
				{
					_WujiangID = value;
					InvokePropertyChanged(3, "WujiangID", value);
				}
			}
		}
		private int _WujiangLevel;
		[ProtoMember(4, IsRequired = true, Name=@"WujiangLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangLevel
		{
			get { return _WujiangLevel; }
			set
			{
				if (_WujiangLevel != value)
				{
					_WujiangLevel = value;
					InvokePropertyChanged(4, "WujiangLevel", value);
				}
			}
		}
		private int _WujiangLunhui;
		[ProtoMember(5, IsRequired = true, Name=@"WujiangLunhui", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangLunhui
		{
			get { return _WujiangLunhui; }
			set
			{
				if (_WujiangLunhui != value)
				{
					_WujiangLunhui = value;
					InvokePropertyChanged(5, "WujiangLunhui", value);
				}
			}
		}
		private int _WujiangJinjie;
		[ProtoMember(6, IsRequired = true, Name=@"WujiangJinjie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int WujiangJinjie
		{
			get { return _WujiangJinjie; }
			set
			{
				if (_WujiangJinjie != value)
				{
					_WujiangJinjie = value;
					InvokePropertyChanged(6, "WujiangJinjie", value);
				}
			}
		}
		private int _HuodeFangshi;
		[ProtoMember(7, IsRequired = true, Name=@"HuodeFangshi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuodeFangshi
		{
			get { return _HuodeFangshi; }
			set
			{
				if (_HuodeFangshi != value)
				{
					_HuodeFangshi = value;
					InvokePropertyChanged(7, "HuodeFangshi", value);
				}
			}
		}
		/// <summary>
		/// This event is static, so every handler sees every received GetWujiangLog, not only those
		/// tied to one instance.
		/// </summary>
		public static event ReceiveHandler Received;
		/// <summary>
		/// The backing fields are set directly rather than through the properties, so building the
		/// outgoing object raises no InvokePropertyChanged calls.
		/// </summary>
		public static void Send(long id, long time, int wujiangid, int wujianglevel, int wujianglunhui, int wujiangjinjie, int huodefangshi)
		{
			GetWujiangLog obj = new GetWujiangLog();
			obj._ID = id;
			obj._Time = time;
			obj._WujiangID = wujiangid;
			obj._WujiangLevel = wujianglevel;
			obj._WujiangLunhui = wujianglunhui;
			obj._WujiangJinjie = wujiangjinjie;
			obj._HuodeFangshi = huodefangshi;
			Packet.Sender.Send(obj);
		}
		/// <summary>
		/// Incoming records are handed to subscribers only through this method; with no subscriber
		/// attached, the record is dropped without error.
		/// </summary>
		public static void InvokeReceivedEvent(GetWujiangLog obj, object data)
		{
			if (Received != null) Received.Invoke(obj, data);
		}

		/// <summary>
		/// Fields are copied directly, so no change notifications fire; passing null throws
		/// NullReferenceException at the first read.
		/// </summary>
		public void CopyBy(GetWujiangLog obj)
		{
			this._ID = obj._ID;
			this._Time = obj._Time;
			this._WujiangID = obj._WujiangID;
			this._WujiangLevel = obj._WujiangLevel;
			this._WujiangLunhui = obj._WujiangLunhui;
			this._WujiangJinjie = obj._WujiangJinjie;
			this._HuodeFangshi = obj._HuodeFangshi;
		}
		/// <summary>
		/// Only columns present in the row's table are read. A missing column leaves the current
		/// field value unchanged instead of resetting it, so a partial table merges into the
		/// object.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			// ChangeType's result is unboxed with a direct cast, so it must return a boxed long
			// here. For example, a value boxed as int would throw InvalidCastException at this
			// cast.
			if (cols.Contains("ID")) this._ID = (long)ChangeType(row["ID"], typeof(long));
			if (cols.Contains("Time")) this._Time = (long)ChangeType(row["Time"], typeof(long));
			if (cols.Contains("WujiangID")) this._WujiangID = (int)ChangeType(row["WujiangID"], typeof(int));
			if (cols.Contains("WujiangLevel")) this._WujiangLevel = (int)ChangeType(row["WujiangLevel"], typeof(int));
			if (cols.Contains("WujiangLunhui")) this._WujiangLunhui = (int)ChangeType(row["WujiangLunhui"], typeof(int));
			if (cols.Contains("WujiangJinjie")) this._WujiangJinjie = (int)ChangeType(row["WujiangJinjie"], typeof(int));
			if (cols.Contains("HuodeFangshi")) this._HuodeFangshi = (int)ChangeType(row["HuodeFangshi"], typeof(int));
		}
		/// <summary>
		/// This is the mirror of FillByDataRow, using the same column names. Columns the table
		/// lacks are skipped, and columns without a matching property are left as they were. The
		/// row is passed by ref but never reassigned.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("ID")) row["ID"] = this.ID;
			if (cols.Contains("Time")) row["Time"] = this.Time;
			if (cols.Contains("WujiangID")) row["WujiangID"] = this.WujiangID;
			if (cols.Contains("WujiangLevel")) row["WujiangLevel"] = this.WujiangLevel;
			if (cols.Contains("WujiangLunhui")) row["WujiangLunhui"] = this.WujiangLunhui;
			if (cols.Contains("WujiangJinjie")) row["WujiangJinjie"] = this.WujiangJinjie;
			if (cols.Contains("HuodeFangshi")) row["HuodeFangshi"] = this.HuodeFangshi;
		}
		/// <summary>
		/// A new Dictionary is built on each call, with keys matching the DataRow column names. The
		/// value-type values are boxed, so changing the returned collection does not touch this
		/// object.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("ID", this.ID);
			dictionary.Add("Time", this.Time);
			dictionary.Add("WujiangID", this.WujiangID);
			dictionary.Add("WujiangLevel", this.WujiangLevel);
			dictionary.Add("WujiangLunhui", this.WujiangLunhui);
			dictionary.Add("WujiangJinjie", this.WujiangJinjie);
			dictionary.Add("HuodeFangshi", this.HuodeFangshi);
			return dictionary;
		}
		/// <summary>
		/// Returning null gives protobuf-net no extension object, so fields with unknown tags have
		/// nowhere to be kept on this object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

		/// <summary>
		/// Each message class declares its own nested ReceiveHandler, so a handler for one log type
		/// cannot be attached to another's event.
		/// </summary>
		public delegate void ReceiveHandler(GetWujiangLog obj, object data);
	}
	/// <summary>
	/// This class follows the same pattern as GetWujiangLog, with seven required varint fields and
	/// the timestamp again in tag 2.
	/// </summary>
	[ProtoContract(Name = @"GetHuobiLog")]
	[System.Serializable]
	public class GetHuobiLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The timestamp conversion here is the same as for GetWujiangLog: ticks, with 0 giving
		/// DateTime.MinValue.
		/// </summary>
		DateTime ILog.GetTime()
		{
			return new DateTime(this.Time);
		}

		private long _ID;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long ID
		{
			get { return _ID; }
			set
			{
				if (_ID != value)
				{
					_ID = value;
					InvokePropertyChanged(1, "ID", value);
				}
			}
		}
		private long _Time;
		[ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long Time
		{
			get { return _Time; }
			set
			{
				if (_Time != value)
				{
					_Time = value;
					InvokePropertyChanged(2, "Time", value);
				}
			}
		}
		private int _HuobiID;
		[ProtoMember(3, IsRequired = true, Name=@"HuobiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuobiID
		{
			get { return _HuobiID; }
			set
			{
				if (_HuobiID != value)
				{
					_HuobiID = value;
					InvokePropertyChanged(3, "HuobiID", value);
				}
			}
		}
		private int _HuobiGetCount;
		[ProtoMember(4, IsRequired = true, Name=@"HuobiGetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuobiGetCount
		{
			get { return _HuobiGetCount; }
			set
			{
				if (_HuobiGetCount != value)
				{
					_HuobiGetCount = value;
					InvokePropertyChanged(4, "HuobiGetCount", value);
				}
			}
		}
		/// <summary>
		/// Tag 5 sits between the count at tag 4 and HuodeFangshi at tag 6. Unlike in
		/// GetWujiangLog, HuodeFangshi is tag 6 here, so tag numbers do not line up across the
		/// message types.
		/// </summary>
		private int _HuobiAfterGetCount;
		[ProtoMember(5, IsRequired = true, Name=@"HuobiAfterGetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuobiAfterGetCount
		{
			get { return _HuobiAfterGetCount; }
			set
			{
				if (_HuobiAfterGetCount != value)
				{
					_HuobiAfterGetCount = value;
					InvokePropertyChanged(5, "HuobiAfterGetCount", value);
				}
			}
		}
		private int _HuodeFangshi;
		[ProtoMember(6, IsRequired = true, Name=@"HuodeFangshi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int HuodeFangshi
		{
			get { return _HuodeFangshi; }
			set
			{
				if (_HuodeFangshi != value)
				{
					_HuodeFangshi = value;
					InvokePropertyChanged(6, "HuodeFangshi", value);
				}
			}
		}
		/// <summary>
		/// PlayerLevel takes the last tag, 7. A new field needs a fresh tag and matching entries in
		/// Send, CopyBy, both DataRow methods and the pair list.
		/// </summary>
		private int _PlayerLevel;
		[ProtoMember(7, IsRequired = true, Name=@"PlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int PlayerLevel
		{
			get { return _PlayerLevel; }
			set
			{
				if (_PlayerLevel != value)
				{
					_PlayerLevel = value;
					InvokePropertyChanged(7, "PlayerLevel", value);
				}
			}
		}
		public static event ReceiveHandler Received;
		/// <summary>
		/// The parameters follow tag order, and all the int arguments share one type. Swapping two
		/// of them still compiles but sends the values under the wrong tags.
		/// </summary>
		public static void Send(long id, long time, int huobiid, int huobigetcount, int huobiaftergetcount, int huodefangshi, int playerlevel)
		{
			GetHuobiLog obj = new GetHuobiLog();
			obj._ID = id;
			obj._Time = time;
			obj._HuobiID = huobiid;
			obj._HuobiGetCount = huobigetcount;
			obj._HuobiAfterGetCount = huobiaftergetcount;
			obj._HuodeFangshi = huodefangshi;
			obj._PlayerLevel = playerlevel;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(GetHuobiLog obj, object data)
		{
			if (Received != null) Received.Invoke(obj, data);
		}

		/// <summary>
		/// As in GetWujiangLog, fields are copied directly with no notifications, and a null source
		/// throws.
		/// </summary>
		public void CopyBy(GetHuobiLog obj)
		{
			this._ID = obj._ID;
			this._Time = obj._Time;
			this._HuobiID = obj._HuobiID;
			this._HuobiGetCount = obj._HuobiGetCount;
			this._HuobiAfterGetCount = obj._HuobiAfterGetCount;
			this._HuodeFangshi = obj._HuodeFangshi;
			this._PlayerLevel = obj._PlayerLevel;
		}
		/// <summary>
		/// A column missing from the table keeps the field's current value, and each value must
		/// come back from ChangeType boxed as the exact field type.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("ID")) this._ID = (long)ChangeType(row["ID"], typeof(long));
			if (cols.Contains("Time")) this._Time = (long)ChangeType(row["Time"], typeof(long));
			if (cols.Contains("HuobiID")) this._HuobiID = (int)ChangeType(row["HuobiID"], typeof(int));
			if (cols.Contains("HuobiGetCount")) this._HuobiGetCount = (int)ChangeType(row["HuobiGetCount"], typeof(int));
			if (cols.Contains("HuobiAfterGetCount")) this._HuobiAfterGetCount = (int)ChangeType(row["HuobiAfterGetCount"], typeof(int));
			if (cols.Contains("HuodeFangshi")) this._HuodeFangshi = (int)ChangeType(row["HuodeFangshi"], typeof(int));
			if (cols.Contains("PlayerLevel")) this._PlayerLevel = (int)ChangeType(row["PlayerLevel"], typeof(int));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("ID")) row["ID"] = this.ID;
			if (cols.Contains("Time")) row["Time"] = this.Time;
			if (cols.Contains("HuobiID")) row["HuobiID"] = this.HuobiID;
			if (cols.Contains("HuobiGetCount")) row["HuobiGetCount"] = this.HuobiGetCount;
			if (cols.Contains("HuobiAfterGetCount")) row["HuobiAfterGetCount"] = this.HuobiAfterGetCount;
			if (cols.Contains("HuodeFangshi")) row["HuodeFangshi"] = this.HuodeFangshi;
			if (cols.Contains("PlayerLevel")) row["PlayerLevel"] = this.PlayerLevel;
		}
		/// <summary>
		/// The seven keys are the same names used as DataRow columns above.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("ID", this.ID);
			dictionary.Add("Time", this.Time);
			dictionary.Add("HuobiID", this.HuobiID);
			dictionary.Add("HuobiGetCount", this.HuobiGetCount);
			dictionary.Add("HuobiAfterGetCount", this.HuobiAfterGetCount);
			dictionary.Add("HuodeFangshi", this.HuodeFangshi);
			dictionary.Add("PlayerLevel", this.PlayerLevel);
			return dictionary;
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

		public delegate void ReceiveHandler(GetHuobiLog obj, object data);
	}
	/// <summary>
	/// This class uses a single string field and three long time values instead of int payload
	/// fields.
	/// </summary>
	[ProtoContract(Name = @"LoginLog")]
	[System.Serializable]
	public class LoginLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The log time comes from DisconnectTime, not LoginTime, so a record whose DisconnectTime
		/// is still 0 reports DateTime.MinValue.
		/// </summary>
		DateTime ILog.GetTime()
		{
			return new DateTime(this.DisconnectTime);
		}

		private long _ID;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long ID
		{
			get { return _ID; }
			set
			{
				if (_ID != value)
				{
					_ID = value;
					InvokePropertyChanged(1, "ID", value);
				}
			}
		}
		private long _LoginTime;
		[ProtoMember(2, IsRequired = true, Name=@"LoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LoginTime
		{
			get { return _LoginTime; }
			set
			{
				if (_LoginTime != value)
				{
					_LoginTime = value;
					InvokePropertyChanged(2, "LoginTime", value);
				}
			}
		}
		private long _DisconnectTime;
		[ProtoMember(3, IsRequired = true, Name=@"DisconnectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long DisconnectTime
		{
			get { return _DisconnectTime; }
			set
			{
				if (_DisconnectTime != value)
				{
					_DisconnectTime = value;
					InvokePropertyChanged(3, "DisconnectTime", value);
				}
			}
		}
		private string _LoginIP;
		/// <summary>
		/// DataFormat.Default writes the string as length-prefixed UTF-8.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"LoginIP", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string LoginIP
		{
			get { return _LoginIP; }
			set
			{
				// C# string inequality compares contents, so assigning an equal string from
				// another source raises no notification, while a change from null to any string
				// does.
				if (_LoginIP != value)
				{
					_LoginIP = value;
					InvokePropertyChanged(4, "LoginIP", value);
				}
			}
		}
		private long _LoginTimeSpan;
		[ProtoMember(5, IsRequired = true, Name=@"LoginTimeSpan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LoginTimeSpan
		{
			get { return _LoginTimeSpan; }
			set
			{
				if (_LoginTimeSpan != value)
				{
					_LoginTimeSpan = value;
					InvokePropertyChanged(5, "LoginTimeSpan", value);
				}
			}
		}
		public static event ReceiveHandler Received;
		/// <summary>
		/// LoginTimeSpan is passed in separately; Send does not work it out from LoginTime and
		/// DisconnectTime.
		/// </summary>
		public static void Send(long id, long logintime, long disconnecttime, string loginip, long logintimespan)
		{
			LoginLog obj = new LoginLog();
			obj._ID = id;
			obj._LoginTime = logintime;
			obj._DisconnectTime = disconnecttime;
			obj._LoginIP = loginip;
			obj._LoginTimeSpan = logintimespan;
			Packet.Sender.Send(obj);
		}
		public static void InvokeReceivedEvent(LoginLog obj, object data)
		{
			if (Received != null) Received.Invoke(obj, data);
		}

		/// <summary>
		/// The string is copied as a reference, which is harmless because .NET strings are
		/// immutable.
		/// </summary>
		public void CopyBy(LoginLog obj)
		{
			this._ID = obj._ID;
			this._LoginTime = obj._LoginTime;
			this._DisconnectTime = obj._DisconnectTime;
			this._LoginIP = obj._LoginIP;
			this._LoginTimeSpan = obj._LoginTimeSpan;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("ID")) this._ID = (long)ChangeType(row["ID"], typeof(long));
			if (cols.Contains("LoginTime")) this._LoginTime = (long)ChangeType(row["LoginTime"], typeof(long));
			if (cols.Contains("DisconnectTime")) this._DisconnectTime = (long)ChangeType(row["DisconnectTime"], typeof(long));
			// The result is cast to string rather than unboxed, so this line needs ChangeType to
			// return a string or null; any other type throws InvalidCastException.
			if (cols.Contains("LoginIP")) this._LoginIP = (string)ChangeType(row["LoginIP"], typeof(string));
			if (cols.Contains("LoginTimeSpan")) this._LoginTimeSpan = (long)ChangeType(row["LoginTimeSpan"], typeof(long));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			if (cols.Contains("ID")) row["ID"] = this.ID;
			if (cols.Contains("LoginTime")) row["LoginTime"] = this.LoginTime;
			if (cols.Contains("DisconnectTime")) row["DisconnectTime"] = this.DisconnectTime;
			if (cols.Contains("LoginIP")) row["LoginIP"] = this.LoginIP;
			if (cols.Contains("LoginTimeSpan")) row["LoginTimeSpan"] = this.LoginTimeSpan;
		}
		/// <summary>
		/// LoginIP can add a null value under its key, since the dictionary accepts null values;
		/// only its keys must be non-null.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("ID", this.ID);
			dictionary.Add("LoginTime", this.LoginTime);
			dictionary.Add("DisconnectTime", this.DisconnectTime);
			dictionary.Add("LoginIP", this.LoginIP);
			dictionary.Add("LoginTimeSpan", this.LoginTimeSpan);
			return dictionary;
		}
		/// <summary>
		/// As in the other two classes, no extension object is kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

		/// <summary>
		/// The delegate's first parameter is LoginLog, which makes handlers of this event specific
		/// to login records.
		/// </summary>
		public delegate void ReceiveHandler(LoginLog obj, object data);
	}

}
