/*
 * Holds one ranked user for a ranking message: a nested UserInfo_S2C, a user ID, Paiming and
 * Lueduo, written to protobuf under tags 1 to 4. Send builds an instance and sends it through
 * ixtador.Packet.Sender. Instances passed to InvokeReceivedEvent reach every handler on the static
 * Received event, which is shared by all instances rather than kept per object. Only the property
 * setters call InvokePropertyChanged, so Send, CopyBy and FillByDataRow, which write the backing
 * fields, leave listeners unaware.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LueduoPaiming")]
	[System.Serializable()]
	public class LueduoPaiming : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LueduoPaiming obj, object data);
		
		public static event ReceiveHandler Received;
		
		private UserInfo_S2C _UserInfo;
		private string _UserID;
		private int _Paiming;
		private int _Lueduo;

		[ProtoMember(1, IsRequired = true, Name=@"UserInfo", DataFormat = DataFormat.Default)]
		public virtual UserInfo_S2C UserInfo
		{
			get {return _UserInfo;}
			set
			{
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
		/// <summary>
		/// Required with TwosComplement: a Lueduo of 0 is still written, and a negative value is
		/// encoded as a ten-byte varint.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"Lueduo", DataFormat = DataFormat.TwosComplement)]
		public virtual int Lueduo
		{
			get {return _Lueduo;}
			set
			{
				if (_Lueduo != value)
				{
					_Lueduo = value;
					InvokePropertyChanged(4, "Lueduo", value);
				}
			}

		}

		public static void Send(UserInfo_S2C userinfo, string userid, int paiming, int lueduo)
		{
			LueduoPaiming obj = new LueduoPaiming();
			obj._UserInfo = userinfo;
			obj._UserID = userid;
			obj._Paiming = paiming;
			obj._Lueduo = lueduo;
			ixtador.Packet.Sender.Send(obj);
		} 

		/// <summary>
		/// Each handler receives the data argument unchanged, and with no subscribers the call does
		/// nothing.
		/// </summary>
		public static void InvokeReceivedEvent(LueduoPaiming obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		public void CopyBy(LueduoPaiming obj)
		{
			this._UserInfo = obj._UserInfo;
			this._UserID = obj._UserID;
			this._Paiming = obj._Paiming;
			this._Lueduo = obj._Lueduo;
		}
		public override void FillByDataRow(DataRow row)
		{
			var __columns = row.Table.Columns;
			if(__columns.Contains("UserInfo"))_UserInfo = (UserInfo_S2C)TFDateRowEntry.ChangeType(row["UserInfo"], typeof(UserInfo_S2C));
			if(__columns.Contains("UserID"))_UserID = (string)TFDateRowEntry.ChangeType(row["UserID"], typeof(string));
			if(__columns.Contains("Paiming"))_Paiming = (int)TFDateRowEntry.ChangeType(row["Paiming"], typeof(int));
			if(__columns.Contains("Lueduo"))_Lueduo = (int)TFDateRowEntry.ChangeType(row["Lueduo"], typeof(int));
		}

		/// <summary>
		/// Values are written through the property getters and only into columns the table already
		/// has. The row is changed in place even though it is passed by ref.
		/// </summary>
		public override void FillDataRowBySelf(ref DataRow row)
		{
			var __columns = row.Table.Columns;
			if(__columns.Contains("UserInfo"))row["UserInfo"] = UserInfo;
			if(__columns.Contains("UserID"))row["UserID"] = UserID;
			if(__columns.Contains("Paiming"))row["Paiming"] = Paiming;
			if(__columns.Contains("Lueduo"))row["Lueduo"] = Lueduo;
		}

		/// <summary>
		/// Returns a new dictionary on each call. The int values are boxed copies taken at the time
		/// of the call, while UserInfo is the live reference.
		/// </summary>
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string, object>();
			pairs.Add("UserInfo", UserInfo);
			pairs.Add("UserID", UserID);
			pairs.Add("Paiming", Paiming);
			pairs.Add("Lueduo", Lueduo);
			return pairs; 
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
