/*
 * Holds one entry of eight values (an id, a sender, a time, a title and a content, plus a flag
 * beside each text value) as protobuf members 1 to 8. The static Send builds an instance by
 * writing the backing fields directly and passes it to Packet.Sender.Send, and incoming instances
 * reach subscribers through the static Received event via InvokeReceivedEvent. Property setters
 * raise InvokePropertyChanged only when a value really changes, while Send, CopyBy and
 * FillByDataRow write fields directly and raise nothing. FillByDataRow and FillDataRowBySelf map
 * the values to DataRow columns of the same names, and GetPropertyAndValuePairs lists them as
 * name-value pairs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ProtoBuf;
using ixtador;
#pragma warning disable 1591

namespace ixtador
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailLog")]
	public  class MailLog : TFDateRowEntry, ILog, global::ProtoBuf.IExtensible
	{
		public delegate void ReceiveHandler(MailLog obj, object data);
		/// <summary>
		/// Static, so one handler list is shared by every instance, and handlers stay attached
		/// until they are removed.
		/// </summary>
		public static event ReceiveHandler Received;

		DateTime ILog.GetTime()
		{
			// Time is read as ticks of 100 nanoseconds. A value outside the DateTime range makes
			// the constructor throw ArgumentOutOfRangeException.
			return new DateTime(Time);
		}
		
		public static void Send(long mailid, string sender, bool issenderuseasid, long time, string title, bool istitleuseasid, string content, bool iscontentuseasid)
		{
			// Fields are set instead of properties, so building the packet raises no property
			// change notifications.
			MailLog pack = new MailLog();
			pack._MailID = mailid;
			pack._Sender = sender;
			pack._IsSenderUseAsID = issenderuseasid;
			pack._Time = time;
			pack._Title = title;
			pack._IsTitleUseAsID = istitleuseasid;
			pack._Content = content;
			pack._IsContentUseAsID = iscontentuseasid;
			
			Packet.Sender.Send(pack);
		}

		/// <summary>
		/// Does nothing when no handler is attached. Otherwise the handlers run synchronously on
		/// the caller's thread, in the order they were added.
		/// </summary>
		public static void InvokeReceivedEvent(MailLog obj, object data) { if (Received != null) Received(obj, data); }

		private long _MailID;
		/// <summary>
		/// Tags 1 to 8 are the wire identity of each value, so renumbering them makes earlier
		/// serialized data unreadable. TwosComplement writes a plain varint, so a negative long
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MailID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long MailID
		{
			get { return _MailID; }
			set {
				// The equality check keeps repeated assignments of the same value from notifying.
				// For the string properties, != compares contents, not references.
				if (_MailID != value)
				{
					_MailID = value;
					InvokePropertyChanged(1, "MailID", value);
				}
			}
		}

		private string _Sender;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Sender
		{
			get { return _Sender; }
			set {
				if (_Sender != value)
				{
					_Sender = value;
					InvokePropertyChanged(2, "Sender", value);
				}
			}
		}

		private bool _IsSenderUseAsID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"IsSenderUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual bool IsSenderUseAsID
		{
			get { return _IsSenderUseAsID; }
			set {
				if (_IsSenderUseAsID != value)
				{
					_IsSenderUseAsID = value;
					InvokePropertyChanged(3, "IsSenderUseAsID", value);
				}
			}
		}

		private long _Time;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long Time
		{
			get { return _Time; }
			set {
				if (_Time != value)
				{
					_Time = value;
					InvokePropertyChanged(4, "Time", value);
				}
			}
		}

		private string _Title;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Title
		{
			get { return _Title; }
			set {
				if (_Title != value)
				{
					_Title = value;
					InvokePropertyChanged(5, "Title", value);
				}
			}
		}

		private bool _IsTitleUseAsID;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"IsTitleUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual bool IsTitleUseAsID
		{
			get { return _IsTitleUseAsID; }
			set {
				if (_IsTitleUseAsID != value)
				{
					_IsTitleUseAsID = value;
					InvokePropertyChanged(6, "IsTitleUseAsID", value);
				}
			}
		}

		private string _Content;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Content
		{
			get { return _Content; }
			set {
				if (_Content != value)
				{
					_Content = value;
					InvokePropertyChanged(7, "Content", value);
				}
			}
		}

		private bool _IsContentUseAsID;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"IsContentUseAsID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual bool IsContentUseAsID
		{
			get { return _IsContentUseAsID; }
			set {
				if (_IsContentUseAsID != value)
				{
					_IsContentUseAsID = value;
					InvokePropertyChanged(8, "IsContentUseAsID", value);
				}
			}
		}

		/// <summary>
		/// Copies all eight fields without any change notifications. A null obj throws
		/// NullReferenceException on the first read.
		/// </summary>
		public void CopyBy(ixtador.MailLog obj)
		{
			this._MailID = obj._MailID;
			this._Sender = obj._Sender;
			this._IsSenderUseAsID = obj._IsSenderUseAsID;
			this._Time = obj._Time;
			this._Title = obj._Title;
			this._IsTitleUseAsID = obj._IsTitleUseAsID;
			this._Content = obj._Content;
			this._IsContentUseAsID = obj._IsContentUseAsID;
		}
		
		/// <summary>
		/// Only columns present in the row's table overwrite a field. A missing column leaves the
		/// current value in place, so a partial table yields a partly updated object.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			
			if (cols.Contains("MailID"))
				this._MailID = (long)ChangeType(row["MailID"], typeof(long));
			
			if (cols.Contains("Sender"))
				this._Sender = (string)ChangeType(row["Sender"], typeof(string));
			
			if (cols.Contains("IsSenderUseAsID"))
				this._IsSenderUseAsID = (bool)ChangeType(row["IsSenderUseAsID"], typeof(bool));
			
			if (cols.Contains("Time"))
				this._Time = (long)ChangeType(row["Time"], typeof(long));
			
			if (cols.Contains("Title"))
				this._Title = (string)ChangeType(row["Title"], typeof(string));
			
			if (cols.Contains("IsTitleUseAsID"))
				this._IsTitleUseAsID = (bool)ChangeType(row["IsTitleUseAsID"], typeof(bool));
			
			if (cols.Contains("Content"))
				this._Content = (string)ChangeType(row["Content"], typeof(string));
			
			if (cols.Contains("IsContentUseAsID"))
				this._IsContentUseAsID = (bool)ChangeType(row["IsContentUseAsID"], typeof(bool));
		}

		/// <summary>
		/// Reads through the public getters and writes only to columns the table has. Values with
		/// no matching column are skipped without error.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			DataColumnCollection cols = row.Table.Columns;
			
			if (cols.Contains("MailID"))
				row["MailID"] = this.MailID;
			
			if (cols.Contains("Sender"))
				row["Sender"] = this.Sender;
			
			if (cols.Contains("IsSenderUseAsID"))
				row["IsSenderUseAsID"] = this.IsSenderUseAsID;
			
			if (cols.Contains("Time"))
				row["Time"] = this.Time;
			
			if (cols.Contains("Title"))
				row["Title"] = this.Title;
			
			if (cols.Contains("IsTitleUseAsID"))
				row["IsTitleUseAsID"] = this.IsTitleUseAsID;
			
			if (cols.Contains("Content"))
				row["Content"] = this.Content;
			
			if (cols.Contains("IsContentUseAsID"))
				row["IsContentUseAsID"] = this.IsContentUseAsID;
		}
        /// <summary>
        /// Builds a new dictionary on each call, and its eight keys are fixed and distinct, so Add
        /// cannot hit a duplicate key. Callers get a fresh snapshot that later property changes do
        /// not touch.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
			
            dictionary.Add("MailID", this.MailID);
			
            dictionary.Add("Sender", this.Sender);
			
            dictionary.Add("IsSenderUseAsID", this.IsSenderUseAsID);
			
            dictionary.Add("Time", this.Time);
			
            dictionary.Add("Title", this.Title);
			
            dictionary.Add("IsTitleUseAsID", this.IsTitleUseAsID);
			
            dictionary.Add("Content", this.Content);
			
            dictionary.Add("IsContentUseAsID", this.IsContentUseAsID);
			
            return dictionary;
        }

		/// <summary>
		/// Returns null for every request, whatever createIfMissing says, so no extension object is
		/// ever supplied to hold extra fields.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
#pragma warning restore 1591
