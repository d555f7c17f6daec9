/*
 * Defines two protobuf-net contract row types for arena data, one per robot and one per ranking
 * entry, each paired with a holder class whose static string dictionary starts empty. Both row
 * types derive from EntryBase and override SetKey to copy one deserialized field into the
 * inherited Key. SetKey therefore has to run after the fields are filled. Every member is a
 * required int with a fixed tag, so the wire layout rests on those tag numbers.
 */
namespace ixtador {
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	using ixtador;

	/// <summary>
	/// 竞技场机器人 表
	/// </summary>
	[global::System.Serializable, ProtoContract(Name = @"jingjichangjiqiren")]
	public class jingjichangjiqiren : EntryBase, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// 机器人ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"JiQiRenIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JiQiRenIDHao { get; set; }
		
		/// <summary>
		/// 竞技场排名
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"JingJiChangBaiMing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JingJiChangBaiMing { get; set; }
		
		/// <summary>
		/// Tag 3 continues the unbroken run from 1 to 26. Renumbering or reusing any tag changes
		/// how data already serialized is read back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ChuShiZiChong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChuShiZiChong { get; set; }
		
		/// <summary>
		/// Like every member here, IsRequired makes protobuf-net write the field even when its
		/// value is 0, so a zero is never left out of the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"YiLueDuiCiShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int YiLueDuiCiShu { get; set; }
		
		/// <summary>
		/// TwosComplement stores the int as a plain varint, so negative values take the full ten
		/// bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"YiLueDuiZiChong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int YiLueDuiZiChong { get; set; }
		
		/// <summary>
		/// Tag 6, declared without a summary.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"BaoWuDengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BaoWuDengJi { get; set; }
		
		/// <summary>
		/// 君主昵称字符串ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"JunZhuNiChenZiFuChuanID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuNiChenZiFuChuanID { get; set; }
		
		/// <summary>
		/// 君主头像ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"JunZhuTouXiangJunZhuID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuTouXiangJunZhuID { get; set; }
		
		/// <summary>
		/// 君主头像善恶
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"JunZhuTouXiangShanE", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuTouXiangShanE { get; set; }
		
		/// <summary>
		/// 君主VIP等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"JunZhuVIPDengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuVIPDengJi { get; set; }
		
		/// <summary>
		/// Tag 11 sits between the VIP field and the first of the five repeating groups of ID,
		/// DengJi and Lunhui that fill tags 12 through 26.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"JunZhuJueLiID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int JunZhuJueLiID { get; set; }
		
		/// <summary>
		/// 武将1 ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"WuJiang1ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang1ID { get; set; }
		
		/// <summary>
		/// 武将1 等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"WuJiang1DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang1DengJi { get; set; }
		
		/// <summary>
		/// 武将1 武将1轮回
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"Lunhui1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lunhui1 { get; set; }
		
		/// <summary>
		/// 武将2 ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"WuJiang2ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang2ID { get; set; }
		
		/// <summary>
		/// 武将2 等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"WuJiang2DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang2DengJi { get; set; }
		
		/// <summary>
		/// 武将2 武将2轮回
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"Lunhui2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lunhui2 { get; set; }
		
		/// <summary>
		/// 武将3 ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"WuJiang3ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang3ID { get; set; }
		
		/// <summary>
		/// 武将3 等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"WuJiang3DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang3DengJi { get; set; }
		
		/// <summary>
		/// 武将3 武将3轮回
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"Lunhui3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lunhui3 { get; set; }
		
		/// <summary>
		/// 武将4 ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"WuJiang4ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang4ID { get; set; }
		
		/// <summary>
		/// 武将4 等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"WuJiang4DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang4DengJi { get; set; }
		
		/// <summary>
		/// 武将4 武将4轮回
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"Lunhui4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lunhui4 { get; set; }
		
		/// <summary>
		/// 武将5 ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"WuJiang5ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang5ID { get; set; }
		
		/// <summary>
		/// 武将5 等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"WuJiang5DengJi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WuJiang5DengJi { get; set; }
		
		/// <summary>
		/// 武将5 武将5轮回
		/// </summary>
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"Lunhui5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Lunhui5 { get; set; }
		/// <summary>
		/// Returns null on every call, so no extension object exists to hold fields whose tags are
		/// not declared on this class.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

		/// <summary>
		/// Must run after deserialization; on a freshly built instance every property is still 0,
		/// so Key would become 0.
		/// </summary>
		public override void SetKey() {
			// A row read with JiQiRenIDHao = 1001 gets Key = 1001. Rows with equal JiQiRenIDHao
			// end up with equal keys.
			Key = JiQiRenIDHao;
		}
	}
	
    /// <summary>
    /// Companion holder for this type, with nothing but a static dictionary.
    /// </summary>
    public class jingjichangjiqiren_ValidateInfo
    {
		/// <summary>
		/// Public, static and not readonly, so any code can add to it or replace it. Nothing in
		/// this class puts entries in it.
		/// </summary>
		public static Dictionary<string, string> m_validateDefine;

		/// <summary>
		/// The static constructor runs once, before the type is first used, so m_validateDefine is
		/// never null when read through this class.
		/// </summary>
		static jingjichangjiqiren_ValidateInfo() {
            m_validateDefine = new Dictionary<string, string>();
        }
    }

	/// <summary>
	/// Ranking row: four required int fields with tags 1 to 4, keyed by MingCi.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"jingjichangpaiming")]
	public class jingjichangpaiming : EntryBase, global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 also supplies the key in SetKey below.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MingCi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MingCi { get; set; }
		
		/// <summary>
		/// Tag 2, always written, even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BaiMingCiXianQi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BaiMingCiXianQi { get; set; }
		
		/// <summary>
		/// Tag 3, varint-encoded like the other fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"DiaoLaBiaoIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int DiaoLaBiaoIDHao { get; set; }
		
		/// <summary>
		/// Tag 4 is the last declared tag, so tags 1 to 4 are contiguous.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ChenHaoID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChenHaoID { get; set; }
		/// <summary>
		/// Like the robot class, it supplies no extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }

		/// <summary>
		/// Same rule as the robot row: call it only once MingCi has been filled.
		/// </summary>
		public override void SetKey() {
			// For example, a row with MingCi = 5 gets Key = 5. Two rows with the same MingCi
			// produce the same key.
			Key = MingCi;
		}
	}
	
    /// <summary>
    /// Same pattern as jingjichangjiqiren_ValidateInfo, set up for the ranking type.
    /// </summary>
    public class jingjichangpaiming_ValidateInfo
    {
		/// <summary>
		/// Starts empty and gets no entries here; callers that read it see a count of 0.
		/// </summary>
		public static Dictionary<string, string> m_validateDefine;

		/// <summary>
		/// Runs once per application domain, before the first access to m_validateDefine.
		/// </summary>
		static jingjichangpaiming_ValidateInfo() {
            // Creates the dictionary with the default comparer, which compares string keys in a
            // case-sensitive, ordinal way.
            m_validateDefine = new Dictionary<string, string>();
        }
    }
}
