/*
 * Encodes and decodes eight game data types to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel: Task, BossFuben, LadderFuben,
 * Skill, JunshiJineng, Mail, Wujiang and ShiJieBoss. Each type has a Write that checks the exact
 * runtime type, emits its fields in ascending field-number order and then appends any stored
 * extension data. Each type's Read loops over field headers until the reader returns zero, creates
 * the instance on first need and registers it with NoteObject. For each type, the field numbers
 * used by Write and Read must stay identical, since they are the wire contract. Every nested
 * ReceiveHandler has an empty Write, and its Read skips all fields and can only return an instance
 * it was given.
 */
using System;

public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a Task as three varint fields, numbered 1 to 3, followed by any extension data; every
    /// field is written even when it is zero.
    /// </summary>
    private static void Write(global::ixtador.Task obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the fields declared on Task are written, so a subclass instance would lose its
        // extra state. Instead of encoding it, the method hands off to ThrowUnexpectedSubtype with
        // both types.
        if (obj.GetType() != typeof(global::ixtador.Task)) ThrowUnexpectedSubtype(typeof(global::ixtador.Task), obj.GetType());
        int val0 = obj.ID;
        // The header packs field number and wire type as (number << 3) | type. For field 1 with
        // Variant (0) that is the single byte 0x08. A Task with ID=1, Xuhao=2 and Data=3 therefore
        // encodes as 08 01 10 02 18 03.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Non-negative values take one to five varint bytes. A negative int32 is sign-extended
        // under standard protobuf int32 encoding and always takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.Xuhao;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.Data;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        // Re-emits fields that an earlier Read stored through AppendExtensionData because their
        // numbers were unknown, so they survive a read–write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills a Task from the reader. When obj is non-null, fields found in the input overwrite it
    /// and absent fields keep their current values, so this merges rather than replaces.
    /// </summary>
    private static global::ixtador.Task Read(global::ixtador.Task obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 once the current message's data is
        // exhausted, which ends the loop. Fields may arrive in any order.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // ID
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject before any property is assigned. Each case repeats
                    // this because any field number may come first.
                    if(obj==null) {global::ixtador.Task __newobj=new global::ixtador.Task();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    // If field 1 appears twice, the later value overwrites the earlier one.
                    obj.ID = reader.ReadInt32();
                    break;
                case 2: // Xuhao
                    if(obj==null) {global::ixtador.Task __newobj=new global::ixtador.Task();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Xuhao = reader.ReadInt32();
                    break;
                case 3: // Data
                    if(obj==null) {global::ixtador.Task __newobj=new global::ixtador.Task();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Data = reader.ReadInt32();
                    break;
                default:
                    // A field number that this reader does not know is kept as extension data on
                    // the object rather than discarded. Write later appends it back.
                    if(obj==null) {global::ixtador.Task __newobj=new global::ixtador.Task();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Empty input with a null obj still yields a fresh, registered Task with its constructor
        // defaults instead of null.
        if(obj == null) {global::ixtador.Task __newobj=new global::ixtador.Task();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// Has no fields to write, so a ReceiveHandler encodes as zero bytes.
    /// </summary>
    private static void Write(global::ixtador.Task.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// ReceiveHandler has no mapped fields, so every field number reaching this loop falls to the
    /// default branch.
    /// </summary>
    private static global::ixtador.Task.ReceiveHandler Read(global::ixtador.Task.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    // No constructor call is made for this type here. With a null obj, the method
                    // hands off to ThrowCannotCreateInstance rather than creating an instance.
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Task.ReceiveHandler));obj = null;}
                    // Discards the field's payload according to its wire type, so the reader stays
                    // aligned on the next header.
                    reader.SkipField();
                    break;
            }
        // Zero-byte input, which is what the empty Write produces, never enters the loop. A null
        // obj therefore reaches this check, while a supplied obj is returned unchanged.
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Task.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a BossFuben as four varint fields numbered 1 to 4, each written even when zero,
    /// followed by extension data.
    /// </summary>
    private static void Write(global::ixtador.BossFuben obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.BossFuben)) ThrowUnexpectedSubtype(typeof(global::ixtador.BossFuben), obj.GetType());
        int val0 = obj.BossFubenID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.CishuToday;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.Star;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        int val3 = obj.Reset;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same merge-or-create pattern as Task for fields 1 to 4. Unknown numbers are kept as
    /// extension data, and empty input yields a default instance.
    /// </summary>
    private static global::ixtador.BossFuben Read(global::ixtador.BossFuben obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // BossFubenID
                    if(obj==null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.BossFubenID = reader.ReadInt32();
                    break;
                case 2: // CishuToday
                    if(obj==null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.CishuToday = reader.ReadInt32();
                    break;
                case 3: // Star
                    if(obj==null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Star = reader.ReadInt32();
                    break;
                case 4: // Reset
                    if(obj==null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    // Reset is read as a plain int32; its meaning is not interpreted here.
                    obj.Reset = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) {global::ixtador.BossFuben __newobj=new global::ixtador.BossFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// The empty body means a BossFuben.ReceiveHandler contributes no bytes.
    /// </summary>
    private static void Write(global::ixtador.BossFuben.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field. It needs a non-null obj, because a null one leads to
    /// ThrowCannotCreateInstance.
    /// </summary>
    private static global::ixtador.BossFuben.ReceiveHandler Read(global::ixtador.BossFuben.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.BossFuben.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.BossFuben.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a LadderFuben as three always-present varint fields: fubenID as 1, CurStar as 2 and
    /// RecordStar as 3.
    /// </summary>
    private static void Write(global::ixtador.LadderFuben obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.LadderFuben)) ThrowUnexpectedSubtype(typeof(global::ixtador.LadderFuben), obj.GetType());
        int val0 = obj.fubenID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.CurStar;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        int val2 = obj.RecordStar;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        // Keeps unknown fields from an earlier Read on the wire.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 3 into obj, or into a lazily created LadderFuben, and merges into an
    /// existing instance.
    /// </summary>
    private static global::ixtador.LadderFuben Read(global::ixtador.LadderFuben obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // fubenID
                    if(obj==null) {global::ixtador.LadderFuben __newobj=new global::ixtador.LadderFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.fubenID = reader.ReadInt32();
                    break;
                case 2: // CurStar
                    if(obj==null) {global::ixtador.LadderFuben __newobj=new global::ixtador.LadderFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.CurStar = reader.ReadInt32();
                    break;
                case 3: // RecordStar
                    if(obj==null) {global::ixtador.LadderFuben __newobj=new global::ixtador.LadderFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.RecordStar = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {global::ixtador.LadderFuben __newobj=new global::ixtador.LadderFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Guarantees a non-null LadderFuben even when the input has no fields.
        if(obj == null) {global::ixtador.LadderFuben __newobj=new global::ixtador.LadderFuben();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// Zero-byte encoding for LadderFuben.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LadderFuben.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips all fields. A null obj leads to ThrowCannotCreateInstance, both inside the loop and
    /// after it.
    /// </summary>
    private static global::ixtador.LadderFuben.ReceiveHandler Read(global::ixtador.LadderFuben.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.LadderFuben.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.LadderFuben.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a Skill with ID as field 1, Level as field 2 and LevelupPreTime as a 64-bit varint in
    /// field 3. Level is treated as having a default of 1.
    /// </summary>
    private static void Write(global::ixtador.Skill obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.Skill)) ThrowUnexpectedSubtype(typeof(global::ixtador.Skill), obj.GetType());
        int val0 = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.Level;
        // Level equal to 1 is left out of the output. Level=1 with ID=5 and LevelupPreTime=0
        // encodes as 08 05 18 00, while Level=3 adds 10 03 between them.
        if(val1 != 1)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        }
        // LevelupPreTime is a long and is written with WriteInt64, so values beyond the int32
        // range keep their full width.
        long val2 = obj.LevelupPreTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a Skill. An omitted field 2 leaves Level at whatever the new or passed-in instance
    /// already holds, so a skipped 1 reads back as 1 only if that is the value the instance holds.
    /// </summary>
    private static global::ixtador.Skill Read(global::ixtador.Skill obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // ID
                    if(obj==null) {global::ixtador.Skill __newobj=new global::ixtador.Skill();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.ID = reader.ReadInt32();
                    break;
                case 2: // Level
                    if(obj==null) {global::ixtador.Skill __newobj=new global::ixtador.Skill();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Level = reader.ReadInt32();
                    break;
                case 3: // LevelupPreTime
                    if(obj==null) {global::ixtador.Skill __newobj=new global::ixtador.Skill();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    // Field 3 is read with ReadInt64 to match the WriteInt64 used in Write.
                    obj.LevelupPreTime = reader.ReadInt64();
                    break;
                default:
                    if(obj==null) {global::ixtador.Skill __newobj=new global::ixtador.Skill();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        if(obj == null) {global::ixtador.Skill __newobj=new global::ixtador.Skill();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// Writes nothing for Skill.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.Skill.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field and returns obj only when one was passed in.
    /// </summary>
    private static global::ixtador.Skill.ReceiveHandler Read(global::ixtador.Skill.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Skill.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Skill.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a JunshiJineng as ID in field 1 and Level in field 2. Unlike Skill, Level is always
    /// written, including when it equals 1.
    /// </summary>
    private static void Write(global::ixtador.JunshiJineng obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.JunshiJineng)) ThrowUnexpectedSubtype(typeof(global::ixtador.JunshiJineng), obj.GetType());
        int val0 = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.Level;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 and 2 into obj or a lazily created JunshiJineng. Other numbers go to
    /// extension data.
    /// </summary>
    private static global::ixtador.JunshiJineng Read(global::ixtador.JunshiJineng obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // ID
                    if(obj==null) {global::ixtador.JunshiJineng __newobj=new global::ixtador.JunshiJineng();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.ID = reader.ReadInt32();
                    break;
                case 2: // Level
                    if(obj==null) {global::ixtador.JunshiJineng __newobj=new global::ixtador.JunshiJineng();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Level = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {global::ixtador.JunshiJineng __newobj=new global::ixtador.JunshiJineng();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Empty input still produces a default JunshiJineng.
        if(obj == null) {global::ixtador.JunshiJineng __newobj=new global::ixtador.JunshiJineng();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// JunshiJineng.ReceiveHandler encodes as zero bytes.
    /// </summary>
    private static void Write(global::ixtador.JunshiJineng.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field. A null obj leads to ThrowCannotCreateInstance.
    /// </summary>
    private static global::ixtador.JunshiJineng.ReceiveHandler Read(global::ixtador.JunshiJineng.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.JunshiJineng.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.JunshiJineng.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a Mail as eight fields that alternate between values and flags. MailID and Time are
    /// 64-bit varints, Sender, Title and Content are length-delimited strings, and the three flags
    /// are booleans.
    /// </summary>
    private static void Write(global::ixtador.Mail obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.Mail)) ThrowUnexpectedSubtype(typeof(global::ixtador.Mail), obj.GetType());
        long val0 = obj.MailID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val0, writer);
        string val1 = obj.Sender;
        // A null Sender is left out entirely. An empty string is still written, as header 0x12
        // followed by length 0x00, so null and empty remain distinguishable on the wire.
        if(val1 != null)
        {
        // WireType.String marks a length-delimited field, so the header for field 2 is (2 << 3) |
        // 2 = 0x12, followed by the UTF-8 length and bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val1, writer);
        }
        // Booleans are always written as one-byte varints. A false IsSenderUseAsID gives 18 00 and
        // a true one gives 18 01.
        bool val2 = obj.IsSenderUseAsID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
        long val3 = obj.Time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
        string val4 = obj.Title;
        // A null Title is omitted, in the same way as Sender.
        if(val4 != null)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val4, writer);
        }
        bool val5 = obj.IsTitleUseAsID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val5, writer);
        string val6 = obj.Content;
        // A null Content is omitted, in the same way as Sender.
        if(val6 != null)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val6, writer);
        }
        bool val7 = obj.IsContentUseAsID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(val7, writer);
        // Appends any unknown fields kept from an earlier Read of this Mail.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a Mail field by field. Fields missing from the input, including string fields omitted
    /// because they were null, keep the values already on obj or on the new instance.
    /// </summary>
    private static global::ixtador.Mail Read(global::ixtador.Mail obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // MailID
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.MailID = reader.ReadInt64();
                    break;
                case 2: // Sender
                    // Once the instance exists, the string read is assigned only when it is
                    // non-null, so an existing Sender is never cleared by this step.
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    {string x = reader.ReadString(); if(x!=null) obj.Sender = x;}
                    break;
                case 3: // IsSenderUseAsID
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.IsSenderUseAsID = reader.ReadBoolean();
                    break;
                case 4: // Time
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Time = reader.ReadInt64();
                    break;
                case 5: // Title
                    // Title follows the same non-null assignment rule as Sender.
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    {string x = reader.ReadString(); if(x!=null) obj.Title = x;}
                    break;
                case 6: // IsTitleUseAsID
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.IsTitleUseAsID = reader.ReadBoolean();
                    break;
                case 7: // Content
                    // Content follows the same non-null assignment rule as Sender.
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    {string x = reader.ReadString(); if(x!=null) obj.Content = x;}
                    break;
                case 8: // IsContentUseAsID
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.IsContentUseAsID = reader.ReadBoolean();
                    break;
                default:
                    if(obj==null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Guarantees a non-null Mail for empty input.
        if(obj == null) {global::ixtador.Mail __newobj=new global::ixtador.Mail();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// Mail.ReceiveHandler encodes as zero bytes.
    /// </summary>
    private static void Write(global::ixtador.Mail.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field and requires a supplied instance.
    /// </summary>
    private static global::ixtador.Mail.ReceiveHandler Read(global::ixtador.Mail.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Mail.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Mail.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a Wujiang. ID is always written, Level is left out when it is 1, and Exp, Lunhui and
    /// Jinjie are each left out when they are 0.
    /// </summary>
    private static void Write(global::ixtador.Wujiang obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.Wujiang)) ThrowUnexpectedSubtype(typeof(global::ixtador.Wujiang), obj.GetType());
        int val0 = obj.ID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        int val1 = obj.Level;
        // A Wujiang with ID=7 and Level=1 encodes only 08 07, while Level=2 adds 10 02.
        if(val1 != 1)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
        }
        int val2 = obj.Exp;
        // Zero-valued Exp, Lunhui and Jinjie add no bytes. With Exp=300 the output adds 18 AC 02,
        // because 300 needs two varint bytes.
        if(val2 != 0)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
        }
        int val3 = obj.Lunhui;
        if(val3 != 0)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        }
        int val4 = obj.Jinjie;
        if(val4 != 0)
        {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a Wujiang. Omitted fields keep the values of the new or passed-in instance, so the
    /// skipped defaults of 1 and 0 come back only if that instance holds them.
    /// </summary>
    private static global::ixtador.Wujiang Read(global::ixtador.Wujiang obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // ID
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.ID = reader.ReadInt32();
                    break;
                case 2: // Level
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Level = reader.ReadInt32();
                    break;
                case 3: // Exp
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Exp = reader.ReadInt32();
                    break;
                case 4: // Lunhui
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Lunhui = reader.ReadInt32();
                    break;
                case 5: // Jinjie
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.Jinjie = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Empty input yields a default Wujiang, which is also the result of reading an all-default
        // Wujiang whose only written field is ID.
        if(obj == null) {global::ixtador.Wujiang __newobj=new global::ixtador.Wujiang();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// Wujiang.ReceiveHandler encodes as zero bytes.
    /// </summary>
    private static void Write(global::ixtador.Wujiang.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field. A null obj leads to ThrowCannotCreateInstance.
    /// </summary>
    private static global::ixtador.Wujiang.ReceiveHandler Read(global::ixtador.Wujiang.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Wujiang.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.Wujiang.ReceiveHandler));obj=null;}
        return obj;
    }
    /// <summary>
    /// Writes a ShiJieBoss as four always-present varint fields: BossPawnID, BossCurHP, BossMaxHP
    /// and DayIndex.
    /// </summary>
    private static void Write(global::ixtador.ShiJieBoss obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(global::ixtador.ShiJieBoss)) ThrowUnexpectedSubtype(typeof(global::ixtador.ShiJieBoss), obj.GetType());
        int val0 = obj.BossPawnID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val0, writer);
        // Both HP values are long and use WriteInt64, so a value such as 5000000000, which exceeds
        // int32, is encoded in full.
        long val1 = obj.BossCurHP;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
        long val2 = obj.BossMaxHP;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val2, writer);
        int val3 = obj.DayIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 4. The HP fields are read as 64-bit values to match Write, and the rest
    /// follows the merge-or-create pattern.
    /// </summary>
    private static global::ixtador.ShiJieBoss Read(global::ixtador.ShiJieBoss obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                case 1: // BossPawnID
                    if(obj==null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.BossPawnID = reader.ReadInt32();
                    break;
                case 2: // BossCurHP
                    if(obj==null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.BossCurHP = reader.ReadInt64();
                    break;
                case 3: // BossMaxHP
                    if(obj==null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.BossMaxHP = reader.ReadInt64();
                    break;
                case 4: // DayIndex
                    if(obj==null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    obj.DayIndex = reader.ReadInt32();
                    break;
                default:
                    if(obj==null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
                    reader.AppendExtensionData(obj);
                    break;
            }
        // Empty input still produces a default ShiJieBoss.
        if(obj == null) {global::ixtador.ShiJieBoss __newobj=new global::ixtador.ShiJieBoss();global::ProtoBuf.ProtoReader.NoteObject(__newobj,reader);obj=__newobj;}
        return obj;
    }
    /// <summary>
    /// ShiJieBoss.ReceiveHandler encodes as zero bytes.
    /// </summary>
    private static void Write(global::ixtador.ShiJieBoss.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field. It returns obj only when one was supplied and otherwise leads to
    /// ThrowCannotCreateInstance.
    /// </summary>
    private static global::ixtador.ShiJieBoss.ReceiveHandler Read(global::ixtador.ShiJieBoss.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch(fieldNumber)
            {
                default:
                    if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBoss.ReceiveHandler));obj = null;}
                    reader.SkipField();
                    break;
            }
        if(obj == null) {ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBoss.ReceiveHandler));obj=null;}
        return obj;
    }
}
