/*
 * Reads and writes a group of protobuf messages by hand through protobuf-net's ProtoReader and
 * ProtoWriter, as static Write and Read overload pairs on the partial mw_proto_serializer0 type
 * model. Each message writer rejects subclasses, emits its known fields with fixed field numbers
 * and wire types, and calls the element or child writer for nested messages between StartSubItem
 * and EndSubItem. It ends by appending any stored extension data. Each message reader loops over
 * field headers, creates its target lazily and registers it with NoteObject, sends known field
 * numbers into properties and keeps unknown ones as extension data. The ReceiveHandler overloads
 * write nothing and can only skip fields into an instance the caller already supplies.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class mw_proto_serializer0 : TypeModel {
  /// <summary>
  /// Consumes a ReceiveHandler body without reading any values, because every field is skipped.
  /// This type is never constructed here, so when instance is null the library's cannot-create
  /// helper is called: on the first field, or at the end when the body is empty. A caller that
  /// wants a result must pass an existing instance, which comes back unchanged.
  /// </summary>
  private static global::ixtador.RequestShiJieBossDamagePHBGH_C2S.ReceiveHandler Read(global::ixtador.RequestShiJieBossDamagePHBGH_C2S.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestShiJieBossDamagePHBGH_C2S.ReceiveHandler));
        instance = null;
      }
      // SkipField discards the field's payload whatever its wire type, so the next ReadFieldHeader
      // starts at the following field.
      source.SkipField();
    }
    // An empty body never enters the loop, so this check is what handles a null instance when
    // there are zero fields.
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RequestShiJieBossDamagePHBGH_C2S.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes ListPHB as repeated field 1, one length-prefixed ShiJieBossDamage sub-message per
  /// element, in list order and unpacked. A null list and an empty list both produce no field 1
  /// entries at all.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossDamagePHB_S2C obj, ProtoWriter dest) {
    // Only the exact type is accepted. A derived instance could carry members this writer doesn't
    // know about, so the library's unexpected-subtype helper is called instead.
    if (((object)obj).GetType() != typeof(global::ixtador.InitShiJieBossDamagePHB_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitShiJieBossDamagePHB_S2C), ((object)obj).GetType());
    }
    List<global::ixtador.ShiJieBossDamage> listPHB = obj.ListPHB;
    List<global::ixtador.ShiJieBossDamage> list = listPHB;
    if (listPHB != null) {
      using (List<global::ixtador.ShiJieBossDamage>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          global::ixtador.ShiJieBossDamage shiJieBossDamage = enumerator.Current;
          // Each element gets its own header: field 1 with wire type String (length-delimited),
          // which is the tag byte 0x0A. Three elements therefore give three separate 0x0A-prefixed
          // entries.
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          // StartSubItem and EndSubItem must bracket the element's own writer, the
          // ShiJieBossDamage overload, so that the token can supply the length prefix for exactly
          // the bytes written in between.
          SubItemToken token = ProtoWriter.StartSubItem(shiJieBossDamage, dest);
          Write(shiJieBossDamage, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // Fields captured as extension data by an earlier Read are appended after the known fields, so
    // unknown fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Merges a serialized message into obj, or into a new instance when obj is null. Field 1 fills
  /// ListPHB through the element reader, and any other field number is stored as extension data.
  /// The result is never null: an empty body still yields a fresh, registered instance.
  /// </summary>
  private static global::ixtador.InitShiJieBossDamagePHB_S2C Read(global::ixtador.InitShiJieBossDamagePHB_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        // The target is created only once a field is met. NoteObject registers it with the reader
        // right after construction, before any child element is read.
        if (obj == null) {
          global::ixtador.InitShiJieBossDamagePHB_S2C initShiJieBossDamagePHB_S2C = new global::ixtador.InitShiJieBossDamagePHB_S2C();
          ProtoReader.NoteObject(initShiJieBossDamagePHB_S2C, source);
          obj = initShiJieBossDamagePHB_S2C;
        }
        global::ixtador.InitShiJieBossDamagePHB_S2C res = obj;
        List<global::ixtador.ShiJieBossDamage> listPHB = res.ListPHB;
        // shallowList remembers the list the object already had, so the code can tell afterwards
        // whether it built a new one.
        List<global::ixtador.ShiJieBossDamage> shallowList = listPHB;
        // When a list already exists, incoming elements are appended to it instead of replacing
        // its contents.
        if (listPHB == null)
          listPHB = new List<global::ixtador.ShiJieBossDamage>();
        // FieldNumber is the number of the header just read (1). It is kept so that the loop below
        // continues only while the very next header repeats that number.
        int num2 = source.FieldNumber;
        // Each pass reads one length-prefixed element into a fresh object (null is passed as the
        // target) and appends it. TryReadFieldHeader consumes the next header only when it
        // matches; otherwise it leaves the header for the outer loop. For example, headers 1,1,7,1
        // read two elements here, store field 7 as extension data, then come back here for the
        // third.
        do {
          List<global::ixtador.ShiJieBossDamage> obj2 = listPHB;
          SubItemToken token = ProtoReader.StartSubItem(source);
          global::ixtador.ShiJieBossDamage item = Read((global::ixtador.ShiJieBossDamage)null, source);
          ProtoReader.EndSubItem(token, source);
          obj2.Add(item);
        }
        while (source.TryReadFieldHeader(num2));
        // The list is written back only when it was created above. An existing list has already
        // been filled in place. In the 1,1,7,1 example, the first run assigns a new list of two
        // and the second run just appends the third element to it.
        List<global::ixtador.ShiJieBossDamage> newList = ((object)shallowList != listPHB) ? listPHB : null;
        if (newList != null) {
          res.ListPHB = newList;
        }
        continue;
      }
      // Any field number other than 1 falls through to here. The object is created first so the
      // unknown field has somewhere to be stored.
      if (obj == null) {
        global::ixtador.InitShiJieBossDamagePHB_S2C initShiJieBossDamagePHB_S2C2 = new global::ixtador.InitShiJieBossDamagePHB_S2C();
        ProtoReader.NoteObject(initShiJieBossDamagePHB_S2C2, source);
        obj = initShiJieBossDamagePHB_S2C2;
      }
      // AppendExtensionData reads the unknown field's payload into the object's extension store,
      // and the matching Write emits it again after the known fields.
      source.AppendExtensionData(obj);
    }
    // Reached with obj still null only when the body had no fields. The empty message then decodes
    // to a new instance holding the type's defaults.
    if (obj == null) {
      global::ixtador.InitShiJieBossDamagePHB_S2C initShiJieBossDamagePHB_S2C3 = new global::ixtador.InitShiJieBossDamagePHB_S2C();
      ProtoReader.NoteObject(initShiJieBossDamagePHB_S2C3, source);
      obj = initShiJieBossDamagePHB_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// ReceiveHandler values have no fields on the wire, so writing one emits nothing, not even
  /// extension data.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossDamagePHB_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Same skip-only reader as the other ReceiveHandler overloads, here for the handler nested in
  /// InitShiJieBossDamagePHB_S2C. A null instance leads to the cannot-create helper, and any fields
  /// present are discarded.
  /// </summary>
  private static global::ixtador.InitShiJieBossDamagePHB_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBossDamagePHB_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossDamagePHB_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossDamagePHB_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes ListGHPHB as repeated field 1 of length-delimited ShiJieBossGuildDamage sub-messages,
  /// in list order. It uses the same per-element header and sub-item bracketing as the ListPHB
  /// writer, and a null list emits no field 1 entries.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossDamageGHPHB_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.InitShiJieBossDamageGHPHB_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitShiJieBossDamageGHPHB_S2C), ((object)obj).GetType());
    }
    List<global::ixtador.ShiJieBossGuildDamage> listGHPHB = obj.ListGHPHB;
    List<global::ixtador.ShiJieBossGuildDamage> list = listGHPHB;
    if (listGHPHB != null) {
      using (List<global::ixtador.ShiJieBossGuildDamage>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          global::ixtador.ShiJieBossGuildDamage shiJieBossGuildDamage = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(shiJieBossGuildDamage, dest);
          Write(shiJieBossGuildDamage, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Mirror of the ListPHB reader for guild entries. Runs of consecutive field 1 headers are read
  /// as ShiJieBossGuildDamage elements. A missing list is created and assigned once, an existing
  /// list is appended to, and other fields become extension data.
  /// </summary>
  private static global::ixtador.InitShiJieBossDamageGHPHB_S2C Read(global::ixtador.InitShiJieBossDamageGHPHB_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.InitShiJieBossDamageGHPHB_S2C initShiJieBossDamageGHPHB_S2C = new global::ixtador.InitShiJieBossDamageGHPHB_S2C();
          ProtoReader.NoteObject(initShiJieBossDamageGHPHB_S2C, source);
          obj = initShiJieBossDamageGHPHB_S2C;
        }
        global::ixtador.InitShiJieBossDamageGHPHB_S2C res = obj;
        List<global::ixtador.ShiJieBossGuildDamage> listGHPHB = res.ListGHPHB;
        List<global::ixtador.ShiJieBossGuildDamage> shallowList = listGHPHB;
        if (listGHPHB == null)
          listGHPHB = new List<global::ixtador.ShiJieBossGuildDamage>();
        int num2 = source.FieldNumber;
        do {
          List<global::ixtador.ShiJieBossGuildDamage> obj2 = listGHPHB;
          SubItemToken token = ProtoReader.StartSubItem(source);
          // Passing null makes the guild element reader create a new element for each entry, so no
          // two entries share an object.
          global::ixtador.ShiJieBossGuildDamage item = Read((global::ixtador.ShiJieBossGuildDamage)null, source);
          ProtoReader.EndSubItem(token, source);
          obj2.Add(item);
        }
        while (source.TryReadFieldHeader(num2));
        // The property is set only when the list came from this read; a list the object already
        // had was filled in place.
        List<global::ixtador.ShiJieBossGuildDamage> newList = ((object)shallowList != listGHPHB) ? listGHPHB : null;
        if (newList != null) {
          res.ListGHPHB = newList;
        }
        continue;
      }
      if (obj == null) {
        global::ixtador.InitShiJieBossDamageGHPHB_S2C initShiJieBossDamageGHPHB_S2C2 = new global::ixtador.InitShiJieBossDamageGHPHB_S2C();
        ProtoReader.NoteObject(initShiJieBossDamageGHPHB_S2C2, source);
        obj = initShiJieBossDamageGHPHB_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.InitShiJieBossDamageGHPHB_S2C initShiJieBossDamageGHPHB_S2C3 = new global::ixtador.InitShiJieBossDamageGHPHB_S2C();
      ProtoReader.NoteObject(initShiJieBossDamageGHPHB_S2C3, source);
      obj = initShiJieBossDamageGHPHB_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossDamageGHPHB_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skips every field of a ReceiveHandler body; with a null instance the cannot-create helper is
  /// called instead of building one.
  /// </summary>
  private static global::ixtador.InitShiJieBossDamageGHPHB_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBossDamageGHPHB_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossDamageGHPHB_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossDamageGHPHB_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes UserPaiming as field 1, varint, and always writes it, including 0. A rank of 5 becomes
  /// the bytes 0x08 0x05, and a rank of 0 becomes 0x08 0x00. A negative rank is sign-extended to a
  /// ten-byte varint, as Int32 varints are in protobuf.
  /// </summary>
  private static void Write(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C), ((object)obj).GetType());
    }
    int userPaiming = obj.UserPaiming;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(userPaiming, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads field 1 into UserPaiming. If field 1 appears more than once the last value wins, because
  /// each occurrence overwrites the property. Other fields go to extension data, and an empty body
  /// returns a new instance with the type's defaults.
  /// </summary>
  private static global::ixtador.RefreshShijieBossDamagePaimingUser_S2C Read(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.RefreshShijieBossDamagePaimingUser_S2C refreshShijieBossDamagePaimingUser_S2C = new global::ixtador.RefreshShijieBossDamagePaimingUser_S2C();
          ProtoReader.NoteObject(refreshShijieBossDamagePaimingUser_S2C, source);
          obj = refreshShijieBossDamagePaimingUser_S2C;
        }
        // ReadInt32 decodes the varint written above; the byte 0x05 after the 0x08 header yields
        // 5.
        obj.UserPaiming = source.ReadInt32();
        continue;
      }
      if (obj == null) {
        global::ixtador.RefreshShijieBossDamagePaimingUser_S2C refreshShijieBossDamagePaimingUser_S2C2 = new global::ixtador.RefreshShijieBossDamagePaimingUser_S2C();
        ProtoReader.NoteObject(refreshShijieBossDamagePaimingUser_S2C2, source);
        obj = refreshShijieBossDamagePaimingUser_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.RefreshShijieBossDamagePaimingUser_S2C refreshShijieBossDamagePaimingUser_S2C3 = new global::ixtador.RefreshShijieBossDamagePaimingUser_S2C();
      ProtoReader.NoteObject(refreshShijieBossDamagePaimingUser_S2C3, source);
      obj = refreshShijieBossDamagePaimingUser_S2C3;
    }
    return obj;
  }

  private static void Write(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  private static global::ixtador.RefreshShijieBossDamagePaimingUser_S2C.ReceiveHandler Read(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RefreshShijieBossDamagePaimingUser_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes GuildPaiming exactly like the user-rank writer: varint field 1, always present, tag
  /// byte 0x08 followed by the value.
  /// </summary>
  private static void Write(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C), ((object)obj).GetType());
    }
    int guildPaiming = obj.GuildPaiming;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(guildPaiming, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads field 1 into GuildPaiming, with later occurrences overwriting earlier ones. Unknown
  /// fields are kept as extension data, and the result is never null.
  /// </summary>
  private static global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C Read(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C refreshShijieBossDamagePaimingGuild_S2C = new global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C();
          ProtoReader.NoteObject(refreshShijieBossDamagePaimingGuild_S2C, source);
          obj = refreshShijieBossDamagePaimingGuild_S2C;
        }
        obj.GuildPaiming = source.ReadInt32();
        continue;
      }
      if (obj == null) {
        global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C refreshShijieBossDamagePaimingGuild_S2C2 = new global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C();
        ProtoReader.NoteObject(refreshShijieBossDamagePaimingGuild_S2C2, source);
        obj = refreshShijieBossDamagePaimingGuild_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C refreshShijieBossDamagePaimingGuild_S2C3 = new global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C();
      ProtoReader.NoteObject(refreshShijieBossDamagePaimingGuild_S2C3, source);
      obj = refreshShijieBossDamagePaimingGuild_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skip-only reader for this handler; a null instance leads to the cannot-create helper.
  /// </summary>
  private static global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C.ReceiveHandler Read(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.RefreshShijieBossDamagePaimingGuild_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes fields in number order. PlayerID goes in field 1 (tag 0x0A) and PlayerName in field 3
  /// (tag 0x1A), each only when not null. LastPaiMing goes in field 2 (tag 0x10) every time. An
  /// object with both strings null therefore still produces 0x10 followed by the varint of
  /// LastPaiMing.
  /// </summary>
  private static void Write(global::ixtador.ShiJieBossGeRenDamageInfo obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.ShiJieBossGeRenDamageInfo)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShiJieBossGeRenDamageInfo), ((object)obj).GetType());
    }
    string playerID = obj.PlayerID;
    string value = playerID;
    // A null string is left out entirely rather than written as empty. An empty string is
    // non-null, so it is written as a zero-length field.
    if (playerID != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(value, dest);
    }
    // LastPaiMing has no presence check, so 0 is written as 0x10 0x00.
    int lastPaiMing = obj.LastPaiMing;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lastPaiMing, dest);
    string playerName = obj.PlayerName;
    string value2 = playerName;
    if (playerName != null) {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(value2, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads the three known fields in any order, and each occurrence overwrites the earlier one.
  /// Strings are assigned only when ReadString returns non-null, so otherwise an existing value on
  /// a merged obj is kept. This reader also decodes every DamInfo element and the LastKill child
  /// below.
  /// </summary>
  private static global::ixtador.ShiJieBossGeRenDamageInfo Read(global::ixtador.ShiJieBossGeRenDamageInfo obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo = new global::ixtador.ShiJieBossGeRenDamageInfo();
          ProtoReader.NoteObject(shiJieBossGeRenDamageInfo, source);
          obj = shiJieBossGeRenDamageInfo;
        }
        global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo2 = obj;
        string playerID = source.ReadString();
        string playerID2 = playerID;
        if (playerID != null) {
          shiJieBossGeRenDamageInfo2.PlayerID = playerID2;
        }
        continue;
      case 2:
        if (obj == null) {
          global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo3 = new global::ixtador.ShiJieBossGeRenDamageInfo();
          ProtoReader.NoteObject(shiJieBossGeRenDamageInfo3, source);
          obj = shiJieBossGeRenDamageInfo3;
        }
        // LastPaiMing is assigned whenever field 2 is present, including when it is 0.
        obj.LastPaiMing = source.ReadInt32();
        continue;
      case 3:
        if (obj == null) {
          global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo5 = new global::ixtador.ShiJieBossGeRenDamageInfo();
          ProtoReader.NoteObject(shiJieBossGeRenDamageInfo5, source);
          obj = shiJieBossGeRenDamageInfo5;
        }
        global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo4 = obj;
        string playerName = source.ReadString();
        string playerName2 = playerName;
        if (playerName != null) {
          shiJieBossGeRenDamageInfo4.PlayerName = playerName2;
        }
        continue;
      }
      if (obj == null) {
        global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo6 = new global::ixtador.ShiJieBossGeRenDamageInfo();
        ProtoReader.NoteObject(shiJieBossGeRenDamageInfo6, source);
        obj = shiJieBossGeRenDamageInfo6;
      }
      source.AppendExtensionData(obj);
    }
    // Returning an instance even for an empty body matters to the callers in this file: the list
    // readers add the result directly, and the LastKill reader's non-null check always passes.
    if (obj == null) {
      global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo7 = new global::ixtador.ShiJieBossGeRenDamageInfo();
      ProtoReader.NoteObject(shiJieBossGeRenDamageInfo7, source);
      obj = shiJieBossGeRenDamageInfo7;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.ShiJieBossGeRenDamageInfo.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skip-only reader for this handler; a null instance leads to the cannot-create helper.
  /// </summary>
  private static global::ixtador.ShiJieBossGeRenDamageInfo.ReceiveHandler Read(global::ixtador.ShiJieBossGeRenDamageInfo.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossGeRenDamageInfo.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossGeRenDamageInfo.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes DamInfo as repeated field 1 of ShiJieBossGeRenDamageInfo sub-messages, one 0x0A-tagged
  /// entry per element in list order. Each entry is encoded by the writer above, so each element is
  /// itself laid out as fields 1, 2 and 3.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastDamageThree_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.InitShiJieBossLastDamageThree_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitShiJieBossLastDamageThree_S2C), ((object)obj).GetType());
    }
    List<global::ixtador.ShiJieBossGeRenDamageInfo> damInfo = obj.DamInfo;
    List<global::ixtador.ShiJieBossGeRenDamageInfo> list = damInfo;
    if (damInfo != null) {
      using (List<global::ixtador.ShiJieBossGeRenDamageInfo>.Enumerator enumerator = list.GetEnumerator()) {
        while (enumerator.MoveNext()) {
          global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo = enumerator.Current;
          ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(shiJieBossGeRenDamageInfo, dest);
          Write(shiJieBossGeRenDamageInfo, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads DamInfo the same way as the ranking-list readers. Each element is decoded by the
  /// ShiJieBossGeRenDamageInfo reader into a new object, and the list is assigned only if it was
  /// created during this read.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastDamageThree_S2C Read(global::ixtador.InitShiJieBossLastDamageThree_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.InitShiJieBossLastDamageThree_S2C initShiJieBossLastDamageThree_S2C = new global::ixtador.InitShiJieBossLastDamageThree_S2C();
          ProtoReader.NoteObject(initShiJieBossLastDamageThree_S2C, source);
          obj = initShiJieBossLastDamageThree_S2C;
        }
        global::ixtador.InitShiJieBossLastDamageThree_S2C res = obj;
        List<global::ixtador.ShiJieBossGeRenDamageInfo> damInfo = res.DamInfo;
        List<global::ixtador.ShiJieBossGeRenDamageInfo> shallowList = damInfo;
        if (damInfo == null)
          damInfo = new List<global::ixtador.ShiJieBossGeRenDamageInfo>();
        int num2 = source.FieldNumber;
        do {
          List<global::ixtador.ShiJieBossGeRenDamageInfo> obj2 = damInfo;
          SubItemToken token = ProtoReader.StartSubItem(source);
          global::ixtador.ShiJieBossGeRenDamageInfo item = Read((global::ixtador.ShiJieBossGeRenDamageInfo)null, source);
          ProtoReader.EndSubItem(token, source);
          obj2.Add(item);
        }
        while (source.TryReadFieldHeader(num2));
        // The list is reassigned only when it was newly created in this pass.
        List<global::ixtador.ShiJieBossGeRenDamageInfo> newList = ((object)shallowList != damInfo) ? damInfo : null;
        if (newList != null) {
          res.DamInfo = newList;
        }
        continue;
      }
      if (obj == null) {
        global::ixtador.InitShiJieBossLastDamageThree_S2C initShiJieBossLastDamageThree_S2C2 = new global::ixtador.InitShiJieBossLastDamageThree_S2C();
        ProtoReader.NoteObject(initShiJieBossLastDamageThree_S2C2, source);
        obj = initShiJieBossLastDamageThree_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.InitShiJieBossLastDamageThree_S2C initShiJieBossLastDamageThree_S2C3 = new global::ixtador.InitShiJieBossLastDamageThree_S2C();
      ProtoReader.NoteObject(initShiJieBossLastDamageThree_S2C3, source);
      obj = initShiJieBossLastDamageThree_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastDamageThree_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skip-only reader for this handler; a null instance leads to the cannot-create helper.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastDamageThree_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBossLastDamageThree_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastDamageThree_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastDamageThree_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes DamInfo as one optional sub-message in field 1, omitted when null. Unlike the list
  /// writers, it produces at most one field 1 entry.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastKill_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.InitShiJieBossLastKill_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitShiJieBossLastKill_S2C), ((object)obj).GetType());
    }
    global::ixtador.ShiJieBossGeRenDamageInfo damInfo = obj.DamInfo;
    global::ixtador.ShiJieBossGeRenDamageInfo shiJieBossGeRenDamageInfo = damInfo;
    if (damInfo != null) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(shiJieBossGeRenDamageInfo, dest);
      Write(shiJieBossGeRenDamageInfo, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads an InitShiJieBossLastKill_S2C. Field 1 is merged into the existing DamInfo instead of
  /// replacing it, and other fields go to extension data.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastKill_S2C Read(global::ixtador.InitShiJieBossLastKill_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.InitShiJieBossLastKill_S2C initShiJieBossLastKill_S2C = new global::ixtador.InitShiJieBossLastKill_S2C();
          ProtoReader.NoteObject(initShiJieBossLastKill_S2C, source);
          obj = initShiJieBossLastKill_S2C;
        }
        global::ixtador.InitShiJieBossLastKill_S2C obj2 = obj;
        // The current DamInfo is passed as the target, so when field 1 arrives twice the second
        // payload updates the object built from the first. For example, a PlayerID in the first
        // payload and only a LastPaiMing in the second both end up on one object.
        global::ixtador.ShiJieBossGeRenDamageInfo damInfo = obj.DamInfo;
        SubItemToken token = ProtoReader.StartSubItem(source);
        // The sub-item token limits the nested reader to this field's length prefix, so its field
        // loop stops at the end of the child and not at the end of the outer message.
        global::ixtador.ShiJieBossGeRenDamageInfo parameterValue = Read(damInfo, source);
        ProtoReader.EndSubItem(token, source);
        global::ixtador.ShiJieBossGeRenDamageInfo parameterValue2 = parameterValue;
        // The child reader never returns null in the shown code, so this assignment runs for each
        // field 1. It also attaches a newly created child when DamInfo started out null.
        if (parameterValue2 != null) {
          obj2.DamInfo = parameterValue2;
        }
        continue;
      }
      if (obj == null) {
        global::ixtador.InitShiJieBossLastKill_S2C initShiJieBossLastKill_S2C2 = new global::ixtador.InitShiJieBossLastKill_S2C();
        ProtoReader.NoteObject(initShiJieBossLastKill_S2C2, source);
        obj = initShiJieBossLastKill_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.InitShiJieBossLastKill_S2C initShiJieBossLastKill_S2C3 = new global::ixtador.InitShiJieBossLastKill_S2C();
      ProtoReader.NoteObject(initShiJieBossLastKill_S2C3, source);
      obj = initShiJieBossLastKill_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastKill_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skip-only reader for this handler; a null instance leads to the cannot-create helper.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastKill_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBossLastKill_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastKill_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastKill_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// Writes Damage as varint field 1, always, like the ranking writers. A Damage of 300 becomes
  /// 0x08 0xAC 0x02: the low seven bits 0x2C get the continuation bit, and 300 shifted right by 7
  /// leaves 2.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastDamageSelf_S2C obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.InitShiJieBossLastDamageSelf_S2C)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.InitShiJieBossLastDamageSelf_S2C), ((object)obj).GetType());
    }
    int damage = obj.Damage;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(damage, dest);
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Reads field 1 into Damage, with the last occurrence winning. Any other field is stored as
  /// extension data, and an empty body yields a new instance.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastDamageSelf_S2C Read(global::ixtador.InitShiJieBossLastDamageSelf_S2C obj, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
      case 1:
        if (obj == null) {
          global::ixtador.InitShiJieBossLastDamageSelf_S2C initShiJieBossLastDamageSelf_S2C = new global::ixtador.InitShiJieBossLastDamageSelf_S2C();
          ProtoReader.NoteObject(initShiJieBossLastDamageSelf_S2C, source);
          obj = initShiJieBossLastDamageSelf_S2C;
        }
        // The varint 0xAC 0x02 decodes back to 300 here.
        obj.Damage = source.ReadInt32();
        continue;
      }
      if (obj == null) {
        global::ixtador.InitShiJieBossLastDamageSelf_S2C initShiJieBossLastDamageSelf_S2C2 = new global::ixtador.InitShiJieBossLastDamageSelf_S2C();
        ProtoReader.NoteObject(initShiJieBossLastDamageSelf_S2C2, source);
        obj = initShiJieBossLastDamageSelf_S2C2;
      }
      source.AppendExtensionData(obj);
    }
    if (obj == null) {
      global::ixtador.InitShiJieBossLastDamageSelf_S2C initShiJieBossLastDamageSelf_S2C3 = new global::ixtador.InitShiJieBossLastDamageSelf_S2C();
      ProtoReader.NoteObject(initShiJieBossLastDamageSelf_S2C3, source);
      obj = initShiJieBossLastDamageSelf_S2C3;
    }
    return obj;
  }

  /// <summary>
  /// Nothing is written for this handler type.
  /// </summary>
  private static void Write(global::ixtador.InitShiJieBossLastDamageSelf_S2C.ReceiveHandler obj, ProtoWriter dest) {
  }

  /// <summary>
  /// Skip-only reader for this handler; a null instance leads to the cannot-create helper.
  /// </summary>
  private static global::ixtador.InitShiJieBossLastDamageSelf_S2C.ReceiveHandler Read(global::ixtador.InitShiJieBossLastDamageSelf_S2C.ReceiveHandler instance, ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0) {
      if (instance == null) {
        TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastDamageSelf_S2C.ReceiveHandler));
        instance = null;
      }
      source.SkipField();
    }
    if (instance == null) {
      TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.InitShiJieBossLastDamageSelf_S2C.ReceiveHandler));
      instance = null;
    }
    return instance;
  }

  /// <summary>
  /// This request has no known fields, so the writer emits only the extension data the object
  /// holds. With no stored extension data the body is empty.
  /// </summary>
  private static void Write(global::ixtador.ShiJieBossBuffBuySelf_C2S obj, ProtoWriter dest) {
    if (((object)obj).GetType() != typeof(global::ixtador.ShiJieBossBuffBuySelf_C2S)) {
      TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShiJieBossBuffBuySelf_C2S), ((object)obj).GetType());
    }
    ProtoWriter.AppendExtensionData(obj, dest);
  }

  /// <summary>
  /// Every field in the body is unknown to this reader and goes into extension data, so a message
  /// read here and written back keeps all of its fields.
  /// </summary>
  private static global::ixtador.ShiJieBossBuffBuySelf_C2S Read(global::ixtador.ShiJieBossBuffBuySelf_C2S obj, ProtoReader source) {
    int num;
    // The object is created on the first field so the extension data has a target.
    while ((num = source.ReadFieldHeader()) > 0) {
      if (obj == null) {
        global::ixtador.ShiJieBossBuffBuySelf_C2S shiJieBossBuffBuySelf_C2S = new global::ixtador.ShiJieBossBuffBuySelf_C2S();
        ProtoReader.NoteObject(shiJieBossBuffBuySelf_C2S, source);
        obj = shiJieBossBuffBuySelf_C2S;
      }
      source.AppendExtensionData(obj);
    }
    // An empty body never enters the loop, and this still returns a new registered instance rather
    // than null.
    if (obj == null) {
      global::ixtador.ShiJieBossBuffBuySelf_C2S shiJieBossBuffBuySelf_C2S2 = new global::ixtador.ShiJieBossBuffBuySelf_C2S();
      ProtoReader.NoteObject(shiJieBossBuffBuySelf_C2S2, source);
      obj = shiJieBossBuffBuySelf_C2S2;
    }
    return obj;
  }
}
