/*
 * Describes a row of twenty-five required protobuf columns: strings, ints, one long, and twelve
 * floats for positions, a rotation and a wait time. SetKey combines Step and the long Group into
 * one key, with Step as the high part. The companion class holds a static note dictionary that
 * starts empty. The tag numbers, not the order of declaration, decide the wire layout, so they
 * must stay fixed for stored data to read back.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;





namespace ixtador{
	[ProtoContract(Name=@"NoobGuideConfig")]
    [System.Serializable]
    public class NoobGuideConfig : EntryBase, IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create rows while reading.
		/// </summary>
		public NoobGuideConfig(){}

		/// <summary>
		/// NoobGuideGroup is a string and is separate from the numeric Group that feeds the key;
		/// only Group takes part in SetKey.
		/// </summary>
		private string _NoobGuideGroup;
		private int _ZhugongLevel;
		private int _Step;
		private long _Group;
		private int _IsOver;
		private int _Type;
		private string _TalkHalfHead;
		private int _IsTalkHeadLeft;
		private float _BgPosX;
		private float _BgPosY;
		private float _BtnPosX;
		private float _BtnPosY;
		private float _HeadPosX;
		private float _HeadPosY;
		private float _LblPosX;
		private float _LblPosY;
		private float _ArrowPosX;
		private float _ArrowPosY;
		private float _ArrowRotateZ;
		private int _NPCID;
		private float _PreWaitTime;
		private string _Biaoqing;
		private string _ManhuaZiyuan;
		private string _yuyin01;
		private int _Description;

		[ProtoMember(1, IsRequired = true, Name=@"NoobGuideGroup",DataFormat = DataFormat.Default)]
		public string NoobGuideGroup
		{
			get { return _NoobGuideGroup;}
			set{ _NoobGuideGroup = value;}
			}

		[ProtoMember(2, IsRequired = true, Name=@"ZhugongLevel",DataFormat = DataFormat.TwosComplement)]
		public int ZhugongLevel
		{
			get { return _ZhugongLevel;}
			set{ _ZhugongLevel = value;}
			}

		[ProtoMember(3, IsRequired = true, Name=@"Step",DataFormat = DataFormat.TwosComplement)]
		public int Step
		{
			get { return _Step;}
			set{ _Step = value;}
			}

		/// <summary>
		/// Group is a long rather than an int. It is still encoded as a TwosComplement varint and
		/// is added to the key without scaling.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name=@"Group",DataFormat = DataFormat.TwosComplement)]
		public long Group
		{
			get { return _Group;}
			set{ _Group = value;}
			}

		/// <summary>
		/// IsOver is stored as an int, so whatever integer the data holds comes back unchanged
		/// after a round trip.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"IsOver",DataFormat = DataFormat.TwosComplement)]
		public int IsOver
		{
			get { return _IsOver;}
			set{ _IsOver = value;}
			}

		[ProtoMember(6, IsRequired = true, Name=@"Type",DataFormat = DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type;}
			set{ _Type = value;}
			}

		[ProtoMember(7, IsRequired = true, Name=@"TalkHalfHead",DataFormat = DataFormat.Default)]
		public string TalkHalfHead
		{
			get { return _TalkHalfHead;}
			set{ _TalkHalfHead = value;}
			}

		[ProtoMember(8, IsRequired = true, Name=@"IsTalkHeadLeft",DataFormat = DataFormat.TwosComplement)]
		public int IsTalkHeadLeft
		{
			get { return _IsTalkHeadLeft;}
			set{ _IsTalkHeadLeft = value;}
			}

		/// <summary>
		/// The twelve float columns, at tags 9 to 19 and tag 21, are each encoded FixedSize at four
		/// bytes whatever the value. Because of IsRequired, even 0 is written.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name=@"BgPosX",DataFormat = DataFormat.FixedSize)]
		public float BgPosX
		{
			get { return _BgPosX;}
			set{ _BgPosX = value;}
			}

		[ProtoMember(10, IsRequired = true, Name=@"BgPosY",DataFormat = DataFormat.FixedSize)]
		public float BgPosY
		{
			get { return _BgPosY;}
			set{ _BgPosY = value;}
			}

		[ProtoMember(11, IsRequired = true, Name=@"BtnPosX",DataFormat = DataFormat.FixedSize)]
		public float BtnPosX
		{
			get { return _BtnPosX;}
			set{ _BtnPosX = value;}
			}

		[ProtoMember(12, IsRequired = true, Name=@"BtnPosY",DataFormat = DataFormat.FixedSize)]
		public float BtnPosY
		{
			get { return _BtnPosY;}
			set{ _BtnPosY = value;}
			}

		[ProtoMember(13, IsRequired = true, Name=@"HeadPosX",DataFormat = DataFormat.FixedSize)]
		public float HeadPosX
		{
			get { return _HeadPosX;}
			set{ _HeadPosX = value;}
			}

		[ProtoMember(14, IsRequired = true, Name=@"HeadPosY",DataFormat = DataFormat.FixedSize)]
		public float HeadPosY
		{
			get { return _HeadPosY;}
			set{ _HeadPosY = value;}
			}

		[ProtoMember(15, IsRequired = true, Name=@"LblPosX",DataFormat = DataFormat.FixedSize)]
		public float LblPosX
		{
			get { return _LblPosX;}
			set{ _LblPosX = value;}
			}

		[ProtoMember(16, IsRequired = true, Name=@"LblPosY",DataFormat = DataFormat.FixedSize)]
		public float LblPosY
		{
			get { return _LblPosY;}
			set{ _LblPosY = value;}
			}

		[ProtoMember(17, IsRequired = true, Name=@"ArrowPosX",DataFormat = DataFormat.FixedSize)]
		public float ArrowPosX
		{
			get { return _ArrowPosX;}
			set{ _ArrowPosX = value;}
			}

		[ProtoMember(18, IsRequired = true, Name=@"ArrowPosY",DataFormat = DataFormat.FixedSize)]
		public float ArrowPosY
		{
			get { return _ArrowPosY;}
			set{ _ArrowPosY = value;}
			}

		[ProtoMember(19, IsRequired = true, Name=@"ArrowRotateZ",DataFormat = DataFormat.FixedSize)]
		public float ArrowRotateZ
		{
			get { return _ArrowRotateZ;}
			set{ _ArrowRotateZ = value;}
			}

		[ProtoMember(20, IsRequired = true, Name=@"NPCID",DataFormat = DataFormat.TwosComplement)]
		public int NPCID
		{
			get { return _NPCID;}
			set{ _NPCID = value;}
			}

		[ProtoMember(21, IsRequired = true, Name=@"PreWaitTime",DataFormat = DataFormat.FixedSize)]
		public float PreWaitTime
		{
			get { return _PreWaitTime;}
			set{ _PreWaitTime = value;}
			}

		[ProtoMember(22, IsRequired = true, Name=@"Biaoqing",DataFormat = DataFormat.Default)]
		public string Biaoqing
		{
			get { return _Biaoqing;}
			set{ _Biaoqing = value;}
			}

		[ProtoMember(23, IsRequired = true, Name=@"ManhuaZiyuan",DataFormat = DataFormat.Default)]
		public string ManhuaZiyuan
		{
			get { return _ManhuaZiyuan;}
			set{ _ManhuaZiyuan = value;}
			}

		[ProtoMember(24, IsRequired = true, Name=@"yuyin01",DataFormat = DataFormat.Default)]
		public string yuyin01
		{
			get { return _yuyin01;}
			set{ _yuyin01 = value;}
			}

		[ProtoMember(25, IsRequired = true, Name=@"Description",DataFormat = DataFormat.TwosComplement)]
		public int Description
		{
			get { return _Description;}
			set{ _Description = value;}
			}

		/// <summary>
		/// Returns null, so protobuf-net receives no extension object for this row.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }

		public override void SetKey()
		{
			// Step is cast to long before the multiply so that, for example, 3 times 1000000000
			// does not overflow an int. Step 2 with Group 5 gives 2000000005. Pairs get different
			// keys only while Group stays within 0 to 999999999: Step 1 with Group 0 and Step 0
			// with Group 1000000000 both give 1000000000.
			Key = (long)Step * (long)1000000000 +Group;
		}
	}
	
	
	public class NoobGuideConfig_ValidateInfo
	{
		/// <summary>
		/// A shared static dictionary, created empty by the static constructor; no entry is added
		/// for this table.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine;
		
		static NoobGuideConfig_ValidateInfo()
		{
			m_validateDefine = new Dictionary<string, string>();

		}
	}


}
