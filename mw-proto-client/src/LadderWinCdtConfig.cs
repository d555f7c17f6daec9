/*
 * Defines the protobuf-net message for one row of a table with seven integer fields, plus a
 * validation-rule map that starts empty. protobuf-net fills each private field through its
 * property, matching on tag number. SetKey then copies ID into the Key inherited from EntryBase,
 * so the row is keyed by ID only after ID has been set and SetKey has run.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	
	/// <summary>
	/// 天梯胜利条件配置表
	/// </summary>
	[Serializable()]
	[ProtoContractAttribute(Name="LadderWinCdtConfig")]
	public class LadderWinCdtConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		
		private int _AliveNum;
		
		private int _DeadNum;
		
		private int _Time;
		
		private int _SumHPPerc;
		
		private int _HPPerc;
		
		private int _Description;
		
		public LadderWinCdtConfig()
		{
		}
		
		/// <summary>
		/// Tags 1 to 7 identify each field on the wire; the Name strings do not. Changing a tag
		/// number stops old data from reading into the right property. IsRequired=true makes
		/// protobuf-net write the field even when it is 0. TwosComplement writes a plain varint, so
		/// a negative value costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="AliveNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int AliveNum
		{
			get
			{
				return this._AliveNum;
			}
			set
			{
				this._AliveNum = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="DeadNum", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int DeadNum
		{
			get
			{
				return this._DeadNum;
			}
			set
			{
				this._DeadNum = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="Time", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				this._Time = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="SumHPPerc", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int SumHPPerc
		{
			get
			{
				return this._SumHPPerc;
			}
			set
			{
				this._SumHPPerc = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="HPPerc", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int HPPerc
		{
			get
			{
				return this._HPPerc;
			}
			set
			{
				this._HPPerc = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=true, Name="Description", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				this._Description = value;
			}
		}
		/// <summary>
		/// Returning null gives protobuf-net no extension store, so fields in incoming data whose
		/// tags are not declared here are not kept.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		
		/// <summary>
		/// Key holds ID as it was at the last call, so setting ID afterwards leaves Key out of date
		/// until SetKey runs again.
		/// </summary>
		public override void SetKey()
		{
			this.Key = ID;
		}
	}
	
    public class LadderWinCdtConfig_ValidateInfo
    {
        /// <summary>
        /// The field is public and static, so any caller can add or replace rules; the static
        /// constructor only creates it empty.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static LadderWinCdtConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
