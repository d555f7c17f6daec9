/*
 * Defines the protobuf-net message for one row of a table that mixes an int ID, a string, three
 * floats and a run of integer fields, plus a validation-rule map that starts empty. protobuf-net
 * matches each property by tag number, and the tags run 1 to 17 in property order. SetKey copies
 * ID into the Key inherited from EntryBase, so ID must be set before SetKey is called. Three
 * encodings appear here: varint for the ints, length-prefixed for the string and fixed four-byte
 * for the floats.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	
	/// <summary>
	/// 天梯副本配置表
	/// </summary>
	[Serializable()]
	[ProtoContractAttribute(Name="LadderfubenConfig")]
	public class LadderfubenConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		
		private string _MapResName;
		
		private int _Level;
		
		private int _Shixian;
		
		private float _PutongFactor;
		
		private float _EmengFactor;
		
		private float _DiyuFactor;
		
		private int _Enemy11Pro;
		
		private int _Enemy12Pro;
		
		private int _Enemy13Pro;
		
		private int _Enemy14Pro;
		
		private int _Enemy15Pro;
		
		private int _Enemy16Pro;
		
		private int _FuBenBOSSIDHao;
		
		private int _QingLiJiangLi;
		
		private int _FubenDescription;
		
		private int _WinCondition;
		
		public LadderfubenConfig()
		{
		}
		
		/// <summary>
		/// The wire format depends only on these tag numbers and encodings, not on the Name text.
		/// Renumbering a tag, or switching an int between TwosComplement and ZigZag, makes existing
		/// data decode into the wrong property or with the wrong value. IsRequired=true means the
		/// value is written even when it is 0.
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
		
		/// <summary>
		/// DataFormat.Default writes the string as a length-prefixed UTF-8 field under tag 2. It is
		/// the only reference-typed field in this class, so it is the only one that starts out null
		/// when the constructor runs.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="MapResName", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string MapResName
		{
			get
			{
				return this._MapResName;
			}
			set
			{
				this._MapResName = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Level
		{
			get
			{
				return this._Level;
			}
			set
			{
				this._Level = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="Shixian", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Shixian
		{
			get
			{
				return this._Shixian;
			}
			set
			{
				this._Shixian = value;
			}
		}
		
		/// <summary>
		/// FixedSize writes the float as exactly four bytes (wire type fixed32). It costs the same
		/// for 0.5 as for 1000, and since IsRequired is set, 0 is written too. Tags 6 and 7 below
		/// use the same encoding, so all three floats keep full single precision on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="PutongFactor", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		public float PutongFactor
		{
			get
			{
				return this._PutongFactor;
			}
			set
			{
				this._PutongFactor = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="EmengFactor", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		public float EmengFactor
		{
			get
			{
				return this._EmengFactor;
			}
			set
			{
				this._EmengFactor = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=true, Name="DiyuFactor", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
		public float DiyuFactor
		{
			get
			{
				return this._DiyuFactor;
			}
			set
			{
				this._DiyuFactor = value;
			}
		}
		
		/// <summary>
		/// Tags 8 through 13 cover these six consecutive integer properties, one tag each.
		/// Inserting a property between them means giving it a fresh tag rather than shifting these
		/// numbers.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=true, Name="Enemy11Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy11Pro
		{
			get
			{
				return this._Enemy11Pro;
			}
			set
			{
				this._Enemy11Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=true, Name="Enemy12Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy12Pro
		{
			get
			{
				return this._Enemy12Pro;
			}
			set
			{
				this._Enemy12Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=true, Name="Enemy13Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy13Pro
		{
			get
			{
				return this._Enemy13Pro;
			}
			set
			{
				this._Enemy13Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=true, Name="Enemy14Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy14Pro
		{
			get
			{
				return this._Enemy14Pro;
			}
			set
			{
				this._Enemy14Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=true, Name="Enemy15Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy15Pro
		{
			get
			{
				return this._Enemy15Pro;
			}
			set
			{
				this._Enemy15Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=true, Name="Enemy16Pro", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int Enemy16Pro
		{
			get
			{
				return this._Enemy16Pro;
			}
			set
			{
				this._Enemy16Pro = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired=true, Name="FuBenBOSSIDHao", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int FuBenBOSSIDHao
		{
			get
			{
				return this._FuBenBOSSIDHao;
			}
			set
			{
				this._FuBenBOSSIDHao = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired=true, Name="QingLiJiangLi", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int QingLiJiangLi
		{
			get
			{
				return this._QingLiJiangLi;
			}
			set
			{
				this._QingLiJiangLi = value;
			}
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired=true, Name="FubenDescription", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int FubenDescription
		{
			get
			{
				return this._FubenDescription;
			}
			set
			{
				this._FubenDescription = value;
			}
		}
		
		/// <summary>
		/// Tag 17 is the highest in use here. A field added after this one needs 18 or above so
		/// that rows already serialized still decode.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired=true, Name="WinCondition", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int WinCondition
		{
			get
			{
				return this._WinCondition;
			}
			set
			{
				this._WinCondition = value;
			}
		}
		/// <summary>
		/// A null extension object means protobuf-net has nowhere to store unknown tags, so they
		/// are dropped when a row is read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		
		/// <summary>
		/// Key is assigned only here, so Key reflects the ID from the most recent call and does not
		/// follow later changes to ID.
		/// </summary>
		public override void SetKey()
		{
			this.Key = ID;
		}
	}
	
    public class LadderfubenConfig_ValidateInfo
    {
        /// <summary>
        /// The map is static and shared by every user of this type. The static constructor creates
        /// it once, empty, before first use.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static LadderfubenConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
