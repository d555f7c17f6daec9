/*
 * Stores an ID, a Name string and an int Type as one protobuf-net record keyed by ID.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RandomName")]
	public class RandomName : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _ID;
		private string _Name;
		private int _Type;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		
		/// <summary>
		/// Type is not part of the key, so entries with different Type values still need distinct
		/// IDs.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Copies ID into Key. Name and Type have no effect on the key.
		/// </summary>
		public override void SetKey()
		{
            this.Key = (int)this.ID;
		}
	}

    /// <summary>
    /// Declared with no entries, so no field notes exist for this record.
    /// </summary>
    public class RandomName_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
