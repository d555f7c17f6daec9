/*
 * Declares a protobuf-net contract with twenty required fields, tags 1 to 20 in declaration order:
 * nineteen ints and one float, baojigailv01. SetKey packs BaowuID and FumoLevel into the long Key
 * inherited from EntryBase, so the key depends only on these two fields.
 * ItemFumoAttrConfig_ValidateInfo holds a static string-to-string map that its static constructor
 * leaves empty.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name = @"ItemFumoAttrConfig")]
    public class ItemFumoAttrConfig : EntryBase, IExtensible
    {
		public ItemFumoAttrConfig () {}
		
		/// <summary>
		/// Each backing field is reached only through its property. protobuf-net reads the
		/// attributes on the properties, so the tag numbers there fix the wire layout, not the
		/// order of the fields here.
		/// </summary>
		private int _BaowuID;
 		private int _FumoLevel;
 		private int _PinzhiLimit;
 		private int _Tongqian;
 		private int _NeedFumoValue;
 		private int _QuickYuanbao;
 		private int _wuli01;
 		private int _minjie01;
 		private int _zhili01;
 		private int _shengmingzhi01;
 		private int _wuligongji01;
 		private int _wulifangyu01;
 		private int _fashushanghai01;
 		private int _fashufangyu01;
 		private float _baojigailv01;
 		private int _shengminghuifusudu01;
 		private int _fashuhuifusudu01;
 		private int _HitNum;
 		private int _MissNum;
 		private int _HPStolen;

		/// <summary>
		/// Tag numbers identify fields on the wire. Renumbering a member makes data written under
		/// the old number land in a different property, or be passed over, when it is read back.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"BaowuID", DataFormat = DataFormat.TwosComplement)]		
		public int BaowuID
		{
			get { return _BaowuID; }
			set { _BaowuID = value; }
		}


		[ProtoMember(2, IsRequired = true, Name = @"FumoLevel", DataFormat = DataFormat.TwosComplement)]		
		public int FumoLevel
		{
			get { return _FumoLevel; }
			set { _FumoLevel = value; }
		}


		[ProtoMember(3, IsRequired = true, Name = @"PinzhiLimit", DataFormat = DataFormat.TwosComplement)]		
		public int PinzhiLimit
		{
			get { return _PinzhiLimit; }
			set { _PinzhiLimit = value; }
		}


		[ProtoMember(4, IsRequired = true, Name = @"Tongqian", DataFormat = DataFormat.TwosComplement)]		
		public int Tongqian
		{
			get { return _Tongqian; }
			set { _Tongqian = value; }
		}


		[ProtoMember(5, IsRequired = true, Name = @"NeedFumoValue", DataFormat = DataFormat.TwosComplement)]		
		public int NeedFumoValue
		{
			get { return _NeedFumoValue; }
			set { _NeedFumoValue = value; }
		}


		[ProtoMember(6, IsRequired = true, Name = @"QuickYuanbao", DataFormat = DataFormat.TwosComplement)]		
		public int QuickYuanbao
		{
			get { return _QuickYuanbao; }
			set { _QuickYuanbao = value; }
		}


		[ProtoMember(7, IsRequired = true, Name = @"wuli01", DataFormat = DataFormat.TwosComplement)]		
		public int wuli01
		{
			get { return _wuli01; }
			set { _wuli01 = value; }
		}


		[ProtoMember(8, IsRequired = true, Name = @"minjie01", DataFormat = DataFormat.TwosComplement)]		
		public int minjie01
		{
			get { return _minjie01; }
			set { _minjie01 = value; }
		}


		[ProtoMember(9, IsRequired = true, Name = @"zhili01", DataFormat = DataFormat.TwosComplement)]		
		public int zhili01
		{
			get { return _zhili01; }
			set { _zhili01 = value; }
		}


		[ProtoMember(10, IsRequired = true, Name = @"shengmingzhi01", DataFormat = DataFormat.TwosComplement)]		
		public int shengmingzhi01
		{
			get { return _shengmingzhi01; }
			set { _shengmingzhi01 = value; }
		}


		[ProtoMember(11, IsRequired = true, Name = @"wuligongji01", DataFormat = DataFormat.TwosComplement)]		
		public int wuligongji01
		{
			get { return _wuligongji01; }
			set { _wuligongji01 = value; }
		}


		[ProtoMember(12, IsRequired = true, Name = @"wulifangyu01", DataFormat = DataFormat.TwosComplement)]		
		public int wulifangyu01
		{
			get { return _wulifangyu01; }
			set { _wulifangyu01 = value; }
		}


		[ProtoMember(13, IsRequired = true, Name = @"fashushanghai01", DataFormat = DataFormat.TwosComplement)]		
		public int fashushanghai01
		{
			get { return _fashushanghai01; }
			set { _fashushanghai01 = value; }
		}


		[ProtoMember(14, IsRequired = true, Name = @"fashufangyu01", DataFormat = DataFormat.TwosComplement)]		
		public int fashufangyu01
		{
			get { return _fashufangyu01; }
			set { _fashufangyu01 = value; }
		}


		/// <summary>
		/// FixedSize writes the float as four little-endian bytes, the protobuf fixed32 layout, so
		/// it keeps single precision and takes the same space whatever its value.
		/// </summary>
		[ProtoMember(15, IsRequired = true, Name = @"baojigailv01", DataFormat = DataFormat.FixedSize)]		
		public float baojigailv01
		{
			get { return _baojigailv01; }
			set { _baojigailv01 = value; }
		}


		[ProtoMember(16, IsRequired = true, Name = @"shengminghuifusudu01", DataFormat = DataFormat.TwosComplement)]		
		public int shengminghuifusudu01
		{
			get { return _shengminghuifusudu01; }
			set { _shengminghuifusudu01 = value; }
		}


		[ProtoMember(17, IsRequired = true, Name = @"fashuhuifusudu01", DataFormat = DataFormat.TwosComplement)]		
		public int fashuhuifusudu01
		{
			get { return _fashuhuifusudu01; }
			set { _fashuhuifusudu01 = value; }
		}


		[ProtoMember(18, IsRequired = true, Name = @"HitNum", DataFormat = DataFormat.TwosComplement)]		
		public int HitNum
		{
			get { return _HitNum; }
			set { _HitNum = value; }
		}


		[ProtoMember(19, IsRequired = true, Name = @"MissNum", DataFormat = DataFormat.TwosComplement)]		
		public int MissNum
		{
			get { return _MissNum; }
			set { _MissNum = value; }
		}


		[ProtoMember(20, IsRequired = true, Name = @"HPStolen", DataFormat = DataFormat.TwosComplement)]		
		public int HPStolen
		{
			get { return _HPStolen; }
			set { _HPStolen = value; }
		}


        /// <summary>
        /// Returning null gives protobuf-net no extension object in which to keep fields it does
        /// not recognize, and createIfMissing is ignored.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
		
		public override void SetKey()
		{
            // BaowuID 3001 with FumoLevel 5 gives 3001 * 1000000000 + 5 = 3001000000005. The cast
            // to long comes first because 3001 * 1000000000 would overflow int. FumoLevel must
            // stay within 0 to 999999999, or keys built from different BaowuID values can overlap.
            Key = (long)BaowuID * 1000000000L + (long)FumoLevel;
		}
    }
        
	public class ItemFumoAttrConfig_ValidateInfo
    {
		/// <summary>
		/// Public and static, so all callers share one instance, which the static constructor
		/// creates empty before the class is first used.
		/// </summary>
		public static global::System.Collections.Generic.Dictionary<string, string> m_validateDefine;

		static ItemFumoAttrConfig_ValidateInfo()
		{
            m_validateDefine = new global::System.Collections.Generic.Dictionary<string, string>();
		}
    }
}
