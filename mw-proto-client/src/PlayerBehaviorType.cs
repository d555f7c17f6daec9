/*
 * Declares PlayerBehaviorType as a protobuf-net enum contract whose names and numbers 0 to 3 are
 * fixed on the wire, with PBT_None as the zero default.
 */
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"PlayerBehaviorType")]
    public enum PlayerBehaviorType
    {
            
        [global::ProtoBuf.ProtoEnum(Name=@"PBT_None", Value=0)]
        PBT_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PBT_Click", Value=1)]
        PBT_Click = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PBT_DoubleClick", Value=2)]
        PBT_DoubleClick = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PBT_Keyboard", Value=3)]
        PBT_Keyboard = 3
    }
}
