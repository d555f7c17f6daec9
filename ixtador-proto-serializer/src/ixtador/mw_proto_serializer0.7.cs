/*
 * Converts a set of ixtador message types to and from the protobuf wire format through paired
 * static Write and Read methods on a partial TypeModel subclass. Every Write except the
 * ReceiveHandler ones first checks the object's exact runtime type. It then emits the known fields
 * in ascending field-number order and finally re-emits any unknown fields kept from an earlier
 * read. Every message Read loops over field headers and creates its object lazily on the first
 * field. It registers that object with the reader and sends unrecognised field numbers into the
 * object's extension data. List fields nest one element Write or Read per entry inside a
 * length-delimited sub-item, so the list-holding messages depend on the element methods in this
 * same class, while the ReceiveHandler overloads carry no fields at all.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class mw_proto_serializer0 : TypeModel {
        /// <summary>
        /// Fills obj, or a new instance when obj is null, from the current message. Field 1 is read
        /// as a varint Int32 into Yuanbao. If the field repeats, the last value wins, because each
        /// occurrence simply overwrites the property.
        /// </summary>
        private static ixtador.BuyZhaocaijinbao_S2C Read(ixtador.BuyZhaocaijinbao_S2C obj, ProtoReader reader) {
            // ReadFieldHeader returns 0 once the reader reaches the end of the current message or
            // sub-item, so the loop consumes exactly this message's fields, in whatever order they
            // arrive.
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            // The instance is created only when the first field arrives and is
                            // registered with NoteObject at once, before any property is set, so
                            // the reader's object tracking can refer to it. A caller-supplied obj
                            // is reused as it is and keeps any properties the data does not
                            // mention.
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.BuyZhaocaijinbao_S2C(), reader);
                            obj.Yuanbao = reader.ReadInt32();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.BuyZhaocaijinbao_S2C(), reader);
                        // An unrecognised field number is not dropped: its raw data is stored in
                        // the object's extension data, so a later Write can emit it again
                        // unchanged.
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            // A message with no fields, for example a zero-length sub-item, still yields a new
            // default instance rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.BuyZhaocaijinbao_S2C(), reader);
            return obj; 
        }
        /// <summary>
        /// The handler type has no serialized members, so writing it produces no bytes at all.
        /// </summary>
        private static void Write(ixtador.BuyZhaocaijinbao_S2C.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Unlike the message Reads, this one never constructs an object. It can only fill an
        /// instance the caller passes in, and since it knows no fields it returns that instance
        /// unchanged.
        /// </summary>
        private static ixtador.BuyZhaocaijinbao_S2C.ReceiveHandler Read(ixtador.BuyZhaocaijinbao_S2C.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    // Reaching a field with no instance to put it in raises an error, because this
                    // model does not create handler objects.
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyZhaocaijinbao_S2C.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        // Every field of a handler is ignored; SkipField advances past the payload
                        // according to its wire type, so the next header lines up.
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                // Also throws on empty input when obj is null, so this method never returns a null
                // handler.
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyZhaocaijinbao_S2C.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Rejects any object whose runtime type differs from the declared one, since this method
        /// writes only the fields of this exact type.
        /// </summary>
        private static void Write(ixtador.RequestXianshiXianliangPaiming_C2S obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.RequestXianshiXianliangPaiming_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestXianshiXianliangPaiming_C2S),obj.GetType());
            long val = obj.Batch;
            // Batch is always written, even when it is zero. As a varint, Batch = 300 becomes tag
            // byte 0x08 followed by 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
            // Unknown fields captured by Read are appended after the known ones, so a
            // read-then-write round trip keeps them.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Follows the same lazy-create pattern as the other message Reads; field 1 is decoded as a
        /// 64-bit varint into Batch.
        /// </summary>
        private static ixtador.RequestXianshiXianliangPaiming_C2S Read(ixtador.RequestXianshiXianliangPaiming_C2S obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_C2S(), reader);
                            obj.Batch = reader.ReadInt64();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_C2S(), reader);
            return obj; 
        }
        private static void Write(ixtador.RequestXianshiXianliangPaiming_C2S.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Same pattern as the other handler Reads: it needs a caller-supplied instance and skips
        /// every field.
        /// </summary>
        private static ixtador.RequestXianshiXianliangPaiming_C2S.ReceiveHandler Read(ixtador.RequestXianshiXianliangPaiming_C2S.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaiming_C2S.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaiming_C2S.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes UserName as field 1 and Time as field 2. This is also the per-element writer for
        /// the list in RequestXianshiXianliangPaiming_S2C.
        /// </summary>
        private static void Write(ixtador.RequestXianshiXianliangPaimingInfo obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.RequestXianshiXianliangPaimingInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestXianshiXianliangPaimingInfo),obj.GetType());
            // A null UserName writes nothing for field 1, so a later Read leaves that property as
            // the new object's constructor set it. An empty string is still written, as a
            // zero-length field.
            string userName = obj.UserName; if(userName != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(userName, writer); }
            // Time is emitted unconditionally, so a value of 0 still costs a tag byte and one
            // value byte.
            long val = obj.Time;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Also serves as the per-element reader for RequestXianshiXianliangPaiming_S2C. That
        /// caller always passes null, so each list element becomes a fresh object.
        /// </summary>
        private static ixtador.RequestXianshiXianliangPaimingInfo Read(ixtador.RequestXianshiXianliangPaimingInfo obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaimingInfo(), reader);
                            // The null check keeps an existing UserName when the reader yields no
                            // string; if field 1 repeats in the data, the last value stays.
                            string value = reader.ReadString(); if (value != null) obj.UserName = value; 
                        }
                        break;
                    case 2:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaimingInfo(), reader);
                            obj.Time = reader.ReadInt64();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaimingInfo(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaimingInfo(), reader);
            return obj; 
        }
        private static void Write(ixtador.RequestXianshiXianliangPaimingInfo.ReceiveHandler obj, ProtoWriter writer) { return; }
        private static ixtador.RequestXianshiXianliangPaimingInfo.ReceiveHandler Read(ixtador.RequestXianshiXianliangPaimingInfo.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaimingInfo.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaimingInfo.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes every element of the info list as its own field-1 entry, then Batch as field 2,
        /// then any stored unknown fields.
        /// </summary>
        private static void Write(ixtador.RequestXianshiXianliangPaiming_S2C obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.RequestXianshiXianliangPaiming_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.RequestXianshiXianliangPaiming_S2C),obj.GetType());
            // Each element becomes a length-delimited field 1 (tag byte 0x0A) whose payload is the
            // element's own fields. StartSubItem and EndSubItem bracket the nested Write so that
            // the length prefix matches what it produced. A null list and an empty list both write
            // no bytes here.
            List<ixtador.RequestXianshiXianliangPaimingInfo> l = obj.RequestXianshiXianliangPaimingInfoList; if (l != null) { foreach (ixtador.RequestXianshiXianliangPaimingInfo item in l) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(item, writer);  mw_proto_serializer0.Write(item, writer); ProtoWriter.EndSubItem(token, writer); } }
            long val = obj.Batch;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Rebuilds the info list from repeated field 1 and Batch from field 2; unknown fields go
        /// to extension data.
        /// </summary>
        private static ixtador.RequestXianshiXianliangPaiming_S2C Read(ixtador.RequestXianshiXianliangPaiming_S2C obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_S2C(), reader);
                            // Starts from the list already on the object, so elements from an
                            // earlier, non-adjacent occurrence of field 1, or from a
                            // caller-supplied object, are kept and appended to rather than
                            // replaced.
                            List<ixtador.RequestXianshiXianliangPaimingInfo> list= obj.RequestXianshiXianliangPaimingInfoList; 
                            // old records whether a list existed. A new list is created only when
                            // none did, which decides whether the assignment after the loop
                            // happens.
                            List<ixtador.RequestXianshiXianliangPaimingInfo> old = list;if (list == null) list = new List<ixtador.RequestXianshiXianliangPaimingInfo>();
                            // Saving the current field number lets the loop read consecutive
                            // entries of the same repeated field without going back through the
                            // outer switch.
                            int nextFieldNumber = reader.FieldNumber;
                            do
                            {
                                List<ixtador.RequestXianshiXianliangPaimingInfo> items = list;
                                // Each element is a length-delimited sub-item. StartSubItem limits
                                // the reader to that length so the nested Read stops at the
                                // element's end, and EndSubItem restores the outer message's
                                // position.
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Passing null makes the element Read create a fresh object for
                                // every entry.
                                ixtador.RequestXianshiXianliangPaimingInfo newItem = mw_proto_serializer0.Read((ixtador.RequestXianshiXianliangPaimingInfo)null, reader); ProtoReader.EndSubItem(token, reader); items.Add(newItem);
                            }
                            while (reader.TryReadFieldHeader(nextFieldNumber));
                            // The property is assigned only when this block created the list; an
                            // existing list was filled in place and needs no assignment. For
                            // example, three adjacent field-1 entries on an object whose list
                            // property is null yield one new list of three elements, which is then
                            // set on the object.
                            List<ixtador.RequestXianshiXianliangPaimingInfo> newList = (object.ReferenceEquals(old, list)) ? null : list; if (newList != null) obj.RequestXianshiXianliangPaimingInfoList = newList; 
                        }
                        break;
                    case 2:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_S2C(), reader);
                            // Batch may arrive before or after the list entries, and the switch
                            // handles either order.
                            obj.Batch = reader.ReadInt64();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            // An empty payload yields an instance whose list property is left as its constructor
            // set it.
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.RequestXianshiXianliangPaiming_S2C(), reader);
            return obj; 
        }
        private static void Write(ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler obj, ProtoWriter writer) { return; }
        private static ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler Read(ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.RequestXianshiXianliangPaiming_S2C.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// UserForbid_S2C has no known fields, so after the type check the only output is any
        /// stored unknown fields. An instance with none writes zero bytes.
        /// </summary>
        private static void Write(ixtador.UserForbid_S2C obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.UserForbid_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserForbid_S2C),obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Every field number is unknown to this type, so every field read here goes into extension
        /// data. The object is created on the first field or, for empty input, after the loop.
        /// </summary>
        private static ixtador.UserForbid_S2C Read(ixtador.UserForbid_S2C obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserForbid_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserForbid_S2C(), reader);
            return obj; 
        }
        private static void Write(ixtador.UserForbid_S2C.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Handler Read: it needs a passed-in instance, skips all fields and throws if obj is null.
        /// </summary>
        private static ixtador.UserForbid_S2C.ReceiveHandler Read(ixtador.UserForbid_S2C.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserForbid_S2C.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserForbid_S2C.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes Level as varint field 1; this also serves as the per-element writer for
        /// ChengzhangJijinList in InitUserChengzhangJijin_S2C.
        /// </summary>
        private static void Write(ixtador.UserChengzhangJijin obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.UserChengzhangJijin)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserChengzhangJijin),obj.GetType());
            // Level = 5 encodes as tag 0x08 then 0x05, and Level = 0 is still written.
            int val = obj.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Used both on its own and as the element reader for InitUserChengzhangJijin_S2C, which
        /// always passes null.
        /// </summary>
        private static ixtador.UserChengzhangJijin Read(ixtador.UserChengzhangJijin obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserChengzhangJijin(), reader);
                            obj.Level = reader.ReadInt32();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserChengzhangJijin(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserChengzhangJijin(), reader);
            return obj; 
        }
        private static void Write(ixtador.UserChengzhangJijin.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Same handler pattern: a caller-supplied instance is required, and every field is
        /// skipped.
        /// </summary>
        private static ixtador.UserChengzhangJijin.ReceiveHandler Read(ixtador.UserChengzhangJijin.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserChengzhangJijin.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserChengzhangJijin.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes only the list and any stored unknown fields, since this message has no scalar
        /// field.
        /// </summary>
        private static void Write(ixtador.InitUserChengzhangJijin_S2C obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.InitUserChengzhangJijin_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitUserChengzhangJijin_S2C),obj.GetType());
            // For one element with Level 5, the output is 0x0A 0x02 0x08 0x05: the 0x02 is the
            // length of the nested element bytes.
            List<ixtador.UserChengzhangJijin> l = obj.ChengzhangJijinList; if (l != null) { foreach (ixtador.UserChengzhangJijin item in l) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(item, writer);  mw_proto_serializer0.Write(item, writer); ProtoWriter.EndSubItem(token, writer); } }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Uses the same list-reading scheme as RequestXianshiXianliangPaiming_S2C's Read, applied
        /// to ChengzhangJijinList.
        /// </summary>
        private static ixtador.InitUserChengzhangJijin_S2C Read(ixtador.InitUserChengzhangJijin_S2C obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.InitUserChengzhangJijin_S2C(), reader);
                            List<ixtador.UserChengzhangJijin> list= obj.ChengzhangJijinList; 
                            // old records whether the object already had a list, which decides
                            // below whether the property is assigned.
                            List<ixtador.UserChengzhangJijin> old = list;if (list == null) list = new List<ixtador.UserChengzhangJijin>();
                            // The do-while keeps consuming field-1 entries for as long as the next
                            // header is field 1 again.
                            int nextFieldNumber = reader.FieldNumber;
                            do
                            {
                                List<ixtador.UserChengzhangJijin> items = list;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                ixtador.UserChengzhangJijin newItem = mw_proto_serializer0.Read((ixtador.UserChengzhangJijin)null, reader); ProtoReader.EndSubItem(token, reader); items.Add(newItem);
                            }
                            while (reader.TryReadFieldHeader(nextFieldNumber));
                            // A list that already existed was filled in place, so only a newly
                            // created list has to be stored on the object.
                            List<ixtador.UserChengzhangJijin> newList = (object.ReferenceEquals(old, list)) ? null : list; if (newList != null) obj.ChengzhangJijinList = newList; 
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.InitUserChengzhangJijin_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.InitUserChengzhangJijin_S2C(), reader);
            return obj; 
        }
        private static void Write(ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Handler Read: it throws without a caller-supplied instance and otherwise skips every
        /// field.
        /// </summary>
        private static ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler Read(ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitUserChengzhangJijin_S2C.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// BuyChengzhangJijin_C2S has no known fields, so an instance without stored unknown fields
        /// serializes to an empty message.
        /// </summary>
        private static void Write(ixtador.BuyChengzhangJijin_C2S obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.BuyChengzhangJijin_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyChengzhangJijin_C2S),obj.GetType());
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Any field present is unknown here and is kept in extension data; empty input still
        /// returns a new instance.
        /// </summary>
        private static ixtador.BuyChengzhangJijin_C2S Read(ixtador.BuyChengzhangJijin_C2S obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.BuyChengzhangJijin_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.BuyChengzhangJijin_C2S(), reader);
            return obj; 
        }
        private static void Write(ixtador.BuyChengzhangJijin_C2S.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Handler Read: it cannot construct its object, so null obj always ends in an exception.
        /// </summary>
        private static ixtador.BuyChengzhangJijin_C2S.ReceiveHandler Read(ixtador.BuyChengzhangJijin_C2S.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyChengzhangJijin_C2S.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyChengzhangJijin_C2S.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes Level as varint field 1, with the same byte layout as UserChengzhangJijin's
        /// Write.
        /// </summary>
        private static void Write(ixtador.LingquChengzhangJijin_C2S obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.LingquChengzhangJijin_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LingquChengzhangJijin_C2S),obj.GetType());
            int val = obj.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static ixtador.LingquChengzhangJijin_C2S Read(ixtador.LingquChengzhangJijin_C2S obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.LingquChengzhangJijin_C2S(), reader);
                            // If field 1 repeats, it overwrites Level, so the last occurrence in
                            // the data wins.
                            obj.Level = reader.ReadInt32();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.LingquChengzhangJijin_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.LingquChengzhangJijin_C2S(), reader);
            return obj; 
        }
        private static void Write(ixtador.LingquChengzhangJijin_C2S.ReceiveHandler obj, ProtoWriter writer) { return; }
        private static ixtador.LingquChengzhangJijin_C2S.ReceiveHandler Read(ixtador.LingquChengzhangJijin_C2S.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquChengzhangJijin_C2S.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquChengzhangJijin_C2S.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Writes DataType as field 1 and DataValue as field 2, both as Int32 varints and both
        /// always present. For example, DataType = 3 and DataValue = 0 encode as 0x08 0x03 0x10
        /// 0x00.
        /// </summary>
        private static void Write(ixtador.UserDataInt obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.UserDataInt)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserDataInt),obj.GetType());
            int val = obj.DataType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            int val2 = obj.DataValue;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val2, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields may arrive in any order; each case sets its own property and leaves the other one
        /// at its current value.
        /// </summary>
        private static ixtador.UserDataInt Read(ixtador.UserDataInt obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataInt(), reader);
                            obj.DataType = reader.ReadInt32();
                        }
                        break;
                    case 2:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataInt(), reader);
                            obj.DataValue = reader.ReadInt32();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataInt(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataInt(), reader);
            return obj; 
        }
        private static void Write(ixtador.UserDataInt.ReceiveHandler obj, ProtoWriter writer) { return; }
        /// <summary>
        /// Handler Read: it needs a passed-in instance and ignores every field.
        /// </summary>
        private static ixtador.UserDataInt.ReceiveHandler Read(ixtador.UserDataInt.ReceiveHandler obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                if (obj == null) 
                { 
                    TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataInt.ReceiveHandler));
 
                }
                switch(reader.FieldNumber)  
                { 
                    default:  
                        reader.SkipField(); 
                        break;

                }
            } 
            if (obj == null) 
            { 
                TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserDataInt.ReceiveHandler));
 
            }
            return obj;
        }
        /// <summary>
        /// Same layout as UserDataInt, except that DataValue is written with WriteInt64, so values
        /// beyond the Int32 range are carried.
        /// </summary>
        private static void Write(ixtador.UserDataLong obj, ProtoWriter writer) { if (obj.GetType() != typeof(ixtador.UserDataLong)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserDataLong),obj.GetType());
            int val = obj.DataType;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
            // DataValue = 300 on field 2 encodes as 0x10 0xAC 0x02.
            long val2 = obj.DataValue;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val2, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors UserDataInt's Read, but field 2 is read as a 64-bit varint.
        /// </summary>
        private static ixtador.UserDataLong Read(ixtador.UserDataLong obj, ProtoReader reader) {
            while (reader.ReadFieldHeader() > 0) 
            { 
                switch(reader.FieldNumber)  
                { 
                    case 1:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataLong(), reader);
                            obj.DataType = reader.ReadInt32();
                        }
                        break;
                    case 2:  
                        {
                            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataLong(), reader);
                            // ReadInt64 here matches the WriteInt64 used for the same field in the
                            // Write above.
                            obj.DataValue = reader.ReadInt64();
                        }
                        break;
                    default:  
                        if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataLong(), reader);
                        reader.AppendExtensionData(obj);
                        break;

                }
            } 
            // Empty input still produces a default UserDataLong rather than null.
            if (obj == null) ProtoReader.NoteObject(obj = new ixtador.UserDataLong(), reader);
            return obj; 
        }
    }
