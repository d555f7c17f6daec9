/*
 * Declares a protobuf-net message of eight required int fields, tags 1 to 8, all encoded as
 * varints, plus a companion class with a static string dictionary that starts empty.
 * Deserialization or the setters fill the fields. SetKey then copies ID into the Key inherited
 * from EntryBase, so it has to be called after ID is set.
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

	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GuildPrayConfig")]
	public class GuildPrayConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		public GuildPrayConfig() {}

		private int _ID;
		/// <summary>
		/// TwosComplement is a plain varint. A non-negative value under 128 takes one byte after
		/// the key, while any negative int takes ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _JiSiMingChen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"JiSiMingChen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JiSiMingChen
		{
			get { return _JiSiMingChen; }
			set { _JiSiMingChen = value; }
		}
		private int _MoneyType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoneyType
		{
			get { return _MoneyType; }
			set { _MoneyType = value; }
		}
		private int _Price;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Price
		{
			get { return _Price; }
			set { _Price = value; }
		}
		private int _GuildExp;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuildExp
		{
			get { return _GuildExp; }
			set { _GuildExp = value; }
		}
		private int _Contribution;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Contribution
		{
			get { return _Contribution; }
			set { _Contribution = value; }
		}
		private int _Description1;
		/// <summary>
		/// Description1 and Description2 are ints, not text; they travel as varints on tags 7 and
		/// 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Description1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Description1
		{
			get { return _Description1; }
			set { _Description1 = value; }
		}
		private int _Description2;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Description2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Description2
		{
			get { return _Description2; }
			set { _Description2 = value; }
		}
		/// <summary>
		/// No extension storage is offered, so unknown tags in incoming data are discarded rather
		/// than kept.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		  { return null; }

		/// <summary>
		/// Key follows ID only at the moment of this call. If ID changes later, Key keeps the old
		/// value until SetKey runs again.
		/// </summary>
		public override void SetKey() {Key = ID;}
	}
	
	public class GuildPrayConfig_ValidateInfo
	{
		/// <summary>
		/// Being static and public, all code sees this same instance, which begins with no entries.
		/// </summary>
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
