/*
 * Defines a VIP privilege row as a protobuf-net contract of three required ints, keyed by the pair
 * Level and XuHao, plus an empty validation table.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"VIPPrivilege")]
    [Serializable]
	public class VIPPrivilege : EntryBase, IExtensible
	{
	    // VIP等级
		private int _Level;
		[ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

	    // 序号
		private int _XuHao;
		[ProtoMember(2, IsRequired = true, Name = @"XuHao", DataFormat = DataFormat.TwosComplement)]
		public int XuHao
		{
			get { return _XuHao; }
			set { _XuHao = value; }
		}

	    // 拥有功能1
		private int _gongneng01;
		[ProtoMember(3, IsRequired = true, Name = @"gongneng01", DataFormat = DataFormat.TwosComplement)]
		public int gongneng01
		{
			get { return _gongneng01; }
			set { _gongneng01 = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// The L suffix makes this long arithmetic, so Level 3 with XuHao 12 gives 3000000012
			// without int overflow. Pairs stay distinct only while XuHao lies between 0 and
			// 999999999; Level 1 with XuHao 1000000000 equals Level 2 with XuHao 0.
			Key = Level * 1000000000L + XuHao;
		}
	}
	
	public class VIPPrivilege_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static VIPPrivilege_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
