/*
 * Defines one record of twelve integer columns as a protobuf-net contract, each column a required
 * field numbered 1 to 12 in declaration order. ID is the only column SetKey uses, so the other
 * eleven are plain payload read through their properties. No property checks or converts its
 * value; every value passes through its backing field unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace ixtador
{
    ///表名,[ProtoContract] 
    [Serializable, ProtoContract(Name = @"UserConfig")]
    public class UserConfig : EntryBase, global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 and the source of Key; IDs must be distinct for records to stay apart once
        /// keyed.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Tag numbers fix the wire layout, so renumbering or reusing a tag here makes previously
        /// serialized records load into the wrong property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _Juewei;
        /// <summary>
        /// Like every member here, this is IsRequired, so protobuf-net writes it even when it holds
        /// 0. A record of all zeros still puts twelve fields on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Juewei", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Juewei
        {
            get { return _Juewei; }
            set { _Juewei = value; }
        }
        private int _LevelUpNeedWeiming;
        /// <summary>
        /// TwosComplement is a plain varint: small non-negative values take one or two bytes (300
        /// takes two), while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"LevelUpNeedWeiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LevelUpNeedWeiming
        {
            get { return _LevelUpNeedWeiming; }
            set { _LevelUpNeedWeiming = value; }
        }
        private int _WujiangMaxLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"WujiangMaxLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WujiangMaxLevel
        {
            get { return _WujiangMaxLevel; }
            set { _WujiangMaxLevel = value; }
        }
        private int _ZhenFaDianShu;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"ZhenFaDianShu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ZhenFaDianShu
        {
            get { return _ZhenFaDianShu; }
            set { _ZhenFaDianShu = value; }
        }
        private int _ShengJiJiangLiVIPJingYan;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ShengJiJiangLiVIPJingYan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShengJiJiangLiVIPJingYan
        {
            get { return _ShengJiJiangLiVIPJingYan; }
            set { _ShengJiJiangLiVIPJingYan = value; }
        }
        private int _ZhuGongJingYanEWaiBaiBanBi;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"ZhuGongJingYanEWaiBaiBanBi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ZhuGongJingYanEWaiBaiBanBi
        {
            get { return _ZhuGongJingYanEWaiBaiBanBi; }
            set { _ZhuGongJingYanEWaiBaiBanBi = value; }
        }
        private int _xingdongli;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"xingdongli", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int xingdongli
        {
            get { return _xingdongli; }
            set { _xingdongli = value; }
        }
        private int _FriendsCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"FriendsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FriendsCount
        {
            get { return _FriendsCount; }
            set { _FriendsCount = value; }
        }
        private int _HuoDeChenHao;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"HuoDeChenHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HuoDeChenHao
        {
            get { return _HuoDeChenHao; }
            set { _HuoDeChenHao = value; }
        }
        private int _KaiQiGongNeng;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"KaiQiGongNeng", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KaiQiGongNeng
        {
            get { return _KaiQiGongNeng; }
            set { _KaiQiGongNeng = value; }
        }
        /// <summary>
        /// Tag 12 is the highest in use, so a new column needs tag 13 or above to avoid clashing
        /// with existing data.
        /// </summary>
        private int _JunShiJiNengDengJiShangWen;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"JunShiJiNengDengJiShangWen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int JunShiJiNengDengJiShangWen
        {
            get { return _JunShiJiNengDengJiShangWen; }
            set { _JunShiJiNengDengJiShangWen = value; }
        }

        /// <summary>
        /// Returning null means no extension object is kept, so fields beyond tag 12 have nowhere
        /// to be stored on this object.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

        /// <summary>
        /// Call this after the record is filled. A default-constructed record gives Key 0, the same
        /// as a record whose ID really is 0.
        /// </summary>
        public override void SetKey()
        {
            this.Key = ID;
        }

    }

    ///1	ID	ID	Int32	
    ///2	Juewei	角位	Int32	1
    ///3	LevelUpNeedWeiming	升级需要的威名数	Int32	
    ///4	WujiangMaxLevel	武将最高等级	Int32	
    ///5	ZhenFaDianShu	布阵消耗的体力点数	Int32	
    ///6	ShengJiJiangLiVIPJingYan	强化将领vip经验上限	Int32	10000
    ///7	ZhuGongJingYanEWaiBaiBanBi	明君主公经验额外百分比	Int32	10000
    ///8	xingdongli	行动力	Int32	10000
    ///9	FriendsCount	好友的数量	Int32	10000
    ///10	HuoDeChenHao	获得称号	Int32	100
    ///11	KaiQiGongNeng	开启功能	Int32	
    ///12	JunShiJiNengDengJiShangWen	军师技能等级上文	Int32	10000
    public class UserConfig_ValidateInfo
    {
        /// <summary>
        /// Static and created empty, so all code shares this one dictionary, and nothing in this
        /// file adds entries to it.
        /// </summary>
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string>();
    }
}
