/*
 * Defines the protobuf-net enums carried in messages, each tagged ProtoContract with its contract
 * name. Every member has a ProtoEnum attribute whose Name is the member's own identifier and whose
 * Value equals its C# constant. The wire carries only the number, so peers that share these types
 * must agree on every Value. Each enum's numbering starts at 1 and runs with no gaps, and none has
 * a member at 0.
 */
using System;
using ProtoBuf;

namespace ixtador
{
    #region enum define

    // ChatType
    [global::System.Serializable, ProtoContract(Name = @"ChatType")]
    public enum ChatType
    {
        /// <summary>
        /// No member is 0, so default(ChatType), which is 0 in C#, matches no named value here;
        /// code that switches on a freshly constructed message field should allow for that.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 1)]
        None = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"PrivateChat", Value = 2)]
        PrivateChat = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"World", Value = 3)]
        World = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"City", Value = 4)]
        City = 4,

        /// <summary>
        /// The Name string is spelled exactly like the identifier; renaming either one changes the
        /// name in the contract, while the number 5 is what goes over the wire.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Anouncement", Value = 5)]
        Anouncement = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"Guild", Value = 6)]
        Guild = 6,

    }

    /// <summary>
    /// Each ProtoEnum Value must stay equal to the C# constant beside it; if they drift apart, the
    /// number sent for a member no longer matches the one the receiver maps back.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"ClientType")]
    public enum ClientType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Web", Value = 1)]
        Web = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"iOS", Value = 2)]
        iOS = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Android", Value = 3)]
        Android = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"PC", Value = 4)]
        PC = 4,
    }

    [global::System.Serializable, ProtoContract(Name = @"GonggaoArgParseType")]
    public enum GonggaoArgParseType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 1)]
        None = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"NameID", Value = 2)]
        NameID = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"WujiangID", Value = 3)]
        WujiangID = 3,

    }


    /// <summary>
    /// This Anouncement is 1, while ChatType.Anouncement is 5; the two enums have separate
    /// numbering and their values must not be compared or cast into each other.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"GuildChangeParmType")]
    public enum GuildChangeParmType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"Anouncement", Value = 1)]
        Anouncement = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Location", Value = 2)]
        Location = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Icon", Value = 3)]
        Icon = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"Name", Value = 4)]
        Name = 4,

    }

    // 创建帮派返回
    [global::System.Serializable, ProtoContract(Name = @"GuildCreateResult")]
    public enum GuildCreateResult
    {

        /// <summary>
        /// Success is 1 rather than 0, so a zero result does not read as Success.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Success", Value = 1)]
        Success = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"NameNotValid", Value = 2)]
        NameNotValid = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"NameDuplicate", Value = 3)]
        NameDuplicate = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"HasGuild", Value = 4)]
        HasGuild = 4,
    }

    [global::System.Serializable, ProtoContract(Name = @"GuildExpRewardType")]
    public enum GuildExpRewardType
    {

        /// <summary>
        /// The member names mention percentages, but only the ordinals 1 to 3 are stored and sent;
        /// no percentage figure is kept in this type.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"TwentyPercentReward", Value = 1)]
        TwentyPercentReward = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"FiftyPercentReward", Value = 2)]
        FiftyPercentReward = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"HundredPercentReward", Value = 3)]
        HundredPercentReward = 3,
    }

    [global::System.Serializable, ProtoContract(Name = @"GuildInviteVerifyResultStatus")]
    public enum GuildInviteVerifyResultStatus
    {

        /// <summary>
        /// None is the only member, so any other number in a message has no name in this enum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"None", Value = 1)]
        None = 1,
    }

    [global::System.Serializable, ProtoContract(Name = @"GuildJoinVerifyResultType")]
    public enum GuildJoinVerifyResultType
    {

        [global::ProtoBuf.ProtoEnum(Name = @"JoinVerified", Value = 1)]
        JoinVerified = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"JoinNotVerified", Value = 2)]
        JoinNotVerified = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"JoinFailInCd", Value = 3)]
        JoinFailInCd = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"AlreadyJoinOther", Value = 4)]
        AlreadyJoinOther = 4,

        /// <summary>
        /// The GJV_ prefix appears both in the identifier and in the Name string and must be kept
        /// the same in both places.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GJV_GuildContributionNotEnough", Value = 5)]
        GJV_GuildContributionNotEnough = 5,
    }

    [global::System.Serializable, ProtoContract(Name = @"InviteStatus")]
    public enum InviteStatus
    {
        [global::ProtoBuf.ProtoEnum(Name = @"Done", Value = 1)]
        Done = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"NameNotExist", Value = 2)]
        NameNotExist = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"AlreadyJoinGuild", Value = 3)]
        AlreadyJoinGuild = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"LevelInvalid", Value = 4)]
        LevelInvalid = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"InCd", Value = 5)]
        InCd = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"AuthInvalid", Value = 6)]
        AuthInvalid = 6,
    }

    [global::System.Serializable, ProtoContract(Name = @"RecTimeType")]
    public enum RecTimeType
    {

        /// <summary>
        /// The values run from 1 to 9 with no gaps; give a new member the next free number, 10,
        /// rather than reusing or renumbering one, because stored or in-flight values keep their
        /// numbers.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Unknown", Value = 1)]
        Unknown = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildFubenNumReset", Value = 2)]
        GuildFubenNumReset = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildFubenBuyCountReset", Value = 3)]
        GuildFubenBuyCountReset = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildFubenRefresh", Value = 4)]
        GuildFubenRefresh = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildRewardReset", Value = 5)]
        GuildRewardReset = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildLeaveTime", Value = 6)]
        GuildLeaveTime = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"GuildTodayExpReset", Value = 7)]
        GuildTodayExpReset = 7,

        [global::ProtoBuf.ProtoEnum(Name = @"YuanbaohuanjinqianReset", Value = 8)]
        YuanbaohuanjinqianReset = 8,

        [global::ProtoBuf.ProtoEnum(Name = @"HunxiaMeiriWujiangReset", Value = 9)]
        HunxiaMeiriWujiangReset = 9,
    }

    [global::System.Serializable, ProtoContract(Name = @"ShopType")]
    public enum ShopType
    {

        /// <summary>
        /// Numbers 1 to 7 are taken; a new member should take 8 so that existing values keep their
        /// meaning.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"Shangcheng", Value = 1)]
        Shangcheng = 1,

        [global::ProtoBuf.ProtoEnum(Name = @"Heishi", Value = 2)]
        Heishi = 2,

        [global::ProtoBuf.ProtoEnum(Name = @"Gongxian", Value = 3)]
        Gongxian = 3,

        [global::ProtoBuf.ProtoEnum(Name = @"Rongyu", Value = 4)]
        Rongyu = 4,

        [global::ProtoBuf.ProtoEnum(Name = @"ShiLian", Value = 5)]
        ShiLian = 5,

        [global::ProtoBuf.ProtoEnum(Name = @"ShengWang", Value = 6)]
        ShengWang = 6,

        [global::ProtoBuf.ProtoEnum(Name = @"Zizhong", Value = 7)]
        Zizhong = 7,
    }    
    #endregion
}
