/*
 * Encodes and decodes a set of message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as paired static Write and Read overloads on a
 * TypeModel subclass. Each message Write checks the exact runtime type, emits its fields in
 * ascending field-number order, and nests sub-messages and list entries between StartSubItem and
 * EndSubItem. It then re-emits any unknown fields kept as extension data. Each message Read loops
 * over field headers until the reader reports none left, creates its target lazily and registers
 * it with NoteObject, stores known fields, and keeps unknown ones as extension data, so a
 * read-then-write round trip preserves fields this code does not handle. Nested values reach the
 * per-entry overloads through overload resolution on the nested type, while every ReceiveHandler
 * type here has a Write that emits nothing and a Read that skips all fields and refuses to
 * construct an instance.
 */
using System;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes the record list as repeated field 1, one length-delimited entry per element in
    /// list order; a null list and an empty list both produce no field-1 bytes, so a reader cannot
    /// tell them apart.
    /// </summary>
    private static void Write(ixtador.LueduoJilu_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        // Compares Type references exactly, so an instance of a derived class throws here instead
        // of being written with only the base fields.
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoJilu_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoJilu_S2C), obj.GetType());
        {
            var tmp = obj.JiluList;
            if(tmp != null)
            {
                // The header is repeated before every element; sub-messages are never packed, so
                // each entry carries its own field-1 tag.
                foreach (var item in tmp)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // The token returned here must be passed to EndSubItem after the nested Write,
                    // which closes the entry so its length prefix covers exactly the bytes written
                    // in between.
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Resolves to the overload for the element's type, which writes that entry's
                    // own fields inside the brackets opened above.
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Appends last any unknown fields the object collected when it was read, so they follow
        // the known fields on re-write.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills obj when one is passed in, otherwise creates one on first need; the result is never
    /// null, even for an empty message.
    /// </summary>
    private static ixtador.LueduoJilu_S2C Read(ixtador.LueduoJilu_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop; each positive result is a field number to dispatch on.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    // The instance is created only when a field arrives, and NoteObject registers
                    // it with the reader before any of its fields are stored.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoJilu_S2C(), source);
                    {
                        var tmpval = obj;
                        var tmp = tmpval.JiluList;
                        var list = tmp;
                        // An existing list is reused and appended to, so reading into a populated
                        // object adds to its records rather than replacing them; only a null
                        // property gets a fresh list.
                        if(tmp is null) tmp = new System.Collections.Generic.List<ixtador.LueduoJiluWithTargetUserInfo>();
                        var arr = tmp;
                        // Remembers the current field number so the do-while can keep taking
                        // entries of the same field without going back through the switch.
                        int field = source.FieldNumber;
                        do
                        {
                            var tok6 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry is read starting from default, so every element is a new
                            // object and is never merged into an earlier one.
                            arr.Add(Read(default(ixtador.LueduoJiluWithTargetUserInfo), source));
                            ProtoBuf.ProtoReader.EndSubItem(tok6, source);
                        } while (source.TryReadFieldHeader(field));
                        // Writes the property only when a new list was created above; an existing
                        // list was already filled in place.
                        if(!ReferenceEquals(list, tmp)) tmpval.JiluList = tmp;
                    }
                    break;
                default:
                    // Any field number other than 1 lands here and is stored on the object as
                    // extension data rather than dropped.
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoJilu_S2C(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers input with no fields at all: the caller gets a new default instance instead of
        // null.
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoJilu_S2C(), source);
        return obj;
    }
    /// <summary>
    /// Emits no bytes, with no type check and no extension data, so a handler always encodes as an
    /// empty message.
    /// </summary>
    private static void Write(ixtador.LueduoJilu_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Every incoming field is skipped, so reading never changes the handler; a non-null obj is
    /// returned as given.
    /// </summary>
    private static ixtador.LueduoJilu_S2C.ReceiveHandler Read(ixtador.LueduoJilu_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // A handler cannot be built here: with a null obj, ThrowCannotCreateInstance throws
            // before SkipField runs.
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoJilu_S2C.ReceiveHandler)); obj = default(ixtador.LueduoJilu_S2C.ReceiveHandler); }
            source.SkipField();
        }
        // Also covers empty input, so a null obj throws even when no field arrives.
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoJilu_S2C.ReceiveHandler)); obj = default(ixtador.LueduoJilu_S2C.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Time goes out as field 1, an Int64 varint written every time, even when zero; a negative
    /// value takes the full 10 bytes on the wire.
    /// </summary>
    private static void Write(ixtador.LueduoGetAwardsInJilu_C2S obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoGetAwardsInJilu_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoGetAwardsInJilu_C2S), obj.GetType());
        { var tmp = obj.Time; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);} ;
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.LueduoGetAwardsInJilu_C2S Read(ixtador.LueduoGetAwardsInJilu_C2S obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoGetAwardsInJilu_C2S(), source);
                    // A repeated field 1 overwrites Time each time, so the last value in the
                    // stream wins.
                    obj.Time = source.ReadInt64();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoGetAwardsInJilu_C2S(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoGetAwardsInJilu_C2S(), source);
        return obj;
    }
    /// <summary>
    /// Same empty encoding as the other handler Write overloads.
    /// </summary>
    private static void Write(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Reads only into an existing handler, skipping every field, exactly like the other handler
    /// Read overloads.
    /// </summary>
    private static ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler Read(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler)); obj = default(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler)); obj = default(ixtador.LueduoGetAwardsInJilu_C2S.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Count, Lueduo and Zhizao go out as fields 1 to 3, each an Int32 varint with no default
    /// check. Example: all three at 0 still produce three one-byte headers, each followed by a
    /// single zero byte, six bytes in all before any extension data.
    /// </summary>
    private static void Write(ixtador.LuduoData_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LuduoData_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LuduoData_S2C), obj.GetType());
        { var tmp = obj.Count; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        { var tmp = obj.Lueduo; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        { var tmp = obj.Zhizao; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fields may arrive in any order; each case sets only its own property, so a property whose
    /// field is absent keeps the value the object already had.
    /// </summary>
    private static ixtador.LuduoData_S2C Read(ixtador.LuduoData_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LuduoData_S2C(), source);
                    obj.Count = source.ReadInt32();
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LuduoData_S2C(), source);
                    // Negative Int32 values arrive sign-extended as 10-byte varints and are read
                    // back to the same negative number.
                    obj.Lueduo = source.ReadInt32();
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LuduoData_S2C(), source);
                    obj.Zhizao = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LuduoData_S2C(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LuduoData_S2C(), source);
        return obj;
    }
    private static void Write(ixtador.LuduoData_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// The handler Read takes the same approach: skip everything, never create.
    /// </summary>
    private static ixtador.LuduoData_S2C.ReceiveHandler Read(ixtador.LuduoData_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LuduoData_S2C.ReceiveHandler)); obj = default(ixtador.LuduoData_S2C.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LuduoData_S2C.ReceiveHandler)); obj = default(ixtador.LuduoData_S2C.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// User info is written as a nested message in field 1 and UserID as a string in field 2, each
    /// only when non-null; Paiming and Count follow as varints in fields 3 and 4, written every
    /// time.
    /// </summary>
    private static void Write(ixtador.LueduoCountPaiming obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoCountPaiming)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoCountPaiming), obj.GetType());
        {
            var tmp = obj.UserInfo;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // Calls the overload for the UserInfo property's type, so the user record's own
                // layout is defined there, not here.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        { var tmp = obj.UserID; if(tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } } ;
        { var tmp = obj.Paiming; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        { var tmp = obj.Count; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills a ranking entry field by field; when called from a list reader, obj arrives as default
    /// and is created on the first field.
    /// </summary>
    private static ixtador.LueduoCountPaiming Read(ixtador.LueduoCountPaiming obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
                    {
                        var tmpout = obj;
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passes the current UserInfo so the nested Read can fill an existing
                        // object instead of replacing it.
                        var tmpread = Read(tmpout.UserInfo, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        // Only a non-null result is stored, so a failed or empty nested read never
                        // clears a value already present.
                        if(tmpread != null) tmpout.UserInfo = tmpread;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
                    {
                        var newval = source.ReadString();
                        // UserID is replaced only by a non-null string.
                        if(newval != null) obj.UserID = newval;
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
                    obj.Paiming = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
                    // A second field 4 in the stream overwrites Count, so the last occurrence
                    // wins.
                    obj.Count = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaiming(), source);
        return obj;
    }
    private static void Write(ixtador.LueduoCountPaiming.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Like the other handler readers, fields are skipped and a null obj throws.
    /// </summary>
    private static ixtador.LueduoCountPaiming.ReceiveHandler Read(ixtador.LueduoCountPaiming.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoCountPaiming.ReceiveHandler)); obj = default(ixtador.LueduoCountPaiming.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoCountPaiming.ReceiveHandler)); obj = default(ixtador.LueduoCountPaiming.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Fields 1 to 3 match the count ranking entry; field 4 here carries Lueduo instead of Count,
    /// so the two types share a wire shape but map field 4 to different properties.
    /// </summary>
    private static void Write(ixtador.LueduoPaiming obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoPaiming)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoPaiming), obj.GetType());
        {
            var tmp = obj.UserInfo;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        { var tmp = obj.UserID; if(tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } } ;
        { var tmp = obj.Paiming; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        { var tmp = obj.Lueduo; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.LueduoPaiming Read(ixtador.LueduoPaiming obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
                    {
                        var tmpout = obj;
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Same merge rule as the other ranking entries: an existing UserInfo is
                        // filled in place, and a null result leaves it unchanged.
                        var tmpread = Read(tmpout.UserInfo, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmpread != null) tmpout.UserInfo = tmpread;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
                    {
                        var newval = source.ReadString();
                        // As in the other entry types, only a non-null string replaces UserID.
                        if(newval != null) obj.UserID = newval;
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
                    obj.Paiming = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
                    obj.Lueduo = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoPaiming(), source);
        return obj;
    }
    private static void Write(ixtador.LueduoPaiming.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    private static ixtador.LueduoPaiming.ReceiveHandler Read(ixtador.LueduoPaiming.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoPaiming.ReceiveHandler)); obj = default(ixtador.LueduoPaiming.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoPaiming.ReceiveHandler)); obj = default(ixtador.LueduoPaiming.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Field 4 carries Zhizao; the nesting, null checks and unconditional varints otherwise match
    /// the other two ranking entry types.
    /// </summary>
    private static void Write(ixtador.LueduoZhizaoPaiming obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoZhizaoPaiming)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoZhizaoPaiming), obj.GetType());
        {
            var tmp = obj.UserInfo;
            if(tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        { var tmp = obj.UserID; if(tmp != null) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } } ;
        { var tmp = obj.Paiming; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        { var tmp = obj.Zhizao; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);} ;
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.LueduoZhizaoPaiming Read(ixtador.LueduoZhizaoPaiming obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
                    {
                        var tmpout = obj;
                        var tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Reads into the existing UserInfo when present, so repeated field-1
                        // occurrences merge into one object.
                        var tmpread = Read(tmpout.UserInfo, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if(tmpread != null) tmpout.UserInfo = tmpread;
                    }
                    break;
                case 2:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
                    {
                        var newval = source.ReadString();
                        if(newval != null) obj.UserID = newval;
                    }
                    break;
                case 3:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
                    obj.Paiming = source.ReadInt32();
                    break;
                case 4:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
                    obj.Zhizao = source.ReadInt32();
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoZhizaoPaiming(), source);
        return obj;
    }
    private static void Write(ixtador.LueduoZhizaoPaiming.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Handler reading again skips all fields and throws for a null obj.
    /// </summary>
    private static ixtador.LueduoZhizaoPaiming.ReceiveHandler Read(ixtador.LueduoZhizaoPaiming.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoZhizaoPaiming.ReceiveHandler)); obj = default(ixtador.LueduoZhizaoPaiming.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoZhizaoPaiming.ReceiveHandler)); obj = default(ixtador.LueduoZhizaoPaiming.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Each ranking entry goes out as a repeated field-1 sub-message in list order, so the receiver
    /// sees the entries in the same sequence they had in the list.
    /// </summary>
    private static void Write(ixtador.LueduoCountPaihangbang_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoCountPaihangbang_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoCountPaihangbang_S2C), obj.GetType());
        {
            var tmp = obj.LueduoCountPaimingList;
            if(tmp != null)
            {
                foreach (var item in tmp)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static ixtador.LueduoCountPaihangbang_S2C Read(ixtador.LueduoCountPaihangbang_S2C obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaihangbang_S2C(), source);
                    {
                        var tmpval = obj;
                        var tmp = tmpval.LueduoCountPaimingList;
                        var list = tmp;
                        // The list is created only if the property is null; otherwise incoming
                        // entries are appended to what is already there.
                        if(tmp is null) tmp = new System.Collections.Generic.List<ixtador.LueduoCountPaiming>();
                        var arr = tmp;
                        // The field number is captured so consecutive entries can be read in one
                        // pass through the do-while.
                        int field = source.FieldNumber;
                        do
                        {
                            var tok6 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each entry starts from default, so the entry overload creates a
                            // fresh object per element.
                            arr.Add(Read(default(ixtador.LueduoCountPaiming), source));
                            ProtoBuf.ProtoReader.EndSubItem(tok6, source);
                        } while (source.TryReadFieldHeader(field));
                        // Assigns the property only when the list was created above.
                        if(!ReferenceEquals(list, tmp)) tmpval.LueduoCountPaimingList = tmp;
                    }
                    break;
                default:
                    if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaihangbang_S2C(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.LueduoCountPaihangbang_S2C(), source);
        return obj;
    }
    private static void Write(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// A handler reader that takes no data: every field is skipped, and a null obj throws.
    /// </summary>
    private static ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler Read(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler)); obj = default(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler); }
            source.SkipField();
        }
        if (obj == null) { ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler)); obj = default(ixtador.LueduoCountPaihangbang_S2C.ReceiveHandler); }
        return obj;
    }
    /// <summary>
    /// Writes the ranking list as repeated field 1 in list order, each element dispatched to the
    /// overload for its own type; a null list writes nothing for field 1.
    /// </summary>
    private static void Write(ixtador.LueduoPaihangbang_S2C obj, ProtoBuf.ProtoWriter dest)
    {
        if((object)obj.GetType() != (object)typeof(ixtador.LueduoPaihangbang_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LueduoPaihangbang_S2C), obj.GetType());
        {
            var tmp = obj.LueduoPaimingList;
            if(tmp != null)
            {
                foreach (var item in tmp)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var tok = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Each element is bracketed by its own StartSubItem and EndSubItem so its
                    // length prefix is set per entry.
                    Write(item, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Unknown fields kept from an earlier read follow the list entries, as in the other
        // message writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
