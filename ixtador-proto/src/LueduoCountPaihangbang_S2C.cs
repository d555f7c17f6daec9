/*
 * Wraps a list of LueduoCountPaiming entries as a single protobuf message. Send passes it to
 * ixtador.Packet.Sender, and InvokeReceivedEvent hands received messages to subscribers of the
 * static Received event. The list is the only member and is held by reference throughout: Send,
 * CopyBy and the property setter store the caller's list, not a copy of it.
 */
namespace ixtador
{
	using System;
	using System.Data;
	using ProtoBuf;
	using System.Collections;
	using System.Collections.Generic;
	
	
	[ProtoContract(Name=@"LueduoCountPaihangbang_S2C")]
	[System.Serializable()]
	public class LueduoCountPaihangbang_S2C : TFDateRowEntry, IExtensible
	{
		
		public delegate void ReceiveHandler(LueduoCountPaihangbang_S2C obj, object data);
		
		public static event ReceiveHandler Received;
		
		private List<LueduoCountPaiming> _LueduoCountPaimingList;
		/// <summary>
		/// IsRequired is false, so a null or empty list writes nothing, and on the receiving side
		/// the field stays null rather than becoming an empty list.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"LueduoCountPaimingList", DataFormat = DataFormat.Default)]
		public virtual List<LueduoCountPaiming> LueduoCountPaimingList
		{
			get {return _LueduoCountPaimingList;}
			set
			{
				if (_LueduoCountPaimingList != value)
				{
					_LueduoCountPaimingList = value;
					InvokePropertyChanged(1, "LueduoCountPaimingList", value);
				}
			}

		}

		public static void Send(List<LueduoCountPaiming> lueduocountpaiminglist)
		{
			LueduoCountPaihangbang_S2C obj = new LueduoCountPaihangbang_S2C();
			obj._LueduoCountPaimingList = lueduocountpaiminglist;
			ixtador.Packet.Sender.Send(obj);
		} 

		public static void InvokeReceivedEvent(LueduoCountPaihangbang_S2C obj, object data)
		{
			if(Received != null) Received(obj, data);
		}
		public void CopyBy(LueduoCountPaihangbang_S2C obj)
		{
			this._LueduoCountPaimingList = obj._LueduoCountPaimingList;
		}
		/// <summary>
		/// The list has no column mapping, so this method and FillDataRowBySelf leave both the
		/// object and the row as they were.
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
			pairs.Add("LueduoCountPaimingList", LueduoCountPaimingList);
			return pairs; 
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			return null; 
		} 
	}
}
