/*
 * Describes one level row as a protobuf-net contract with eleven required members, plus a small
 * table of notes. Level is both tag 1 and the source of Key, so each level number maps to one key.
 * SetKey must run after Level is set. PawnUpdateConfig_ValidateInfo fills its dictionary once, in
 * a static constructor.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PawnUpdateConfig")]
	public class PawnUpdateConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Ten of the eleven fields are ints sent as varints. _ShengJiJiNengCDShiJian is the only
		/// float and uses the fixed 32-bit form.
		/// </summary>
		private int _Level;
		private int _NeedExp;
		private int _EffectSkillLev;
		private int _ZhuDongJiNengShengJiSuoRuTongJian;
		private int _SuiJiJiNeng1ShengJiSuoRuTongJian;
		private int _SuiJiJiNeng2ShengJiSuoRuTongJian;
		private int _BeiDongJiNengShengJiSuoRuTongJian;
		private float _ShengJiJiNengCDShiJian;
		private int _ZhuangBeiShengJiSuoRuTongJian;
		private int _JunShiJiNengShengJiTongJian;
		private int _JunshiSuipian;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}
		
		/// <summary>
		/// NeedExp is a 32-bit int, so it cannot hold a value above 2,147,483,647.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"NeedExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int NeedExp
		{
			get { return _NeedExp; }
			set { _NeedExp = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"EffectSkillLev", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int EffectSkillLev
		{
			get { return _EffectSkillLev; }
			set { _EffectSkillLev = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"ZhuDongJiNengShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZhuDongJiNengShengJiSuoRuTongJian
		{
			get { return _ZhuDongJiNengShengJiSuoRuTongJian; }
			set { _ZhuDongJiNengShengJiSuoRuTongJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"SuiJiJiNeng1ShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SuiJiJiNeng1ShengJiSuoRuTongJian
		{
			get { return _SuiJiJiNeng1ShengJiSuoRuTongJian; }
			set { _SuiJiJiNeng1ShengJiSuoRuTongJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"SuiJiJiNeng2ShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SuiJiJiNeng2ShengJiSuoRuTongJian
		{
			get { return _SuiJiJiNeng2ShengJiSuoRuTongJian; }
			set { _SuiJiJiNeng2ShengJiSuoRuTongJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"BeiDongJiNengShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BeiDongJiNengShengJiSuoRuTongJian
		{
			get { return _BeiDongJiNengShengJiSuoRuTongJian; }
			set { _BeiDongJiNengShengJiSuoRuTongJian = value; }
		}
		
		/// <summary>
		/// FixedSize keeps this float on the 4-byte wire type. The only note registered for this
		/// record is keyed to this member's name.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"ShengJiJiNengCDShiJian", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ShengJiJiNengCDShiJian
		{
			get { return _ShengJiJiNengCDShiJian; }
			set { _ShengJiJiNengCDShiJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"ZhuangBeiShengJiSuoRuTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ZhuangBeiShengJiSuoRuTongJian
		{
			get { return _ZhuangBeiShengJiSuoRuTongJian; }
			set { _ZhuangBeiShengJiSuoRuTongJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"JunShiJiNengShengJiTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunShiJiNengShengJiTongJian
		{
			get { return _JunShiJiNengShengJiTongJian; }
			set { _JunShiJiNengShengJiTongJian = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"JunshiSuipian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunshiSuipian
		{
			get { return _JunshiSuipian; }
			set { _JunshiSuipian = value; }
		}

		/// <summary>
		/// Returns null for either value of createIfMissing, so no extension object exists for this
		/// row.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Key comes from Level, since this record has no ID. Two rows with the same Level produce
		/// the same Key. If Level changes, Key keeps its old value until SetKey runs again.
		/// </summary>
		public override void SetKey()
	    {
	      this.Key = (int) this.Level;
	    }
	}

    public class PawnUpdateConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

        /// <summary>
        /// Runs once, before first use. The single key must match the property name exactly,
        /// because the dictionary compares keys case-sensitively.
        /// </summary>
        static PawnUpdateConfig_ValidateInfo()
        {
            m_validateDefine.Add("ShengJiJiNengCDShiJian", "(时间秒小数点后两位)");
        }
    }
}
