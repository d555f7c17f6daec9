/*
 * Holds one row of a table as a protobuf-net contract with six required members tagged 1 to 6.
 * They are an int ID, a string MingChen, three floats XLiChi, YLiChi and ZLiChi, and a float
 * YZhouXuanZhuai. SetKey copies ID into the Key inherited from EntryBase, so ID keys the row once
 * SetKey has run. The companion zhandouchushiweizhi_ValidateInfo class creates an empty static tip
 * map on first use.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
	[global::System.Serializable, ProtoContract(Name=@"zhandouchushiweizhi")]
	public class zhandouchushiweizhi : EntryBase , global::ProtoBuf.IExtensible
	{
		public zhandouchushiweizhi() { }

		private int _ID;

        /// <summary>
        /// As IsRequired, ID is written even when it is 0, encoded as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		private string _MingChen;

        /// <summary>
        /// MingChen is the only reference-typed member and is null until it is assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MingChen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string MingChen
		{
			get { return _MingChen; }
			set { _MingChen = value; }
		}

		private float _XLiChi;

        /// <summary>
        /// The four floats use FixedSize, so each takes four bytes after its tag whatever its
        /// value; 0 and 1e6 cost the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"XLiChi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float XLiChi
		{
			get { return _XLiChi; }
			set { _XLiChi = value; }
		}

		private float _YLiChi;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"YLiChi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float YLiChi
		{
			get { return _YLiChi; }
			set { _YLiChi = value; }
		}

		private float _ZLiChi;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ZLiChi", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ZLiChi
		{
			get { return _ZLiChi; }
			set { _ZLiChi = value; }
		}

		private float _YZhouXuanZhuai;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"YZhouXuanZhuai", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float YZhouXuanZhuai
		{
			get { return _YZhouXuanZhuai; }
			set { _YZhouXuanZhuai = value; }
		}

		/// <summary>
		/// Returns null for any createIfMissing, so no extension object is supplied.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		//-----------------------------------------------------------------------
		// 由以下代码构建FinalTable需要的Key
		public override void SetKey()
		{
			// Key takes ID's value only when this runs, so a later change to ID needs another
			// SetKey call.
			Key = ID;
		}
	}

	//-----------------------------------------------------------------------------------
	public class zhandouchushiweizhi_ValidateInfo
	{
		//临时性使用数组的方式,定义表格字段的校验信息
		//	以控件的ID作为key,指示控件的Tip信息
		public static Dictionary<string, string> m_validateDefine;

		static zhandouchushiweizhi_ValidateInfo()
        {
			// The map is created once per type and left empty, so this table defines no field
			// tips.
			m_validateDefine = new Dictionary<string, string>();
        }
	}
}
