/*
 * Describes one ranking entry as a protobuf message: a nested UserInfo_S2C, a user ID string,
 * Paiming and Count. Send fills a new instance and passes it to ixtador.Packet.Sender, and
 * InvokeReceivedEvent forwards received instances to the static Received event, which all
 * instances share. The setters notify through InvokePropertyChanged with the field's tag number
 * only on a real change. Send, CopyBy and FillByDataRow assign the fields directly and notify
 * nothing.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LueduoCountPaiming")]
	[System.Serializable()]
	public class LueduoCountPaiming : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LueduoCountPaiming obj, object data);
		
		public static event ReceiveHandler Received;
		
		private UserInfo_S2C _UserInfo;
		private string _UserID;
		private int _Paiming;
		private int _Count;

		[ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = DataFormat.Default)]
		public virtual UserInfo_S2C UserInfo
		{
			get {return _UserInfo;}
			set
			{
				// Casting both sides to object forces a reference comparison, so assigning a
				// different instance with equal contents still counts as a change and raises a
				// notification.
				if ((object)_UserInfo != (object)value)
				{
					_UserInfo = value;
					InvokePropertyChanged(1, "UserInfo", value);
				}
			}

		}
		[ProtoMember(2, IsRequired = true, Name=@"UserID", DataFormat = DataFormat.Default)]
		public virtual string UserID

		{
			get {return _UserID;}
			set
			{
				// String == compares by value, so assigning a different string with the same
				// characters raises no notification.
				if (_UserID != value)
				{
					_UserID = value;
					InvokePropertyChanged(2, "UserID", value);
				}
			}

		}
		[ProtoMember(3, IsRequired = true, Name=@"Paiming", DataFormat = DataFormat.TwosComplement)]
		public virtual int Paiming
		{
			get {return _Paiming;}
			set
			{
				if (_Paiming != value)
				{
					_Paiming = value;
					InvokePropertyChanged(3, "Paiming", value);
				}
			}

		}
		[ProtoMember(4, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
		public virtual int Count
		{
			get {return _Count;}
			set
			{
				if (_Count != value)
				{
					_Count = value;
					InvokePropertyChanged(4, "Count", value);
				}
			}

		}

		public static void Send(UserInfo_S2C userinfo, string userid, int paiming, int count)
		{
			LueduoCountPaiming obj = new LueduoCountPaiming();
			obj._UserInfo = userinfo;
			obj._UserID = userid;
			obj._Paiming = paiming;
			obj._Count = count;
			ixtador.Packet.Sender.Send(obj);
		} 

		public static void InvokeReceivedEvent(LueduoCountPaiming obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		/// <summary>
		/// Copies references, not contents: afterwards both objects share the same UserInfo_S2C
		/// instance, so a change made through one is visible through the other.
		/// </summary>
		public void CopyBy(LueduoCountPaiming obj)
		{
			this._UserInfo = obj._UserInfo;
			this._UserID = obj._UserID;
			this._Paiming = obj._Paiming;
			this._Count = obj._Count;
		}
		public override void FillByDataRow(DataRow row)
		{
			var __columns = row.Table.Columns;
			// Each field is read only if the row's table has a column with that exact name, and a
			// missing column keeps the field's current value.
			if(__columns.Contains("UserInfo"))_UserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
			if(__columns.Contains("UserID"))_UserID = (string)TFDateRowEntry.ChangeType(row["UserID"], typeof(string));
			if(__columns.Contains("Paiming"))_Paiming = (int)TFDateRowEntry.ChangeType(row["Paiming"], typeof(int));
			if(__columns.Contains("Count"))_Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			var __columns = row.Table.Columns;
			if(__columns.Contains("UserInfo"))row["UserInfo"] = UserInfo;
			if(__columns.Contains("UserID"))row["UserID"] = UserID;
			if(__columns.Contains("Paiming"))row["Paiming"] = Paiming;
			if(__columns.Contains("Count"))row["Count"] = Count;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string, object>();
			pairs.Add("UserInfo", UserInfo);
			pairs.Add("UserID", UserID);
			pairs.Add("Paiming", Paiming);
			pairs.Add("Count", Count);
			return pairs; 
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
