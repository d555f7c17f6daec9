/*
 * Encodes and decodes a set of battle-related message types to and from the protobuf wire format,
 * with one static Write and one static Read per type, both built on protobuf-net's ProtoWriter and
 * ProtoReader. Each Write rejects subclasses of its type, writes the known fields in field-number
 * order, and then appends any extension data. A nested message is written as a length-delimited
 * sub-item by calling the matching Write overload between StartSubItem and EndSubItem. Each Read
 * loops over field headers until the reader reports none left, creating the target object on the
 * first field, and stores unknown field numbers as extension data so that a later Write sends them
 * again. The ReceiveHandler pairs write nothing, and their Read cannot create an instance, so it
 * only works on one the caller passes in.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel {
    /// <summary>
    /// Writes Jifen as field 1 with varint wire type. The field is written even when its value is
    /// 0. For example, Jifen = 300 encodes as 0x08 (field 1, varint) followed by 0xAC 0x02.
    /// </summary>
    private static void Write(ixtador.JingjichangJifenGetRewards_C2S obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw,
        // because this encoder knows only the members declared for this exact type and would write
        // nothing for the others.
        if ((object)obj.GetType() != (object)typeof(ixtador.JingjichangJifenGetRewards_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.JingjichangJifenGetRewards_C2S), obj.GetType());
        }
        int Jifen = obj.Jifen;
        // In protobuf varint encoding, a negative Int32 takes ten bytes on the wire, while small
        // non-negative values take one or two.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(Jifen, writer);
        // Writes any unknown fields that Read stored in the object's extension data. They come
        // after the known fields, so a decode followed by an encode keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// obj is either null or an existing instance to merge into. The loop ends when ReadFieldHeader
    /// returns 0, which happens at the end of the input or at the end of the enclosing sub-item.
    /// </summary>
    private static ixtador.JingjichangJifenGetRewards_C2S Read(ixtador.JingjichangJifenGetRewards_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    // The object is created only when the first field arrives. NoteObject
                    // registers it with the reader before any of its fields are set.
                    if ((object)obj == null) {
                        ixtador.JingjichangJifenGetRewards_C2S jingjichangJifenGetRewards_C2S = new ixtador.JingjichangJifenGetRewards_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)jingjichangJifenGetRewards_C2S, reader);
                        obj = jingjichangJifenGetRewards_C2S;
                    }
                    // If field 1 appears more than once, the last value wins. For example, entries
                    // 5 and then 9 leave Jifen = 9.
                    obj.Jifen = reader.ReadInt32();
                    break;
                // Field numbers this type does not declare are not discarded. They go into the
                // IExtensible extension data and are written back out by Write.
                default:
                    if ((object)obj == null) {
                        ixtador.JingjichangJifenGetRewards_C2S jingjichangJifenGetRewards_C2S2 = new ixtador.JingjichangJifenGetRewards_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)jingjichangJifenGetRewards_C2S2, reader);
                        obj = jingjichangJifenGetRewards_C2S2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // With no fields at all, for example zero bytes of input and a null obj, a fresh instance
        // is still returned with Jifen left at its initial value. The result is never null.
        if ((object)obj == null) {
            ixtador.JingjichangJifenGetRewards_C2S jingjichangJifenGetRewards_C2S3 = new ixtador.JingjichangJifenGetRewards_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)jingjichangJifenGetRewards_C2S3, reader);
            obj = jingjichangJifenGetRewards_C2S3;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes, since this ReceiveHandler type has no fields in this model.
    /// </summary>
    private static void Write(ixtador.JingjichangJifenGetRewards_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// This type cannot be created by the model. With a null obj, ThrowCannotCreateInstance throws
    /// on the first field, or after the loop if there are no fields. With a supplied instance,
    /// every field is skipped and the same instance comes back unchanged.
    /// </summary>
    private static ixtador.JingjichangJifenGetRewards_C2S.ReceiveHandler Read(ixtador.JingjichangJifenGetRewards_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JingjichangJifenGetRewards_C2S.ReceiveHandler));
                obj = null;
            }
            // SkipField consumes the value according to its wire type, so the reader stays aligned
            // with the next header even though nothing is stored.
            reader.SkipField();
        }
        // An empty payload with a null obj reaches this check and also throws.
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.JingjichangJifenGetRewards_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// BuyJingli_C2S has no declared fields. Its encoding consists only of extension data, so a
    /// freshly constructed instance encodes to zero bytes.
    /// </summary>
    private static void Write(ixtador.BuyJingli_C2S obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BuyJingli_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyJingli_C2S), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Every field this type receives is unknown to it, so every field is stored as extension data
    /// and nothing is set directly.
    /// </summary>
    private static ixtador.BuyJingli_C2S Read(ixtador.BuyJingli_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                ixtador.BuyJingli_C2S buyJingli_C2S = new ixtador.BuyJingli_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)buyJingli_C2S, reader);
                obj = buyJingli_C2S;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // An empty payload still yields a new, registered instance.
        if ((object)obj == null) {
            ixtador.BuyJingli_C2S buyJingli_C2S2 = new ixtador.BuyJingli_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)buyJingli_C2S2, reader);
            obj = buyJingli_C2S2;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BuyJingli_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// This follows the same rule as the other handlers: a null obj throws, and a supplied instance
    /// has all fields skipped and is returned as is.
    /// </summary>
    private static ixtador.BuyJingli_C2S.ReceiveHandler Read(ixtador.BuyJingli_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyJingli_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyJingli_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes FuBenID (1), then each WujiangIDList entry (2), then SaodangCishu (3). Fields 1 and 3
    /// are written even when they are 0.
    /// </summary>
    private static void Write(ixtador.BattleRequest_C2S obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleRequest_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleRequest_C2S), obj.GetType());
        }
        int FuBenID = obj.FuBenID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(FuBenID, writer);
        // A null list writes nothing. Each element gets its own field-2 header, so the list is
        // written unpacked. For example, [10, 20] becomes 0x10 0x0A 0x10 0x14, and an empty list
        // also writes nothing.
        List<int> wujiangIDList = obj.WujiangIDList;
        if (wujiangIDList != null) {
            // The List enumerator throws InvalidOperationException if the list is modified while
            // it is being written.
            using (List<int>.Enumerator enumerator = wujiangIDList.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        // Unlike StarNum in BattleResult_C2S, this count is written even when it is 0, so the
        // receiver always sees field 3.
        int SaodangCishu = obj.SaodangCishu;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(SaodangCishu, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Fields may arrive in any order. The order of the switch cases has no effect on which case
    /// matches a field number.
    /// </summary>
    private static ixtador.BattleRequest_C2S Read(ixtador.BattleRequest_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 3:
                    if ((object)obj == null) {
                        ixtador.BattleRequest_C2S battleRequest_C2S = new ixtador.BattleRequest_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequest_C2S, reader);
                        obj = battleRequest_C2S;
                    }
                    obj.SaodangCishu = reader.ReadInt32();
                    break;
                // Any field number other than 1, 2 or 3 lands here and is stored as extension
                // data.
                default:
                    if ((object)obj == null) {
                        ixtador.BattleRequest_C2S battleRequest_C2S2 = new ixtador.BattleRequest_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequest_C2S2, reader);
                        obj = battleRequest_C2S2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if ((object)obj == null) {
                        ixtador.BattleRequest_C2S battleRequest_C2S3 = new ixtador.BattleRequest_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequest_C2S3, reader);
                        obj = battleRequest_C2S3;
                    }
                    obj.FuBenID = reader.ReadInt32();
                    break;
                case 2:
                    if ((object)obj == null) {
                        ixtador.BattleRequest_C2S battleRequest_C2S4 = new ixtador.BattleRequest_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequest_C2S4, reader);
                        obj = battleRequest_C2S4;
                    }
                    // list keeps the original reference so that, after reading, the code can tell
                    // whether a new list was created and needs to be assigned back.
                    ixtador.BattleRequest_C2S obj2 = obj;
                    List<int> wujiangIDList = obj2.WujiangIDList;
                    List<int> list = wujiangIDList;
                    // A null list is replaced with a new one. A non-null list is appended to
                    // rather than cleared. For example, decoding [2] into an instance that already
                    // holds [1] gives [1, 2].
                    if (wujiangIDList == null) {
                        wujiangIDList = new List<int>();
                    }
                    // Both encodings are accepted. Wire type 2 is the packed form, a single
                    // length-delimited block of varints; any other wire type means one header per
                    // element.
                    if (reader.WireType != (ProtoBuf.WireType)2) {
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number, so consecutive entries are read in one pass. Field-2
                        // entries that come later, after other fields, return through this case
                        // and append to the same list.
                        int field = reader.FieldNumber;
                        do {
                            wujiangIDList.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(field));
                    } else {
                        // In the packed form, HasSubValue stays true until the block's length is
                        // used up, and EndSubItem with the token closes the block. For example,
                        // packed [10, 20] arrives as 0x12 0x02 0x0A 0x14.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue((ProtoBuf.WireType)0, reader)) {
                            wujiangIDList.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    // The list is assigned to the property only when it was newly created. An
                    // existing list was filled in place and needs no setter call.
                    List<int> list2 = (object)list != wujiangIDList ? wujiangIDList : null;
                    if (list2 != null) {
                        obj2.WujiangIDList = list2;
                    }
                    break;
            }
        }
        // With no fields, a new instance is returned with FuBenID and SaodangCishu left at their
        // initial values and WujiangIDList as the constructor left it.
        if ((object)obj == null) {
            ixtador.BattleRequest_C2S battleRequest_C2S5 = new ixtador.BattleRequest_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)battleRequest_C2S5, reader);
            obj = battleRequest_C2S5;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleRequest_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleRequest_C2S.ReceiveHandler Read(ixtador.BattleRequest_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequest_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequest_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// BattleQuit_C2S declares no fields, so only extension data is written.
    /// </summary>
    private static void Write(ixtador.BattleQuit_C2S obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleQuit_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleQuit_C2S), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Every incoming field is unknown to this type and is kept as extension data. An empty payload
    /// gives a new empty instance.
    /// </summary>
    private static ixtador.BattleQuit_C2S Read(ixtador.BattleQuit_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                ixtador.BattleQuit_C2S battleQuit_C2S = new ixtador.BattleQuit_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)battleQuit_C2S, reader);
                obj = battleQuit_C2S;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null) {
            ixtador.BattleQuit_C2S battleQuit_C2S2 = new ixtador.BattleQuit_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)battleQuit_C2S2, reader);
            obj = battleQuit_C2S2;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleQuit_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleQuit_C2S.ReceiveHandler Read(ixtador.BattleQuit_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleQuit_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleQuit_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes Result as field 1 and DropSeed as field 2, both as varints and both written even when
    /// they are 0.
    /// </summary>
    private static void Write(ixtador.BattleRequestResult_S2C obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleRequestResult_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleRequestResult_S2C), obj.GetType());
        }
        int Result = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(Result, writer);
        int DropSeed = obj.DropSeed;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(DropSeed, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// If either field appears more than once, the last value wins. A field that is absent leaves
    /// the existing or initial value in place.
    /// </summary>
    private static ixtador.BattleRequestResult_S2C Read(ixtador.BattleRequestResult_S2C obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        ixtador.BattleRequestResult_S2C battleRequestResult_S2C = new ixtador.BattleRequestResult_S2C();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestResult_S2C, reader);
                        obj = battleRequestResult_S2C;
                    }
                    obj.Result = reader.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) {
                        ixtador.BattleRequestResult_S2C battleRequestResult_S2C2 = new ixtador.BattleRequestResult_S2C();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestResult_S2C2, reader);
                        obj = battleRequestResult_S2C2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                case 2:
                    if ((object)obj == null) {
                        ixtador.BattleRequestResult_S2C battleRequestResult_S2C3 = new ixtador.BattleRequestResult_S2C();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestResult_S2C3, reader);
                        obj = battleRequestResult_S2C3;
                    }
                    obj.DropSeed = reader.ReadInt32();
                    break;
            }
        }
        if ((object)obj == null) {
            ixtador.BattleRequestResult_S2C battleRequestResult_S2C4 = new ixtador.BattleRequestResult_S2C();
            ProtoBuf.ProtoReader.NoteObject((object)battleRequestResult_S2C4, reader);
            obj = battleRequestResult_S2C4;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleRequestResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleRequestResult_S2C.ReceiveHandler Read(ixtador.BattleRequestResult_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequestResult_S2C.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequestResult_S2C.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes Result (1), then each DropIndexList entry unpacked (2), then StarNum (3) only when it
    /// is non-zero.
    /// </summary>
    private static void Write(ixtador.BattleResult_C2S obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleResult_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleResult_C2S), obj.GetType());
        }
        bool Result = obj.Result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        // WriteBoolean writes the bool as a varint 0 or 1, and it writes false too, so field 1 is
        // always present.
        ProtoBuf.ProtoWriter.WriteBoolean(Result, writer);
        // As with WujiangIDList, a null or empty list writes nothing, and each element gets its
        // own field-2 header.
        List<int> dropIndexList = obj.DropIndexList;
        if (dropIndexList != null) {
            using (List<int>.Enumerator enumerator = dropIndexList.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    int current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(current, writer);
                }
            }
        }
        // A StarNum of 0 writes no field 3, while a StarNum of 3 writes 0x18 0x03. When decoding
        // into an existing instance, a missing field 3 leaves its previous StarNum unchanged
        // rather than resetting it to 0.
        int StarNum = obj.StarNum;
        if (StarNum != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, (ProtoBuf.WireType)0, writer);
            ProtoBuf.ProtoWriter.WriteInt32(StarNum, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Decodes fields in any order. Fields 1 and 3 are last-wins, field 2 appends, and unknown
    /// numbers go to extension data.
    /// </summary>
    private static ixtador.BattleResult_C2S Read(ixtador.BattleResult_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 3:
                    if ((object)obj == null) {
                        ixtador.BattleResult_C2S battleResult_C2S = new ixtador.BattleResult_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleResult_C2S, reader);
                        obj = battleResult_C2S;
                    }
                    obj.StarNum = reader.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) {
                        ixtador.BattleResult_C2S battleResult_C2S2 = new ixtador.BattleResult_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleResult_C2S2, reader);
                        obj = battleResult_C2S2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                case 1:
                    if ((object)obj == null) {
                        ixtador.BattleResult_C2S battleResult_C2S3 = new ixtador.BattleResult_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleResult_C2S3, reader);
                        obj = battleResult_C2S3;
                    }
                    // ReadBoolean reads a varint and maps it to a bool.
                    obj.Result = reader.ReadBoolean();
                    break;
                case 2:
                    if ((object)obj == null) {
                        ixtador.BattleResult_C2S battleResult_C2S4 = new ixtador.BattleResult_C2S();
                        ProtoBuf.ProtoReader.NoteObject((object)battleResult_C2S4, reader);
                        obj = battleResult_C2S4;
                    }
                    // list keeps the original reference so the code can detect a newly created
                    // list after the read.
                    ixtador.BattleResult_C2S obj2 = obj;
                    List<int> dropIndexList = obj2.DropIndexList;
                    List<int> list = dropIndexList;
                    if (dropIndexList == null) {
                        dropIndexList = new List<int>();
                    }
                    // Accepts both the packed and the unpacked encoding of the repeated field, as
                    // BattleRequest_C2S does for WujiangIDList.
                    if (reader.WireType != (ProtoBuf.WireType)2) {
                        int field = reader.FieldNumber;
                        do {
                            dropIndexList.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(field));
                    } else {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue((ProtoBuf.WireType)0, reader)) {
                            dropIndexList.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    // The property is set only if a new list was created. Otherwise the existing
                    // list was already extended in place.
                    List<int> list2 = (object)list != dropIndexList ? dropIndexList : null;
                    if (list2 != null) {
                        obj2.DropIndexList = list2;
                    }
                    break;
            }
        }
        if ((object)obj == null) {
            ixtador.BattleResult_C2S battleResult_C2S5 = new ixtador.BattleResult_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)battleResult_C2S5, reader);
            obj = battleResult_C2S5;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleResult_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleResult_C2S.ReceiveHandler Read(ixtador.BattleResult_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleResult_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleResult_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// RequestBattleMonsterHp_C2S has no declared fields. Only extension data is written, so a
    /// fresh instance encodes to zero bytes.
    /// </summary>
    private static void Write(ixtador.RequestBattleMonsterHp_C2S obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.RequestBattleMonsterHp_C2S)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestBattleMonsterHp_C2S), obj.GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Every field is kept as extension data, and an empty payload still produces a new instance.
    /// </summary>
    private static ixtador.RequestBattleMonsterHp_C2S Read(ixtador.RequestBattleMonsterHp_C2S obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                ixtador.RequestBattleMonsterHp_C2S requestBattleMonsterHp_C2S = new ixtador.RequestBattleMonsterHp_C2S();
                ProtoBuf.ProtoReader.NoteObject((object)requestBattleMonsterHp_C2S, reader);
                obj = requestBattleMonsterHp_C2S;
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null) {
            ixtador.RequestBattleMonsterHp_C2S requestBattleMonsterHp_C2S2 = new ixtador.RequestBattleMonsterHp_C2S();
            ProtoBuf.ProtoReader.NoteObject((object)requestBattleMonsterHp_C2S2, reader);
            obj = requestBattleMonsterHp_C2S2;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.RequestBattleMonsterHp_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.RequestBattleMonsterHp_C2S.ReceiveHandler Read(ixtador.RequestBattleMonsterHp_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestBattleMonsterHp_C2S.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestBattleMonsterHp_C2S.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes MonsterId (1) and MonsterHp (2) as varints, even when they are 0. This overload is
    /// also called for each element of BattleRequestMonsterHp.BattleMonsterHps, where the caller
    /// has already written the enclosing header and the length frame.
    /// </summary>
    private static void Write(ixtador.BattleMonsterHpInfo obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleMonsterHpInfo)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleMonsterHpInfo), obj.GetType());
        }
        int MonsterId = obj.MonsterId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(MonsterId, writer);
        int MonsterHp = obj.MonsterHp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(MonsterHp, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// When called from BattleRequestMonsterHp's Read with a null obj, this creates one new
    /// instance per element. The loop stops at the end of that element's sub-item because
    /// ReadFieldHeader returns 0 there.
    /// </summary>
    private static ixtador.BattleMonsterHpInfo Read(ixtador.BattleMonsterHpInfo obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        ixtador.BattleMonsterHpInfo battleMonsterHpInfo = new ixtador.BattleMonsterHpInfo();
                        ProtoBuf.ProtoReader.NoteObject((object)battleMonsterHpInfo, reader);
                        obj = battleMonsterHpInfo;
                    }
                    obj.MonsterId = reader.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) {
                        ixtador.BattleMonsterHpInfo battleMonsterHpInfo2 = new ixtador.BattleMonsterHpInfo();
                        ProtoBuf.ProtoReader.NoteObject((object)battleMonsterHpInfo2, reader);
                        obj = battleMonsterHpInfo2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                case 2:
                    if ((object)obj == null) {
                        ixtador.BattleMonsterHpInfo battleMonsterHpInfo3 = new ixtador.BattleMonsterHpInfo();
                        ProtoBuf.ProtoReader.NoteObject((object)battleMonsterHpInfo3, reader);
                        obj = battleMonsterHpInfo3;
                    }
                    // For a repeated field 2 the last value wins. Field number 3 or higher goes
                    // into this object's extension data.
                    obj.MonsterHp = reader.ReadInt32();
                    break;
            }
        }
        if ((object)obj == null) {
            ixtador.BattleMonsterHpInfo battleMonsterHpInfo4 = new ixtador.BattleMonsterHpInfo();
            ProtoBuf.ProtoReader.NoteObject((object)battleMonsterHpInfo4, reader);
            obj = battleMonsterHpInfo4;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleMonsterHpInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleMonsterHpInfo.ReceiveHandler Read(ixtador.BattleMonsterHpInfo.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleMonsterHpInfo.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleMonsterHpInfo.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes FubenId (1) and then each BattleMonsterHps entry as a nested message in field 2. This
    /// is the middle level of the three-level structure written by BattleRequestMonsterHp_S2C.
    /// </summary>
    private static void Write(ixtador.BattleRequestMonsterHp obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleRequestMonsterHp)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleRequestMonsterHp), obj.GetType());
        }
        int FubenId = obj.FubenId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)0, writer);
        ProtoBuf.ProtoWriter.WriteInt32(FubenId, writer);
        // A null list writes nothing. Each element gets a field-2 header with wire type 2, meaning
        // length-delimited, and is never packed.
        List<ixtador.BattleMonsterHpInfo> battleMonsterHps = obj.BattleMonsterHps;
        if (battleMonsterHps != null) {
            using (List<ixtador.BattleMonsterHpInfo>.Enumerator enumerator = battleMonsterHps.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    ixtador.BattleMonsterHpInfo current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, (ProtoBuf.WireType)2, writer);
                    // StartSubItem opens the length frame for this element and returns the token
                    // that EndSubItem needs to close it. These three calls must stay in this
                    // order, or the length prefix will not match the bytes between them.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
                    // Because current is statically a BattleMonsterHpInfo, this call resolves to
                    // that type's Write overload, which also applies the exact-type check to the
                    // element.
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Decodes FubenId and the nested entries. Unknown fields go to extension data.
    /// </summary>
    private static ixtador.BattleRequestMonsterHp Read(ixtador.BattleRequestMonsterHp obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if ((object)obj == null) {
                        ixtador.BattleRequestMonsterHp battleRequestMonsterHp = new ixtador.BattleRequestMonsterHp();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestMonsterHp, reader);
                        obj = battleRequestMonsterHp;
                    }
                    obj.FubenId = reader.ReadInt32();
                    break;
                default:
                    if ((object)obj == null) {
                        ixtador.BattleRequestMonsterHp battleRequestMonsterHp2 = new ixtador.BattleRequestMonsterHp();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestMonsterHp2, reader);
                        obj = battleRequestMonsterHp2;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                case 2:
                    if ((object)obj == null) {
                        ixtador.BattleRequestMonsterHp battleRequestMonsterHp3 = new ixtador.BattleRequestMonsterHp();
                        ProtoBuf.ProtoReader.NoteObject((object)battleRequestMonsterHp3, reader);
                        obj = battleRequestMonsterHp3;
                    }
                    // list keeps the original reference so the code can detect a newly created
                    // list after the read.
                    ixtador.BattleRequestMonsterHp obj2 = obj;
                    List<ixtador.BattleMonsterHpInfo> battleMonsterHps = obj2.BattleMonsterHps;
                    List<ixtador.BattleMonsterHpInfo> list = battleMonsterHps;
                    // A null list is replaced with a new one. A non-null list receives the new
                    // elements after the ones it already holds.
                    if (battleMonsterHps == null) {
                        battleMonsterHps = new List<ixtador.BattleMonsterHpInfo>();
                    }
                    // Nested messages are always length-delimited, so there is no packed branch
                    // here. The do-while loop reads consecutive field-2 entries one after another.
                    int field = reader.FieldNumber;
                    do {
                        List<ixtador.BattleMonsterHpInfo> list3 = battleMonsterHps;
                        // StartSubItem limits the reader to this element's length, so the inner
                        // Read stops at the element boundary and cannot consume the outer
                        // message's fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the inner Read create a new element each time, so
                        // existing elements are never merged with incoming data.
                        ixtador.BattleMonsterHpInfo item = Read((ixtador.BattleMonsterHpInfo)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list3.Add(item);
                    } while (reader.TryReadFieldHeader(field));
                    // The list is assigned back only when it was created above.
                    List<ixtador.BattleMonsterHpInfo> list2 = (object)list != battleMonsterHps ? battleMonsterHps : null;
                    if (list2 != null) {
                        obj2.BattleMonsterHps = list2;
                    }
                    break;
            }
        }
        if ((object)obj == null) {
            ixtador.BattleRequestMonsterHp battleRequestMonsterHp4 = new ixtador.BattleRequestMonsterHp();
            ProtoBuf.ProtoReader.NoteObject((object)battleRequestMonsterHp4, reader);
            obj = battleRequestMonsterHp4;
        }
        return obj;
    }

    /// <summary>
    /// Writes no bytes for this handler type.
    /// </summary>
    private static void Write(ixtador.BattleRequestMonsterHp.ReceiveHandler obj, ProtoBuf.ProtoWriter writer) {
    }

    /// <summary>
    /// A null obj throws, and a supplied instance is returned after all of its fields are skipped.
    /// </summary>
    private static ixtador.BattleRequestMonsterHp.ReceiveHandler Read(ixtador.BattleRequestMonsterHp.ReceiveHandler obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            if ((object)obj == null) {
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequestMonsterHp.ReceiveHandler));
                obj = null;
            }
            reader.SkipField();
        }
        if ((object)obj == null) {
            TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BattleRequestMonsterHp.ReceiveHandler));
            obj = null;
        }
        return obj;
    }

    /// <summary>
    /// Writes only repeated field 1. Each entry is a BattleRequestMonsterHp, which in turn holds
    /// BattleMonsterHpInfo entries, so a single message nests two levels of length-delimited
    /// sub-items.
    /// </summary>
    private static void Write(ixtador.BattleRequestMonsterHp_S2C obj, ProtoBuf.ProtoWriter writer) {
        if ((object)obj.GetType() != (object)typeof(ixtador.BattleRequestMonsterHp_S2C)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BattleRequestMonsterHp_S2C), obj.GetType());
        }
        // A null or empty list produces no field 1, so the only output is extension data.
        List<ixtador.BattleRequestMonsterHp> battleRequestMonsterHps = obj.BattleRequestMonsterHps;
        if (battleRequestMonsterHps != null) {
            using (List<ixtador.BattleRequestMonsterHp>.Enumerator enumerator = battleRequestMonsterHps.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    ixtador.BattleRequestMonsterHp current = enumerator.Current;
                    // Each entry is framed separately with its own header, StartSubItem and
                    // EndSubItem, and the BattleRequestMonsterHp overload of Write fills the
                    // frame.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, (ProtoBuf.WireType)2, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Unknown fields stored on this object are written last, after all of the nested entries.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}
