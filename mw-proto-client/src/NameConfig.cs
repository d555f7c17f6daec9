/*
 * Describes a row that pairs an integer ID, under tag 1 and used as the key, with four required
 * strings under protobuf tags 2 to 5. Its companion note dictionary is created empty and nothing
 * is added to it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"NameConfig")]
    [System.Serializable]
    public class NameConfig : EntryBase, IExtensible
	{
		public NameConfig(){}

		private int _ID;
		private string _Zhongwen;
		private string _TDZhongwen;
		private string _ChT;
		private string _Yuenanwen;

		/// <summary>
		/// ID is the only column that SetKey reads; the four string columns play no part in the
		/// key.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ID",DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set{ _ID = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"Zhongwen",DataFormat = DataFormat.Default)]
		public string Zhongwen
		{
			get { return _Zhongwen;}
			set{ _Zhongwen = value;}
			}

		[ProtoMember(3, IsRequired = true, Name=@"TDZhongwen",DataFormat = DataFormat.Default)]
		public string TDZhongwen
		{
			get { return _TDZhongwen;}
			set{ _TDZhongwen = value;}
			}

		[ProtoMember(4, IsRequired = true, Name=@"ChT",DataFormat = DataFormat.Default)]
		public string ChT
		{
			get { return _ChT;}
			set{ _ChT = value;}
			}

		[ProtoMember(5, IsRequired = true, Name=@"Yuenanwen",DataFormat = DataFormat.Default)]
		public string Yuenanwen
		{
			get { return _Yuenanwen;}
			set{ _Yuenanwen = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			Key = ID;
		}
	}
	
	
	public class NameConfig_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static NameConfig_ValidateInfo()
		{
			// The dictionary is created in the static constructor, so it exists before any code
			// can read it, but no entry is added for this table.
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
