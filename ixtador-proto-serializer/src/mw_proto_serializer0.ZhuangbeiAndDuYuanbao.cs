/*
 * Static Write and Read pairs serialize a group of message classes and their nested ReceiveHandler
 * types with protobuf-net, as members of a partial TypeModel. Each message Write rejects
 * subclasses, writes its known fields in field-number order, then appends any stored extension
 * data. Each message Read loops over field headers, creates the instance only when needed, routes
 * known field numbers to properties and keeps the rest as extension data, so unknown fields
 * survive a read and write round trip. The ReceiveHandler writers emit nothing, and their readers
 * skip every field and fail when they would have to create an instance. ZhuangbeiFumo_C2S nests
 * ItemLevelUpCailiaoInfo sub-messages through that type's own Read and Write overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Declares no known fields, so every incoming field lands in extension data; returns the
    /// caller's obj filled in place, or a new instance.
    /// </summary>
    private static ixtador.ItemLianhuaFinish_S2C Read(ixtador.ItemLianhuaFinish_S2C obj,
        ProtoReader source)
    {
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item's length
        // limit, which ends the loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The instance is created lazily on the first field, so a non-null obj passed by the
            // caller is merged into rather than replaced.
            if (obj == null) {
                object obj2 = new ixtador.ItemLianhuaFinish_S2C();
                // NoteObject registers the new instance with the reader before it is filled, which
                // protobuf-net needs for reference-tracked data that may point back to it.
                ProtoReader.NoteObject(obj2, source);
                obj = (ixtador.ItemLianhuaFinish_S2C)obj2;
            }
            // Stores the raw field on the object so the matching Write can emit it again through
            // ProtoWriter.AppendExtensionData.
            source.AppendExtensionData(obj);
        }
        // With empty input and a null obj, a default instance is still returned, so callers never
        // get null back.
        if (obj == null) {
            object obj3 = new ixtador.ItemLianhuaFinish_S2C();
            ProtoReader.NoteObject(obj3, source);
            obj = (ixtador.ItemLianhuaFinish_S2C)obj3;
        }

        return obj;
    }

    /// <summary>
    /// Writes no bytes, so a ReceiveHandler sent as a sub-item produces an empty length-delimited
    /// payload.
    /// </summary>
    private static void Write(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// With a non-null obj, every field is skipped and obj is returned unchanged; with a null obj
    /// the reader cannot build one, and it fails on the first field or at the end of empty input.
    /// </summary>
    private static ixtador.ItemLianhuaFinish_S2C.ReceiveHandler Read(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                // In protobuf-net this call throws a ProtoException, so the default assignment
                // that follows is not reached in practice.
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler));
                obj = default(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler);
            }
            // SkipField discards the payload according to its wire type, so unlike the message
            // readers nothing is kept as extension data.
            source.SkipField();
        }
        // Covers empty input with a null obj, which fails just as input with fields does.
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler));
            obj = default(ixtador.ItemLianhuaFinish_S2C.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Both fields are written even when zero. For example, WujiangID 5 and Weizhi 3 produce the
    /// bytes 08 05 10 03, where 0x08 and 0x10 are the headers for fields 1 and 2.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiHecheng_C2S source, ProtoWriter dest)
    {
        // Only the exact type is accepted, because this writer knows only this type's fields and
        // would silently drop a subclass's extra data.
        if (source.GetType() != typeof(ixtador.ZhuangbeiHecheng_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiHecheng_C2S), source.GetType());
        }
        int wujiangID = source.WujiangID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // A negative Int32 is encoded as a sign-extended varint of ten bytes, so -1 costs ten
        // bytes plus the header.
        ProtoWriter.WriteInt32(wujiangID, dest);
        int weizhi = source.Weizhi;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(weizhi, dest);
        // Extension data goes after the known fields, so fields preserved by Read are written back
        // unchanged.
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Fields may arrive in any order. A field number that repeats overwrites the earlier value, so
    /// the last occurrence wins.
    /// </summary>
    private static ixtador.ZhuangbeiHecheng_C2S Read(ixtador.ZhuangbeiHecheng_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1) {
                if (obj == null) {
                    object obj2 = new ixtador.ZhuangbeiHecheng_C2S();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.ZhuangbeiHecheng_C2S)obj2;
                }
                // ReadInt32 decodes according to the wire type in the header just read, so a field
                // 1 sent with another wire type fails inside the reader.
                obj.WujiangID = source.ReadInt32();
            }
            else if (num == 2) {
                if (obj == null) {
                    object obj3 = new ixtador.ZhuangbeiHecheng_C2S();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.ZhuangbeiHecheng_C2S)obj3;
                }
                obj.Weizhi = source.ReadInt32();
            }
            else {
                if (obj == null) {
                    object obj4 = new ixtador.ZhuangbeiHecheng_C2S();
                    ProtoReader.NoteObject(obj4, source);
                    obj = (ixtador.ZhuangbeiHecheng_C2S)obj4;
                }
                // Any field number other than 1 or 2, for example 7, is kept as extension data
                // rather than dropped.
                source.AppendExtensionData(obj);
            }
        }
        // Empty input yields a new instance with WujiangID and Weizhi left at their defaults.
        if (obj == null) {
            object obj5 = new ixtador.ZhuangbeiHecheng_C2S();
            ProtoReader.NoteObject(obj5, source);
            obj = (ixtador.ZhuangbeiHecheng_C2S)obj5;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing, like the other ReceiveHandler writers.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// Same skip-or-fail behaviour as the ItemLianhuaFinish_S2C.ReceiveHandler reader.
    /// </summary>
    private static ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler Read(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler));
                obj = default(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler));
            obj = default(ixtador.ZhuangbeiHecheng_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Has no known fields, so an instance with no stored extension data serializes to zero bytes.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiHecheng_S2C source, ProtoWriter dest)
    {
        // Exact-type check, for the same reason as in the other writers.
        if (source.GetType() != typeof(ixtador.ZhuangbeiHecheng_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiHecheng_S2C), source.GetType());
        }
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Every field goes to extension data, and an empty stream still yields a new instance.
    /// </summary>
    private static ixtador.ZhuangbeiHecheng_S2C Read(ixtador.ZhuangbeiHecheng_S2C obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                object obj2 = new ixtador.ZhuangbeiHecheng_S2C();
                ProtoReader.NoteObject(obj2, source);
                obj = (ixtador.ZhuangbeiHecheng_S2C)obj2;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            object obj3 = new ixtador.ZhuangbeiHecheng_S2C();
            ProtoReader.NoteObject(obj3, source);
            obj = (ixtador.ZhuangbeiHecheng_S2C)obj3;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler Read(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler));
                obj = default(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler));
            obj = default(ixtador.ZhuangbeiHecheng_S2C.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Writes two Int64 values and one Int32 under headers 0x08, 0x10 and 0x18. For example,
    /// BaoshiGUID 300 becomes 08 AC 02, because 300 splits into the varint groups 0x2C (with the
    /// continuation bit giving 0xAC) and 0x02.
    /// </summary>
    private static void Write(ixtador.BaoshiXiangqian_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.BaoshiXiangqian_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BaoshiXiangqian_C2S), source.GetType());
        }
        long baoshiGUID = source.BaoshiGUID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Plain varint, not zigzag, so a negative GUID always takes ten bytes.
        ProtoWriter.WriteInt64(baoshiGUID, dest);
        long targetZhuanbeiGUID = source.TargetZhuanbeiGUID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(targetZhuanbeiGUID, dest);
        int weizhi = source.Weizhi;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(weizhi, dest);
        // Any preserved unknown fields follow field 3.
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Three known fields are routed by number; each branch creates the instance first if the
    /// caller passed null.
    /// </summary>
    private static ixtador.BaoshiXiangqian_C2S Read(ixtador.BaoshiXiangqian_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1) {
                if (obj == null) {
                    object obj2 = new ixtador.BaoshiXiangqian_C2S();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.BaoshiXiangqian_C2S)obj2;
                }
                // Reads field 1 as a 64-bit varint; a later duplicate of field 1 overwrites it.
                obj.BaoshiGUID = source.ReadInt64();
            }
            else if (num == 2) {
                if (obj == null) {
                    object obj3 = new ixtador.BaoshiXiangqian_C2S();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.BaoshiXiangqian_C2S)obj3;
                }
                // Reads field 2 into TargetZhuanbeiGUID with the same last-wins rule.
                obj.TargetZhuanbeiGUID = source.ReadInt64();
            }
            else if (num == 3) {
                if (obj == null) {
                    object obj4 = new ixtador.BaoshiXiangqian_C2S();
                    ProtoReader.NoteObject(obj4, source);
                    obj = (ixtador.BaoshiXiangqian_C2S)obj4;
                }
                // Field 3 is read as Int32, matching the width used by the writer.
                obj.Weizhi = source.ReadInt32();
            }
            else {
                if (obj == null) {
                    object obj5 = new ixtador.BaoshiXiangqian_C2S();
                    ProtoReader.NoteObject(obj5, source);
                    obj = (ixtador.BaoshiXiangqian_C2S)obj5;
                }
                // Any field number above 3 ends up here and is preserved.
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            object obj6 = new ixtador.BaoshiXiangqian_C2S();
            ProtoReader.NoteObject(obj6, source);
            obj = (ixtador.BaoshiXiangqian_C2S)obj6;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.BaoshiXiangqian_C2S.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.BaoshiXiangqian_C2S.ReceiveHandler Read(ixtador.BaoshiXiangqian_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BaoshiXiangqian_C2S.ReceiveHandler));
                obj = default(ixtador.BaoshiXiangqian_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BaoshiXiangqian_C2S.ReceiveHandler));
            obj = default(ixtador.BaoshiXiangqian_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Writes a single field; WujiangID 0 still produces the two bytes 08 00.
    /// </summary>
    private static void Write(ixtador.ZhanguShengji_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.ZhanguShengji_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhanguShengji_C2S), source.GetType());
        }
        int wujiangID = source.WujiangID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(wujiangID, dest);
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Field 1 fills WujiangID; every other number is kept as extension data.
    /// </summary>
    private static ixtador.ZhanguShengji_C2S Read(ixtador.ZhanguShengji_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1) {
                if (obj == null) {
                    object obj2 = new ixtador.ZhanguShengji_C2S();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.ZhanguShengji_C2S)obj2;
                }
                obj.WujiangID = source.ReadInt32();
            }
            else {
                if (obj == null) {
                    object obj3 = new ixtador.ZhanguShengji_C2S();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.ZhanguShengji_C2S)obj3;
                }
                source.AppendExtensionData(obj);
            }
        }
        if (obj == null) {
            object obj4 = new ixtador.ZhanguShengji_C2S();
            ProtoReader.NoteObject(obj4, source);
            obj = (ixtador.ZhanguShengji_C2S)obj4;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.ZhanguShengji_C2S.ReceiveHandler source, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.ZhanguShengji_C2S.ReceiveHandler Read(ixtador.ZhanguShengji_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhanguShengji_C2S.ReceiveHandler));
                obj = default(ixtador.ZhanguShengji_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhanguShengji_C2S.ReceiveHandler));
            obj = default(ixtador.ZhanguShengji_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Writes the target GUID, then each ListCailiao entry as its own length-delimited field 2,
    /// then extension data.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiFumo_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.ZhuangbeiFumo_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiFumo_C2S), source.GetType());
        }
        long targetItemGUID = source.TargetItemGUID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(targetItemGUID, dest);
        // A null list and an empty list both write nothing, so a reader cannot tell them apart and
        // leaves its own list as it was.
        var listCailiao = source.ListCailiao;
        if (listCailiao != null)
        {
            var list = listCailiao;
            foreach (var cailiao in list)
            {
                // The header byte is 0x12, field 2 with the length-delimited wire type, and it is
                // repeated for every element because the list is not packed.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves the length prefix and EndSubItem fills it in. The token
                // must be passed back after the nested Write finishes, or the lengths of enclosing
                // items go wrong.
                var token = ProtoWriter.StartSubItem(cailiao, dest);
                // Calls the ItemLevelUpCailiaoInfo overload, which writes the element's own fields
                // inside this sub-item.
                Write(cailiao, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Field 1 fills TargetItemGUID, field 2 collects ItemLevelUpCailiaoInfo entries, and other
    /// numbers are kept as extension data.
    /// </summary>
    private static ixtador.ZhuangbeiFumo_C2S Read(ixtador.ZhuangbeiFumo_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num == 1) {
                if (obj == null) {
                    object obj2 = new ixtador.ZhuangbeiFumo_C2S();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.ZhuangbeiFumo_C2S)obj2;
                }
                obj.TargetItemGUID = source.ReadInt64();
            }
            else if (num == 2) {
                if (obj == null) {
                    object obj3 = new ixtador.ZhuangbeiFumo_C2S();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.ZhuangbeiFumo_C2S)obj3;
                }
                ixtador.ZhuangbeiFumo_C2S zhuangbeiFumo_C2S = obj;
                // An existing list on the object is reused, so decoded items are appended to any
                // entries it already holds.
                var collection = zhuangbeiFumo_C2S.ListCailiao;
                var collection2 = collection;
                // A new list is created only when the property is null; collection2 keeps the
                // original reference so the code can tell later whether one was created.
                if (collection == null)
                {
                    collection = new global::System.Collections.Generic.List<ixtador.ItemLevelUpCailiaoInfo>();
                }

                // Remembers field number 2, so the loop below reads only consecutive entries of
                // this same field.
                var fieldNumber = source.FieldNumber;
                do
                {
                    var collection3 = collection;
                    // StartSubItem limits the reader to this element's length prefix, so the
                    // nested Read stops at the element boundary.
                    var token = ProtoReader.StartSubItem(source);
                    // The null argument selects the ItemLevelUpCailiaoInfo overload and makes it
                    // create a fresh element for each entry.
                    var item = Read((ixtador.ItemLevelUpCailiaoInfo)null, source);
                    // EndSubItem restores the outer limit so reading of the enclosing message
                    // continues after this element.
                    ProtoReader.EndSubItem(token, source);
                    collection3.Add(item);
                } while (source.TryReadFieldHeader(fieldNumber));
                // The property is assigned only when a new list was created. For example, with
                // input fields 2, 2, 1, 2, the first pass creates a list, adds two items and
                // assigns it; the later field 2 finds that list and appends to it in place without
                // reassigning.
                var list = (collection2 != collection) ? collection : null;
                if (list != null)
                {
                    zhuangbeiFumo_C2S.ListCailiao = list;
                }
            }
            else {
                if (obj == null) {
                    object obj4 = new ixtador.ZhuangbeiFumo_C2S();
                    ProtoReader.NoteObject(obj4, source);
                    obj = (ixtador.ZhuangbeiFumo_C2S)obj4;
                }
                // Numbers other than 1 and 2 are preserved.
                source.AppendExtensionData(obj);
            }
        }
        // Empty input yields an instance with no list assigned by this reader.
        if (obj == null) {
            object obj5 = new ixtador.ZhuangbeiFumo_C2S();
            ProtoReader.NoteObject(obj5, source);
            obj = (ixtador.ZhuangbeiFumo_C2S)obj5;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler source, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.ZhuangbeiFumo_C2S.ReceiveHandler Read(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler));
                obj = default(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler));
            obj = default(ixtador.ZhuangbeiFumo_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// The Boolean is always written, so false gives 08 00 and true gives 08 01.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiFumo_S2C source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.ZhuangbeiFumo_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ZhuangbeiFumo_S2C), source.GetType());
        }
        bool result = source.Result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(result, dest);
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// The branch order is reversed compared with the other readers, but routing is the same: field
    /// 1 fills Result and everything else becomes extension data.
    /// </summary>
    private static ixtador.ZhuangbeiFumo_S2C Read(ixtador.ZhuangbeiFumo_S2C obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1) {
                if (obj == null) {
                    object obj2 = new ixtador.ZhuangbeiFumo_S2C();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.ZhuangbeiFumo_S2C)obj2;
                }
                source.AppendExtensionData(obj);
            } else {
                if (obj == null) {
                    object obj3 = new ixtador.ZhuangbeiFumo_S2C();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.ZhuangbeiFumo_S2C)obj3;
                }
                // ReadBoolean reads a varint; a later duplicate of field 1 overwrites the earlier
                // value.
                obj.Result = source.ReadBoolean();
            }
        }
        if (obj == null) {
            object obj4 = new ixtador.ZhuangbeiFumo_S2C();
            ProtoReader.NoteObject(obj4, source);
            obj = (ixtador.ZhuangbeiFumo_S2C)obj4;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler source, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.ZhuangbeiFumo_S2C.ReceiveHandler Read(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler));
                obj = default(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler));
            obj = default(ixtador.ZhuangbeiFumo_S2C.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Has no known fields, so without stored extension data the message has an empty body.
    /// </summary>
    private static void Write(ixtador.RequestDuYuanbaoDropItem_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.RequestDuYuanbaoDropItem_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestDuYuanbaoDropItem_C2S), source.GetType());
        }
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Every field goes to extension data, and empty input returns a new instance.
    /// </summary>
    private static ixtador.RequestDuYuanbaoDropItem_C2S Read(ixtador.RequestDuYuanbaoDropItem_C2S obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                object obj2 = new ixtador.RequestDuYuanbaoDropItem_C2S();
                ProtoReader.NoteObject(obj2, source);
                obj = (ixtador.RequestDuYuanbaoDropItem_C2S)obj2;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            object obj3 = new ixtador.RequestDuYuanbaoDropItem_C2S();
            ProtoReader.NoteObject(obj3, source);
            obj = (ixtador.RequestDuYuanbaoDropItem_C2S)obj3;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler Read(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler));
                obj = default(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler));
            obj = default(ixtador.RequestDuYuanbaoDropItem_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Writes DropIndex as field 1 even when it is zero; for example, DropIndex 2 produces 08 02.
    /// </summary>
    private static void Write(ixtador.RequestDuYuanbaoDropItem_S2C source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.RequestDuYuanbaoDropItem_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestDuYuanbaoDropItem_S2C), source.GetType());
        }
        int dropIndex = source.DropIndex;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(dropIndex, dest);
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// The reversed condition routes field 1 to DropIndex and all other numbers to extension data.
    /// </summary>
    private static ixtador.RequestDuYuanbaoDropItem_S2C Read(ixtador.RequestDuYuanbaoDropItem_S2C obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1) {
                if (obj == null) {
                    object obj2 = new ixtador.RequestDuYuanbaoDropItem_S2C();
                    ProtoReader.NoteObject(obj2, source);
                    obj = (ixtador.RequestDuYuanbaoDropItem_S2C)obj2;
                }
                source.AppendExtensionData(obj);
            } else {
                if (obj == null) {
                    object obj3 = new ixtador.RequestDuYuanbaoDropItem_S2C();
                    ProtoReader.NoteObject(obj3, source);
                    obj = (ixtador.RequestDuYuanbaoDropItem_S2C)obj3;
                }
                // A repeated field 1 leaves the last value read.
                obj.DropIndex = source.ReadInt32();
            }
        }
        if (obj == null) {
            object obj4 = new ixtador.RequestDuYuanbaoDropItem_S2C();
            ProtoReader.NoteObject(obj4, source);
            obj = (ixtador.RequestDuYuanbaoDropItem_S2C)obj4;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler source,
        ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler Read(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler));
                obj = default(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler));
            obj = default(ixtador.RequestDuYuanbaoDropItem_S2C.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Has no known fields, so only preserved extension data is written.
    /// </summary>
    private static void Write(ixtador.DuYuanbao_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.DuYuanbao_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DuYuanbao_C2S), source.GetType());
        }
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Every field is preserved as extension data, and empty input still yields an instance.
    /// </summary>
    private static ixtador.DuYuanbao_C2S Read(ixtador.DuYuanbao_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                object obj2 = new ixtador.DuYuanbao_C2S();
                ProtoReader.NoteObject(obj2, source);
                obj = (ixtador.DuYuanbao_C2S)obj2;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            object obj3 = new ixtador.DuYuanbao_C2S();
            ProtoReader.NoteObject(obj3, source);
            obj = (ixtador.DuYuanbao_C2S)obj3;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.DuYuanbao_C2S.ReceiveHandler source, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.DuYuanbao_C2S.ReceiveHandler Read(ixtador.DuYuanbao_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.DuYuanbao_C2S.ReceiveHandler));
                obj = default(ixtador.DuYuanbao_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.DuYuanbao_C2S.ReceiveHandler));
            obj = default(ixtador.DuYuanbao_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Has no known fields, so only preserved extension data is written.
    /// </summary>
    private static void Write(ixtador.DuYuanbaoShiLian_C2S source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.DuYuanbaoShiLian_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DuYuanbaoShiLian_C2S), source.GetType());
        }
        ProtoWriter.AppendExtensionData(source, dest);
    }

    /// <summary>
    /// Same lazy-create and preserve pattern as the other field-less messages.
    /// </summary>
    private static ixtador.DuYuanbaoShiLian_C2S Read(ixtador.DuYuanbaoShiLian_C2S obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                object obj2 = new ixtador.DuYuanbaoShiLian_C2S();
                ProtoReader.NoteObject(obj2, source);
                obj = (ixtador.DuYuanbaoShiLian_C2S)obj2;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null) {
            object obj3 = new ixtador.DuYuanbaoShiLian_C2S();
            ProtoReader.NoteObject(obj3, source);
            obj = (ixtador.DuYuanbaoShiLian_C2S)obj3;
        }

        return obj;
    }

    /// <summary>
    /// Emits nothing.
    /// </summary>
    private static void Write(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler source, ProtoWriter dest)
    {
    }

    /// <summary>
    /// Skips fields for a supplied obj and fails without one.
    /// </summary>
    private static ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler Read(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler obj,
        ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler));
                obj = default(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler);
            }
            source.SkipField();
        }
        if (obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler));
            obj = default(ixtador.DuYuanbaoShiLian_C2S.ReceiveHandler);
        }

        return obj;
    }

    /// <summary>
    /// Writes each DropIndexList value as a separate field 1 varint rather than one packed block;
    /// for example, [4, 7] produces 08 04 08 07.
    /// </summary>
    private static void Write(ixtador.DuYuanbao_S2C source, ProtoWriter dest)
    {
        if (source.GetType() != typeof(ixtador.DuYuanbao_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.DuYuanbao_S2C), source.GetType());
        }
        var dropIndexList = source.DropIndexList;
        // A null list writes nothing, and so does an empty list, so both read back as no entries.
        if (dropIndexList != null)
        {
            var list = dropIndexList;
            foreach (var num in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num, dest);
            }
        }
        // Extension data follows the list entries.
        ProtoWriter.AppendExtensionData(source, dest);
    }
}
