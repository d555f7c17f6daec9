/*
 * Converts a set of message classes to and from the protobuf wire format, using protobuf-net's
 * ProtoWriter and ProtoReader in private static Write and Read overloads on a TypeModel subclass.
 * Each message Write rejects subclasses first. It then emits every numeric field with its header,
 * and each string only when it is not null, and ends by copying out any unknown fields kept on the
 * object. Each message Read loops over field headers, creates the target object when first needed
 * and registers it with the reader, assigns known fields and keeps the rest as extension data, so
 * even an empty message yields a fresh object. ReceiveHandler overloads never construct anything:
 * their Read only skips fields on an instance the caller already holds, their Write emits nothing,
 * and one enum is mapped to fixed wire numbers 1 to 3.
 */
using System;
#pragma warning disable CS1591, CS0612, CS3021
public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a handler object, which has no serialized members of its own. An instance cannot be
    /// created here, so this works only when the caller passes an existing one; every field in the
    /// stream is skipped and that same instance comes back unchanged.
    /// </summary>
    private static ixtador.UseGiftTypeReturn_S2C.ReceiveHandler Read(global::ixtador.UseGiftTypeReturn_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number and zero once the message or stream ends,
        // which stops the loop; num is not otherwise used because no field number is mapped.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                // A field that arrives with no instance to hold it is reported through
                // ThrowCannotCreateInstance rather than by constructing one.
                ThrowCannotCreateInstance(typeof(global::ixtador.UseGiftTypeReturn_S2C.ReceiveHandler));
                value = default(ixtador.UseGiftTypeReturn_S2C.ReceiveHandler);
            }
            // Skipping consumes the field's payload according to its wire type, so the reader
            // lands on the next header; without it, ReadFieldHeader would misread payload bytes as
            // a header.
            source.SkipField();
        }
        // An empty message with a null value reaches here without entering the loop, so the same
        // report is made for it; a non-null value is returned untouched.
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.UseGiftTypeReturn_S2C.ReceiveHandler));
            return default(ixtador.UseGiftTypeReturn_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Encodes a HuodongData_S2C as field 1 (JsonType, varint) and field 2 (JsonData,
    /// length-delimited string), followed by any retained unknown fields.
    /// </summary>
    private static void Write(ixtador.HuodongData_S2C value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a subclass is reported instead of being encoded as its
        // base. A null value throws at GetType, so callers must pass an instance.
        if (((object)value).GetType() != (typeof(global::ixtador.HuodongData_S2C)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.HuodongData_S2C), ((object)value).GetType());
        }
        // JsonType is written even when zero, so the field is always present on the wire. For
        // example, JsonType 5 becomes the bytes 0x08 0x05, where 0x08 is field 1 shifted left
        // three bits with wire type 0. A negative value takes ten bytes, because protobuf
        // sign-extends int32 varints to 64 bits.
        int num = value.JsonType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string text = value.JsonData;
        // A null string has no wire form, so the field is left out, and a reader filling an
        // existing object keeps whatever JsonData it already had.
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Fields that Read stored through AppendExtensionData are written back here, after the
        // known ones, so unrecognised content survives a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decodes into value, or into a new HuodongData_S2C if value is null. Fields present in the
    /// stream overwrite properties and absent ones are left as they were, so passing an existing
    /// object merges the message into it.
    /// </summary>
    private static ixtador.HuodongData_S2C Read(ixtador.HuodongData_S2C value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is built on the first field that needs it and passed at once to
                    // NoteObject, which registers it with the reader as the object being read;
                    // this create-and-note step is repeated in every branch and after the loop.
                    if (value == null)
                    {
                        value = new ixtador.HuodongData_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // A repeated field 1 simply overwrites, so the last occurrence wins: headers
                    // 1=3 then 1=7 leave JsonType at 7.
                    value.JsonType = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new ixtador.HuodongData_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text = source.ReadString();
                    // Only a non-null string replaces JsonData.
                    if (text != null)
                    {
                        value.JsonData = text;
                    }
                    continue;
            }
            // Field numbers other than 1 and 2 fall out of the switch and are stored on the object
            // as extension data instead of being dropped; this also keeps the reader in step with
            // the stream.
            if (value == null)
            {
                value = new ixtador.HuodongData_S2C();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        // With zero fields read, an empty buffer still produces a new HuodongData_S2C with default
        // values, never null.
        if (value == null)
        {
            value = new ixtador.HuodongData_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Handlers have no members on the wire, so nothing is written for them.
    /// </summary>
    private static void Write(ixtador.HuodongData_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Follows the same skip-only pattern as the other handler readers: it needs an existing
    /// instance and ignores all content.
    /// </summary>
    private static ixtador.HuodongData_S2C.ReceiveHandler Read(ixtador.HuodongData_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.HuodongData_S2C.ReceiveHandler));
                value = default(ixtador.HuodongData_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.HuodongData_S2C.ReceiveHandler));
            return default(ixtador.HuodongData_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// RequestHuodongData_C2S has no known fields. Only retained extension data is written, so an
    /// instance with none encodes to zero bytes.
    /// </summary>
    private static void Write(ixtador.RequestHuodongData_C2S value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.RequestHuodongData_C2S)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.RequestHuodongData_C2S), ((object)value).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// With no known fields, every field the stream carries goes straight into extension data.
    /// </summary>
    private static ixtador.RequestHuodongData_C2S Read(ixtador.RequestHuodongData_C2S value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new ixtador.RequestHuodongData_C2S();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Each field is kept whole in the object's extension store, so a later Write emits it
            // again.
            source.AppendExtensionData(value);
        }
        // An empty body still yields a new object through this end check.
        if (value == null)
        {
            value = new ixtador.RequestHuodongData_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing, matching the field-free handler reader below.
    /// </summary>
    private static void Write(ixtador.RequestHuodongData_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Requires a caller-supplied instance; all content is skipped.
    /// </summary>
    private static ixtador.RequestHuodongData_C2S.ReceiveHandler Read(ixtador.RequestHuodongData_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.RequestHuodongData_C2S.ReceiveHandler));
                value = default(ixtador.RequestHuodongData_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.RequestHuodongData_C2S.ReceiveHandler));
            return default(ixtador.RequestHuodongData_C2S.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// ServerData uses four fields: 1 Qudao as a string, 2 ZuigaoZaixianRenshu as int32, 3
    /// PingjunZaixianRenshu as int32 and 4 Time as int64. With Qudao null and all numbers zero, the
    /// output is the six bytes 0x10 0x00 0x18 0x00 0x20 0x00, because numeric fields are never
    /// skipped.
    /// </summary>
    private static void Write(ixtador.ServerData value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.ServerData)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.ServerData), ((object)value).GetType());
        }
        string text = value.Qudao;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        int num = value.ZuigaoZaixianRenshu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        int num2 = value.PingjunZaixianRenshu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        // Time is written as a 64-bit varint, so values beyond the int32 range encode without
        // loss; this code does not fix its unit.
        long num3 = value.Time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num3, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Fields may arrive in any order and each case is independent; an unknown number such as 9
    /// ends up in extension data.
    /// </summary>
    private static ixtador.ServerData Read(ixtador.ServerData value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.ServerData();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.Qudao = text;
                    }
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new ixtador.ServerData();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.ZuigaoZaixianRenshu = source.ReadInt32();
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new ixtador.ServerData();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.PingjunZaixianRenshu = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new ixtador.ServerData();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    // ReadInt64 pairs with the WriteInt64 of field 4, so the full 64-bit value
                    // comes back.
                    value.Time = source.ReadInt64();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.ServerData();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.ServerData();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing; the handler has no wire fields.
    /// </summary>
    private static void Write(ixtador.ServerData.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader that needs an existing instance.
    /// </summary>
    private static ixtador.ServerData.ReceiveHandler Read(ixtador.ServerData.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.ServerData.ReceiveHandler));
                value = default(ixtador.ServerData.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.ServerData.ReceiveHandler));
            return default(ixtador.ServerData.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Encodes ServerXianshiXianliang as 1 HuodongBatch (int64), 2 PlayerID (string, only when set)
    /// and 3 Time (int64).
    /// </summary>
    private static void Write(ixtador.ServerXianshiXianliang value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.ServerXianshiXianliang)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.ServerXianshiXianliang), ((object)value).GetType());
        }
        // HuodongBatch is a long, so it uses WriteInt64. For example, 300 is written as header
        // 0x08 followed by 0xAC 0x02, with seven payload bits in each byte and the high bit
        // marking continuation.
        long num = value.HuodongBatch;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        string text = value.PlayerID;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        long num2 = value.Time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Uses the same field numbers as the writer. If a number changed on one side only, the value
    /// would be routed into extension data instead of into its property.
    /// </summary>
    private static ixtador.ServerXianshiXianliang Read(ixtador.ServerXianshiXianliang value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.ServerXianshiXianliang();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.HuodongBatch = source.ReadInt64();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new ixtador.ServerXianshiXianliang();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text = source.ReadString();
                    // A null PlayerID from the reader leaves any PlayerID already set on a
                    // supplied object unchanged.
                    if (text != null)
                    {
                        value.PlayerID = text;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new ixtador.ServerXianshiXianliang();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Time = source.ReadInt64();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.ServerXianshiXianliang();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.ServerXianshiXianliang();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler.
    /// </summary>
    private static void Write(ixtador.ServerXianshiXianliang.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader; a null value is reported, not created.
    /// </summary>
    private static ixtador.ServerXianshiXianliang.ReceiveHandler Read(ixtador.ServerXianshiXianliang.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.ServerXianshiXianliang.ReceiveHandler));
                value = default(ixtador.ServerXianshiXianliang.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.ServerXianshiXianliang.ReceiveHandler));
            return default(ixtador.ServerXianshiXianliang.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// InitDayDayRechage_S2C carries DoneData as int32 in field 1 and GetData as int64 in field 2;
    /// both are always emitted, even when zero.
    /// </summary>
    private static void Write(ixtador.InitDayDayRechage_S2C value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.InitDayDayRechage_S2C)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.InitDayDayRechage_S2C), ((object)value).GetType());
        }
        int num = value.DoneData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // GetData is 64-bit while DoneData is 32-bit, and Read uses ReadInt64 for field 2 to
        // match.
        long num2 = value.GetData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Missing fields keep their values, so reading a message with only field 1 into an existing
    /// object leaves its GetData as it was.
    /// </summary>
    private static ixtador.InitDayDayRechage_S2C Read(ixtador.InitDayDayRechage_S2C value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.InitDayDayRechage_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.DoneData = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new ixtador.InitDayDayRechage_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.GetData = source.ReadInt64();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.InitDayDayRechage_S2C();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.InitDayDayRechage_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler.
    /// </summary>
    private static void Write(ixtador.InitDayDayRechage_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader that needs an existing instance.
    /// </summary>
    private static ixtador.InitDayDayRechage_S2C.ReceiveHandler Read(ixtador.InitDayDayRechage_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.InitDayDayRechage_S2C.ReceiveHandler));
                value = default(ixtador.InitDayDayRechage_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.InitDayDayRechage_S2C.ReceiveHandler));
            return default(ixtador.InitDayDayRechage_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// UpdateDayDayRechage_S2C sends only DoneData, using field 1 as int32, the same number and
    /// type that InitDayDayRechage_S2C uses for it.
    /// </summary>
    private static void Write(ixtador.UpdateDayDayRechage_S2C value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.UpdateDayDayRechage_S2C)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.UpdateDayDayRechage_S2C), ((object)value).GetType());
        }
        int num = value.DoneData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Field 1 decodes as in the Init message; a field 2 in this message has no case and becomes
    /// extension data.
    /// </summary>
    private static ixtador.UpdateDayDayRechage_S2C Read(ixtador.UpdateDayDayRechage_S2C value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.UpdateDayDayRechage_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.DoneData = source.ReadInt32();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.UpdateDayDayRechage_S2C();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.UpdateDayDayRechage_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler.
    /// </summary>
    private static void Write(ixtador.UpdateDayDayRechage_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader; content is ignored.
    /// </summary>
    private static ixtador.UpdateDayDayRechage_S2C.ReceiveHandler Read(ixtador.UpdateDayDayRechage_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.UpdateDayDayRechage_S2C.ReceiveHandler));
                value = default(ixtador.UpdateDayDayRechage_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.UpdateDayDayRechage_S2C.ReceiveHandler));
            return default(ixtador.UpdateDayDayRechage_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Encodes DayIndex as field 1, int32; a DayIndex of 0 is still written, as 0x08 0x00.
    /// </summary>
    private static void Write(ixtador.DayDayRechageGetReward_C2S value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.DayDayRechageGetReward_C2S)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.DayDayRechageGetReward_C2S), ((object)value).GetType());
        }
        int num = value.DayIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Only field 1 maps to DayIndex; this code does not check the range of the index.
    /// </summary>
    private static ixtador.DayDayRechageGetReward_C2S Read(ixtador.DayDayRechageGetReward_C2S value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.DayDayRechageGetReward_C2S();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.DayIndex = source.ReadInt32();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.DayDayRechageGetReward_C2S();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.DayDayRechageGetReward_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler.
    /// </summary>
    private static void Write(ixtador.DayDayRechageGetReward_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader that needs an existing instance.
    /// </summary>
    private static ixtador.DayDayRechageGetReward_C2S.ReceiveHandler Read(ixtador.DayDayRechageGetReward_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.DayDayRechageGetReward_C2S.ReceiveHandler));
                value = default(ixtador.DayDayRechageGetReward_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.DayDayRechageGetReward_C2S.ReceiveHandler));
            return default(ixtador.DayDayRechageGetReward_C2S.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// The reply uses the same layout as DayDayRechageGetReward_C2S, with DayIndex in field 1, so
    /// the bytes of one decode cleanly as the other.
    /// </summary>
    private static void Write(ixtador.DayDayRechageGetReward_S2C value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.DayDayRechageGetReward_S2C)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.DayDayRechageGetReward_S2C), ((object)value).GetType());
        }
        int num = value.DayIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Decoding matches the request reader except for the type it creates.
    /// </summary>
    private static ixtador.DayDayRechageGetReward_S2C Read(ixtador.DayDayRechageGetReward_S2C value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.DayDayRechageGetReward_S2C();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.DayIndex = source.ReadInt32();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.DayDayRechageGetReward_S2C();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new ixtador.DayDayRechageGetReward_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes nothing for this handler.
    /// </summary>
    private static void Write(ixtador.DayDayRechageGetReward_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Skip-only reader; a null value is reported, not created.
    /// </summary>
    private static ixtador.DayDayRechageGetReward_S2C.ReceiveHandler Read(ixtador.DayDayRechageGetReward_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                ThrowCannotCreateInstance(typeof(global::ixtador.DayDayRechageGetReward_S2C.ReceiveHandler));
                value = default(ixtador.DayDayRechageGetReward_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (value == null)
        {
            ThrowCannotCreateInstance(typeof(global::ixtador.DayDayRechageGetReward_S2C.ReceiveHandler));
            return default(ixtador.DayDayRechageGetReward_S2C.ReceiveHandler);
        }
        return value;
    }
    /// <summary>
    /// Maps each GonggaoArgParseType member to a fixed wire number with a switch, independent of
    /// the member's underlying value: None is 1, NameID is 2 and WujiangID is 3.
    /// </summary>
    private static void Write(ixtador.GonggaoArgParseType value, ProtoBuf.ProtoWriter dest)
    {
        // The field header is emitted before the switch, so for an unmapped value the header is
        // already in the stream when ThrowEnumException is reached.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case ixtador.GonggaoArgParseType.None:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case ixtador.GonggaoArgParseType.NameID:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case ixtador.GonggaoArgParseType.WujiangID:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            // Any other value, such as one cast from an unlisted integer, goes to
            // ThrowEnumException.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads one int32 at the current position, so the caller must already have consumed the field
    /// header; the incoming value argument is not used.
    /// </summary>
    private static ixtador.GonggaoArgParseType Read(ixtador.GonggaoArgParseType value, ProtoBuf.ProtoReader source)
    {
        // result holds the enum's default until a case assigns it.
        ixtador.GonggaoArgParseType result = default(ixtador.GonggaoArgParseType);
        int num = source.ReadInt32();
        // For example, a wire value of 3 selects WujiangID, while 0 or 4 falls to the default
        // branch.
        switch (num)
        {
            case 1:
                result = ixtador.GonggaoArgParseType.None;
                break;
            case 2:
                result = ixtador.GonggaoArgParseType.NameID;
                break;
            case 3:
                result = ixtador.GonggaoArgParseType.WujiangID;
                break;
            // Unknown numbers are reported with the enum type and the raw number read.
            default:
                source.ThrowEnumException(typeof(ixtador.GonggaoArgParseType), num);
                break;
        }
        return result;
    }
    /// <summary>
    /// GuildInfo uses eight fields: 1, 6 and 7 as int32; 3 and 8 as int64; and strings 2, 4 and 5,
    /// which are written only when non-null.
    /// </summary>
    private static void Write(ixtador.GuildInfo value, ProtoBuf.ProtoWriter dest)
    {
        if (((object)value).GetType() != (typeof(global::ixtador.GuildInfo)))
        {
            ThrowUnexpectedSubtype(typeof(global::ixtador.GuildInfo), ((object)value).GetType());
        }
        int num = value.GuildId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Strings use wire type 2, so a name is written as header 0x12, then its UTF-8 byte length
        // as a varint, then the bytes. An empty string is still written, as 0x12 0x00, because
        // only null is skipped.
        string text = value.GuildName;
        if (text != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text, dest);
        }
        // Exp is 64-bit while TodayGuildExp in field 7 is 32-bit, and the reader mirrors each
        // width.
        long num2 = value.Exp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        string text2 = value.GuildLocation;
        if (text2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text2, dest);
        }
        string text3 = value.Anouncement;
        if (text3 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(text3, dest);
        }
        int num3 = value.GuildIcon;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
        int num4 = value.TodayGuildExp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        long num5 = value.CreateTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num5, dest);
        // Retained extension data follows field 8, so unknown fields read earlier are written
        // after all the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Builds or fills a GuildInfo from fields 1 to 8. A partial message, such as one with only
    /// field 2, creates an object whose other properties keep their constructor defaults.
    /// </summary>
    private static ixtador.GuildInfo Read(ixtador.GuildInfo value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.GuildId = source.ReadInt32();
                    continue;
                case 2:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text = source.ReadString();
                    if (text != null)
                    {
                        value.GuildName = text;
                    }
                    continue;
                case 3:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.Exp = source.ReadInt64();
                    continue;
                case 4:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text2 = source.ReadString();
                    if (text2 != null)
                    {
                        value.GuildLocation = text2;
                    }
                    continue;
                case 5:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    string text3 = source.ReadString();
                    if (text3 != null)
                    {
                        value.Anouncement = text3;
                    }
                    continue;
                case 6:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.GuildIcon = source.ReadInt32();
                    continue;
                case 7:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.TodayGuildExp = source.ReadInt32();
                    continue;
                case 8:
                    if (value == null)
                    {
                        value = new ixtador.GuildInfo();
                        ProtoBuf.ProtoReader.NoteObject(value, source);
                    }
                    value.CreateTime = source.ReadInt64();
                    continue;
            }
            if (value == null)
            {
                value = new ixtador.GuildInfo();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Any number outside 1 to 8 lands here and is kept as extension data, so a later Write
            // emits it again.
            source.AppendExtensionData(value);
        }
        // A GuildInfo message with no fields still returns a new, registered object.
        if (value == null)
        {
            value = new ixtador.GuildInfo();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// GuildInfo's handler has no wire fields; nothing is written.
    /// </summary>
    private static void Write(ixtador.GuildInfo.ReceiveHandler value, ProtoBuf.ProtoWriter dest)
    {
    }
}
