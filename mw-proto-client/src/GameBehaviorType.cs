/*
 * Declares GameBehaviorType as a protobuf-net enum contract, pinning each member's wire name and
 * number from 0 for GBT_None up to 6 for GBT_Lesson.
 */
using ProtoBuf;

namespace ixtador
{
	[global::ProtoBuf.ProtoContract(Name=@"GameBehaviorType")]
    public enum GameBehaviorType
    {
            
        /// <summary>
        /// Zero is also default(GameBehaviorType), so a field of this type that is never assigned
        /// reads as GBT_None.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_None", Value=0)]
        GBT_None = 0,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_Start", Value=1)]
        GBT_Start = 1,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_GUI", Value=2)]
        GBT_GUI = 2,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_CustomLog", Value=3)]
        GBT_CustomLog = 3,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_GameState", Value=4)]
        GBT_GameState = 4,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_Quest", Value=5)]
        GBT_Quest = 5,
        [global::ProtoBuf.ProtoEnum(Name=@"GBT_Lesson", Value=6)]
        GBT_Lesson = 6
    }
}
