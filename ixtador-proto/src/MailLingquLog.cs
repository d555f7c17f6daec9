/*
 * Carries a two-field log record, a mail ID and a time, as a protobuf-net message that also maps
 * to and from DataRow columns named MailID and Time. Send fills the backing fields and passes the
 * record to Packet.Sender. InvokeReceivedEvent forwards received records to the static Received
 * event shared by the class.
 */
#pragma warning disable 1591
using ProtoBuf;
using System;
using System.Data;
using System.Collections.Generic;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailLingquLog")]
	public class MailLingquLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		System.DateTime ILog.GetTime()
		{
			// Time is taken as DateTime ticks, so it must lie between 0 and
			// DateTime.MaxValue.Ticks, or the constructor throws.
			return new System.DateTime( Time );
		}
		public delegate void ReceiveHandler(MailLingquLog obj, object data);
		public static event ReceiveHandler Received;
		public static void Send(long mailid, long time)
		{
			MailLingquLog obj = new MailLingquLog();
			obj._MailID = mailid;
			obj._Time = time;
			Packet.Sender.Send(obj);
		}
		/// <summary>
		///  收到日志数据包，调用这个函数，给所有事件侦听者发消息
		/// </summary>
		/// <param name="obj"></param>
		public static void InvokeReceivedEvent(MailLingquLog obj, object data)
		{
			if (Received != null)
				Received(obj, data);
		}
		
		/// <summary>
		/// 将指定对象的属性拷贝到自身
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy(MailLingquLog obj)
		{
							// Fields are copied directly, so no change notification fires on this
							// instance.
							this._MailID = obj._MailID;
					this._Time = obj._Time;
		}
		
		/// <summary>
		/// 析构自身，将指定DataRow实例按同名属性依次赋值给自身
		/// </summary>
		/// <param name="row"></param>
		public override void FillByDataRow(DataRow row)
		{
			var columns = row.Table.Columns;
					// A missing column leaves its field unchanged, and the fields are written
					// directly, so no change notification fires.
					if( columns.Contains("MailID") ) _MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
				if( columns.Contains("Time") ) _Time = (long)TFDateRowEntry.ChangeType(row["Time"], typeof(long));
			}
		
		/// <summary>
		/// 将自身按其属性名与其同名Table字段，写入指定DataRow对象，
		/// 只有存在与属性名同名的字段时，Table才会写入相应数据
		/// </summary>
		/// <param name="row"></param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			var columns = row.Table.Columns;
					if( columns.Contains("MailID") ) row["MailID"] = this.MailID;
				if( columns.Contains("Time") ) row["Time"] = this.Time;
			}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> dic = new Dictionary<string, object>();
										dic.Add("MailID", this.MailID);
								dic.Add("Time", this.Time);
											return dic;
		}

		/// <summary>
		/// Here MailID is tag 1 and Time is tag 2, unlike MailItemLog, where they are 2 and 3. Each
		/// contract numbers its fields on its own.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long MailID
		{
			get { return _MailID; }
			set 
			{ 
				// Setting the same value does nothing. A real change calls InvokePropertyChanged
				// with 1, the tag of this field.
				if( _MailID != value )
				{
					_MailID = value;
					InvokePropertyChanged((int)(1), "MailID", value);
				}
			}
		}
		private long _MailID;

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

		/// <summary>
		/// Returning null gives protobuf-net no extension object for this record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

	}
}
#pragma warning restore 1591
