public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
  #pragma warning disable 1591, 0612, 3021

  /// <summary>
  /// Writes the known fields in ascending field-number order and then any captured unknown fields.
  /// Field 2 is always written, even when it is zero. Fields 1 and 3 are left out when null, so a
  /// reader cannot tell a null from an absent value.
  /// </summary>
  static void Write(global::ixtador.ShiJieBossGuildDamage obj, global::ProtoBuf.ProtoWriter writer)
  {
    // The writer handles only the exact class. A derived instance is rejected instead of being
    // written with its extra members dropped.
    if(obj.GetType() != typeof(global::ixtador.ShiJieBossGuildDamage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ShiJieBossGuildDamage), obj.GetType());
    var value = obj.GuildInfo;
    if ((value != null))
    {
      // Field 1 holds an embedded OtherGuildInfo, so it uses the length-delimited wire type. The
      // length is settled by EndSubItem only after the nested Write returns, so StartSubItem and
      // EndSubItem must stay paired around that call.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
      Write((global::ixtador.OtherGuildInfo)value, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
    }
    // Damage has no default check. A zero still costs two bytes: the tag (2<<3)|0 = 0x10 and then
    // the varint 0x00.
    int val1 = obj.Damage;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
    var value3 = obj.GuildPresidentName;
    if (value3 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(value3, writer);
    }
    // Re-emits any fields that Read stored through its default branch. These go last, after every
    // known field, so a read-then-write round trip keeps data this model does not map.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Loops until ReadFieldHeader returns 0, which marks the end of the current message or sub-item.
  /// Fields may arrive in any order, and a repeated scalar simply overwrites the earlier value.
  /// When the caller passes an instance, it is merged into rather than replaced.
  /// </summary>
  static global::ixtador.ShiJieBossGuildDamage Read(global::ixtador.ShiJieBossGuildDamage obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        // The instance is created lazily by whichever field arrives first, so every branch repeats
        // this guard. NoteObject registers the new object with the reader at once, before any
        // nested read can run.
        if(obj==null){obj = new global::ixtador.ShiJieBossGuildDamage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        global::ProtoBuf.SubItemToken tok0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The current GuildInfo is passed in, so a second occurrence of field 1 merges into the
        // earlier nested object. EndSubItem then checks that the nested read stopped exactly at
        // the declared length.
        var tmp32 = Read(obj.GuildInfo, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(tok0, reader);
        // Only a non-null result is stored, so this branch never clears an existing GuildInfo.
        if (tmp32 != null) obj.GuildInfo = tmp32;
        break;
      case 2:
        if(obj==null){obj = new global::ixtador.ShiJieBossGuildDamage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Damage = reader.ReadInt32();
        break;
      case 3:
        if(obj==null){obj = new global::ixtador.ShiJieBossGuildDamage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        string tmp33 = reader.ReadString();
        if (tmp33 != null) obj.GuildPresidentName = tmp33;
        break;
      default:
        if(obj==null){obj = new global::ixtador.ShiJieBossGuildDamage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // An unknown field number is not skipped. Its bytes are kept in the object's extension
        // store, which requires the type to implement IExtensible, and Write appends them again.
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    // An empty message body, with no fields at all, still yields a new instance instead of null.
    if(obj==null){obj = new global::ixtador.ShiJieBossGuildDamage(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  /// <summary>
  /// Emits no fields at all. The encoded form of this type is an empty message, even inside a
  /// length-prefixed sub-item.
  /// </summary>
  static void Write(global::ixtador.ShiJieBossGuildDamage.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  /// <summary>
  /// Never constructs the type. It works only with an instance supplied by the caller; without one
  /// it throws, either on the first field or, for empty input, after the loop. Every field is
  /// skipped, so the instance comes back unchanged.
  /// </summary>
  static global::ixtador.ShiJieBossGuildDamage.ReceiveHandler Read(global::ixtador.ShiJieBossGuildDamage.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossGuildDamage.ReceiveHandler));
      // SkipField moves past the payload according to its wire type. This keeps the reader aligned
      // on the next header.
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ShiJieBossGuildDamage.ReceiveHandler));
    return obj;
  }

  /// <summary>
  /// GUID and TemplateID are always written. Count and Level are left out when they equal 1, fields
  /// 5 to 9 when they equal 0, and Data when it is null. Read never assigns an absent field, so a
  /// round trip is exact only if a new Item already holds these same defaults.
  /// </summary>
  static void Write(global::ixtador.Item obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.Item)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Item), obj.GetType());
    long val1 = obj.GUID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt64(val1, writer);
    int val2 = obj.TemplateID;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val2, writer);
    int val3 = obj.Count;
    // For example, Count 1 writes nothing, while Count 5 writes the tag 0x18 (3<<3) followed by
    // 0x05.
    if (val3 != (int)1)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
    }
    int val4 = obj.Level;
    if (val4 != (int)1)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val4, writer);
    }
    int val5 = obj.ParentWuJiangID;
    if (val5 != (int)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
    }
    // A negative ParentItemID still passes the zero check. As a plain varint it takes the full ten
    // bytes.
    long val6 = obj.ParentItemID;
    if (val6 != (long)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt64(val6, writer);
    }
    int val7 = obj.Quality;
    if (val7 != (int)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val7, writer);
    }
    int val8 = obj.Exp;
    if (val8 != (int)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val8, writer);
    }
    int val9 = obj.ChildIndex;
    if (val9 != (int)0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val9, writer);
    }
    // A non-null empty array is still written, as the header 0x52 ((10<<3)|2) and a zero length. A
    // null array writes nothing.
    byte[] val10 = obj.Data;
    if (val10 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteBytes(val10, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Uses the same lazy-create loop as the other readers. Fields absent from the input keep
  /// whatever the existing or newly constructed Item holds, including the Count and Level defaults
  /// that Write omits.
  /// </summary>
  static global::ixtador.Item Read(global::ixtador.Item obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.GUID = reader.ReadInt64();
        break;
      case 2:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.TemplateID = reader.ReadInt32();
        break;
      case 3:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Count = reader.ReadInt32();
        break;
      case 4:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Level = reader.ReadInt32();
        break;
      case 5:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.ParentWuJiangID = reader.ReadInt32();
        break;
      case 6:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.ParentItemID = reader.ReadInt64();
        break;
      case 7:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Quality = reader.ReadInt32();
        break;
      case 8:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Exp = reader.ReadInt32();
        break;
      case 9:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.ChildIndex = reader.ReadInt32();
        break;
      case 10:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // AppendBytes adds the incoming bytes to the current Data instead of replacing it. A
        // repeated field 10, or a merge into an Item that already has Data, produces the
        // concatenation.
        var tmp31 = global::ProtoBuf.ProtoReader.AppendBytes(obj.Data, reader);
        if (tmp31 != null) obj.Data = tmp31;
        break;
      default:
        if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    if(obj==null){obj = new global::ixtador.Item(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  static void Write(global::ixtador.Item.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  static global::ixtador.Item.ReceiveHandler Read(global::ixtador.Item.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Item.ReceiveHandler));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Item.ReceiveHandler));
    return obj;
  }

  static void Write(global::ixtador.INetSender obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.INetSender)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.INetSender), obj.GetType());
  }
  /// <summary>
  /// Follows the same pattern as the ReceiveHandler readers. All fields are skipped, and the caller
  /// must supply the instance because none is created here.
  /// </summary>
  static global::ixtador.INetSender Read(global::ixtador.INetSender obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.INetSender));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.INetSender));
    return obj;
  }

  /// <summary>
  /// Only the exact-type check runs, so Packet has no fields on the wire. No extension data is
  /// appended for it either.
  /// </summary>
  static void Write(global::ixtador.Packet obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.Packet)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.Packet), obj.GetType());
  }
  /// <summary>
  /// Unknown fields are discarded through SkipField rather than kept. Like the other non-creating
  /// readers, this throws when no instance is supplied.
  /// </summary>
  static global::ixtador.Packet Read(global::ixtador.Packet obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Packet));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.Packet));
    return obj;
  }

  /// <summary>
  /// All four fields are written unconditionally. A default instance therefore still encodes as
  /// four header-value pairs, for example 0x08 0x00 for a NumToday of 0.
  /// </summary>
  static void Write(global::ixtador.JinjichangInfo_S2C obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.JinjichangInfo_S2C)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.JinjichangInfo_S2C), obj.GetType());
    int val1 = obj.NumToday;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
    // Booleans go on the wire as a varint 0 or 1 under wire type 0. IsVictory false becomes 0x10
    // 0x00.
    bool val2 = obj.IsVictory;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val2, writer);
    // Time is a 64-bit varint, so its size grows with magnitude: up to ten bytes, and ten for any
    // negative value.
    long val3 = obj.Time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt64(val3, writer);
    bool val4 = obj.IsGetReward;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val4, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each case assigns straight from the reader. A message that repeats field 3 leaves the last
  /// Time seen.
  /// </summary>
  static global::ixtador.JinjichangInfo_S2C Read(global::ixtador.JinjichangInfo_S2C obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.NumToday = reader.ReadInt32();
        break;
      case 2:
        if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.IsVictory = reader.ReadBoolean();
        break;
      case 3:
        if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Time = reader.ReadInt64();
        break;
      case 4:
        if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.IsGetReward = reader.ReadBoolean();
        break;
      default:
        if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    if(obj==null){obj = new global::ixtador.JinjichangInfo_S2C(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  /// <summary>
  /// Writes nothing, which matches the reader below: it skips every field and creates no instance.
  /// </summary>
  static void Write(global::ixtador.JinjichangInfo_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  static global::ixtador.JinjichangInfo_S2C.ReceiveHandler Read(global::ixtador.JinjichangInfo_S2C.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.JinjichangInfo_S2C.ReceiveHandler));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.JinjichangInfo_S2C.ReceiveHandler));
    return obj;
  }

  /// <summary>
  /// The single boolean is always written, so the smallest encoding is the two bytes 0x08 0x00,
  /// followed by any extension data.
  /// </summary>
  static void Write(global::ixtador.NotifyIsGetReward obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.NotifyIsGetReward)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.NotifyIsGetReward), obj.GetType());
    bool val1 = obj.IsGetReward;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(val1, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Missing field 1 leaves IsGetReward at whatever the new or supplied instance already holds.
  /// </summary>
  static global::ixtador.NotifyIsGetReward Read(global::ixtador.NotifyIsGetReward obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if(obj==null){obj = new global::ixtador.NotifyIsGetReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.IsGetReward = reader.ReadBoolean();
        break;
      default:
        if(obj==null){obj = new global::ixtador.NotifyIsGetReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    if(obj==null){obj = new global::ixtador.NotifyIsGetReward(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  static void Write(global::ixtador.NotifyIsGetReward.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  static global::ixtador.NotifyIsGetReward.ReceiveHandler Read(global::ixtador.NotifyIsGetReward.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.NotifyIsGetReward.ReceiveHandler));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.NotifyIsGetReward.ReceiveHandler));
    return obj;
  }

  /// <summary>
  /// Fields 3 and 5 are always written. Fields 1, 2 and 4 are left out when null. Field 6 is a
  /// repeated field of embedded messages, one header per element, in list order.
  /// </summary>
  static void Write(global::ixtador.ArenaUser obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.ArenaUser)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArenaUser), obj.GetType());
    var value = obj.UserInfo;
    if ((value != null))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
      Write((global::ixtador.UserInfo_S2C)value, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
    }
    var value2 = obj.UserID;
    if (value2 != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(value2, writer);
    }
    int val3 = obj.Paiming;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
    // JunShiJi is written as its own length-prefixed sub-item under field 4, just like UserInfo
    // under field 1.
    var value4 = obj.JunShiJi;
    if ((value4 != null))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
      var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(value4, writer);
      Write((global::ixtador.JunshiJineng)value4, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
    }
    int val5 = obj.MingPanCiShu;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val5, writer);
    // An empty list writes no bytes, just like a null one, so after a read the two cases can only
    // be told apart by the reader's lazy list creation.
    var value6 = obj.WujiangList;
    if (value6 != null)
    {
      var oneof = value6;
      // Every element gets its own field-6 header and length prefix. Three entries produce three
      // separate sub-items, not a packed block.
      for (int i = 0; i < oneof.Count; i++)
      {
        var tmp = oneof[i];
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
        Write((global::ixtador.ArenaWuJiang)tmp, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
      }
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Nested messages in fields 1 and 4 merge into any existing values. Field 6 appends to the list
  /// instead of replacing it.
  /// </summary>
  static global::ixtador.ArenaUser Read(global::ixtador.ArenaUser obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        global::ProtoBuf.SubItemToken tok0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // The nested read works on the current UserInfo, so repeated occurrences of field 1
        // accumulate into one object.
        var tmp31 = Read(obj.UserInfo, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(tok0, reader);
        if (tmp31 != null) obj.UserInfo = tmp31;
        break;
      case 2:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        string tmp32 = reader.ReadString();
        if (tmp32 != null) obj.UserID = tmp32;
        break;
      case 3:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.Paiming = reader.ReadInt32();
        break;
      case 4:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        var tok1 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        var tmp34 = Read(obj.JunShiJi, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(tok1, reader);
        if (tmp34 != null) obj.JunShiJi = tmp34;
        break;
      case 5:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.MingPanCiShu = reader.ReadInt32();
        break;
      case 6:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        // The list is created and attached before any element is read. Existing entries are kept,
        // so merging the same bytes twice leaves every ArenaWuJiang in it twice.
        var tmp36 = obj.WujiangList;
        var oneof = tmp36!=null?tmp36:new global::System.Collections.Generic.List<global::ixtador.ArenaWuJiang>();
        if(tmp36 == null)obj.WujiangList = oneof;
        // The field number is kept so the loop below can test whether the next header is another
        // field 6.
        int tmp38 = reader.FieldNumber;
        // Adjacent field-6 entries are read in this inner loop. TryReadFieldHeader consumes the
        // next header only when it matches; otherwise the header is left for the outer loop. A
        // non-adjacent field 6 re-enters this case and appends to the same list.
        do { global::ProtoBuf.SubItemToken tok2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // Each element is read with a null target, so it becomes a new ArenaWuJiang rather than a
        // merge into an earlier entry.
        oneof.Add(Read((global::ixtador.ArenaWuJiang)null, reader));
        global::ProtoBuf.ProtoReader.EndSubItem(tok2, reader); } while (reader.TryReadFieldHeader(tmp38));
        break;
      default:
        if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    if(obj==null){obj = new global::ixtador.ArenaUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  /// <summary>
  /// No fields are emitted for ArenaUser.ReceiveHandler. The Read below also only skips fields.
  /// </summary>
  static void Write(global::ixtador.ArenaUser.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  static global::ixtador.ArenaUser.ReceiveHandler Read(global::ixtador.ArenaUser.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ArenaUser.ReceiveHandler));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ArenaUser.ReceiveHandler));
    return obj;
  }

  /// <summary>
  /// Embeds a whole ArenaUser under field 1 through the ArenaUser writer above. Its nested
  /// UserInfo, JunShiJi, list elements and extension data all travel inside one sub-item. OldJifen
  /// is always written.
  /// </summary>
  static void Write(global::ixtador.ArenaPaihangbangUser obj, global::ProtoBuf.ProtoWriter writer)
  {
    if(obj.GetType() != typeof(global::ixtador.ArenaPaihangbangUser)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.ArenaPaihangbangUser), obj.GetType());
    var value = obj.ArenaUser;
    if ((value != null))
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      var tok0 = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
      Write((global::ixtador.ArenaUser)value, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(tok0, writer);
    }
    int val1 = obj.OldJifen;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val1, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// A field 2 that appears several times keeps only its last value. Unknown fields are kept as
  /// extension data.
  /// </summary>
  static global::ixtador.ArenaPaihangbangUser Read(global::ixtador.ArenaPaihangbangUser obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) switch (field)
    {
      case 1:
        if(obj==null){obj = new global::ixtador.ArenaPaihangbangUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        global::ProtoBuf.SubItemToken tok0 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
        // Merges into any existing ArenaUser. Because ArenaUser's reader appends to WujiangList,
        // reading a second field 1 adds its list entries to the earlier ones.
        var tmp31 = Read(obj.ArenaUser, reader);
        global::ProtoBuf.ProtoReader.EndSubItem(tok0, reader);
        if (tmp31 != null) obj.ArenaUser = tmp31;
        break;
      case 2:
        if(obj==null){obj = new global::ixtador.ArenaPaihangbangUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        obj.OldJifen = reader.ReadInt32();
        break;
      default:
        if(obj==null){obj = new global::ixtador.ArenaPaihangbangUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
        reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
        break;
    }
    if(obj==null){obj = new global::ixtador.ArenaPaihangbangUser(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader);}
    return obj;
  }

  /// <summary>
  /// Empty on purpose in the sense that this type maps no fields. Its encoding is zero bytes inside
  /// any enclosing length prefix.
  /// </summary>
  static void Write(global::ixtador.ArenaPaihangbangUser.ReceiveHandler obj, global::ProtoBuf.ProtoWriter writer)
  {
  }
  /// <summary>
  /// Same contract as the other ReceiveHandler readers: the instance must come from the caller, and
  /// every incoming field is skipped without being stored.
  /// </summary>
  static global::ixtador.ArenaPaihangbangUser.ReceiveHandler Read(global::ixtador.ArenaPaihangbangUser.ReceiveHandler obj, global::ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ArenaPaihangbangUser.ReceiveHandler));
      reader.SkipField();
    }
    if(obj==null)global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.ArenaPaihangbangUser.ReceiveHandler));
    return obj;
  }
  #pragma warning restore 1591, 0612, 3021
}
