/*
 * Carries one protobuf-net record of four required integers and two required strings, keyed by
 * ChenHaoID, and pairs it with a static table of field notes. ChenghaoInfoConfig_ValidateInfo
 * keeps that table as a dictionary from field name to descriptive text. Its static constructor
 * fills the table once, before any access.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="ChenghaoInfoConfig")]
	public class ChenghaoInfoConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ChenHaoID;
		private int _ChenHaoZiFuChuanID;
		private string _ChenHaoMeiShuZiYuan;
		private string _ChenHaoTeXiaoZiYuan;
		private int _IsShow;
		private int _Huodetujing;
		public ChenghaoInfoConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ChenHaoID", DataFormat = DataFormat.TwosComplement)]
		public int ChenHaoID
		{
			get { return _ChenHaoID;}
			set { _ChenHaoID = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="ChenHaoZiFuChuanID", DataFormat = DataFormat.TwosComplement)]
		public int ChenHaoZiFuChuanID
		{
			get { return _ChenHaoZiFuChuanID;}
			set { _ChenHaoZiFuChuanID = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="ChenHaoMeiShuZiYuan", DataFormat = DataFormat.Default)]
		public string ChenHaoMeiShuZiYuan
		{
			get { return _ChenHaoMeiShuZiYuan;}
			set { _ChenHaoMeiShuZiYuan = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="ChenHaoTeXiaoZiYuan", DataFormat = DataFormat.Default)]
		public string ChenHaoTeXiaoZiYuan
		{
			get { return _ChenHaoTeXiaoZiYuan;}
			set { _ChenHaoTeXiaoZiYuan = value;}
		}

		/// <summary>
		/// IsShow is stored as an int rather than a bool, and the validation table carries a note
		/// for its values 1 and 0.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name="IsShow", DataFormat = DataFormat.TwosComplement)]
		public int IsShow
		{
			get { return _IsShow;}
			set { _IsShow = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="Huodetujing", DataFormat = DataFormat.TwosComplement)]
		public int Huodetujing
		{
			get { return _Huodetujing;}
			set { _Huodetujing = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// The ID widens straight into Key with no packing.
			Key = ChenHaoID; 
		}
	}
	
	
			public class ChenghaoInfoConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
			static ChenghaoInfoConfig_ValidateInfo() {
					// Add throws if the same field name is added twice, so each field may appear
					// in the table only once.
					m_validateDefine.Add("IsShow", "1显示0不显示");
			}
		}
		
			
}
