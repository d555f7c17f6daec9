public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Rebuilds a BattleRequestMonsterHp_S2C from the reader. It loops until ReadFieldHeader returns
  /// zero or less, which marks the end of the current message or sub-item. The instance is created
  /// only when a field is first seen, or at the end if none was. A caller-supplied instance is
  /// filled in place rather than replaced.
  /// </summary>
  private static global::ixtador.BattleRequestMonsterHp_S2C Read(global::ixtador.BattleRequestMonsterHp_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          // Each branch creates the instance before using it. NoteObject registers the new object
          // with the reader before any of its fields are read into it.
          if(value == null) {
            value = new global::ixtador.BattleRequestMonsterHp_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // Field numbers that have no case here are kept on the instance as extension data, not
          // dropped. Their raw bytes therefore stay with the object.
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.BattleRequestMonsterHp_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // An existing list is reused, so decoding into a pre-filled instance appends to its
          // items instead of clearing them. A new list is made only when the property is null.
          global::System.Collections.Generic.List<global::ixtador.BattleRequestMonsterHp> orig = value.BattleRequestMonsterHps, seq = orig;
          if(orig == null) seq = new global::System.Collections.Generic.List<global::ixtador.BattleRequestMonsterHp>();
          // The field number is saved so the loop keeps going while the next header repeats it.
          // For example, three back-to-back field-1 entries are all read in one pass. If another
          // field comes between them, this case runs again and appends to the same list, which by
          // then is already assigned.
          int field = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ixtador.BattleRequestMonsterHp> list = seq;
            // Each item is a length-delimited nested message. StartSubItem limits the nested Read
            // to that length, and the token must go back to EndSubItem, which moves the reader
            // past the item.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read create a new item for every entry instead of
            // reusing one.
            global::ixtador.BattleRequestMonsterHp item = Read((global::ixtador.BattleRequestMonsterHp)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(field));
          // The property is assigned only when a new list was built. A reused list was already
          // changed in place, so setting it again is not needed.
          global::System.Collections.Generic.List<global::ixtador.BattleRequestMonsterHp> replaced = (orig==(object)seq) ? (null) : seq;
          if(replaced!=null) value.BattleRequestMonsterHps = replaced;
          break;
        }
      }
    }
    // Input with no fields at all still yields a new, empty instance, so this method never returns
    // null.
    if(value == null) {
      value = new global::ixtador.BattleRequestMonsterHp_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes no bytes for this type, so its message body on the wire is empty.
  /// </summary>
  private static void Write(global::ixtador.BattleRequestMonsterHp_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// This type has no instance the reader can create. With a null value, the first field header or
  /// the end of input calls ThrowCannotCreateInstance. With a caller-supplied value, every field is
  /// skipped and the same instance is returned unchanged.
  /// </summary>
  private static global::ixtador.BattleRequestMonsterHp_S2C.ReceiveHandler Read(global::ixtador.BattleRequestMonsterHp_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleRequestMonsterHp_S2C.ReceiveHandler));
        value = null;
      }
      // The field's value is consumed and discarded, whatever its wire type, so the reader stays
      // aligned on the next header.
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleRequestMonsterHp_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// The exact-type check rejects subclasses through ThrowUnexpectedSubtype, because only this
  /// type's fields are written here.
  /// </summary>
  private static void Write(global::ixtador.BattleResultMonsterHp_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.BattleResultMonsterHp_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleResultMonsterHp_C2S), ((object)value).GetType());
    // A null list writes nothing for field 1, and so does an empty one. Either way, reading it
    // back leaves the target's list as it was.
    global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo> list = value.BattleMonsterHps;
    // Items are written in list order, one header per item. Read appends them in the same order.
    if(list != null) { global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo>.Enumerator en = list.GetEnumerator(); while(en.MoveNext()) {
        global::ixtador.BattleMonsterHpInfo item = en.Current;
        // The header must come before StartSubItem, because the nested item's length prefix
        // follows the header on the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
        // Delegates to the item type's Write overload, which serializes inside the
        // length-delimited block opened above.
        Write(item, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }}
    // Extension data kept from an earlier Read is written after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Decodes a BattleResultMonsterHp_C2S in the same way as the BattleRequestMonsterHp_S2C Read.
  /// Field 1 holds nested BattleMonsterHpInfo entries, and unknown fields go to extension data.
  /// </summary>
  private static global::ixtador.BattleResultMonsterHp_C2S Read(global::ixtador.BattleResultMonsterHp_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.BattleResultMonsterHp_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.BattleResultMonsterHp_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // Reuses any list already on the instance, so repeated decoding into one object
          // accumulates entries.
          global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo> orig = value.BattleMonsterHps, seq = orig;
          if(orig == null) seq = new global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo>();
          // Consecutive field-1 headers are consumed in this loop. An entry that arrives after a
          // different field re-enters this case and is appended.
          int field = source.FieldNumber;
          do {
            global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo> list = seq;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            global::ixtador.BattleMonsterHpInfo item = Read((global::ixtador.BattleMonsterHpInfo)null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          } while (source.TryReadFieldHeader(field));
          // A list that already existed was mutated directly and is not reassigned.
          global::System.Collections.Generic.List<global::ixtador.BattleMonsterHpInfo> replaced = (orig==(object)seq) ? (null) : seq;
          if(replaced!=null) value.BattleMonsterHps = replaced;
          break;
        }
      }
    }
    // With no fields in the input, an empty instance is still created and noted.
    if(value == null) {
      value = new global::ixtador.BattleResultMonsterHp_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.BattleResultMonsterHp_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Same rule as the other handler readers: a null value makes the first field, or the end of
  /// input, call ThrowCannotCreateInstance. Fields are otherwise skipped.
  /// </summary>
  private static global::ixtador.BattleResultMonsterHp_C2S.ReceiveHandler Read(global::ixtador.BattleResultMonsterHp_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleResultMonsterHp_C2S.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleResultMonsterHp_C2S.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Result is always written as field 1 with varint encoding, even when it is zero. For example,
  /// Result = 5 gives header byte 0x08 (field 1 shifted left by three, plus wire type 0) followed
  /// by byte 0x05.
  /// </summary>
  private static void Write(global::ixtador.GuildBattleResult_S2C value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.GuildBattleResult_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.GuildBattleResult_S2C), ((object)value).GetType());
    int result = value.Result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(result, dest);
    // Extension data goes after the single known field.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Reads Result from field 1 and stores any other field as extension data. If field 1 appears
  /// more than once, the last value read is the one kept.
  /// </summary>
  private static global::ixtador.GuildBattleResult_S2C Read(global::ixtador.GuildBattleResult_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.GuildBattleResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.GuildBattleResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // Direct assignment, so a repeated field 1 overwrites the earlier value.
          value.Result = source.ReadInt32();
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.GuildBattleResult_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes nothing; the message body for this type is empty.
  /// </summary>
  private static void Write(global::ixtador.GuildBattleResult_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// A null value fails on the first field or at the end. A supplied instance comes back unchanged
  /// after all fields are skipped.
  /// </summary>
  private static global::ixtador.GuildBattleResult_S2C.ReceiveHandler Read(global::ixtador.GuildBattleResult_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildBattleResult_S2C.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.GuildBattleResult_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// The message has no known fields. After the exact-type check, only preserved extension data is
  /// written, so a new instance writes nothing.
  /// </summary>
  private static void Write(global::ixtador.BuyGuildBattleCount_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.BuyGuildBattleCount_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BuyGuildBattleCount_C2S), ((object)value).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Every incoming field falls into the default branch and is stored as extension data. An empty
  /// input still produces an instance.
  /// </summary>
  private static global::ixtador.BuyGuildBattleCount_C2S Read(global::ixtador.BuyGuildBattleCount_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.BuyGuildBattleCount_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    // Reached with a null value only when the input held no field headers.
    if(value == null) {
      value = new global::ixtador.BuyGuildBattleCount_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.BuyGuildBattleCount_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Needs a caller-supplied instance: with null, ThrowCannotCreateInstance is called. Any fields
  /// present are skipped.
  /// </summary>
  private static global::ixtador.BuyGuildBattleCount_C2S.ReceiveHandler Read(global::ixtador.BuyGuildBattleCount_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BuyGuildBattleCount_C2S.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BuyGuildBattleCount_C2S.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Like BuyGuildBattleCount_C2S, this type writes only preserved extension data after the
  /// exact-type check.
  /// </summary>
  private static void Write(global::ixtador.BattleSaodangResult_S2C value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.BattleSaodangResult_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleSaodangResult_S2C), ((object)value).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Has no numbered cases, so every field read becomes extension data on the new or supplied
  /// instance.
  /// </summary>
  private static global::ixtador.BattleSaodangResult_S2C Read(global::ixtador.BattleSaodangResult_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.BattleSaodangResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.BattleSaodangResult_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.BattleSaodangResult_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Fails through ThrowCannotCreateInstance when no instance is supplied. Otherwise each field is
  /// skipped.
  /// </summary>
  private static global::ixtador.BattleSaodangResult_S2C.ReceiveHandler Read(global::ixtador.BattleSaodangResult_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleSaodangResult_S2C.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleSaodangResult_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Uses the same wire layout as GuildBattleResult_S2C: Result is always written as a varint in
  /// field 1, followed by extension data.
  /// </summary>
  private static void Write(global::ixtador.BattleResult_S2C value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.BattleResult_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.BattleResult_S2C), ((object)value).GetType());
    int result = value.Result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(result, dest);
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Mirror of the Write above. Field 1 sets Result, with the last value winning, and other fields
  /// become extension data.
  /// </summary>
  private static global::ixtador.BattleResult_S2C Read(global::ixtador.BattleResult_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.BattleResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.BattleResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // ReadInt32 decodes the varint written by WriteInt32 in the matching Write.
          value.Result = source.ReadInt32();
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.BattleResult_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.BattleResult_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// With null, the first header or the end of input calls ThrowCannotCreateInstance. A supplied
  /// instance is returned untouched.
  /// </summary>
  private static global::ixtador.BattleResult_S2C.ReceiveHandler Read(global::ixtador.BattleResult_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleResult_S2C.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.BattleResult_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// TargetUserID goes in field 1 as a length-delimited string only when it is non-null. An empty
  /// string is still written, as a header and a zero length, so it round-trips as empty rather than
  /// as absent.
  /// </summary>
  private static void Write(global::ixtador.LueduoRequest_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoRequest_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoRequest_C2S), ((object)value).GetType());
    string targetUserId=value.TargetUserID;
    if(targetUserId != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(targetUserId, dest);
    }
    // Preserved extension data is written after the optional string field.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Field 1 sets TargetUserID; other fields go to extension data. An instance with no field 1 in
  /// the input keeps whatever TargetUserID it already had.
  /// </summary>
  private static global::ixtador.LueduoRequest_C2S Read(global::ixtador.LueduoRequest_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoRequest_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.LueduoRequest_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          string targetUserId = source.ReadString();
          // A null result leaves the current value in place. A non-null string replaces it, so a
          // repeated field 1 keeps the last one.
          if(targetUserId != null) value.TargetUserID = targetUserId;
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoRequest_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.LueduoRequest_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Needs a supplied instance; every field is skipped.
  /// </summary>
  private static global::ixtador.LueduoRequest_C2S.ReceiveHandler Read(global::ixtador.LueduoRequest_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoRequest_C2S.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoRequest_C2S.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Has no known fields; only extension data is written after the exact-type check.
  /// </summary>
  private static void Write(global::ixtador.LueduoRequest_S2C value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoRequest_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoRequest_S2C), ((object)value).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// All fields are stored as extension data. The result is never null.
  /// </summary>
  private static global::ixtador.LueduoRequest_S2C Read(global::ixtador.LueduoRequest_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoRequest_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoRequest_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.LueduoRequest_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Same as the other handler readers: null input fails, and a supplied instance is returned as
  /// is.
  /// </summary>
  private static global::ixtador.LueduoRequest_S2C.ReceiveHandler Read(global::ixtador.LueduoRequest_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoRequest_S2C.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoRequest_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Result is always written as field 1 varint, true as 1 and false as 0. WujiangIDList is written
  /// unpacked, with one field-2 header per entry. For example, [3, 7] gives 0x10 0x03 0x10 0x07,
  /// and a null or empty list writes nothing for field 2.
  /// </summary>
  private static void Write(global::ixtador.LueduoResult_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoResult_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoResult_C2S), ((object)value).GetType());
    bool result = value.Result;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
    global::System.Collections.Generic.List<int> list = value.WujiangIDList;
    if(list != null) { global::System.Collections.Generic.List<int>.Enumerator en = list.GetEnumerator(); while(en.MoveNext()) {
        int item = en.Current;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(item, dest);
      }}
    // Extension data follows both known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Field 1 sets Result. Field 2 appends integers to WujiangIDList in either packed or unpacked
  /// form. Other fields become extension data.
  /// </summary>
  private static global::ixtador.LueduoResult_C2S Read(global::ixtador.LueduoResult_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoResult_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.LueduoResult_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // Any nonzero varint decodes as true under ReadBoolean; the last field-1 value wins.
          value.Result = source.ReadBoolean();
          break;
        }
        case 2:
        {
          if(value == null) {
            value = new global::ixtador.LueduoResult_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          // An existing list is appended to, not replaced, so old entries stay ahead of the
          // decoded ones.
          global::System.Collections.Generic.List<int> orig = value.WujiangIDList, seq = orig;
          if(orig == null) seq = new global::System.Collections.Generic.List<int>();
          // Both encodings are accepted. A varint wire type means one value per header. Wire type
          // String means a packed block, as other encoders may send.
          if(source.WireType != ProtoBuf.WireType.String)
          {
            int field = source.FieldNumber;
            // Unpacked form: keeps reading while the next header is field 2 again. For example,
            // 0x10 0x03 0x10 0x07 adds 3, then 7.
            do { seq.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(field));
          }
          else
          {
            // Packed form: one length-delimited block of back-to-back varints. For example, header
            // 0x12, length 2, then bytes 3 and 7 add 3 and 7. HasSubValue stops the loop at the
            // end of the block, and EndSubItem then closes it.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) seq.Add(source.ReadInt32());
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          // Reassigns only a list created here; a reused list already holds the new values.
          global::System.Collections.Generic.List<int> replaced = (orig==(object)seq) ? (null) : seq;
          if(replaced!=null) value.WujiangIDList = replaced;
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoResult_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.LueduoResult_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// With null, calls ThrowCannotCreateInstance at the first field or at the end. Otherwise fields
  /// are skipped.
  /// </summary>
  private static global::ixtador.LueduoResult_C2S.ReceiveHandler Read(global::ixtador.LueduoResult_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoResult_C2S.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoResult_C2S.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Has no known fields; the exact-type check is followed only by the extension data write.
  /// </summary>
  private static void Write(global::ixtador.LueduoResult_S2C value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoResult_S2C)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoResult_S2C), ((object)value).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Every field is captured as extension data, and an instance is returned even for empty input.
  /// </summary>
  private static global::ixtador.LueduoResult_S2C Read(global::ixtador.LueduoResult_S2C value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoResult_S2C();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoResult_S2C();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.LueduoResult_S2C.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Needs a caller-supplied instance; every field is skipped.
  /// </summary>
  private static global::ixtador.LueduoResult_S2C.ReceiveHandler Read(global::ixtador.LueduoResult_S2C.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoResult_S2C.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoResult_S2C.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// Empty message apart from preserved extension data.
  /// </summary>
  private static void Write(global::ixtador.LueduoFindTarget_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoFindTarget_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoFindTarget_C2S), ((object)value).GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// All fields go to extension data. Empty input yields a new, empty instance.
  /// </summary>
  private static global::ixtador.LueduoFindTarget_C2S Read(global::ixtador.LueduoFindTarget_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoFindTarget_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoFindTarget_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  private static void Write(global::ixtador.LueduoFindTarget_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
  /// <summary>
  /// Fails through ThrowCannotCreateInstance without a supplied instance. Fields are skipped
  /// otherwise.
  /// </summary>
  private static global::ixtador.LueduoFindTarget_C2S.ReceiveHandler Read(global::ixtador.LueduoFindTarget_C2S.ReceiveHandler value, ProtoBuf.ProtoReader source) {
    int fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
      if(value == null) {
        ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoFindTarget_C2S.ReceiveHandler));
        value = null;
      }
      source.SkipField();
    }
    if(value == null) {
      ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoFindTarget_C2S.ReceiveHandler));
      value = null;
    }
    return value;
  }
  /// <summary>
  /// UserTargetID is written as a field 1 string only when it is non-null. An empty string is still
  /// emitted with zero length.
  /// </summary>
  private static void Write(global::ixtador.LueduoGetTarget_C2S value, ProtoBuf.ProtoWriter dest) {
    if(((object)value).GetType() != typeof(global::ixtador.LueduoGetTarget_C2S)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoGetTarget_C2S), ((object)value).GetType());
    string userTargetId=value.UserTargetID;
    if(userTargetId != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(userTargetId, dest);
    }
    // Extension data is appended after the optional string.
    ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
  }
  /// <summary>
  /// Mirror of the Write above. Field 1 sets UserTargetID, other fields become extension data, and
  /// empty input still yields an instance.
  /// </summary>
  private static global::ixtador.LueduoGetTarget_C2S Read(global::ixtador.LueduoGetTarget_C2S value, ProtoBuf.ProtoReader source) {
    int num;
    while((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        default:
        {
          if(value == null) {
            value = new global::ixtador.LueduoGetTarget_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          source.AppendExtensionData(value);
          break;
        }
        case 1:
        {
          if(value == null) {
            value = new global::ixtador.LueduoGetTarget_C2S();
            ProtoBuf.ProtoReader.NoteObject(value, source);
          }
          string userTargetId = source.ReadString();
          // A null from ReadString keeps the existing UserTargetID. Otherwise the last field-1
          // string read replaces it.
          if(userTargetId != null) value.UserTargetID = userTargetId;
          break;
        }
      }
    }
    if(value == null) {
      value = new global::ixtador.LueduoGetTarget_C2S();
      ProtoBuf.ProtoReader.NoteObject(value, source);
    }
    return value;
  }
  /// <summary>
  /// Writes nothing, so this type's message body on the wire is empty.
  /// </summary>
  private static void Write(global::ixtador.LueduoGetTarget_C2S.ReceiveHandler value, ProtoBuf.ProtoWriter dest) {
  }
}
