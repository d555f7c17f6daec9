/*
 * Defines the Lunhui row type for a table read and written with protobuf-net: nine required
 * integer columns under tags 1 to 9. It also holds a companion class with a static note dictionary
 * for the columns, which starts empty. After the columns are filled, SetKey folds ID and Quality
 * into the single long Key that the class inherits.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"Lunhui")]
    [System.Serializable]
    public class Lunhui : EntryBase, IExtensible
	{
		public Lunhui(){}

		private int _ID;
		private int _Quality;
		private int _LunHuiRuQiuWuJiangHunBoDan;
		private int _Kind;
		private int _StrAdd;
		private int _DexAdd;
		private int _IntAdd;
		private int _LvUpMoneyType;
		private int _LvUpMoney;

		/// <summary>
		/// Tags 1 to 9 identify each column on the wire, so renumbering a tag breaks reading data
		/// written earlier. IsRequired makes protobuf-net write the value even when it is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"ID",DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set{ _ID = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"Quality",DataFormat = DataFormat.TwosComplement)]
		public int Quality
		{
			get { return _Quality;}
			set{ _Quality = value;}
			}

		[ProtoMember(3, IsRequired = true, Name=@"LunHuiRuQiuWuJiangHunBoDan",DataFormat = DataFormat.TwosComplement)]
		public int LunHuiRuQiuWuJiangHunBoDan
		{
			get { return _LunHuiRuQiuWuJiangHunBoDan;}
			set{ _LunHuiRuQiuWuJiangHunBoDan = value;}
			}


		[ProtoMember(4, IsRequired = true, Name=@"Kind",DataFormat = DataFormat.TwosComplement)]
		public int Kind
		{
			get { return _Kind;}
			set{ _Kind = value;}
			}

		[ProtoMember(5, IsRequired = true, Name=@"StrAdd",DataFormat = DataFormat.TwosComplement)]
		public int StrAdd
		{
			get { return _StrAdd;}
			set{ _StrAdd = value;}
			}

		[ProtoMember(6, IsRequired = true, Name=@"DexAdd",DataFormat = DataFormat.TwosComplement)]
		public int DexAdd
		{
			get { return _DexAdd;}
			set{ _DexAdd = value;}
			}

		[ProtoMember(7, IsRequired = true, Name=@"IntAdd",DataFormat = DataFormat.TwosComplement)]
		public int IntAdd
		{
			get { return _IntAdd;}
			set{ _IntAdd = value;}
			}

		[ProtoMember(8, IsRequired = true, Name=@"LvUpMoneyType",DataFormat = DataFormat.TwosComplement)]
		public int LvUpMoneyType
		{
			get { return _LvUpMoneyType;}
			set{ _LvUpMoneyType = value;}
			}

		[ProtoMember(9, IsRequired = true, Name=@"LvUpMoney",DataFormat = DataFormat.TwosComplement)]
		public int LvUpMoney
		{
			get { return _LvUpMoney;}
			set{ _LvUpMoney = value;}
			}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// ID is widened to long before the multiply because, for example, 3 times 1000000000
			// would overflow an int. With ID 12 and Quality 3 the key is 12000000003. Different
			// pairs give different keys only while Quality stays within 0 to 999999999.
			Key = (long)ID * (long)1000000000 +Quality;
		}
	}
	
	
	public class Lunhui_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine;
		
		static Lunhui_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
