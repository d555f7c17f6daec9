// Read/Write for the types that no other piece covers, generated from the classes' [ProtoMember] attributes.
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel {
    // The ReceiveHandler delegate types listed without their own pair: they carry no fields, so
    // nothing is written and every field read is skipped; an instance must be supplied.
    private static void Write(System.Delegate obj, ProtoWriter writer) {}
    /// <summary>
    /// SkipField reads past each value according to its wire type and keeps nothing, so nothing of
    /// the message is kept, not even as extension data. The null check runs before the first skip
    /// and again after the loop, so a null instance fails whether or not the message has fields. A
    /// supplied instance comes back unchanged.
    /// </summary>
    private static System.Delegate Read(System.Delegate obj, ProtoReader reader) {
        while(reader.ReadFieldHeader() > 0) {
            if(obj == null) ThrowCannotCreateInstance(typeof(System.Delegate));
            reader.SkipField();
        }
        if(obj == null) ThrowCannotCreateInstance(typeof(System.Delegate));
        return obj;
    }
    /// <summary>
    /// IsWin is always written as field 1, false included, so the smallest message is two bytes:
    /// 0x08 0x00. WujiangIDList follows unpacked, one field-2 header per ID: [5, 300] adds 0x10
    /// 0x05 0x10 0xAC 0x02. A null list and an empty list both write nothing, and the reader cannot
    /// tell them apart.
    /// </summary>
    private static void Write(ixtador.ArenaFightResult_C2S obj, ProtoWriter writer) {
        // Only the exact runtime type passes. A subclass goes to ThrowUnexpectedSubtype before any
        // byte is written. Every Write below starts with the same check.
        if((object)obj.GetType() != (object)typeof(ixtador.ArenaFightResult_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ArenaFightResult_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.IsWin, writer);
        List<int> v2 = obj.WujiangIDList;
        if(v2 != null) {
            foreach(int e2 in v2) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e2, writer);
            }
        }
        // Fields an earlier Read could not match were kept on the object as extension data. They
        // are appended after the known fields, so a message passed through unchanged keeps them.
        // Every Write below ends this way.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or
    /// of the current sub-item. A supplied obj is merged into, not replaced: IsWin is overwritten
    /// and IDs are appended. Fields may come in any order, and a later IsWin overrides an earlier
    /// one.
    /// </summary>
    private static ixtador.ArenaFightResult_C2S Read(ixtador.ArenaFightResult_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            // The instance is built on the first field and registered with NoteObject before any
            // of its fields is read. Every Read below has the same shape.
            if((object)obj == null) { obj = new ixtador.ArenaFightResult_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.IsWin = reader.ReadBoolean(); break;
                case 2: {
                    // The object's own list is reused when it has one, so IDs already in it stay
                    // and new ones follow. The property is set only when a new list had to be
                    // created.
                    List<int> list = obj.WujiangIDList, orig = list;
                    if(list == null) list = new List<int>();
                    // Both encodings are accepted. A length-delimited field 2 is a packed block,
                    // and varints are read until HasSubValue reaches its end: 0x12 0x03 0x05 0xAC
                    // 0x02 yields 5 and 300. A varint field 2 is one unpacked value and goes to
                    // the else branch.
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        // One value is read, then TryReadFieldHeader consumes the next header only
                        // if it is field 2 again. A run of unpacked IDs is read in one pass, and
                        // any other field goes back to the outer loop.
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.WujiangIDList = list;
                } break;
                // An unknown field number is not dropped. It is stored in the object's extension
                // data through IExtensible, and Write appends it again later.
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        // With no fields the loop never runs, so the instance is created here. An empty payload
        // therefore gives a default object, never null.
        if((object)obj == null) { obj = new ixtador.ArenaFightResult_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// The message has no fields of its own, so only the object's extension data is written. A new
    /// instance writes zero bytes, which is a valid empty message.
    /// </summary>
    private static void Write(ixtador.ArenaFightResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ArenaFightResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ArenaFightResult_S2C), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// The switch has only its default branch, so every incoming field is kept as extension data
    /// and none is interpreted.
    /// </summary>
    private static ixtador.ArenaFightResult_S2C Read(ixtador.ArenaFightResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ArenaFightResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ArenaFightResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// TemplateID is written every time; Level is left out when it is 1 and Quality when it is 0.
    /// TemplateID 150 at Level 1 and Quality 0 encodes as just 0x08 0x96 0x01, and Level 3 would
    /// add 0x10 0x03.
    /// </summary>
    private static void Write(ixtador.ArenaItem obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ArenaItem)) ThrowUnexpectedSubtype(typeof(ixtador.ArenaItem), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.TemplateID, writer);
        int v2 = obj.Level;
        // The reader never sets a field that was left out. An omitted Level reads back as 1 only
        // if a new ArenaItem already starts at Level 1, so the skipped value and the class's
        // initial value have to agree.
        if(v2 != 1) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        int v3 = obj.Quality;
        if(v3 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v3, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Each field overwrites its property, so the last copy of a field wins. Level and Quality keep
    /// the instance's initial values when they are absent.
    /// </summary>
    private static ixtador.ArenaItem Read(ixtador.ArenaItem obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ArenaItem(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.TemplateID = reader.ReadInt32(); break;
                case 2: obj.Level = reader.ReadInt32(); break;
                case 3: obj.Quality = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ArenaItem(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each user is framed as a length-delimited field 1: StartSubItem opens the frame, the user's
    /// Write fills it and EndSubItem closes it once the length is known. A null Users list writes
    /// nothing.
    /// </summary>
    private static void Write(ixtador.ArenaPaiHangBang_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ArenaPaiHangBang_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ArenaPaiHangBang_S2C), obj.GetType());
        List<ixtador.ArenaPaihangbangUser> v1 = obj.Users;
        if(v1 != null) {
            foreach(ixtador.ArenaPaihangbangUser e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Users arrive as consecutive field-1 sub-messages. Each StartSubItem limits the reader to one
    /// user's bytes, so the nested Read stops at that user's end, and EndSubItem moves on to the
    /// byte after it. Lists of messages have no packed form, so there is no wire-type branch here.
    /// </summary>
    private static ixtador.ArenaPaiHangBang_S2C Read(ixtador.ArenaPaiHangBang_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ArenaPaiHangBang_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.ArenaPaihangbangUser> list = obj.Users, orig = list;
                    if(list == null) list = new List<ixtador.ArenaPaihangbangUser>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        // Passing null instead of an existing element makes the nested Read build
                        // a new user for each entry.
                        list.Add(Read((ixtador.ArenaPaihangbangUser)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    // The list is set on the object only when it was created here; otherwise new
                    // users were already appended to the object's own list.
                    if((object)orig != (object)list) obj.Users = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ArenaPaiHangBang_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// The hero goes out as field 1, then each item as field 2 and each skill as field 3, each
    /// framed as its own sub-message. A null hero or list writes nothing for that field, so an
    /// ArenaWuJiang with all three null writes only its extension data.
    /// </summary>
    private static void Write(ixtador.ArenaWuJiang obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ArenaWuJiang)) ThrowUnexpectedSubtype(typeof(ixtador.ArenaWuJiang), obj.GetType());
        ixtador.Wujiang v1 = obj.WuJiang;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken tok1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(tok1, writer);
        }
        List<ixtador.ArenaItem> v2 = obj.Items;
        if(v2 != null) {
            foreach(ixtador.ArenaItem e2 in v2) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken tok2 = ProtoWriter.StartSubItem(e2, writer);
                Write(e2, writer);
                ProtoWriter.EndSubItem(tok2, writer);
            }
        }
        List<ixtador.Skill> v3 = obj.Skills;
        if(v3 != null) {
            foreach(ixtador.Skill e3 in v3) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                SubItemToken tok3 = ProtoWriter.StartSubItem(e3, writer);
                Write(e3, writer);
                ProtoWriter.EndSubItem(tok3, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Items and skills are appended to any lists the object already holds, and the two lists are
    /// read by the same run pattern, keyed by their own field numbers.
    /// </summary>
    private static ixtador.ArenaWuJiang Read(ixtador.ArenaWuJiang obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ArenaWuJiang(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    // Field 1 is read into the existing WuJiang when one is set, so a second field
                    // 1 in the same message is merged into the hero built from the first instead
                    // of replacing it.
                    obj.WuJiang = Read(obj.WuJiang, reader);
                    ProtoReader.EndSubItem(tok, reader);
                } break;
                case 2: {
                    List<ixtador.ArenaItem> list = obj.Items, orig = list;
                    if(list == null) list = new List<ixtador.ArenaItem>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        // Each ArenaItem is read by the ArenaItem reader above, so omitted Level
                        // and Quality keep that class's initial values.
                        list.Add(Read((ixtador.ArenaItem)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Items = list;
                } break;
                case 3: {
                    List<ixtador.Skill> list = obj.Skills, orig = list;
                    if(list == null) list = new List<ixtador.Skill>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Skill)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Skills = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ArenaWuJiang(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// BianduiName comes from field 1 as a string, and a repeated field 1 leaves the last name. Any
    /// other field goes to extension data.
    /// </summary>
    private static ixtador.BianduiDelete_C2S Read(ixtador.BianduiDelete_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.BianduiDelete_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.BianduiName = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.BianduiDelete_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// BossFubenIDList holds BossFuben messages, not bare IDs, so each entry is a length-delimited
    /// field 1 framed by StartSubItem and EndSubItem.
    /// </summary>
    private static void Write(ixtador.BossFuben_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.BossFuben_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.BossFuben_S2C), obj.GetType());
        List<ixtador.BossFuben> v1 = obj.BossFubenIDList;
        if(v1 != null) {
            foreach(ixtador.BossFuben e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Each field-1 sub-message becomes a new BossFuben appended to the list. A run ends as soon as
    /// the next header carries a different field number.
    /// </summary>
    private static ixtador.BossFuben_S2C Read(ixtador.BossFuben_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.BossFuben_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.BossFuben> list = obj.BossFubenIDList, orig = list;
                    if(list == null) list = new List<ixtador.BossFuben>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.BossFuben)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.BossFubenIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.BossFuben_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ShopType is checked before anything is written. Only 1 to 7 pass, so an unset 0 or an 8
    /// throws through ThrowEnumException and no byte of the message goes out. ShopType is then
    /// written as its int value in field 1 and Index in field 2, both always: ShopType 3 with Index
    /// 0 gives 0x08 0x03 0x10 0x00.
    /// </summary>
    private static void Write(ixtador.BuyXianliangShopItem_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.BuyXianliangShopItem_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.BuyXianliangShopItem_C2S), obj.GetType());
        switch((int)obj.ShopType) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: break; default: ProtoWriter.ThrowEnumException(writer, obj.ShopType); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.ShopType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Index, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// The same range guards the read. A ShopType of 0 or 8 on the wire throws instead of being
    /// stored, so once field 1 is read the object holds one of the seven listed values.
    /// </summary>
    private static ixtador.BuyXianliangShopItem_C2S Read(ixtador.BuyXianliangShopItem_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.BuyXianliangShopItem_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: obj.ShopType = (ixtador.ShopType)n; break; default: reader.ThrowEnumException(typeof(ixtador.ShopType), n); break; }
                } break;
                case 2: obj.Index = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.BuyXianliangShopItem_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same layout as the purchase request, with IsBuy added as field 3 and written even when
    /// false. ShopType 2, Index 5 and IsBuy true give 0x08 0x02 0x10 0x05 0x18 0x01.
    /// </summary>
    private static void Write(ixtador.BuyXianliangShopItem_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.BuyXianliangShopItem_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.BuyXianliangShopItem_S2C), obj.GetType());
        switch((int)obj.ShopType) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: break; default: ProtoWriter.ThrowEnumException(writer, obj.ShopType); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.ShopType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Index, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.IsBuy, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// ShopType is range-checked exactly as in the request; Index and IsBuy are copied as read.
    /// </summary>
    private static ixtador.BuyXianliangShopItem_S2C Read(ixtador.BuyXianliangShopItem_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.BuyXianliangShopItem_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: obj.ShopType = (ixtador.ShopType)n; break; default: reader.ThrowEnumException(typeof(ixtador.ShopType), n); break; }
                } break;
                case 2: obj.Index = reader.ReadInt32(); break;
                case 3: obj.IsBuy = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.BuyXianliangShopItem_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own, so an instance without extension data writes zero bytes.
    /// </summary>
    private static void Write(ixtador.BuyXingdongli_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.BuyXingdongli_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.BuyXingdongli_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Any incoming field is kept as extension data, and an empty payload gives a new instance.
    /// </summary>
    private static ixtador.BuyXingdongli_C2S Read(ixtador.BuyXingdongli_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.BuyXingdongli_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.BuyXingdongli_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ChatType must be 1 to 6, or the write throws before any output. The two strings are
    /// optional: null leaves the field out, but an empty string is still written as a zero-length
    /// field, 0x12 0x00 for an empty target ID, and reads back as empty rather than null.
    /// </summary>
    private static void Write(ixtador.Chat_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Chat_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.Chat_C2S), obj.GetType());
        switch((int)obj.ChatType) { case 1: case 2: case 3: case 4: case 5: case 6: break; default: ProtoWriter.ThrowEnumException(writer, obj.ChatType); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.ChatType, writer);
        string v2 = obj.TartgetUserStrId;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.ChatContent;
        if(v3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static ixtador.Chat_C2S Read(ixtador.Chat_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Chat_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    // A ChatType outside 1 to 6 read from the wire throws, so a stored chat type
                    // is always one of the six.
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: obj.ChatType = (ixtador.ChatType)n; break; default: reader.ThrowEnumException(typeof(ixtador.ChatType), n); break; }
                } break;
                case 2: obj.TartgetUserStrId = reader.ReadString(); break;
                case 3: obj.ChatContent = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Chat_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FriendID is the only field, written as length-delimited field 1 when it is not null. A null
    /// ID gives an empty message.
    /// </summary>
    private static void Write(ixtador.DeleteFriend_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.DeleteFriend_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.DeleteFriend_C2S), obj.GetType());
        string v1 = obj.FriendID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// A later field 1 replaces an earlier FriendID; other fields are kept as extension data.
    /// </summary>
    private static ixtador.DeleteFriend_C2S Read(ixtador.DeleteFriend_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.DeleteFriend_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FriendID = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.DeleteFriend_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same layout as DeleteFriend_C2S: FriendID as field 1 when present.
    /// </summary>
    private static void Write(ixtador.DeleteFriend_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.DeleteFriend_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.DeleteFriend_S2C), obj.GetType());
        string v1 = obj.FriendID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads FriendID from field 1. An empty payload leaves it at the instance's initial value.
    /// </summary>
    private static ixtador.DeleteFriend_S2C Read(ixtador.DeleteFriend_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.DeleteFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FriendID = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.DeleteFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Both IDs are always written as plain varints, zero included, so the smallest Duiwu is four
    /// bytes: 0x08 0x00 0x10 0x00. A negative ID takes ten bytes, since plain varints sign-extend
    /// to 64 bits.
    /// </summary>
    private static void Write(ixtador.Duiwu obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Duiwu)) ThrowUnexpectedSubtype(typeof(ixtador.Duiwu), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.DuiwuID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WujiangID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// DuiwuID and WujiangID are read from fields 1 and 2 in whatever order they arrive.
    /// </summary>
    private static ixtador.Duiwu Read(ixtador.Duiwu obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Duiwu(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.DuiwuID = reader.ReadInt32(); break;
                case 2: obj.WujiangID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Duiwu(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// TillTime is an Int64 varint written every time. Reason follows as field 2 only when it is
    /// not null.
    /// </summary>
    private static void Write(ixtador.Forbid obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Forbid)) ThrowUnexpectedSubtype(typeof(ixtador.Forbid), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.TillTime, writer);
        string v2 = obj.Reason;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// TillTime is read as Int64, so the full 64-bit value survives the round trip.
    /// </summary>
    private static ixtador.Forbid Read(ixtador.Forbid obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Forbid(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.TillTime = reader.ReadInt64(); break;
                case 2: obj.Reason = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Forbid(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// SourceUserId is optional. GiveTime and GotTime are Int64 varints and TodayCount is an Int32,
    /// and all three are written every time, even when 0.
    /// </summary>
    private static void Write(ixtador.FriendActivityInfo obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.FriendActivityInfo)) ThrowUnexpectedSubtype(typeof(ixtador.FriendActivityInfo), obj.GetType());
        string v1 = obj.SourceUserId;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.GiveTime, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.GotTime, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.TodayCount, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Times come back as Int64 and the count as Int32, matching the write.
    /// </summary>
    private static ixtador.FriendActivityInfo Read(ixtador.FriendActivityInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.FriendActivityInfo(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.SourceUserId = reader.ReadString(); break;
                case 2: obj.GiveTime = reader.ReadInt64(); break;
                case 3: obj.GotTime = reader.ReadInt64(); break;
                case 4: obj.TodayCount = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.FriendActivityInfo(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written, so a new instance is an empty message.
    /// </summary>
    private static void Write(ixtador.GetAllFriendGiftActivity_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GetAllFriendGiftActivity_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GetAllFriendGiftActivity_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.GetAllFriendGiftActivity_C2S Read(ixtador.GetAllFriendGiftActivity_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GetAllFriendGiftActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GetAllFriendGiftActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FriendUserId is field 1 when it is not null.
    /// </summary>
    private static void Write(ixtador.GetFriendGiftActivity_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GetFriendGiftActivity_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GetFriendGiftActivity_C2S), obj.GetType());
        string v1 = obj.FriendUserId;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads FriendUserId from field 1; a later copy replaces an earlier one.
    /// </summary>
    private static ixtador.GetFriendGiftActivity_C2S Read(ixtador.GetFriendGiftActivity_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GetFriendGiftActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FriendUserId = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GetFriendGiftActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// AwardID is written as field 1 every time, so even AwardID 0 costs two bytes: 0x08 0x00.
    /// </summary>
    private static void Write(ixtador.GetFubenStarAwards_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GetFubenStarAwards_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GetFubenStarAwards_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.AwardID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.GiveAllFriendActivity_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GiveAllFriendActivity_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GiveAllFriendActivity_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data, and an empty payload gives a new instance.
    /// </summary>
    private static ixtador.GiveAllFriendActivity_C2S Read(ixtador.GiveAllFriendActivity_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GiveAllFriendActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GiveAllFriendActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FriendUserId is field 1 when it is not null; same shape as GetFriendGiftActivity_C2S.
    /// </summary>
    private static void Write(ixtador.GiveFriendActivity_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GiveFriendActivity_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GiveFriendActivity_C2S), obj.GetType());
        string v1 = obj.FriendUserId;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads FriendUserId from field 1.
    /// </summary>
    private static ixtador.GiveFriendActivity_C2S Read(ixtador.GiveFriendActivity_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GiveFriendActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FriendUserId = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GiveFriendActivity_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// GuildInfo is field 1, a nested message read between StartSubItem and EndSubItem and merged
    /// into any GuildInfo already set. GuildRank and MoneyAmount are plain Int32 varints in fields
    /// 2 and 3.
    /// </summary>
    private static ixtador.GuildBidInfo Read(ixtador.GuildBidInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildBidInfo(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    obj.GuildInfo = Read(obj.GuildInfo, reader);
                    ProtoReader.EndSubItem(tok, reader);
                } break;
                case 2: obj.GuildRank = reader.ReadInt32(); break;
                case 3: obj.MoneyAmount = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildBidInfo(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each GuildBidInfo is framed as its own field-1 sub-message; a null list writes nothing.
    /// </summary>
    private static void Write(ixtador.GuildBidRank_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildBidRank_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.GuildBidRank_S2C), obj.GetType());
        List<ixtador.GuildBidInfo> v1 = obj.GuildBidList;
        if(v1 != null) {
            foreach(ixtador.GuildBidInfo e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Consecutive field-1 sub-messages become new GuildBidInfo entries appended to the list, each
    /// read by the GuildBidInfo reader above.
    /// </summary>
    private static ixtador.GuildBidRank_S2C Read(ixtador.GuildBidRank_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildBidRank_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.GuildBidInfo> list = obj.GuildBidList, orig = list;
                    if(list == null) list = new List<ixtador.GuildBidInfo>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.GuildBidInfo)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.GuildBidList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildBidRank_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Name, location and announcement are optional strings in fields 1 to 3. GuildIcon is always
    /// written as field 4, so a request with only icon 2 set is 0x20 0x02.
    /// </summary>
    private static void Write(ixtador.GuildCreateRequest_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildCreateRequest_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GuildCreateRequest_C2S), obj.GetType());
        string v1 = obj.GuildName;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        string v2 = obj.GuildLocation;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        string v3 = obj.GuildAmouncement;
        if(v3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GuildIcon, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Strings and icon are copied as read; absent strings keep the instance's initial values.
    /// </summary>
    private static ixtador.GuildCreateRequest_C2S Read(ixtador.GuildCreateRequest_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildCreateRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.GuildName = reader.ReadString(); break;
                case 2: obj.GuildLocation = reader.ReadString(); break;
                case 3: obj.GuildAmouncement = reader.ReadString(); break;
                case 4: obj.GuildIcon = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildCreateRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result must be 1, 2 or 3; anything else, 0 included, throws before any output.
    /// </summary>
    private static void Write(ixtador.GuildCreateResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildCreateResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.GuildCreateResult_S2C), obj.GetType());
        switch((int)obj.Result) { case 1: case 2: case 3: break; default: ProtoWriter.ThrowEnumException(writer, obj.Result); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// A Result outside 1 to 3 on the wire throws instead of being cast into the enum.
    /// </summary>
    private static ixtador.GuildCreateResult_S2C Read(ixtador.GuildCreateResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildCreateResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: obj.Result = (ixtador.GuildCreateResult)n; break; default: reader.ThrowEnumException(typeof(ixtador.GuildCreateResult), n); break; }
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildCreateResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// UserName is field 1 when not null, and GuildInfo, an OtherGuildInfo, is a nested field 2
    /// when not null.
    /// </summary>
    private static void Write(ixtador.GuildInvite obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildInvite)) ThrowUnexpectedSubtype(typeof(ixtador.GuildInvite), obj.GetType());
        string v1 = obj.UserName;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ixtador.OtherGuildInfo v2 = obj.GuildInfo;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken tok2 = ProtoWriter.StartSubItem(v2, writer);
            Write(v2, writer);
            ProtoWriter.EndSubItem(tok2, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// GuildInfo is merged into the existing one when present, as in the other nested reads.
    /// </summary>
    private static ixtador.GuildInvite Read(ixtador.GuildInvite obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildInvite(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.UserName = reader.ReadString(); break;
                case 2: {
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    obj.GuildInfo = Read(obj.GuildInfo, reader);
                    ProtoReader.EndSubItem(tok, reader);
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildInvite(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Status must be 1 to 6, or the write throws before any output.
    /// </summary>
    private static void Write(ixtador.GuildInviteResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildInviteResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.GuildInviteResult_S2C), obj.GetType());
        switch((int)obj.Status) { case 1: case 2: case 3: case 4: case 5: case 6: break; default: ProtoWriter.ThrowEnumException(writer, obj.Status); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.Status, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Status values outside 1 to 6 throw on read.
    /// </summary>
    private static ixtador.GuildInviteResult_S2C Read(ixtador.GuildInviteResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildInviteResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: obj.Status = (ixtador.InviteStatus)n; break; default: reader.ThrowEnumException(typeof(ixtador.InviteStatus), n); break; }
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildInviteResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// TargetUserName is field 1 when it is not null.
    /// </summary>
    private static void Write(ixtador.GuildInvite_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildInvite_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GuildInvite_C2S), obj.GetType());
        string v1 = obj.TargetUserName;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads TargetUserName from field 1.
    /// </summary>
    private static ixtador.GuildInvite_C2S Read(ixtador.GuildInvite_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildInvite_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.TargetUserName = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildInvite_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each invite is a field-1 sub-message written by the GuildInvite writer, which nests its own
    /// OtherGuildInfo one level deeper.
    /// </summary>
    private static void Write(ixtador.GuildInvites_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.GuildInvites_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.GuildInvites_S2C), obj.GetType());
        List<ixtador.GuildInvite> v1 = obj.GuildInvites;
        if(v1 != null) {
            foreach(ixtador.GuildInvite e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Invites are appended one sub-message at a time. Each nested read stops at its own length
    /// limit, so a guild info inside one invite cannot run into the next invite.
    /// </summary>
    private static ixtador.GuildInvites_S2C Read(ixtador.GuildInvites_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.GuildInvites_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.GuildInvite> list = obj.GuildInvites, orig = list;
                    if(list == null) list = new List<ixtador.GuildInvite>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.GuildInvite)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.GuildInvites = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.GuildInvites_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FriendID is optional and isAgree is always written as field 2, so a refusal still costs 0x10
    /// 0x00.
    /// </summary>
    private static void Write(ixtador.HandleRequestFriend_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.HandleRequestFriend_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.HandleRequestFriend_C2S), obj.GetType());
        string v1 = obj.FriendID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.isAgree, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads FriendID and isAgree; a missing isAgree keeps the instance's initial value.
    /// </summary>
    private static ixtador.HandleRequestFriend_C2S Read(ixtador.HandleRequestFriend_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.HandleRequestFriend_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FriendID = reader.ReadString(); break;
                case 2: obj.isAgree = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.HandleRequestFriend_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each ID is its own field-1 string. Strings have no packed form, so three IDs mean three
    /// headers.
    /// </summary>
    private static void Write(ixtador.HandleRequestFriend_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.HandleRequestFriend_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.HandleRequestFriend_S2C), obj.GetType());
        List<string> v1 = obj.FriendIDs;
        if(v1 != null) {
            foreach(string e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(e1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Only the repeated-field run is read here, with no packed branch, since strings are never
    /// packed. IDs are appended to any list the object already holds.
    /// </summary>
    private static ixtador.HandleRequestFriend_S2C Read(ixtador.HandleRequestFriend_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.HandleRequestFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<string> list = obj.FriendIDs, orig = list;
                    if(list == null) list = new List<string>();
                    int fn = reader.FieldNumber;
                    do {
                        list.Add(reader.ReadString());
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.FriendIDs = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.HandleRequestFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each Chenghao is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitChenghao_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitChenghao_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitChenghao_S2C), obj.GetType());
        List<ixtador.Chenghao> v1 = obj.Chenghaos;
        if(v1 != null) {
            foreach(ixtador.Chenghao e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Chenghaos are appended in wire order, each from its own sub-message.
    /// </summary>
    private static ixtador.InitChenghao_S2C Read(ixtador.InitChenghao_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitChenghao_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Chenghao> list = obj.Chenghaos, orig = list;
                    if(list == null) list = new List<ixtador.Chenghao>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Chenghao)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Chenghaos = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitChenghao_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each Duiwu goes through the Duiwu writer above, framed as a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitDuiwu_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitDuiwu_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitDuiwu_S2C), obj.GetType());
        List<ixtador.Duiwu> v1 = obj.Duiwus;
        if(v1 != null) {
            foreach(ixtador.Duiwu e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Each sub-message is read by the Duiwu reader, which always returns an instance, so the list
    /// gets one entry per sub-message even when one is empty.
    /// </summary>
    private static ixtador.InitDuiwu_S2C Read(ixtador.InitDuiwu_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitDuiwu_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Duiwu> list = obj.Duiwus, orig = list;
                    if(list == null) list = new List<ixtador.Duiwu>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Duiwu)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Duiwus = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitDuiwu_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each pending Friend is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitFriendRequest_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitFriendRequest_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitFriendRequest_S2C), obj.GetType());
        List<ixtador.Friend> v1 = obj.FriendRequestList;
        if(v1 != null) {
            foreach(ixtador.Friend e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Friend sub-messages are appended to FriendRequestList in wire order.
    /// </summary>
    private static ixtador.InitFriendRequest_S2C Read(ixtador.InitFriendRequest_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitFriendRequest_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Friend> list = obj.FriendRequestList, orig = list;
                    if(list == null) list = new List<ixtador.Friend>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Friend)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.FriendRequestList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitFriendRequest_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each UserHeadInfo goes through the UserHeadInfo writer, so every entry carries both Head and
    /// Model.
    /// </summary>
    private static void Write(ixtador.InitHeadInfo_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitHeadInfo_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitHeadInfo_S2C), obj.GetType());
        List<ixtador.UserHeadInfo> v1 = obj.HeadInfos;
        if(v1 != null) {
            foreach(ixtador.UserHeadInfo e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Each Jinyan is a field-1 sub-message written by the Jinyan writer below.
    /// </summary>
    private static void Write(ixtador.InitJinyan_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitJinyan_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitJinyan_S2C), obj.GetType());
        List<ixtador.Jinyan> v1 = obj.Jinyans;
        if(v1 != null) {
            foreach(ixtador.Jinyan e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Jinyans are appended in wire order; each nested read stops at its own length limit.
    /// </summary>
    private static ixtador.InitJinyan_S2C Read(ixtador.InitJinyan_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitJinyan_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Jinyan> list = obj.Jinyans, orig = list;
                    if(list == null) list = new List<ixtador.Jinyan>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Jinyan)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Jinyans = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitJinyan_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Hero IDs are written unpacked, one field-1 varint each; a null list writes nothing.
    /// </summary>
    private static void Write(ixtador.InitJiuguan_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitJiuguan_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitJiuguan_S2C), obj.GetType());
        List<int> v1 = obj.WujiangIDList;
        if(v1 != null) {
            foreach(int e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Packed and unpacked IDs are both accepted, as in the arena result reader. A sender may even
    /// mix both forms in one message, and all values are appended in order.
    /// </summary>
    private static ixtador.InitJiuguan_S2C Read(ixtador.InitJiuguan_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitJiuguan_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<int> list = obj.WujiangIDList, orig = list;
                    if(list == null) list = new List<int>();
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.WujiangIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitJiuguan_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// The list property is named List; each JunshiJineng is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitJunshiJineng_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitJunshiJineng_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitJunshiJineng_S2C), obj.GetType());
        List<ixtador.JunshiJineng> v1 = obj.List;
        if(v1 != null) {
            foreach(ixtador.JunshiJineng e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// JunshiJineng entries are appended to List in wire order.
    /// </summary>
    private static ixtador.InitJunshiJineng_S2C Read(ixtador.InitJunshiJineng_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitJunshiJineng_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.JunshiJineng> list = obj.List, orig = list;
                    if(list == null) list = new List<ixtador.JunshiJineng>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.JunshiJineng)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.List = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitJunshiJineng_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Buff IDs are written unpacked, one header each: [1, 2] gives 0x08 0x01 0x08 0x02.
    /// </summary>
    private static void Write(ixtador.InitLadderBuffBuy_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitLadderBuffBuy_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitLadderBuffBuy_S2C), obj.GetType());
        List<int> v1 = obj.BuffIDList;
        if(v1 != null) {
            foreach(int e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// The packed form of the same list, 0x0A 0x02 0x01 0x02, reads back as the same two IDs.
    /// </summary>
    private static ixtador.InitLadderBuffBuy_S2C Read(ixtador.InitLadderBuffBuy_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitLadderBuffBuy_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<int> list = obj.BuffIDList, orig = list;
                    if(list == null) list = new List<int>();
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.BuffIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitLadderBuffBuy_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each LadderBuff is a field-1 sub-message carrying its BuyID and BuffID.
    /// </summary>
    private static void Write(ixtador.InitLadderBuff_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitLadderBuff_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitLadderBuff_S2C), obj.GetType());
        List<ixtador.LadderBuff> v1 = obj.Buffs;
        if(v1 != null) {
            foreach(ixtador.LadderBuff e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// LadderBuff entries are appended in wire order.
    /// </summary>
    private static ixtador.InitLadderBuff_S2C Read(ixtador.InitLadderBuff_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitLadderBuff_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.LadderBuff> list = obj.Buffs, orig = list;
                    if(list == null) list = new List<ixtador.LadderBuff>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.LadderBuff)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Buffs = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitLadderBuff_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each LadderFuben is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitLadderFuben_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitLadderFuben_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitLadderFuben_S2C), obj.GetType());
        List<ixtador.LadderFuben> v1 = obj.Fubens;
        if(v1 != null) {
            foreach(ixtador.LadderFuben e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Fuben IDs are written unpacked as field-1 varints.
    /// </summary>
    private static void Write(ixtador.InitLianwuchang_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitLianwuchang_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitLianwuchang_S2C), obj.GetType());
        List<int> v1 = obj.FubenIDList;
        if(v1 != null) {
            foreach(int e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Packed and unpacked fuben ID lists are both accepted.
    /// </summary>
    private static ixtador.InitLianwuchang_S2C Read(ixtador.InitLianwuchang_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitLianwuchang_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<int> list = obj.FubenIDList, orig = list;
                    if(list == null) list = new List<int>();
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.FubenIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitLianwuchang_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Recommended friends arrive as field-1 Friend sub-messages and are appended to FriendList.
    /// </summary>
    private static ixtador.InitRecommendedFriend_S2C Read(ixtador.InitRecommendedFriend_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitRecommendedFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Friend> list = obj.FriendList, orig = list;
                    if(list == null) list = new List<ixtador.Friend>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Friend)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.FriendList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitRecommendedFriend_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each Sanzudingli is a field-1 sub-message written by the Sanzudingli writer below.
    /// </summary>
    private static void Write(ixtador.InitSanzudingli_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitSanzudingli_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitSanzudingli_S2C), obj.GetType());
        List<ixtador.Sanzudingli> v1 = obj.SanzudingliList;
        if(v1 != null) {
            foreach(ixtador.Sanzudingli e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Entries are appended in wire order.
    /// </summary>
    private static ixtador.InitSanzudingli_S2C Read(ixtador.InitSanzudingli_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitSanzudingli_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Sanzudingli> list = obj.SanzudingliList, orig = list;
                    if(list == null) list = new List<ixtador.Sanzudingli>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Sanzudingli)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.SanzudingliList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitSanzudingli_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// BossID is Int32, while current and max HP are Int64 varints, so HP values above 2147483647
    /// keep their size. All three are written even when 0.
    /// </summary>
    private static void Write(ixtador.InitShiJieBoss_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitShiJieBoss_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitShiJieBoss_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.BossID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.BossCurHP, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.BossMaxHP, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// HP values come back as Int64, matching the write.
    /// </summary>
    private static ixtador.InitShiJieBoss_S2C Read(ixtador.InitShiJieBoss_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitShiJieBoss_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.BossID = reader.ReadInt32(); break;
                case 2: obj.BossCurHP = reader.ReadInt64(); break;
                case 3: obj.BossMaxHP = reader.ReadInt64(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitShiJieBoss_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each ShopReset is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.InitShopReset_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitShopReset_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitShopReset_S2C), obj.GetType());
        List<ixtador.ShopReset> v1 = obj.ShopResetList;
        if(v1 != null) {
            foreach(ixtador.ShopReset e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// ShopReset entries are appended in wire order.
    /// </summary>
    private static ixtador.InitShopReset_S2C Read(ixtador.InitShopReset_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitShopReset_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.ShopReset> list = obj.ShopResetList, orig = list;
                    if(list == null) list = new List<ixtador.ShopReset>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.ShopReset)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.ShopResetList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitShopReset_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each ShopData is a field-1 sub-message. Its ShopType is range-checked inside the nested
    /// write, so one bad entry stops the whole message.
    /// </summary>
    private static void Write(ixtador.InitXianliangShopData_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitXianliangShopData_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitXianliangShopData_S2C), obj.GetType());
        List<ixtador.ShopData> v1 = obj.ShopDataList;
        if(v1 != null) {
            foreach(ixtador.ShopData e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// A bad ShopType inside any entry throws from the nested read and ends the read of the whole
    /// list.
    /// </summary>
    private static ixtador.InitXianliangShopData_S2C Read(ixtador.InitXianliangShopData_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitXianliangShopData_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.ShopData> list = obj.ShopDataList, orig = list;
                    if(list == null) list = new List<ixtador.ShopData>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.ShopData)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.ShopDataList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitXianliangShopData_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// IDs are written unpacked as field-1 varints.
    /// </summary>
    private static void Write(ixtador.InitYueQiandaoLeijiLingqu_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitYueQiandaoLeijiLingqu_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitYueQiandaoLeijiLingqu_S2C), obj.GetType());
        List<int> v1 = obj.YueQiandaoLeijiLingquIDList;
        if(v1 != null) {
            foreach(int e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Accepts both the packed and the unpacked form of the ID list.
    /// </summary>
    private static ixtador.InitYueQiandaoLeijiLingqu_S2C Read(ixtador.InitYueQiandaoLeijiLingqu_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitYueQiandaoLeijiLingqu_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<int> list = obj.YueQiandaoLeijiLingquIDList, orig = list;
                    if(list == null) list = new List<int>();
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.YueQiandaoLeijiLingquIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitYueQiandaoLeijiLingqu_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each Zhenfa is framed as a field-1 sub-message and written by the Zhenfa writer near the end
    /// of this class.
    /// </summary>
    private static void Write(ixtador.InitZhenfa_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.InitZhenfa_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitZhenfa_S2C), obj.GetType());
        List<ixtador.Zhenfa> v1 = obj.ZhenfaList;
        if(v1 != null) {
            foreach(ixtador.Zhenfa e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// SlotAttribManager.OnInitZhenfa walks this payload. Each Zhenfa sub-message becomes a new
    /// object in ZhenfaList, which that handler then gives to the owning hero.
    /// </summary>
    private static ixtador.InitZhenfa_S2C Read(ixtador.InitZhenfa_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.InitZhenfa_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Zhenfa> list = obj.ZhenfaList, orig = list;
                    if(list == null) list = new List<ixtador.Zhenfa>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Zhenfa)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.ZhenfaList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.InitZhenfa_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// TillTime (Int64) and ChannelType (Int32) are always written; Reason follows as field 3 when
    /// it is not null.
    /// </summary>
    private static void Write(ixtador.Jinyan obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Jinyan)) ThrowUnexpectedSubtype(typeof(ixtador.Jinyan), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.TillTime, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ChannelType, writer);
        string v3 = obj.Reason;
        if(v3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(v3, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the three fields as written; absent ones keep the instance's initial values.
    /// </summary>
    private static ixtador.Jinyan Read(ixtador.Jinyan obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Jinyan(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.TillTime = reader.ReadInt64(); break;
                case 2: obj.ChannelType = reader.ReadInt32(); break;
                case 3: obj.Reason = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Jinyan(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Id is written zigzag-encoded under a SignedVariant header: -1 goes out as 1, 1 as 2 and -2
    /// as 3. Small negatives take one byte instead of ten, and the header is still wire type 0,
    /// 0x08.
    /// </summary>
    private static void Write(ixtador.JunshiJinengLevelUp_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.JunshiJinengLevelUp_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.JunshiJinengLevelUp_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.Id, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    private static ixtador.JunshiJinengLevelUp_C2S Read(ixtador.JunshiJinengLevelUp_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.JunshiJinengLevelUp_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                // Hint tells the reader this varint is zigzag before ReadInt32. Without it, an
                // encoded 2 would read back as 2 instead of 1.
                case 1: reader.Hint(WireType.SignedVariant); obj.Id = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.JunshiJinengLevelUp_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Jineng is a nested field 1 when it is not null.
    /// </summary>
    private static void Write(ixtador.JunshiJinengLevelUp_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.JunshiJinengLevelUp_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.JunshiJinengLevelUp_S2C), obj.GetType());
        ixtador.JunshiJineng v1 = obj.Jineng;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken tok1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(tok1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Jineng is merged into any existing one.
    /// </summary>
    private static ixtador.JunshiJinengLevelUp_S2C Read(ixtador.JunshiJinengLevelUp_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.JunshiJinengLevelUp_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    obj.Jineng = Read(obj.Jineng, reader);
                    ProtoReader.EndSubItem(tok, reader);
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.JunshiJinengLevelUp_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Id is zigzag-encoded, as in the level-up request.
    /// </summary>
    private static void Write(ixtador.JunshiJinengQiyong_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.JunshiJinengQiyong_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.JunshiJinengQiyong_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.Id, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// The SignedVariant hint is needed for the decode to match the zigzag write.
    /// </summary>
    private static ixtador.JunshiJinengQiyong_C2S Read(ixtador.JunshiJinengQiyong_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.JunshiJinengQiyong_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: reader.Hint(WireType.SignedVariant); obj.Id = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.JunshiJinengQiyong_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// BuyID and BuffID are both always written as plain varints.
    /// </summary>
    private static void Write(ixtador.LadderBuff obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.LadderBuff)) ThrowUnexpectedSubtype(typeof(ixtador.LadderBuff), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.BuyID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.BuffID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads BuyID and BuffID from fields 1 and 2.
    /// </summary>
    private static ixtador.LadderBuff Read(ixtador.LadderBuff obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.LadderBuff(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.BuyID = reader.ReadInt32(); break;
                case 2: obj.BuffID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.LadderBuff(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// UserStrID is optional. WujiangID and SkillID are always written as plain varints, unlike
    /// YuanbaoResetSkillCD_C2S, which zigzags the same two IDs.
    /// </summary>
    private static void Write(ixtador.LevelUpSkill_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.LevelUpSkill_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.LevelUpSkill_C2S), obj.GetType());
        string v1 = obj.UserStrID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WujiangID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.SkillID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the three fields as written.
    /// </summary>
    private static ixtador.LevelUpSkill_C2S Read(ixtador.LevelUpSkill_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.LevelUpSkill_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.UserStrID = reader.ReadString(); break;
                case 2: obj.WujiangID = reader.ReadInt32(); break;
                case 3: obj.SkillID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.LevelUpSkill_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.LianxuDengluLingjiang_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.LianxuDengluLingjiang_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.LianxuDengluLingjiang_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.LianxuDengluLingjiang_C2S Read(ixtador.LianxuDengluLingjiang_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.LianxuDengluLingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.LianxuDengluLingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each UserPayInfo is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.PayInfo_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.PayInfo_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.PayInfo_S2C), obj.GetType());
        List<ixtador.UserPayInfo> v1 = obj.PayInfos;
        if(v1 != null) {
            foreach(ixtador.UserPayInfo e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Pay infos are appended in wire order.
    /// </summary>
    private static ixtador.PayInfo_S2C Read(ixtador.PayInfo_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.PayInfo_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.UserPayInfo> list = obj.PayInfos, orig = list;
                    if(list == null) list = new List<ixtador.UserPayInfo>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.UserPayInfo)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.PayInfos = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.PayInfo_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is a bool written as a varint even when false: 0x08 0x00.
    /// </summary>
    private static void Write(ixtador.PayResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.PayResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.PayResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.PayResult_S2C Read(ixtador.PayResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.PayResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.PayResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ChangeType and ItemNumber are Int32 varints. PriceCurrency is a float written as Fixed32,
    /// always four little-endian bytes after header 0x25, so 1.0 gives 0x25 0x00 0x00 0x80 0x3F.
    /// PurchaseItemName is field 2 when not null.
    /// </summary>
    private static void Write(ixtador.PurchaseChange_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.PurchaseChange_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.PurchaseChange_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ChangeType, writer);
        string v2 = obj.PurchaseItemName;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ItemNumber, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(obj.PriceCurrency, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// ReadSingle takes the four-byte fixed value that the write produced.
    /// </summary>
    private static ixtador.PurchaseChange_S2C Read(ixtador.PurchaseChange_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.PurchaseChange_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.ChangeType = reader.ReadInt32(); break;
                case 2: obj.PurchaseItemName = reader.ReadString(); break;
                case 3: obj.ItemNumber = reader.ReadInt32(); break;
                case 4: obj.PriceCurrency = reader.ReadSingle(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.PurchaseChange_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ShopType must be 1 to 7, or the write throws before any output.
    /// </summary>
    private static void Write(ixtador.RefreshXianliangShop_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RefreshXianliangShop_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RefreshXianliangShop_C2S), obj.GetType());
        switch((int)obj.ShopType) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: break; default: ProtoWriter.ThrowEnumException(writer, obj.ShopType); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.ShopType, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// A ShopType outside 1 to 7 on the wire throws.
    /// </summary>
    private static ixtador.RefreshXianliangShop_C2S Read(ixtador.RefreshXianliangShop_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RefreshXianliangShop_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: obj.ShopType = (ixtador.ShopType)n; break; default: reader.ThrowEnumException(typeof(ixtador.ShopType), n); break; }
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RefreshXianliangShop_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// targetID is field 1 when it is not null.
    /// </summary>
    private static void Write(ixtador.RequestArenaFight_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestArenaFight_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RequestArenaFight_C2S), obj.GetType());
        string v1 = obj.targetID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads targetID from field 1.
    /// </summary>
    private static ixtador.RequestArenaFight_C2S Read(ixtador.RequestArenaFight_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestArenaFight_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.targetID = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestArenaFight_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is always written as a bool varint.
    /// </summary>
    private static void Write(ixtador.RequestArenaFight_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestArenaFight_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.RequestArenaFight_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.RequestArenaFight_S2C Read(ixtador.RequestArenaFight_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestArenaFight_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestArenaFight_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.RequestArenaTargets_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestArenaTargets_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RequestArenaTargets_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.RequestArenaTargets_C2S Read(ixtador.RequestArenaTargets_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestArenaTargets_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestArenaTargets_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Each ArenaUser target is a field-1 sub-message.
    /// </summary>
    private static void Write(ixtador.RequestArenaTargets_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestArenaTargets_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.RequestArenaTargets_S2C), obj.GetType());
        List<ixtador.ArenaUser> v1 = obj.Targets;
        if(v1 != null) {
            foreach(ixtador.ArenaUser e1 in v1) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken tok1 = ProtoWriter.StartSubItem(e1, writer);
                Write(e1, writer);
                ProtoWriter.EndSubItem(tok1, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Targets are appended in wire order.
    /// </summary>
    private static ixtador.RequestArenaTargets_S2C Read(ixtador.RequestArenaTargets_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestArenaTargets_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.ArenaUser> list = obj.Targets, orig = list;
                    if(list == null) list = new List<ixtador.ArenaUser>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.ArenaUser)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Targets = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestArenaTargets_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.RequestBidRank_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestBidRank_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RequestBidRank_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.RequestBidRank_C2S Read(ixtador.RequestBidRank_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestBidRank_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestBidRank_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is an Int32, always written.
    /// </summary>
    private static void Write(ixtador.RequestFirstRechargeRewardResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestFirstRechargeRewardResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.RequestFirstRechargeRewardResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.RequestFirstRechargeRewardResult_S2C Read(ixtador.RequestFirstRechargeRewardResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestFirstRechargeRewardResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestFirstRechargeRewardResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.RequestFirstRechargeReward_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestFirstRechargeReward_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RequestFirstRechargeReward_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.RequestFirstRechargeReward_C2S Read(ixtador.RequestFirstRechargeReward_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestFirstRechargeReward_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestFirstRechargeReward_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is a bool, always written.
    /// </summary>
    private static void Write(ixtador.RequestMonthRewardResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestMonthRewardResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.RequestMonthRewardResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.RequestMonthRewardResult_S2C Read(ixtador.RequestMonthRewardResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestMonthRewardResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestMonthRewardResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.RequestMonthReward_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.RequestMonthReward_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.RequestMonthReward_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.RequestMonthReward_C2S Read(ixtador.RequestMonthReward_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestMonthReward_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestMonthReward_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Reads seven fields: OrderId, PlatformOrderId, Token, responseData, SignData and ProductId as
    /// strings, and Amount as an Int32 varint. A later copy of a field overwrites the earlier one,
    /// and unknown fields go to extension data.
    /// </summary>
    private static ixtador.RequestPay_C2S Read(ixtador.RequestPay_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.RequestPay_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.OrderId = reader.ReadString(); break;
                case 2: obj.PlatformOrderId = reader.ReadString(); break;
                case 3: obj.Amount = reader.ReadInt32(); break;
                case 4: obj.Token = reader.ReadString(); break;
                case 5: obj.responseData = reader.ReadString(); break;
                case 6: obj.SignData = reader.ReadString(); break;
                case 7: obj.ProductId = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.RequestPay_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ResetLadderRequest_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ResetLadderRequest_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ResetLadderRequest_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ResetLadderRequest_C2S Read(ixtador.ResetLadderRequest_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ResetLadderRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ResetLadderRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FubenID is always written.
    /// </summary>
    private static void Write(ixtador.ResetSanzudingli_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ResetSanzudingli_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ResetSanzudingli_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.FubenID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads FubenID from field 1.
    /// </summary>
    private static ixtador.ResetSanzudingli_C2S Read(ixtador.ResetSanzudingli_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ResetSanzudingli_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FubenID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ResetSanzudingli_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// FubenLeixingID, Count and Reset are all Int32 varints written every time, so a zeroed entry
    /// is six bytes.
    /// </summary>
    private static void Write(ixtador.Sanzudingli obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Sanzudingli)) ThrowUnexpectedSubtype(typeof(ixtador.Sanzudingli), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.FubenLeixingID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Count, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Reset, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads the three counters as written.
    /// </summary>
    private static ixtador.Sanzudingli Read(ixtador.Sanzudingli obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Sanzudingli(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.FubenLeixingID = reader.ReadInt32(); break;
                case 2: obj.Count = reader.ReadInt32(); break;
                case 3: obj.Reset = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Sanzudingli(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// DuiwuType is always written as field 1, then the hero IDs unpacked as field 2.
    /// </summary>
    private static void Write(ixtador.SaveDuiwu_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.SaveDuiwu_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.SaveDuiwu_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.DuiwuType, writer);
        List<int> v2 = obj.WujiangIDList;
        if(v2 != null) {
            foreach(int e2 in v2) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(e2, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Hero IDs are accepted in both packed and unpacked form.
    /// </summary>
    private static ixtador.SaveDuiwu_C2S Read(ixtador.SaveDuiwu_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.SaveDuiwu_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.DuiwuType = reader.ReadInt32(); break;
                case 2: {
                    List<int> list = obj.WujiangIDList, orig = list;
                    if(list == null) list = new List<int>();
                    if(reader.WireType == WireType.String) {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(tok, reader);
                    } else {
                        int fn = reader.FieldNumber;
                        do {
                            list.Add(reader.ReadInt32());
                        } while(reader.TryReadFieldHeader(fn));
                    }
                    if((object)orig != (object)list) obj.WujiangIDList = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.SaveDuiwu_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// MsgID is always written; each value field only when it carries something: valueint when not
    /// 0, valuefloat when not 0, valuestring when neither null nor empty. MsgID 5 alone is just
    /// 0x08 0x05, and valueint 300 adds 0x10 0xAC 0x02.
    /// </summary>
    private static void Write(ixtador.ServerResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ServerResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ServerResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.MsgID, writer);
        int v2 = obj.valueint;
        if(v2 != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(v2, writer);
        }
        float v3 = obj.valuefloat;
        // The comparison with 0 also leaves out -0.0, which equals 0. NaN is not equal to 0, so it
        // is written, under header 0x1D.
        if(v3 != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(v3, writer);
        }
        string v4 = obj.valuestring;
        // Unlike the other strings in this class, an empty valuestring is left out as well, so it
        // reads back as whatever the instance starts with.
        if(v4 != null && v4 != "") {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(v4, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Value fields that are absent are not touched, so the instance's initial values stand in for
    /// the ones the writer left out.
    /// </summary>
    private static ixtador.ServerResult_S2C Read(ixtador.ServerResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ServerResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.MsgID = reader.ReadInt32(); break;
                case 2: obj.valueint = reader.ReadInt32(); break;
                case 3: obj.valuefloat = reader.ReadSingle(); break;
                case 4: obj.valuestring = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ServerResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ShiJieBossBuffBuyGuild_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossBuffBuyGuild_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossBuffBuyGuild_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ShiJieBossBuffBuyGuild_C2S Read(ixtador.ShiJieBossBuffBuyGuild_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossBuffBuyGuild_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossBuffBuyGuild_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ShiJieBossFightCDClean_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossFightCDClean_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossFightCDClean_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ShiJieBossFightCDClean_C2S Read(ixtador.ShiJieBossFightCDClean_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossFightCDClean_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossFightCDClean_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// LastTiaoZhanTime is an Int64 varint written every time.
    /// </summary>
    private static void Write(ixtador.ShiJieBossFightRequest_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossFightRequest_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossFightRequest_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.LastTiaoZhanTime, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads LastTiaoZhanTime as Int64.
    /// </summary>
    private static ixtador.ShiJieBossFightRequest_C2S Read(ixtador.ShiJieBossFightRequest_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossFightRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.LastTiaoZhanTime = reader.ReadInt64(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossFightRequest_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is an Int32, always written.
    /// </summary>
    private static void Write(ixtador.ShiJieBossFightRequest_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossFightRequest_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossFightRequest_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.ShiJieBossFightRequest_S2C Read(ixtador.ShiJieBossFightRequest_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossFightRequest_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossFightRequest_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Damage is a plain Int32 varint; a negative value costs ten bytes.
    /// </summary>
    private static void Write(ixtador.ShiJieBossFightResult_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossFightResult_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossFightResult_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Damage, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Damage from field 1.
    /// </summary>
    private static ixtador.ShiJieBossFightResult_C2S Read(ixtador.ShiJieBossFightResult_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossFightResult_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Damage = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossFightResult_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result (Int32) and IsLastKill (bool) are both always written.
    /// </summary>
    private static void Write(ixtador.ShiJieBossFightResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShiJieBossFightResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ShiJieBossFightResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Result, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.IsLastKill, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads both fields as written.
    /// </summary>
    private static ixtador.ShiJieBossFightResult_S2C Read(ixtador.ShiJieBossFightResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShiJieBossFightResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadInt32(); break;
                case 2: obj.IsLastKill = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShiJieBossFightResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ShijianduanLibaoLingqu_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShijianduanLibaoLingqu_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShijianduanLibaoLingqu_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ShijianduanLibaoLingqu_C2S Read(ixtador.ShijianduanLibaoLingqu_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShijianduanLibaoLingqu_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShijianduanLibaoLingqu_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Field numbers skip 3: ShopType, Index, DropSeed and IsBuy go out as fields 1, 2, 4 and 5,
    /// after ShopType is checked against 1 to 7. A field 3 arriving on the wire is kept as
    /// extension data.
    /// </summary>
    private static void Write(ixtador.ShopData obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShopData)) ThrowUnexpectedSubtype(typeof(ixtador.ShopData), obj.GetType());
        switch((int)obj.ShopType) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: break; default: ProtoWriter.ThrowEnumException(writer, obj.ShopType); break; }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32((int)obj.ShopType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Index, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.DropSeed, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(obj.IsBuy, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// DropSeed is field 4; a field 3 falls to the default branch.
    /// </summary>
    private static ixtador.ShopData Read(ixtador.ShopData obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShopData(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    int n = reader.ReadInt32();
                    switch(n) { case 1: case 2: case 3: case 4: case 5: case 6: case 7: obj.ShopType = (ixtador.ShopType)n; break; default: reader.ThrowEnumException(typeof(ixtador.ShopType), n); break; }
                } break;
                case 2: obj.Index = reader.ReadInt32(); break;
                case 4: obj.DropSeed = reader.ReadInt32(); break;
                case 5: obj.IsBuy = reader.ReadBoolean(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShopData(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ShopType is a plain int in this message and is written with no range check, unlike
    /// ShopData's enum. ResetCount follows as field 2.
    /// </summary>
    private static void Write(ixtador.ShopReset obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShopReset)) ThrowUnexpectedSubtype(typeof(ixtador.ShopReset), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ShopType, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ResetCount, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Any int is accepted for ShopType here.
    /// </summary>
    private static ixtador.ShopReset Read(ixtador.ShopReset obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShopReset(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.ShopType = reader.ReadInt32(); break;
                case 2: obj.ResetCount = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShopReset(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ShuaXinJiuguan_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShuaXinJiuguan_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShuaXinJiuguan_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ShuaXinJiuguan_C2S Read(ixtador.ShuaXinJiuguan_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShuaXinJiuguan_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShuaXinJiuguan_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ShuaxinLianwuchang_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ShuaxinLianwuchang_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ShuaxinLianwuchang_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ShuaxinLianwuchang_C2S Read(ixtador.ShuaxinLianwuchang_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ShuaxinLianwuchang_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ShuaxinLianwuchang_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// StarAwardID is always written.
    /// </summary>
    private static void Write(ixtador.StarAward obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.StarAward)) ThrowUnexpectedSubtype(typeof(ixtador.StarAward), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.StarAwardID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads StarAwardID from field 1.
    /// </summary>
    private static ixtador.StarAward Read(ixtador.StarAward obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.StarAward(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.StarAwardID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.StarAward(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ChenghaoId is always written.
    /// </summary>
    private static void Write(ixtador.UpdateChenghao_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UpdateChenghao_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.UpdateChenghao_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ChenghaoId, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads ChenghaoId from field 1.
    /// </summary>
    private static ixtador.UpdateChenghao_C2S Read(ixtador.UpdateChenghao_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UpdateChenghao_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.ChenghaoId = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UpdateChenghao_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.UpdateChenghao_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UpdateChenghao_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.UpdateChenghao_S2C), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.UpdateChenghao_S2C Read(ixtador.UpdateChenghao_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UpdateChenghao_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UpdateChenghao_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Skills arrive as field-1 sub-messages and are appended to any list the object already holds;
    /// each is read by the Skill reader.
    /// </summary>
    private static ixtador.UpdateSkillLevel_S2C Read(ixtador.UpdateSkillLevel_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UpdateSkillLevel_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    List<ixtador.Skill> list = obj.Skills, orig = list;
                    if(list == null) list = new List<ixtador.Skill>();
                    int fn = reader.FieldNumber;
                    do {
                        SubItemToken tok = ProtoReader.StartSubItem(reader);
                        list.Add(Read((ixtador.Skill)null, reader));
                        ProtoReader.EndSubItem(tok, reader);
                    } while(reader.TryReadFieldHeader(fn));
                    if((object)orig != (object)list) obj.Skills = list;
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UpdateSkillLevel_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Step is an Int64 varint written every time.
    /// </summary>
    private static void Write(ixtador.UpdateXinshouzhiyin_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UpdateXinshouzhiyin_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.UpdateXinshouzhiyin_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.Step, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Step as Int64.
    /// </summary>
    private static ixtador.UpdateXinshouzhiyin_C2S Read(ixtador.UpdateXinshouzhiyin_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UpdateXinshouzhiyin_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Step = reader.ReadInt64(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UpdateXinshouzhiyin_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Result is an Int32, always written.
    /// </summary>
    private static void Write(ixtador.UserChangeResult_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UserChangeResult_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.UserChangeResult_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Result from field 1.
    /// </summary>
    private static ixtador.UserChangeResult_S2C Read(ixtador.UserChangeResult_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UserChangeResult_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Result = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UserChangeResult_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// SubmitTime (Int64) is always written; SubmitMsg follows as field 2 when it is not null.
    /// </summary>
    private static void Write(ixtador.UserFeedback obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UserFeedback)) ThrowUnexpectedSubtype(typeof(ixtador.UserFeedback), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(obj.SubmitTime, writer);
        string v2 = obj.SubmitMsg;
        if(v2 != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(v2, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads both fields as written.
    /// </summary>
    private static ixtador.UserFeedback Read(ixtador.UserFeedback obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UserFeedback(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.SubmitTime = reader.ReadInt64(); break;
                case 2: obj.SubmitMsg = reader.ReadString(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UserFeedback(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Feedback is a nested field 1, written by the UserFeedback writer when not null. A null
    /// Feedback gives an empty message.
    /// </summary>
    private static void Write(ixtador.UserFeedback_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UserFeedback_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.UserFeedback_C2S), obj.GetType());
        ixtador.UserFeedback v1 = obj.Feedback;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken tok1 = ProtoWriter.StartSubItem(v1, writer);
            Write(v1, writer);
            ProtoWriter.EndSubItem(tok1, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Feedback is merged into an existing one when present.
    /// </summary>
    private static ixtador.UserFeedback_C2S Read(ixtador.UserFeedback_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UserFeedback_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: {
                    SubItemToken tok = ProtoReader.StartSubItem(reader);
                    obj.Feedback = Read(obj.Feedback, reader);
                    ProtoReader.EndSubItem(tok, reader);
                } break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UserFeedback_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Head and Model are both always written: Head 3 with Model 0 gives 0x08 0x03 0x10 0x00.
    /// </summary>
    private static void Write(ixtador.UserHeadInfo obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.UserHeadInfo)) ThrowUnexpectedSubtype(typeof(ixtador.UserHeadInfo), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Head, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Model, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads Head and Model from fields 1 and 2.
    /// </summary>
    private static ixtador.UserHeadInfo Read(ixtador.UserHeadInfo obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.UserHeadInfo(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.Head = reader.ReadInt32(); break;
                case 2: obj.Model = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.UserHeadInfo(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// WujiangID is always written.
    /// </summary>
    private static void Write(ixtador.WujiangJinjie_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.WujiangJinjie_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.WujiangJinjie_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WujiangID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads WujiangID from field 1.
    /// </summary>
    private static ixtador.WujiangJinjie_C2S Read(ixtador.WujiangJinjie_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.WujiangJinjie_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WujiangID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.WujiangJinjie_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.Xinrenlingjiang_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Xinrenlingjiang_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.Xinrenlingjiang_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.Xinrenlingjiang_C2S Read(ixtador.Xinrenlingjiang_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Xinrenlingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Xinrenlingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// UserStrID is optional. WujiangID and SkillID are zigzag-encoded under SignedVariant headers,
    /// so a SkillID of -1 takes one byte.
    /// </summary>
    private static void Write(ixtador.YuanbaoResetSkillCD_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.YuanbaoResetSkillCD_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.YuanbaoResetSkillCD_C2S), obj.GetType());
        string v1 = obj.UserStrID;
        if(v1 != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(v1, writer);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.WujiangID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.SkillID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Both IDs need the SignedVariant hint to undo the zigzag; UserStrID is a plain string.
    /// </summary>
    private static ixtador.YuanbaoResetSkillCD_C2S Read(ixtador.YuanbaoResetSkillCD_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.YuanbaoResetSkillCD_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.UserStrID = reader.ReadString(); break;
                case 2: reader.Hint(WireType.SignedVariant); obj.WujiangID = reader.ReadInt32(); break;
                case 3: reader.Hint(WireType.SignedVariant); obj.SkillID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.YuanbaoResetSkillCD_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// SkillID and Result are both zigzag-encoded, so Result -2 goes out as 3.
    /// </summary>
    private static void Write(ixtador.YuanbaoResetSkillCD_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.YuanbaoResetSkillCD_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.YuanbaoResetSkillCD_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.SkillID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.SignedVariant, writer);
        ProtoWriter.WriteInt32(obj.Result, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Both fields are hinted to SignedVariant before reading.
    /// </summary>
    private static ixtador.YuanbaoResetSkillCD_S2C Read(ixtador.YuanbaoResetSkillCD_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.YuanbaoResetSkillCD_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: reader.Hint(WireType.SignedVariant); obj.SkillID = reader.ReadInt32(); break;
                case 2: reader.Hint(WireType.SignedVariant); obj.Result = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.YuanbaoResetSkillCD_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// ID is always written.
    /// </summary>
    private static void Write(ixtador.YueQianDaoLeijiLingjiang_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.YueQianDaoLeijiLingjiang_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.YueQianDaoLeijiLingjiang_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads ID from field 1.
    /// </summary>
    private static ixtador.YueQianDaoLeijiLingjiang_C2S Read(ixtador.YueQianDaoLeijiLingjiang_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.YueQianDaoLeijiLingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.ID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.YueQianDaoLeijiLingjiang_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.YueQiandaoBuqian_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.YueQiandaoBuqian_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.YueQiandaoBuqian_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.YueQiandaoBuqian_C2S Read(ixtador.YueQiandaoBuqian_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.YueQiandaoBuqian_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.YueQiandaoBuqian_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// LeijiLingquID is always written.
    /// </summary>
    private static void Write(ixtador.YueQiandaoLeijiLingqu obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.YueQiandaoLeijiLingqu)) ThrowUnexpectedSubtype(typeof(ixtador.YueQiandaoLeijiLingqu), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.LeijiLingquID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads LeijiLingquID from field 1.
    /// </summary>
    private static ixtador.YueQiandaoLeijiLingqu Read(ixtador.YueQiandaoLeijiLingqu obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.YueQiandaoLeijiLingqu(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.LeijiLingquID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.YueQiandaoLeijiLingqu(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// No fields of its own; only extension data is written.
    /// </summary>
    private static void Write(ixtador.ZaixianJiangliLingqu_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZaixianJiangliLingqu_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZaixianJiangliLingqu_C2S), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Every incoming field goes to extension data.
    /// </summary>
    private static ixtador.ZaixianJiangliLingqu_C2S Read(ixtador.ZaixianJiangliLingqu_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZaixianJiangliLingqu_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZaixianJiangliLingqu_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// WuJiangID and GeZiID are both always written as plain varints.
    /// </summary>
    private static void Write(ixtador.ZhenFaGeZiChongZhi_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenFaGeZiChongZhi_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenFaGeZiChongZhi_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GeZiID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads both IDs as written.
    /// </summary>
    private static ixtador.ZhenFaGeZiChongZhi_C2S Read(ixtador.ZhenFaGeZiChongZhi_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenFaGeZiChongZhi_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.GeZiID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenFaGeZiChongZhi_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same two fields as the request.
    /// </summary>
    private static void Write(ixtador.ZhenFaGeZiChongZhi_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenFaGeZiChongZhi_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenFaGeZiChongZhi_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GeZiID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// SlotAttribManager.OnChongZhi handles this reply: GeZiID becomes the hero's ZhenfageID.
    /// </summary>
    private static ixtador.ZhenFaGeZiChongZhi_S2C Read(ixtador.ZhenFaGeZiChongZhi_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenFaGeZiChongZhi_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.GeZiID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenFaGeZiChongZhi_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// WuJiangID and GuangHuanID are both always written.
    /// </summary>
    private static void Write(ixtador.ZhenFaGuangHuanZhiHuan_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenFaGuangHuanZhiHuan_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenFaGuangHuanZhiHuan_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GuangHuanID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads both IDs as written.
    /// </summary>
    private static ixtador.ZhenFaGuangHuanZhiHuan_C2S Read(ixtador.ZhenFaGuangHuanZhiHuan_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenFaGuangHuanZhiHuan_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.GuangHuanID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenFaGuangHuanZhiHuan_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// Same two fields as the request.
    /// </summary>
    private static void Write(ixtador.ZhenFaGuangHuanZhiHuan_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenFaGuangHuanZhiHuan_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenFaGuangHuanZhiHuan_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GuangHuanID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// OnZhiHuan copies GuangHuanID from this reply into the hero's Zhenfa.
    /// </summary>
    private static ixtador.ZhenFaGuangHuanZhiHuan_S2C Read(ixtador.ZhenFaGuangHuanZhiHuan_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenFaGuangHuanZhiHuan_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.GuangHuanID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenFaGuangHuanZhiHuan_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// All four fields are always written, so a Zhenfa of all zeros still takes eight bytes: 0x08
    /// 0x00 0x10 0x00 0x18 0x00 0x20 0x00.
    /// </summary>
    private static void Write(ixtador.Zhenfa obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.Zhenfa)) ThrowUnexpectedSubtype(typeof(ixtador.Zhenfa), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.ZhenfageID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.GuangHuanID, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Level, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Fields map one to one onto Zhenfa. A Level of 0 read here is later treated as level 1 by
    /// SlotAttribManager.GetGuangHuanConfig.
    /// </summary>
    private static ixtador.Zhenfa Read(ixtador.Zhenfa obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.Zhenfa(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.ZhenfageID = reader.ReadInt32(); break;
                case 3: obj.GuangHuanID = reader.ReadInt32(); break;
                case 4: obj.Level = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.Zhenfa(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// WuJiangID is always written.
    /// </summary>
    private static void Write(ixtador.ZhenfaLevelUp_C2S obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenfaLevelUp_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenfaLevelUp_C2S), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads WuJiangID from field 1.
    /// </summary>
    private static ixtador.ZhenfaLevelUp_C2S Read(ixtador.ZhenfaLevelUp_C2S obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenfaLevelUp_C2S(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenfaLevelUp_C2S(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
    /// <summary>
    /// WuJiangID and Level are both always written.
    /// </summary>
    private static void Write(ixtador.ZhenfaLevelUp_S2C obj, ProtoWriter writer) {
        if((object)obj.GetType() != (object)typeof(ixtador.ZhenfaLevelUp_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.ZhenfaLevelUp_S2C), obj.GetType());
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.WuJiangID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(obj.Level, writer);
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// OnLevelUp copies Level from this reply into the hero's Zhenfa.
    /// </summary>
    private static ixtador.ZhenfaLevelUp_S2C Read(ixtador.ZhenfaLevelUp_S2C obj, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            if((object)obj == null) { obj = new ixtador.ZhenfaLevelUp_S2C(); ProtoReader.NoteObject(obj, reader); }
            switch(field) {
                case 1: obj.WuJiangID = reader.ReadInt32(); break;
                case 2: obj.Level = reader.ReadInt32(); break;
                default: reader.AppendExtensionData((IExtensible)obj); break;
            }
        }
        if((object)obj == null) { obj = new ixtador.ZhenfaLevelUp_S2C(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
