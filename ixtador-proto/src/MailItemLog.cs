/*
 * Carries one mail item log record (ID, mail ID, time and four item integers) as a protobuf-net
 * message that also maps to and from DataRow columns of the same names. Send fills a new instance
 * and passes it to Packet.Sender. On receipt, InvokeReceivedEvent hands each record to the static
 * Received event, which the whole class shares. Send, CopyBy and FillByDataRow write the backing
 * fields directly, so they raise no change notification, while the public setters call
 * InvokePropertyChanged with the field's protobuf tag.
 */
#pragma warning disable 1591
using ProtoBuf;
using System;
using System.Data;
using System.Collections.Generic;
namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailItemLog")]
	public class MailItemLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Time is read as DateTime ticks, 100-nanosecond units since 0001-01-01. So Time = 0 gives
		/// midnight on 1 January of year 1, and Time = 864000000000 gives one day later. A negative
		/// value, or one past DateTime.MaxValue.Ticks, makes the constructor throw.
		/// </summary>
		System.DateTime ILog.GetTime()
		{
			return new System.DateTime( Time );
		}
		public delegate void ReceiveHandler(MailItemLog obj, object data);
		public static event ReceiveHandler Received;
		/// <summary>
		/// Values go into the backing fields rather than through the properties, so building the
		/// packet triggers no InvokePropertyChanged call.
		/// </summary>
		public static void Send(long id, long mailid, long time, int itemtemplateid, int itemlevel, int itemquality, int itemcount)
		{
			MailItemLog obj = new MailItemLog();
			obj._ID = id;
			obj._MailID = mailid;
			obj._Time = time;
			obj._ItemTemplateID = itemtemplateid;
			obj._ItemLevel = itemlevel;
			obj._ItemQuality = itemquality;
			obj._ItemCount = itemcount;
			Packet.Sender.Send(obj);
		}
		/// <summary>
		///  收到日志数据包，调用这个函数，给所有事件侦听者发消息
		/// </summary>
		/// <param name="obj"></param>
		public static void InvokeReceivedEvent(MailItemLog obj, object data)
		{
			// With no subscriber the event is null, and the record is dropped without error.
			if (Received != null)
				Received(obj, data);
		}
		
		/// <summary>
		/// 将指定对象的属性拷贝到自身
		/// </summary>
		/// <param name="obj"></param>
		public void CopyBy(MailItemLog obj)
		{
							// Copies all seven backing fields past the setters, so listeners on
							// this instance hear nothing. A null argument throws
							// NullReferenceException.
							this._ID = obj._ID;
					this._MailID = obj._MailID;
					this._Time = obj._Time;
					this._ItemTemplateID = obj._ItemTemplateID;
					this._ItemLevel = obj._ItemLevel;
					this._ItemQuality = obj._ItemQuality;
					this._ItemCount = obj._ItemCount;
		}
		
		/// <summary>
		/// 析构自身，将指定DataRow实例按同名属性依次赋值给自身
		/// </summary>
		/// <param name="row"></param>
		public override void FillByDataRow(DataRow row)
		{
			// Each column is optional: one missing from the row's table leaves the matching field
			// as it was, so a row holding only ID and Time updates just those two. Values pass
			// through ChangeType before the cast.
			var columns = row.Table.Columns;
					if( columns.Contains("ID") ) _ID = (long)TFDateRowEntry.ChangeType(row["ID"], typeof(long));
				if( columns.Contains("MailID") ) _MailID = (long)TFDateRowEntry.ChangeType(row["MailID"], typeof(long));
				if( columns.Contains("Time") ) _Time = (long)TFDateRowEntry.ChangeType(row["Time"], typeof(long));
				if( columns.Contains("ItemTemplateID") ) _ItemTemplateID = (int)TFDateRowEntry.ChangeType(row["ItemTemplateID"], typeof(int));
				if( columns.Contains("ItemLevel") ) _ItemLevel = (int)TFDateRowEntry.ChangeType(row["ItemLevel"], typeof(int));
				if( columns.Contains("ItemQuality") ) _ItemQuality = (int)TFDateRowEntry.ChangeType(row["ItemQuality"], typeof(int));
				if( columns.Contains("ItemCount") ) _ItemCount = (int)TFDateRowEntry.ChangeType(row["ItemCount"], typeof(int));
			}
		
		/// <summary>
		/// 将自身按其属性名与其同名Table字段，写入指定DataRow对象，
		/// 只有存在与属性名同名的字段时，Table才会写入相应数据
		/// </summary>
		/// <param name="row"></param>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			var columns = row.Table.Columns;
					// Values are read through the properties, and only columns the table has are
					// written. Other columns in the row keep their values, and the row reference
					// itself is never replaced.
					if( columns.Contains("ID") ) row["ID"] = this.ID;
				if( columns.Contains("MailID") ) row["MailID"] = this.MailID;
				if( columns.Contains("Time") ) row["Time"] = this.Time;
				if( columns.Contains("ItemTemplateID") ) row["ItemTemplateID"] = this.ItemTemplateID;
				if( columns.Contains("ItemLevel") ) row["ItemLevel"] = this.ItemLevel;
				if( columns.Contains("ItemQuality") ) row["ItemQuality"] = this.ItemQuality;
				if( columns.Contains("ItemCount") ) row["ItemCount"] = this.ItemCount;
			}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// Keys match the column names used by the two DataRow methods, and each value is boxed
			// into object.
			Dictionary<string, object> dic = new Dictionary<string, object>();
										dic.Add("ID", this.ID);
								dic.Add("MailID", this.MailID);
								dic.Add("Time", this.Time);
								dic.Add("ItemTemplateID", this.ItemTemplateID);
								dic.Add("ItemLevel", this.ItemLevel);
								dic.Add("ItemQuality", this.ItemQuality);
								dic.Add("ItemCount", this.ItemCount);
											return dic;
		}

		/// <summary>
		/// Tags 1 to 7 fix each field's identity on the wire, so renumbering one breaks reading
		/// data written under the old number. TwosComplement encodes the value as a plain varint,
		/// so a negative long takes ten bytes. IsRequired writes the field even when it is zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long ID
		{
			get { return _ID; }
			set 
			{ 
				// Because of the equality check, assigning the current value (ItemCount 3 set to
				// 3) raises no notification.
				if( _ID != value )
				{
					_ID = value;
					// The number passed here equals this property's protobuf tag.
					InvokePropertyChanged((int)(1), "ID", value);
				}
			}
		}
		private long _ID;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long MailID
		{
			get { return _MailID; }
			set 
			{ 
				if( _MailID != value )
				{
					_MailID = value;
					InvokePropertyChanged((int)(2), "MailID", value);
				}
			}
		}
		private long _MailID;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long Time
		{
			get { return _Time; }
			set 
			{ 
				if( _Time != value )
				{
					_Time = value;
					InvokePropertyChanged((int)(3), "Time", value);
				}
			}
		}
		private long _Time;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ItemTemplateID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ItemTemplateID
		{
			get { return _ItemTemplateID; }
			set 
			{ 
				if( _ItemTemplateID != value )
				{
					_ItemTemplateID = value;
					InvokePropertyChanged((int)(4), "ItemTemplateID", value);
				}
			}
		}
		private int _ItemTemplateID;

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ItemLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ItemLevel
		{
			get { return _ItemLevel; }
			set 
			{ 
				if( _ItemLevel != value )
				{
					_ItemLevel = value;
					InvokePropertyChanged((int)(5), "ItemLevel", value);
				}
			}
		}
		private int _ItemLevel;

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ItemQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ItemQuality
		{
			get { return _ItemQuality; }
			set 
			{ 
				if( _ItemQuality != value )
				{
					_ItemQuality = value;
					InvokePropertyChanged((int)(6), "ItemQuality", value);
				}
			}
		}
		private int _ItemQuality;

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int ItemCount
		{
			get { return _ItemCount; }
			set 
			{ 
				if( _ItemCount != value )
				{
					_ItemCount = value;
					InvokePropertyChanged((int)(7), "ItemCount", value);
				}
			}
		}
		private int _ItemCount;

		/// <summary>
		/// Returning null gives protobuf-net no extension object for this record, whatever
		/// createIfMissing says.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

	}
}
#pragma warning restore 1591
