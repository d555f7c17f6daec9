/*
 * Serializes and deserializes a group of message types in protobuf wire format through hand-coded
 * Write and Read overloads on a TypeModel subclass, one pair per type, picked by overload
 * resolution on the static type of the argument. Write emits fields in ascending field-number
 * order and nests child messages as length-prefixed sub-items by calling the matching Write
 * overload. It then replays any unknown fields kept on the instance. Read loops over field headers
 * until the reader reports zero and creates the target lazily on its first field. It merges nested
 * messages into existing values and keeps unrecognised fields as extension data, so a later Write
 * emits them again. The ReceiveHandler Write overloads emit nothing, and the ReceiveHandler Read
 * overloads throw rather than construct an instance.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using System;
using ProtoBuf;
using System.Collections.Generic;

  public sealed partial class mw_proto_serializer0 : global::ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Reads a ReceiveHandler, which this reader never constructs. If the caller passes null and
    /// any field arrives, or the message ends with instance still null, ThrowCannotCreateInstance
    /// throws. When an instance is supplied, every incoming field is skipped and that same instance
    /// is returned with nothing from the stream applied to it.
    /// </summary>
    private static global::ixtador.LueduoGetTarget_C2S.ReceiveHandler Read(global::ixtador.LueduoGetTarget_C2S.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
      // loop; real field numbers are always positive.
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoGetTarget_C2S.ReceiveHandler));
          instance = null;
        } else {
          // SkipField consumes the payload of the header just read according to its wire type, so
          // the next ReadFieldHeader starts on the following header.
          source.SkipField();
        }
      }
      // An input with no fields at all also reaches this check, so a null instance fails even on
      // zero bytes.
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoGetTarget_C2S.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Writes a LueduoTarget as up to six fields. Fields 3 and 4 are always written, even when
    /// zero. Fields 1, 2 and 5 are omitted when null, and field 6 writes one entry per list element
    /// in list order. A null list and an empty list both produce no bytes for field 6.
    /// </summary>
    private static void Write(global::ixtador.LueduoTarget instance, global::ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted; a subclass instance throws through
      // ThrowUnexpectedSubtype, since nothing here writes fields a subtype could add.
      if(instance.GetType() != typeof(global::ixtador.LueduoTarget))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoTarget), instance.GetType());
      }
      global::ixtador.UserInfo_S2C var_UserInfo = instance.UserInfo;
      if(var_UserInfo != null)
      {
        // The header for field 1 with wire type String (length-delimited) is (1 << 3) | 2 = 0x0A.
        // The token from StartSubItem lets the writer fill in the byte length once the nested
        // Write has finished.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_UserInfo, dest);
          {
            // Resolves to the UserInfo_S2C overload of Write by the static type of var_UserInfo,
            // so the nested fields land inside this sub-item.
            Write(var_UserInfo, dest);
          }
        // Must receive the token from the StartSubItem just above before any other field is
        // written, because it closes the length-prefixed block.
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      string var_UserID = instance.UserID;
      if(var_UserID != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(var_UserID, dest);
      }
      int var_Zhizong2 = instance.Zhizong2;
      // Variant Int32 example: Zhizong2 = 5 writes 0x18 0x05, where the header is (3 << 3) | 0 =
      // 24. A negative value is sign-extended to a ten-byte varint.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_Zhizong2, dest);
      int var_MingPanCiShu = instance.MingPanCiShu;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_MingPanCiShu, dest);
      global::ixtador.JunshiJineng var_JunShiJi = instance.JunShiJi;
      if(var_JunShiJi != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_JunShiJi, dest);
          {
            Write(var_JunShiJi, dest);
          }
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      List<global::ixtador.ArenaWuJiang> var_WujiangList = instance.WujiangList;
      if(var_WujiangList != null)
      {
        var tmp = var_WujiangList;
        for (int i = 0; i < tmp.Count; i++)
        {
          global::ixtador.ArenaWuJiang obj = tmp[i];
          // Repeated and unpacked: a list of three entries writes header 0x32, that is (6 << 3) |
          // 2, three times, each followed by its own length-prefixed ArenaWuJiang.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            {
              Write(obj, dest);
            }
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      // Re-emits fields that Read kept as extension data after the known fields. A message that
      // passes through Read and Write therefore keeps field numbers this model does not know.
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads into, or merges into, a LueduoTarget. When instance is null, it is created on the
    /// first field of any number, and NoteObject registers it with the reader before any of its
    /// sub-items are read. An input with no fields yields a new default object, never null.
    /// </summary>
    private static global::ixtador.LueduoTarget Read(global::ixtador.LueduoTarget instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          // Field numbers other than 1 to 6 are consumed and stored on the instance by
          // AppendExtensionData; Write appends them back at the end.
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoTarget subObj = instance;
              // The current UserInfo is passed to the nested Read, so a second field-1 block
              // merges into the same object instead of replacing it. The result is assigned only
              // when non-null.
              global::ixtador.UserInfo_S2C subObjValue = instance.UserInfo;
              // StartSubItem reads the length prefix and bounds the nested Read to that many
              // bytes, so its ReadFieldHeader returns 0 at the block's end. EndSubItem checks that
              // the end was reached and restores the outer bound.
              global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::ixtador.UserInfo_S2C obj = Read(subObjValue, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
              if(obj != null)
              {
                subObj.UserInfo = obj;
              }
            }
            break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoTarget obj = instance;
              // A field 2 on the wire replaces the previous UserID; the null check keeps the old
              // value whenever ReadString yields null.
              string value = source.ReadString();
              if(value != null)
                obj.UserID = value;
            }
            break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // Scalars are overwritten on each occurrence, so a duplicated field 3 leaves the
              // last value. A missing field 3 leaves whatever value the object already held.
              instance.Zhizong2 = source.ReadInt32();
            }
            break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.MingPanCiShu = source.ReadInt32();
            }
            break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoTarget subObj = instance;
              // Same merge pattern as field 1: the existing JunShiJi is handed to its Read, and
              // the property is set only for a non-null result.
              global::ixtador.JunshiJineng subObjValue = instance.JunShiJi;
              global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              global::ixtador.JunshiJineng obj = Read(subObjValue, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
              if(obj != null)
              {
                subObj.JunShiJi = obj;
              }
            }
            break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoTarget();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoTarget obj = instance;
              // The existing list is reused, so reading into a supplied instance appends to its
              // entries instead of clearing them. A new list is made only when the property is
              // null.
              List<global::ixtador.ArenaWuJiang> val = obj.WujiangList;
              List<global::ixtador.ArenaWuJiang> oldVal = val;
              if(val == null)
                val = new List<global::ixtador.ArenaWuJiang>();
              // oldLimit is the field number (6) whose header the outer loop has already consumed,
              // which is why the do loop reads an element before looking for another header.
              int oldLimit = source.FieldNumber;
              do
              {
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                // Each element is read into a fresh object, because null is passed in, so every
                // occurrence of field 6 adds exactly one entry rather than merging.
                global::ixtador.ArenaWuJiang obj2 = Read((global::ixtador.ArenaWuJiang)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                val.Add(obj2);
              }
              while(source.TryReadFieldHeader(oldLimit));
              // The setter is called only when a new list was created here; a list the object
              // already held has been filled in place.
              if(!ReferenceEquals(oldVal, val))
                obj.WujiangList = val;
            }
            break;
        }
      }
      // No fields at all, such as a zero-length sub-item or an empty stream, still produce an
      // object.
      if(instance == null)
      {
        instance = new global::ixtador.LueduoTarget();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoTarget.ReceiveHandler; the matching Read below skips any fields
    /// it is given.
    /// </summary>
    private static void Write(global::ixtador.LueduoTarget.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Same rules as the other ReceiveHandler Read: a null instance throws on the first field or at
    /// the end, and a supplied one is returned with every field skipped.
    /// </summary>
    private static global::ixtador.LueduoTarget.ReceiveHandler Read(global::ixtador.LueduoTarget.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoTarget.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoTarget.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Writes Targets as repeated field 1, one length-prefixed LueduoTarget per element through the
    /// LueduoTarget Write above, which in turn nests its own sub-items. Two targets give two 0x0A
    /// headers; a null or empty list writes only extension data.
    /// </summary>
    private static void Write(global::ixtador.LueduoFindTarget_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoFindTarget_S2C))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoFindTarget_S2C), instance.GetType());
      }
      List<global::ixtador.LueduoTarget> var_Targets = instance.Targets;
      if(var_Targets != null)
      {
        var tmp = var_Targets;
        for (int i = 0; i < tmp.Count; i++)
        {
          global::ixtador.LueduoTarget obj = tmp[i];
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj, dest);
            {
              Write(obj, dest);
            }
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Collects every occurrence of field 1 into Targets, reading each through the LueduoTarget
    /// Read with a null instance so every entry is a new object. Other field numbers are kept as
    /// extension data.
    /// </summary>
    private static global::ixtador.LueduoFindTarget_S2C Read(global::ixtador.LueduoFindTarget_S2C instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoFindTarget_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoFindTarget_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoFindTarget_S2C obj = instance;
              List<global::ixtador.LueduoTarget> val = obj.Targets;
              List<global::ixtador.LueduoTarget> oldVal = val;
              if(val == null)
                val = new List<global::ixtador.LueduoTarget>();
              int oldLimit = source.FieldNumber;
              do
              {
                global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::ixtador.LueduoTarget obj2 = Read((global::ixtador.LueduoTarget)null, source);
                global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                val.Add(obj2);
              }
              while(source.TryReadFieldHeader(oldLimit));
              if(!ReferenceEquals(oldVal, val))
                obj.Targets = val;
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoFindTarget_S2C();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoFindTarget_S2C.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LueduoFindTarget_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Throws when no instance is supplied; otherwise skips every field and returns the instance
    /// unchanged.
    /// </summary>
    private static global::ixtador.LueduoFindTarget_S2C.ReceiveHandler Read(global::ixtador.LueduoFindTarget_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoFindTarget_S2C.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoFindTarget_S2C.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Paiming is always written as a field-1 varint, even when zero (0x08 0x00), so the output for
    /// this type is never empty. Paiming = 300 gives 0x08 0xAC 0x02.
    /// </summary>
    private static void Write(global::ixtador.LueduoPaiming_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoPaiming_S2C))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoPaiming_S2C), instance.GetType());
      }
      int var_Paiming = instance.Paiming;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_Paiming, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// A missing field 1 leaves Paiming at the instance's existing value, and a repeated field 1
    /// keeps the last value read.
    /// </summary>
    private static global::ixtador.LueduoPaiming_S2C Read(global::ixtador.LueduoPaiming_S2C instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.Paiming = source.ReadInt32();
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoPaiming_S2C();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoPaiming_S2C.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LueduoPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Throws on a null instance; a supplied one has every field skipped.
    /// </summary>
    private static global::ixtador.LueduoPaiming_S2C.ReceiveHandler Read(global::ixtador.LueduoPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoPaiming_S2C.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoPaiming_S2C.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Same single-field layout as LueduoPaiming_S2C. Apart from extension data, the two types give
    /// identical bytes for the same Paiming, so the payload alone cannot tell them apart.
    /// </summary>
    private static void Write(global::ixtador.LueduoCountPaiming_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoCountPaiming_S2C))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoCountPaiming_S2C), instance.GetType());
      }
      int var_Paiming = instance.Paiming;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_Paiming, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads Paiming from field 1, keeping the last occurrence. Unknown numbers become extension
    /// data, and an empty input returns a new default object.
    /// </summary>
    private static global::ixtador.LueduoCountPaiming_S2C Read(global::ixtador.LueduoCountPaiming_S2C instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoCountPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoCountPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.Paiming = source.ReadInt32();
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoCountPaiming_S2C();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoCountPaiming_S2C.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LueduoCountPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Throws on a null instance; a supplied one has every field skipped.
    /// </summary>
    private static global::ixtador.LueduoCountPaiming_S2C.ReceiveHandler Read(global::ixtador.LueduoCountPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoCountPaiming_S2C.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoCountPaiming_S2C.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Again a single always-written field-1 Int32 varint, byte for byte the same as the two
    /// Paiming writers above.
    /// </summary>
    private static void Write(global::ixtador.LueduoZhizaoPaiming_S2C instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoZhizaoPaiming_S2C))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoZhizaoPaiming_S2C), instance.GetType());
      }
      int var_Paiming = instance.Paiming;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_Paiming, dest);
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 into Paiming with last-one-wins, keeps unknown fields as extension data, and
    /// never returns null.
    /// </summary>
    private static global::ixtador.LueduoZhizaoPaiming_S2C Read(global::ixtador.LueduoZhizaoPaiming_S2C instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoZhizaoPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoZhizaoPaiming_S2C();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.Paiming = source.ReadInt32();
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoZhizaoPaiming_S2C();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoZhizaoPaiming_S2C.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LueduoZhizaoPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Throws on a null instance; a supplied one has every field skipped.
    /// </summary>
    private static global::ixtador.LueduoZhizaoPaiming_S2C.ReceiveHandler Read(global::ixtador.LueduoZhizaoPaiming_S2C.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoZhizaoPaiming_S2C.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoZhizaoPaiming_S2C.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Writes up to eight fields in number order. Time, the three booleans and Lueduo are always
    /// written, while TargetPlayerID and the two byte arrays are omitted only when null. An empty
    /// but non-null array still writes its header and a zero length.
    /// </summary>
    private static void Write(global::ixtador.LueduoJilu instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoJilu))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoJilu), instance.GetType());
      }
      long var_Time = instance.Time;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      // Time is a 64-bit varint: small positive values take few bytes, and a negative value takes
      // ten.
      global::ProtoBuf.ProtoWriter.WriteInt64(var_Time, dest);
      string var_TargetPlayerID = instance.TargetPlayerID;
      if(var_TargetPlayerID != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(var_TargetPlayerID, dest);
      }
      bool var_IsWin = instance.IsWin;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      // A boolean is a one-byte varint, so IsWin = true writes 0x18 0x01 and false writes 0x18
      // 0x00.
      global::ProtoBuf.ProtoWriter.WriteBoolean(var_IsWin, dest);
      bool var_IsAttack = instance.IsAttack;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(var_IsAttack, dest);
      int var_Lueduo = instance.Lueduo;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(var_Lueduo, dest);
      bool var_IsGetAward = instance.IsGetAward;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(var_IsGetAward, dest);
      byte[] var_AttackData = instance.AttackData;
      if(var_AttackData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
        // WriteBytes writes the length and then the raw bytes, so a 3-byte AttackData gives 0x3A
        // 0x03 followed by those three bytes.
        global::ProtoBuf.ProtoWriter.WriteBytes(var_AttackData, dest);
      }
      byte[] var_DefenceData = instance.DefenceData;
      if(var_DefenceData != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteBytes(var_DefenceData, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads into, or merges into, a LueduoJilu. Scalars take their last occurrence, while the byte
    /// fields accumulate across occurrences. The instance is created on the first field, and an
    /// empty input still returns an object.
    /// </summary>
    private static global::ixtador.LueduoJilu Read(global::ixtador.LueduoJilu instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              // ReadInt64 reads the full 64-bit varint range, so Time values beyond Int32 survive
              // the round trip.
              instance.Time = source.ReadInt64();
            }
            break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoJilu obj = instance;
              string value = source.ReadString();
              // TargetPlayerID is replaced only by a non-null string; otherwise the earlier value
              // stays.
              if(value != null)
                obj.TargetPlayerID = value;
            }
            break;
          case 3:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.IsWin = source.ReadBoolean();
            }
            break;
          case 4:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.IsAttack = source.ReadBoolean();
            }
            break;
          case 5:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.Lueduo = source.ReadInt32();
            }
            break;
          case 6:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              instance.IsGetAward = source.ReadBoolean();
            }
            break;
          case 7:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoJilu obj = instance;
              // AppendBytes joins the new payload onto the existing AttackData array. Two
              // occurrences of field 7 with 3 and 2 bytes leave a 5-byte array, and with no prior
              // array the result is just the new bytes.
              byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(instance.AttackData, source);
              if(value != null)
                obj.AttackData = value;
            }
            break;
          case 8:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJilu();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoJilu obj = instance;
              // Same accumulation as field 7, applied to DefenceData.
              byte[] value = global::ProtoBuf.ProtoReader.AppendBytes(instance.DefenceData, source);
              if(value != null)
                obj.DefenceData = value;
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoJilu();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    private static void Write(global::ixtador.LueduoJilu.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    private static global::ixtador.LueduoJilu.ReceiveHandler Read(global::ixtador.LueduoJilu.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoJilu.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoJilu.ReceiveHandler));
        instance = null;
      }
      return instance;
    }

    /// <summary>
    /// Writes a LueduoJilu through the overload above as field 1 and a UserInfo_S2C as field 2,
    /// each as a length-prefixed sub-item. Either is left out when null, so an instance with both
    /// null writes only its extension data.
    /// </summary>
    private static void Write(global::ixtador.LueduoJiluWithTargetUserInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
      if(instance.GetType() != typeof(global::ixtador.LueduoJiluWithTargetUserInfo))
      {
        global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.LueduoJiluWithTargetUserInfo), instance.GetType());
      }
      global::ixtador.LueduoJilu var_Jilu = instance.Jilu;
      if(var_Jilu != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_Jilu, dest);
          {
            Write(var_Jilu, dest);
          }
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      global::ixtador.UserInfo_S2C var_TargetUserInfo = instance.TargetUserInfo;
      if(var_TargetUserInfo != null)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(var_TargetUserInfo, dest);
          {
            Write(var_TargetUserInfo, dest);
          }
        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Both sub-messages merge into the values already on the instance. Reading into an object
    /// whose Jilu is set therefore updates that same LueduoJilu, and any field 7 or 8 bytes inside
    /// it are appended to its arrays rather than replacing them.
    /// </summary>
    private static global::ixtador.LueduoJiluWithTargetUserInfo Read(global::ixtador.LueduoJiluWithTargetUserInfo instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0)
      {
        switch(fieldNumber)
        {
          default:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJiluWithTargetUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              source.AppendExtensionData(instance);
            }
            break;
          case 1:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJiluWithTargetUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoJiluWithTargetUserInfo subObj = instance;
              global::ixtador.LueduoJilu subObjValue = instance.Jilu;
              global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // Passes the current Jilu so the LueduoJilu Read merges into it; that Read never
              // returns null, so Jilu is set whenever field 1 appears.
              global::ixtador.LueduoJilu obj = Read(subObjValue, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
              if(obj != null)
              {
                subObj.Jilu = obj;
              }
            }
            break;
          case 2:
            {
              if(instance == null)
              {
                instance = new global::ixtador.LueduoJiluWithTargetUserInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
              }
              global::ixtador.LueduoJiluWithTargetUserInfo subObj = instance;
              global::ixtador.UserInfo_S2C subObjValue = instance.TargetUserInfo;
              global::ProtoBuf.SubItemToken subToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
              // The existing TargetUserInfo is passed in and replaced only by a non-null result,
              // following the same merge rule as field 1.
              global::ixtador.UserInfo_S2C obj = Read(subObjValue, source);
              global::ProtoBuf.ProtoReader.EndSubItem(subToken, source);
              if(obj != null)
              {
                subObj.TargetUserInfo = obj;
              }
            }
            break;
        }
      }
      if(instance == null)
      {
        instance = new global::ixtador.LueduoJiluWithTargetUserInfo();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
    /// <summary>
    /// Emits no bytes for a LueduoJiluWithTargetUserInfo.ReceiveHandler.
    /// </summary>
    private static void Write(global::ixtador.LueduoJiluWithTargetUserInfo.ReceiveHandler instance, global::ProtoBuf.ProtoWriter dest)
    {
    }
    /// <summary>
    /// Throws when no instance is supplied, whether fields arrive or the input is empty; otherwise
    /// every field is skipped and the instance is returned unchanged.
    /// </summary>
    private static global::ixtador.LueduoJiluWithTargetUserInfo.ReceiveHandler Read(global::ixtador.LueduoJiluWithTargetUserInfo.ReceiveHandler instance, global::ProtoBuf.ProtoReader source)
    {
      int fieldNumber;
      while((fieldNumber = source.ReadFieldHeader()) > 0) {
        if(instance == null) {
          global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoJiluWithTargetUserInfo.ReceiveHandler));
          instance = null;
        } else {
          source.SkipField();
        }
      }
      if(instance == null)
      {
        global::ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(global::ixtador.LueduoJiluWithTargetUserInfo.ReceiveHandler));
        instance = null;
      }
      return instance;
    }
  }
#endregion
#pragma warning restore CS1591, CS0612, CS3021
