/*
 * Describes one row of per-position settings as a protobuf-net contract. It holds an ID, a
 * GuildPositionType, an integer Name and twelve more int members named after actions, from
 * Invitation to GuildDismiss. The key is the ID, not PositionType, so rows with the same position
 * type still get distinct keys when their IDs differ. The note dictionary is declared but never
 * filled.
 */
namespace ixtador
{
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"PositionRightConfig")]
	public class PositionRightConfig : EntryBase, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every member is required. Apart from _PositionType, each is an int sent as a varint, and
		/// the properties do no range checks on any of them.
		/// </summary>
		private int _ID;
		private Enums.GuildPositionType _PositionType;
		private int _Name;
		private int _Invitation;
		private int _ChatChannel;
		private int _OpenBattle;
		private int _ResetBattle;
		private int _AgreeJoin;
		private int _PositionBid;
		private int _ChangePosition;
		private int _KickOut;
		private int _ChangeNotice;
		private int _GuildSetting;
		private int _SacrificeLog;
		private int _GuildDismiss;
		
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// PositionType is written at tag 2 as the enum's integer value. It plays no part in the
		/// key.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PositionType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.GuildPositionType PositionType
		{
			get { return _PositionType; }
			set { _PositionType = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Name
		{
			get { return _Name; }
			set { _Name = value; }
		}
		
		/// <summary>
		/// Tags 4 to 15 hold the action members in a fixed order. A new action needs an unused tag
		/// rather than shifting the existing numbers, or older data would be read into the wrong
		/// properties.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"Invitation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Invitation
		{
			get { return _Invitation; }
			set { _Invitation = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"ChatChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChatChannel
		{
			get { return _ChatChannel; }
			set { _ChatChannel = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"OpenBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int OpenBattle
		{
			get { return _OpenBattle; }
			set { _OpenBattle = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"ResetBattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ResetBattle
		{
			get { return _ResetBattle; }
			set { _ResetBattle = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"AgreeJoin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AgreeJoin
		{
			get { return _AgreeJoin; }
			set { _AgreeJoin = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"PositionBid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PositionBid
		{
			get { return _PositionBid; }
			set { _PositionBid = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"ChangePosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangePosition
		{
			get { return _ChangePosition; }
			set { _ChangePosition = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"KickOut", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int KickOut
		{
			get { return _KickOut; }
			set { _KickOut = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"ChangeNotice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeNotice
		{
			get { return _ChangeNotice; }
			set { _ChangeNotice = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"GuildSetting", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuildSetting
		{
			get { return _GuildSetting; }
			set { _GuildSetting = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"SacrificeLog", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SacrificeLog
		{
			get { return _SacrificeLog; }
			set { _SacrificeLog = value; }
		}
		
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"GuildDismiss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuildDismiss
		{
			get { return _GuildDismiss; }
			set { _GuildDismiss = value; }
		}

		/// <summary>
		/// Returns null whatever createIfMissing says, so no extension object is ever created.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}

		/// <summary>
		/// Key is taken from ID. Call this after reading or changing ID, because the setter does
		/// not update Key.
		/// </summary>
		public override void SetKey()
		{
			this.Key = (int)this.ID;
		}
	}

    /// <summary>
    /// Empty, because no field notes are registered for this record.
    /// </summary>
    public class PositionRightConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
