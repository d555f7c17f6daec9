/*
 * Carries three integers, Count, Lueduo and Zhizao, as a protobuf message that can also be loaded
 * from or written to a DataRow. Send builds an instance and hands it to ixtador.Packet.Sender, and
 * InvokeReceivedEvent passes incoming instances to subscribers of the static Received event. The
 * property setters call InvokePropertyChanged with the field's tag number, and only when the value
 * actually changes. Send, CopyBy and FillByDataRow write the backing fields directly, so they
 * raise no change notification.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LuduoData_S2C")]
	[System.Serializable()]
	public class LuduoData_S2C : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LuduoData_S2C obj, object data);
		
		public static event ReceiveHandler Received;
		
		private int _Count;
		private int _Lueduo;
		private int _Zhizao;
		/// <summary>
		/// IsRequired puts the value on the wire even when it is 0, and with TwosComplement a
		/// negative value is written as a ten-byte varint. Both ends must keep tag numbers 1 to 3
		/// unchanged to agree on the message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
		public virtual int Count
		{
			get {return _Count;}
			set
			{
				if (_Count != value)
				{
					_Count = value;
					InvokePropertyChanged(1, "Count", value);
				}
			}

		}
		[ProtoMember(2, IsRequired = true, Name=@"Lueduo", DataFormat = DataFormat.TwosComplement)]
		public virtual int Lueduo
		{
			get {return _Lueduo;}
			set
			{
				if (_Lueduo != value)
				{
					_Lueduo = value;
					InvokePropertyChanged(2, "Lueduo", value);
				}
			}

		}
		[ProtoMember(3, IsRequired = true, Name=@"Zhizao", DataFormat = DataFormat.TwosComplement)]
		public virtual int Zhizao
		{
			get {return _Zhizao;}
			set
			{
				if (_Zhizao != value)
				{
					_Zhizao = value;
					InvokePropertyChanged(3, "Zhizao", value);
				}
			}

		}

		public static void Send(int count, int lueduo, int zhizao)
		{
			LuduoData_S2C obj = new LuduoData_S2C();
			obj._Count = count;
			obj._Lueduo = lueduo;
			obj._Zhizao = zhizao;
			ixtador.Packet.Sender.Send(obj);
		} 

		public static void InvokeReceivedEvent(LuduoData_S2C obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		public void CopyBy(LuduoData_S2C obj)
		{
			this._Count = obj._Count;
			this._Lueduo = obj._Lueduo;
			this._Zhizao = obj._Zhizao;
		}
		public override void FillByDataRow(DataRow row)
		{
			var __columns = row.Table.Columns;
			// A column missing from the table leaves its field at its current value, so a partial
			// row only updates the fields it has.
			if(__columns.Contains("Count"))_Count = (int)TFDateRowEntry.ChangeType(row["Count"], typeof(int));
			if(__columns.Contains("Lueduo"))_Lueduo = (int)TFDateRowEntry.ChangeType(row["Lueduo"], typeof(int));
			if(__columns.Contains("Zhizao"))_Zhizao = (int)TFDateRowEntry.ChangeType(row["Zhizao"], typeof(int));
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			var __columns = row.Table.Columns;
			if(__columns.Contains("Count"))row["Count"] = Count;
			if(__columns.Contains("Lueduo"))row["Lueduo"] = Lueduo;
			if(__columns.Contains("Zhizao"))row["Zhizao"] = Zhizao;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string, object>();
			pairs.Add("Count", Count);
			pairs.Add("Lueduo", Lueduo);
			pairs.Add("Zhizao", Zhizao);
			return pairs; 
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
