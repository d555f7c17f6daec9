/*
 * Describes one protobuf-net record that places a drop ID with a count inside a group, keyed by
 * group ID and drop ID together.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="DropGroupConfig")]
	public class DropGroupConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _GroupID;
		private int _DropID;
		private int _DropCount;
		public DropGroupConfig() {}

		[ProtoMember(1, IsRequired = true, Name="GroupID", DataFormat = DataFormat.TwosComplement)]
		public int GroupID
		{
			get { return _GroupID;}
			set { _GroupID = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="DropID", DataFormat = DataFormat.TwosComplement)]
		public int DropID
		{
			get { return _DropID;}
			set { _DropID = value;}
		}

		/// <summary>
		/// The field is required, so a count of zero is still written.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name="DropCount", DataFormat = DataFormat.TwosComplement)]
		public int DropCount
		{
			get { return _DropCount;}
			set { _DropCount = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// GroupID 7 and DropID 123 give 7000000123. DropCount is not part of the key, and
			// DropID must stay within 0 to 999,999,999 to keep keys distinct.
			Key = GroupID * 1000000000L + DropID; 
		}
	}
	
	
			public class DropGroupConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
