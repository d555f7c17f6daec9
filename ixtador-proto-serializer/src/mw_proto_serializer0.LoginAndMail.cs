/*
 * Reads and writes the protobuf wire form of a set of login, disconnect, notice and mail message
 * types for this TypeModel, with one static Read and one Write overload per type, chosen by
 * parameter type. Each message Write first rejects any runtime subtype, then emits its known
 * fields in number order, then appends the unknown fields kept from an earlier read. Each Read
 * loops over field headers until ReadFieldHeader returns zero. It creates the message on the first
 * field, or after the loop if there were none, so it never returns null. Unrecognised field
 * numbers go into the message's extension data, so they survive a read followed by a write. The
 * ReceiveHandler overloads write nothing and skip fields on read, and Login_C2S sends its field 2
 * through the ClientType overloads so the enum is checked.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel
{
    /// <summary>
    /// Merges fields from the reader into message, or into a new DuYuanbao_S2C when message is
    /// null. Passing an existing instance keeps its current values and appends to its list rather
    /// than replacing it.
    /// </summary>
    private static ixtador.DuYuanbao_S2C Read(ixtador.DuYuanbao_S2C message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the current message, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only after a field header has been read. NoteObject
            // registers it with the reader before any field is filled in.
            if (message == null)
            {
                message = new ixtador.DuYuanbao_S2C();
                ProtoReader.NoteObject(message, reader);
            }
            // Field 1 is a repeated int32. Any other field number is kept as extension data.
            if (field == 1)
            {
                List<int> existing = message.DropIndexList;
                // New values are appended, not swapped in. If DropIndexList already holds [7] and
                // the stream carries 1 and 2, the result is [7, 1, 2].
                List<int> list = existing ?? new List<int>();
                // WireType.String here means the packed encoding: one length-prefixed block that
                // holds all the varints back to back.
                if (reader.WireType == WireType.String)
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // HasSubValue stops at the end of the length-prefixed block, so a block
                    // holding the varints 3 and 300 adds exactly two entries.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    ProtoReader.EndSubItem(token, reader);
                }
                else
                {
                    // In the unpacked encoding each element has its own header with the same field
                    // number. The loop keeps reading while the next header matches and leaves any
                    // other header for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        list.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                // The setter runs only when a new list was created, which happens when
                // DropIndexList was null. An existing list was already changed in place.
                if (!ReferenceEquals(existing, list))
                {
                    message.DropIndexList = list;
                }
            }
            else
            {
                // The unrecognised field is stored on the message and written back by the matching
                // Write.
                reader.AppendExtensionData(message);
            }
        }
        // An empty message has no field headers, so the instance is created here instead, which
        // keeps the return value non-null.
        if (message == null)
        {
            message = new ixtador.DuYuanbao_S2C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// ReceiveHandler has no serialized fields, so nothing is written for it.
    /// </summary>
    private static void Write(ixtador.DuYuanbao_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Each field found is skipped. This serializer cannot construct a handler, so a null handler
    /// throws as soon as a field arrives, or after the loop for an empty message. A non-null
    /// handler is returned as given.
    /// </summary>
    private static ixtador.DuYuanbao_S2C.ReceiveHandler Read(ixtador.DuYuanbao_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.DuYuanbao_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.DuYuanbao_S2C.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// Writes Login_C2S fields 1 to 10 in number order, then any retained unknown fields. message
    /// must be non-null because GetType is called on it.
    /// </summary>
    private static void Write(ixtador.Login_C2S message, ProtoWriter writer)
    {
        // Only the exact type is accepted. An instance of a derived class throws here instead of
        // being written with the base layout.
        if (message.GetType() != typeof(ixtador.Login_C2S))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.Login_C2S), message.GetType());
        }
        // Fields 1, 9 and 10 are skipped only when null, so an empty string is still written as a
        // zero-length field. Fields 5 to 8 are skipped when null or empty.
        string userStrId = message.UserStrID;
        if (userStrId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(userStrId, writer);
        }
        ixtador.ClientType clientType = message.ClientType;
        // Web is treated as the default and not written. A reader then keeps whatever ClientType
        // the message already holds.
        if (clientType != ixtador.ClientType.Web)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Only the four known members are written. Any other number cast into the enum raises
            // an enum exception instead of being sent.
            switch (clientType)
            {
                case ixtador.ClientType.Web:
                case ixtador.ClientType.iOS:
                case ixtador.ClientType.Android:
                case ixtador.ClientType.PC:
                    ProtoWriter.WriteInt32((int)clientType, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, clientType);
                    break;
            }
        }
        int clientVersionNum = message.ClientVersionNum;
        // A version number of zero is left out, so reading the bytes back leaves ClientVersionNum
        // as the message already held it.
        if (clientVersionNum != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(clientVersionNum, writer);
        }
        // FistLogin is written on every call, false included, so field 4 is always present on the
        // wire.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(message.FistLogin, writer);
        string channelUserId = message.ChannelUserId;
        // An empty ChannelUserId produces no bytes at all, unlike an empty UserStrID above.
        if (!string.IsNullOrEmpty(channelUserId))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(channelUserId, writer);
        }
        string channelUserName = message.ChanenlUserName;
        if (!string.IsNullOrEmpty(channelUserName))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(channelUserName, writer);
        }
        string channelToken = message.ChannelToken;
        if (!string.IsNullOrEmpty(channelToken))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(channelToken, writer);
        }
        string channelId = message.ChannelId;
        if (!string.IsNullOrEmpty(channelId))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            ProtoWriter.WriteString(channelId, writer);
        }
        string loginIp = message.LoginIP;
        if (loginIp != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            ProtoWriter.WriteString(loginIp, writer);
        }
        string deviceUa = message.DeviceUA;
        if (deviceUa != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(deviceUa, writer);
        }
        // Unknown fields captured during a read are written back here, after the known ones.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fills or merges a Login_C2S. A field that appears twice takes the later value, because each
    /// case simply assigns.
    /// </summary>
    private static ixtador.Login_C2S Read(ixtador.Login_C2S message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.Login_C2S();
                ProtoReader.NoteObject(message, reader);
            }
            string text;
            switch (field)
            {
                case 1:
                    text = reader.ReadString();
                    // A null from ReadString leaves the existing value untouched instead of
                    // clearing it. The same rule holds for each string field below.
                    if (text != null)
                    {
                        message.UserStrID = text;
                    }
                    break;
                case 2:
                    // The enum goes through the ClientType Read overload, so wire numbers outside
                    // 1 to 4 throw instead of producing an undefined enum value.
                    message.ClientType = Read(default(ixtador.ClientType), reader);
                    break;
                case 3:
                    message.ClientVersionNum = reader.ReadInt32();
                    break;
                case 4:
                    message.FistLogin = reader.ReadBoolean();
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.ChannelUserId = text;
                    }
                    break;
                case 6:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.ChanenlUserName = text;
                    }
                    break;
                case 7:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.ChannelToken = text;
                    }
                    break;
                case 8:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.ChannelId = text;
                    }
                    break;
                case 9:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.LoginIP = text;
                    }
                    break;
                case 10:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.DeviceUA = text;
                    }
                    break;
                // Field numbers this switch does not list are stored on the message and emitted
                // again by Write.
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new ixtador.Login_C2S();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ixtador.Login_C2S.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Follows the same pattern as the other ReceiveHandler readers: fields are skipped and a null
    /// handler throws.
    /// </summary>
    private static ixtador.Login_C2S.ReceiveHandler Read(ixtador.Login_C2S.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.Login_C2S.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.Login_C2S.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// ErrCode and ServerTime are always written, zero included, so both fields appear in every
    /// encoded LoginReturn_S2C.
    /// </summary>
    private static void Write(ixtador.LoginReturn_S2C message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.LoginReturn_S2C))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.LoginReturn_S2C), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // A negative ErrCode is still a valid varint, but it is sign-extended and takes ten bytes
        // on the wire.
        ProtoWriter.WriteInt32(message.ErrCode, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(message.ServerTime, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 is read as int32 and field 2 as int64, matching the widths that Write emits. Later
    /// duplicates overwrite earlier ones.
    /// </summary>
    private static ixtador.LoginReturn_S2C Read(ixtador.LoginReturn_S2C message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.LoginReturn_S2C();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.ErrCode = reader.ReadInt32();
                    break;
                case 2:
                    message.ServerTime = reader.ReadInt64();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new ixtador.LoginReturn_S2C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Like the other handlers, it writes no fields.
    /// </summary>
    private static void Write(ixtador.LoginReturn_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ixtador.LoginReturn_S2C.ReceiveHandler Read(ixtador.LoginReturn_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.LoginReturn_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.LoginReturn_S2C.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// Diconnect_S2C carries only field 1. An empty UserStrID is written, and only null is skipped.
    /// </summary>
    private static void Write(ixtador.Diconnect_S2C message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.Diconnect_S2C))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.Diconnect_S2C), message.GetType());
        }
        string userStrId = message.UserStrID;
        if (userStrId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(userStrId, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Field 1 sets UserStrID when ReadString gives a non-null value. Every other field number goes
    /// to extension data.
    /// </summary>
    private static ixtador.Diconnect_S2C Read(ixtador.Diconnect_S2C message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.Diconnect_S2C();
                ProtoReader.NoteObject(message, reader);
            }
            if (field == 1)
            {
                string text = reader.ReadString();
                if (text != null)
                {
                    message.UserStrID = text;
                }
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }
        if (message == null)
        {
            message = new ixtador.Diconnect_S2C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ixtador.Diconnect_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ixtador.Diconnect_S2C.ReceiveHandler Read(ixtador.Diconnect_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.Diconnect_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.Diconnect_S2C.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// SendLoginDataFinish_S2C has no known fields, so its encoding holds only retained extension
    /// data and is empty otherwise.
    /// </summary>
    private static void Write(ixtador.SendLoginDataFinish_S2C message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.SendLoginDataFinish_S2C))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.SendLoginDataFinish_S2C), message.GetType());
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Each field header read is treated as unknown and kept on the message, so a later Write
    /// reproduces those fields unchanged.
    /// </summary>
    private static ixtador.SendLoginDataFinish_S2C Read(ixtador.SendLoginDataFinish_S2C message, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (message == null)
            {
                message = new ixtador.SendLoginDataFinish_S2C();
                ProtoReader.NoteObject(message, reader);
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new ixtador.SendLoginDataFinish_S2C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ixtador.SendLoginDataFinish_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Skips fields and requires a caller-supplied handler, as in the other ReceiveHandler readers.
    /// </summary>
    private static ixtador.SendLoginDataFinish_S2C.ReceiveHandler Read(ixtador.SendLoginDataFinish_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.SendLoginDataFinish_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.SendLoginDataFinish_S2C.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// MsgID and MsgType are always written. MsgContentStr is written whenever it is not null,
    /// empty string included.
    /// </summary>
    private static void Write(ixtador.ServerFankui_S2C message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.ServerFankui_S2C))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.ServerFankui_S2C), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.MsgID, writer);
        string content = message.MsgContentStr;
        if (content != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(content, writer);
        }
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.MsgType, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Fields can arrive in any order. The switch assigns each by number, so a stream with field 3
    /// before field 1 gives the same result as the usual order.
    /// </summary>
    private static ixtador.ServerFankui_S2C Read(ixtador.ServerFankui_S2C message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.ServerFankui_S2C();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.MsgID = reader.ReadInt32();
                    break;
                case 2:
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        message.MsgContentStr = text;
                    }
                    break;
                case 3:
                    message.MsgType = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new ixtador.ServerFankui_S2C();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ixtador.ServerFankui_S2C.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    private static ixtador.ServerFankui_S2C.ReceiveHandler Read(ixtador.ServerFankui_S2C.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.ServerFankui_S2C.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.ServerFankui_S2C.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// Writes a standalone ClientType as field 1, with the same four-member check used inside
    /// Login_C2S.
    /// </summary>
    private static void Write(ixtador.ClientType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case ixtador.ClientType.Web:
            case ixtador.ClientType.iOS:
            case ixtador.ClientType.Android:
            case ixtador.ClientType.PC:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Maps wire numbers to members explicitly: 1 gives Web, 2 iOS, 3 Android and 4 PC. For
    /// example, 3 yields Android, while 5 or 0 reaches ThrowEnumException.
    /// </summary>
    private static ixtador.ClientType Read(ixtador.ClientType value, ProtoReader reader)
    {
        ixtador.ClientType result = default(ixtador.ClientType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case 1:
                result = ixtador.ClientType.Web;
                break;
            case 2:
                result = ixtador.ClientType.iOS;
                break;
            case 3:
                result = ixtador.ClientType.Android;
                break;
            case 4:
                result = ixtador.ClientType.PC;
                break;
            default:
                reader.ThrowEnumException(typeof(ixtador.ClientType), number);
                break;
        }
        return result;
    }

    /// <summary>
    /// All five MailItem fields are always written, zero values included. MailID is an int64 varint
    /// and the rest are int32.
    /// </summary>
    private static void Write(ixtador.MailItem message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.MailItem))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.MailItem), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(message.MailID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.ItemTemplateID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.ItemCount, writer);
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.ItemQuality, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.ItemLevel, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Reads MailItem fields by number. A field that is absent leaves its property as the message
    /// already held it.
    /// </summary>
    private static ixtador.MailItem Read(ixtador.MailItem message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.MailItem();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.MailID = reader.ReadInt64();
                    break;
                case 2:
                    message.ItemTemplateID = reader.ReadInt32();
                    break;
                case 3:
                    message.ItemCount = reader.ReadInt32();
                    break;
                case 4:
                    message.ItemQuality = reader.ReadInt32();
                    break;
                case 5:
                    message.ItemLevel = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new ixtador.MailItem();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ixtador.MailItem.ReceiveHandler handler, ProtoWriter writer)
    {
    }

    /// <summary>
    /// Skips each field and throws for a null handler, as the other ReceiveHandler readers do.
    /// </summary>
    private static ixtador.MailItem.ReceiveHandler Read(ixtador.MailItem.ReceiveHandler handler, ProtoReader reader)
    {
        while (reader.ReadFieldHeader() > 0)
        {
            if (handler == null)
            {
                ThrowCannotCreateInstance(typeof(ixtador.MailItem.ReceiveHandler));
            }
            reader.SkipField();
        }
        if (handler == null)
        {
            ThrowCannotCreateInstance(typeof(ixtador.MailItem.ReceiveHandler));
        }
        return handler;
    }

    /// <summary>
    /// MailHuobi writes all three fields unconditionally, MailID as int64 and the other two as
    /// int32, then any retained unknown fields.
    /// </summary>
    private static void Write(ixtador.MailHuobi message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ixtador.MailHuobi))
        {
            ThrowUnexpectedSubtype(typeof(ixtador.MailHuobi), message.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(message.MailID, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.HuobiID, writer);
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.HuobiCount, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    /// <summary>
    /// Follows the same lazy-create and merge pattern as the other readers, with unknown field
    /// numbers going to extension data.
    /// </summary>
    private static ixtador.MailHuobi Read(ixtador.MailHuobi message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ixtador.MailHuobi();
                ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    message.MailID = reader.ReadInt64();
                    break;
                case 2:
                    message.HuobiID = reader.ReadInt32();
                    break;
                case 3:
                    message.HuobiCount = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        if (message == null)
        {
            message = new ixtador.MailHuobi();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
