/*
 * Represents one ranked user as a protobuf message carrying a nested UserInfo_S2C, a user ID,
 * Paiming and Zhizao under tags 1 to 4. Send fills a fresh instance directly through its fields
 * and hands it to ixtador.Packet.Sender. InvokeReceivedEvent delivers received instances to
 * handlers of the static Received event. The class can also be loaded from and written to a
 * DataRow by column name, and GetPropertyAndValuePairs lists its values as name/value pairs.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LueduoZhizaoPaiming")]
	[System.Serializable()]
	public class LueduoZhizaoPaiming : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LueduoZhizaoPaiming obj, object data);
		
		public static event ReceiveHandler Received;
		
		private UserInfo_S2C _UserInfo;
		private string _UserID;
		private int _Paiming;
		private int _Zhizao;

		[ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = DataFormat.Default)]
		public virtual UserInfo_S2C UserInfo
		{
			get {return _UserInfo;}
			set
			{
				// Compares references through object casts: reassigning the same instance is
				// ignored, while an equal copy counts as a change.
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
		[ProtoMember(4, IsRequired = true, Name=@"Zhizao", DataFormat = DataFormat.TwosComplement)]
		public virtual int Zhizao
		{
			get {return _Zhizao;}
			set
			{
				if (_Zhizao != value)
				{
					_Zhizao = value;
					InvokePropertyChanged(4, "Zhizao", value);
				}
			}

		}

		/// <summary>
		/// Writes the backing fields directly, so the new object raises no property-change
		/// notifications before it is sent.
		/// </summary>
		public static void Send(UserInfo_S2C userinfo, string userid, int paiming, int zhizao)
		{
			LueduoZhizaoPaiming obj = new LueduoZhizaoPaiming();
			obj._UserInfo = userinfo;
			obj._UserID = userid;
			obj._Paiming = paiming;
			obj._Zhizao = zhizao;
			ixtador.Packet.Sender.Send(obj);
		} 

		public static void InvokeReceivedEvent(LueduoZhizaoPaiming obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		/// <summary>
		/// A null argument throws NullReferenceException at the first read. Afterwards the
		/// UserInfo_S2C reference is shared between the two objects, not cloned.
		/// </summary>
		public void CopyBy(LueduoZhizaoPaiming obj)
		{
			this._UserInfo = obj._UserInfo;
			this._UserID = obj._UserID;
			this._Paiming = obj._Paiming;
			this._Zhizao = obj._Zhizao;
		}
		public override void FillByDataRow(DataRow row)
		{
			var __columns = row.Table.Columns;
			// Example: a table with only UserID and Zhizao columns updates those two fields and
			// leaves UserInfo and Paiming unchanged.
			if(__columns.Contains("UserInfo"))_UserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
			if(__columns.Contains("UserID"))_UserID = (string)TFDateRowEntry.ChangeType(row["UserID"], typeof(string));
			if(__columns.Contains("Paiming"))_Paiming = (int)TFDateRowEntry.ChangeType(row["Paiming"], typeof(int));
			if(__columns.Contains("Zhizao"))_Zhizao = (int)TFDateRowEntry.ChangeType(row["Zhizao"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			var __columns = row.Table.Columns;
			if(__columns.Contains("UserInfo"))row["UserInfo"] = UserInfo;
			if(__columns.Contains("UserID"))row["UserID"] = UserID;
			if(__columns.Contains("Paiming"))row["Paiming"] = Paiming;
			if(__columns.Contains("Zhizao"))row["Zhizao"] = Zhizao;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string, object>();
			pairs.Add("UserInfo", UserInfo);
			pairs.Add("UserID", UserID);
			pairs.Add("Paiming", Paiming);
			pairs.Add("Zhizao", Zhizao);
			return pairs; 
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so the serializer is never given an
		/// extension object in which to keep unknown fields.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
