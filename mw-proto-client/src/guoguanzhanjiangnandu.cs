/*
 * Declares a protobuf-net message of thirty-one required members: paiming01 at tag 1, then ten
 * groups of shang, xia and factor members whose suffix counts down from 10 to 1. In each group,
 * shang and xia are varint ints and factor is a four-byte float. SetKey copies paiming01 into the
 * Key inherited from EntryBase, so paiming01 must be set before it runs. A companion class holds a
 * static string dictionary that begins empty.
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

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"guoguanzhanjiangnandu")]
	public class guoguanzhanjiangnandu : EntryBase, global::ProtoBuf.IExtensible
	{
		public guoguanzhanjiangnandu() {}

		private int _paiming01;
		/// <summary>
		/// paiming01 is both tag 1 and the only input to Key, and it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"paiming01", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int paiming01
		{
			get { return _paiming01; }
			set { _paiming01 = value; }
		}
		private int _shang10;
		/// <summary>
		/// Group layout: for suffix N, the shang, xia and factor members take tags 2 + 3(10 - N), 3
		/// + 3(10 - N) and 4 + 3(10 - N). N = 10 gives 2, 3 and 4, and N = 1 gives 29, 30 and 31,
		/// so the suffix falls as the tag rises.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"shang10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang10
		{
			get { return _shang10; }
			set { _shang10 = value; }
		}
		private int _xia10;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"xia10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia10
		{
			get { return _xia10; }
			set { _xia10 = value; }
		}
		private float _factor10;
		/// <summary>
		/// Tag 4 with wire type 5 gives key 0x25, followed by exactly four bytes. A factor of 0 is
		/// still written because it is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"factor10", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor10
		{
			get { return _factor10; }
			set { _factor10 = value; }
		}
		private int _shang9;
		/// <summary>
		/// Each shang and xia is a plain int with no range check in this class. Any int
		/// round-trips, but a negative one costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"shang9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang9
		{
			get { return _shang9; }
			set { _shang9 = value; }
		}
		private int _xia9;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"xia9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia9
		{
			get { return _xia9; }
			set { _xia9 = value; }
		}
		private float _factor9;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"factor9", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor9
		{
			get { return _factor9; }
			set { _factor9 = value; }
		}
		private int _shang8;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"shang8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang8
		{
			get { return _shang8; }
			set { _shang8 = value; }
		}
		private int _xia8;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"xia8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia8
		{
			get { return _xia8; }
			set { _xia8 = value; }
		}
		private float _factor8;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"factor8", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor8
		{
			get { return _factor8; }
			set { _factor8 = value; }
		}
		private int _shang7;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"shang7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang7
		{
			get { return _shang7; }
			set { _shang7 = value; }
		}
		private int _xia7;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"xia7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia7
		{
			get { return _xia7; }
			set { _xia7 = value; }
		}
		private float _factor7;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"factor7", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor7
		{
			get { return _factor7; }
			set { _factor7 = value; }
		}
		private int _shang6;
		/// <summary>
		/// shang6 at tag 14 and xia6 at tag 15 are the last members whose keys fit in a single
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"shang6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang6
		{
			get { return _shang6; }
			set { _shang6 = value; }
		}
		private int _xia6;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"xia6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia6
		{
			get { return _xia6; }
			set { _xia6 = value; }
		}
		private float _factor6;
		/// <summary>
		/// From factor6 at tag 16 onward, each key is a two-byte varint: (16 &lt;&lt; 3) | 5 = 133,
		/// encoded as 0x85 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"factor6", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor6
		{
			get { return _factor6; }
			set { _factor6 = value; }
		}
		private int _shang5;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"shang5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang5
		{
			get { return _shang5; }
			set { _shang5 = value; }
		}
		private int _xia5;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"xia5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia5
		{
			get { return _xia5; }
			set { _xia5 = value; }
		}
		private float _factor5;
		/// <summary>
		/// A float keeps about seven significant decimal digits, so a value such as 0.1 is stored
		/// as the nearest single, 0.100000001.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"factor5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor5
		{
			get { return _factor5; }
			set { _factor5 = value; }
		}
		private int _shang4;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"shang4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang4
		{
			get { return _shang4; }
			set { _shang4 = value; }
		}
		private int _xia4;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"xia4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia4
		{
			get { return _xia4; }
			set { _xia4 = value; }
		}
		private float _factor4;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"factor4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor4
		{
			get { return _factor4; }
			set { _factor4 = value; }
		}
		private int _shang3;
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"shang3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang3
		{
			get { return _shang3; }
			set { _shang3 = value; }
		}
		private int _xia3;
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"xia3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia3
		{
			get { return _xia3; }
			set { _xia3 = value; }
		}
		private float _factor3;
		/// <summary>
		/// Groups are independent fields; nothing here relates a group's three values to each other
		/// or to another group.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"factor3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor3
		{
			get { return _factor3; }
			set { _factor3 = value; }
		}
		private int _shang2;
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"shang2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang2
		{
			get { return _shang2; }
			set { _shang2 = value; }
		}
		private int _xia2;
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"xia2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia2
		{
			get { return _xia2; }
			set { _xia2 = value; }
		}
		private float _factor2;
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"factor2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor2
		{
			get { return _factor2; }
			set { _factor2 = value; }
		}
		private int _shang1;
		/// <summary>
		/// The final group, suffix 1, uses tags 29 to 31. Its largest key, (31 &lt;&lt; 3) | 5 =
		/// 253, still encodes in two bytes as 0xFD 0x01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"shang1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shang1
		{
			get { return _shang1; }
			set { _shang1 = value; }
		}
		private int _xia1;
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"xia1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int xia1
		{
			get { return _xia1; }
			set { _xia1 = value; }
		}
		private float _factor1;
		/// <summary>
		/// factor1 at tag 31 is the highest tag in the message, so any added member would continue
		/// from tag 32.
		/// </summary>
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"factor1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float factor1
		{
			get { return _factor1; }
			set { _factor1 = value; }
		}
		/// <summary>
		/// Returning null leaves nowhere to store unrecognised tags, so they are dropped on read.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Records with equal paiming01 get equal Keys, whatever their groups hold. Changing
		/// paiming01 afterwards leaves Key stale until SetKey is called again.
		/// </summary>
		public override void SetKey() {Key = paiming01;}
	}
	
	public class guoguanzhanjiangnandu_ValidateInfo
	{
		/// <summary>
		/// One public static dictionary per process, starting with no entries.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
