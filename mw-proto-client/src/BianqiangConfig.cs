/*
 * Describes one protobuf-net record with seven required integers and two required strings, and
 * packs ID1, ID2 and ID3 into a single long Key. SetKey depends on those three IDs, so it must be
 * called after they are assigned; otherwise the key reflects their zero defaults.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="BianqiangConfig")]
	public class BianqiangConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID1;
		private int _ID2;
		private int _ID3;
		private int _MaoShu;
		private int _KaiQiDengJi;
		private int _KaiQiHouMaoShu;
		private string _Atlas;
		private string _TuBiao;
		private int _JianWang;
		public BianqiangConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ID1", DataFormat = DataFormat.TwosComplement)]
		public int ID1
		{
			get { return _ID1;}
			set { _ID1 = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="ID2", DataFormat = DataFormat.TwosComplement)]
		public int ID2
		{
			get { return _ID2;}
			set { _ID2 = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="ID3", DataFormat = DataFormat.TwosComplement)]
		public int ID3
		{
			get { return _ID3;}
			set { _ID3 = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="MaoShu", DataFormat = DataFormat.TwosComplement)]
		public int MaoShu
		{
			get { return _MaoShu;}
			set { _MaoShu = value;}
		}

		[ProtoMember(5, IsRequired = true, Name="KaiQiDengJi", DataFormat = DataFormat.TwosComplement)]
		public int KaiQiDengJi
		{
			get { return _KaiQiDengJi;}
			set { _KaiQiDengJi = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="KaiQiHouMaoShu", DataFormat = DataFormat.TwosComplement)]
		public int KaiQiHouMaoShu
		{
			get { return _KaiQiHouMaoShu;}
			set { _KaiQiHouMaoShu = value;}
		}

		/// <summary>
		/// Strings use the default length-prefixed encoding, while the integer fields are sent as
		/// plain varints.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name="Atlas", DataFormat = DataFormat.Default)]
		public string Atlas
		{
			get { return _Atlas;}
			set { _Atlas = value;}
		}

		[ProtoMember(8, IsRequired = true, Name="TuBiao", DataFormat = DataFormat.Default)]
		public string TuBiao
		{
			get { return _TuBiao;}
			set { _TuBiao = value;}
		}

		[ProtoMember(9, IsRequired = true, Name="JianWang", DataFormat = DataFormat.TwosComplement)]
		public int JianWang
		{
			get { return _JianWang;}
			set { _JianWang = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// Each lower ID gets six decimal digits: ID1 2, ID2 5 and ID3 7 give 2000005000007.
			// ID2 and ID3 must lie in 0 to 999,999 to stay in their slots, and ID1 must not exceed
			// 9,223,372 for the product to fit in a long.
			Key = ID1 * 1000000000000L + ID2 * 1000000L + ID3; 
		}
	}
	
	
			public class BianqiangConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
