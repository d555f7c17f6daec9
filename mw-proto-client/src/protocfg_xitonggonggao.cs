/*
 * Defines a protobuf-net contract row with two required ints and four required strings, keyed by
 * IDHaoIDHao, plus an empty validation table.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"xitonggonggao")]
    [Serializable]
	public class xitonggonggao : EntryBase, IExtensible
	{
	    // IDHao
		private int _IDHaoIDHao;
		[ProtoMember(1, IsRequired = true, Name = @"IDHaoIDHao", DataFormat = DataFormat.TwosComplement)]
		public int IDHaoIDHao
		{
			get { return _IDHaoIDHao; }
			set { _IDHaoIDHao = value; }
		}

	    // GongGaoNa
		private int _GongGaoNaRong;
		/// <summary>
		/// GongGaoNaRong is an int field, not a string, even though the four fields after it hold
		/// text.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"GongGaoNaRong", DataFormat = DataFormat.TwosComplement)]
		public int GongGaoNaRong
		{
			get { return _GongGaoNaRong; }
			set { _GongGaoNaRong = value; }
		}

	    // GuanJianZi1
		private string _GuanJianZi1YaSe;
		/// <summary>
		/// Fields 3 to 6 are strings. DataFormat.Default writes each as a length-prefixed UTF-8
		/// value, and the setters accept any string without trimming or checks.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"GuanJianZi1YaSe", DataFormat = DataFormat.Default)]
		public string GuanJianZi1YaSe
		{
			get { return _GuanJianZi1YaSe; }
			set { _GuanJianZi1YaSe = value; }
		}

	    // GuanJianZi2
		private string _GuanJianZi2YaSe;
		[ProtoMember(4, IsRequired = true, Name = @"GuanJianZi2YaSe", DataFormat = DataFormat.Default)]
		public string GuanJianZi2YaSe
		{
			get { return _GuanJianZi2YaSe; }
			set { _GuanJianZi2YaSe = value; }
		}

	    // GuanJianZi3
		private string _GuanJianZi3YaSe;
		[ProtoMember(5, IsRequired = true, Name = @"GuanJianZi3YaSe", DataFormat = DataFormat.Default)]
		public string GuanJianZi3YaSe
		{
			get { return _GuanJianZi3YaSe; }
			set { _GuanJianZi3YaSe = value; }
		}

	    // GuanJianZi4
		private string _GuanJianZi4YaSe;
		[ProtoMember(6, IsRequired = true, Name = @"GuanJianZi4YaSe", DataFormat = DataFormat.Default)]
		public string GuanJianZi4YaSe
		{
			get { return _GuanJianZi4YaSe; }
			set { _GuanJianZi4YaSe = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// Key comes from IDHaoIDHao, which is field 1, so rows with the same value share a
			// Key. SetKey must run after that property is set.
			Key = IDHaoIDHao;
		}
	}
	
	public class xitonggonggao_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static xitonggonggao_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
