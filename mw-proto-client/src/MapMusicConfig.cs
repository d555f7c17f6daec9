/*
 * Describes a row with an integer ID and three required strings, serialized with protobuf-net
 * under tags 1 to 4, keyed by ID alone, next to an empty static note dictionary for its columns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"MapMusicConfig")]
    [System.Serializable]
    public class MapMusicConfig : EntryBase, IExtensible
	{
		public MapMusicConfig(){}

		private int _ID;
		private string _MapName;
		private string _Normal;
		private string _Boss;

		[ProtoMember(1, IsRequired = true, Name=@"ID",DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set{ _ID = value;}
			}

		/// <summary>
		/// DataFormat.Default writes each string as a length-delimited UTF-8 field.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"MapName",DataFormat = DataFormat.Default)]
		public string MapName
		{
			get { return _MapName;}
			set{ _MapName = value;}
			}

		[ProtoMember(3, IsRequired = true, Name=@"Normal",DataFormat = DataFormat.Default)]
		public string Normal
		{
			get { return _Normal;}
			set{ _Normal = value;}
			}

		[ProtoMember(4, IsRequired = true, Name=@"Boss",DataFormat = DataFormat.Default)]
		public string Boss
		{
			get { return _Boss;}
			set{ _Boss = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// The key is the ID unchanged, so two rows with the same ID get the same key.
			Key = ID;
		}
	}
	
	
	public class MapMusicConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static MapMusicConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
