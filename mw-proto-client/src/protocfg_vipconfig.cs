/*
 * Defines the VIP configuration row as a protobuf-net contract of 32 required int fields, plus a
 * separate class holding an empty validation table. protobuf-net fills each row through the
 * attributed properties, which only read and write private backing fields and do no checks. SetKey
 * then copies Level into the inherited Key. The setters never touch Key, so SetKey has to run
 * after every field is filled, and again after any later change to Level.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace ixtador
{
    /// <summary>
    /// The contract name is the message name protobuf-net uses when it describes this type in a
    /// schema. The wire data carries only field numbers, so renaming the class or a property leaves
    /// existing data readable, but renumbering a ProtoMember does not.
    /// </summary>
    [ProtoContract(Name = @"VIPConfig")]
    [Serializable]
	public class VIPConfig : EntryBase, IExtensible
	{
	    // Level
		private int _Level;
		/// <summary>
		/// Field 1 is also the row key (see SetKey). IsRequired makes protobuf-net write the value
		/// even when it is zero. TwosComplement stores it as a plain varint, so a level from 0 to
		/// 127 takes one byte and a negative level takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
		public int Level
		{
			get { return _Level; }
			set { _Level = value; }
		}

	    // 充值金额
		private int _Chongzhijine;
		/// <summary>
		/// Like every member after it in this class, this is a required varint int. The setter has
		/// no range check, so any int, negatives included, is accepted and round-trips unchanged.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"Chongzhijine", DataFormat = DataFormat.TwosComplement)]
		public int Chongzhijine
		{
			get { return _Chongzhijine; }
			set { _Chongzhijine = value; }
		}

	    // 可以从其他VIP级别看到的
		private int _ViewLimitVIP;
		/// <summary>
		/// ViewLimitVIP is stored as given; the class neither relates it to Level nor checks that
		/// it matches an existing row's level.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = @"ViewLimitVIP", DataFormat = DataFormat.TwosComplement)]
		public int ViewLimitVIP
		{
			get { return _ViewLimitVIP; }
			set { _ViewLimitVIP = value; }
		}

	    // 购买行动力
		private int _GoumaiXingdongliCishu;
		[ProtoMember(4, IsRequired = true, Name = @"GoumaiXingdongliCishu", DataFormat = DataFormat.TwosComplement)]
		public int GoumaiXingdongliCishu
		{
			get { return _GoumaiXingdongliCishu; }
			set { _GoumaiXingdongliCishu = value; }
		}

	    // 元宝换钱
		private int _YuanbaoHuanQianCishu;
		[ProtoMember(5, IsRequired = true, Name = @"YuanbaoHuanQianCishu", DataFormat = DataFormat.TwosComplement)]
		public int YuanbaoHuanQianCishu
		{
			get { return _YuanbaoHuanQianCishu; }
			set { _YuanbaoHuanQianCishu = value; }
		}

	    // 竞技场挑战
		private int _JijichangTiaozhanCount;
		[ProtoMember(6, IsRequired = true, Name = @"JijichangTiaozhanCount", DataFormat = DataFormat.TwosComplement)]
		public int JijichangTiaozhanCount
		{
			get { return _JijichangTiaozhanCount; }
			set { _JijichangTiaozhanCount = value; }
		}

	    // 技能点的次数
		private int _JinengdianCishu;
		[ProtoMember(7, IsRequired = true, Name = @"JinengdianCishu", DataFormat = DataFormat.TwosComplement)]
		public int JinengdianCishu
		{
			get { return _JinengdianCishu; }
			set { _JinengdianCishu = value; }
		}

	    // 替补人数
		private int _TibuRenshu;
		[ProtoMember(8, IsRequired = true, Name = @"TibuRenshu", DataFormat = DataFormat.TwosComplement)]
		public int TibuRenshu
		{
			get { return _TibuRenshu; }
			set { _TibuRenshu = value; }
		}

	    // saodang
		private int _saodang;
		/// <summary>
		/// The lowercase property name matches its wire Name exactly. Only field number 9 is
		/// written to the data, so the casing differs from the neighbouring members without any
		/// effect on stored rows.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name = @"saodang", DataFormat = DataFormat.TwosComplement)]
		public int saodang
		{
			get { return _saodang; }
			set { _saodang = value; }
		}

	    // 一键扫荡
		private int _YijianSaodang;
		[ProtoMember(10, IsRequired = true, Name = @"YijianSaodang", DataFormat = DataFormat.TwosComplement)]
		public int YijianSaodang
		{
			get { return _YijianSaodang; }
			set { _YijianSaodang = value; }
		}

	    // 重置阵营副本次数
		private int _ChongzhiZhenyingFubenCishu;
		[ProtoMember(11, IsRequired = true, Name = @"ChongzhiZhenyingFubenCishu", DataFormat = DataFormat.TwosComplement)]
		public int ChongzhiZhenyingFubenCishu
		{
			get { return _ChongzhiZhenyingFubenCishu; }
			set { _ChongzhiZhenyingFubenCishu = value; }
		}

	    // 混魄石上限
		private int _HunposhiShangxian;
		[ProtoMember(12, IsRequired = true, Name = @"HunposhiShangxian", DataFormat = DataFormat.TwosComplement)]
		public int HunposhiShangxian
		{
			get { return _HunposhiShangxian; }
			set { _HunposhiShangxian = value; }
		}

	    // 黑市商人的次数
		private int _HeishiShangrenCishu;
		[ProtoMember(13, IsRequired = true, Name = @"HeishiShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int HeishiShangrenCishu
		{
			get { return _HeishiShangrenCishu; }
			set { _HeishiShangrenCishu = value; }
		}

	    // 大礼包1
		private int _dalibao1;
		/// <summary>
		/// Fields 14 to 17 sit together as independent ints. The class enforces no relation between
		/// dalibao1price and dalibaoYuanjia, so a price above dalibaoYuanjia is stored as is.
		/// </summary>
		[ProtoMember(14, IsRequired = true, Name = @"dalibao1", DataFormat = DataFormat.TwosComplement)]
		public int dalibao1
		{
			get { return _dalibao1; }
			set { _dalibao1 = value; }
		}

	    // 大礼包1价格
		private int _dalibao1price;
		[ProtoMember(15, IsRequired = true, Name = @"dalibao1price", DataFormat = DataFormat.TwosComplement)]
		public int dalibao1price
		{
			get { return _dalibao1price; }
			set { _dalibao1price = value; }
		}

	    // 大礼包原价
		private int _dalibaoYuanjia;
		[ProtoMember(16, IsRequired = true, Name = @"dalibaoYuanjia", DataFormat = DataFormat.TwosComplement)]
		public int dalibaoYuanjia
		{
			get { return _dalibaoYuanjia; }
			set { _dalibaoYuanjia = value; }
		}

	    // 大礼包2
		private int _dalibao2;
		[ProtoMember(17, IsRequired = true, Name = @"dalibao2", DataFormat = DataFormat.TwosComplement)]
		public int dalibao2
		{
			get { return _dalibao2; }
			set { _dalibao2 = value; }
		}

	    // 好友数量
		private int _FriendsCount;
		[ProtoMember(18, IsRequired = true, Name = @"FriendsCount", DataFormat = DataFormat.TwosComplement)]
		public int FriendsCount
		{
			get { return _FriendsCount; }
			set { _FriendsCount = value; }
		}

	    // 猎砖次数
		private int _liezhuancishu;
		[ProtoMember(19, IsRequired = true, Name = @"liezhuancishu", DataFormat = DataFormat.TwosComplement)]
		public int liezhuancishu
		{
			get { return _liezhuancishu; }
			set { _liezhuancishu = value; }
		}

	    // 掠夺次数
		private int _LueduoCishu;
		[ProtoMember(20, IsRequired = true, Name = @"LueduoCishu", DataFormat = DataFormat.TwosComplement)]
		public int LueduoCishu
		{
			get { return _LueduoCishu; }
			set { _LueduoCishu = value; }
		}

	    // 荣誉商人次数
		private int _RongyuShangrenCishu;
		[ProtoMember(21, IsRequired = true, Name = @"RongyuShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int RongyuShangrenCishu
		{
			get { return _RongyuShangrenCishu; }
			set { _RongyuShangrenCishu = value; }
		}

	    // 资质石商人次数
		private int _ZizhognShangrenCishu;
		/// <summary>
		/// ZizhognShangrenCishu is spelled the same way in the property, the backing field and the
		/// wire Name, so any code or schema that refers to it must use this exact form.
		/// </summary>
		[ProtoMember(22, IsRequired = true, Name = @"ZizhognShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int ZizhognShangrenCishu
		{
			get { return _ZizhognShangrenCishu; }
			set { _ZizhognShangrenCishu = value; }
		}

	    // 公会商人次数
		private int _GonghuiShangrenCishu;
		[ProtoMember(23, IsRequired = true, Name = @"GonghuiShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int GonghuiShangrenCishu
		{
			get { return _GonghuiShangrenCishu; }
			set { _GonghuiShangrenCishu = value; }
		}

	    // 商城次数
		private int _ShangchengCishu;
		[ProtoMember(24, IsRequired = true, Name = @"ShangchengCishu", DataFormat = DataFormat.TwosComplement)]
		public int ShangchengCishu
		{
			get { return _ShangchengCishu; }
			set { _ShangchengCishu = value; }
		}

	    // 试炼商人次数
		private int _ShilianShangrenCishu;
		[ProtoMember(25, IsRequired = true, Name = @"ShilianShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int ShilianShangrenCishu
		{
			get { return _ShilianShangrenCishu; }
			set { _ShilianShangrenCishu = value; }
		}

	    // 天梯次数
		private int _LadderCishu;
		[ProtoMember(26, IsRequired = true, Name = @"LadderCishu", DataFormat = DataFormat.TwosComplement)]
		public int LadderCishu
		{
			get { return _LadderCishu; }
			set { _LadderCishu = value; }
		}

	    // 公会副本购买次数
		private int _GuildFubenBuyCishu;
		[ProtoMember(27, IsRequired = true, Name = @"GuildFubenBuyCishu", DataFormat = DataFormat.TwosComplement)]
		public int GuildFubenBuyCishu
		{
			get { return _GuildFubenBuyCishu; }
			set { _GuildFubenBuyCishu = value; }
		}

	    // 购买精力次数
		private int _GoumaiJingliCishu;
		[ProtoMember(28, IsRequired = true, Name = @"GoumaiJingliCishu", DataFormat = DataFormat.TwosComplement)]
		public int GoumaiJingliCishu
		{
			get { return _GoumaiJingliCishu; }
			set { _GoumaiJingliCishu = value; }
		}

	    // 声望商人次数
		private int _ShengwangShangrenCishu;
		[ProtoMember(29, IsRequired = true, Name = @"ShengwangShangrenCishu", DataFormat = DataFormat.TwosComplement)]
		public int ShengwangShangrenCishu
		{
			get { return _ShengwangShangrenCishu; }
			set { _ShengwangShangrenCishu = value; }
		}

	    // 国关战将次数
		private int _GuoguanzhanjiangCishu;
		[ProtoMember(30, IsRequired = true, Name = @"GuoguanzhanjiangCishu", DataFormat = DataFormat.TwosComplement)]
		public int GuoguanzhanjiangCishu
		{
			get { return _GuoguanzhanjiangCishu; }
			set { _GuoguanzhanjiangCishu = value; }
		}

	    // 精英副本的充值次数
		private int _JingyingChongzhiCishu;
		[ProtoMember(31, IsRequired = true, Name = @"JingyingChongzhiCishu", DataFormat = DataFormat.TwosComplement)]
		public int JingyingChongzhiCishu
		{
			get { return _JingyingChongzhiCishu; }
			set { _JingyingChongzhiCishu = value; }
		}

	    // 领取好友行动力
		private int _LingquHaoyouXingdongli;
		/// <summary>
		/// Field 32 is the highest number in the contract, and each number from 1 to 32 is used
		/// once, so a new member needs 33 or above to avoid clashing with existing data.
		/// </summary>
		[ProtoMember(32, IsRequired = true, Name = @"LingquHaoyouXingdongli", DataFormat = DataFormat.TwosComplement)]
		public int LingquHaoyouXingdongli
		{
			get { return _LingquHaoyouXingdongli; }
			set { _LingquHaoyouXingdongli = value; }
		}

			
		/// <summary>
		/// This explicit IExtensible implementation always returns null, so the object offers no
		/// extension store whatever createIfMissing is.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return null; }
		/// <summary>
		/// Copies Level into the inherited Key, so two rows with the same Level get the same Key.
		/// Setting Level afterwards does not update Key, so call this after deserialization and
		/// after any edit to Level.
		/// </summary>
		public override void SetKey()
		{
			Key = Level;
		}
	}
	
	/// <summary>
	/// This class is paired with VIPConfig by name only: it holds one shared static dictionary and
	/// has no link to instances of that class.
	/// </summary>
	public class VIPConfig_ValidateInfo
	{
	    public static Dictionary<string, string> m_validateDefine;
		
        /// <summary>
        /// The static constructor runs once, before the class's statics are first used, so
        /// m_validateDefine is not null on first read but starts with no entries. It is a public,
        /// non-readonly field, so other code can still replace it.
        /// </summary>
        static VIPConfig_ValidateInfo()
        {
	        m_validateDefine = new Dictionary<string, string>();
        }
	}
}
