/*
 * Maps one integer configuration ID to a single float value for protobuf-net, and uses that ID
 * directly as the lookup key.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador {
	[Serializable, ProtoContract(Name="CanShuConfig")]
	public class CanShuConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _PeiZhiID;
		private float _Zhi;
		public CanShuConfig() {}

		[ProtoMember(1, IsRequired = true, Name="PeiZhiID", DataFormat = DataFormat.TwosComplement)]
		public int PeiZhiID
		{
			get { return _PeiZhiID;}
			set { _PeiZhiID = value;}
		}

		/// <summary>
		/// FixedSize sends the float as four raw bytes. The key below depends only on PeiZhiID, so
		/// rows that share an ID get the same Key.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name="Zhi", DataFormat = DataFormat.FixedSize)]
		public float Zhi
		{
			get { return _Zhi;}
			set { _Zhi = value;}
		}
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
		      => null;
		
		public override void SetKey()
		{
			Key = PeiZhiID; 
		}
	}
	
	
			public class CanShuConfig_ValidateInfo
		{
			public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();

		}
		
			
}
