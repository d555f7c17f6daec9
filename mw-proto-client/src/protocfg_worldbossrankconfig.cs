/*
 * Defines a world boss rank row as a protobuf-net contract of five required ints, keyed by ID,
 * plus an empty validation table.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    [ProtoContract(Name = @"WorldBossRankConfig")]
    [Serializable]
	public class WorldBossRankConfig : EntryBase, IExtensible
	{
	    // ID
		private int _ID;
		[ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}

	    // 排名上限
		private int _UpRank;
		/// <summary>
		/// UpRank and DownRank are stored independently. Nothing checks that they form a valid
		/// range or that ranges in different rows do not overlap.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"UpRank", DataFormat = DataFormat.TwosComplement)]
		public int UpRank
		{
			get { return _UpRank; }
			set { _UpRank = value; }
		}

	    // 排名下限
		private int _DownRank;
		[ProtoMember(3, IsRequired = true, Name = @"DownRank", DataFormat = DataFormat.TwosComplement)]
		public int DownRank
		{
			get { return _DownRank; }
			set { _DownRank = value; }
		}

	    // 个人掉落ID
		private int _PlayerDropID;
		[ProtoMember(4, IsRequired = true, Name = @"PlayerDropID", DataFormat = DataFormat.TwosComplement)]
		public int PlayerDropID
		{
			get { return _PlayerDropID; }
			set { _PlayerDropID = value; }
		}

	    // 公会掉落ID
		private int _GuildDropID;
		[ProtoMember(5, IsRequired = true, Name = @"GuildDropID", DataFormat = DataFormat.TwosComplement)]
		public int GuildDropID
		{
			get { return _GuildDropID; }
			set { _GuildDropID = value; }
		}

			
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		public override void SetKey()
		{
			// Key is taken from ID, not from the rank bounds, so a row is found by its ID rather
			// than by a rank value.
			Key = ID;
		}
	}
	
	public class WorldBossRankConfig_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        static WorldBossRankConfig_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
