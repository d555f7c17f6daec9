/*
 * Describes a minimal row: an integer ID and one required string, pingbi, serialized with
 * protobuf-net under tags 1 and 2 and keyed by ID, beside an empty static note dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"Name1Config")]
    [System.Serializable]
    public class Name1Config : EntryBase, IExtensible
	{
		public Name1Config(){}

		private int _ID;
		private string _pingbi;

		[ProtoMember(1, IsRequired = true, Name=@"ID",DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set{ _ID = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"pingbi",DataFormat = DataFormat.Default)]
		public string pingbi
		{
			get { return _pingbi;}
			set{ _pingbi = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// ID becomes the key unchanged, widened from int to long.
			Key = ID;
		}
	}
	
	
	public class Name1Config_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static Name1Config_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
