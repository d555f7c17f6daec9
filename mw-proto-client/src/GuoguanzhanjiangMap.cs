/*
 * Declares a protobuf-net message with fifteen required members: five ints at tags 1 to 5, nine
 * strings at tags 6 to 14 and one int at tag 15. Strings use the default length-prefixed UTF-8
 * encoding and ints use varints. After loading, SetKey copies ID into the Key inherited from
 * EntryBase, so ID must be set first. A companion class carries a static string dictionary that is
 * created empty.
 */
namespace ixtador
{
	using global::System;
	using global::System.IO;
	using global::System.Threading;
	using global::System.Diagnostics;
	using global::ProtoBuf;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GuoguanzhanjiangMap")]
	public class GuoguanzhanjiangMap : EntryBase, global::ProtoBuf.IExtensible
	{
		public GuoguanzhanjiangMap() {}

		private int _ID;
		/// <summary>
		/// The wire key for tag 1 as a varint is 0x08. Because the field is required, it is emitted
		/// even for an ID of 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _MapType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MapType
		{
			get { return _MapType; }
			set { _MapType = value; }
		}
		private int _Seq;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Seq", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Seq
		{
			get { return _Seq; }
			set { _Seq = value; }
		}
		private int _PosX;
		/// <summary>
		/// PosX and PosY are separate varint fields at tags 4 and 5, and a negative value in either
		/// costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PosX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PosX
		{
			get { return _PosX; }
			set { _PosX = value; }
		}
		private int _PosY;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PosY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PosY
		{
			get { return _PosY; }
			set { _PosY = value; }
		}
		/// <summary>
		/// String backing fields start as null on a new instance until deserialization or a setter
		/// assigns them.
		/// </summary>
		private string _PuTongLuXian1;
		/// <summary>
		/// A length-delimited string: tag 6 with wire type 2 gives key byte 0x32, then the byte
		/// length. So "ab" encodes as 0x32 0x02 followed by two UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PuTongLuXian1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PuTongLuXian1
		{
			get { return _PuTongLuXian1; }
			set { _PuTongLuXian1 = value; }
		}
		private string _PuTongLuXian2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PuTongLuXian2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PuTongLuXian2
		{
			get { return _PuTongLuXian2; }
			set { _PuTongLuXian2 = value; }
		}
		private string _PuTongLuXian3;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PuTongLuXian3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PuTongLuXian3
		{
			get { return _PuTongLuXian3; }
			set { _PuTongLuXian3 = value; }
		}
		private string _JingYingLuXian1;
		/// <summary>
		/// The three JingYingLuXian members take tags 9 to 11, after the three PuTongLuXian
		/// members. Moving properties around in code leaves the encoding unchanged, but renumbering
		/// tags would break data already stored.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"JingYingLuXian1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JingYingLuXian1
		{
			get { return _JingYingLuXian1; }
			set { _JingYingLuXian1 = value; }
		}
		private string _JingYingLuXian2;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"JingYingLuXian2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JingYingLuXian2
		{
			get { return _JingYingLuXian2; }
			set { _JingYingLuXian2 = value; }
		}
		private string _JingYingLuXian3;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"JingYingLuXian3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string JingYingLuXian3
		{
			get { return _JingYingLuXian3; }
			set { _JingYingLuXian3 = value; }
		}
		private string _beijingtu01;
		/// <summary>
		/// beijingtu01, beijingtu02 and zhangjieditu continue the run of strings at tags 12 to 14.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"beijingtu01", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string beijingtu01
		{
			get { return _beijingtu01; }
			set { _beijingtu01 = value; }
		}
		private string _beijingtu02;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"beijingtu02", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string beijingtu02
		{
			get { return _beijingtu02; }
			set { _beijingtu02 = value; }
		}
		private string _zhangjieditu;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"zhangjieditu", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zhangjieditu
		{
			get { return _zhangjieditu; }
			set { _zhangjieditu = value; }
		}
		private int _kaiqi01;
		/// <summary>
		/// kaiqi01 is the only int after the strings. Tag 15 is the highest tag whose varint key
		/// still fits in one byte: (15 &lt;&lt; 3) | 0 = 120, that is 0x78.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"kaiqi01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int kaiqi01
		{
			get { return _kaiqi01; }
			set { _kaiqi01 = value; }
		}

		/// <summary>
		/// Without an extension object, fields with unrecognised tags are not kept.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Key comes from ID alone, not from MapType or Seq, so two entries with equal ID share a
		/// Key even when other fields differ.
		/// </summary>
		public override void SetKey() {Key = ID;}
	}
	
	public class GuoguanzhanjiangMap_ValidateInfo
	{
		/// <summary>
		/// A process-wide static dictionary, empty when first touched.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
