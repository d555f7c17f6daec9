/*
 * Protobuf-net serialization for a set of mail and ranking message types, as a pair of static
 * Write and Read methods per type. Write emits each property under a fixed field number, using
 * varint for numbers and length-delimited sub-items for nested messages. Read loops over field
 * headers and creates the target only when it needs one. InitMail_S2C nests four repeated lists,
 * and each element goes through the Write or Read overload for its own type. Unknown fields are
 * stored as extension data on Read and emitted again on Write. The ReceiveHandler types have no
 * fields, so they write nothing and can only be read into an instance the caller supplies.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel {
    /// <summary>
    /// Emits no fields for a MailHuobi ReceiveHandler, so its encoded body is empty.
    /// </summary>
    private static void Write(ixtador.MailHuobi.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Reads a ReceiveHandler without ever constructing one. If the caller passes null, the
    /// TypeModel helper ThrowCannotCreateInstance is called as soon as any field header arrives, or
    /// at the end when there are none. If the caller passes an instance, every field is skipped and
    /// that same instance is returned unchanged.
    /// </summary>
    private static ixtador.MailHuobi.ReceiveHandler Read(ixtador.MailHuobi.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes, which
        // ends the loop. A positive value is the field number of the next entry.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.MailHuobi.ReceiveHandler));
                obj = null;
            }
            // Discards the field together with its payload, so incoming data never changes the
            // supplied instance.
            reader.SkipField();
        }
        // Covers an empty body: the loop never ran, so a null target must still be checked here.
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.MailHuobi.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Serializes MailWujiang as five varint fields numbered 1 to 5, followed by any retained
    /// unknown fields. Every field is written even when its value is zero. For example, MailID 300
    /// becomes header byte 0x08 followed by 0xAC 0x02.
    /// </summary>
    private static void Write(ixtador.MailWujiang obj, ProtoWriter writer)
    {
        // Accepts only the exact type, because this method writes just these five properties. A
        // derived instance is sent to ThrowUnexpectedSubtype. obj must be non-null, otherwise the
        // GetType call throws NullReferenceException.
        if (obj.GetType() != typeof(ixtador.MailWujiang)) {
            ThrowUnexpectedSubtype(typeof(ixtador.MailWujiang), obj.GetType());
        }
        long mailId = obj.MailID;
        // The header packs field number and wire type as (1 << 3) | 0 = 0x08. A varint keeps small
        // non-negative values short, but a negative long takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        int wujiangId = obj.WujiangID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // Int32 values are varints too. A negative WujiangID is sign-extended to 64 bits on the
        // wire, so -1 costs ten bytes.
        ProtoWriter.WriteInt32(wujiangId, writer);
        int wujiangLevel = obj.WujiangLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(wujiangLevel, writer);
        int wujiangLunhui = obj.WujiangLunhui;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(wujiangLunhui, writer);
        int wujiangJinjie = obj.WujiangJinjie;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(wujiangJinjie, writer);
        // Writes fields that Read stored as extension data, placed after the known fields, so
        // fields this code does not know survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills an existing MailWujiang or builds one on demand. Each case sets one property, so a
    /// repeated field number overwrites the earlier value. Fields that are absent keep whatever the
    /// passed-in instance already held.
    /// </summary>
    private static ixtador.MailWujiang Read(ixtador.MailWujiang obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Whichever field arrives first creates the instance and registers it with the
                    // reader through NoteObject. The same guard appears in every case, because any
                    // field may be the first.
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.MailID = reader.ReadInt64();
                    break;
                }
                case 2: {
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.WujiangID = reader.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.WujiangLevel = reader.ReadInt32();
                    break;
                }
                case 4: {
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.WujiangLunhui = reader.ReadInt32();
                    break;
                }
                case 5: {
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.WujiangJinjie = reader.ReadInt32();
                    break;
                }
                // Field numbers outside 1 to 5 are not dropped: the instance is created if needed,
                // and the raw field is stored on it as extension data.
                default: {
                    if (obj is null) {
                        var created = new ixtador.MailWujiang();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty body, where ReadFieldHeader returns 0 at once, still yields a new MailWujiang
        // with default values, so this Read never returns null.
        if (obj is null) {
            var created = new ixtador.MailWujiang();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a MailWujiang ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.MailWujiang.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Returns the supplied instance after skipping all fields. A null target leads to
    /// ThrowCannotCreateInstance, whether or not fields are present.
    /// </summary>
    private static ixtador.MailWujiang.ReceiveHandler Read(ixtador.MailWujiang.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.MailWujiang.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.MailWujiang.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Serializes InitMail_S2C as four repeated message fields: MailList as 1, MailItemList as 2,
    /// MailHuobiList as 3 and MailWujiangList as 4. Each element is its own length-delimited entry,
    /// written in list order, and each list is written in full before the next begins.
    /// </summary>
    private static void Write(ixtador.InitMail_S2C obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.InitMail_S2C)) {
            ThrowUnexpectedSubtype(typeof(ixtador.InitMail_S2C), obj.GetType());
        }
        var mails = obj.MailList;
        // A null list writes nothing, and an empty list also writes nothing. The reader cannot
        // tell them apart, so it leaves that property as it found it.
        if (mails is not null) {
            using (var enumerator = mails.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    var mail = enumerator.Current;
                    // WireType.String means length-delimited. For field 1 the header is (1 << 3) |
                    // 2 = 0x0A. It is written again before every element rather than packing the
                    // list.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the element so its encoded length can be
                    // written as a prefix. The body comes from the Write overload for the
                    // element's type. The token must go back to EndSubItem before the next header
                    // is written.
                    var token = ProtoWriter.StartSubItem(mail, writer);
                    Write(mail, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Same pattern for MailItemList under field 2, whose header byte is 0x12.
        var mailItems = obj.MailItemList;
        if (mailItems is not null) {
            using (var enumerator = mailItems.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    var mailItem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(mailItem, writer);
                    Write(mailItem, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Same pattern for MailHuobiList under field 3, whose header byte is 0x1A.
        var mailHuobis = obj.MailHuobiList;
        if (mailHuobis is not null) {
            using (var enumerator = mailHuobis.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    var mailHuobi = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(mailHuobi, writer);
                    Write(mailHuobi, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Same pattern for MailWujiangList under field 4, whose header byte is 0x22.
        var mailWujiangs = obj.MailWujiangList;
        if (mailWujiangs is not null) {
            using (var enumerator = mailWujiangs.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    var mailWujiang = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(mailWujiang, writer);
                    Write(mailWujiang, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields captured by Read come last, after all four lists.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads InitMail_S2C by appending decoded elements to its four lists. If the caller passes an
    /// instance whose lists already hold items, the new elements are added after them rather than
    /// replacing them.
    /// </summary>
    private static ixtador.InitMail_S2C Read(ixtador.InitMail_S2C obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.InitMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reuses the existing list when there is one. A new List is created only if
                    // the property was null.
                    var mails = obj.MailList;
                    // Keeps the starting reference so the code below can tell whether a new list
                    // was created.
                    var originalMails = mails;
                    if (mails is null) {
                        mails = new global::System.Collections.Generic.List<ixtador.Mail>();
                    }
                    // Records this field number so the loop below keeps taking elements while the
                    // next header carries the same number.
                    int repeatedField = reader.FieldNumber;
                    // The do-while reads at least one element, since this field's header is
                    // already consumed. TryReadFieldHeader then takes the next header only if it
                    // matches, and any other header is left for the outer loop. If field 1 entries
                    // are split, as in 1, 1, 2, 1, the last one re-enters this case and is
                    // appended to the same list.
                    do {
                        // StartSubItem limits the reader to the element's length-delimited bytes.
                        // Read with a null target then builds a new element, and EndSubItem
                        // returns the reader to the enclosing message.
                        var token = ProtoReader.StartSubItem(reader);
                        var mail = Read((ixtador.Mail)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        mails.Add(mail);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    // The setter runs only when this case created the list. An existing list was
                    // filled in place and needs no reassignment.
                    var newMails = (object.ReferenceEquals(originalMails, mails)) ? null : mails;
                    if (newMails is not null) {
                        obj.MailList = newMails;
                    }
                    break;
                }
                // Field 2 follows the same steps for MailItemList, decoding each element with the
                // MailItem overload of Read.
                case 2: {
                    if (obj is null) {
                        var created = new ixtador.InitMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var mailItems = obj.MailItemList;
                    var originalMailItems = mailItems;
                    if (mailItems is null) {
                        mailItems = new global::System.Collections.Generic.List<ixtador.MailItem>();
                    }
                    int repeatedField = reader.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(reader);
                        var mailItem = Read((ixtador.MailItem)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        mailItems.Add(mailItem);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    var newMailItems = (object.ReferenceEquals(originalMailItems, mailItems)) ? null : mailItems;
                    if (newMailItems is not null) {
                        obj.MailItemList = newMailItems;
                    }
                    break;
                }
                // Field 3 follows the same steps for MailHuobiList, decoding each element with the
                // MailHuobi overload of Read.
                case 3: {
                    if (obj is null) {
                        var created = new ixtador.InitMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var mailHuobis = obj.MailHuobiList;
                    var originalMailHuobis = mailHuobis;
                    if (mailHuobis is null) {
                        mailHuobis = new global::System.Collections.Generic.List<ixtador.MailHuobi>();
                    }
                    int repeatedField = reader.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(reader);
                        var mailHuobi = Read((ixtador.MailHuobi)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        mailHuobis.Add(mailHuobi);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    var newMailHuobis = (object.ReferenceEquals(originalMailHuobis, mailHuobis)) ? null : mailHuobis;
                    if (newMailHuobis is not null) {
                        obj.MailHuobiList = newMailHuobis;
                    }
                    break;
                }
                // Field 4 follows the same steps for MailWujiangList, decoding each element with
                // the MailWujiang overload of Read defined above.
                case 4: {
                    if (obj is null) {
                        var created = new ixtador.InitMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    var mailWujiangs = obj.MailWujiangList;
                    var originalMailWujiangs = mailWujiangs;
                    if (mailWujiangs is null) {
                        mailWujiangs = new global::System.Collections.Generic.List<ixtador.MailWujiang>();
                    }
                    int repeatedField = reader.FieldNumber;
                    do {
                        var token = ProtoReader.StartSubItem(reader);
                        var mailWujiang = Read((ixtador.MailWujiang)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        mailWujiangs.Add(mailWujiang);
                    } while (reader.TryReadFieldHeader(repeatedField));
                    var newMailWujiangs = (object.ReferenceEquals(originalMailWujiangs, mailWujiangs)) ? null : mailWujiangs;
                    if (newMailWujiangs is not null) {
                        obj.MailWujiangList = newMailWujiangs;
                    }
                    break;
                }
                // Any field number other than 1 to 4 is stored as extension data, so Write can
                // emit it again later.
                default: {
                    if (obj is null) {
                        var created = new ixtador.InitMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // With an empty body the result is a new InitMail_S2C whose lists are whatever its
        // constructor set up, since no case touched them.
        if (obj is null) {
            var created = new ixtador.InitMail_S2C();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for an InitMail_S2C ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.InitMail_S2C.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Works like the other ReceiveHandler readers: a null target leads to
    /// ThrowCannotCreateInstance, and a supplied one is returned with all input skipped.
    /// </summary>
    private static ixtador.InitMail_S2C.ReceiveHandler Read(ixtador.InitMail_S2C.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.InitMail_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.InitMail_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes LingquMail_C2S as a single varint field 1 holding MailID. A MailID of 0 still
    /// produces the two bytes 0x08 0x00, because the value is written unconditionally.
    /// </summary>
    private static void Write(ixtador.LingquMail_C2S obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.LingquMail_C2S)) {
            ThrowUnexpectedSubtype(typeof(ixtador.LingquMail_C2S), obj.GetType());
        }
        long mailId = obj.MailID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads MailID from field 1. If field 1 appears twice, the last value wins. Other fields are
    /// kept as extension data, and an empty body gives a new instance with default MailID.
    /// </summary>
    private static ixtador.LingquMail_C2S Read(ixtador.LingquMail_C2S obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.LingquMail_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.MailID = reader.ReadInt64();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.LingquMail_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.LingquMail_C2S();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a LingquMail_C2S ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.LingquMail_C2S.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Skips every field and returns the supplied instance. There is no way to construct one here,
    /// so a null target leads to ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.LingquMail_C2S.ReceiveHandler Read(ixtador.LingquMail_C2S.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.LingquMail_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.LingquMail_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Uses the same layout as LingquMail_C2S: MailID as varint field 1, then extension data.
    /// </summary>
    private static void Write(ixtador.LingquMail_S2C obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.LingquMail_S2C)) {
            ThrowUnexpectedSubtype(typeof(ixtador.LingquMail_S2C), obj.GetType());
        }
        long mailId = obj.MailID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the LingquMail_C2S reader: field 1 sets MailID, and unknown fields become extension
    /// data.
    /// </summary>
    private static ixtador.LingquMail_S2C Read(ixtador.LingquMail_S2C obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.LingquMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.MailID = reader.ReadInt64();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.LingquMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.LingquMail_S2C();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a LingquMail_S2C ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.LingquMail_S2C.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// A null target leads to ThrowCannotCreateInstance. Otherwise all fields are skipped and the
    /// given instance is returned.
    /// </summary>
    private static ixtador.LingquMail_S2C.ReceiveHandler Read(ixtador.LingquMail_S2C.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.LingquMail_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.LingquMail_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes DeleteMail_C2S as MailID in varint field 1, then any extension data, after rejecting
    /// subtypes.
    /// </summary>
    private static void Write(ixtador.DeleteMail_C2S obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.DeleteMail_C2S)) {
            ThrowUnexpectedSubtype(typeof(ixtador.DeleteMail_C2S), obj.GetType());
        }
        long mailId = obj.MailID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads DeleteMail_C2S with the same single-field rules: the last field 1 wins, and other
    /// fields become extension data.
    /// </summary>
    private static ixtador.DeleteMail_C2S Read(ixtador.DeleteMail_C2S obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.DeleteMail_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.MailID = reader.ReadInt64();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.DeleteMail_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.DeleteMail_C2S();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a DeleteMail_C2S ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.DeleteMail_C2S.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Returns the supplied instance with all input skipped. A null target leads to
    /// ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.DeleteMail_C2S.ReceiveHandler Read(ixtador.DeleteMail_C2S.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.DeleteMail_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.DeleteMail_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes DeleteMail_S2C exactly like DeleteMail_C2S: MailID as varint field 1.
    /// </summary>
    private static void Write(ixtador.DeleteMail_S2C obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.DeleteMail_S2C)) {
            ThrowUnexpectedSubtype(typeof(ixtador.DeleteMail_S2C), obj.GetType());
        }
        long mailId = obj.MailID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(mailId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads DeleteMail_S2C with the same single-field rules as the C2S form.
    /// </summary>
    private static ixtador.DeleteMail_S2C Read(ixtador.DeleteMail_S2C obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.DeleteMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.MailID = reader.ReadInt64();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.DeleteMail_S2C();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.DeleteMail_S2C();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a DeleteMail_S2C ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.DeleteMail_S2C.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// A null target leads to ThrowCannotCreateInstance. A supplied instance comes back unchanged
    /// after every field is skipped.
    /// </summary>
    private static ixtador.DeleteMail_S2C.ReceiveHandler Read(ixtador.DeleteMail_S2C.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.DeleteMail_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.DeleteMail_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Serializes UserPaiming as four Int32 varints in fields 1 to 4, then UpdateTime as an Int64
    /// varint in field 5. All five are written even when zero.
    /// </summary>
    private static void Write(ixtador.UserPaiming obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.UserPaiming)) {
            ThrowUnexpectedSubtype(typeof(ixtador.UserPaiming), obj.GetType());
        }
        int paimingId = obj.PaimingID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(paimingId, writer);
        int zuoriPaiming = obj.ZuoriPaiming;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(zuoriPaiming, writer);
        int jinriPaiming = obj.JinriPaiming;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(jinriPaiming, writer);
        int paimingValue = obj.PaimingValue;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(paimingValue, writer);
        // UpdateTime is the only 64-bit value in this message, so it is written with WriteInt64.
        // For example, a value of 1 encodes as header 0x28 followed by 0x01.
        long updateTime = obj.UpdateTime;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt64(updateTime, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills or creates a UserPaiming one field at a time. Cases 1 to 4 read Int32 values and case
    /// 5 reads an Int64. A repeated field overwrites the earlier value, and an empty body yields a
    /// default instance.
    /// </summary>
    private static ixtador.UserPaiming Read(ixtador.UserPaiming obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.PaimingID = reader.ReadInt32();
                    break;
                }
                case 2: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.ZuoriPaiming = reader.ReadInt32();
                    break;
                }
                case 3: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.JinriPaiming = reader.ReadInt32();
                    break;
                }
                case 4: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.PaimingValue = reader.ReadInt32();
                    break;
                }
                case 5: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Field 5 must be read as Int64 to match WriteInt64; reading it as Int32 would
                    // fail on values beyond the 32-bit range.
                    obj.UpdateTime = reader.ReadInt64();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.UserPaiming();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.UserPaiming();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a UserPaiming ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.UserPaiming.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// Skips all fields into the supplied instance. A null target leads to
    /// ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.UserPaiming.ReceiveHandler Read(ixtador.UserPaiming.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.UserPaiming.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.UserPaiming.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
    /// <summary>
    /// Writes RequestPaihangbang_C2S as PaihangbangID in Int32 varint field 1. For example, an ID
    /// of 5 encodes as 0x08 0x05.
    /// </summary>
    private static void Write(ixtador.RequestPaihangbang_C2S obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(ixtador.RequestPaihangbang_C2S)) {
            ThrowUnexpectedSubtype(typeof(ixtador.RequestPaihangbang_C2S), obj.GetType());
        }
        int paihangbangId = obj.PaihangbangID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(paihangbangId, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads PaihangbangID from field 1 and keeps any other field as extension data. The result is
    /// never null, even for an empty body.
    /// </summary>
    private static ixtador.RequestPaihangbang_C2S Read(ixtador.RequestPaihangbang_C2S obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (obj is null) {
                        var created = new ixtador.RequestPaihangbang_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    obj.PaihangbangID = reader.ReadInt32();
                    break;
                }
                default: {
                    if (obj is null) {
                        var created = new ixtador.RequestPaihangbang_C2S();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if (obj is null) {
            var created = new ixtador.RequestPaihangbang_C2S();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Emits no fields for a RequestPaihangbang_C2S ReceiveHandler.
    /// </summary>
    private static void Write(ixtador.RequestPaihangbang_C2S.ReceiveHandler obj, ProtoWriter writer)
    { }
    /// <summary>
    /// A null target leads to ThrowCannotCreateInstance. A supplied instance is returned after
    /// every field is skipped.
    /// </summary>
    private static ixtador.RequestPaihangbang_C2S.ReceiveHandler Read(ixtador.RequestPaihangbang_C2S.ReceiveHandler obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (obj is null) {
                ThrowCannotCreateInstance(typeof(ixtador.RequestPaihangbang_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if (obj is null) {
            ThrowCannotCreateInstance(typeof(ixtador.RequestPaihangbang_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }
}
