/*
 * Declares PlatformType as a protobuf-net enum contract. Each ProtoEnum attribute fixes a member's
 * wire name and number, so the numbers 0 through 6 must stay as they are for readers and writers
 * of this enum to agree.
 */
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"PlatformType")]
    public enum PlatformType
    {
            
        /// <summary>
        /// PLATFORM_Unknown takes 0, which is also default(PlatformType) for any field never
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_Unknown", Value=0)]
        PLATFORM_Unknown = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_WindowsWebPlayer", Value=1)]
        PLATFORM_WindowsWebPlayer = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_WindowsEditor", Value=2)]
        PLATFORM_WindowsEditor = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_OSXWebPlayer", Value=3)]
        PLATFORM_OSXWebPlayer = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_OSXEditor", Value=4)]
        PLATFORM_OSXEditor = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_IOS", Value=5)]
        PLATFORM_IOS = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"PLATFORM_ANDROID", Value=6)]
        PLATFORM_ANDROID = 6
    }
    
}
