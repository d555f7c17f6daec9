/*
 * Converts a set of ixtador message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel class. Each
 * message type has a Write that emits its known fields in field-number order and then any stored
 * extension data. Its matching Read loops over field headers until the reader reports the end of
 * the current message, creating the instance only when it first needs one. List fields of Wujiang
 * pass each element to the Wujiang Write and Read overloads, wrapped in sub-item tokens that
 * handle its length prefix. The two enum overloads accept only a fixed numeric range in both
 * directions, and the ReceiveHandler overloads write nothing and will not build an instance while
 * reading.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Reflection;

public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    
    /// <summary>
    /// Writes no bytes at all, so a ReceiveHandler goes on the wire as an empty body; the matching
    /// Read can only accept that body into an instance the caller already supplies.
    /// </summary>
    static void Write(ixtador.UserDataLong.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Accepts a ReceiveHandler only when an existing instance is passed in: each field found is
    /// skipped unread and that instance comes back unchanged. With obj null, the first field header
    /// throws, and an empty body throws at the final check, because nothing here ever constructs an
    /// instance.
    /// </summary>
    static ixtador.UserDataLong.ReceiveHandler Read(ixtador.UserDataLong.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields zero at the end of the current message or sub-item, which ends
        // the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataLong.ReceiveHandler));
            }
            // The field number does not matter here; SkipField consumes the payload according to
            // its wire type so that the next header starts at the right byte.
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataLong.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Writes DataType as field 1 on every call, even when it is zero, and DataValue as field 2
    /// only when it is non-null, so an empty string is still sent but a null is left out entirely.
    /// </summary>
    static void Write(ixtador.UserDataString @object, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; an instance of a derived type throws here instead of
        // being written with this type's fields alone.
        if (@object.GetType() != typeof(ixtador.UserDataString))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserDataString), @object.GetType());
        }
        int dataType = @object.DataType;
        // WireType.Variant with WriteInt32 means a negative value is sign-extended to 64 bits, so
        // -1 takes ten bytes while 0 to 127 take one.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(dataType, writer);
        string dataValue = @object.DataValue;
        if (dataValue != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(dataValue, writer);
        }
        // Unknown fields kept by an earlier Read are replayed after the known ones, so a message
        // that is read and then written again still carries fields this code has no branch for.
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Fills the instance passed in, or creates one on the first header of any kind. Known fields
    /// overwrite existing values and absent fields keep theirs. A repeated field number is not an
    /// error: the last occurrence wins, so field 1 = 5 followed by field 1 = 9 leaves DataType at
    /// 9.
    /// </summary>
    static ixtador.UserDataString Read(ixtador.UserDataString obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.UserDataString created = new ixtador.UserDataString();
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before any of its fields are assigned.
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.DataType = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    ixtador.UserDataString created = new ixtador.UserDataString();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                // DataValue is only assigned a non-null string, so a null from the reader leaves
                // the earlier value in place.
                if (value != null)
                {
                    obj.DataValue = value;
                }
                continue;
            }
            // Any other field number is kept as extension data instead of being dropped, and Write
            // sends it back out after fields 1 and 2.
            if (obj == null)
            {
                ixtador.UserDataString created = new ixtador.UserDataString();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // An empty body with no field headers still yields a fresh instance with default values
        // rather than null.
        if (obj == null)
        {
            ixtador.UserDataString created = new ixtador.UserDataString();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.UserDataString.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Same contract as the UserDataLong.ReceiveHandler reader: an instance passed in is returned
    /// with all fields skipped, and a null one throws whether or not the body holds fields.
    /// </summary>
    static ixtador.UserDataString.ReceiveHandler Read(ixtador.UserDataString.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataString.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataString.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Writes the enum as field 1 in varint form and accepts only underlying values 1 through 7;
    /// for example (ShopType)4 goes out as the single byte 4, while 0 or 8 reaches
    /// ThrowEnumException.
    /// </summary>
    static void Write(ixtador.ShopType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value >= (ixtador.ShopType)1 && value <= (ixtador.ShopType)7)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Reads a varint at the reader's current position without reading a field header, unlike the
    /// message readers, so the header must already have been consumed. Values 1 to 7 are cast
    /// straight across; anything else, including 0, goes to ThrowEnumException.
    /// </summary>
    static ixtador.ShopType Read(ixtador.ShopType value, ProtoBuf.ProtoReader reader)
    {
        ixtador.ShopType result = default(ixtador.ShopType);
        int num = reader.ReadInt32();
        if (num >= 1 && num <= 7)
        {
            result = (ixtador.ShopType)num;
        }
        else
        {
            reader.ThrowEnumException(typeof(ixtador.ShopType), num);
        }
        return result;
    }
    /// <summary>
    /// Same scheme as the ShopType writer with a wider range: underlying values 1 through 9 are
    /// written as field 1, so (RecTimeType)9 is accepted and 0 or 10 reaches ThrowEnumException.
    /// </summary>
    static void Write(ixtador.RecTimeType value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        if (value >= (ixtador.RecTimeType)1 && value <= (ixtador.RecTimeType)9)
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)value, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
        }
    }
    /// <summary>
    /// Reads the varint without a field header and accepts 1 to 9; a value of 10 or a negative
    /// number goes to ThrowEnumException instead of becoming an undefined enum value.
    /// </summary>
    static ixtador.RecTimeType Read(ixtador.RecTimeType value, ProtoBuf.ProtoReader reader)
    {
        ixtador.RecTimeType result = default(ixtador.RecTimeType);
        int num = reader.ReadInt32();
        if (num >= 1 && num <= 9)
        {
            result = (ixtador.RecTimeType)num;
        }
        else
        {
            reader.ThrowEnumException(typeof(ixtador.RecTimeType), num);
        }
        return result;
    }
    /// <summary>
    /// Each element of Players becomes its own field 1 entry of wire type String, that is, a
    /// length-prefixed sub-message. A null list and an empty list both write nothing, so a reader
    /// cannot tell the two apart.
    /// </summary>
    static void Write(ixtador.Init_Wujiang_S2C @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.Init_Wujiang_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Init_Wujiang_S2C), @object.GetType());
        }
        System.Collections.Generic.List<ixtador.Wujiang> players = @object.Players;
        if (players != null)
        {
            foreach (ixtador.Wujiang current in players)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket exactly one element so that the writer can
                // place that element's length prefix in front of its bytes; the calls must stay
                // paired in this order.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Decoded elements are appended to any list already on the instance, so reading into a
    /// pre-filled object adds to its Players instead of replacing them.
    /// </summary>
    static ixtador.Init_Wujiang_S2C Read(ixtador.Init_Wujiang_S2C obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.Init_Wujiang_S2C created = new ixtador.Init_Wujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                System.Collections.Generic.List<ixtador.Wujiang> list = obj.Players;
                // original records whether a list was already attached, so that the property is
                // assigned only when a new list had to be created here.
                System.Collections.Generic.List<ixtador.Wujiang> original = list;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ixtador.Wujiang>();
                }
                // The do-while reads the first element under the header already consumed.
                // TryReadFieldHeader then consumes the next header and continues only while it
                // carries the same field number; a different number is left for the outer loop.
                int repeatedField = reader.FieldNumber;
                do
                {
                    // Each element is read starting from a null instance, between tokens that
                    // limit the reader to that element's length-prefixed bytes.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.Wujiang item = Read((ixtador.Wujiang)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(repeatedField));
                // Field 1 entries split up by another field still end up in one list. For headers
                // 1, 1, 7, 1, the first pass adds two elements and assigns the new list, field 7
                // goes to extension data, and the second pass finds that list on Players and adds
                // the third element.
                if (!object.ReferenceEquals(original, list))
                {
                    obj.Players = list;
                }
                continue;
            }
            if (obj == null)
            {
                ixtador.Init_Wujiang_S2C created = new ixtador.Init_Wujiang_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Field numbers other than 1 are kept as extension data and written back by Write
            // after the Players entries.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.Init_Wujiang_S2C created = new ixtador.Init_Wujiang_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing; the Init_Wujiang_S2C.ReceiveHandler reader below accepts only an instance
    /// that is passed in.
    /// </summary>
    static void Write(ixtador.Init_Wujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips every field into an existing instance and throws when obj is null, with or without
    /// fields in the body.
    /// </summary>
    static ixtador.Init_Wujiang_S2C.ReceiveHandler Read(ixtador.Init_Wujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Init_Wujiang_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Init_Wujiang_S2C.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Same layout as Init_Wujiang_S2C: the wujiang list goes out as repeated length-prefixed field
    /// 1 entries, so equal lists give identical bytes for both message types.
    /// </summary>
    static void Write(ixtador.AddWujiang_S2C @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.AddWujiang_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.AddWujiang_S2C), @object.GetType());
        }
        System.Collections.Generic.List<ixtador.Wujiang> wujiang = @object.wujiang;
        if (wujiang != null)
        {
            foreach (ixtador.Wujiang current in wujiang)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Mirrors the Init_Wujiang_S2C reader: it appends to any existing wujiang list, gathers
    /// consecutive field 1 entries in one pass, and assigns a list back only when it created one.
    /// </summary>
    static ixtador.AddWujiang_S2C Read(ixtador.AddWujiang_S2C obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.AddWujiang_S2C created = new ixtador.AddWujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                System.Collections.Generic.List<ixtador.Wujiang> list = obj.wujiang;
                System.Collections.Generic.List<ixtador.Wujiang> original = list;
                if (list == null)
                {
                    list = new System.Collections.Generic.List<ixtador.Wujiang>();
                }
                // Consecutive wujiang entries are consumed here, and a field 1 that appears after
                // some other field re-enters this branch and appends to the same list.
                int repeatedField = reader.FieldNumber;
                do
                {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    ixtador.Wujiang item = Read((ixtador.Wujiang)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                while (reader.TryReadFieldHeader(repeatedField));
                if (!object.ReferenceEquals(original, list))
                {
                    obj.wujiang = list;
                }
                continue;
            }
            if (obj == null)
            {
                ixtador.AddWujiang_S2C created = new ixtador.AddWujiang_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.AddWujiang_S2C created = new ixtador.AddWujiang_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.AddWujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Returns an instance that is passed in after skipping its fields, and throws for a null obj.
    /// </summary>
    static ixtador.AddWujiang_S2C.ReceiveHandler Read(ixtador.AddWujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.AddWujiang_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.AddWujiang_S2C.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Writes ID, Property and Value as fields 1, 2 and 3 on every call, zeros included, so the
    /// body is never empty; each is a plain varint with the same ten-byte cost for negative values
    /// as elsewhere.
    /// </summary>
    static void Write(ixtador.Update_Wujiang_S2C @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.Update_Wujiang_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Update_Wujiang_S2C), @object.GetType());
        }
        int iD = @object.ID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(iD, writer);
        int property = @object.Property;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(property, writer);
        int value = @object.Value;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Fields may arrive in any order and each assigns its property directly, so a body holding
    /// only field 2 leaves ID and Value at whatever the instance already had, or at their defaults
    /// on a new instance.
    /// </summary>
    static ixtador.Update_Wujiang_S2C Read(ixtador.Update_Wujiang_S2C obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.Update_Wujiang_S2C created = new ixtador.Update_Wujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ID = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    ixtador.Update_Wujiang_S2C created = new ixtador.Update_Wujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.Property = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    ixtador.Update_Wujiang_S2C created = new ixtador.Update_Wujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.Value = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                ixtador.Update_Wujiang_S2C created = new ixtador.Update_Wujiang_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            // Fields 4 and up, or any other number, are kept as extension data so they survive a
            // round trip through Write.
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.Update_Wujiang_S2C created = new ixtador.Update_Wujiang_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.Update_Wujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips the fields of an instance that is passed in, and throws for a null obj.
    /// </summary>
    static ixtador.Update_Wujiang_S2C.ReceiveHandler Read(ixtador.Update_Wujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Update_Wujiang_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Update_Wujiang_S2C.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Field numbering starts at 2 here: FubenID, ZhaomuMoney and ZhaomuYuanbao go out as fields 2,
    /// 3 and 4, always written even when they are zero, and no field 1 is ever written.
    /// </summary>
    static void Write(ixtador.ZhaomuWujiang_C2S @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.ZhaomuWujiang_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhaomuWujiang_C2S), @object.GetType());
        }
        int fubenID = @object.FubenID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fubenID, writer);
        int zhaomuMoney = @object.ZhaomuMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(zhaomuMoney, writer);
        int zhaomuYuanbao = @object.ZhaomuYuanbao;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(zhaomuYuanbao, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Only fields 2, 3 and 4 have branches. A field 1 in the input lands in extension data, so
    /// Write sends it back after fields 2 to 4 rather than ahead of them.
    /// </summary>
    static ixtador.ZhaomuWujiang_C2S Read(ixtador.ZhaomuWujiang_C2S obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    ixtador.ZhaomuWujiang_C2S created = new ixtador.ZhaomuWujiang_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.FubenID = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    ixtador.ZhaomuWujiang_C2S created = new ixtador.ZhaomuWujiang_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ZhaomuMoney = reader.ReadInt32();
                continue;
            }
            if (fieldNumber == 4)
            {
                if (obj == null)
                {
                    ixtador.ZhaomuWujiang_C2S created = new ixtador.ZhaomuWujiang_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.ZhaomuYuanbao = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                ixtador.ZhaomuWujiang_C2S created = new ixtador.ZhaomuWujiang_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.ZhaomuWujiang_C2S created = new ixtador.ZhaomuWujiang_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.ZhaomuWujiang_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips the fields of an instance that is passed in, and throws for a null obj.
    /// </summary>
    static ixtador.ZhaomuWujiang_C2S.ReceiveHandler Read(ixtador.ZhaomuWujiang_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhaomuWujiang_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhaomuWujiang_C2S.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Result is the only known field and is sent as field 1 even when it is zero.
    /// </summary>
    static void Write(ixtador.ZhaomuWujiang_S2C @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.ZhaomuWujiang_S2C))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhaomuWujiang_S2C), @object.GetType());
        }
        int result = @object.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(result, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// A body with no field 1 gives an instance whose Result is still its default, or still the
    /// value on an instance that was passed in.
    /// </summary>
    static ixtador.ZhaomuWujiang_S2C Read(ixtador.ZhaomuWujiang_S2C obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.ZhaomuWujiang_S2C created = new ixtador.ZhaomuWujiang_S2C();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.Result = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                ixtador.ZhaomuWujiang_S2C created = new ixtador.ZhaomuWujiang_S2C();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.ZhaomuWujiang_S2C created = new ixtador.ZhaomuWujiang_S2C();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.ZhaomuWujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips the fields of an instance that is passed in, and throws for a null obj.
    /// </summary>
    static ixtador.ZhaomuWujiang_S2C.ReceiveHandler Read(ixtador.ZhaomuWujiang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhaomuWujiang_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhaomuWujiang_S2C.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// WujiangID is sent as field 1, so the bytes equal those of JiuguanBuy_C2S for the same ID;
    /// the two differ only in which Read overload decodes them.
    /// </summary>
    static void Write(ixtador.WujiangLunhui_C2S @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.WujiangLunhui_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.WujiangLunhui_C2S), @object.GetType());
        }
        int wujiangID = @object.WujiangID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(wujiangID, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// The last field 1 in the body sets WujiangID, and every other field number is kept as
    /// extension data.
    /// </summary>
    static ixtador.WujiangLunhui_C2S Read(ixtador.WujiangLunhui_C2S obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.WujiangLunhui_C2S created = new ixtador.WujiangLunhui_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.WujiangID = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                ixtador.WujiangLunhui_C2S created = new ixtador.WujiangLunhui_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.WujiangLunhui_C2S created = new ixtador.WujiangLunhui_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.WujiangLunhui_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips the fields of an instance that is passed in, and throws for a null obj.
    /// </summary>
    static ixtador.WujiangLunhui_C2S.ReceiveHandler Read(ixtador.WujiangLunhui_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.WujiangLunhui_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.WujiangLunhui_C2S.ReceiveHandler));
        }
        return obj;
    }
    /// <summary>
    /// Same single-field layout as WujiangLunhui_C2S: WujiangID as a field 1 varint, followed by
    /// any extension data.
    /// </summary>
    static void Write(ixtador.JiuguanBuy_C2S @object, ProtoBuf.ProtoWriter writer)
    {
        if (@object.GetType() != typeof(ixtador.JiuguanBuy_C2S))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.JiuguanBuy_C2S), @object.GetType());
        }
        int wujiangID = @object.WujiangID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(wujiangID, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData(@object, writer);
    }
    /// <summary>
    /// Creates the instance on the first header of any kind, takes the last field 1 as WujiangID,
    /// and returns a default instance for an empty body.
    /// </summary>
    static ixtador.JiuguanBuy_C2S Read(ixtador.JiuguanBuy_C2S obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    ixtador.JiuguanBuy_C2S created = new ixtador.JiuguanBuy_C2S();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                obj.WujiangID = reader.ReadInt32();
                continue;
            }
            if (obj == null)
            {
                ixtador.JiuguanBuy_C2S created = new ixtador.JiuguanBuy_C2S();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.JiuguanBuy_C2S created = new ixtador.JiuguanBuy_C2S();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes nothing, like the other ReceiveHandler writers.
    /// </summary>
    static void Write(ixtador.JiuguanBuy_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
    {
    }
    /// <summary>
    /// Skips the fields of an instance that is passed in, and throws for a null obj.
    /// </summary>
    static ixtador.JiuguanBuy_C2S.ReceiveHandler Read(ixtador.JiuguanBuy_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JiuguanBuy_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (obj == null)
        {
            ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JiuguanBuy_C2S.ReceiveHandler));
        }
        return obj;
    }
}
