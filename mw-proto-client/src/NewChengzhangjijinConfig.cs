/*
 * Describes a two-column row that pairs Level with RewardID, both required integers serialized
 * through protobuf-net. Each row is keyed by Level, and the file also holds an empty note
 * dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"NewChengzhangjijinConfig")]
    [System.Serializable]
    public class NewChengzhangjijinConfig : EntryBase, IExtensible
	{
		public NewChengzhangjijinConfig(){}

		private int _Level;
		private int _RewardID;

		[ProtoMember(1, IsRequired = true, Name=@"Level",DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level;}
			set{ _Level = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"RewardID",DataFormat = DataFormat.TwosComplement)]
		public int RewardID
		{
			get { return _RewardID;}
			set{ _RewardID = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// Rows with equal Level get equal keys. Repeated RewardID values have no effect on the
			// key.
			Key = Level;
		}
	}
	
	
	public class NewChengzhangjijinConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static NewChengzhangjijinConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
