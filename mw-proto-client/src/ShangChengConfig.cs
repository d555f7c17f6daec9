/*
 * Holds one six-integer configuration row that protobuf-net serializes as required varint fields 1
 * to 6. SetKey sets the inherited Key from ID alone, so it must be called after ID is assigned.
 */
using System;
using ProtoBuf;

namespace  ixtador
{
	[Serializable, ProtoContract(Name=@"ShangChengConfig")]
	public class ShangChengConfig : EntryBase, IExtensible
	{
		private int _ID;
		private int _DaoJuIDHao;
		private int _PinZhi;
		private int _DengJi;
		private int _SellType;
		private int _ChanJia;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"DaoJuIDHao", DataFormat = DataFormat.TwosComplement)]
		public int DaoJuIDHao
		{
			get { return _DaoJuIDHao; }
			set { _DaoJuIDHao = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"PinZhi", DataFormat = DataFormat.TwosComplement)]
		public int PinZhi
		{
			get { return _PinZhi; }
			set { _PinZhi = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"DengJi", DataFormat = DataFormat.TwosComplement)]
		public int DengJi
		{
			get { return _DengJi; }
			set { _DengJi = value; }
		}

		[ProtoMember(5, IsRequired = true, Name=@"SellType", DataFormat = DataFormat.TwosComplement)]
		public int SellType
		{
			get { return _SellType; }
			set { _SellType = value; }
		}

		[ProtoMember(6, IsRequired = true, Name=@"ChanJia", DataFormat = DataFormat.TwosComplement)]
		public int ChanJia
		{
			get { return _ChanJia; }
			set { _ChanJia = value; }
		}

		/// <summary>
		/// With no extension object, tags it doesn't recognise in a message that is read are
		/// dropped.
		/// </summary>
		IExtension IExtensible.GetExtensionObject( bool createIfMissing )
		{
			return null;
		}
		public override void SetKey()
		{
			// Unlike the two-part keys of the other records, this key is just ID widened: ID 42
			// gives Key 42. Two rows with the same ID therefore share one Key.
			Key = ID;
		}
	}
}
