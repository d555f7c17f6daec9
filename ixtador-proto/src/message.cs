/*
 * Defines five protobuf-net message contracts that are also TFDateRowEntry objects, so each one
 * can be loaded from or written to a DataRow and listed as name/value pairs. Every class keeps its
 * data in private fields behind virtual properties. A property setter calls InvokePropertyChanged
 * with the protobuf tag number, but only when the value really changes. A static Send builds a new
 * instance by writing the fields directly, which raises no change notifications, and passes it to
 * Packet.Sender.Send. Incoming instances reach code through the static InvokeReceivedEvent, which
 * fires the class's static Received event, so its handlers are shared by all instances of that
 * class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ProtoBuf;
using Pair = System.Collections.Generic.KeyValuePair<string, object>;
using PairList = System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<string, object>>;
using System.ComponentModel;
using System.Data;
namespace ixtador
{
	/// <summary>
	/// Message with a single required int, Result, under tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="RequestFirstRechargeRewardResult_S2C")]
	public class RequestFirstRechargeRewardResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Send, CopyBy and FillByDataRow write this field directly, so those paths never raise
		/// InvokePropertyChanged; only the property setter does.
		/// </summary>
		private int _Result;
		/// <summary>
		/// IsRequired makes protobuf-net always write tag 1, even when the value is 0.
		/// TwosComplement is a plain varint, so a negative int takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Result
		{
			get { return _Result; }
			set
			{
				// object.Equals boxes both ints and compares them by value. Example: if Result is
				// 5, setting 5 raises nothing, while setting 7 stores 7 and raises
				// InvokePropertyChanged(1, "Result", 7).
				if (!object.Equals(_Result,value))
				{
					_Result = value;
					InvokePropertyChanged(1, "Result", value);
				}
			}
		}

        /// <summary>
        /// Static, so one delegate chain serves every instance of this class; it is null while no
        /// handler is subscribed.
        /// </summary>
        private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				// Lock-free subscribe: take a snapshot, build a combined delegate, and publish it
				// only if _Received still equals the snapshot. If another thread changed _Received
				// meanwhile, CompareExchange returns the newer value and the loop retries with it,
				// so neither change is lost.
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Combine(comparand, value));
					// CompareExchange returns the value _Received held before the call; the loop
					// ends only when that equals comparand, meaning this thread's swap took
					// effect.
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
			remove
			{
				// Unsubscribe uses the same retry loop as add, so concurrent add and remove calls
				// cannot overwrite each other.
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					// Delegate.Remove drops the last matching occurrence. If the handler was never
					// added the chain is unchanged, and if it was the only handler the result is
					// null.
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Remove(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
		}

		/// <summary>
		/// Assigns the field rather than the property, so building the outgoing message raises no
		/// change notification before it is handed to Packet.Sender.
		/// </summary>
		public static void Send(int result)
		{
			var obj = new RequestFirstRechargeRewardResult_S2C();
			obj._Result = result;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(RequestFirstRechargeRewardResult_S2C obj, object data)
		{
			// Does nothing when nobody has subscribed. Handlers run synchronously in subscription
			// order, and an exception in one stops the handlers after it.
			if (_Received != null) _Received(obj, data);
		}

        /// <summary>
        /// Copies the field from obj without notifications; a null obj throws
        /// NullReferenceException.
        /// </summary>
        public void CopyBy(RequestFirstRechargeRewardResult_S2C obj)
        {
            this._Result = obj._Result;
        }

        /// <summary>
        /// Reads a value only if the row's table has a matching column, so a missing column leaves
        /// the current value untouched. The (int) cast is an unboxing, so it succeeds only if
        /// ChangeType hands back a boxed Int32.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Result")) this._Result = (int)TFDateRowEntry.ChangeType(row["Result"], typeof(System.Int32));
        }

        /// <summary>
        /// Writes through the getter into every column the table has; columns the table lacks are
        /// skipped without error.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("Result")) row["Result"] = this.Result;
        }

        /// <summary>
        /// The keys are the same names the two DataRow methods use as column names.
        /// </summary>
        public override PairList GetPropertyAndValuePairs()
        {
            var pairs = new Dictionary<string, object>();
            pairs.Add("Result", this.Result);
            return pairs;
        }

        /// <summary>
        /// Always returns null, even when createIfMissing is true, so this object keeps no protobuf
        /// extension data.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        /// <summary>
        /// Handlers receive the message plus whatever data object the caller passed to
        /// InvokeReceivedEvent, unchanged.
        /// </summary>
        public delegate void ReceiveHandler(RequestFirstRechargeRewardResult_S2C obj, object data);
	}

    /// <summary>
    /// Message with a required MsgID under tag 1, plus optional int, float and string values under
    /// tags 2 to 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "ServerResult_S2C")]
	public class ServerResult_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required, so it is always written, like Result above.
		/// </summary>
		private int _MsgID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="MsgID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int MsgID
		{
			get { return _MsgID; }
			set
			{
				if (!object.Equals(_MsgID,value))
				{
					_MsgID = value;
					InvokePropertyChanged(1, "MsgID", value);
				}
			}
		}

		/// <summary>
		/// The initializer matches the DefaultValue attribute. protobuf-net skips writing an
		/// optional member that equals its default, and a message without tag 2 leaves this field
		/// at 0.
		/// </summary>
		private int _valueint = (0);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name="valueint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((0))]
		public virtual int valueint
		{
			get { return _valueint; }
			set
			{
				if (!object.Equals(_valueint,value))
				{
					_valueint = value;
					InvokePropertyChanged(2, "valueint", value);
				}
			}
		}

		/// <summary>
		/// DataFormat.Default for a float uses the fixed 32-bit protobuf encoding, so this value
		/// always takes four bytes when written.
		/// </summary>
		private float _valuefloat = ((float)0);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name="valuefloat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((0))]
		public virtual float valuefloat
		{
			get { return _valuefloat; }
			set
			{
				// Comparison is by boxed float value, so setting the same number again raises
				// nothing.
				if (!object.Equals(_valuefloat,value))
				{
					_valuefloat = value;
					InvokePropertyChanged(3, "valuefloat", value);
				}
			}
		}

		/// <summary>
		/// Starts as an empty string, not null. Send and FillByDataRow can still store whatever
		/// value they are given, including null.
		/// </summary>
		private string _valuestring = ("");
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name="valuestring", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(("") )]
		public virtual string valuestring
		{
			get { return _valuestring; }
			set
			{
				// object.Equals compares string contents, so assigning an equal but separate
				// string raises nothing, while changing "" to null does raise a notification.
				if (!object.Equals(_valuestring,value))
				{
					_valuestring = value;
					InvokePropertyChanged(4, "valuestring", value);
				}
			}
		}

        private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Combine(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
			remove
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Remove(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
		}

		/// <summary>
		/// Argument order follows tag order (MsgID, int, float, string), and the fields are set
		/// without notifications before sending.
		/// </summary>
		public static void Send(int msgid,int valueint,float valuefloat,string valuestring)
		{
			var obj = new ServerResult_S2C();
			obj._MsgID = msgid;
			obj._valueint = valueint;
			obj._valuefloat = valuefloat;
			obj._valuestring = valuestring;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(ServerResult_S2C obj, object data)
		{
			// Same pattern as the other classes: a no-op when nobody subscribed, otherwise the
			// handlers run synchronously.
			if (_Received != null) _Received(obj, data);
		}

        /// <summary>
        /// Copies the string reference as well. Strings are immutable, so neither object can see a
        /// later change made to the other.
        /// </summary>
        public void CopyBy(ServerResult_S2C obj)
        {
            this._MsgID = obj._MsgID;
            this._valueint = obj._valueint;
            this._valuefloat = obj._valuefloat;
            this._valuestring = obj._valuestring;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Each column is read independently, so a row with only MsgID and valuestring updates
            // just those two fields.
            if (columns.Contains("MsgID")) this._MsgID = (int)TFDateRowEntry.ChangeType(row["MsgID"], typeof(System.Int32));
            if (columns.Contains("valueint")) this._valueint = (int)TFDateRowEntry.ChangeType(row["valueint"], typeof(System.Int32));
            // Unboxing to float needs ChangeType to return a boxed Single exactly; a boxed double
            // would throw InvalidCastException.
            if (columns.Contains("valuefloat")) this._valuefloat = (float)TFDateRowEntry.ChangeType(row["valuefloat"], typeof(System.Single));
            // A reference cast, so it passes a null result through unchanged instead of throwing.
            if (columns.Contains("valuestring")) this._valuestring = (string)TFDateRowEntry.ChangeType(row["valuestring"], typeof(System.String));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("MsgID")) row["MsgID"] = this.MsgID;
            if (columns.Contains("valueint")) row["valueint"] = this.valueint;
            if (columns.Contains("valuefloat")) row["valuefloat"] = this.valuefloat;
            if (columns.Contains("valuestring")) row["valuestring"] = this.valuestring;
        }

        /// <summary>
        /// Four pairs are added under fixed, distinct keys, so Dictionary.Add cannot hit a
        /// duplicate key here.
        /// </summary>
        public override PairList GetPropertyAndValuePairs()
        {
            var pairs = new Dictionary<string, object>();
            pairs.Add("MsgID", this.MsgID);
            pairs.Add("valueint", this.valueint);
            pairs.Add("valuefloat", this.valuefloat);
            pairs.Add("valuestring", this.valuestring);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(ServerResult_S2C obj, object data);
	}

    /// <summary>
    /// Message with a required int BossID and two required longs, BossCurHP and BossMaxHP, under
    /// tags 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "InitShiJieBoss_S2C")]
	public class InitShiJieBoss_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		private int _BossID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="BossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int BossID
		{
			get { return _BossID; }
			set
			{
				if (!object.Equals(_BossID,value))
				{
					_BossID = value;
					InvokePropertyChanged(1, "BossID", value);
				}
			}
		}

		/// <summary>
		/// A long under TwosComplement is a varint, so values up to 127 take one byte and negatives
		/// take ten.
		/// </summary>
		private long _BossCurHP;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="BossCurHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long BossCurHP
		{
			get { return _BossCurHP; }
			set
			{
				if (!object.Equals(_BossCurHP,value))
				{
					_BossCurHP = value;
					InvokePropertyChanged(2, "BossCurHP", value);
				}
			}
		}

		/// <summary>
		/// Nothing in this class links this value to BossCurHP; Send and the setters accept any
		/// pair of values.
		/// </summary>
		private long _BossMaxHP;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="BossMaxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long BossMaxHP
		{
			get { return _BossMaxHP; }
			set
			{
				if (!object.Equals(_BossMaxHP,value))
				{
					_BossMaxHP = value;
					InvokePropertyChanged(3, "BossMaxHP", value);
				}
			}
		}

        private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Combine(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
			remove
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Remove(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
		}

		/// <summary>
		/// Argument order is BossID, current, max. Both later parameters are long, so swapping them
		/// still compiles.
		/// </summary>
		public static void Send(int bossid,long bosscurhp,long bossmaxhp)
		{
			var obj = new InitShiJieBoss_S2C();
			obj._BossID = bossid;
			obj._BossCurHP = bosscurhp;
			obj._BossMaxHP = bossmaxhp;
			Packet.Sender.Send(obj);
		}

		public static void InvokeReceivedEvent(InitShiJieBoss_S2C obj, object data)
		{
			// Fires this class's own Received chain, which is separate from the other classes'
			// chains because each class declares its own static field.
			if (_Received != null) _Received(obj, data);
		}

        /// <summary>
        /// Copies all three fields without raising notifications.
        /// </summary>
        public void CopyBy(InitShiJieBoss_S2C obj)
        {
            this._BossID = obj._BossID;
            this._BossCurHP = obj._BossCurHP;
            this._BossMaxHP = obj._BossMaxHP;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BossID")) this._BossID = (int)TFDateRowEntry.ChangeType(row["BossID"], typeof(System.Int32));
            // The cast unboxes to long, so ChangeType must return a boxed Int64. Example: an Int32
            // 5 read from the row has to come back as Int64 5 for the cast to work.
            if (columns.Contains("BossCurHP")) this._BossCurHP = (long)TFDateRowEntry.ChangeType(row["BossCurHP"], typeof(System.Int64));
            if (columns.Contains("BossMaxHP")) this._BossMaxHP = (long)TFDateRowEntry.ChangeType(row["BossMaxHP"], typeof(System.Int64));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BossID")) row["BossID"] = this.BossID;
            if (columns.Contains("BossCurHP")) row["BossCurHP"] = this.BossCurHP;
            if (columns.Contains("BossMaxHP")) row["BossMaxHP"] = this.BossMaxHP;
        }

        /// <summary>
        /// Keys follow tag order 1 to 3 and match the column names used by the row methods.
        /// </summary>
        public override PairList GetPropertyAndValuePairs()
        {
            var pairs = new Dictionary<string, object>();
            pairs.Add("BossID", this.BossID);
            pairs.Add("BossCurHP", this.BossCurHP);
            pairs.Add("BossMaxHP", this.BossMaxHP);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(InitShiJieBoss_S2C obj, object data);
	}
	
    /// <summary>
    /// Message with six required fields, tags 1 to 6: four ints and two longs.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "UserShiJieBoss")]
	public class UserShiJieBoss : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		private int _BuyBuffCiSHu;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="BuyBuffCiSHu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int BuyBuffCiSHu
		{
			get { return _BuyBuffCiSHu; }
			set
			{
				if (!object.Equals(_BuyBuffCiSHu,value))
				{
					_BuyBuffCiSHu = value;
					InvokePropertyChanged(1, "BuyBuffCiSHu", value);
				}
			}
		}

		/// <summary>
		/// Stored as a long and written as a varint.
		/// </summary>
		private long _LastTiaoZhanTime;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="LastTiaoZhanTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LastTiaoZhanTime
		{
			get { return _LastTiaoZhanTime; }
			set
			{
				if (!object.Equals(_LastTiaoZhanTime,value))
				{
					_LastTiaoZhanTime = value;
					InvokePropertyChanged(2, "LastTiaoZhanTime", value);
				}
			}
		}

		/// <summary>
		/// An int here, while InitShiJieBoss_S2C keeps its HP values as long; this value therefore
		/// has the int range.
		/// </summary>
		private int _TotalDamage;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="TotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int TotalDamage
		{
			get { return _TotalDamage; }
			set
			{
				if (!object.Equals(_TotalDamage,value))
				{
					_TotalDamage = value;
					InvokePropertyChanged(3, "TotalDamage", value);
				}
			}
		}

		private int _TiaoZhanCiShu;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name="TiaoZhanCiShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int TiaoZhanCiShu
		{
			get { return _TiaoZhanCiShu; }
			set
			{
				if (!object.Equals(_TiaoZhanCiShu,value))
				{
					_TiaoZhanCiShu = value;
					InvokePropertyChanged(4, "TiaoZhanCiShu", value);
				}
			}
		}

		/// <summary>
		/// Another long, at tag 5; the order of the Send parameters tracks these tag numbers.
		/// </summary>
		private long _LastBuyBuffTime;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name="LastBuyBuffTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LastBuyBuffTime
		{
			get { return _LastBuyBuffTime; }
			set
			{
				if (!object.Equals(_LastBuyBuffTime,value))
				{
					_LastBuyBuffTime = value;
					InvokePropertyChanged(5, "LastBuyBuffTime", value);
				}
			}
		}

		private int _ResetFightCDCiShu;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name="ResetFightCDCiShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ResetFightCDCiShu
		{
			get { return _ResetFightCDCiShu; }
			set
			{
				if (!object.Equals(_ResetFightCDCiShu,value))
				{
					_ResetFightCDCiShu = value;
					InvokePropertyChanged(6, "ResetFightCDCiShu", value);
				}
			}
		}

        /// <summary>
        /// Static chain for UserShiJieBoss only; subscribers here do not see the guild message
        /// below.
        /// </summary>
        private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				// Same compare-and-swap loop as the other events; it retries until no other thread
				// has changed the chain between the read and the swap.
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Combine(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
			remove
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Remove(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
		}

		/// <summary>
		/// Six positional parameters in tag order. The ints and longs alternate irregularly, so a
		/// value in the wrong position still compiles as long as its type fits.
		/// </summary>
		public static void Send(int buybuffcishu,long lasttiaozhantime,int totaldamage,int tiaozhancishu,long lastbuybufftime,int resetfightcdcishu)
		{
			var obj = new UserShiJieBoss();
			obj._BuyBuffCiSHu = buybuffcishu;
			obj._LastTiaoZhanTime = lasttiaozhantime;
			obj._TotalDamage = totaldamage;
			obj._TiaoZhanCiShu = tiaozhancishu;
			obj._LastBuyBuffTime = lastbuybufftime;
			obj._ResetFightCDCiShu = resetfightcdcishu;
			Packet.Sender.Send(obj);
		}

		/// <summary>
		/// Runs the handlers synchronously on the calling thread; with no subscribers it does
		/// nothing.
		/// </summary>
		public static void InvokeReceivedEvent(UserShiJieBoss obj, object data)
		{
			if (_Received != null) _Received(obj, data);
		}

        /// <summary>
        /// A field-by-field copy of all six values without notifications, so listeners to
        /// InvokePropertyChanged see no change.
        /// </summary>
        public void CopyBy(UserShiJieBoss obj)
        {
            this._BuyBuffCiSHu = obj._BuyBuffCiSHu;
            this._LastTiaoZhanTime = obj._LastTiaoZhanTime;
            this._TotalDamage = obj._TotalDamage;
            this._TiaoZhanCiShu = obj._TiaoZhanCiShu;
            this._LastBuyBuffTime = obj._LastBuyBuffTime;
            this._ResetFightCDCiShu = obj._ResetFightCDCiShu;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Six independent column checks, so a partial row updates only the fields it has
            // columns for.
            if (columns.Contains("BuyBuffCiSHu")) this._BuyBuffCiSHu = (int)TFDateRowEntry.ChangeType(row["BuyBuffCiSHu"], typeof(System.Int32));
            if (columns.Contains("LastTiaoZhanTime")) this._LastTiaoZhanTime = (long)TFDateRowEntry.ChangeType(row["LastTiaoZhanTime"], typeof(System.Int64));
            if (columns.Contains("TotalDamage")) this._TotalDamage = (int)TFDateRowEntry.ChangeType(row["TotalDamage"], typeof(System.Int32));
            if (columns.Contains("TiaoZhanCiShu")) this._TiaoZhanCiShu = (int)TFDateRowEntry.ChangeType(row["TiaoZhanCiShu"], typeof(System.Int32));
            if (columns.Contains("LastBuyBuffTime")) this._LastBuyBuffTime = (long)TFDateRowEntry.ChangeType(row["LastBuyBuffTime"], typeof(System.Int64));
            if (columns.Contains("ResetFightCDCiShu")) this._ResetFightCDCiShu = (int)TFDateRowEntry.ChangeType(row["ResetFightCDCiShu"], typeof(System.Int32));
        }

        /// <summary>
        /// Writes through the getters; the ref row is only used for indexing and is never
        /// reassigned.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BuyBuffCiSHu")) row["BuyBuffCiSHu"] = this.BuyBuffCiSHu;
            if (columns.Contains("LastTiaoZhanTime")) row["LastTiaoZhanTime"] = this.LastTiaoZhanTime;
            if (columns.Contains("TotalDamage")) row["TotalDamage"] = this.TotalDamage;
            if (columns.Contains("TiaoZhanCiShu")) row["TiaoZhanCiShu"] = this.TiaoZhanCiShu;
            if (columns.Contains("LastBuyBuffTime")) row["LastBuyBuffTime"] = this.LastBuyBuffTime;
            if (columns.Contains("ResetFightCDCiShu")) row["ResetFightCDCiShu"] = this.ResetFightCDCiShu;
        }

        /// <summary>
        /// Returns all six values boxed, under the same names as the columns.
        /// </summary>
        public override PairList GetPropertyAndValuePairs()
        {
            var pairs = new Dictionary<string, object>();
            pairs.Add("BuyBuffCiSHu", this.BuyBuffCiSHu);
            pairs.Add("LastTiaoZhanTime", this.LastTiaoZhanTime);
            pairs.Add("TotalDamage", this.TotalDamage);
            pairs.Add("TiaoZhanCiShu", this.TiaoZhanCiShu);
            pairs.Add("LastBuyBuffTime", this.LastBuyBuffTime);
            pairs.Add("ResetFightCDCiShu", this.ResetFightCDCiShu);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(UserShiJieBoss obj, object data);
	}

    /// <summary>
    /// Message with three fields that share names with UserShiJieBoss but not tag numbers:
    /// TotalDamage is tag 2 here and tag 3 there, LastBuyBuffTime is tag 3 here and tag 5 there.
    /// The two messages therefore cannot be decoded as each other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GuildShiJieBoss")]
	public class GuildShiJieBoss : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1, the same as in UserShiJieBoss.
		/// </summary>
		private int _BuyBuffCiSHu;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name="BuyBuffCiSHu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int BuyBuffCiSHu
		{
			get { return _BuyBuffCiSHu; }
			set
			{
				if (!object.Equals(_BuyBuffCiSHu,value))
				{
					_BuyBuffCiSHu = value;
					InvokePropertyChanged(1, "BuyBuffCiSHu", value);
				}
			}
		}

		/// <summary>
		/// Tag 2 in this message, unlike UserShiJieBoss, where tag 2 is a long.
		/// </summary>
		private int _TotalDamage;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name="TotalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int TotalDamage
		{
			get { return _TotalDamage; }
			set
			{
				if (!object.Equals(_TotalDamage,value))
				{
					_TotalDamage = value;
					InvokePropertyChanged(2, "TotalDamage", value);
				}
			}
		}

		/// <summary>
		/// Tag 3, a long varint.
		/// </summary>
		private long _LastBuyBuffTime;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name="LastBuyBuffTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LastBuyBuffTime
		{
			get { return _LastBuyBuffTime; }
			set
			{
				if (!object.Equals(_LastBuyBuffTime,value))
				{
					_LastBuyBuffTime = value;
					InvokePropertyChanged(3, "LastBuyBuffTime", value);
				}
			}
		}

        /// <summary>
        /// Separate static chain for GuildShiJieBoss messages.
        /// </summary>
        private static ReceiveHandler _Received;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Combine(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
			remove
			{
				// Removal retries on contention exactly as add does.
				ReceiveHandler receive_handle_copy = _Received;
				ReceiveHandler comparand;
				do
				{
					comparand = receive_handle_copy;
					ReceiveHandler value_copy = ((ReceiveHandler)System.Delegate.Remove(comparand, value));
					receive_handle_copy = System.Threading.Interlocked.CompareExchange(ref _Received, value_copy, comparand);
				}
				while (receive_handle_copy != comparand);
			}
		}

		/// <summary>
		/// Parameters follow tag order: int, int, long.
		/// </summary>
		public static void Send(int buybuffcishu,int totaldamage,long lastbuybufftime)
		{
			var obj = new GuildShiJieBoss();
			obj._BuyBuffCiSHu = buybuffcishu;
			obj._TotalDamage = totaldamage;
			obj._LastBuyBuffTime = lastbuybufftime;
			Packet.Sender.Send(obj);
		}

		/// <summary>
		/// A no-op when no handler is subscribed.
		/// </summary>
		public static void InvokeReceivedEvent(GuildShiJieBoss obj, object data)
		{
			if (_Received != null) _Received(obj, data);
		}

        /// <summary>
        /// Copies the three fields without notifications; a null obj throws.
        /// </summary>
        public void CopyBy(GuildShiJieBoss obj)
        {
            this._BuyBuffCiSHu = obj._BuyBuffCiSHu;
            this._TotalDamage = obj._TotalDamage;
            this._LastBuyBuffTime = obj._LastBuyBuffTime;
        }

        public override void FillByDataRow(DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            // Missing columns leave fields as they were; present columns must convert to the exact
            // unboxed type.
            if (columns.Contains("BuyBuffCiSHu")) this._BuyBuffCiSHu = (int)TFDateRowEntry.ChangeType(row["BuyBuffCiSHu"], typeof(System.Int32));
            if (columns.Contains("TotalDamage")) this._TotalDamage = (int)TFDateRowEntry.ChangeType(row["TotalDamage"], typeof(System.Int32));
            if (columns.Contains("LastBuyBuffTime")) this._LastBuyBuffTime = (long)TFDateRowEntry.ChangeType(row["LastBuyBuffTime"], typeof(System.Int64));
        }

        public override void FillDataRowBySelf(ref DataRow row)
        {
            DataColumnCollection columns = row.Table.Columns;
            if (columns.Contains("BuyBuffCiSHu")) row["BuyBuffCiSHu"] = this.BuyBuffCiSHu;
            if (columns.Contains("TotalDamage")) row["TotalDamage"] = this.TotalDamage;
            if (columns.Contains("LastBuyBuffTime")) row["LastBuyBuffTime"] = this.LastBuyBuffTime;
        }

        /// <summary>
        /// Three distinct keys in tag order, matching the column names.
        /// </summary>
        public override PairList GetPropertyAndValuePairs()
        {
            var pairs = new Dictionary<string, object>();
            pairs.Add("BuyBuffCiSHu", this.BuyBuffCiSHu);
            pairs.Add("TotalDamage", this.TotalDamage);
            pairs.Add("LastBuyBuffTime", this.LastBuyBuffTime);
            return pairs;
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

        public delegate void ReceiveHandler(GuildShiJieBoss obj, object data);
	}
}
