/*
 * Holds one numbered point as a protobuf-net record: an int ID and two fixed-size floats, xPos and
 * zPos, with no third coordinate. SetKey copies ID into Key.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PosRandConfig")]
	public class PosRandConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID;
		private float _xPos;
		private float _zPos;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"xPos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float xPos
		{
			get { return _xPos; }
			set { _xPos = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"zPos", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float zPos
		{
			get { return _zPos; }
			set { _zPos = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Key follows ID only after this call, since the ID setter leaves Key unchanged.
		/// </summary>
		public override void SetKey()
	    {
	      this.Key = (int) this.ID;
	    }
	}

    /// <summary>
    /// No notes are added here, so this dictionary stays empty.
    /// </summary>
    public class PosRandConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
