/*
 * Holds one protobuf-net record that pairs a progress percentage with a drop item ID and count,
 * keyed by the percentage alone.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="CarnivalLineConfig")]
	public class CarnivalLineConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _JinduPerc;
		private int _DropItemID;
		private int _DropItemNum;
		public CarnivalLineConfig() {}

		/// <summary>
		/// The field is required, so a zero percentage is still written to the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="JinduPerc", DataFormat = DataFormat.TwosComplement)]
		public int JinduPerc
		{
			get { return _JinduPerc;}
			set { _JinduPerc = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="DropItemID", DataFormat = DataFormat.TwosComplement)]
		public int DropItemID
		{
			get { return _DropItemID;}
			set { _DropItemID = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="DropItemNum", DataFormat = DataFormat.TwosComplement)]
		public int DropItemNum
		{
			get { return _DropItemNum;}
			set { _DropItemNum = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// Only JinduPerc feeds the key, so two rows with the same percentage produce equal
			// keys. The int widens to long unchanged, so a percentage of 50 gives Key 50.
			Key = JinduPerc; 
		}
	}
	
	
			public class CarnivalLineConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
