/*
 * Represents one protobuf-net record of seven required integers and derives a composite long Key
 * from MajorTag, MinorTag and ItemRank. The two content fields, OpenLevel and MissionID are
 * carried along but play no part in the key. SetKey must follow deserialization so that it sees
 * the real values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="CarnivalConfig")]
	public class CarnivalConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _MajorTag;
		private int _MajorTagContent;
		private int _MinorTag;
		private int _MinorTagContent;
		private int _ItemRank;
		private int _OpenLevel;
		private int _MissionID;
		public CarnivalConfig() {}

		/// <summary>
		/// Tags 1 to 7 fix the wire layout, and changing one breaks data that is already stored.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="MajorTag", DataFormat = DataFormat.TwosComplement)]
		public int MajorTag
		{
			get { return _MajorTag;}
			set { _MajorTag = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="MajorTagContent", DataFormat = DataFormat.TwosComplement)]
		public int MajorTagContent
		{
			get { return _MajorTagContent;}
			set { _MajorTagContent = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="MinorTag", DataFormat = DataFormat.TwosComplement)]
		public int MinorTag
		{
			get { return _MinorTag;}
			set { _MinorTag = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="MinorTagContent", DataFormat = DataFormat.TwosComplement)]
		public int MinorTagContent
		{
			get { return _MinorTagContent;}
			set { _MinorTagContent = value;}
		}

		[ProtoMember(5, IsRequired = true, Name="ItemRank", DataFormat = DataFormat.TwosComplement)]
		public int ItemRank
		{
			get { return _ItemRank;}
			set { _ItemRank = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="OpenLevel", DataFormat = DataFormat.TwosComplement)]
		public int OpenLevel
		{
			get { return _OpenLevel;}
			set { _OpenLevel = value;}
		}

		[ProtoMember(7, IsRequired = true, Name="MissionID", DataFormat = DataFormat.TwosComplement)]
		public int MissionID
		{
			get { return _MissionID;}
			set { _MissionID = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// Uses six-digit packing: MajorTag 3, MinorTag 12 and ItemRank 4 yield 3000012000004.
			// For the key to stay unambiguous and within long range, MinorTag and ItemRank must
			// stay within 0 to 999,999, and MajorTag must be at most 9,223,372.
			Key = MajorTag * 1000000000000L + MinorTag * 1000000L + ItemRank; 
		}
	}
	
	
			public class CarnivalConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
