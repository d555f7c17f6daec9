namespace ixtador
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.Threading;

	[Serializable, ProtoContract(Name = @"GuildCreateRequest_C2S")]
	public class GuildCreateRequest_C2S: TFDateRowEntry, IExtensible
	{
		private string _GuildName;
		[ProtoMember(1, IsRequired = true, Name = @"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string GuildName
		{
			get{ return _GuildName; }
			// String != compares content, not references, so assigning an equal string raises no
			// notification.
			set{ if(_GuildName != value) { _GuildName = value; this.InvokePropertyChanged(1, "GuildName", value); } }
		}

		private string _GuildLocation;
		[ProtoMember(2, IsRequired = true, Name = @"GuildLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string GuildLocation
		{
			get{ return _GuildLocation; }
			set{ if(_GuildLocation != value) { _GuildLocation = value; this.InvokePropertyChanged(2, "GuildLocation", value); } }
		}

		private string _GuildAmouncement;
		/// <summary>
		/// The ProtoMember Name, the DataRow column and the dictionary key all use this exact
		/// identifier, so they must change together or the field stops matching.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"GuildAmouncement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public virtual string GuildAmouncement
		{
			get{ return _GuildAmouncement; }
			set{ if(_GuildAmouncement != value) { _GuildAmouncement = value; this.InvokePropertyChanged(3, "GuildAmouncement", value); } }
		}

		private int _GuildIcon;
		/// <summary>
		/// A plain int with no range enforced here; the TwosComplement varint makes negative values
		/// ten bytes long.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"GuildIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public virtual int GuildIcon
		{
			get{ return _GuildIcon; }
			set{ if(_GuildIcon != value) { _GuildIcon = value; this.InvokePropertyChanged(4, "GuildIcon", value); } }
		}

		/// <summary>
		/// Starts null; with no subscriber, InvokeReceivedEvent returns without calling anything.
		/// </summary>
		private static GuildCreateRequest_C2S.ReceiveHandler sReceivedEvent = null;

		public static event ReceiveHandler Received
		{
			// Retries the CompareExchange until no other add or remove has changed the field since
			// the snapshot was taken.
			add
			{
				GuildCreateRequest_C2S.ReceiveHandler handler = GuildCreateRequest_C2S.sReceivedEvent;
				GuildCreateRequest_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildCreateRequest_C2S.ReceiveHandler value2 = (GuildCreateRequest_C2S.ReceiveHandler)Delegate.Combine(handler2,value);
					handler = Interlocked.CompareExchange<GuildCreateRequest_C2S.ReceiveHandler>(ref GuildCreateRequest_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
			remove
			{
				GuildCreateRequest_C2S.ReceiveHandler handler = GuildCreateRequest_C2S.sReceivedEvent;
				GuildCreateRequest_C2S.ReceiveHandler handler2;
				do
				{
					handler2 = handler;
					GuildCreateRequest_C2S.ReceiveHandler value2 = (GuildCreateRequest_C2S.ReceiveHandler)Delegate.Remove(handler2,value);
					handler = Interlocked.CompareExchange<GuildCreateRequest_C2S.ReceiveHandler>(ref GuildCreateRequest_C2S.sReceivedEvent,value2,handler2);
				}
				while(handler != handler2);
			}
		}

		/// <summary>
		/// Arguments go into fields 1 to 4 in order, and none is checked for null, emptiness or
		/// range.
		/// </summary>
		public static void Send ( string guildname ,  string guildlocation ,  string guildamouncement ,  int guildicon)
		{
			var res = new GuildCreateRequest_C2S() ;
			res._GuildName = guildname ;
			res._GuildLocation = guildlocation ;
			res._GuildAmouncement = guildamouncement ;
			res._GuildIcon = guildicon ;
			Packet.Sender.Send(res);
		}
		/// <summary>
		/// Handlers run on the calling thread, one after another in the order they subscribed.
		/// </summary>
		public static void InvokeReceivedEvent(GuildCreateRequest_C2S obj , object data)
		{
			if( GuildCreateRequest_C2S.sReceivedEvent != null ) {GuildCreateRequest_C2S.sReceivedEvent( obj , data);}
		}
		public delegate void ReceiveHandler(GuildCreateRequest_C2S obj , object data);

		public void CopyBy(GuildCreateRequest_C2S obj)
		{ 
			// Strings are immutable, so sharing them with obj means later changes to either
			// message do not affect the other.
			_GuildName =obj._GuildName ;
			_GuildLocation =obj._GuildLocation ;
			_GuildAmouncement =obj._GuildAmouncement ;
			_GuildIcon =obj._GuildIcon ;
		} 
		public override void FillByDataRow(System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			// Each column is read only if it exists. With a table holding only GuildName and
			// GuildIcon, for example, GuildLocation and GuildAmouncement keep their earlier
			// values.
			if(C.Contains("GuildName"))_GuildName = (string)ChangeType(row["GuildName"],typeof(string ));
			if(C.Contains("GuildLocation"))_GuildLocation = (string)ChangeType(row["GuildLocation"],typeof(string ));
			if(C.Contains("GuildAmouncement"))_GuildAmouncement = (string)ChangeType(row["GuildAmouncement"],typeof(string ));
			if(C.Contains("GuildIcon"))_GuildIcon = (int)ChangeType(row["GuildIcon"],typeof(int ));
		} 
		public override void FillDataRowBySelf(ref System.Data.DataRow row)
		{ 
			var C = row.Table.Columns;
			// Writes the current property values into whichever of the four columns the table has.
			if(C.Contains("GuildName"))row["GuildName"]=GuildName;
			if(C.Contains("GuildLocation"))row["GuildLocation"]=GuildLocation;
			if(C.Contains("GuildAmouncement"))row["GuildAmouncement"]=GuildAmouncement;
			if(C.Contains("GuildIcon"))row["GuildIcon"]=GuildIcon;
		}
		public override System.Collections.Generic.IEnumerable<KeyValuePair<String, System.Object>> GetPropertyAndValuePairs()
		{
			// Values are read through the getters under the same strings used as DataRow column
			// names.
			var keyAndValue = new System.Collections.Generic.Dictionary<String, System.Object>();
			keyAndValue.Add("GuildName", GuildName);
			keyAndValue.Add("GuildLocation", GuildLocation);
			keyAndValue.Add("GuildAmouncement", GuildAmouncement);
			keyAndValue.Add("GuildIcon", GuildIcon);
			return keyAndValue ;
		}

		/// <summary>
		/// Returns null whatever createIfMissing says.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
