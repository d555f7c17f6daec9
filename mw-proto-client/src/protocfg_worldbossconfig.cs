/*
 * Defines a world boss row as a protobuf-net contract of nine required ints and one float, keyed
 * by ID, plus an empty validation table. Each property just stores what it is given. SetKey copies
 * ID into the inherited Key, so it has to be called once the row is filled.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"WorldBossConfig")]
    [Serializable]
	public class WorldBossConfig : EntryBase, IExtensible
	{
	    // ID
		private int _ID;
		[ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

	    // 怪物ID
		private int _PawnInfoID;
		[ProtoMember(2, IsRequired = true, Name = @"PawnInfoID", DataFormat = DataFormat.TwosComplement)]
		public int PawnInfoID
		{
			get { return _PawnInfoID; }
			set { _PawnInfoID = value; }
		}

	    // 怪物等级
		private int _PawnLevel;
		[ProtoMember(3, IsRequired = true, Name = @"PawnLevel", DataFormat = DataFormat.TwosComplement)]
		public int PawnLevel
		{
			get { return _PawnLevel; }
			set { _PawnLevel = value; }
		}

	    // 计数
		private int _Counter;
		[ProtoMember(4, IsRequired = true, Name = @"Counter", DataFormat = DataFormat.TwosComplement)]
		public int Counter
		{
			get { return _Counter; }
			set { _Counter = value; }
		}

	    // SkillGrowing
		private float _SkillGrowing;
		/// <summary>
		/// SkillGrowing is the only non-integer field in this contract. FixedSize writes it as a
		/// 4-byte fixed32 float, so it keeps full single precision instead of being varint-encoded
		/// like the ints.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = @"SkillGrowing", DataFormat = DataFormat.FixedSize)]
		public float SkillGrowing
		{
			get { return _SkillGrowing; }
			set { _SkillGrowing = value; }
		}

	    // DropID
		private int _DropID;
		[ProtoMember(6, IsRequired = true, Name = @"DropID", DataFormat = DataFormat.TwosComplement)]
		public int DropID
		{
			get { return _DropID; }
			set { _DropID = value; }
		}

	    // KillerDropID
		private int _KillerDropID;
		/// <summary>
		/// DropID and KillerDropID are separate fields, 6 and 7; the class does not require them to
		/// differ or to be non-zero.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = @"KillerDropID", DataFormat = DataFormat.TwosComplement)]
		public int KillerDropID
		{
			get { return _KillerDropID; }
			set { _KillerDropID = value; }
		}

	    // BaseTongQian
		private int _BaseTongQian;
		[ProtoMember(8, IsRequired = true, Name = @"BaseTongQian", DataFormat = DataFormat.TwosComplement)]
		public int BaseTongQian
		{
			get { return _BaseTongQian; }
			set { _BaseTongQian = value; }
		}

	    // BattleTime
		private int _BattleTime;
		[ProtoMember(9, IsRequired = true, Name = @"BattleTime", DataFormat = DataFormat.TwosComplement)]
		public int BattleTime
		{
			get { return _BattleTime; }
			set { _BattleTime = value; }
		}

	    // HPBarNum
		private int _HPBarNum;
		[ProtoMember(10, IsRequired = true, Name = @"HPBarNum", DataFormat = DataFormat.TwosComplement)]
		public int HPBarNum
		{
			get { return _HPBarNum; }
			set { _HPBarNum = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// Key comes from ID alone, so two rows that share an ID also share a Key, and a later
			// change to ID needs another SetKey call.
			Key = ID;
		}
	}
	
	public class WorldBossConfig_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static WorldBossConfig_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
