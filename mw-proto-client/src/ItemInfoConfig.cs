/*
 * Declares a protobuf-net contract with twenty-three required fields, tags 1 to 23: twenty-one
 * ints and two strings, DaoJuTuBiaoZiYuan and SuiPianTuBiaoZiYuan. SetKey builds the long Key
 * inherited from EntryBase from DaoJuIDHao and pinzhi01, so records with the same DaoJuIDHao but
 * different pinzhi01 get different keys. ItemInfoConfig_ValidateInfo fills a static map keyed by
 * property name, with a text note for seven of those properties.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"ItemInfoConfig")]
    public class ItemInfoConfig : EntryBase, IExtensible
    {
		public ItemInfoConfig () {}
		
		/// <summary>
		/// Only DaoJuIDHao and pinzhi01 feed the key. The other fields are carried as plain values,
		/// and this class neither checks nor clamps any of them.
		/// </summary>
		private int _DaoJuIDHao;
 		private int _DaoJuLeiBie;
 		private int _DaoJuMingChen;
 		private int _LeiXing;
 		private int _KeZhuangBei;
 		private int _KeShiYong;
 		private int _KeXiangQian;
 		private int _BeFumoMaterial;
 		private int _BeFumo;
 		private int _GuokuRank;
 		private string _DaoJuTuBiaoZiYuan;
 		private string _SuiPianTuBiaoZiYuan;
 		private int _pinzhi01;
 		private int _BaoWuSuiPianID;
 		private int _PinZhiDiShengRuQiuSuiPianShuLiang;
 		private int _PinZhiYingXiangDengJiXiaWen;
 		private int _PinZhiYingXiangDengJiShangWen;
 		private int _baoshikong1;
 		private int _baoshikong2;
 		private int _baoshikong3;
 		private int _baoshikong4;
 		private int _baoshikong5;
 		private int _baoshikong6;

		/// <summary>
		/// IsRequired makes protobuf-net emit each int even when it is 0, so every serialized
		/// record carries all of its int tags.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"DaoJuIDHao", DataFormat = DataFormat.TwosComplement)]		
		public int DaoJuIDHao
		{
			get { return _DaoJuIDHao; }
			set { _DaoJuIDHao = value; }
		}


		[ProtoMember(2, IsRequired = true, Name = @"DaoJuLeiBie", DataFormat = DataFormat.TwosComplement)]		
		public int DaoJuLeiBie
		{
			get { return _DaoJuLeiBie; }
			set { _DaoJuLeiBie = value; }
		}


		[ProtoMember(3, IsRequired = true, Name = @"DaoJuMingChen", DataFormat = DataFormat.TwosComplement)]		
		public int DaoJuMingChen
		{
			get { return _DaoJuMingChen; }
			set { _DaoJuMingChen = value; }
		}


		[ProtoMember(4, IsRequired = true, Name = @"LeiXing", DataFormat = DataFormat.TwosComplement)]		
		public int LeiXing
		{
			get { return _LeiXing; }
			set { _LeiXing = value; }
		}


		[ProtoMember(5, IsRequired = true, Name = @"KeZhuangBei", DataFormat = DataFormat.TwosComplement)]		
		public int KeZhuangBei
		{
			get { return _KeZhuangBei; }
			set { _KeZhuangBei = value; }
		}


		[ProtoMember(6, IsRequired = true, Name = @"KeShiYong", DataFormat = DataFormat.TwosComplement)]		
		public int KeShiYong
		{
			get { return _KeShiYong; }
			set { _KeShiYong = value; }
		}


		[ProtoMember(7, IsRequired = true, Name = @"KeXiangQian", DataFormat = DataFormat.TwosComplement)]		
		public int KeXiangQian
		{
			get { return _KeXiangQian; }
			set { _KeXiangQian = value; }
		}


		[ProtoMember(8, IsRequired = true, Name = @"BeFumoMaterial", DataFormat = DataFormat.TwosComplement)]		
		public int BeFumoMaterial
		{
			get { return _BeFumoMaterial; }
			set { _BeFumoMaterial = value; }
		}


		[ProtoMember(9, IsRequired = true, Name = @"BeFumo", DataFormat = DataFormat.TwosComplement)]		
		public int BeFumo
		{
			get { return _BeFumo; }
			set { _BeFumo = value; }
		}


		[ProtoMember(10, IsRequired = true, Name = @"GuokuRank", DataFormat = DataFormat.TwosComplement)]		
		public int GuokuRank
		{
			get { return _GuokuRank; }
			set { _GuokuRank = value; }
		}


		/// <summary>
		/// DataFormat.Default for a string means a length-prefixed UTF-8 value on the wire.
		/// </summary>
		[ProtoMember(11, IsRequired = true, Name = @"DaoJuTuBiaoZiYuan", DataFormat = DataFormat.Default)]		
		public string DaoJuTuBiaoZiYuan
		{
			get { return _DaoJuTuBiaoZiYuan; }
			set { _DaoJuTuBiaoZiYuan = value; }
		}


		[ProtoMember(12, IsRequired = true, Name = @"SuiPianTuBiaoZiYuan", DataFormat = DataFormat.Default)]		
		public string SuiPianTuBiaoZiYuan
		{
			get { return _SuiPianTuBiaoZiYuan; }
			set { _SuiPianTuBiaoZiYuan = value; }
		}


		[ProtoMember(13, IsRequired = true, Name = @"pinzhi01", DataFormat = DataFormat.TwosComplement)]		
		public int pinzhi01
		{
			get { return _pinzhi01; }
			set { _pinzhi01 = value; }
		}


		[ProtoMember(14, IsRequired = true, Name = @"BaoWuSuiPianID", DataFormat = DataFormat.TwosComplement)]		
		public int BaoWuSuiPianID
		{
			get { return _BaoWuSuiPianID; }
			set { _BaoWuSuiPianID = value; }
		}


		[ProtoMember(15, IsRequired = true, Name = @"PinZhiDiShengRuQiuSuiPianShuLiang", DataFormat = DataFormat.TwosComplement)]		
		public int PinZhiDiShengRuQiuSuiPianShuLiang
		{
			get { return _PinZhiDiShengRuQiuSuiPianShuLiang; }
			set { _PinZhiDiShengRuQiuSuiPianShuLiang = value; }
		}


		[ProtoMember(16, IsRequired = true, Name = @"PinZhiYingXiangDengJiXiaWen", DataFormat = DataFormat.TwosComplement)]		
		public int PinZhiYingXiangDengJiXiaWen
		{
			get { return _PinZhiYingXiangDengJiXiaWen; }
			set { _PinZhiYingXiangDengJiXiaWen = value; }
		}


		[ProtoMember(17, IsRequired = true, Name = @"PinZhiYingXiangDengJiShangWen", DataFormat = DataFormat.TwosComplement)]		
		public int PinZhiYingXiangDengJiShangWen
		{
			get { return _PinZhiYingXiangDengJiShangWen; }
			set { _PinZhiYingXiangDengJiShangWen = value; }
		}


		/// <summary>
		/// The six baoshikong properties are separate members with tags 18 to 23 rather than an
		/// array, so adding a seventh needs a new member with a new tag.
		/// </summary>
		[ProtoMember(18, IsRequired = true, Name = @"baoshikong1", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong1
		{
			get { return _baoshikong1; }
			set { _baoshikong1 = value; }
		}


		[ProtoMember(19, IsRequired = true, Name = @"baoshikong2", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong2
		{
			get { return _baoshikong2; }
			set { _baoshikong2 = value; }
		}


		[ProtoMember(20, IsRequired = true, Name = @"baoshikong3", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong3
		{
			get { return _baoshikong3; }
			set { _baoshikong3 = value; }
		}


		[ProtoMember(21, IsRequired = true, Name = @"baoshikong4", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong4
		{
			get { return _baoshikong4; }
			set { _baoshikong4 = value; }
		}


		[ProtoMember(22, IsRequired = true, Name = @"baoshikong5", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong5
		{
			get { return _baoshikong5; }
			set { _baoshikong5 = value; }
		}


		[ProtoMember(23, IsRequired = true, Name = @"baoshikong6", DataFormat = DataFormat.TwosComplement)]		
		public int baoshikong6
		{
			get { return _baoshikong6; }
			set { _baoshikong6 = value; }
		}


        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
		
		public override void SetKey()
		{
            // The cast to long comes before the multiply so the product cannot overflow int:
            // DaoJuIDHao 20 with pinzhi01 4 gives 20000000004. pinzhi01 must stay within 0 to
            // 999999999, or a key can equal one built from a neighbouring DaoJuIDHao.
            Key = (long)DaoJuIDHao * 1000000000L + (long)pinzhi01;
		}
    }
        
	public class ItemInfoConfig_ValidateInfo
    {
		/// <summary>
		/// Keys are property names of ItemInfoConfig and values are free text. Renaming a property
		/// without updating its key leaves the note attached to a name that no longer exists.
		/// </summary>
		public static global::System.Collections.Generic.Dictionary<string, string> m_validateDefine;

		static ItemInfoConfig_ValidateInfo()
		{
            m_validateDefine = new global::System.Collections.Generic.Dictionary<string, string>();
			// Dictionary.Add throws on a repeated key. A duplicate name among these lines would
			// make the static constructor fail, and every later access to the class would then
			// raise TypeInitializationException.
			m_validateDefine.Add("LeiXing", "0=不可吃；1=坐骑；2=装备；3=武器；4=宝器；5=饰品；6=古书；11=消耗品；21=镶嵌宝石；31宝物专属碎片；41=军师技能碎片；91武将升品质道具；99武将升星道具；"); 
			m_validateDefine.Add("KeZhuangBei", "(0=不可；1=可)"); 
			m_validateDefine.Add("KeShiYong", "(0=不可；1=可)"); 
			// KeXiangQian lists three codes, 0 to 2, while the other flag notes list only 0 and 1.
			m_validateDefine.Add("KeXiangQian", "(0=不可；1=可；2=接受镶嵌)"); 
			m_validateDefine.Add("BeFumoMaterial", "(0=不可；1=可)"); 
			m_validateDefine.Add("BeFumo", "(0=不可；1=可)"); 
			// SuiPianTuBiaoZiYuan is the only string property given a note; DaoJuTuBiaoZiYuan has
			// none.
			m_validateDefine.Add("SuiPianTuBiaoZiYuan", "不要切换图集"); 
		}
    }
}
