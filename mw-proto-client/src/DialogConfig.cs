/*
 * Represents one protobuf-net dialog line with four required integers and two required strings. It
 * is keyed by ID combined with Number, and a validation note for LorR is held in a static
 * dictionary.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="DialogConfig")]
	public class DialogConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID;
		private int _Number;
		private string _WuJiangBanJuanXiang;
		private int _LorR;
		private string _WuJiangBiaoQing;
		private int _DialogID;
		public DialogConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set { _ID = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="Number", DataFormat = DataFormat.TwosComplement)]
		public int Number
		{
			get { return _Number;}
			set { _Number = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="WuJiangBanJuanXiang", DataFormat = DataFormat.Default)]
		public string WuJiangBanJuanXiang
		{
			get { return _WuJiangBanJuanXiang;}
			set { _WuJiangBanJuanXiang = value;}
		}

		/// <summary>
		/// LorR is a plain int; the validation note below records 0 for left and 1 for right.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name="LorR", DataFormat = DataFormat.TwosComplement)]
		public int LorR
		{
			get { return _LorR;}
			set { _LorR = value;}
		}

		[ProtoMember(5, IsRequired = true, Name="WuJiangBiaoQing", DataFormat = DataFormat.Default)]
		public string WuJiangBiaoQing
		{
			get { return _WuJiangBiaoQing;}
			set { _WuJiangBiaoQing = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="DialogID", DataFormat = DataFormat.TwosComplement)]
		public int DialogID
		{
			get { return _DialogID;}
			set { _DialogID = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// ID 40 and Number 2 give 40000000002. Keys stay distinct while Number lies in 0 to
			// 999,999,999, and the L suffix keeps the multiplication in long.
			Key = ID * 1000000000L + Number; 
		}
	}
	
	
			public class DialogConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
			/// <summary>
			/// The static constructor runs once, before the first access to m_validateDefine, so
			/// the entry is present whenever the table is read.
			/// </summary>
			static DialogConfig_ValidateInfo() {
					m_validateDefine.Add("LorR", "left0,right1");
			}
		}
		
			
}
