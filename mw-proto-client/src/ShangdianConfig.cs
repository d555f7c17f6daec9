/*
 * Holds one four-integer row that protobuf-net serializes as required varint fields 1 to 4. It is
 * keyed by the pair of ShangchengID and LiZhiID.
 */
using System;
using ProtoBuf;

namespace  ixtador
{
	[Serializable, ProtoContract(Name=@"ShangdianConfig")]
	public class ShangdianConfig : EntryBase, IExtensible
	{
		private int _ShangchengID;
		private int _LiZhiID;
		private int _DiaoLaBiaoID;
		private int _MoneyType;
		[ProtoMember(1, IsRequired = true, Name=@"ShangchengID", DataFormat = DataFormat.TwosComplement)]
		public int ShangchengID
		{
			get { return _ShangchengID; }
			set { _ShangchengID = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"LiZhiID", DataFormat = DataFormat.TwosComplement)]
		public int LiZhiID
		{
			get { return _LiZhiID; }
			set { _LiZhiID = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"DiaoLaBiaoID", DataFormat = DataFormat.TwosComplement)]
		public int DiaoLaBiaoID
		{
			get { return _DiaoLaBiaoID; }
			set { _DiaoLaBiaoID = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"MoneyType", DataFormat = DataFormat.TwosComplement)]
		public int MoneyType
		{
			get { return _MoneyType; }
			set { _MoneyType = value; }
		}

		/// <summary>
		/// Null here means tags it doesn't recognise are not kept.
		/// </summary>
		IExtension IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return null;
		}
		public override void SetKey()
		{
			// ShangchengID fills the high part and LiZhiID the low nine digits: 5 and 17 give
			// 5000000017. Pairs collide if LiZhiID falls outside 0 to 999999999.
			Key = ShangchengID * 1000000000l + LiZhiID;
		}
	}
}
