/*
 * Defines a protobuf message holding ten user values, and lets the TFDateRowEntry base move them
 * to and from an ADO.NET DataRow. Each property setter stores a new value and passes it to
 * InvokePropertyChanged, with the protobuf tag number as the first argument. It does this only
 * when the value actually changes. Send, CopyBy and FillByDataRow write the backing fields
 * directly, so none of them raise change notifications. FillDataRowBySelf and
 * GetPropertyAndValuePairs read through the getters instead. Incoming messages reach listeners
 * through the static Received event via InvokeReceivedEvent.
 */
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.Data;
using System.ComponentModel.Design.Serialization;
namespace ixtador
{
	[Serializable()]
	[global::ProtoBuf.ProtoContract(Name = @"UserInfo_S2C")]
	public class UserInfo_S2C : TFDateRowEntry, global::ProtoBuf.IExtensible
	{
		private int _Modle;
		/// <summary>
		/// The number given to ProtoMember is also the number passed to InvokePropertyChanged in
		/// the setter, so a tag change must be made in both places.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Modle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Modle
		{
			get { return _Modle; }
			set { 
				// The equality guard skips the field write and the notification when the same
				// value is assigned again.
				if(!(_Modle== value))
				{
					_Modle = value;
					InvokePropertyChanged(1, @"Modle", value);
				}
			}
		}
		private int _Head;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Head
		{
			get { return _Head; }
			set { 
				if(!(_Head== value))
				{
					_Head = value;
					InvokePropertyChanged(2, @"Head", value);
				}
			}
		}
		private string _Name;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string Name
		{
			get { return _Name; }
			set { 
				// String != compares contents, so assigning an equal string is silent, but
				// switching between null and "" counts as a change and notifies.
				if(_Name!= value)
				{
					_Name = value;
					InvokePropertyChanged(3, @"Name", value);
				}
			}
		}
		private int _Weiming;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"Weiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Weiming
		{
			get { return _Weiming; }
			set { 
				if(!(_Weiming== value))
				{
					_Weiming = value;
					InvokePropertyChanged(4, @"Weiming", value);
				}
			}
		}
		private int _VIP;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"VIP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int VIP
		{
			get { return _VIP; }
			set { 
				if(!(_VIP== value))
				{
					_VIP = value;
					InvokePropertyChanged(5, @"VIP", value);
				}
			}
		}
		private float _PositionX;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"PositionX", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual float PositionX
		{
			get { return _PositionX; }
			set { 
				// Float equality makes NaN differ from itself, so assigning NaN when the field is
				// already NaN still notifies every time.
				if(!(_PositionX== value))
				{
					_PositionX = value;
					InvokePropertyChanged(6, @"PositionX", value);
				}
			}
		}
		private float _PositionZ;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"PositionZ", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual float PositionZ
		{
			get { return _PositionZ; }
			set { 
				if(!(_PositionZ== value))
				{
					_PositionZ = value;
					InvokePropertyChanged(7, @"PositionZ", value);
				}
			}
		}
		private int _Chenghao;
		/// <summary>
		/// Tags continue at 14 here rather than 8. A tag number is part of the wire format, so
		/// renumbering breaks exchange with peers that use these numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"Chenghao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int Chenghao
		{
			get { return _Chenghao; }
			set { 
				if(!(_Chenghao== value))
				{
					_Chenghao = value;
					InvokePropertyChanged(14, @"Chenghao", value);
				}
			}
		}
		private int _JingJiChangPaiMing;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"JingJiChangPaiMing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int JingJiChangPaiMing
		{
			get { return _JingJiChangPaiMing; }
			set { 
				if(!(_JingJiChangPaiMing== value))
				{
					_JingJiChangPaiMing = value;
					InvokePropertyChanged(15, @"JingJiChangPaiMing", value);
				}
			}
		}
		private long _LastLoginTime;
		/// <summary>
		/// TwosComplement writes a varint, so a negative long such as -1 takes ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"LastLoginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual long LastLoginTime
		{
			get { return _LastLoginTime; }
			set { 
				if(!(_LastLoginTime== value))
				{
					_LastLoginTime = value;
					InvokePropertyChanged(16, @"LastLoginTime", value);
				}
			}
		}
		public delegate void ReceiveHandler(UserInfo_S2C obj, object data);
		/// <summary>
		/// The event is static, so one handler list is shared by every instance and stays attached
		/// until removed.
		/// </summary>
		public static event ReceiveHandler Received;
		/// <summary>
		/// Fields are set directly rather than through properties, so building the message fires no
		/// InvokePropertyChanged calls before it is handed to Packet.Sender.
		/// </summary>
		public static void Send(int modle, int head, string name, int weiming, int vip, float positionx, float positionz, int chenghao, int jingjichangpaiming, long lastlogintime)
		{
			var _inst = new UserInfo_S2C();
			_inst._Modle = modle;
			_inst._Head = head;
			_inst._Name = name;
			_inst._Weiming = weiming;
			_inst._VIP = vip;
			_inst._PositionX = positionx;
			_inst._PositionZ = positionz;
			_inst._Chenghao = chenghao;
			_inst._JingJiChangPaiMing = jingjichangpaiming;
			_inst._LastLoginTime = lastlogintime;
			Packet.Sender.Send(_inst);
		}
		public static void InvokeReceivedEvent(UserInfo_S2C obj, object data)
		{
			// With no subscribers the event is null, and the call returns without doing anything
			// instead of throwing.
			if (Received != null)
				Received(obj, data);
		}
		/// <summary>
		/// Copies all ten fields without notifications. Name ends up referencing the same string as
		/// the source, and a null obj throws NullReferenceException.
		/// </summary>
		public void CopyBy(UserInfo_S2C obj)
		{
			this._Modle = obj._Modle;
			this._Head = obj._Head;
			this._Name = obj._Name;
			this._Weiming = obj._Weiming;
			this._VIP = obj._VIP;
			this._PositionX = obj._PositionX;
			this._PositionZ = obj._PositionZ;
			this._Chenghao = obj._Chenghao;
			this._JingJiChangPaiMing = obj._JingJiChangPaiMing;
			this._LastLoginTime = obj._LastLoginTime;
		}
		public override void FillByDataRow(DataRow row)
		{
			DataColumnCollection columns = row.Table.Columns;
			// Only columns present in the row's table overwrite a field; others keep their current
			// value. The unboxing cast needs ChangeType to return exactly the requested type, for
			// example Int32 for Modle, or it throws InvalidCastException.
			if(columns.Contains(@"Modle")) _Modle = (System.Int32)TFDateRowEntry.ChangeType(row[@"Modle"], typeof(System.Int32));
			if(columns.Contains(@"Head")) _Head = (System.Int32)TFDateRowEntry.ChangeType(row[@"Head"], typeof(System.Int32));
			if(columns.Contains(@"Name")) _Name = (System.String)TFDateRowEntry.ChangeType(row[@"Name"], typeof(System.String));
			if(columns.Contains(@"Weiming")) _Weiming = (System.Int32)TFDateRowEntry.ChangeType(row[@"Weiming"], typeof(System.Int32));
			if(columns.Contains(@"VIP")) _VIP = (System.Int32)TFDateRowEntry.ChangeType(row[@"VIP"], typeof(System.Int32));
			if(columns.Contains(@"PositionX")) _PositionX = (System.Single)TFDateRowEntry.ChangeType(row[@"PositionX"], typeof(System.Single));
			if(columns.Contains(@"PositionZ")) _PositionZ = (System.Single)TFDateRowEntry.ChangeType(row[@"PositionZ"], typeof(System.Single));
			if(columns.Contains(@"Chenghao")) _Chenghao = (System.Int32)TFDateRowEntry.ChangeType(row[@"Chenghao"], typeof(System.Int32));
			if(columns.Contains(@"JingJiChangPaiMing")) _JingJiChangPaiMing = (System.Int32)TFDateRowEntry.ChangeType(row[@"JingJiChangPaiMing"], typeof(System.Int32));
			if(columns.Contains(@"LastLoginTime")) _LastLoginTime = (System.Int64)TFDateRowEntry.ChangeType(row[@"LastLoginTime"], typeof(System.Int64));
		}
		public override void FillDataRowBySelf(ref DataRow row)
		{
			// Columns missing from the table are skipped, so a table with only Name and VIP gets
			// just those two cells written. The ref parameter is never reassigned.
			DataColumnCollection columns = row.Table.Columns;
			if(columns.Contains(@"Modle")) row[@"Modle"] = Modle;
			if(columns.Contains(@"Head")) row[@"Head"] = Head;
			if(columns.Contains(@"Name")) row[@"Name"] = Name;
			if(columns.Contains(@"Weiming")) row[@"Weiming"] = Weiming;
			if(columns.Contains(@"VIP")) row[@"VIP"] = VIP;
			if(columns.Contains(@"PositionX")) row[@"PositionX"] = PositionX;
			if(columns.Contains(@"PositionZ")) row[@"PositionZ"] = PositionZ;
			if(columns.Contains(@"Chenghao")) row[@"Chenghao"] = Chenghao;
			if(columns.Contains(@"JingJiChangPaiMing")) row[@"JingJiChangPaiMing"] = JingJiChangPaiMing;
			if(columns.Contains(@"LastLoginTime")) row[@"LastLoginTime"] = LastLoginTime;
		}
		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			// The keys are fixed, so Add never meets a duplicate. Callers should not depend on
			// enumeration order, because Dictionary does not specify it.
			Dictionary<string, object> dict = new Dictionary<string, object> ();
			dict.Add(@"Modle", Modle);
			dict.Add(@"Head", Head);
			dict.Add(@"Name", Name);
			dict.Add(@"Weiming", Weiming);
			dict.Add(@"VIP", VIP);
			dict.Add(@"PositionX", PositionX);
			dict.Add(@"PositionZ", PositionZ);
			dict.Add(@"Chenghao", Chenghao);
			dict.Add(@"JingJiChangPaiMing", JingJiChangPaiMing);
			dict.Add(@"LastLoginTime", LastLoginTime);
			return dict;
		}
		/// <summary>
		/// Returns null even when createIfMissing is true, so this message never supplies an
		/// extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
}
