/*
 * Converts several log record types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one static Write/Read pair per record type and one pair per
 * nested ReceiveHandler type. Each record Write rejects subclasses, emits its scalar fields in
 * ascending field-number order, then appends any unknown fields kept from an earlier read. Each
 * record Read loops over field headers until the reader reports 0, creates the target instance
 * lazily, assigns fields by number and stores unrecognised ones as extension data. The handler
 * pairs carry no fields, and reading one only succeeds when the caller supplies an instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ixtador;

public sealed partial class mw_proto_serializer0 : TypeModel
{
  /// <summary>
  /// Reads a MailLingquLog.ReceiveHandler by discarding every field and returning the instance that
  /// was passed in. The type cannot be created here, so a null argument fails either on the first
  /// field or, for an empty message, at the end.
  /// </summary>
  private static ixtador.MailLingquLog.ReceiveHandler Read(ixtador.MailLingquLog.ReceiveHandler mailLingquLog_ReceiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    // ReadFieldHeader yields the next field number, or 0 at the end of the current message, which
    // ends the loop.
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (mailLingquLog_ReceiveHandler == null)
      {
        // Raises protobuf-net's cannot-create error, because a null handler cannot be filled in.
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailLingquLog.ReceiveHandler));
        mailLingquLog_ReceiveHandler = (ixtador.MailLingquLog.ReceiveHandler) null;
      }
      // SkipField consumes the payload according to the header's wire type. This leaves the reader
      // at the next header, so payload bytes are not misread as a field number.
      protoReader.SkipField();
    }
    // Covers the empty message: the loop never ran, so a null argument has not been checked yet.
    if (mailLingquLog_ReceiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailLingquLog.ReceiveHandler));
      mailLingquLog_ReceiveHandler = (ixtador.MailLingquLog.ReceiveHandler) null;
    }
    return mailLingquLog_ReceiveHandler;
  }

  /// <summary>
  /// Emits fields 1 to 7 of a MailItemLog, then its stored unknown fields. Every number is written
  /// even when zero. For example, ID = 300 produces header byte 0x08, which is (1 &lt;&lt; 3) | 0
  /// for varint, followed by 0xAC 0x02.
  /// </summary>
  private static void Write(ixtador.MailItemLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    // Only the exact type is accepted. A subclass instance is rejected rather than written as if
    // it were the base type, since only the base type's fields are listed here.
    if (obj.GetType() != typeof (ixtador.MailItemLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.MailItemLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    // Varint encoding of a negative long takes ten bytes, because the value is sign-extended to 64
    // bits.
    ProtoWriter.WriteInt64(id, protoWriter);
    long mailId = obj.MailID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(mailId, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    int itemTemplateId = obj.ItemTemplateID;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(itemTemplateId, protoWriter);
    int itemLevel = obj.ItemLevel;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(itemLevel, protoWriter);
    int itemQuality = obj.ItemQuality;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(itemQuality, protoWriter);
    int itemCount = obj.ItemCount;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(itemCount, protoWriter);
    // Writes back any fields that Read captured but this model does not name, so a read-then-write
    // round trip keeps them. The cast requires MailItemLog to implement IExtensible.
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Merges the stream into the passed MailItemLog, or into a new one if null is passed. Case
  /// numbers must match Write's numbering. A repeated field overwrites the earlier value: field 4
  /// carrying 5 and then 9 leaves ItemTemplateID = 9.
  /// </summary>
  private static ixtador.MailItemLog Read(ixtador.MailItemLog mailItemLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // The instance is created only when the first field arrives. NoteObject registers it
          // with the reader immediately, before any field is assigned, so reference tracking in
          // the reader points to this object.
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          // The varint is decoded into a long. The field header has already been consumed by
          // ReadFieldHeader.
          mailItemLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.MailID = protoReader.ReadInt64();
          continue;
        case 3:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.Time = protoReader.ReadInt64();
          continue;
        case 4:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.ItemTemplateID = protoReader.ReadInt32();
          continue;
        case 5:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.ItemLevel = protoReader.ReadInt32();
          continue;
        case 6:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.ItemQuality = protoReader.ReadInt32();
          continue;
        case 7:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          mailItemLog.ItemCount = protoReader.ReadInt32();
          continue;
        // A field number without a case is not lost. AppendExtensionData copies its raw bytes into
        // the object's extension store, which the matching Write emits again.
        default:
          if (mailItemLog == null)
          {
            mailItemLog = new ixtador.MailItemLog();
            ProtoReader.NoteObject((object) mailItemLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) mailItemLog);
          continue;
      }
    }
    // For an empty message with a null argument, this returns a default-constructed MailItemLog
    // instead of null.
    if (mailItemLog == null)
    {
      mailItemLog = new ixtador.MailItemLog();
      ProtoReader.NoteObject((object) mailItemLog, protoReader);
    }
    return mailItemLog;
  }

  /// <summary>
  /// Writes nothing, so a MailItemLog.ReceiveHandler serialises as an empty message body. The
  /// paired Read skips whatever fields it encounters.
  /// </summary>
  private static void Write(ixtador.MailItemLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// Accepts only a caller-supplied MailItemLog.ReceiveHandler. All fields are skipped and the same
  /// reference is returned, while a null argument raises the cannot-create error.
  /// </summary>
  private static ixtador.MailItemLog.ReceiveHandler Read(ixtador.MailItemLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailItemLog.ReceiveHandler));
        receiveHandler = (ixtador.MailItemLog.ReceiveHandler) null;
      }
      // Consumes the field whatever its wire type, so a message carrying data still parses to its
      // end.
      protoReader.SkipField();
    }
    // This check catches an empty message arriving with no instance to return.
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailItemLog.ReceiveHandler));
      receiveHandler = (ixtador.MailItemLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }

  /// <summary>
  /// Emits fields 1 to 5 of a MailHuobiLog. Fields 1 to 3 are ID, MailID and Time, as in the other
  /// mail logs. Zero values still cost bytes: HuobiCount = 0 writes header 0x28, which is (5
  /// &lt;&lt; 3) | 0, followed by 0x00.
  /// </summary>
  private static void Write(ixtador.MailHuobiLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    // A derived instance is refused with protobuf-net's unexpected-subtype error.
    if (obj.GetType() != typeof (ixtador.MailHuobiLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.MailHuobiLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(id, protoWriter);
    long mailId = obj.MailID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(mailId, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    int huobiId = obj.HuobiID;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(huobiId, protoWriter);
    int huobiCount = obj.HuobiCount;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(huobiCount, protoWriter);
    // Re-emits unknown fields held by the IExtensible store, after the known ones.
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Fills a MailHuobiLog from the stream, creating one on demand when null is passed. Fields
  /// arrive in any order, and each case assigns only its own property.
  /// </summary>
  private static ixtador.MailHuobiLog Read(ixtador.MailHuobiLog mailHuobiLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // Lazily creates the instance on the first field seen and registers it with NoteObject
          // before assigning values.
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          mailHuobiLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          mailHuobiLog.MailID = protoReader.ReadInt64();
          continue;
        case 3:
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          mailHuobiLog.Time = protoReader.ReadInt64();
          continue;
        case 4:
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          mailHuobiLog.HuobiID = protoReader.ReadInt32();
          continue;
        case 5:
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          mailHuobiLog.HuobiCount = protoReader.ReadInt32();
          continue;
        // Numbers other than 1 to 5 go into extension data and are not rejected.
        default:
          if (mailHuobiLog == null)
          {
            mailHuobiLog = new ixtador.MailHuobiLog();
            ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) mailHuobiLog);
          continue;
      }
    }
    // Guarantees a non-null result for an empty message when no instance was supplied.
    if (mailHuobiLog == null)
    {
      mailHuobiLog = new ixtador.MailHuobiLog();
      ProtoReader.NoteObject((object) mailHuobiLog, protoReader);
    }
    return mailHuobiLog;
  }

  /// <summary>
  /// Emits no bytes for a MailHuobiLog.ReceiveHandler.
  /// </summary>
  private static void Write(ixtador.MailHuobiLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// The handler cannot be constructed, so the caller's instance is required and returned unchanged
  /// after every field is skipped.
  /// </summary>
  private static ixtador.MailHuobiLog.ReceiveHandler Read(ixtador.MailHuobiLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailHuobiLog.ReceiveHandler));
        receiveHandler = (ixtador.MailHuobiLog.ReceiveHandler) null;
      }
      protoReader.SkipField();
    }
    // This catches the empty message, where the loop never reached the null check.
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailHuobiLog.ReceiveHandler));
      receiveHandler = (ixtador.MailHuobiLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }

  /// <summary>
  /// Emits fields 1 to 7 of a MailWujiangLog. Fields 1 to 3 are ID, MailID and Time, and fields 4
  /// to 7 are WujiangID, WujiangLevel, WujiangLunhui and WujiangJinjie, all as varints. Renumbering
  /// any of them breaks reading of previously stored data.
  /// </summary>
  private static void Write(ixtador.MailWujiangLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    // The writer requires exact type identity; subclasses raise the unexpected-subtype error.
    if (obj.GetType() != typeof (ixtador.MailWujiangLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.MailWujiangLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(id, protoWriter);
    long mailId = obj.MailID;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(mailId, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    int wujiangId = obj.WujiangID;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangId, protoWriter);
    int wujiangLevel = obj.WujiangLevel;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangLevel, protoWriter);
    int wujiangLunhui = obj.WujiangLunhui;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangLunhui, protoWriter);
    int wujiangJinjie = obj.WujiangJinjie;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangJinjie, protoWriter);
    // Unknown fields captured during an earlier Read are appended after field 7.
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Reads a MailWujiangLog, merging into the supplied instance or a lazily made one. The case
  /// numbers 1 to 7 must stay aligned with Write's field headers.
  /// </summary>
  private static ixtador.MailWujiangLog Read(ixtador.MailWujiangLog mailWujiangLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // The first field triggers creation and NoteObject registration. Later fields reuse the
          // same object.
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.MailID = protoReader.ReadInt64();
          continue;
        case 3:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.Time = protoReader.ReadInt64();
          continue;
        case 4:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.WujiangID = protoReader.ReadInt32();
          continue;
        case 5:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.WujiangLevel = protoReader.ReadInt32();
          continue;
        case 6:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.WujiangLunhui = protoReader.ReadInt32();
          continue;
        case 7:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          mailWujiangLog.WujiangJinjie = protoReader.ReadInt32();
          continue;
        // Unrecognised numbers are preserved as extension data rather than skipped.
        default:
          if (mailWujiangLog == null)
          {
            mailWujiangLog = new ixtador.MailWujiangLog();
            ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) mailWujiangLog);
          continue;
      }
    }
    // An empty payload with a null target gives a default MailWujiangLog.
    if (mailWujiangLog == null)
    {
      mailWujiangLog = new ixtador.MailWujiangLog();
      ProtoReader.NoteObject((object) mailWujiangLog, protoReader);
    }
    return mailWujiangLog;
  }

  /// <summary>
  /// A MailWujiangLog.ReceiveHandler contributes no fields to the stream.
  /// </summary>
  private static void Write(ixtador.MailWujiangLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// Needs an existing handler instance, since none can be created. The fields are discarded and
  /// the argument is returned.
  /// </summary>
  private static ixtador.MailWujiangLog.ReceiveHandler Read(ixtador.MailWujiangLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailWujiangLog.ReceiveHandler));
        receiveHandler = (ixtador.MailWujiangLog.ReceiveHandler) null;
      }
      protoReader.SkipField();
    }
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.MailWujiangLog.ReceiveHandler));
      receiveHandler = (ixtador.MailWujiangLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }

  /// <summary>
  /// Emits a WujiangLevelLog, whose layout differs from the mail logs: field 2 is Time and field 3
  /// is a string. The remaining fields 4 to 10 are int varints written unconditionally.
  /// </summary>
  private static void Write(ixtador.WujiangLevelLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    if (obj.GetType() != typeof (ixtador.WujiangLevelLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.WujiangLevelLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(id, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    string userId = obj.UserID;
    // A null UserID is omitted altogether. An empty string is still written, as header 0x1A, which
    // is (3 << 3) | 2 for length-delimited, followed by length 0x00. When field 3 is absent, Read
    // leaves UserID at whatever the target instance held.
    if (userId != null)
    {
      // The String wire type prefixes the UTF-8 bytes with their varint length.
      ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
      ProtoWriter.WriteString(userId, protoWriter);
    }
    int wujiangId = obj.WujiangID;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangId, protoWriter);
    int wujiangLunhui = obj.WujiangLunhui;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangLunhui, protoWriter);
    int wujiangJinjie = obj.WujiangJinjie;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangJinjie, protoWriter);
    int wujiangOldLevel = obj.WujiangOldLevel;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangOldLevel, protoWriter);
    int wujiangNowLevel = obj.WujiangNowLevel;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(wujiangNowLevel, protoWriter);
    int getExp = obj.GetExp;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(getExp, protoWriter);
    int reason = obj.Reason;
    // Field 10's header is 0x50, which is (10 << 3) | 0. Field numbers up to 15 keep the header to
    // a single byte.
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(reason, protoWriter);
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Reads a WujiangLevelLog into the given or lazily created instance. Ten known fields are
  /// handled, and the rest go to extension data.
  /// </summary>
  private static ixtador.WujiangLevelLog Read(ixtador.WujiangLevelLog wujiangLevelLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // Creation and NoteObject registration happen on the first field only.
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.Time = protoReader.ReadInt64();
          continue;
        case 3:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          // Only a non-null string from the reader is assigned, so an existing UserID is never
          // replaced by null.
          ixtador.WujiangLevelLog wujiangLevelLog1 = wujiangLevelLog;
          string str = protoReader.ReadString();
          if (str != null)
            wujiangLevelLog1.UserID = str;
          continue;
        case 4:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.WujiangID = protoReader.ReadInt32();
          continue;
        case 5:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.WujiangLunhui = protoReader.ReadInt32();
          continue;
        case 6:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.WujiangJinjie = protoReader.ReadInt32();
          continue;
        case 7:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.WujiangOldLevel = protoReader.ReadInt32();
          continue;
        case 8:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.WujiangNowLevel = protoReader.ReadInt32();
          continue;
        case 9:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.GetExp = protoReader.ReadInt32();
          continue;
        case 10:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          wujiangLevelLog.Reason = protoReader.ReadInt32();
          continue;
        // Any number outside 1 to 10 is stored raw through the IExtensible cast.
        default:
          if (wujiangLevelLog == null)
          {
            wujiangLevelLog = new ixtador.WujiangLevelLog();
            ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) wujiangLevelLog);
          continue;
      }
    }
    // For empty input with no target, this returns a fresh default instance.
    if (wujiangLevelLog == null)
    {
      wujiangLevelLog = new ixtador.WujiangLevelLog();
      ProtoReader.NoteObject((object) wujiangLevelLog, protoReader);
    }
    return wujiangLevelLog;
  }

  /// <summary>
  /// A WujiangLevelLog.ReceiveHandler writes no fields.
  /// </summary>
  private static void Write(ixtador.WujiangLevelLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// Skips all fields and returns the caller's handler. A null argument raises the cannot-create
  /// error, which also applies to an empty message.
  /// </summary>
  private static ixtador.WujiangLevelLog.ReceiveHandler Read(ixtador.WujiangLevelLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.WujiangLevelLog.ReceiveHandler));
        receiveHandler = (ixtador.WujiangLevelLog.ReceiveHandler) null;
      }
      protoReader.SkipField();
    }
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.WujiangLevelLog.ReceiveHandler));
      receiveHandler = (ixtador.WujiangLevelLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }

  /// <summary>
  /// Emits an XingdongliLog as five varint fields: ID, Time, GetCount, AfterGetCount and
  /// HuodeFangshi. Each is written even when zero, and stored unknown fields follow.
  /// </summary>
  private static void Write(ixtador.XingdongliLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    // A subclass instance stops serialisation with the unexpected-subtype error.
    if (obj.GetType() != typeof (ixtador.XingdongliLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.XingdongliLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(id, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    int getCount = obj.GetCount;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(getCount, protoWriter);
    int afterGetCount = obj.AfterGetCount;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(afterGetCount, protoWriter);
    int huodeFangshi = obj.HuodeFangshi;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(huodeFangshi, protoWriter);
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Reads an XingdongliLog. A repeated field keeps its last value, for example GetCount read as 3
  /// and then 7 ends as 7.
  /// </summary>
  private static ixtador.XingdongliLog Read(ixtador.XingdongliLog xingdongliLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // The object is built on the first field and noted with the reader before it is
          // assigned.
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          xingdongliLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          xingdongliLog.Time = protoReader.ReadInt64();
          continue;
        case 3:
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          xingdongliLog.GetCount = protoReader.ReadInt32();
          continue;
        case 4:
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          xingdongliLog.AfterGetCount = protoReader.ReadInt32();
          continue;
        case 5:
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          xingdongliLog.HuodeFangshi = protoReader.ReadInt32();
          continue;
        // Field numbers beyond 5, or any unlisted number, are appended to extension data.
        default:
          if (xingdongliLog == null)
          {
            xingdongliLog = new ixtador.XingdongliLog();
            ProtoReader.NoteObject((object) xingdongliLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) xingdongliLog);
          continue;
      }
    }
    // Returns a new default instance for an empty message when the caller passed null.
    if (xingdongliLog == null)
    {
      xingdongliLog = new ixtador.XingdongliLog();
      ProtoReader.NoteObject((object) xingdongliLog, protoReader);
    }
    return xingdongliLog;
  }

  /// <summary>
  /// Nothing is emitted for an XingdongliLog.ReceiveHandler.
  /// </summary>
  private static void Write(ixtador.XingdongliLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// The handler must be supplied by the caller. Every incoming field is skipped and the instance
  /// is returned as given.
  /// </summary>
  private static ixtador.XingdongliLog.ReceiveHandler Read(ixtador.XingdongliLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.XingdongliLog.ReceiveHandler));
        receiveHandler = (ixtador.XingdongliLog.ReceiveHandler) null;
      }
      protoReader.SkipField();
    }
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.XingdongliLog.ReceiveHandler));
      receiveHandler = (ixtador.XingdongliLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }

  /// <summary>
  /// Emits a PadaLog as fields 1 to 5. IsSaodang is written as a varint boolean, so false still
  /// costs two bytes: header 0x28 followed by 0x00.
  /// </summary>
  private static void Write(ixtador.PadaLog obj, ProtoBuf.ProtoWriter protoWriter)
  {
    // Only an exact PadaLog is accepted. A derived type raises the unexpected-subtype error.
    if (obj.GetType() != typeof (ixtador.PadaLog))
      TypeModel.ThrowUnexpectedSubtype(typeof (ixtador.PadaLog), obj.GetType());
    long id = obj.ID;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(id, protoWriter);
    long time = obj.Time;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt64(time, protoWriter);
    int fubenId = obj.FubenID;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(fubenId, protoWriter);
    int star = obj.Star;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
    ProtoWriter.WriteInt32(star, protoWriter);
    bool isSaodang = obj.IsSaodang;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
    ProtoWriter.WriteBoolean(isSaodang, protoWriter);
    // Unknown fields from an earlier Read follow field 5.
    ProtoWriter.AppendExtensionData((IExtensible) obj, protoWriter);
  }

  /// <summary>
  /// Reads a PadaLog, merging into the supplied instance or one created on the first field. Unknown
  /// numbers go to extension data.
  /// </summary>
  private static ixtador.PadaLog Read(ixtador.PadaLog padaLog, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      int fieldNumber = num;
      switch (fieldNumber)
      {
        case 1:
          // Lazy creation and NoteObject registration mean nothing is allocated until data arrives
          // or the loop ends.
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          padaLog.ID = protoReader.ReadInt64();
          continue;
        case 2:
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          padaLog.Time = protoReader.ReadInt64();
          continue;
        case 3:
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          padaLog.FubenID = protoReader.ReadInt32();
          continue;
        case 4:
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          padaLog.Star = protoReader.ReadInt32();
          continue;
        case 5:
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          // Decodes the varint that Write produced with WriteBoolean.
          padaLog.IsSaodang = protoReader.ReadBoolean();
          continue;
        default:
          if (padaLog == null)
          {
            padaLog = new ixtador.PadaLog();
            ProtoReader.NoteObject((object) padaLog, protoReader);
          }
          protoReader.AppendExtensionData((IExtensible) padaLog);
          continue;
      }
    }
    // For an empty message with no target, the result is a default PadaLog rather than null.
    if (padaLog == null)
    {
      padaLog = new ixtador.PadaLog();
      ProtoReader.NoteObject((object) padaLog, protoReader);
    }
    return padaLog;
  }

  /// <summary>
  /// A PadaLog.ReceiveHandler serialises to an empty body.
  /// </summary>
  private static void Write(ixtador.PadaLog.ReceiveHandler obj, ProtoBuf.ProtoWriter protoWriter)
  {
  }

  /// <summary>
  /// Works only on a caller-supplied handler, which is returned unchanged after all fields are
  /// skipped. With null, the first field or the end of an empty message raises the cannot-create
  /// error.
  /// </summary>
  private static ixtador.PadaLog.ReceiveHandler Read(ixtador.PadaLog.ReceiveHandler receiveHandler, ProtoBuf.ProtoReader protoReader)
  {
    int num;
    while ((num = protoReader.ReadFieldHeader()) > 0)
    {
      if (receiveHandler == null)
      {
        TypeModel.ThrowCannotCreateInstance(typeof (ixtador.PadaLog.ReceiveHandler));
        receiveHandler = (ixtador.PadaLog.ReceiveHandler) null;
      }
      protoReader.SkipField();
    }
    if (receiveHandler == null)
    {
      TypeModel.ThrowCannotCreateInstance(typeof (ixtador.PadaLog.ReceiveHandler));
      receiveHandler = (ixtador.PadaLog.ReceiveHandler) null;
    }
    return receiveHandler;
  }
}
