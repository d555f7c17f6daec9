/*
 * Holds one protobuf-net row of assist data: seven required integer fields, read by tag number,
 * and a single long lookup key built from two of them. SetKey reads PawnInfoID and SkillLevel, so
 * it has to run after deserialization fills them; until then Key stays at its default of zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="AssistInfoConfig")]
	public class AssistInfoConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _PawnInfoID;
		private int _SkillLevel;
		private int _SuipianNum;
		private int _Quality;
		private int _PawnAttriLevel;
		private int _LvUpMoneyType;
		private int _LvUpMoney;
		public AssistInfoConfig() {}

		/// <summary>
		/// Tag numbers 1 to 7 are what the wire format matches on, so renumbering one breaks
		/// reading data already written. IsRequired makes protobuf-net write the field even when it
		/// is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name="PawnInfoID", DataFormat = DataFormat.TwosComplement)]
		public int PawnInfoID
		{
			get { return _PawnInfoID;}
			set { _PawnInfoID = value;}
		}

		[ProtoMember(2, IsRequired = true, Name="SkillLevel", DataFormat = DataFormat.TwosComplement)]
		public int SkillLevel
		{
			get { return _SkillLevel;}
			set { _SkillLevel = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="SuipianNum", DataFormat = DataFormat.TwosComplement)]
		public int SuipianNum
		{
			get { return _SuipianNum;}
			set { _SuipianNum = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="Quality", DataFormat = DataFormat.TwosComplement)]
		public int Quality
		{
			get { return _Quality;}
			set { _Quality = value;}
		}

		[ProtoMember(5, IsRequired = true, Name="PawnAttriLevel", DataFormat = DataFormat.TwosComplement)]
		public int PawnAttriLevel
		{
			get { return _PawnAttriLevel;}
			set { _PawnAttriLevel = value;}
		}

		[ProtoMember(6, IsRequired = true, Name="LvUpMoneyType", DataFormat = DataFormat.TwosComplement)]
		public int LvUpMoneyType
		{
			get { return _LvUpMoneyType;}
			set { _LvUpMoneyType = value;}
		}

		[ProtoMember(7, IsRequired = true, Name="LvUpMoney", DataFormat = DataFormat.TwosComplement)]
		public int LvUpMoney
		{
			get { return _LvUpMoney;}
			set { _LvUpMoney = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// The L suffix widens the product to long before multiplying. PawnInfoID 12 and
			// SkillLevel 3 give 12000000003, and keys stay unique while SkillLevel stays within 0
			// to 999,999,999.
			Key = PawnInfoID * 1000000000L + SkillLevel; 
		}
	}
	
	
			public class AssistInfoConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
