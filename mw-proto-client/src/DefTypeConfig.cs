/*
 * Holds one protobuf-net record with an ID, an icon string and an integer description reference,
 * keyed directly by ID.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="DefTypeConfig")]
	public class DefTypeConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID;
		private string _Icon;
		private int _Description;
		public DefTypeConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set { _ID = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="Icon", DataFormat = DataFormat.Default)]
		public string Icon
		{
			get { return _Icon;}
			set { _Icon = value;}
		}

		/// <summary>
		/// Description is an int, not text, so it is encoded as a varint like the ID.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name="Description", DataFormat = DataFormat.TwosComplement)]
		public int Description
		{
			get { return _Description;}
			set { _Description = value;}
		}
		/// <summary>
		/// This explicit implementation returns null and so leaves no extension store, which means
		/// fields with unknown tags are not kept.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			Key = ID; 
		}
	}
	
	
			public class DefTypeConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
