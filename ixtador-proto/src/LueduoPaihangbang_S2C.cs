/*
 * Carries a list of LueduoPaiming entries as one protobuf message, with the same shape as
 * LueduoCountPaihangbang_S2C but a different entry type. Send wraps the caller's list without
 * copying it and passes it to ixtador.Packet.Sender. InvokeReceivedEvent delivers received
 * messages to the static Received event.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LueduoPaihangbang_S2C")]
	[System.Serializable()]
	public class LueduoPaihangbang_S2C : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LueduoPaihangbang_S2C obj, object data);
		
		public static event ReceiveHandler Received;
		
		private List<LueduoPaiming> _LueduoPaimingList;
		[ProtoMember(1, IsRequired = false, Name=@"LueduoPaimingList", DataFormat = DataFormat.Default)]
		public virtual List<LueduoPaiming> LueduoPaimingList
		{
			get {return _LueduoPaimingList;}
			set
			{
				// The != here checks list references, so adding items to the current list never
				// raises a notification; only assigning a different list instance does.
				if (_LueduoPaimingList != value)
				{
					_LueduoPaimingList = value;
					InvokePropertyChanged(1, "LueduoPaimingList", value);
				}
			}

		}

		public static void Send(List<LueduoPaiming> lueduopaiminglist)
		{
			LueduoPaihangbang_S2C obj = new LueduoPaihangbang_S2C();
			obj._LueduoPaimingList = lueduopaiminglist;
			ixtador.Packet.Sender.Send(obj);
		} 

		public static void InvokeReceivedEvent(LueduoPaihangbang_S2C obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		public void CopyBy(LueduoPaihangbang_S2C obj)
		{
			this._LueduoPaimingList = obj._LueduoPaimingList;
		}
		/// <summary>
		/// The list has no row mapping, so this method and FillDataRowBySelf change nothing.
		/// </summary>
		public override void FillByDataRow(DataRow row)
		{
			var __columns = row.Table.Columns;
		}

		public override void FillDataRowBySelf(ref DataRow row)
		{
			var __columns = row.Table.Columns;
		}

		public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
		{
			Dictionary<string, object> pairs = new Dictionary<string, object>();
			pairs.Add("LueduoPaimingList", LueduoPaimingList);
			return pairs; 
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
