/*
 * Defines a protobuf-net contract row of three required ints keyed by ID, plus an empty validation
 * table.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"XinrenJiangliConfig")]
    [Serializable]
	public class XinrenJiangliConfig : EntryBase, IExtensible
	{
	    // ID
		private int _ID;
		[ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

	    // 天书字符串
		private int _TianShuZiFuChuan;
		/// <summary>
		/// TianShuZiFuChuan holds an int, not text, and is written as a varint like the other
		/// fields; the class stores whatever number it is given.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"TianShuZiFuChuan", DataFormat = DataFormat.TwosComplement)]
		public int TianShuZiFuChuan
		{
			get { return _TianShuZiFuChuan; }
			set { _TianShuZiFuChuan = value; }
		}

	    // 掉落表ID
		private int _DiaoLaBiaoID;
		[ProtoMember(3, IsRequired = true, Name = @"DiaoLaBiaoID", DataFormat = DataFormat.TwosComplement)]
		public int DiaoLaBiaoID
		{
			get { return _DiaoLaBiaoID; }
			set { _DiaoLaBiaoID = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// Copies ID into the inherited Key. Call this after the fields are set, because the ID
			// setter does not update Key.
			Key = ID;
		}
	}
	
	public class XinrenJiangliConfig_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static XinrenJiangliConfig_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
