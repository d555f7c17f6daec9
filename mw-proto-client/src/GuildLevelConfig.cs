/*
 * Defines a protobuf-net message record of seven required ints and one required float, tagged 1 to
 * 8, plus a companion class that exposes a shared static string dictionary. An instance gets its
 * values from deserialization or from its setters. After that, SetKey copies Level into the Key
 * inherited from EntryBase, so it must run once Level holds its final value. The dictionary in the
 * second class starts empty, and nothing in this file adds to it.
 */
namespace ixtador
{
	using global::System;
	using global::System.IO;
	using global::System.Threading;
	using global::System.Diagnostics;
	using global::ProtoBuf;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;

	/// <summary>
	/// Serializable also lets .NET serialization reach the private backing fields. The protobuf
	/// wire format carries only tag numbers, so the contract and member Name strings matter for
	/// schema output, not for decoding.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GuildLevelConfig")]
	public class GuildLevelConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		public GuildLevelConfig() {}

		private int _Level;
		/// <summary>
		/// Tag 1 is a varint: a Level of 5 encodes as key byte 0x08 followed by 0x05. IsRequired
		/// makes protobuf-net write the field even when it is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		private int _Exp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Exp
		{
			get { return _Exp; }
			set { _Exp = value; }
		}
		private int _VicePresidentNum;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"VicePresidentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VicePresidentNum
		{
			get { return _VicePresidentNum; }
			set { _VicePresidentNum = value; }
		}
		private int _SeniorNum;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SeniorNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeniorNum
		{
			get { return _SeniorNum; }
			set { _SeniorNum = value; }
		}
		private int _MemberNum;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MemberNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MemberNum
		{
			get { return _MemberNum; }
			set { _MemberNum = value; }
		}
		private float _WBossIncrease;
		/// <summary>
		/// A FixedSize float uses tag 6 with wire type 5, which gives key byte 0x35. It is then
		/// always four bytes of IEEE 754 single precision, whatever the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"WBossIncrease", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float WBossIncrease
		{
			get { return _WBossIncrease; }
			set { _WBossIncrease = value; }
		}
		private int _BattleResetNum;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BattleResetNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BattleResetNum
		{
			get { return _BattleResetNum; }
			set { _BattleResetNum = value; }
		}
		private int _GuildPrivilege;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"GuildPrivilege", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuildPrivilege
		{
			get { return _GuildPrivilege; }
			set { _GuildPrivilege = value; }
		}
		/// <summary>
		/// Returning null gives protobuf-net nowhere to keep tags it does not recognise, so such
		/// fields are dropped on read and not written back.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Example: a record deserialized with Level 12 gets Key 12 here, and two records with the
		/// same Level end up with the same Key.
		/// </summary>
		public override void SetKey() {Key = Level;}
	}
	
	public class GuildLevelConfig_ValidateInfo
	{
		/// <summary>
		/// One instance is shared by every caller for the life of the process. It begins with no
		/// entries.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
