/*
 * Encodes and decodes the ranking and payment messages of the ixtador types in the protocol buffer
 * wire format, as part of a TypeModel subclass. Each Write checks the runtime type, emits the
 * known fields in ascending field-number order and then appends any stored extension data. Each
 * Read loops over field headers, creates the target on the first field it sees if the caller
 * passed null, and keeps unrecognised fields as extension data. Nested messages and list elements
 * are framed by StartSubItem/EndSubItem around a recursive Write or Read of the element type, so
 * RequestPaihangbang_S2C reaches UserPaihangbang, which reaches UserInfo_S2C and ArenaWuJiang. The
 * ReceiveHandler pairs write nothing and can only read into an instance the caller supplies.
 */
using ProtoBuf;

public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one ranking entry: the optional nested UserInfo as field 1, the two int counters as
    /// fields 2 and 3, each hero as a repeated field 4, and UserID as field 5.
    /// </summary>
    private static void Write(global::ixtador.UserPaihangbang obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, so a subclass instance throws here before any byte is
        // written.
        if(obj.GetType()!=typeof(global::ixtador.UserPaihangbang)) ThrowUnexpectedSubtype(typeof(global::ixtador.UserPaihangbang), obj.GetType());
        global::ixtador.UserInfo_S2C userInfo;
        ProtoBuf.SubItemToken token;
        // A null UserInfo leaves field 1 out of the stream, and Read then leaves the target's
        // UserInfo as it was.
        if((userInfo = obj.UserInfo) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // The token returned here must be handed to EndSubItem after the nested Write, which
            // closes the length-delimited frame around UserInfo's bytes.
            token = ProtoWriter.StartSubItem(userInfo, dest);
            Write(userInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int paiming;
        // Scalars are written even when they hold zero, so Paiming = 0 still costs two bytes: the
        // header (2 << 3 | 0 = 16) and a one-byte zero varint. A negative int32 is sign-extended
        // and takes ten varint bytes.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        paiming = obj.Paiming;
        ProtoWriter.WriteInt32(paiming, dest);
        int paimingValue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        paimingValue = obj.PaimingValue;
        ProtoWriter.WriteInt32(paimingValue, dest);
        global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang> wujiangList;
        // Elements are written one by one, each with its own field-4 header and length frame, so a
        // list of three heroes gives three field-4 records. An empty list writes nothing, the same
        // as a null list.
        if((wujiangList = obj.WujiangList) != null)
        {
            global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang> list = wujiangList;
            foreach (global::ixtador.ArenaWuJiang val in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        string userId;
        // Only null is skipped; an empty UserID is still written, as a field-5 header followed by
        // a zero length.
        if((userId = obj.UserID) != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(userId, dest);
        }
        // Extension data goes out after all known fields, so fields that Read kept under the
        // default case are emitted again.
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Fills obj, or a new UserPaihangbang if obj is null, from the current message or sub-item.
    /// Fields may arrive in any order, and a repeated scalar field keeps its last value.
    /// </summary>
    private static global::ixtador.UserPaihangbang Read(global::ixtador.UserPaihangbang obj, ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
        // ends the loop.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // The instance is created only once a field is seen, and NoteObject registers
                    // it with the reader before any nested data is read.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    global::ixtador.UserPaihangbang target = obj;
                    // The existing UserInfo is passed in, so a second field 1, or reading into a
                    // filled object, merges into that instance instead of replacing it.
                    global::ixtador.UserInfo_S2C userInfo = obj.UserInfo;
                    ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                    global::ixtador.UserInfo_S2C result = Read(userInfo, source);
                    ProtoReader.EndSubItem(token, source);
                    // A null result leaves the current UserInfo in place.
                    if(result != null) target.UserInfo = result;
                    break;
                }
                case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    obj.Paiming = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    obj.PaimingValue = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    global::ixtador.UserPaihangbang target = obj;
                    // New heroes are appended to any list already on the target. For example,
                    // fields 4, 4, 2, 4 give the first two heroes in this loop, then Paiming, then
                    // a third hero appended to the same list on a later pass.
                    global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang> list = target.WujiangList;
                    global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang> original = list;
                    if(list == null) list = new global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang>();
                    // The field number is saved so the loop below keeps consuming records only
                    // while the next header repeats it.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each element is read with null, so every hero is a fresh instance and
                        // never merges into an earlier one.
                        global::ixtador.ArenaWuJiang item = Read((global::ixtador.ArenaWuJiang)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    // The list is assigned back only when it was created here; an existing list
                    // was already filled in place.
                    if(!object.ReferenceEquals(original, list)) target.WujiangList = list;
                    break;
                }
                case 5:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    global::ixtador.UserPaihangbang target = obj;
                    string userId = source.ReadString();
                    // UserID is overwritten only by a non-null string read from the stream.
                    if(userId != null) target.UserID = userId;
                    break;
                }
                default:
                {
                    // Any field number outside 1 to 5 is stored on the object as extension data
                    // instead of being dropped, and Write appends it again.
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        // An empty message still returns a new instance with default field values instead of null.
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPaihangbang(), source);
        return (global::ixtador.UserPaihangbang)obj;
    }
    /// <summary>
    /// ReceiveHandler has no serialized fields, so nothing is written for it.
    /// </summary>
    private static void Write(global::ixtador.UserPaihangbang.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// ReceiveHandler instances cannot be created by this reader, so the caller must pass one in
    /// for the read to succeed.
    /// </summary>
    private static global::ixtador.UserPaihangbang.ReceiveHandler Read(global::ixtador.UserPaihangbang.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            // When obj is null the first field header throws, because there is no instance to skip
            // fields for; with an instance, every field is skipped without being stored.
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserPaihangbang.ReceiveHandler));
            source.SkipField();
        }
        // This also throws for an empty message when obj is null, so a null handler never comes
        // back from this method.
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserPaihangbang.ReceiveHandler));
        return (global::ixtador.UserPaihangbang.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes a ranking response: PaihangbangID as field 1, always present, then each
    /// UserPaihangbang entry as its own length-delimited field 2.
    /// </summary>
    private static void Write(global::ixtador.RequestPaihangbang_S2C obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.RequestPaihangbang_S2C)) ThrowUnexpectedSubtype(typeof(global::ixtador.RequestPaihangbang_S2C), obj.GetType());
        int paihangbangId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        paihangbangId = obj.PaihangbangID;
        ProtoWriter.WriteInt32(paihangbangId, dest);
        global::System.Collections.Generic.List<global::ixtador.UserPaihangbang> userPaihangbangList;
        // Each entry goes through the UserPaihangbang Write above inside its own sub-item frame; a
        // null or empty list adds nothing after field 1.
        if((userPaihangbangList = obj.UserPaihangbangList) != null)
        {
            global::System.Collections.Generic.List<global::ixtador.UserPaihangbang> list = userPaihangbangList;
            foreach (global::ixtador.UserPaihangbang val in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Reads PaihangbangID and appends ranking entries, following the same lazy creation, merge and
    /// extension rules as the UserPaihangbang reader.
    /// </summary>
    private static global::ixtador.RequestPaihangbang_S2C Read(global::ixtador.RequestPaihangbang_S2C obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestPaihangbang_S2C(), source);
                    obj.PaihangbangID = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestPaihangbang_S2C(), source);
                    global::ixtador.RequestPaihangbang_S2C target = obj;
                    // Entries are appended to an existing UserPaihangbangList, so reading into a
                    // filled response adds to its list instead of replacing it.
                    global::System.Collections.Generic.List<global::ixtador.UserPaihangbang> list = target.UserPaihangbangList;
                    global::System.Collections.Generic.List<global::ixtador.UserPaihangbang> original = list;
                    if(list == null) list = new global::System.Collections.Generic.List<global::ixtador.UserPaihangbang>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        // Each entry is decoded by the UserPaihangbang Read, which in turn reads
                        // UserInfo and heroes inside the entry's frame.
                        global::ixtador.UserPaihangbang item = Read((global::ixtador.UserPaihangbang)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(original, list)) target.UserPaihangbangList = list;
                    break;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestPaihangbang_S2C(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestPaihangbang_S2C(), source);
        return (global::ixtador.RequestPaihangbang_S2C)obj;
    }
    private static void Write(global::ixtador.RequestPaihangbang_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// Same rule as the other handler readers: with a null obj, any field or an empty message
    /// throws.
    /// </summary>
    private static global::ixtador.RequestPaihangbang_S2C.ReceiveHandler Read(global::ixtador.RequestPaihangbang_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestPaihangbang_S2C.ReceiveHandler));
            source.SkipField();
        }
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestPaihangbang_S2C.ReceiveHandler));
        return (global::ixtador.RequestPaihangbang_S2C.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes the ranking initialisation message, which holds only a list of UserPaiming entries as
    /// repeated field 1.
    /// </summary>
    private static void Write(global::ixtador.InitPaiming_S2C obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.InitPaiming_S2C)) ThrowUnexpectedSubtype(typeof(global::ixtador.InitPaiming_S2C), obj.GetType());
        global::System.Collections.Generic.List<global::ixtador.UserPaiming> userPaimingList;
        if((userPaimingList = obj.UserPaimingList) != null)
        {
            global::System.Collections.Generic.List<global::ixtador.UserPaiming> list = userPaimingList;
            foreach (global::ixtador.UserPaiming val in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Reads repeated field 1 into UserPaimingList, appending to any existing list. Other field
    /// numbers become extension data.
    /// </summary>
    private static global::ixtador.InitPaiming_S2C Read(global::ixtador.InitPaiming_S2C obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.InitPaiming_S2C(), source);
                    global::ixtador.InitPaiming_S2C target = obj;
                    global::System.Collections.Generic.List<global::ixtador.UserPaiming> list = target.UserPaimingList;
                    global::System.Collections.Generic.List<global::ixtador.UserPaiming> original = list;
                    if(list == null) list = new global::System.Collections.Generic.List<global::ixtador.UserPaiming>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoReader.StartSubItem(source);
                        global::ixtador.UserPaiming item = Read((global::ixtador.UserPaiming)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    if(!object.ReferenceEquals(original, list)) target.UserPaimingList = list;
                    break;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.InitPaiming_S2C(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.InitPaiming_S2C(), source);
        return (global::ixtador.InitPaiming_S2C)obj;
    }
    private static void Write(global::ixtador.InitPaiming_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// Throws unless an instance is supplied, then skips every field it finds.
    /// </summary>
    private static global::ixtador.InitPaiming_S2C.ReceiveHandler Read(global::ixtador.InitPaiming_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitPaiming_S2C.ReceiveHandler));
            source.SkipField();
        }
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitPaiming_S2C.ReceiveHandler));
        return (global::ixtador.InitPaiming_S2C.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes a payment record. Every numeric and boolean field from 1 to 10 is always emitted, and
    /// only PlatformOrderId (field 2) is left out when null.
    /// </summary>
    private static void Write(global::ixtador.UserPayInfo obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.UserPayInfo)) ThrowUnexpectedSubtype(typeof(global::ixtador.UserPayInfo), obj.GetType());
        long orderId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        orderId = obj.OrderId;
        // OrderId is written as a 64-bit varint, so values past the int range keep their full
        // width on the wire.
        ProtoWriter.WriteInt64(orderId, dest);
        string platformOrderId;
        if((platformOrderId = obj.PlatformOrderId) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(platformOrderId, dest);
        }
        int amount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        amount = obj.Amount;
        ProtoWriter.WriteInt32(amount, dest);
        int amountYuanbao;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        amountYuanbao = obj.AmountYuanbao;
        ProtoWriter.WriteInt32(amountYuanbao, dest);
        bool isProcessed;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        isProcessed = obj.IsProcessed;
        // The boolean is written as a one-byte varint, 0 or 1, even when false.
        ProtoWriter.WriteBoolean(isProcessed, dest);
        int productId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        productId = obj.ProductId;
        ProtoWriter.WriteInt32(productId, dest);
        long payStartTime;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        payStartTime = obj.PayStartTime;
        ProtoWriter.WriteInt64(payStartTime, dest);
        long payTime;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        payTime = obj.PayTime;
        ProtoWriter.WriteInt64(payTime, dest);
        int userLevel;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        userLevel = obj.UserLevel;
        ProtoWriter.WriteInt32(userLevel, dest);
        int userVipLevel;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        userVipLevel = obj.UserVIPLevel;
        ProtoWriter.WriteInt32(userVipLevel, dest);
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Reads a payment record field by field. A missing field keeps the value already on obj, or
    /// the default if obj was created here.
    /// </summary>
    private static global::ixtador.UserPayInfo Read(global::ixtador.UserPayInfo obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.OrderId = source.ReadInt64();
                    break;
                }
                case 2:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    global::ixtador.UserPayInfo target = obj;
                    string platformOrderId = source.ReadString();
                    // PlatformOrderId is set only when the stream carries field 2 with a non-null
                    // string.
                    if(platformOrderId != null) target.PlatformOrderId = platformOrderId;
                    break;
                }
                case 3:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.Amount = source.ReadInt32();
                    break;
                }
                case 4:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.AmountYuanbao = source.ReadInt32();
                    break;
                }
                case 5:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    // ReadBoolean decodes field 5 into IsProcessed.
                    obj.IsProcessed = source.ReadBoolean();
                    break;
                }
                case 6:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.ProductId = source.ReadInt32();
                    break;
                }
                case 7:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.PayStartTime = source.ReadInt64();
                    break;
                }
                case 8:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.PayTime = source.ReadInt64();
                    break;
                }
                case 9:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.UserLevel = source.ReadInt32();
                    break;
                }
                case 10:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    obj.UserVIPLevel = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.UserPayInfo(), source);
        return (global::ixtador.UserPayInfo)obj;
    }
    private static void Write(global::ixtador.UserPayInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// Throws unless an instance is supplied, then skips every field it finds.
    /// </summary>
    private static global::ixtador.UserPayInfo.ReceiveHandler Read(global::ixtador.UserPayInfo.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserPayInfo.ReceiveHandler));
            source.SkipField();
        }
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.UserPayInfo.ReceiveHandler));
        return (global::ixtador.UserPayInfo.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes the client's order-number request, whose only field is ProductId as an int32 (field
    /// 1), written even when zero.
    /// </summary>
    private static void Write(global::ixtador.RequestOrderId_C2S obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.RequestOrderId_C2S)) ThrowUnexpectedSubtype(typeof(global::ixtador.RequestOrderId_C2S), obj.GetType());
        int productId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        productId = obj.ProductId;
        ProtoWriter.WriteInt32(productId, dest);
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Reads ProductId from field 1. Other fields are kept as extension data, and empty input
    /// yields a new request with ProductId at its default.
    /// </summary>
    private static global::ixtador.RequestOrderId_C2S Read(global::ixtador.RequestOrderId_C2S obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestOrderId_C2S(), source);
                    obj.ProductId = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestOrderId_C2S(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.RequestOrderId_C2S(), source);
        return (global::ixtador.RequestOrderId_C2S)obj;
    }
    private static void Write(global::ixtador.RequestOrderId_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// Throws unless an instance is supplied, then skips every field it finds.
    /// </summary>
    private static global::ixtador.RequestOrderId_C2S.ReceiveHandler Read(global::ixtador.RequestOrderId_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestOrderId_C2S.ReceiveHandler));
            source.SkipField();
        }
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestOrderId_C2S.ReceiveHandler));
        return (global::ixtador.RequestOrderId_C2S.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes the server's order-number reply: OrderId as a 64-bit varint in field 1.
    /// </summary>
    private static void Write(global::ixtador.OrderId_S2C obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.OrderId_S2C)) ThrowUnexpectedSubtype(typeof(global::ixtador.OrderId_S2C), obj.GetType());
        long orderId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        orderId = obj.OrderId;
        ProtoWriter.WriteInt64(orderId, dest);
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
    /// <summary>
    /// Reads OrderId from field 1 with ReadInt64, matching the Int64 encoding used by the Write
    /// above.
    /// </summary>
    private static global::ixtador.OrderId_S2C Read(global::ixtador.OrderId_S2C obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.OrderId_S2C(), source);
                    obj.OrderId = source.ReadInt64();
                    break;
                }
                default:
                {
                    if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.OrderId_S2C(), source);
                    ProtoBuf.IExtensible extensionObj = obj;
                    source.AppendExtensionData(extensionObj);
                    break;
                }
            }
        }
        if(obj == null) ProtoReader.NoteObject(obj = new global::ixtador.OrderId_S2C(), source);
        return (global::ixtador.OrderId_S2C)obj;
    }
    private static void Write(global::ixtador.OrderId_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest) {
    }
    /// <summary>
    /// Throws unless an instance is supplied, then skips every field it finds.
    /// </summary>
    private static global::ixtador.OrderId_S2C.ReceiveHandler Read(global::ixtador.OrderId_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0)
        {
            if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.OrderId_S2C.ReceiveHandler));
            source.SkipField();
        }
        if(obj == null) ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.OrderId_S2C.ReceiveHandler));
        return (global::ixtador.OrderId_S2C.ReceiveHandler)obj;
    }
    /// <summary>
    /// Writes the client's payment request. Here OrderId and ProductId are strings sent as
    /// length-delimited fields, while the other payment messages above carry them as varints. Only
    /// Amount (field 3) is always written.
    /// </summary>
    private static void Write(global::ixtador.RequestPay_C2S obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType()!=typeof(global::ixtador.RequestPay_C2S)) ThrowUnexpectedSubtype(typeof(global::ixtador.RequestPay_C2S), obj.GetType());
        string orderId;
        // OrderId, PlatformOrderId, Token, responseData and SignData are left out only when null;
        // an empty string is still sent as a header with zero length.
        if((orderId = obj.OrderId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(orderId, dest);
        }
        string platformOrderId;
        if((platformOrderId = obj.PlatformOrderId) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(platformOrderId, dest);
        }
        int amount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        amount = obj.Amount;
        ProtoWriter.WriteInt32(amount, dest);
        string token;
        if((token = obj.Token) != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(token, dest);
        }
        string responseData;
        if((responseData = obj.responseData) != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(responseData, dest);
        }
        string signData;
        if((signData = obj.SignData) != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(signData, dest);
        }
        string productId;
        if((productId = obj.ProductId) != null)
        {
            // ProductId is the only string here that is also left out when empty, so both null and
            // "" produce no field 7.
            if(productId != "")
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(productId, dest);
            }
        }
        // Extension data is appended after field 7, as in the other writers.
        ProtoBuf.IExtensible extensionObj = obj;
        ProtoBuf.ProtoWriter.AppendExtensionData(extensionObj, dest);
    }
}
