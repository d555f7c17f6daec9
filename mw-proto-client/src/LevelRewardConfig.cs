/*
 * Defines the protobuf-net message for a three-integer table row, keyed by ID through SetKey, plus
 * a validation-rule map that starts empty. All three fields are required varints under tags 1 to
 * 3, so a zero value is still written.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	
	/// <summary>
	/// 升级奖励配置表
	/// </summary>
	[Serializable()]
	[ProtoContractAttribute(Name="LevelRewardConfig")]
	public class LevelRewardConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		
		private int _ID;
		
		private int _Level;
		
		private int _DropID;
		
		public LevelRewardConfig()
		{
		}
		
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
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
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
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="DropID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int DropID
		{
			get
			{
				return this._DropID;
			}
			set
			{
				this._DropID = value;
			}
		}
		/// <summary>
		/// Returning null leaves no extension store, so tags not declared above are discarded on
		/// read.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		
		/// <summary>
		/// Key tracks ID only as of this call, so it must be called again if ID changes.
		/// </summary>
		public override void SetKey()
		{
			this.Key = ID;
		}
	}
	
    public class LevelRewardConfig_ValidateInfo
    {
        /// <summary>
        /// Public and static; nothing in this class adds entries after the empty dictionary is
        /// created.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine;

        static LevelRewardConfig_ValidateInfo()
        {
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
