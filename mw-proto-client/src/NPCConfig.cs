/*
 * Describes an NPC row of thirteen required protobuf columns, keyed by NPCIDHao alone: two
 * integers, five strings, four floats and two more integers. Its companion class keeps a static
 * dictionary from column name to a text note. Here one note, for ChuFaFangShi, is added when the
 * type is initialized.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"NPCConfig")]
    [System.Serializable]
    public class NPCConfig : EntryBase, IExtensible
	{
		/// <summary>
		/// protobuf-net builds instances through this parameterless constructor before it sets
		/// members from the stream.
		/// </summary>
		public NPCConfig(){}

		private int _NPCIDHao;
		private int _NPCMingChen;
		private string _NPCTouXiangZiYuan;
		private string _NPCMoXingZiYuan;
		private string _NPCZuoShouWuQiZiYuan;
		private string _NPCYouShouWuQiZiYuan;
		private string _ChuXianDeTuMingChen;
		private float _ChuXianZuoBiaoX;
		private float _ChuXianZuoBiaoY;
		private float _ChuXianZuoBiaoZ;
		private float _MianChaoFangXiang;
		private int _ChuFaFangShi;
		private int _GongNeng;

		[ProtoMember(1, IsRequired = true, Name=@"NPCIDHao",DataFormat = DataFormat.TwosComplement)]
		public int NPCIDHao
		{
			get { return _NPCIDHao;}
			set{ _NPCIDHao = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"NPCMingChen",DataFormat = DataFormat.TwosComplement)]
		public int NPCMingChen
		{
			get { return _NPCMingChen;}
			set{ _NPCMingChen = value;}
			}

		[ProtoMember(3, IsRequired = true, Name=@"NPCTouXiangZiYuan",DataFormat = DataFormat.Default)]
		public string NPCTouXiangZiYuan
		{
			get { return _NPCTouXiangZiYuan;}
			set{ _NPCTouXiangZiYuan = value;}
			}

		[ProtoMember(4, IsRequired = true, Name=@"NPCMoXingZiYuan",DataFormat = DataFormat.Default)]
		public string NPCMoXingZiYuan
		{
			get { return _NPCMoXingZiYuan;}
			set{ _NPCMoXingZiYuan = value;}
			}

		[ProtoMember(5, IsRequired = true, Name=@"NPCZuoShouWuQiZiYuan",DataFormat = DataFormat.Default)]
		public string NPCZuoShouWuQiZiYuan
		{
			get { return _NPCZuoShouWuQiZiYuan;}
			set{ _NPCZuoShouWuQiZiYuan = value;}
			}

		[ProtoMember(6, IsRequired = true, Name=@"NPCYouShouWuQiZiYuan",DataFormat = DataFormat.Default)]
		public string NPCYouShouWuQiZiYuan
		{
			get { return _NPCYouShouWuQiZiYuan;}
			set{ _NPCYouShouWuQiZiYuan = value;}
			}

		[ProtoMember(7, IsRequired = true, Name=@"ChuXianDeTuMingChen",DataFormat = DataFormat.Default)]
		public string ChuXianDeTuMingChen
		{
			get { return _ChuXianDeTuMingChen;}
			set{ _ChuXianDeTuMingChen = value;}
			}

		/// <summary>
		/// FixedSize stores each float as a 4-byte value, the normal protobuf encoding for float.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name=@"ChuXianZuoBiaoX",DataFormat = DataFormat.FixedSize)]
		public float ChuXianZuoBiaoX
		{
			get { return _ChuXianZuoBiaoX;}
			set{ _ChuXianZuoBiaoX = value;}
			}

		[ProtoMember(9, IsRequired = true, Name=@"ChuXianZuoBiaoY",DataFormat = DataFormat.FixedSize)]
		public float ChuXianZuoBiaoY
		{
			get { return _ChuXianZuoBiaoY;}
			set{ _ChuXianZuoBiaoY = value;}
			}

		[ProtoMember(10, IsRequired = true, Name=@"ChuXianZuoBiaoZ",DataFormat = DataFormat.FixedSize)]
		public float ChuXianZuoBiaoZ
		{
			get { return _ChuXianZuoBiaoZ;}
			set{ _ChuXianZuoBiaoZ = value;}
			}

		[ProtoMember(11, IsRequired = true, Name=@"MianChaoFangXiang",DataFormat = DataFormat.FixedSize)]
		public float MianChaoFangXiang
		{
			get { return _MianChaoFangXiang;}
			set{ _MianChaoFangXiang = value;}
			}

		/// <summary>
		/// Integer columns use TwosComplement, the plain varint form, in which a negative value
		/// takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(12, IsRequired = true, Name=@"ChuFaFangShi",DataFormat = DataFormat.TwosComplement)]
		public int ChuFaFangShi
		{
			get { return _ChuFaFangShi;}
			set{ _ChuFaFangShi = value;}
			}

		[ProtoMember(13, IsRequired = true, Name=@"GongNeng",DataFormat = DataFormat.TwosComplement)]
		public int GongNeng
		{
			get { return _GongNeng;}
			set{ _GongNeng = value;}
			}

		/// <summary>
		/// Returns null, so no extension object is ever handed to protobuf-net for this type.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// NPCIDHao is the whole key; no second column is folded in.
			Key = NPCIDHao;
		}
	}
	
	
	public class NPCConfig_ValidateInfo
	{
		/// <summary>
		/// The dictionary is public and static, so every caller shares one instance and code
		/// outside can change it. It maps a property name to a note about that column's values.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine;
		
		static NPCConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();
            // The key must match the property name ChuFaFangShi exactly. Dictionary.Add throws on
            // a repeated key, so adding a second entry for it would make the type initializer
            // fail.
            m_validateDefine.Add("ChuFaFangShi","(0=Press点击,1=Trigger碰撞)");

        }
	}


}
