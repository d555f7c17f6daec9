/*
 * Holds one protobuf-net record of four required integers and keys it by ChongZhiIDHao alone.
 * ChongZhiConfig uses the same field name at tag 1, but the two classes are separate contracts.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="chengzhangjijinConfig")]
	public class chengzhangjijinConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ChongZhiIDHao;
		private int _ChongZhiHuoDeYuanBaoLeiJi;
		private int _JiangLiDiaoLaBiaoIDHao;
		private int _ViewLimitLevel;
		public chengzhangjijinConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ChongZhiIDHao", DataFormat = DataFormat.TwosComplement)]
		public int ChongZhiIDHao
		{
			get { return _ChongZhiIDHao;}
			set { _ChongZhiIDHao = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="ChongZhiHuoDeYuanBaoLeiJi", DataFormat = DataFormat.TwosComplement)]
		public int ChongZhiHuoDeYuanBaoLeiJi
		{
			get { return _ChongZhiHuoDeYuanBaoLeiJi;}
			set { _ChongZhiHuoDeYuanBaoLeiJi = value;}
		}

		/// <summary>
		/// The reward reference is only an integer here, and nothing in this class resolves it.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name="JiangLiDiaoLaBiaoIDHao", DataFormat = DataFormat.TwosComplement)]
		public int JiangLiDiaoLaBiaoIDHao
		{
			get { return _JiangLiDiaoLaBiaoIDHao;}
			set { _JiangLiDiaoLaBiaoIDHao = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="ViewLimitLevel", DataFormat = DataFormat.TwosComplement)]
		public int ViewLimitLevel
		{
			get { return _ViewLimitLevel;}
			set { _ViewLimitLevel = value;}
		}
		/// <summary>
		/// Returning null from the explicit interface member means protobuf-net has no extension
		/// object in which to store unrecognised fields.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// Copies the ID into Key. Call it after deserialization, because until then Key stays
			// zero.
			Key = ChongZhiIDHao; 
		}
	}
	
	
			public class chengzhangjijinConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
