/*
 * Defines six protobuf-net message contracts that can also be copied to and from ADO.NET DataRow
 * columns through the TFDateRowEntry base. Every class follows one pattern: private backing fields
 * sit behind virtual properties whose setters call InvokePropertyChanged only when the value
 * really changes. A static Send builds a new instance from its arguments and passes it to
 * Packet.Sender, and a static Received event is raised through InvokeReceivedEvent. Each class
 * keeps its own static handler list, so subscriptions belong to a message type and not to an
 * instance. FillByDataRow and FillDataRowBySelf map fields to same-named columns and skip any
 * column the table lacks, and GetPropertyAndValuePairs exposes those same names as key/value
 * pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using ProtoBuf;

namespace ixtador
{
    #region Messages

    /// <summary>
    /// The ProtoContract name fixes the protobuf-net type name apart from the CLR class name. This
    /// message carries three required fields at tags 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="ServerXianshiXianliang")]
    public class ServerXianshiXianliang : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        /// <summary>
        /// Send, CopyBy and FillByDataRow write this backing field directly and skip the setter, so
        /// none of those paths raises a property-changed notification.
        /// </summary>
        private long _HuodongBatch;
        /// <summary>
        /// Tag 1 is this field's identity on the wire, so renumbering it breaks messages already
        /// encoded. TwosComplement writes a plain varint, so a negative long always takes ten
        /// bytes. IsRequired makes protobuf-net write the field even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="HuodongBatch", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long HuodongBatch
        {
            get { return _HuodongBatch; }
            set
            {
                // Equality guard: assigning the current value does nothing and raises no
                // notification. The first argument to InvokePropertyChanged repeats the proto tag,
                // 1.
                if(_HuodongBatch!=value)
                {
                    _HuodongBatch = value;
                    InvokePropertyChanged(1, "HuodongBatch", value);
                }
            }
        }
        
        private string _PlayerID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="PlayerID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string PlayerID
        {
            get { return _PlayerID; }
            set
            {
                // C# string != compares contents, so assigning an equal string held in another
                // instance raises no notification, and assigning null over null does nothing
                // either.
                if(_PlayerID!=value)
                {
                    _PlayerID = value;
                    InvokePropertyChanged(2, "PlayerID", value);
                }
            }
        }
        
        private long _Time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Time
        {
            get { return _Time; }
            set
            {
                if(_Time!=value)
                {
                    _Time = value;
                    InvokePropertyChanged(3, "Time", value);
                }
            }
        }

    
		/// <summary>
		/// Subscribers receive the message and an untyped context object. Whoever calls
		/// InvokeReceivedEvent decides what that object means.
		/// </summary>
		public delegate void ReceiveHandler(ServerXianshiXianliang obj, Object data);
		/// <summary>
		/// Static, so there is one handler list per message class, shared by all instances and
		/// threads. It stays null while nothing is subscribed.
		/// </summary>
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			// Lock-free add. It reads the current list, builds a combined copy (delegates are
			// immutable), and publishes the copy with CompareExchange only if the field still
			// holds the list it read. If another thread published first, the check fails and the
			// loop retries on the newer list, so no concurrent subscription is lost. Example: A
			// reads L, B publishes L+b, A's exchange finds L+b instead of L and retries, which
			// yields L+b+a.
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			// Same retry loop as add. Delegate.Remove drops only the last matching occurrence, so
			// a handler added twice must be removed twice. Removing a handler that is not
			// subscribed leaves the list as it is, and removing the last one sets the field back
			// to null.
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// Builds a new message and hands it to Packet.Sender. Fields are set directly on the fresh
        /// instance, so no property-changed notification fires, and playerid is passed on without
        /// any check.
        /// </summary>
        public static void Send(long huodongbatch, string playerid, long time)
        {
            ServerXianshiXianliang o = new ServerXianshiXianliang();
            o._HuodongBatch = huodongbatch;
            o._PlayerID = playerid;
            o._Time = time;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// The receiving side calls this with a decoded message. Handlers run synchronously on the
        /// caller's thread in subscription order. With no subscribers the message is dropped
        /// without notice, and an exception from one handler stops the rest and reaches the caller.
        /// </summary>
        public static void InvokeReceivedEvent(ServerXianshiXianliang obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Field-by-field copy from obj that skips the setters, so no notifications fire even when
        /// values differ. Strings are shared by reference, which is fine because strings are
        /// immutable. A null obj throws NullReferenceException.
        /// </summary>
        public void CopyBy(ServerXianshiXianliang obj)
        {
            _HuodongBatch = obj._HuodongBatch;
            _PlayerID = obj._PlayerID;
            _Time = obj._Time;
        }
        /// <summary>
        /// Loads fields from same-named columns. A column the table lacks leaves that field at its
        /// earlier value, so a table with only some columns updates only those fields. Each cell
        /// goes through TFDateRowEntry.ChangeType and is then cast to the field type.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("HuodongBatch"))
                _HuodongBatch = (long)TFDateRowEntry.ChangeType(row["HuodongBatch"], typeof(long));
            if (columns.Contains("PlayerID"))
                _PlayerID = (string)TFDateRowEntry.ChangeType(row["PlayerID"], typeof(string));
            if (columns.Contains("Time"))
                _Time = (long)TFDateRowEntry.ChangeType(row["Time"], typeof(long));
        }
        /// <summary>
        /// Writes the property values into whichever same-named columns exist. Missing columns are
        /// skipped, not added. The row is changed in place, and the ref parameter is never
        /// reassigned.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("HuodongBatch"))
                row["HuodongBatch"] = HuodongBatch;
            if (columns.Contains("PlayerID"))
                row["PlayerID"] = PlayerID;
            if (columns.Contains("Time"))
                row["Time"] = Time;
        }
        /// <summary>
        /// Returns a new dictionary on every call, keyed by the same names the DataRow methods use
        /// and holding boxed values, so a caller may change it without affecting this object.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("HuodongBatch", HuodongBatch);
            kv.Add("PlayerID", PlayerID);
            kv.Add("Time", Time);
            return kv;
        }



		/// <summary>
		/// Explicit IExtensible implementation that returns null, so no extension object is offered
		/// for fields the contract does not declare.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    /// <summary>
    /// Two required fields: DoneData, an int at tag 1, and GetData, a long at tag 2, both
    /// varint-encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="InitDayDayRechage_S2C")]
    public class InitDayDayRechage_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        /// <summary>
        /// Like every backing field in this file, it changes without notification when set through
        /// Send, CopyBy or FillByDataRow. Only the property setter notifies.
        /// </summary>
        private int _DoneData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="DoneData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DoneData
        {
            get { return _DoneData; }
            set
            {
                if(_DoneData!=value)
                {
                    _DoneData = value;
                    InvokePropertyChanged(1, "DoneData", value);
                }
            }
        }
        
        /// <summary>
        /// Declared long, unlike DoneData, so FillByDataRow requests a long conversion for this
        /// column.
        /// </summary>
        private long _GetData;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="GetData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long GetData
        {
            get { return _GetData; }
            set
            {
                if(_GetData!=value)
                {
                    _GetData = value;
                    InvokePropertyChanged(2, "GetData", value);
                }
            }
        }

    
		/// <summary>
		/// Each class has its own delegate type and handler list, so a subscriber here never
		/// receives messages of another type.
		/// </summary>
		public delegate void ReceiveHandler(InitDayDayRechage_S2C obj, Object data);
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// Both arguments go straight into the backing fields of a new instance before
        /// Packet.Sender.Send. Neither is checked.
        /// </summary>
        public static void Send(int donedata, long getdata)
        {
            InitDayDayRechage_S2C o = new InitDayDayRechage_S2C();
            o._DoneData = donedata;
            o._GetData = getdata;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// Returns without action when no handler is subscribed. Otherwise every handler gets obj
        /// and data in subscription order.
        /// </summary>
        public static void InvokeReceivedEvent(InitDayDayRechage_S2C obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Copies both fields. Unlike assigning the properties, this raises no change notification.
        /// </summary>
        public void CopyBy(InitDayDayRechage_S2C obj)
        {
            _DoneData = obj._DoneData;
            _GetData = obj._GetData;
        }
        /// <summary>
        /// Example: for a table with only a DoneData column, _DoneData is converted and set, while
        /// _GetData keeps whatever it held before.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DoneData"))
                _DoneData = (int)TFDateRowEntry.ChangeType(row["DoneData"], typeof(int));
            if (columns.Contains("GetData"))
                _GetData = (long)TFDateRowEntry.ChangeType(row["GetData"], typeof(long));
        }
        /// <summary>
        /// Columns are matched by exact name. A table whose column is named differently gets
        /// nothing written for that field.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DoneData"))
                row["DoneData"] = DoneData;
            if (columns.Contains("GetData"))
                row["GetData"] = GetData;
        }
        /// <summary>
        /// Two entries, DoneData and GetData, the same names the row methods use.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("DoneData", DoneData);
            kv.Add("GetData", GetData);
            return kv;
        }



		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    /// <summary>
    /// Carries DoneData alone, with the same tag and int type as in InitDayDayRechage_S2C, so the
    /// field is encoded the same way in both. Each class still has its own contract name and
    /// handler list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="UpdateDayDayRechage_S2C")]
    public class UpdateDayDayRechage_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        private int _DoneData;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="DoneData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DoneData
        {
            get { return _DoneData; }
            set
            {
                // An equal value is ignored, so setting the same DoneData twice notifies only
                // once.
                if(_DoneData!=value)
                {
                    _DoneData = value;
                    InvokePropertyChanged(1, "DoneData", value);
                }
            }
        }

    
		public delegate void ReceiveHandler(UpdateDayDayRechage_S2C obj, Object data);
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// Only one value to set, so the new instance holds exactly donedata before it is handed to
        /// Packet.Sender.
        /// </summary>
        public static void Send(int donedata)
        {
            UpdateDayDayRechage_S2C o = new UpdateDayDayRechage_S2C();
            o._DoneData = donedata;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// Handlers subscribed to InitDayDayRechage_S2C.Received are not called here, even though
        /// both messages carry DoneData.
        /// </summary>
        public static void InvokeReceivedEvent(UpdateDayDayRechage_S2C obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Overwrites the single field without notification. Calling it with this same instance
        /// leaves the value unchanged.
        /// </summary>
        public void CopyBy(UpdateDayDayRechage_S2C obj)
        {
            _DoneData = obj._DoneData;
        }
        /// <summary>
        /// With no DoneData column the method changes nothing.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DoneData"))
                _DoneData = (int)TFDateRowEntry.ChangeType(row["DoneData"], typeof(int));
        }
        /// <summary>
        /// Skips the write when the table has no DoneData column, so rows of unrelated tables are
        /// left untouched.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DoneData"))
                row["DoneData"] = DoneData;
        }
        /// <summary>
        /// A one-entry dictionary, DoneData, built new on every call.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("DoneData", DoneData);
            return kv;
        }



		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    /// <summary>
    /// Same shape as DayDayRechageGetReward_S2C below, a single required int at tag 1. As separate
    /// classes they keep separate Received lists, so handlers for one never fire for the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DayDayRechageGetReward_C2S")]
    public class DayDayRechageGetReward_C2S : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        /// <summary>
        /// Backing field for DayIndex, changed without notification by Send, CopyBy and
        /// FillByDataRow.
        /// </summary>
        private int _DayIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="DayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DayIndex
        {
            get { return _DayIndex; }
            set
            {
                // Notifies with tag 1 only on a real change. Setting a value equal to the current
                // one is ignored.
                if(_DayIndex!=value)
                {
                    _DayIndex = value;
                    InvokePropertyChanged(1, "DayIndex", value);
                }
            }
        }

    
		public delegate void ReceiveHandler(DayDayRechageGetReward_C2S obj, Object data);
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// Builds the message with DayIndex set directly and sends it. Any int, including negatives
        /// and zero, passes through unchanged.
        /// </summary>
        public static void Send(int dayindex)
        {
            DayDayRechageGetReward_C2S o = new DayDayRechageGetReward_C2S();
            o._DayIndex = dayindex;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// Runs only handlers subscribed to this class's Received. The S2C class of the same name
        /// has its own list.
        /// </summary>
        public static void InvokeReceivedEvent(DayDayRechageGetReward_C2S obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Copies DayIndex without raising a notification.
        /// </summary>
        public void CopyBy(DayDayRechageGetReward_C2S obj)
        {
            _DayIndex = obj._DayIndex;
        }
        /// <summary>
        /// Converts the DayIndex cell only when the column exists; otherwise the field keeps its
        /// value.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DayIndex"))
                _DayIndex = (int)TFDateRowEntry.ChangeType(row["DayIndex"], typeof(int));
        }
        /// <summary>
        /// Writes DayIndex through its getter into an existing column of that name and adds no
        /// column.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DayIndex"))
                row["DayIndex"] = DayIndex;
        }
        /// <summary>
        /// A new dictionary holding DayIndex as a boxed int.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("DayIndex", DayIndex);
            return kv;
        }



		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    /// <summary>
    /// Mirror of DayDayRechageGetReward_C2S with its own contract name, so the two are told apart
    /// by type even though their field layout is identical.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="DayDayRechageGetReward_S2C")]
    public class DayDayRechageGetReward_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        /// <summary>
        /// Backing field for DayIndex, written directly by Send, CopyBy and FillByDataRow.
        /// </summary>
        private int _DayIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="DayIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DayIndex
        {
            get { return _DayIndex; }
            set
            {
                // Same equality guard as the other setters. Only a different value reaches
                // InvokePropertyChanged.
                if(_DayIndex!=value)
                {
                    _DayIndex = value;
                    InvokePropertyChanged(1, "DayIndex", value);
                }
            }
        }

    
		public delegate void ReceiveHandler(DayDayRechageGetReward_S2C obj, Object data);
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// Uses this class's constructor, so Packet.Sender receives a DayDayRechageGetReward_S2C
        /// instance even for the same dayindex the C2S Send would take.
        /// </summary>
        public static void Send(int dayindex)
        {
            DayDayRechageGetReward_S2C o = new DayDayRechageGetReward_S2C();
            o._DayIndex = dayindex;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// Runs synchronously, and with no subscriber the message is dropped.
        /// </summary>
        public static void InvokeReceivedEvent(DayDayRechageGetReward_S2C obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Copies DayIndex from obj; a null obj throws before anything is assigned.
        /// </summary>
        public void CopyBy(DayDayRechageGetReward_S2C obj)
        {
            _DayIndex = obj._DayIndex;
        }
        /// <summary>
        /// A table without a DayIndex column leaves the field as it was.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DayIndex"))
                _DayIndex = (int)TFDateRowEntry.ChangeType(row["DayIndex"], typeof(int));
        }
        /// <summary>
        /// Writes DayIndex only into a column that already exists.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("DayIndex"))
                row["DayIndex"] = DayIndex;
        }
        /// <summary>
        /// Returns DayIndex under the same key the row methods use.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("DayIndex", DayIndex);
            return kv;
        }



		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    /// <summary>
    /// The largest message here, with eight required fields at tags 1 to 8 in declaration order.
    /// Send, CopyBy, both DataRow methods and GetPropertyAndValuePairs each list the fields by
    /// hand, so a new field needs a new tag and a matching line in each of them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GuildInfo")]
    public class GuildInfo : TFDateRowEntry, global::ProtoBuf.IExtensible

    
    {
        private int _GuildId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildId
        {
            get { return _GuildId; }
            set
            {
                if(_GuildId!=value)
                {
                    _GuildId = value;
                    InvokePropertyChanged(1, "GuildId", value);
                }
            }
        }
        
        /// <summary>
        /// Required string at tag 2, compared by value in the setter.
        /// </summary>
        private string _GuildName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string GuildName
        {
            get { return _GuildName; }
            set
            {
                if(_GuildName!=value)
                {
                    _GuildName = value;
                    InvokePropertyChanged(2, "GuildName", value);
                }
            }
        }
        
        private long _Exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Exp
        {
            get { return _Exp; }
            set
            {
                if(_Exp!=value)
                {
                    _Exp = value;
                    InvokePropertyChanged(3, "Exp", value);
                }
            }
        }
        
        /// <summary>
        /// Another required string, at tag 4. Send takes three string parameters, so swapping them
        /// compiles without error and only shows up in the data.
        /// </summary>
        private string _GuildLocation;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="GuildLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string GuildLocation
        {
            get { return _GuildLocation; }
            set
            {
                if(_GuildLocation!=value)
                {
                    _GuildLocation = value;
                    InvokePropertyChanged(4, "GuildLocation", value);
                }
            }
        }
        
        /// <summary>
        /// The column and dictionary key are spelled Anouncement too, so a DataTable must use this
        /// exact spelling for the value to load or save.
        /// </summary>
        private string _Anouncement;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="Anouncement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public virtual string Anouncement
        {
            get { return _Anouncement; }
            set
            {
                if(_Anouncement!=value)
                {
                    _Anouncement = value;
                    InvokePropertyChanged(5, "Anouncement", value);
                }
            }
        }
        
        private int _GuildIcon;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="GuildIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildIcon
        {
            get { return _GuildIcon; }
            set
            {
                if(_GuildIcon!=value)
                {
                    _GuildIcon = value;
                    InvokePropertyChanged(6, "GuildIcon", value);
                }
            }
        }
        
        /// <summary>
        /// Declared int, unlike Exp, which is long. FillByDataRow converts its cell to int.
        /// </summary>
        private int _TodayGuildExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="TodayGuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual int TodayGuildExp
        {
            get { return _TodayGuildExp; }
            set
            {
                if(_TodayGuildExp!=value)
                {
                    _TodayGuildExp = value;
                    InvokePropertyChanged(7, "TodayGuildExp", value);
                }
            }
        }
        
        /// <summary>
        /// Long at tag 8, the last field in Send's parameter order.
        /// </summary>
        private long _CreateTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public virtual long CreateTime
        {
            get { return _CreateTime; }
            set
            {
                if(_CreateTime!=value)
                {
                    _CreateTime = value;
                    InvokePropertyChanged(8, "CreateTime", value);
                }
            }
        }

    
		public delegate void ReceiveHandler(GuildInfo obj, Object data);
		static ReceiveHandler receivedHandlers;
		public static event ReceiveHandler Received
		{
			add
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Combine(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
			remove
			{
				ReceiveHandler original, newDelegate;
				do
				{
					original = receivedHandlers;
					newDelegate = (ReceiveHandler)Delegate.Remove(original, value);
				}while ( (object)original != (object)Interlocked.CompareExchange(ref receivedHandlers, newDelegate, original) );
			}
		}
        /// <summary>
        /// The eight parameters follow tag order, 1 to 8. They are stored into the fields of a new
        /// instance, with no check and no notification, before Packet.Sender.Send.
        /// </summary>
        public static void Send(int guildid, string guildname, long exp, string guildlocation, string anouncement, int guildicon, int todayguildexp, long createtime)
        {
            GuildInfo o = new GuildInfo();
            o._GuildId = guildid;
            o._GuildName = guildname;
            o._Exp = exp;
            o._GuildLocation = guildlocation;
            o._Anouncement = anouncement;
            o._GuildIcon = guildicon;
            o._TodayGuildExp = todayguildexp;
            o._CreateTime = createtime;

            Packet.Sender.Send(o);
        }
        /// <summary>
        /// Handlers run in subscription order on the calling thread. Once one handler throws, the
        /// later ones do not run.
        /// </summary>
        public static void InvokeReceivedEvent(GuildInfo obj, object data)
        {
            if (receivedHandlers != null)
                receivedHandlers(obj, data);
        }
        /// <summary>
        /// Copies all eight fields, the strings by reference. A change notification is never raised
        /// here.
        /// </summary>
        public void CopyBy(GuildInfo obj)
        {
            _GuildId = obj._GuildId;
            _GuildName = obj._GuildName;
            _Exp = obj._Exp;
            _GuildLocation = obj._GuildLocation;
            _Anouncement = obj._Anouncement;
            _GuildIcon = obj._GuildIcon;
            _TodayGuildExp = obj._TodayGuildExp;
            _CreateTime = obj._CreateTime;
        }
        /// <summary>
        /// Each of the eight columns is read independently. Example: a table holding only GuildId
        /// and Exp updates those two fields and leaves the other six as they were.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("GuildId"))
                _GuildId = (int)TFDateRowEntry.ChangeType(row["GuildId"], typeof(int));
            if (columns.Contains("GuildName"))
                _GuildName = (string)TFDateRowEntry.ChangeType(row["GuildName"], typeof(string));
            if (columns.Contains("Exp"))
                _Exp = (long)TFDateRowEntry.ChangeType(row["Exp"], typeof(long));
            if (columns.Contains("GuildLocation"))
                _GuildLocation = (string)TFDateRowEntry.ChangeType(row["GuildLocation"], typeof(string));
            if (columns.Contains("Anouncement"))
                _Anouncement = (string)TFDateRowEntry.ChangeType(row["Anouncement"], typeof(string));
            if (columns.Contains("GuildIcon"))
                _GuildIcon = (int)TFDateRowEntry.ChangeType(row["GuildIcon"], typeof(int));
            if (columns.Contains("TodayGuildExp"))
                _TodayGuildExp = (int)TFDateRowEntry.ChangeType(row["TodayGuildExp"], typeof(int));
            if (columns.Contains("CreateTime"))
                _CreateTime = (long)TFDateRowEntry.ChangeType(row["CreateTime"], typeof(long));
        }
        /// <summary>
        /// Writes each of the eight values only where a same-named column exists. Null string
        /// properties are assigned as null, and nothing here converts them.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            var columns = row.Table.Columns;
            if (columns.Contains("GuildId"))
                row["GuildId"] = GuildId;
            if (columns.Contains("GuildName"))
                row["GuildName"] = GuildName;
            if (columns.Contains("Exp"))
                row["Exp"] = Exp;
            if (columns.Contains("GuildLocation"))
                row["GuildLocation"] = GuildLocation;
            if (columns.Contains("Anouncement"))
                row["Anouncement"] = Anouncement;
            if (columns.Contains("GuildIcon"))
                row["GuildIcon"] = GuildIcon;
            if (columns.Contains("TodayGuildExp"))
                row["TodayGuildExp"] = TodayGuildExp;
            if (columns.Contains("CreateTime"))
                row["CreateTime"] = CreateTime;
        }
        /// <summary>
        /// Eight entries, in the same order and with the same names as the DataRow methods.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            var kv = new Dictionary<string, object>();
            kv.Add("GuildId", GuildId);
            kv.Add("GuildName", GuildName);
            kv.Add("Exp", Exp);
            kv.Add("GuildLocation", GuildLocation);
            kv.Add("Anouncement", Anouncement);
            kv.Add("GuildIcon", GuildIcon);
            kv.Add("TodayGuildExp", TodayGuildExp);
            kv.Add("CreateTime", CreateTime);
            return kv;
        }



		/// <summary>
		/// Returns null, as in the other messages, so no extension storage is supplied.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
    }

    #endregion




}
