/*
 * Declares a protobuf-net message of six required int fields at tags 1 to 6, each encoded as a
 * varint. SetKey copies GuanKaIDHao into the Key inherited from EntryBase, so it belongs after
 * GuanKaIDHao is assigned. The matching guoguanzhanjiang_ValidateInfo class is declared in
 * guoguanzhanjiang_ValidateInfo.cs rather than here.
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

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"guoguanzhanjiang")]
	public class guoguanzhanjiang : EntryBase, global::ProtoBuf.IExtensible
	{
		public guoguanzhanjiang() {}

		private int _GuanKaIDHao;
		/// <summary>
		/// Tag 1 has key byte 0x08. A value of 300 encodes as 0xAC 0x02, two bytes, since a varint
		/// stores seven bits per byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GuanKaIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuanKaIDHao
		{
			get { return _GuanKaIDHao; }
			set { _GuanKaIDHao = value; }
		}
		private int _GuanKaMingChen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuanKaMingChen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuanKaMingChen
		{
			get { return _GuanKaMingChen; }
			set { _GuanKaMingChen = value; }
		}
		private int _GuanKaDiaoLaID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GuanKaDiaoLaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuanKaDiaoLaID
		{
			get { return _GuanKaDiaoLaID; }
			set { _GuanKaDiaoLaID = value; }
		}
		private int _QingLiJiangLiJunZhuWeiMing;
		/// <summary>
		/// Only tag numbers reach the wire, so these long member names add no bytes. Tags 4, 5 and
		/// 6 are what identify the fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"QingLiJiangLiJunZhuWeiMing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int QingLiJiangLiJunZhuWeiMing
		{
			get { return _QingLiJiangLiJunZhuWeiMing; }
			set { _QingLiJiangLiJunZhuWeiMing = value; }
		}
		private int _QingLiJiangLiCanZhanWuJiangJingYanZhi;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"QingLiJiangLiCanZhanWuJiangJingYanZhi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int QingLiJiangLiCanZhanWuJiangJingYanZhi
		{
			get { return _QingLiJiangLiCanZhanWuJiangJingYanZhi; }
			set { _QingLiJiangLiCanZhanWuJiangJingYanZhi = value; }
		}
		private int _QingLiJiangLiTongJian;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"QingLiJiangLiTongJian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int QingLiJiangLiTongJian
		{
			get { return _QingLiJiangLiTongJian; }
			set { _QingLiJiangLiTongJian = value; }
		}

		/// <summary>
		/// Returning null means unknown tags read from a stream are discarded.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Key mirrors GuanKaIDHao at call time. On a fresh instance with nothing loaded, this sets
		/// Key from the int default, 0.
		/// </summary>
		public override void SetKey() {Key = GuanKaIDHao;}
	}
}
