/*
 * Declares ServerBehaviorType as a protobuf-net enum contract whose numbers fall in three spaced
 * groups, 1 to 5, 100 to 103 and 200, each pinned to the wire by its attribute.
 */
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"ServerBehaviorType")]
    public enum ServerBehaviorType
    {
            
        /// <summary>
        /// No member has the value 0, so default(ServerBehaviorType) has no name: a field never
        /// assigned holds 0, and Enum.IsDefined returns false for it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"REGISTER", Value=1)]
        REGISTER = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"LOGIN", Value=2)]
        LOGIN = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"LOGOUT", Value=3)]
        LOGOUT = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"CREATE_CHARACTER", Value=4)]
        CREATE_CHARACTER = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"ONLINE_COUNT", Value=5)]
        ONLINE_COUNT = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUME_RMB", Value=100)]
        CONSUME_RMB = 100,
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUME_MONEY", Value=101)]
        CONSUME_MONEY = 101,
        [global::ProtoBuf.ProtoEnum(Name=@"PAY", Value=102)]
        PAY = 102,
        [global::ProtoBuf.ProtoEnum(Name=@"CONSUME_HONOR", Value=103)]
        CONSUME_HONOR = 103,
        [global::ProtoBuf.ProtoEnum(Name=@"RECEIVE_CMD", Value=200)]
        RECEIVE_CMD = 200
    }
    
}
