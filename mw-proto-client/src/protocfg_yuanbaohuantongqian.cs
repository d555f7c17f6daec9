/*
 * Defines a protobuf-net contract row of eight required ints keyed by DuiHuanCiShu, plus an empty
 * validation table. The six fields after the first two form three Tongqian/TongqianRate pairs,
 * numbered so that each amount's field number is one below its rate's.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"YuanbaoHuanTongqian")]
    [Serializable]
	public class YuanbaoHuanTongqian : EntryBase, IExtensible
	{
	    // 兑换次数
		private int _DuiHuanCiShu;
		/// <summary>
		/// DuiHuanCiShu is field 1 and also the key, so a second row with the same value gets the
		/// same Key.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"DuiHuanCiShu", DataFormat = DataFormat.TwosComplement)]
		public int DuiHuanCiShu
		{
			get { return _DuiHuanCiShu; }
			set { _DuiHuanCiShu = value; }
		}

	    // 元宝数量
		private int _YuanBaoShuLiang;
		[ProtoMember(2, IsRequired = true, Name = @"YuanBaoShuLiang", DataFormat = DataFormat.TwosComplement)]
		public int YuanBaoShuLiang
		{
			get { return _YuanBaoShuLiang; }
			set { _YuanBaoShuLiang = value; }
		}

	    // 铜钱1
		private int _Tongqian1;
		/// <summary>
		/// The three pairs (fields 3-4, 5-6 and 7-8) are plain ints. Nothing checks that the
		/// amounts or rates are positive or that the rates add up to any total.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"Tongqian1", DataFormat = DataFormat.TwosComplement)]
		public int Tongqian1
		{
			get { return _Tongqian1; }
			set { _Tongqian1 = value; }
		}

	    // 铜钱比例1
		private int _TongqianRate1;
		[ProtoMember(4, IsRequired = true, Name = @"TongqianRate1", DataFormat = DataFormat.TwosComplement)]
		public int TongqianRate1
		{
			get { return _TongqianRate1; }
			set { _TongqianRate1 = value; }
		}

	    // 铜钱2
		private int _Tongqian2;
		[ProtoMember(5, IsRequired = true, Name = @"Tongqian2", DataFormat = DataFormat.TwosComplement)]
		public int Tongqian2
		{
			get { return _Tongqian2; }
			set { _Tongqian2 = value; }
		}

	    // 铜钱比例2
		private int _TongqianRate2;
		[ProtoMember(6, IsRequired = true, Name = @"TongqianRate2", DataFormat = DataFormat.TwosComplement)]
		public int TongqianRate2
		{
			get { return _TongqianRate2; }
			set { _TongqianRate2 = value; }
		}

	    // 铜钱3
		private int _Tongqian3;
		[ProtoMember(7, IsRequired = true, Name = @"Tongqian3", DataFormat = DataFormat.TwosComplement)]
		public int Tongqian3
		{
			get { return _Tongqian3; }
			set { _Tongqian3 = value; }
		}

	    // 铜钱比例3
		private int _TongqianRate3;
		[ProtoMember(8, IsRequired = true, Name = @"TongqianRate3", DataFormat = DataFormat.TwosComplement)]
		public int TongqianRate3
		{
			get { return _TongqianRate3; }
			set { _TongqianRate3 = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// Copies DuiHuanCiShu into the inherited Key. That property's setter leaves Key alone,
			// so call this again after any change to it.
			Key = DuiHuanCiShu;
		}
	}
	
	public class YuanbaoHuanTongqian_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static YuanbaoHuanTongqian_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
