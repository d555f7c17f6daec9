/*
 * Provides one static adapter per enum type, so that a value arriving as a plain object can be
 * read through the typed Read overload for that enum with a ProtoReader. Each adapter unboxes the
 * incoming value, or uses the enum's default when it is null. It then passes that value with the
 * reader to Read and returns the result as object.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Every adapter below has this same shape and differs only in the enum type, so a change to
    /// the null handling here must be repeated in each one.
    /// </summary>
    internal static object _286(object value, ProtoBuf.ProtoReader reader)
    {
        // A null value becomes default(GonggaoArgParseType), which is the enum's zero value even
        // if no member is defined as zero. A boxed value of an unrelated type makes the unboxing
        // cast throw InvalidCastException.
        if (value != null) { return Read((ixtador.GonggaoArgParseType)value, reader); }
        else { return Read(default(ixtador.GonggaoArgParseType), reader); };
    }
    internal static object _393(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.GuildExpRewardType)value, reader); }
        else { return Read(default(ixtador.GuildExpRewardType), reader); };
    }
    internal static object _394(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.GuildCreateResult)value, reader); }
        else { return Read(default(ixtador.GuildCreateResult), reader); };
    }
    internal static object _395(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.InviteStatus)value, reader); }
        else { return Read(default(ixtador.InviteStatus), reader); };
    }
    internal static object _396(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.GuildInviteVerifyResultStatus)value, reader); }
        else { return Read(default(ixtador.GuildInviteVerifyResultStatus), reader); };
    }
    internal static object _397(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.GuildJoinVerifyResultType)value, reader); }
        else { return Read(default(ixtador.GuildJoinVerifyResultType), reader); };
    }
    internal static object _398(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.ChangeType)value, reader); }
        else { return Read(default(ixtador.ChangeType), reader); };
    }
    internal static object _399(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.GuildChangeParmType)value, reader); }
        else { return Read(default(ixtador.GuildChangeParmType), reader); };
    }
    /// <summary>
    /// The numeric names skip here and again at ChatType, so the adapters do not form a contiguous
    /// range.
    /// </summary>
    internal static object _516(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.ClientType)value, reader); }
        else { return Read(default(ixtador.ClientType), reader); };
    }
    internal static object _711(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.ChatType)value, reader); }
        else { return Read(default(ixtador.ChatType), reader); };
    }
    internal static object _858(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.ShopType)value, reader); }
        else { return Read(default(ixtador.ShopType), reader); };
    }
    /// <summary>
    /// Whatever Read returns is handed back as object, so callers must cast it back to the type
    /// they expect.
    /// </summary>
    internal static object _859(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null) { return Read((ixtador.RecTimeType)value, reader); }
        else { return Read(default(ixtador.RecTimeType), reader); };
    }
}
