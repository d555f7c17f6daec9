/*
 * Carries an online user count log record (ID, time, count and a Qudao string) as a protobuf-net
 * message that maps to and from DataRow columns of the same names. Send fills the backing fields
 * directly and passes the record to Packet.Sender. InvokeReceivedEvent hands received records to
 * the static Received event shared by the class. Setters raise InvokePropertyChanged with the
 * protobuf tag of the changed field, while Send, CopyBy and FillByDataRow do not.
 */
#pragma warning disable 1591
using ProtoBuf;
using System;
using System.Data;
using System.Collections.Generic;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OnlineUsersCountLog")]
	public class OnlineUsersCountLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		System.DateTime ILog.GetTime()
		{
			// Time is read as DateTime ticks, so Time = 0 gives 0001-01-01 00:00, and a negative
			// value makes the constructor throw.
			return new System.DateTime( Time );
		}
		public delegate void ReceiveHandler(OnlineUsersCountLog obj, object data);
		public static event ReceiveHandler Received;
		public static void Send(long id, long time, int count, string qudao)
		{
			OnlineUsersCountLog obj = new OnlineUsersCountLog();
			obj._ID = id;
			obj._Time = time;
			obj._Count = count;
			obj._Qudao = qudao;
			Packet.Sender.Send(obj);
		}
		/// <summary>
		///  收到日志数据包，调用这个函数，给所有事件侦听者发消息
		/// </summary>
		/// <param name="obj"></param>
		public static void InvokeReceivedEvent(OnlineUsersCountLog obj, object data)
		{
			// Without subscribers the event is null and nothing happens.
			if (Received != null)
				Received(obj, data);
		}
		
		/// <summary>
		/// 将指定对象的属性拷贝到自身
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy(OnlineUsersCountLog obj)
		{
							this._ID = obj._ID;
					this._Time = obj._Time;
					this._Count = obj._Count;
					// Only the string reference is copied, so both records point to the same
					// string object, and no notification fires.
					this._Qudao = obj._Qudao;
		}
		
		/// <summary>
		/// 析构自身，将指定DataRow实例按同名属性依次赋值给自身
		/// </summary>
		/// <param name="row"></param>
		public override void FillByDataRow(DataRow row)
		{
			// Each column is optional, and a missing one keeps the field's current value. Fields
			// are set directly, so no notification fires.
			var columns = row.Table.Columns;
					if( columns.Contains("ID") ) _ID = (long)TFDateRowEntry.ChangeType(row["ID"], typeof(long));
				if( columns.Contains("Time") ) _Time = (long)TFDateRowEntry.ChangeType(row["Time"], typeof(long));
				if( columns.Contains("Count") ) _Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int));
				if( columns.Contains("Qudao") ) _Qudao = (string)TFDateRowEntry.ChangeType(row["Qudao"], typeof(string));
			}
		
		/// <summary>
		/// 将自身按其属性名与其同名Table字段，写入指定DataRow对象，
		/// 只有存在与属性名同名的字段时，Table才会写入相应数据
		/// </summary>
		/// <param name="row"></param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			var columns = row.Table.Columns;
					// Only columns present in the row's table are written; others are left as they
					// are.
					if( columns.Contains("ID") ) row["ID"] = this.ID;
				if( columns.Contains("Time") ) row["Time"] = this.Time;
				if( columns.Contains("Count") ) row["Count"] = this.Count;
				if( columns.Contains("Qudao") ) row["Qudao"] = this.Qudao;
			}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
										// Keys match the column names used by the DataRow methods.
										dic.Add("ID", this.ID);
								dic.Add("Time", this.Time);
								dic.Add("Count", this.Count);
								dic.Add("Qudao", this.Qudao);
											return dic;
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long ID
		{
			get { return _ID; }
			set 
			{ 
				if( _ID != value )
				{
					_ID = value;
					InvokePropertyChanged((int)(1), "ID", value);
				}
			}
		}
		private long _ID;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long Time
		{
			get { return _Time; }
			set 
			{ 
				if( _Time != value )
				{
					_Time = value;
					InvokePropertyChanged((int)(2), "Time", value);
				}
			}
		}
		private long _Time;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Count
		{
			get { return _Count; }
			set 
			{ 
				if( _Count != value )
				{
					_Count = value;
					InvokePropertyChanged((int)(3), "Count", value);
				}
			}
		}
		private int _Count;

		/// <summary>
		/// Qudao uses DataFormat.Default, the plain string encoding. The other three fields use
		/// TwosComplement, so a negative ID, Time or Count takes ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Qudao", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Qudao
		{
			get { return _Qudao; }
			set 
			{ 
				// For strings, != compares contents, so assigning an equal string built elsewhere
				// raises no notification. A change between null and a value does raise one.
				if( _Qudao != value )
				{
					_Qudao = value;
					InvokePropertyChanged((int)(4), "Qudao", value);
				}
			}
		}
		private string _Qudao;

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// Returning null gives protobuf-net no extension object for this record.
			return null;
		}

	}
}
#pragma warning restore 1591
