/*
 * Stores one protobuf-net record that links an attack type and a defense type to a float factor,
 * keyed by its integer ID.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="DamFactorConfig")]
	public class DamFactorConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID;
		private Enums.SkillDamageType _AttackType;
		private Enums.SkillDefineType _DefType;
		private float _Factor;
		public DamFactorConfig() {}

		[ProtoMember(1, IsRequired = true, Name="ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID;}
			set { _ID = value;}
		}

		/// <summary>
		/// The enum goes over the wire as a varint of its underlying integer value. Reordering or
		/// renumbering the enum members therefore changes what stored data means.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name="AttackType", DataFormat = DataFormat.TwosComplement)]
		public Enums.SkillDamageType AttackType
		{
			get { return _AttackType;}
			set { _AttackType = value;}
		}

		[ProtoMember(3, IsRequired = true, Name="DefType", DataFormat = DataFormat.TwosComplement)]
		public Enums.SkillDefineType DefType
		{
			get { return _DefType;}
			set { _DefType = value;}
		}

		[ProtoMember(4, IsRequired = true, Name="Factor", DataFormat = DataFormat.FixedSize)]
		public float Factor
		{
			get { return _Factor;}
			set { _Factor = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			// AttackType and DefType do not enter the key, so a lookup by Key finds a row by ID
			// only.
			Key = ID; 
		}
	}
	
	
			public class DamFactorConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
