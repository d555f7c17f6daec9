/*
 * Records a YuanbaoCost for one pair of function and RefreshTimes as a protobuf-net record. Its
 * Key combines both values of the pair into one number.
 */
namespace ixtador
{
	using System;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"RefreshCost")]
	public class RefreshCost : EntryBase, global::ProtoBuf.IExtensible
	{
		private int _function;
		private int _RefreshTimes;
		private int _YuanbaoCost;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"function", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int function
		{
			get { return _function; }
			set { _function = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"RefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RefreshTimes
		{
			get { return _RefreshTimes; }
			set { _RefreshTimes = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"YuanbaoCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int YuanbaoCost
		{
			get { return _YuanbaoCost; }
			set { _YuanbaoCost = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		public override void SetKey()
        {
          // Packs the pair into one long: function 3 with RefreshTimes 5 gives 3,000,000,005. The
          // multiplication is done in long, so any int function fits without overflow. Keys stay
          // distinct only while RefreshTimes lies in 0 to 999,999,999; function 1 with 0 equals
          // function 0 with 1,000,000,000.
          this.Key = (long) this.function * 1000000000L + (long) this.RefreshTimes;
        }
	}
}
