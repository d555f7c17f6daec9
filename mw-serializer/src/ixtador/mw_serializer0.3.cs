/*
 * Converts several ixtador config, behaviour-data and enum types to and from the protocol buffer
 * wire format through pairs of static Write and Read methods on the mw_serializer0 model. Each
 * message Write checks the exact runtime type, emits its fields in ascending field-number order,
 * then replays stored unknown fields. The matching Read loops over field headers in any order,
 * creates its target lazily on the first field, routes unknown fields into extension data and
 * always returns a non-null object. Enum Write methods prefix the value with field header 1, while
 * enum Read methods read only the value and map it through a fixed table, throwing on unlisted
 * numbers.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj, or a new ServerBehaviorData when obj is null, from the fields of one message
        /// until ReadFieldHeader returns 0 at its end. Fields may arrive in any order, and a
        /// repeated scalar field overwrites the earlier value, so the last occurrence wins. Field 8
        /// is the one that accumulates instead. Numbers other than 1 to 8 are kept as extension
        /// data rather than dropped.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.ServerBehaviorData Read(global::ixtador.ServerBehaviorData obj, global::ProtoBuf.ProtoReader source)
        {
            // Holds the decoded enum for field 3 between the switch and the assignment. It starts
            // at default and is set only by a matched case, because an unlisted wire value throws
            // before the assignment runs.
            global::ixtador.ServerBehaviorType oneof_type__1 = default;
            int fieldNumber;
            // ReadFieldHeader yields the next field number and records its wire type, which the
            // following ReadInt32, ReadUInt32, ReadString or AppendBytes call relies on; a result
            // of 0 ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The same guard opens every case because any field may be the first in
                        // the stream. The instance is created on the first field seen and
                        // registered with NoteObject before any member is set, so a caller that
                        // passes null still gets one object shared by all later fields.
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        // time is read as unsigned 32 bits, so values from 2147483648 up to
                        // 4294967295 keep their magnitude instead of turning negative as they
                        // would through ReadInt32.
                        obj.time = source.ReadUInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.uid = source.ReadInt32();
                        break;
                    case 3:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        // The target is captured before the value is read. The reads below do not
                        // replace obj, so typeTarget and obj are the same instance.
                        var typeTarget = obj;
                        int typeValue = source.ReadInt32();
                        // The wire carries the raw number, and this table maps it to a member.
                        // Only 1 to 5, 100 to 103 and 200 are accepted: a value of 101 becomes
                        // CONSUME_MONEY, while 0, 6 or 150 reach the default branch.
                        switch (typeValue)
                        {
                            case 1: oneof_type__1 = global::ixtador.ServerBehaviorType.REGISTER; break;
                            case 2: oneof_type__1 = global::ixtador.ServerBehaviorType.LOGIN; break;
                            case 3: oneof_type__1 = global::ixtador.ServerBehaviorType.LOGOUT; break;
                            case 4: oneof_type__1 = global::ixtador.ServerBehaviorType.CREATE_CHARACTER; break;
                            case 5: oneof_type__1 = global::ixtador.ServerBehaviorType.ONLINE_COUNT; break;
                            case 100: oneof_type__1 = global::ixtador.ServerBehaviorType.CONSUME_RMB; break;
                            case 101: oneof_type__1 = global::ixtador.ServerBehaviorType.CONSUME_MONEY; break;
                            case 102: oneof_type__1 = global::ixtador.ServerBehaviorType.PAY; break;
                            case 103: oneof_type__1 = global::ixtador.ServerBehaviorType.CONSUME_HONOR; break;
                            case 200: oneof_type__1 = global::ixtador.ServerBehaviorType.RECEIVE_CMD; break;
                            // ThrowEnumException aborts the read for any number not listed, so
                            // field 3 is never left holding an unmapped value from the stream. The
                            // same table appears in the standalone ServerBehaviorType Read, and
                            // the two must change together.
                            default: source.ThrowEnumException(typeof(global::ixtador.ServerBehaviorType), typeValue); break;
                        }
                        typeTarget.type = oneof_type__1;
                        break;
                    case 4:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.value1 = source.ReadInt32();
                        break;
                    case 5:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.value2 = source.ReadInt32();
                        break;
                    case 6:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.consumeType = source.ReadInt32();
                        break;
                    case 7:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.consumeNum = source.ReadInt32();
                        break;
                    case 8:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        var cmdTarget = obj;
                        // AppendBytes is handed the current cmd, so a second field 8 in the same
                        // message is added after the bytes already held instead of replacing them.
                        // With obj.cmd null, it just returns the bytes read.
                        var cmdBytes = global::ProtoBuf.ProtoReader.AppendBytes(obj.cmd, source);
                        // A null result leaves cmd untouched, so this branch never clears an
                        // existing array.
                        if (cmdBytes != null)
                        {
                            cmdTarget.cmd = cmdBytes;
                        }
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        // Fields this reader does not know are copied into obj's extension store
                        // instead of being skipped, so their data is not lost from the object.
                        source.AppendExtensionData(obj);
                        break;
                }
            // An empty message yields no headers at all. This final guard still creates and
            // registers an instance, so the method never returns null.
            if ((object)obj == null) { var __typed_val = new global::ixtador.ServerBehaviorData(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
        /// <summary>
        /// Writes the enum as field 1 with the varint wire type, followed by its numeric value. For
        /// a member whose number is 2, the bytes are 0x08 (field 1 shifted left three bits, wire
        /// type 0) followed by 0x02. Any value outside the listed members, such as a cast integer,
        /// hits ThrowEnumException instead of being written.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.GameBehaviorType obj, global::ProtoBuf.ProtoWriter destination)
        {
            // The header goes out before the switch, so each case only needs to write the value
            // itself.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            switch (obj)
            {
                // Each case writes the member's own numeric value, so the bytes depend on how
                // GameBehaviorType numbers its members, while the Read below maps the fixed
                // numbers 0 to 6. Adding or renumbering a member means updating both switches.
                case global::ixtador.GameBehaviorType.GBT_None: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_None, destination); break;
                case global::ixtador.GameBehaviorType.GBT_Start: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_Start, destination); break;
                case global::ixtador.GameBehaviorType.GBT_GUI: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_GUI, destination); break;
                case global::ixtador.GameBehaviorType.GBT_CustomLog: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_CustomLog, destination); break;
                case global::ixtador.GameBehaviorType.GBT_GameState: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_GameState, destination); break;
                case global::ixtador.GameBehaviorType.GBT_Quest: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_Quest, destination); break;
                case global::ixtador.GameBehaviorType.GBT_Lesson: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.GameBehaviorType.GBT_Lesson, destination); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(destination, obj); break;
            }

        }
        /// <summary>
        /// Reads an int32 from the current position, so the caller must already have consumed the
        /// field header. It maps 0 to 6 onto members in the order listed, so 4 gives GBT_GameState.
        /// Any other number, including a negative one, throws through ThrowEnumException, so an
        /// unmatched value is never returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.GameBehaviorType Read(global::ixtador.GameBehaviorType obj, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.GameBehaviorType result = default;
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: result = global::ixtador.GameBehaviorType.GBT_None; break;
                case 1: result = global::ixtador.GameBehaviorType.GBT_Start; break;
                case 2: result = global::ixtador.GameBehaviorType.GBT_GUI; break;
                case 3: result = global::ixtador.GameBehaviorType.GBT_CustomLog; break;
                case 4: result = global::ixtador.GameBehaviorType.GBT_GameState; break;
                case 5: result = global::ixtador.GameBehaviorType.GBT_Quest; break;
                case 6: result = global::ixtador.GameBehaviorType.GBT_Lesson; break;
                default: source.ThrowEnumException(typeof(global::ixtador.GameBehaviorType), value); break;
            }
            return result;
        }
        /// <summary>
        /// Uses the same layout as the GameBehaviorType writer, with header 0x08 followed by the
        /// value. Only the four listed members are accepted; a value cast from an integer outside
        /// them throws rather than producing bytes.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.PlayerBehaviorType obj, global::ProtoBuf.ProtoWriter destination)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            switch (obj)
            {
                case global::ixtador.PlayerBehaviorType.PBT_None: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlayerBehaviorType.PBT_None, destination); break;
                case global::ixtador.PlayerBehaviorType.PBT_Click: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlayerBehaviorType.PBT_Click, destination); break;
                case global::ixtador.PlayerBehaviorType.PBT_DoubleClick: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlayerBehaviorType.PBT_DoubleClick, destination); break;
                case global::ixtador.PlayerBehaviorType.PBT_Keyboard: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlayerBehaviorType.PBT_Keyboard, destination); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(destination, obj); break;
            }

        }
        /// <summary>
        /// Accepts only 0 to 3: 2 yields PBT_DoubleClick, while 4 or -1 throws. Like the other enum
        /// readers, it reads just the value and relies on the header already read by the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.PlayerBehaviorType Read(global::ixtador.PlayerBehaviorType obj, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.PlayerBehaviorType result = default;
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: result = global::ixtador.PlayerBehaviorType.PBT_None; break;
                case 1: result = global::ixtador.PlayerBehaviorType.PBT_Click; break;
                case 2: result = global::ixtador.PlayerBehaviorType.PBT_DoubleClick; break;
                case 3: result = global::ixtador.PlayerBehaviorType.PBT_Keyboard; break;
                default: source.ThrowEnumException(typeof(global::ixtador.PlayerBehaviorType), value); break;
            }
            return result;
        }
        /// <summary>
        /// Writes PlatformType as field 1 followed by its value, accepting the seven listed members
        /// and throwing for anything else.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.PlatformType obj, global::ProtoBuf.ProtoWriter destination)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            switch (obj)
            {
                case global::ixtador.PlatformType.PLATFORM_Unknown: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_Unknown, destination); break;
                case global::ixtador.PlatformType.PLATFORM_WindowsWebPlayer: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_WindowsWebPlayer, destination); break;
                case global::ixtador.PlatformType.PLATFORM_WindowsEditor: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_WindowsEditor, destination); break;
                case global::ixtador.PlatformType.PLATFORM_OSXWebPlayer: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_OSXWebPlayer, destination); break;
                case global::ixtador.PlatformType.PLATFORM_OSXEditor: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_OSXEditor, destination); break;
                case global::ixtador.PlatformType.PLATFORM_IOS: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_IOS, destination); break;
                case global::ixtador.PlatformType.PLATFORM_ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.PlatformType.PLATFORM_ANDROID, destination); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(destination, obj); break;
            }

        }
        /// <summary>
        /// Maps 0 to 6 onto the seven platforms in the order of the switch, for example 5 to
        /// PLATFORM_IOS and 6 to PLATFORM_ANDROID. A 7 throws, so a stream carrying a higher
        /// platform number cannot be read until a case is added here and in the writer.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.PlatformType Read(global::ixtador.PlatformType obj, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.PlatformType result = default;
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: result = global::ixtador.PlatformType.PLATFORM_Unknown; break;
                case 1: result = global::ixtador.PlatformType.PLATFORM_WindowsWebPlayer; break;
                case 2: result = global::ixtador.PlatformType.PLATFORM_WindowsEditor; break;
                case 3: result = global::ixtador.PlatformType.PLATFORM_OSXWebPlayer; break;
                case 4: result = global::ixtador.PlatformType.PLATFORM_OSXEditor; break;
                case 5: result = global::ixtador.PlatformType.PLATFORM_IOS; break;
                case 6: result = global::ixtador.PlatformType.PLATFORM_ANDROID; break;
                default: source.ThrowEnumException(typeof(global::ixtador.PlatformType), value); break;
            }
            return result;
        }
        /// <summary>
        /// Writes ServerBehaviorType as field 1. Its numbers are sparse, so the value after the
        /// 0x08 header can need two varint bytes: 200, which the reader maps to RECEIVE_CMD, is
        /// encoded as 0xC8 0x01.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.ServerBehaviorType obj, global::ProtoBuf.ProtoWriter destination)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, destination);
            switch (obj)
            {
                case global::ixtador.ServerBehaviorType.REGISTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.REGISTER, destination); break;
                case global::ixtador.ServerBehaviorType.LOGIN: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.LOGIN, destination); break;
                case global::ixtador.ServerBehaviorType.LOGOUT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.LOGOUT, destination); break;
                case global::ixtador.ServerBehaviorType.CREATE_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.CREATE_CHARACTER, destination); break;
                case global::ixtador.ServerBehaviorType.ONLINE_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.ONLINE_COUNT, destination); break;
                case global::ixtador.ServerBehaviorType.CONSUME_RMB: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.CONSUME_RMB, destination); break;
                case global::ixtador.ServerBehaviorType.CONSUME_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.CONSUME_MONEY, destination); break;
                case global::ixtador.ServerBehaviorType.PAY: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.PAY, destination); break;
                case global::ixtador.ServerBehaviorType.CONSUME_HONOR: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.CONSUME_HONOR, destination); break;
                case global::ixtador.ServerBehaviorType.RECEIVE_CMD: global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.ServerBehaviorType.RECEIVE_CMD, destination); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(destination, obj); break;
            }

        }
        /// <summary>
        /// Accepts the same sparse set as field 3 of ServerBehaviorData: 1 to 5, 100 to 103 and
        /// 200. No case maps 0, so a zero on the wire throws here, even though it is a legal varint
        /// and equals result's starting value.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.ServerBehaviorType Read(global::ixtador.ServerBehaviorType obj, global::ProtoBuf.ProtoReader source)
        {
            global::ixtador.ServerBehaviorType result = default;
            int value = source.ReadInt32();
            switch (value)
            {
                case 1: result = global::ixtador.ServerBehaviorType.REGISTER; break;
                case 2: result = global::ixtador.ServerBehaviorType.LOGIN; break;
                case 3: result = global::ixtador.ServerBehaviorType.LOGOUT; break;
                case 4: result = global::ixtador.ServerBehaviorType.CREATE_CHARACTER; break;
                case 5: result = global::ixtador.ServerBehaviorType.ONLINE_COUNT; break;
                case 100: result = global::ixtador.ServerBehaviorType.CONSUME_RMB; break;
                case 101: result = global::ixtador.ServerBehaviorType.CONSUME_MONEY; break;
                case 102: result = global::ixtador.ServerBehaviorType.PAY; break;
                case 103: result = global::ixtador.ServerBehaviorType.CONSUME_HONOR; break;
                case 200: result = global::ixtador.ServerBehaviorType.RECEIVE_CMD; break;
                default: source.ThrowEnumException(typeof(global::ixtador.ServerBehaviorType), value); break;
            }
            return result;
        }
        /// <summary>
        /// Writes TianShu as field 1 and DiaoLaBiaoID as field 2, both as varints and both even
        /// when zero, then any extension data held by obj. obj must not be null, since its runtime
        /// type is read first.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.ShijianduanLibaoConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived class throws via
            // ThrowUnexpectedSubtype instead of being written with this layout, which has no place
            // for members a subclass adds.
            if (obj.GetType() != typeof(global::ixtador.ShijianduanLibaoConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShijianduanLibaoConfig), obj.GetType());
            var __val = obj.TianShu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 encodes negatives as a full ten-byte varint, so -1 costs eleven bytes
            // with its header, while 1 costs two.
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            var __val1 = obj.DiaoLaBiaoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val1, dest);
            // Unknown fields captured by an earlier Read go out last, after the known fields, so a
            // read-then-write cycle keeps them.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields 1 and 2 in whatever order they arrive, keeping the last value if one
        /// repeats. A field missing from the stream leaves that member as it was, which for a fresh
        /// instance is whatever its constructor leaves.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.ShijianduanLibaoConfig Read(global::ixtador.ShijianduanLibaoConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // Creation is deferred to the first field so that a caller-supplied obj is
                        // filled in place. With obj null, the new instance is registered through
                        // NoteObject before any member is written.
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ShijianduanLibaoConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.TianShu = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ShijianduanLibaoConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.DiaoLaBiaoID = source.ReadInt32();
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.ShijianduanLibaoConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        // Any field number other than 1 or 2 lands in the extension store, so a
                        // message carrying extra fields still parses.
                        source.AppendExtensionData(obj);
                        break;
                }
            // obj is still null here only when the caller passed null and the stream held no
            // fields. The result is then a fresh, registered instance with default members.
            if ((object)obj == null) { var __typed_val = new global::ixtador.ShijianduanLibaoConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
        /// <summary>
        /// Emits PawnID, SlotID and InitialGuanghuanID as fields 1, 2 and 3 in that order, each as
        /// a varint whether or not it is zero, after confirming obj is exactly SlotAttribConfig. It
        /// ends with obj's extension data. With values 7, 3 and 0, the bytes are 08 07 10 03 18 00.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.SlotAttribConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.SlotAttribConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SlotAttribConfig), obj.GetType());
            var __val = obj.PawnID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            var __val1 = obj.SlotID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val1, dest);
            var __val2 = obj.InitialGuanghuanID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the writer: fields 1 to 3 set PawnID, SlotID and InitialGuanghuanID, and
        /// anything else is stored as extension data. An empty message still yields a new instance
        /// when none was passed in.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.SlotAttribConfig Read(global::ixtador.SlotAttribConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotAttribConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.PawnID = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotAttribConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.SlotID = source.ReadInt32();
                        break;
                    case 3:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotAttribConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.InitialGuanghuanID = source.ReadInt32();
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotAttribConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        source.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) { var __typed_val = new global::ixtador.SlotAttribConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
        /// <summary>
        /// Follows the same pattern for SlotLevel, WujiangLevelLimit and NeedTongqian as fields 1,
        /// 2 and 3. Renumbering any of them here without the same change in the reader below would
        /// make each side put the values into different members.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.SlotLevelConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.SlotLevelConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.SlotLevelConfig), obj.GetType());
            var __val = obj.SlotLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            var __val1 = obj.WujiangLevelLimit;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val1, dest);
            var __val2 = obj.NeedTongqian;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val2, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Routes field 1 to SlotLevel, 2 to WujiangLevelLimit and 3 to NeedTongqian. A stream with
        /// field 3 before field 1 sets NeedTongqian first and SlotLevel second, with the same
        /// outcome, since each case touches only its own member.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.SlotLevelConfig Read(global::ixtador.SlotLevelConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotLevelConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.SlotLevel = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotLevelConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.WujiangLevelLimit = source.ReadInt32();
                        break;
                    case 3:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotLevelConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.NeedTongqian = source.ReadInt32();
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.SlotLevelConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        source.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) { var __typed_val = new global::ixtador.SlotLevelConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
        /// <summary>
        /// Writes ID as field 1, then Name as a length-delimited field 2 only when it is not null,
        /// then extension data. A null Name leaves no trace, so after a round trip the member keeps
        /// whatever the reader's target held.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.UIMusicConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::ixtador.UIMusicConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UIMusicConfig), obj.GetType());
            var __val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            var __val1 = obj.Name;
            // A null Name is skipped entirely, while an empty string is still written as header
            // 0x12 and a zero length, so the two cases stay distinct on the wire.
            if (__val1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val1, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads ID from field 1 and Name from field 2. Unknown fields go to extension data, and a
        /// message with no fields still returns an instance.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.UIMusicConfig Read(global::ixtador.UIMusicConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UIMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.ID = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UIMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        var nameTarget = obj;
                        var name = source.ReadString();
                        // Name is assigned only for a non-null string, so an existing Name on a
                        // caller-supplied obj is never overwritten with null.
                        if (name != null)
                        {
                            nameTarget.Name = name;
                        }
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UIMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        source.AppendExtensionData(obj);
                        break;
                }
            if ((object)obj == null) { var __typed_val = new global::ixtador.UIMusicConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
        /// <summary>
        /// Writes all twelve int members as fields 1 to 12 in the order listed, each as a varint
        /// and each even when zero, then obj's extension data. Field 12's header is the single byte
        /// 0x60, since 12 shifted left three bits is 96. Every header here stays one byte because
        /// all field numbers are below 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static void Write(global::ixtador.UserConfig obj, global::ProtoBuf.ProtoWriter dest)
        {
            // obj must be non-null and exactly UserConfig; a subclass throws before any byte is
            // written.
            if (obj.GetType() != typeof(global::ixtador.UserConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UserConfig), obj.GetType());
            var __val = obj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            var __val1 = obj.Juewei;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val1, dest);
            var __val2 = obj.LevelUpNeedWeiming;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val2, dest);
            var __val3 = obj.WujiangMaxLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val3, dest);
            var __val4 = obj.ZhenFaDianShu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val4, dest);
            var __val5 = obj.ShengJiJiangLiVIPJingYan;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val5, dest);
            var __val6 = obj.ZhuGongJingYanEWaiBaiBanBi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val6, dest);
            var __val7 = obj.xingdongli;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val7, dest);
            var __val8 = obj.FriendsCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val8, dest);
            var __val9 = obj.HuoDeChenHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val9, dest);
            var __val10 = obj.KaiQiGongNeng;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val10, dest);
            var __val11 = obj.JunShiJiNengDengJiShangWen;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val11, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Fills obj, or a new UserConfig, from fields 1 to 12, each an int32 assigned to the
        /// member written under the same number. The field-to-member pairs must match the writer
        /// above, or values move between members without any error. Other numbers are kept as
        /// extension data, and a repeated field keeps its last value.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGenerated]
        private static global::ixtador.UserConfig Read(global::ixtador.UserConfig obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // Any field may come first in the stream, so every case carries this
                        // guard. The first one to run creates and registers the instance, and the
                        // rest see it non-null.
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.ID = source.ReadInt32();
                        break;
                    case 2:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.Juewei = source.ReadInt32();
                        break;
                    case 3:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.LevelUpNeedWeiming = source.ReadInt32();
                        break;
                    case 4:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.WujiangMaxLevel = source.ReadInt32();
                        break;
                    case 5:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.ZhenFaDianShu = source.ReadInt32();
                        break;
                    case 6:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.ShengJiJiangLiVIPJingYan = source.ReadInt32();
                        break;
                    case 7:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.ZhuGongJingYanEWaiBaiBanBi = source.ReadInt32();
                        break;
                    case 8:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.xingdongli = source.ReadInt32();
                        break;
                    case 9:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.FriendsCount = source.ReadInt32();
                        break;
                    case 10:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.HuoDeChenHao = source.ReadInt32();
                        break;
                    case 11:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.KaiQiGongNeng = source.ReadInt32();
                        break;
                    case 12:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        obj.JunShiJiNengDengJiShangWen = source.ReadInt32();
                        break;
                    default:
                        if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
                        // Any number outside 1 to 12 is stored rather than skipped, so
                        // AppendExtensionData in the Write above can emit it again.
                        source.AppendExtensionData(obj);
                        break;
                }
            // With no fields read and no obj supplied, this creates the instance, so the caller
            // always receives an object.
            if ((object)obj == null) { var __typed_val = new global::ixtador.UserConfig(); global::ProtoBuf.ProtoReader.NoteObject(__typed_val, source); obj = __typed_val; }
            return obj;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
