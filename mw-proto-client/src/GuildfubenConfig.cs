    /*
     * Maps one table row onto 27 required protobuf-net tags: 25 ints, all varint-encoded, and two
     * strings at tags 3 and 4. The class only stores these values; none of the ids, counts or
     * amounts is resolved or checked here. Through SetKey the row is keyed on ID. SetKey reads ID
     * at call time and the ID setter never refreshes Key, so SetKey has to run after the row is
     * filled and again after ID changes. GuildfubenConfig_ValidateInfo adds one static dictionary
     * that starts empty.
     */
    using System; using ProtoBuf.Meta; using System.Collections; using System.Collections.Generic; using System.Linq; 
    namespace ixtador
    {
        /// <summary>
        ///  Config: GuildfubenConfig
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildfubenConfig")]
        public class GuildfubenConfig : EntryBase, global::ProtoBuf.IExtensible
        {
            /// <summary>
            /// The extension object is null, so tags beyond 27 in incoming data are not retained.
            /// </summary>
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
                return null;
            }

            /// <summary>
            /// 字段：ID，主键副本ID（格式：ABCD  A：国家ID  BC：章节数 D ：关卡编号/索引）【int】
            /// </summary>            
            private int _ID;
            /// <summary>
            /// ID is a plain int on the wire. Its digit layout is not decoded or checked anywhere
            /// in this class, so a three-digit or negative ID is accepted as is, and a negative one
            /// costs ten varint bytes.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int ID
            {
                get { return _ID;}
                set { _ID = value;}
            }

            /// <summary>
            /// 字段：GuankaName，命名规范：副本编号+关卡的名称（如例：1-1）【int】
            /// </summary>            
            private int _GuankaName;
            /// <summary>
            /// The value is stored as an int varint at tag 2, so it carries only a number and no
            /// text.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"GuankaName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuankaName
            {
                get { return _GuankaName;}
                set { _GuankaName = value;}
            }

            /// <summary>
            /// 字段：MapResName，命名规范：副本编号_关卡名称（如例：1-1_M,其中M为后缀，不可更改）【string】
            /// </summary>            
            private string _MapResName;
            /// <summary>
            /// This string is at tag 3 (key byte 0x1A = (3&lt;&lt;3)|2) and is written as
            /// length-prefixed UTF-8; the class writes whatever string it holds.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = @"MapResName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string MapResName
            {
                get { return _MapResName;}
                set { _MapResName = value;}
            }

            /// <summary>
            /// 字段：Icon，格式：fubenicon1，关卡地图上的标志的图片ID【string】
            /// </summary>            
            private string _Icon;
            /// <summary>
            /// Tag 4 string, with key byte 0x22 ((4&lt;&lt;3)|2).
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = @"Icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Icon
            {
                get { return _Icon;}
                set { _Icon = value;}
            }

            /// <summary>
            /// 字段：Level，格式：20，关卡等级限制【int】
            /// </summary>            
            private int _Level;
            /// <summary>
            /// Level at tag 5 is a varint: 20 is the single byte 0x14 after key byte 0x28. Values
            /// up to 127 fit in one byte, and 128 needs two.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Level
            {
                get { return _Level;}
                set { _Level = value;}
            }

            /// <summary>
            /// 字段：CostXingdongli（备用），格式：20，关卡需要消耗的行动力（备用）【int】
            /// </summary>            
            private int _CostXingdongli;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = @"CostXingdongli", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int CostXingdongli
            {
                get { return _CostXingdongli;}
                set { _CostXingdongli = value;}
            }

            /// <summary>
            /// 字段：GuildLevel，格式：1，解锁家族关卡所需要的家族等级【int】
            /// </summary>            
            private int _GuildLevel;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = @"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int GuildLevel
            {
                get { return _GuildLevel;}
                set { _GuildLevel = value;}
            }

            /// <summary>
            /// 字段：HPBarNum，格式：1，敌人小怪的血条数量【int】
            /// </summary>            
            private int _HPBarNum;
            /// <summary>
            /// The value is at tag 8 with key byte 0x40, so a count of 1 is the single byte 0x01.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = @"HPBarNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int HPBarNum
            {
                get { return _HPBarNum;}
                set { _HPBarNum = value;}
            }

            /// <summary>
            /// 字段：Shixian，格式：20，限时（秒为单位，0不限时）【int】
            /// </summary>            
            private int _Shixian;
            /// <summary>
            /// Because of IsRequired, a value of 0 here still goes on the wire, and the class
            /// itself attaches no special meaning to 0.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = @"Shixian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Shixian
            {
                get { return _Shixian;}
                set { _Shixian = value;}
            }

            /// <summary>
            /// 字段：FightCount（备用），格式：20，允许战斗的次数（如果设为0，则表示暂时无战力限制）【int】
            /// </summary>            
            private int _FightCount;
            /// <summary>
            /// Like Shixian, a 0 at tag 10 is written explicitly rather than omitted.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = @"FightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int FightCount
            {
                get { return _FightCount;}
                set { _FightCount = value;}
            }

            /// <summary>
            /// 字段：Enemy11Pro，格式：900001，小怪1的武将ID【int】
            /// </summary>            
            private int _Enemy11Pro;
            /// <summary>
            /// Tags 11 to 16 are six separate int members rather than a list, so each one is
            /// written in every row, even when it is 0, and a row cannot hold more than six of them
            /// without new tags.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = @"Enemy11Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy11Pro
            {
                get { return _Enemy11Pro;}
                set { _Enemy11Pro = value;}
            }

            /// <summary>
            /// 字段：Enemy12Pro，格式：900001，小怪2的武将ID【int】
            /// </summary>            
            private int _Enemy12Pro;
            [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name = @"Enemy12Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy12Pro
            {
                get { return _Enemy12Pro;}
                set { _Enemy12Pro = value;}
            }

            /// <summary>
            /// 字段：Enemy13Pro，格式：900002，小怪3的武将ID【int】
            /// </summary>            
            private int _Enemy13Pro;
            [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name = @"Enemy13Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy13Pro
            {
                get { return _Enemy13Pro;}
                set { _Enemy13Pro = value;}
            }

            /// <summary>
            /// 字段：Enemy14Pro，格式：900002，小怪4的武将ID【int】
            /// </summary>            
            private int _Enemy14Pro;
            [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name = @"Enemy14Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy14Pro
            {
                get { return _Enemy14Pro;}
                set { _Enemy14Pro = value;}
            }

            /// <summary>
            /// 字段：Enemy15Pro（备用），格式：900002，小怪5的武将ID【int】
            /// </summary>            
            private int _Enemy15Pro;
            [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name = @"Enemy15Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy15Pro
            {
                get { return _Enemy15Pro;}
                set { _Enemy15Pro = value;}
            }

            /// <summary>
            /// 字段：Enemy16Pro（备用），格式：900002，小怪6的武将ID【int】
            /// </summary>            
            private int _Enemy16Pro;
            /// <summary>
            /// Tag 16 is the first tag whose key needs two bytes: (16&lt;&lt;3)|0 = 128, written as
            /// 0x80 0x01. Tags 16 to 27 therefore each cost one extra byte per row compared with
            /// tags 1 to 15.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name = @"Enemy16Pro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int Enemy16Pro
            {
                get { return _Enemy16Pro;}
                set { _Enemy16Pro = value;}
            }

            /// <summary>
            /// 字段：BOSSChuChangDuiHuaKuang，格式：2001，BOSS出场文字框的表述文字【int】
            /// </summary>            
            private int _BOSSChuChangDuiHuaKuang;
            /// <summary>
            /// The key for tag 17 is (17&lt;&lt;3)|0 = 136, written as 0x88 0x01, and a value of
            /// 2001 follows as 0xD1 0x0F.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = true, Name = @"BOSSChuChangDuiHuaKuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BOSSChuChangDuiHuaKuang
            {
                get { return _BOSSChuChangDuiHuaKuang;}
                set { _BOSSChuChangDuiHuaKuang = value;}
            }

            /// <summary>
            /// 字段：BOSSSiWangDuiHuaKuang（备用），格式：2001，BOSS死亡文字框的表述文字【int】
            /// </summary>            
            private int _BOSSSiWangDuiHuaKuang;
            [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = true, Name = @"BOSSSiWangDuiHuaKuang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int BOSSSiWangDuiHuaKuang
            {
                get { return _BOSSSiWangDuiHuaKuang;}
                set { _BOSSSiWangDuiHuaKuang = value;}
            }

            /// <summary>
            /// 字段：EnemyZhenfa，格式：10003，敌人阵法ID【int】
            /// </summary>            
            private int _EnemyZhenfa;
            /// <summary>
            /// The key for tag 19 is (19&lt;&lt;3)|0 = 152, written as varint bytes 0x98 0x01, and
            /// a value of 10003 then takes two more bytes, 0x93 0x4E.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = true, Name = @"EnemyZhenfa", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int EnemyZhenfa
            {
                get { return _EnemyZhenfa;}
                set { _EnemyZhenfa = value;}
            }

            /// <summary>
            /// 字段：FuBenBOSSIDHao，格式：900003，BOSS的武将ID【int】
            /// </summary>            
            private int _FuBenBOSSIDHao;
            /// <summary>
            /// A value such as 900003 needs three varint bytes, because it is above 16,383, the
            /// two-byte limit, but not above 2,097,151.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = true, Name = @"FuBenBOSSIDHao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int FuBenBOSSIDHao
            {
                get { return _FuBenBOSSIDHao;}
                set { _FuBenBOSSIDHao = value;}
            }

            /// <summary>
            /// 字段：EndJunzhuWeiming，格式：100【int】
            /// </summary>            
            private int _EndJunzhuWeiming;
            /// <summary>
            /// Tags 21 to 23 hold three int amounts stored independently, and nothing in this class
            /// derives one from another.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = true, Name = @"EndJunzhuWeiming", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int EndJunzhuWeiming
            {
                get { return _EndJunzhuWeiming;}
                set { _EndJunzhuWeiming = value;}
            }

            /// <summary>
            /// 字段：EndWujiangJingyan，格式：1000【int】
            /// </summary>            
            private int _EndWujiangJingyan;
            [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = true, Name = @"EndWujiangJingyan", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int EndWujiangJingyan
            {
                get { return _EndWujiangJingyan;}
                set { _EndWujiangJingyan = value;}
            }

            /// <summary>
            /// 字段：EndGongxian，格式：100【int】
            /// </summary>            
            private int _EndGongxian;
            [global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = true, Name = @"EndGongxian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int EndGongxian
            {
                get { return _EndGongxian;}
                set { _EndGongxian = value;}
            }

            /// <summary>
            /// 字段：WinGuildExp，格式：1，参与章节后，家族获得的经验【int】
            /// </summary>            
            private int _WinGuildExp;
            /// <summary>
            /// WinGuildExp is at tag 24, with key bytes 0xC0 0x01 ((24&lt;&lt;3)|0 = 192).
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = true, Name = @"WinGuildExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int WinGuildExp
            {
                get { return _WinGuildExp;}
                set { _WinGuildExp = value;}
            }

            /// <summary>
            /// 字段：EndReward（备用）【int】
            /// </summary>            
            private int _EndReward;
            /// <summary>
            /// EndReward and PassFightReward are plain ints at tags 25 and 26, and a 0 in either is
            /// still written.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = true, Name = @"EndReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int EndReward
            {
                get { return _EndReward;}
                set { _EndReward = value;}
            }

            /// <summary>
            /// 字段：PassFightReward【int】
            /// </summary>            
            private int _PassFightReward;
            [global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = true, Name = @"PassFightReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int PassFightReward
            {
                get { return _PassFightReward;}
                set { _PassFightReward = value;}
            }

            /// <summary>
            /// 字段：FubenDescription，格式：3001，描述表中描述关卡的ID【int】
            /// </summary>            
            private int _FubenDescription;
            /// <summary>
            /// Tag 27 is the highest tag in this contract, with key (27&lt;&lt;3)|0 = 216 written
            /// as 0xD8 0x01. A new member needs a tag above 27 so that it does not clash with
            /// stored data.
            /// </summary>
            [global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = true, Name = @"FubenDescription", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int FubenDescription
            {
                get { return _FubenDescription;}
                set { _FubenDescription = value;}
            }


            /// <summary>
            /// Key copies ID only, so two rows with the same ID collide; GuildLevel, Level and the
            /// other members play no part in it.
            /// </summary>
            public override void SetKey()
            {
                Key = ID;
            }


        }

        /// <summary>
        ///  验证集合：GuildfubenConfig 
        /// </summary>
        public class GuildfubenConfig_ValidateInfo
        {
            /// <summary>
            /// Public static, not readonly and initially empty, so one dictionary is shared by
            /// every caller and can be filled or swapped from anywhere.
            /// </summary>
            public static Dictionary<string, string> m_validateDefine = new Dictionary<string,string>();
        }
    }
