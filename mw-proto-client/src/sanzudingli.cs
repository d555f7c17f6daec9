/*
 * Holds one three-integer row that protobuf-net serializes as required varint fields 1 to 3.
 * SetKey keys it by SanJuDingLiIDHao and ZhouJiKaiQi and leaves ZhangjieName out of the key.
 */
using System;
using ProtoBuf;

namespace  ixtador
{
	[Serializable, ProtoContract(Name=@"sanzudingli")]
	public class sanzudingli : EntryBase, IExtensible
	{
		private int _SanJuDingLiIDHao;
		private int _ZhouJiKaiQi;
		private int _ZhangjieName;
		[ProtoMember(1, IsRequired = true, Name=@"SanJuDingLiIDHao", DataFormat = DataFormat.TwosComplement)]
		public int SanJuDingLiIDHao
		{
			get { return _SanJuDingLiIDHao; }
			set { _SanJuDingLiIDHao = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"ZhouJiKaiQi", DataFormat = DataFormat.TwosComplement)]
		public int ZhouJiKaiQi
		{
			get { return _ZhouJiKaiQi; }
			set { _ZhouJiKaiQi = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"ZhangjieName", DataFormat = DataFormat.TwosComplement)]
		public int ZhangjieName
		{
			get { return _ZhangjieName; }
			set { _ZhangjieName = value; }
		}

		IExtension IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return null;
		}
		public override void SetKey()
		{
			// This is computed in 64 bits: 2 and 7 give 2000000007. Keys are distinct only while
			// ZhouJiKaiQi is between 0 and 999999999.
			Key = SanJuDingLiIDHao * 1000000000l + ZhouJiKaiQi;
		}
	}
}
