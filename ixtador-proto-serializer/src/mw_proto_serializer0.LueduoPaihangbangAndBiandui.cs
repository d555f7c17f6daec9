/*
 * Reads and writes protobuf wire data for ranking, squad and squad-edit message types, with one
 * static Read and one Write overload per type, chosen by the static parameter type. Each Read
 * loops over field headers until the reader reports the end of the current message or sub-item,
 * and it builds the target object on the first field that arrives. Each Write emits its known
 * fields in ascending field number, then appends stored extension data. Nested messages and list
 * elements are framed by StartSubItem/EndSubItem pairs and handled by recursing into the matching
 * overload, so InitBiandui_S2C reaches Read(Biandui) and Read(BianduiWujiang). Unrecognised fields
 * are kept through AppendExtensionData on read and emitted again on write.
 */
using ProtoBuf.Meta;
public sealed partial class mw_proto_serializer0 : TypeModel {
  /// <summary>
  /// Decodes a LueduoPaihangbang_S2C and merges into obj when one is passed. Only field 1, a
  /// repeated LueduoPaiming, is recognised. The object is created on the first field, so an empty
  /// input still gets a fresh instance from the check after the loop.
  /// </summary>
  private static global::ixtador.LueduoPaihangbang_S2C Read(global::ixtador.LueduoPaihangbang_S2C obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader gives 0 at the end of the message or sub-item, which ends the loop. Inside
    // the switch, continue and break both lead back to the loop; the break only leaves the switch
    // once unknown data has been stored.
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        // NoteObject registers the new instance with the reader before any field is applied, as
        // protobuf-net expects for object tracking. The create-and-note step is repeated in every
        // branch because any field number may come first.
        if(obj==null) { obj = new global::ixtador.LueduoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Reuses the existing list, so later reads append rather than replace. Each element is a
        // length-delimited sub-item decoded by Read(LueduoPaiming) with a null target.
        // TryReadFieldHeader consumes further headers only while they carry the same field number,
        // so three field-1 records followed by a field-2 header add three items and leave field 2
        // to the outer loop.
        var tmpmw_LueduoPaihangbang_S2CLueduoPaimingList = obj.LueduoPaimingList; var tmp_orig_mw_LueduoPaihangbang_S2CLueduoPaimingList = tmpmw_LueduoPaihangbang_S2CLueduoPaimingList; if(tmpmw_LueduoPaihangbang_S2CLueduoPaimingList == null) tmpmw_LueduoPaihangbang_S2CLueduoPaimingList = new global::System.Collections.Generic.List<global::ixtador.LueduoPaiming>(); int fnum = reader.FieldNumber; do { {var tmp = tmpmw_LueduoPaihangbang_S2CLueduoPaimingList; var tmpmw_LueduoPaihangbang_S2CLueduoPaimingListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); var tmp2 = Read((global::ixtador.LueduoPaiming)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_LueduoPaihangbang_S2CLueduoPaimingListToken, reader); tmp.Add(tmp2); }} while(reader.TryReadFieldHeader(fnum));
        // Assigns the property only when a new list had to be made; an existing list was filled in
        // place, so no setter call is needed for it.
        if((object)tmp_orig_mw_LueduoPaihangbang_S2CLueduoPaimingList != (object)tmpmw_LueduoPaihangbang_S2CLueduoPaimingList) obj.LueduoPaimingList = tmpmw_LueduoPaihangbang_S2CLueduoPaimingList;
        continue;
      default:
        // Unknown field numbers go to AppendExtensionData, which keeps the raw field on obj
        // instead of dropping it.
        if(obj == null) { obj = new global::ixtador.LueduoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    // obj is still null here only when no field header was read at all, so an empty payload
    // decodes to a default instance, never null.
    if(obj == null) { obj = new global::ixtador.LueduoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Emits nothing, so a ReceiveHandler always encodes as an empty message.
  /// </summary>
  private static void Write(global::ixtador.LueduoPaihangbang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Never constructs a ReceiveHandler. With no target, ThrowCannotCreateInstance is called at the
  /// first field, or after the loop for an empty payload. With a target, every field is skipped and
  /// the target is returned unchanged.
  /// </summary>
  private static global::ixtador.LueduoPaihangbang_S2C.ReceiveHandler Read(global::ixtador.LueduoPaihangbang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.LueduoPaihangbang_S2C.ReceiveHandler)); obj = null; }
      // SkipField moves past the current field whatever its wire type, so nothing is applied to
      // obj.
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.LueduoPaihangbang_S2C.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Encodes a LueduoZhizaoPaihangbang_S2C as one field-1 record per list element, each a
  /// length-prefixed LueduoZhizaoPaiming message, followed by any stored extension data.
  /// </summary>
  private static void Write(global::ixtador.LueduoZhizaoPaihangbang_S2C obj, global::ProtoBuf.ProtoWriter writer) {
    // The exact-type comparison sends subclasses to ThrowUnexpectedSubtype, because this overload
    // writes only the members it names.
    if(obj.GetType() != typeof(global::ixtador.LueduoZhizaoPaihangbang_S2C)) ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoZhizaoPaihangbang_S2C), obj.GetType());
    var tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList = obj.LueduoZhizaoPaimingList;
    // A null list and an empty list both write no field 1, so a reader cannot tell them apart.
    // WireType.String marks each element as length-delimited: StartSubItem reserves the length and
    // EndSubItem fills it in after the nested Write. A two-element list therefore yields two
    // separate records, each tagged 0x0A.
    if(tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList != null) {var list = tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList; foreach(var tmp in list) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); {var writepos = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); global::ProtoBuf.ProtoWriter.EndSubItem(writepos, writer);}}}
    // Extension data captured by an earlier Read is written after the known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Mirrors the Write above: field-1 records are gathered into LueduoZhizaoPaimingList through
  /// Read(LueduoZhizaoPaiming), and any other field becomes extension data.
  /// </summary>
  private static global::ixtador.LueduoZhizaoPaihangbang_S2C Read(global::ixtador.LueduoZhizaoPaihangbang_S2C obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.LueduoZhizaoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // fnum is captured before the do-while, so only an unbroken run of field-1 records is
        // consumed here. A field-1 record that follows some other field enters case 1 again and
        // appends to the same list, because obj.LueduoZhizaoPaimingList is fetched afresh.
        var tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList = obj.LueduoZhizaoPaimingList; var tmp_orig_mw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList = tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList; if(tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList == null) tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList = new global::System.Collections.Generic.List<global::ixtador.LueduoZhizaoPaiming>(); int fnum = reader.FieldNumber; do { {var tmp = tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList; var tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingListToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); var tmp2 = Read((global::ixtador.LueduoZhizaoPaiming)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingListToken, reader); tmp.Add(tmp2); }} while(reader.TryReadFieldHeader(fnum));
        if((object)tmp_orig_mw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList != (object)tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList) obj.LueduoZhizaoPaimingList = tmpmw_LueduoZhizaoPaihangbang_S2CLueduoZhizaoPaimingList;
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.LueduoZhizaoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    // No list is created on this path, so an empty input leaves LueduoZhizaoPaimingList as the
    // constructor set it.
    if(obj == null) { obj = new global::ixtador.LueduoZhizaoPaihangbang_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Emits no bytes for this handler type.
  /// </summary>
  private static void Write(global::ixtador.LueduoZhizaoPaihangbang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Same contract as the other handler reads: a null target reaches ThrowCannotCreateInstance, and
  /// a supplied target has all incoming fields skipped.
  /// </summary>
  private static global::ixtador.LueduoZhizaoPaihangbang_S2C.ReceiveHandler Read(global::ixtador.LueduoZhizaoPaihangbang_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.LueduoZhizaoPaihangbang_S2C.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.LueduoZhizaoPaihangbang_S2C.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Writes BianduiName as field 1 only when it is non-null, then YuanfenID and JunshiJinengID as
  /// fields 2 and 3 every time, zero included. For name "A", YuanfenID 5 and JunshiJinengID 0 the
  /// bytes are 0A 01 41, 10 05, 18 00.
  /// </summary>
  private static void Write(global::ixtador.Biandui obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.Biandui)) ThrowUnexpectedSubtype(typeof(global::ixtador.Biandui), obj.GetType());
    var tmpmw_BianduiBianduiName = obj.BianduiName;
    if(tmpmw_BianduiBianduiName != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.ProtoWriter.WriteString(tmpmw_BianduiBianduiName, writer);}
    var tmpmw_BianduiYuanfenID = obj.YuanfenID;
    // Under standard protobuf varint encoding, small non-negative ids take one or two bytes, but a
    // negative Int32 is sign-extended and takes ten.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmpmw_BianduiYuanfenID, writer);
    var tmpmw_BianduiJunshiJinengID = obj.JunshiJinengID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmpmw_BianduiJunshiJinengID, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Fields are applied in arrival order, so a repeated field 2 or 3 keeps the last value read. A
  /// missing field leaves the property as the constructor or the supplied obj had it.
  /// </summary>
  private static global::ixtador.Biandui Read(global::ixtador.Biandui obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.Biandui(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        var tmpmw_BianduiBianduiName = reader.ReadString();
        // Replaces the name only with a non-null result, so an earlier value on a supplied obj
        // survives a null read.
        if(tmpmw_BianduiBianduiName != null) obj.BianduiName = tmpmw_BianduiBianduiName;
        continue;
      case 2:
        if(obj==null) { obj = new global::ixtador.Biandui(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.YuanfenID = reader.ReadInt32();
        continue;
      case 3:
        if(obj==null) { obj = new global::ixtador.Biandui(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.JunshiJinengID = reader.ReadInt32();
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.Biandui(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    // Empty input returns a new Biandui with constructor defaults; this is also what
    // BianduiUpdate_C2S gets for an empty nested field 2.
    if(obj == null) { obj = new global::ixtador.Biandui(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Writes nothing for the handler.
  /// </summary>
  private static void Write(global::ixtador.Biandui.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// A supplied handler is returned untouched after its fields are skipped; without one,
  /// ThrowCannotCreateInstance is reached.
  /// </summary>
  private static global::ixtador.Biandui.ReceiveHandler Read(global::ixtador.Biandui.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.Biandui.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.Biandui.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Uses the same field-1 name layout as Biandui, with WujiangID as field 2 written even when
  /// zero. Name "B" with WujiangID 12 encodes as 0A 01 42 10 0C.
  /// </summary>
  private static void Write(global::ixtador.BianduiWujiang obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.BianduiWujiang)) ThrowUnexpectedSubtype(typeof(global::ixtador.BianduiWujiang), obj.GetType());
    var tmpmw_BianduiWujiangBianduiName = obj.BianduiName;
    if(tmpmw_BianduiWujiangBianduiName != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.ProtoWriter.WriteString(tmpmw_BianduiWujiangBianduiName, writer);}
    var tmpmw_BianduiWujiangWujiangID = obj.WujiangID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmpmw_BianduiWujiangWujiangID, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each field-2 record overwrites WujiangID. Field 3, which Biandui would read as JunshiJinengID,
  /// lands in extension data here.
  /// </summary>
  private static global::ixtador.BianduiWujiang Read(global::ixtador.BianduiWujiang obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.BianduiWujiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        var tmpmw_BianduiWujiangBianduiName = reader.ReadString();
        if(tmpmw_BianduiWujiangBianduiName != null) obj.BianduiName = tmpmw_BianduiWujiangBianduiName;
        continue;
      case 2:
        if(obj==null) { obj = new global::ixtador.BianduiWujiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.WujiangID = reader.ReadInt32();
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.BianduiWujiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    if(obj == null) { obj = new global::ixtador.BianduiWujiang(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Empty encoding for this handler.
  /// </summary>
  private static void Write(global::ixtador.BianduiWujiang.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Skips every field for a supplied handler; a null target leads to ThrowCannotCreateInstance.
  /// </summary>
  private static global::ixtador.BianduiWujiang.ReceiveHandler Read(global::ixtador.BianduiWujiang.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiWujiang.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiWujiang.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Writes every Biandui as a field-1 sub-message, then every BianduiWujiang as a field-2
  /// sub-message, so all squads come before all squad members on the wire. A null list on either
  /// side is left out.
  /// </summary>
  private static void Write(global::ixtador.InitBiandui_S2C obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.InitBiandui_S2C)) ThrowUnexpectedSubtype(typeof(global::ixtador.InitBiandui_S2C), obj.GetType());
    var tmpmw_InitBiandui_S2CListBiandui = obj.ListBiandui;
    if(tmpmw_InitBiandui_S2CListBiandui != null) {var list = tmpmw_InitBiandui_S2CListBiandui; foreach(var tmp in list) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); {var writepos = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); global::ProtoBuf.ProtoWriter.EndSubItem(writepos, writer);}}}
    var tmpmw_InitBiandui_S2CListBianduiWujiang = obj.ListBianduiWujiang;
    if(tmpmw_InitBiandui_S2CListBianduiWujiang != null) {var list = tmpmw_InitBiandui_S2CListBianduiWujiang; foreach(var tmp in list) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); {var writepos = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer); Write(tmp, writer); global::ProtoBuf.ProtoWriter.EndSubItem(writepos, writer);}}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Accepts the two lists in any order or interleaving; each run of field-1 or field-2 records
  /// appends to its own list.
  /// </summary>
  private static global::ixtador.InitBiandui_S2C Read(global::ixtador.InitBiandui_S2C obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.InitBiandui_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Each Biandui is read with a null target, so every element is a new object even when the
        // list already held entries.
        var tmpmw_InitBiandui_S2CListBiandui = obj.ListBiandui; var tmp_orig_mw_InitBiandui_S2CListBiandui = tmpmw_InitBiandui_S2CListBiandui; if(tmpmw_InitBiandui_S2CListBiandui == null) tmpmw_InitBiandui_S2CListBiandui = new global::System.Collections.Generic.List<global::ixtador.Biandui>(); int fnum = reader.FieldNumber; do { {var tmp = tmpmw_InitBiandui_S2CListBiandui; var tmpmw_InitBiandui_S2CListBianduiToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); var tmp2 = Read((global::ixtador.Biandui)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_InitBiandui_S2CListBianduiToken, reader); tmp.Add(tmp2); }} while(reader.TryReadFieldHeader(fnum));
        if((object)tmp_orig_mw_InitBiandui_S2CListBiandui != (object)tmpmw_InitBiandui_S2CListBiandui) obj.ListBiandui = tmpmw_InitBiandui_S2CListBiandui;
        continue;
      case 2:
        if(obj==null) { obj = new global::ixtador.InitBiandui_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // fnum2 is a separate name because both cases share one switch scope, where a second fnum
        // would not compile. The run logic is the same as for field 1.
        var tmpmw_InitBiandui_S2CListBianduiWujiang = obj.ListBianduiWujiang; var tmp_orig_mw_InitBiandui_S2CListBianduiWujiang = tmpmw_InitBiandui_S2CListBianduiWujiang; if(tmpmw_InitBiandui_S2CListBianduiWujiang == null) tmpmw_InitBiandui_S2CListBianduiWujiang = new global::System.Collections.Generic.List<global::ixtador.BianduiWujiang>(); int fnum2 = reader.FieldNumber; do { {var tmp = tmpmw_InitBiandui_S2CListBianduiWujiang; var tmpmw_InitBiandui_S2CListBianduiWujiangToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); var tmp2 = Read((global::ixtador.BianduiWujiang)null, reader); global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_InitBiandui_S2CListBianduiWujiangToken, reader); tmp.Add(tmp2); }} while(reader.TryReadFieldHeader(fnum2));
        if((object)tmp_orig_mw_InitBiandui_S2CListBianduiWujiang != (object)tmpmw_InitBiandui_S2CListBianduiWujiang) obj.ListBianduiWujiang = tmpmw_InitBiandui_S2CListBianduiWujiang;
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.InitBiandui_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    // An empty payload yields an InitBiandui_S2C whose lists are whatever its constructor set.
    if(obj == null) { obj = new global::ixtador.InitBiandui_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  /// <summary>
  /// Nothing is serialised for this handler.
  /// </summary>
  private static void Write(global::ixtador.InitBiandui_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Returns a supplied handler after skipping its data; a null target leads to
  /// ThrowCannotCreateInstance.
  /// </summary>
  private static global::ixtador.InitBiandui_S2C.ReceiveHandler Read(global::ixtador.InitBiandui_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.InitBiandui_S2C.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.InitBiandui_S2C.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Writes OldBianduiName as field 1, the replacement Biandui as a nested field-2 message through
  /// Write(Biandui), and ListWujiangID as field 3. A null name, null Biandui or null list is each
  /// left out.
  /// </summary>
  private static void Write(global::ixtador.BianduiUpdate_C2S obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.BianduiUpdate_C2S)) ThrowUnexpectedSubtype(typeof(global::ixtador.BianduiUpdate_C2S), obj.GetType());
    var tmpmw_BianduiUpdate_C2SOldBianduiName = obj.OldBianduiName;
    if(tmpmw_BianduiUpdate_C2SOldBianduiName != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.ProtoWriter.WriteString(tmpmw_BianduiUpdate_C2SOldBianduiName, writer);}
    var tmpmw_BianduiUpdate_C2SBiandui = obj.Biandui;
    // The nested Biandui goes through the same exact-type check in Write(Biandui), so a subclass
    // stored in Biandui is rejected there.
    if(tmpmw_BianduiUpdate_C2SBiandui != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer); {var writepos = global::ProtoBuf.ProtoWriter.StartSubItem(tmpmw_BianduiUpdate_C2SBiandui, writer); Write(tmpmw_BianduiUpdate_C2SBiandui, writer); global::ProtoBuf.ProtoWriter.EndSubItem(writepos, writer);}}
    var tmpmw_BianduiUpdate_C2SListWujiangID = obj.ListWujiangID;
    // Ids are written unpacked, one header per value, so [3, 7] becomes 18 03 18 07 rather than
    // the packed form 1A 02 03 07.
    if(tmpmw_BianduiUpdate_C2SListWujiangID != null) {var list = tmpmw_BianduiUpdate_C2SListWujiangID; foreach(var tmp in list) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Merges into obj when one is given. The nested Biandui is decoded into the existing
  /// obj.Biandui, so fields missing from the incoming sub-message keep their earlier values.
  /// </summary>
  private static global::ixtador.BianduiUpdate_C2S Read(global::ixtador.BianduiUpdate_C2S obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.BianduiUpdate_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        var tmpmw_BianduiUpdate_C2SOldBianduiName = reader.ReadString();
        if(tmpmw_BianduiUpdate_C2SOldBianduiName != null) obj.OldBianduiName = tmpmw_BianduiUpdate_C2SOldBianduiName;
        continue;
      case 2:
        if(obj==null) { obj = new global::ixtador.BianduiUpdate_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Passing the current value as the target lets the nested read fill it in place.
        // Read(Biandui) hands back that same instance, or a new one when the property was null,
        // and the result is stored back.
        var tmpmw_BianduiUpdate_C2SBiandui = obj.Biandui; var tmpmw_BianduiUpdate_C2SBianduiToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); var tmpmw_BianduiUpdate_C2SBianduiTmp = Read(tmpmw_BianduiUpdate_C2SBiandui, reader); global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_BianduiUpdate_C2SBianduiToken, reader);  if(tmpmw_BianduiUpdate_C2SBianduiTmp != null) obj.Biandui = tmpmw_BianduiUpdate_C2SBianduiTmp;
        continue;
      case 3:
        if(obj==null) { obj = new global::ixtador.BianduiUpdate_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // Both encodings of field 3 are accepted. A Variant header means one value per record,
        // read as a run like other repeated fields. A String header means a packed block, whose
        // length bounds the HasSubValue loop. Either way values append, so 18 03 18 07 and 1A 02
        // 03 07 both add 3 and 7.
        var tmpmw_BianduiUpdate_C2SListWujiangID = obj.ListWujiangID; var tmp_orig_mw_BianduiUpdate_C2SListWujiangID = tmpmw_BianduiUpdate_C2SListWujiangID; if(tmpmw_BianduiUpdate_C2SListWujiangID == null) tmpmw_BianduiUpdate_C2SListWujiangID = new global::System.Collections.Generic.List<int>(); if (reader.WireType != global::ProtoBuf.WireType.String) { int fnum = reader.FieldNumber; do { tmpmw_BianduiUpdate_C2SListWujiangID.Add(reader.ReadInt32()); } while(reader.TryReadFieldHeader(fnum)); } else { var tmpmw_BianduiUpdate_C2SListWujiangIDToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {tmpmw_BianduiUpdate_C2SListWujiangID.Add(reader.ReadInt32());} global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_BianduiUpdate_C2SListWujiangIDToken, reader); }
        // A supplied list is extended in place; only a newly made list is assigned.
        if((object)tmp_orig_mw_BianduiUpdate_C2SListWujiangID != (object)tmpmw_BianduiUpdate_C2SListWujiangID) obj.ListWujiangID = tmpmw_BianduiUpdate_C2SListWujiangID;
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.BianduiUpdate_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    if(obj == null) { obj = new global::ixtador.BianduiUpdate_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(global::ixtador.BianduiUpdate_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Handler read: skip everything when a target exists, otherwise reach ThrowCannotCreateInstance.
  /// </summary>
  private static global::ixtador.BianduiUpdate_C2S.ReceiveHandler Read(global::ixtador.BianduiUpdate_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiUpdate_C2S.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiUpdate_C2S.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Carries the Biandui fields under the same numbers 1 to 3, plus ListWujiangID as unpacked field
  /// 4. YuanfenID and JunshiJinengID are always written, while a null name or null list is omitted.
  /// </summary>
  private static void Write(global::ixtador.BianduiAdd_C2S obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.BianduiAdd_C2S)) ThrowUnexpectedSubtype(typeof(global::ixtador.BianduiAdd_C2S), obj.GetType());
    var tmpmw_BianduiAdd_C2SBianduiName = obj.BianduiName;
    if(tmpmw_BianduiAdd_C2SBianduiName != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.ProtoWriter.WriteString(tmpmw_BianduiAdd_C2SBianduiName, writer);}
    var tmpmw_BianduiAdd_C2SYuanfenID = obj.YuanfenID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmpmw_BianduiAdd_C2SYuanfenID, writer);
    var tmpmw_BianduiAdd_C2SJunshiJinengID = obj.JunshiJinengID;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmpmw_BianduiAdd_C2SJunshiJinengID, writer);
    var tmpmw_BianduiAdd_C2SListWujiangID = obj.ListWujiangID;
    // Each id gets its own header byte 0x20, so ids 3 and 7 produce 20 03 20 07.
    if(tmpmw_BianduiAdd_C2SListWujiangID != null) {var list = tmpmw_BianduiAdd_C2SListWujiangID; foreach(var tmp in list) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);}}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Reads the same three scalar fields as Read(Biandui) and appends field-4 ids to ListWujiangID.
  /// </summary>
  private static global::ixtador.BianduiAdd_C2S Read(global::ixtador.BianduiAdd_C2S obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {switch(num) {
      case 1:
        if(obj==null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        var tmpmw_BianduiAdd_C2SBianduiName = reader.ReadString();
        if(tmpmw_BianduiAdd_C2SBianduiName != null) obj.BianduiName = tmpmw_BianduiAdd_C2SBianduiName;
        continue;
      case 2:
        if(obj==null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.YuanfenID = reader.ReadInt32();
        continue;
      case 3:
        if(obj==null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        obj.JunshiJinengID = reader.ReadInt32();
        continue;
      case 4:
        if(obj==null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        // A String wire type here means packed: header 0x22, then the byte length, so 22 02 03 07
        // adds 3 and 7 exactly as the unpacked 20 03 20 07 does.
        var tmpmw_BianduiAdd_C2SListWujiangID = obj.ListWujiangID; var tmp_orig_mw_BianduiAdd_C2SListWujiangID = tmpmw_BianduiAdd_C2SListWujiangID; if(tmpmw_BianduiAdd_C2SListWujiangID == null) tmpmw_BianduiAdd_C2SListWujiangID = new global::System.Collections.Generic.List<int>(); if (reader.WireType != global::ProtoBuf.WireType.String) { int fnum = reader.FieldNumber; do { tmpmw_BianduiAdd_C2SListWujiangID.Add(reader.ReadInt32()); } while(reader.TryReadFieldHeader(fnum)); } else { var tmpmw_BianduiAdd_C2SListWujiangIDToken = global::ProtoBuf.ProtoReader.StartSubItem(reader); while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader)) {tmpmw_BianduiAdd_C2SListWujiangID.Add(reader.ReadInt32());} global::ProtoBuf.ProtoReader.EndSubItem(tmpmw_BianduiAdd_C2SListWujiangIDToken, reader); }
        if((object)tmp_orig_mw_BianduiAdd_C2SListWujiangID != (object)tmpmw_BianduiAdd_C2SListWujiangID) obj.ListWujiangID = tmpmw_BianduiAdd_C2SListWujiangID;
        continue;
      default:
        if(obj == null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        reader.AppendExtensionData(obj);
        break;
    }}
    if(obj == null) { obj = new global::ixtador.BianduiAdd_C2S(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
    return obj;
  }
  private static void Write(global::ixtador.BianduiAdd_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer) {
  }
  /// <summary>
  /// Mirrors the other handler reads: a supplied target has its fields skipped, and a null target
  /// reaches ThrowCannotCreateInstance.
  /// </summary>
  private static global::ixtador.BianduiAdd_C2S.ReceiveHandler Read(global::ixtador.BianduiAdd_C2S.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0)
    {
      if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiAdd_C2S.ReceiveHandler)); obj = null; }
      reader.SkipField();
    }
    if(obj == null) { ThrowCannotCreateInstance(typeof(global::ixtador.BianduiAdd_C2S.ReceiveHandler)); obj = null; }
    return obj;
  }
  /// <summary>
  /// Sends only BianduiName as field 1. With a null name the message holds nothing but any
  /// extension data, and may be zero bytes long.
  /// </summary>
  private static void Write(global::ixtador.BianduiDelete_C2S obj, global::ProtoBuf.ProtoWriter writer) {
    if(obj.GetType() != typeof(global::ixtador.BianduiDelete_C2S)) ThrowUnexpectedSubtype(typeof(global::ixtador.BianduiDelete_C2S), obj.GetType());
    var tmpmw_BianduiDelete_C2SBianduiName = obj.BianduiName;
    if(tmpmw_BianduiDelete_C2SBianduiName != null) {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
    global::ProtoBuf.ProtoWriter.WriteString(tmpmw_BianduiDelete_C2SBianduiName, writer);}
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
