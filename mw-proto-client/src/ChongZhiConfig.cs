/*
 * Defines one protobuf-net record with eight required integer fields and three required string
 * fields, using ChongZhiIDHao alone as its long Key. A companion class holds a static table from
 * field name to text that describes the allowed values for CashType. Its static constructor fills
 * the table the first time the class is touched. Nothing in the record consults this table when it
 * serializes or builds the key.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="ChongZhiConfig")]
	public class ChongZhiConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ChongZhiIDHao;
		private int _CashType;
		private int _ChongZhiJinE;
		private int _gold;
		private int _ZengSongYuanBao;
		private int _ShouChongJiangLi;
		private int _chongzhilei;
		private string _ItemID;
		private string _ZiYuanTuBiao;
		private string _ShangPinMingChen;
		private int _MaoShuZiFuChuanBiao;
		public ChongZhiConfig() {}

		/// <summary>
		/// Tag numbers 1 to 11 define the wire layout and must not be reused or reordered once data
		/// exists. Required fields are written even when they hold their default value.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="ChongZhiIDHao", DataFormat = DataFormat.TwosComplement)]
		public int ChongZhiIDHao
		{
			get { return _ChongZhiIDHao;}
			set { _ChongZhiIDHao = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="CashType", DataFormat = DataFormat.TwosComplement)]
		public int CashType
		{
			get { return _CashType;}
			set { _CashType = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="ChongZhiJinE", DataFormat = DataFormat.TwosComplement)]
		public int ChongZhiJinE
		{
			get { return _ChongZhiJinE;}
			set { _ChongZhiJinE = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="gold", DataFormat = DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold;}
			set { _gold = value;}
		}

		[ProtoMember(5, IsRequired = true, Name="ZengSongYuanBao", DataFormat = DataFormat.TwosComplement)]
		public int ZengSongYuanBao
		{
			get { return _ZengSongYuanBao;}
			set { _ZengSongYuanBao = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="ShouChongJiangLi", DataFormat = DataFormat.TwosComplement)]
		public int ShouChongJiangLi
		{
			get { return _ShouChongJiangLi;}
			set { _ShouChongJiangLi = value;}
		}

		[ProtoMember(7, IsRequired = true, Name="chongzhilei", DataFormat = DataFormat.TwosComplement)]
		public int chongzhilei
		{
			get { return _chongzhilei;}
			set { _chongzhilei = value;}
		}

		/// <summary>
		/// Unlike the ID fields above, ItemID is a string rather than an int, so it is sent
		/// length-prefixed.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name="ItemID", DataFormat = DataFormat.Default)]
		public string ItemID
		{
			get { return _ItemID;}
			set { _ItemID = value;}
		}

		[ProtoMember(9, IsRequired = true, Name="ZiYuanTuBiao", DataFormat = DataFormat.Default)]
		public string ZiYuanTuBiao
		{
			get { return _ZiYuanTuBiao;}
			set { _ZiYuanTuBiao = value;}
		}

		[ProtoMember(10, IsRequired = true, Name="ShangPinMingChen", DataFormat = DataFormat.Default)]
		public string ShangPinMingChen
		{
			get { return _ShangPinMingChen;}
			set { _ShangPinMingChen = value;}
		}

		[ProtoMember(11, IsRequired = true, Name="MaoShuZiFuChuanBiao", DataFormat = DataFormat.TwosComplement)]
		public int MaoShuZiFuChuanBiao
		{
			get { return _MaoShuZiFuChuanBiao;}
			set { _MaoShuZiFuChuanBiao = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// Key copies the ID unchanged, so it can take any int value.
			Key = ChongZhiIDHao; 
		}
	}
	
	
			public class ChongZhiConfig_ValidateInfo
		{
			/// <summary>
			/// This is shared static state: every caller sees the same dictionary instance.
			/// </summary>
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
			static ChongZhiConfig_ValidateInfo() {
					// Maps CashType to a text that lists the codes 1 through 6, with one label per
					// code.
					m_validateDefine.Add("CashType", "1RMB,2VND,3越USD,4台USD,5NTD,6台Mycard");
			}
		}
		
			
}
