/*
 * Encodes and decodes a set of message types to and from the protobuf wire format through
 * hand-written static Write and Read overloads on a TypeModel subclass, chosen by the parameter
 * type. Each Write checks that the object is exactly the declared type, writes every scalar field
 * with its field number and wire type, and writes each list element as a length-delimited
 * sub-message through the matching Write overload. It then appends any extension data the object
 * carries. Each Read loops over field headers, creates and registers the instance the first time
 * it is needed, routes known field numbers to properties, and stores unknown ones as extension
 * data so that a later Write emits them again. The nested ReceiveHandler types write nothing, and
 * a Read of one only works on an instance the caller passes in.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Reads a ReceiveHandler, which has no serialized fields: every field present is skipped, and
    /// a null obj makes ThrowCannotCreateInstance raise instead of a new instance being built.
    /// </summary>
    private static ixtador.GuoguanZhanjiangRequestResult_S2C.ReceiveHandler Read(ixtador.GuoguanZhanjiangRequestResult_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or of the current sub-item, and
        // that ends the loop.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The check sits inside the loop, so a non-empty payload with no instance fails at its
            // first field, before anything is skipped.
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangRequestResult_S2C.ReceiveHandler));
                return null;
            }
            // SkipField consumes the field's value so the reader stays lined up on the next
            // header.
            source.SkipField();
        }
        // Reached for an empty payload; with no instance supplied there is nothing to return, so
        // this path throws as well.
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangRequestResult_S2C.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes GuoguanZhanjiangResult_C2S as field 1 (bool, varint), then two repeated sub-message
    /// fields: 2 for ListWujiang and 3 for ListEnemyWujiang, each element encoded by the
    /// GuoguanZhanjiangWujiang overload.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangResult_C2S obj, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance could hold data this overload does
        // not write, so ThrowUnexpectedSubtype raises.
        if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangResult_C2S))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangResult_C2S), obj.GetType());
        }
        bool result = obj.Result;
        // Result is written every time, so false still takes a one-byte header and a one-byte
        // value on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(result, dest);
        List<ixtador.GuoguanZhanjiangWujiang> listWujiang = obj.ListWujiang;
        // A null list and an empty list both write nothing here, and a reader sees either one as
        // the field being absent.
        if (listWujiang != null)
        {
            // The struct enumerator is disposed in the finally block, which has the same effect as
            // the using blocks in the list writers further down.
            List<ixtador.GuoguanZhanjiangWujiang>.Enumerator enumerator = listWujiang.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ixtador.GuoguanZhanjiangWujiang current = enumerator.Current;
                    // Each element gets its own header with the same field number. This is the
                    // unpacked repeated layout that the reader walks with TryReadFieldHeader.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the nested message so that its length
                    // prefix can be written, and the token from each StartSubItem must go back to
                    // the EndSubItem for the same element.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    // Overload resolution on the element type picks the GuoguanZhanjiangWujiang
                    // writer.
                    mw_proto_serializer0.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        List<ixtador.GuoguanZhanjiangWujiang> listEnemyWujiang = obj.ListEnemyWujiang;
        if (listEnemyWujiang != null)
        {
            List<ixtador.GuoguanZhanjiangWujiang>.Enumerator enumerator = listEnemyWujiang.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    ixtador.GuoguanZhanjiangWujiang current = enumerator.Current;
                    // Same layout as the field 2 loop but under field number 3, which is how a
                    // reader tells the two lists apart.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    mw_proto_serializer0.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Writes again, after the known fields, any unknown fields captured on read, so a message
        // that passes through Read and Write keeps them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Fills a GuoguanZhanjiangResult_C2S from the reader, merging into obj when one is given.
    /// Field 1 sets Result, fields 2 and 3 append to ListWujiang and ListEnemyWujiang, and any
    /// other field number is kept as extension data. For example, field 1 = true followed by three
    /// field 3 entries gives Result true, with three enemies appended to the list obj already held.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResult_C2S Read(ixtador.GuoguanZhanjiangResult_C2S obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The nested tests send fields 1, 2 and 3 to their own branches; every other number
            // falls through to the innermost branch.
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        // Each branch creates the instance lazily at its first field, so a
                        // supplied obj is reused and only a null one is replaced.
                        if (obj == null)
                        {
                            ixtador.GuoguanZhanjiangResult_C2S created = new ixtador.GuoguanZhanjiangResult_C2S();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are read.
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // Unknown fields are stored on the object instead of being skipped, and
                        // that is what lets Write emit them again.
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ixtador.GuoguanZhanjiangResult_C2S created = new ixtador.GuoguanZhanjiangResult_C2S();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        ixtador.GuoguanZhanjiangResult_C2S message = obj;
                        List<ixtador.GuoguanZhanjiangWujiang> existing = message.ListEnemyWujiang;
                        List<ixtador.GuoguanZhanjiangWujiang> list = existing;
                        // A new list is built only when the property is null; otherwise items are
                        // appended to the existing list in place.
                        if (existing == null)
                        {
                            list = new List<ixtador.GuoguanZhanjiangWujiang>();
                        }
                        // Keeps the current field number so the loop below goes on consuming
                        // consecutive entries of the same field.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing default (null) makes the element reader create a new item
                            // for each entry instead of merging into an earlier one.
                            ixtador.GuoguanZhanjiangWujiang item = mw_proto_serializer0.Read(default(ixtador.GuoguanZhanjiangWujiang), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // The property is set only when a new list was created, because an
                        // existing list filled in place is already attached. Example: an existing
                        // list of 2 plus 3 incoming entries ends with 5 items and no setter call.
                        List<ixtador.GuoguanZhanjiangWujiang> assigned = (list != existing) ? list : null;
                        if (assigned != null)
                        {
                            message.ListEnemyWujiang = assigned;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ixtador.GuoguanZhanjiangResult_C2S created = new ixtador.GuoguanZhanjiangResult_C2S();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    ixtador.GuoguanZhanjiangResult_C2S message = obj;
                    // Same consecutive-entry loop as the field 3 branch, aimed at ListWujiang.
                    List<ixtador.GuoguanZhanjiangWujiang> existing = message.ListWujiang;
                    List<ixtador.GuoguanZhanjiangWujiang> list = existing;
                    if (existing == null)
                    {
                        list = new List<ixtador.GuoguanZhanjiangWujiang>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        ixtador.GuoguanZhanjiangWujiang item = mw_proto_serializer0.Read(default(ixtador.GuoguanZhanjiangWujiang), source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    List<ixtador.GuoguanZhanjiangWujiang> assigned = (list != existing) ? list : null;
                    if (assigned != null)
                    {
                        message.ListWujiang = assigned;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    ixtador.GuoguanZhanjiangResult_C2S created = new ixtador.GuoguanZhanjiangResult_C2S();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // ReadBoolean decodes the varint that WriteBoolean produced; if field 1 appears
                // twice, the later value overwrites the earlier one.
                obj.Result = source.ReadBoolean();
            }
        }
        // An empty payload still returns a registered, default-constructed instance instead of
        // null.
        if (obj == null)
        {
            ixtador.GuoguanZhanjiangResult_C2S created = new ixtador.GuoguanZhanjiangResult_C2S();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// ReceiveHandler has no serialized fields, so writing it emits no bytes at all, not even
    /// extension data.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangResult_C2S.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Works like the other ReceiveHandler readers: it skips every field and needs an instance from
    /// the caller.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResult_C2S.ReceiveHandler Read(ixtador.GuoguanZhanjiangResult_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResult_C2S.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResult_C2S.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes GuoguanZhanjiangResult_S2C as a single int field 1, written even when zero, followed
    /// by extension data.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangResult_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangResult_S2C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangResult_S2C), obj.GetType());
        }
        int result = obj.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 sign-extends a negative value, so under the protobuf int32 encoding it takes
        // a ten-byte varint.
        ProtoWriter.WriteInt32(result, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads field 1 into Result and keeps any other field as extension data; if field 1 is
    /// missing, Result keeps whatever value the constructor or the supplied obj gave it.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResult_S2C Read(ixtador.GuoguanZhanjiangResult_S2C obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    ixtador.GuoguanZhanjiangResult_S2C created = new ixtador.GuoguanZhanjiangResult_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    ixtador.GuoguanZhanjiangResult_S2C created = new ixtador.GuoguanZhanjiangResult_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.Result = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            ixtador.GuoguanZhanjiangResult_S2C created = new ixtador.GuoguanZhanjiangResult_S2C();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Emits nothing; the matching reader below accepts only a supplied instance.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangResult_S2C.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips every field; a null obj raises through ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResult_S2C.ReceiveHandler Read(ixtador.GuoguanZhanjiangResult_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResult_S2C.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResult_S2C.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// GuoguanZhanjiangQuit_C2S has no known fields, so its encoded body is only its extension
    /// data, and an instance without any is zero bytes long.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangQuit_C2S obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangQuit_C2S))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangQuit_C2S), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every incoming field is unknown to this type, so each one goes into extension data, and an
    /// empty payload gives a new instance.
    /// </summary>
    private static ixtador.GuoguanZhanjiangQuit_C2S Read(ixtador.GuoguanZhanjiangQuit_C2S obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ixtador.GuoguanZhanjiangQuit_C2S created = new ixtador.GuoguanZhanjiangQuit_C2S();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.GuoguanZhanjiangQuit_C2S created = new ixtador.GuoguanZhanjiangQuit_C2S();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.GuoguanZhanjiangQuit_C2S.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same ReceiveHandler pattern: fields are skipped and a null obj raises.
    /// </summary>
    private static ixtador.GuoguanZhanjiangQuit_C2S.ReceiveHandler Read(ixtador.GuoguanZhanjiangQuit_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangQuit_C2S.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangQuit_C2S.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Same empty shape as the quit message: only the exact-type check and the extension data.
    /// </summary>
    private static void Write(ixtador.GuoguanZhanjiangResetCiShu_C2S obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.GuoguanZhanjiangResetCiShu_C2S))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.GuoguanZhanjiangResetCiShu_C2S), obj.GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Same pattern as the quit reader: every field becomes extension data and the instance is
    /// created on demand.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResetCiShu_C2S Read(ixtador.GuoguanZhanjiangResetCiShu_C2S obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                ixtador.GuoguanZhanjiangResetCiShu_C2S created = new ixtador.GuoguanZhanjiangResetCiShu_C2S();
                ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            ixtador.GuoguanZhanjiangResetCiShu_C2S created = new ixtador.GuoguanZhanjiangResetCiShu_C2S();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.GuoguanZhanjiangResetCiShu_C2S.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Fields are skipped, and ThrowCannotCreateInstance runs whenever no instance was supplied.
    /// </summary>
    private static ixtador.GuoguanZhanjiangResetCiShu_C2S.ReceiveHandler Read(ixtador.GuoguanZhanjiangResetCiShu_C2S.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResetCiShu_C2S.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.GuoguanZhanjiangResetCiShu_C2S.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes Huobi as two int fields, ID as 1 and Count as 2, both written every time; this is the
    /// element format used by the InitHuobi_S2C and InitDropHuobi_S2C lists.
    /// </summary>
    private static void Write(ixtador.Huobi obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.Huobi))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Huobi), obj.GetType());
        }
        int id = obj.ID;
        // The header byte is 0x08 for field 1 and 0x10 for field 2 (varint). For example ID 5 and
        // Count 300 encode as 08 05 10 AC 02, five bytes, and inside an InitHuobi_S2C list that
        // element is preceded by 0A 05 (field 1 length-delimited, length 5).
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(id, dest);
        int count = obj.Count;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(count, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads ID from field 1 and Count from field 2 in whatever order they come. When called for a
    /// list element the reader is inside a sub-item, so the loop stops at that element's end and
    /// not at the end of the outer message.
    /// </summary>
    private static ixtador.Huobi Read(ixtador.Huobi obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (obj == null)
                    {
                        ixtador.Huobi created = new ixtador.Huobi();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    source.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ixtador.Huobi created = new ixtador.Huobi();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.Count = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    ixtador.Huobi created = new ixtador.Huobi();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.ID = source.ReadInt32();
            }
        }
        if (obj == null)
        {
            ixtador.Huobi created = new ixtador.Huobi();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.Huobi.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Fields are skipped; without a supplied instance this raises instead of constructing one.
    /// </summary>
    private static ixtador.Huobi.ReceiveHandler Read(ixtador.Huobi.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Huobi.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Huobi.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes the Huobis list as repeated field 1, each Huobi length-delimited; a null list leaves
    /// only the extension data.
    /// </summary>
    private static void Write(ixtador.InitHuobi_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.InitHuobi_S2C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitHuobi_S2C), obj.GetType());
        }
        List<ixtador.Huobi> huobis = obj.Huobis;
        if (huobis != null)
        {
            using (List<ixtador.Huobi>.Enumerator enumerator = huobis.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ixtador.Huobi current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    mw_proto_serializer0.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads repeated field 1 into Huobis, appending to any existing list, and keeps other fields
    /// as extension data.
    /// </summary>
    private static ixtador.InitHuobi_S2C Read(ixtador.InitHuobi_S2C obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    ixtador.InitHuobi_S2C created = new ixtador.InitHuobi_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    ixtador.InitHuobi_S2C created = new ixtador.InitHuobi_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                ixtador.InitHuobi_S2C message = obj;
                List<ixtador.Huobi> existing = message.Huobis;
                List<ixtador.Huobi> list = existing;
                if (existing == null)
                {
                    list = new List<ixtador.Huobi>();
                }
                // TryReadFieldHeader consumes the next header only when it carries this number, so
                // a different field after the run is left for the outer loop.
                int fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    ixtador.Huobi item = mw_proto_serializer0.Read(default(ixtador.Huobi), source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                // Only a newly created list is assigned; an existing one was already filled in
                // place, so e.g. reading the same payload twice into one obj doubles its entries.
                List<ixtador.Huobi> assigned = (list != existing) ? list : null;
                if (assigned != null)
                {
                    message.Huobis = assigned;
                }
            }
        }
        if (obj == null)
        {
            ixtador.InitHuobi_S2C created = new ixtador.InitHuobi_S2C();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.InitHuobi_S2C.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same ReceiveHandler reader shape: skip all fields, require a supplied instance.
    /// </summary>
    private static ixtador.InitHuobi_S2C.ReceiveHandler Read(ixtador.InitHuobi_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHuobi_S2C.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHuobi_S2C.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Same layout as InitHuobi_S2C, Huobis as repeated field 1 of Huobi sub-messages, so the same
    /// list produces the same bytes in both messages.
    /// </summary>
    private static void Write(ixtador.InitDropHuobi_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.InitDropHuobi_S2C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitDropHuobi_S2C), obj.GetType());
        }
        List<ixtador.Huobi> huobis = obj.Huobis;
        if (huobis != null)
        {
            using (List<ixtador.Huobi>.Enumerator enumerator = huobis.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ixtador.Huobi current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    mw_proto_serializer0.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Matches the InitHuobi_S2C reader field for field, including the in-place append to an
    /// existing Huobis list.
    /// </summary>
    private static ixtador.InitDropHuobi_S2C Read(ixtador.InitDropHuobi_S2C obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    ixtador.InitDropHuobi_S2C created = new ixtador.InitDropHuobi_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    ixtador.InitDropHuobi_S2C created = new ixtador.InitDropHuobi_S2C();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                ixtador.InitDropHuobi_S2C message = obj;
                List<ixtador.Huobi> existing = message.Huobis;
                List<ixtador.Huobi> list = existing;
                if (existing == null)
                {
                    list = new List<ixtador.Huobi>();
                }
                int fieldNumber = source.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    ixtador.Huobi item = mw_proto_serializer0.Read(default(ixtador.Huobi), source);
                    ProtoReader.EndSubItem(token, source);
                    list.Add(item);
                }
                while (source.TryReadFieldHeader(fieldNumber));
                List<ixtador.Huobi> assigned = (list != existing) ? list : null;
                if (assigned != null)
                {
                    message.Huobis = assigned;
                }
            }
        }
        if (obj == null)
        {
            ixtador.InitDropHuobi_S2C created = new ixtador.InitDropHuobi_S2C();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.InitDropHuobi_S2C.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Fields are skipped; a null obj raises through ThrowCannotCreateInstance.
    /// </summary>
    private static ixtador.InitDropHuobi_S2C.ReceiveHandler Read(ixtador.InitDropHuobi_S2C.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitDropHuobi_S2C.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitDropHuobi_S2C.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes HuodongUserData as HuodongID (int64, field 1), DataIndex (int32, field 2) and
    /// DataValue (int64, field 3), each written every time.
    /// </summary>
    private static void Write(ixtador.HuodongUserData obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.HuodongUserData))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HuodongUserData), obj.GetType());
        }
        long huodongID = obj.HuodongID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt64 uses a plain varint, not zigzag, so a negative HuodongID or DataValue takes
        // ten bytes.
        ProtoWriter.WriteInt64(huodongID, dest);
        int dataIndex = obj.DataIndex;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(dataIndex, dest);
        long dataValue = obj.DataValue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(dataValue, dest);
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads each field at the width it was written with, Int64 for fields 1 and 3 and Int32 for
    /// field 2, and keeps other numbers as extension data.
    /// </summary>
    private static ixtador.HuodongUserData Read(ixtador.HuodongUserData obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (obj == null)
                        {
                            ixtador.HuodongUserData created = new ixtador.HuodongUserData();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        source.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ixtador.HuodongUserData created = new ixtador.HuodongUserData();
                            ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        obj.DataValue = source.ReadInt64();
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ixtador.HuodongUserData created = new ixtador.HuodongUserData();
                        ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    obj.DataIndex = source.ReadInt32();
                }
            }
            else
            {
                if (obj == null)
                {
                    ixtador.HuodongUserData created = new ixtador.HuodongUserData();
                    ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                obj.HuodongID = source.ReadInt64();
            }
        }
        if (obj == null)
        {
            ixtador.HuodongUserData created = new ixtador.HuodongUserData();
            ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    private static void Write(ixtador.HuodongUserData.ReceiveHandler obj, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same ReceiveHandler reader: fields are skipped, and a null obj raises instead of being
    /// created.
    /// </summary>
    private static ixtador.HuodongUserData.ReceiveHandler Read(ixtador.HuodongUserData.ReceiveHandler obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongUserData.ReceiveHandler));
                return null;
            }
            source.SkipField();
        }
        if (obj == null)
        {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.HuodongUserData.ReceiveHandler));
            return null;
        }
        return obj;
    }

    /// <summary>
    /// Writes HuodongUserDataList as repeated field 1, each entry a HuodongUserData sub-message
    /// encoded by the overload above, followed by extension data.
    /// </summary>
    private static void Write(ixtador.HuodongUserData_S2C obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(ixtador.HuodongUserData_S2C))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.HuodongUserData_S2C), obj.GetType());
        }
        List<ixtador.HuodongUserData> huodongUserDataList = obj.HuodongUserDataList;
        if (huodongUserDataList != null)
        {
            using (List<ixtador.HuodongUserData>.Enumerator enumerator = huodongUserDataList.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ixtador.HuodongUserData current = enumerator.Current;
                    // WireType.String is the length-delimited wire type, which protobuf uses for
                    // nested messages as well as for strings.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    mw_proto_serializer0.Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
