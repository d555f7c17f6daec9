/*
 * A two-integer protobuf-net record whose SetKey folds both fields into one inherited Key.
 */
using System;
using ProtoBuf;

namespace  ixtador
{
	[Serializable, ProtoContract(Name=@"RefreshTime")]
	public class RefreshTime : EntryBase, IExtensible
	{
		private int _ShangchengID;
		private int _ShuaXinShiJian;
		[ProtoMember(1, IsRequired = true, Name=@"ShangchengID", DataFormat = DataFormat.TwosComplement)]
		public int ShangchengID
		{
			get { return _ShangchengID; }
			set { _ShangchengID = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"ShuaXinShiJian", DataFormat = DataFormat.TwosComplement)]
		public int ShuaXinShiJian
		{
			get { return _ShuaXinShiJian; }
			set { _ShuaXinShiJian = value; }
		}

		IExtension IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return null;
		}
		public override void SetKey()
		{
			// The long literal keeps this in 64 bits: 3 and 1200 give 3000001200; pairs stay
			// distinct while the second value is 0 to 999999999.
			Key = ShangchengID * 1000000000l + ShuaXinShiJian;
		}
	}
}
