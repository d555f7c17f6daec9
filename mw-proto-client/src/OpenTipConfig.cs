/*
 * Describes a row of eight required protobuf columns, keyed by ID, next to an empty static note
 * dictionary. The columns include an icon string, an atlas choice typed as Enums.IconAtlasType,
 * two integer columns, two float positions and an integer Description.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"OpenTipConfig")]
    [System.Serializable]
    public class OpenTipConfig : EntryBase, IExtensible
	{
		public OpenTipConfig(){}

		private int _ID;
		private string _Icon;
		private Enums.IconAtlasType _AtlasNum;
		private int _Condition;
		private int _Value01;
		private float _xPos;
		private float _yPos;
		private int _Description;

		[ProtoMember(1, IsRequired = true, Name=@"ID",DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set{ _ID = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"Icon",DataFormat = DataFormat.Default)]
		public string Icon
		{
			get { return _Icon;}
			set{ _Icon = value;}
			}

		/// <summary>
		/// The enum is written as its underlying integer with TwosComplement, so the stored numbers
		/// are those assigned in Enums.IconAtlasType. Renumbering that enum changes how existing
		/// data is read.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name=@"AtlasNum",DataFormat = DataFormat.TwosComplement)]
		public Enums.IconAtlasType AtlasNum
		{
			get { return _AtlasNum;}
			set{ _AtlasNum = value;}
			}

		[ProtoMember(4, IsRequired = true, Name=@"Condition",DataFormat = DataFormat.TwosComplement)]
		public int Condition
		{
			get { return _Condition;}
			set{ _Condition = value;}
			}

		[ProtoMember(5, IsRequired = true, Name=@"Value01",DataFormat = DataFormat.TwosComplement)]
		public int Value01
		{
			get { return _Value01;}
			set{ _Value01 = value;}
			}

		/// <summary>
		/// xPos and yPos use FixedSize and take four bytes each on the wire.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"xPos",DataFormat = DataFormat.FixedSize)]
		public float xPos
		{
			get { return _xPos;}
			set{ _xPos = value;}
			}

		[ProtoMember(7, IsRequired = true, Name=@"yPos",DataFormat = DataFormat.FixedSize)]
		public float yPos
		{
			get { return _yPos;}
			set{ _yPos = value;}
			}

		[ProtoMember(8, IsRequired = true, Name=@"Description",DataFormat = DataFormat.TwosComplement)]
		public int Description
		{
			get { return _Description;}
			set{ _Description = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// The key is ID alone; Condition and Value01 take no part in it.
			Key = ID;
		}
	}
	
	
	public class OpenTipConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static OpenTipConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
