/*
 * Maps an integer PeiZhiID to a JuDaoMingChen string in a two-member protobuf-net record keyed by
 * PeiZhiID.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"QudaoConfig")]
	public class QudaoConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _PeiZhiID;
		private string _JuDaoMingChen;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PeiZhiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PeiZhiID
		{
			get { return _PeiZhiID; }
			set { _PeiZhiID = value; }
		}
		
		/// <summary>
		/// The string uses the Default length-prefixed UTF-8 form. It is required but can still be
		/// null in memory, because the setter accepts any value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"JuDaoMingChen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JuDaoMingChen
		{
			get { return _JuDaoMingChen; }
			set { _JuDaoMingChen = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Key is taken from PeiZhiID, the tag 1 member. Changing PeiZhiID later does not refresh
		/// Key until this runs again.
		/// </summary>
		public override void SetKey()
		{
			this.Key = (int)this.PeiZhiID;
		}
	}

    public class QudaoConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
