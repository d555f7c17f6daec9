/*
 * Converts a set of message types to and from the protobuf wire format, as static Read and Write
 * pairs on a protobuf-net TypeModel subclass. Each message Write emits its fields in field-number
 * order, each with an explicit header and wire type. It then re-emits any unknown fields kept from
 * an earlier read. Each message Read loops over field headers until the reader returns zero,
 * creating the target only when needed. It stores fields it does not recognise as extension data,
 * so a read-then-write round trip keeps them. Nested and packed values are framed by StartSubItem
 * and EndSubItem calls, which must be paired through the token the first one returns.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE0079, IDE1006
using ixtador;

    public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a GonggaoString_S2C into obj if one is given, or else into a new instance. Field 1
        /// is the Content string, and any other field is kept as extension data. The result is
        /// never null: with an empty input, the final check creates an empty instance.
        /// </summary>
        private static ixtador.GonggaoString_S2C Read(ixtador.GonggaoString_S2C obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-message, which
            // ends the loop. Each positive value is a field number whose payload must be consumed
            // inside the matching case before the next header is read.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader before any value is stored in
                        // it.
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GonggaoString_S2C(), reader);
                        GonggaoString_S2C obj1 = obj;
                        // Content is assigned only when the string read is not null; otherwise the
                        // property keeps the value it already had.
                        string value1 = reader.ReadString();
                        if ((object) value1 != null)
                        {
                            obj1.Content = value1;
                        }
                        
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GonggaoString_S2C(), reader);
                        // Unknown field numbers are copied into obj's extension data instead of
                        // being dropped, and the message's Write puts them back through
                        // AppendExtensionData. obj is created first so there is an instance to
                        // hold them.
                        reader.AppendExtensionData(obj);
                        break;
                }

            // Reached when no field was read at all, for example with a zero-length payload, so
            // callers always get an instance back.
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GonggaoString_S2C(), reader);
            return obj;
        }
        
        /// <summary>
        /// A ReceiveHandler has no serialized fields, so writing one produces no headers and no
        /// bytes.
        /// </summary>
        private static void Write(ixtador.GonggaoString_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        /// <summary>
        /// Unlike the message Reads, this never creates a ReceiveHandler. With a null obj it throws
        /// on the first field, or at the end when the input is empty. Fields arriving for an
        /// existing obj are skipped and discarded, not kept as extension data.
        /// </summary>
        private static ixtador.GonggaoString_S2C.ReceiveHandler Read(ixtador.GonggaoString_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.GonggaoString_S2C.ReceiveHandler));
                        // SkipField consumes the payload according to the current wire type, so
                        // the next ReadFieldHeader starts on a real header.
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.GonggaoString_S2C.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes a GM_C2S with ID as field 2 and each Parameters entry as its own field 3; nothing
        /// is written under field 1. The subtype check throws for any derived instance, because
        /// this layout covers the exact type only.
        /// </summary>
        private static void Write(ixtador.GM_C2S obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.GM_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.GM_C2S), ((object)obj).GetType());
            // ID is written even when it is 0, so every encoded GM_C2S carries field 2. A negative
            // ID, written as an int32 varint, takes ten bytes.
            int num2 = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            var list2 = obj.Parameters;
            // A null Parameters list writes no field 3 at all. The reader sees this the same as an
            // empty list and leaves Parameters as it was.
            if (list2 != null)
            {
                var list1 = list2;
        
                {
                    foreach (var num1 in list1)
                    {
        
                        // Entries are written unpacked, with one header per value. For Parameters
                        // [5, 7], the output is header 3, then 5, then header 3, then 7. The Read
                        // below also accepts the packed form.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
                         
                    } 
                    
                }
            }
            
        // Unknown fields captured by an earlier Read go after the known ones, so a read-then-write
        // round trip keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads a GM_C2S. Parameters values are appended to any list already on obj rather than
        /// replacing it, and ID takes the last field-2 value seen.
        /// </summary>
        private static ixtador.GM_C2S Read(ixtador.GM_C2S obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_C2S(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_C2S(), reader);
                        var coll = obj.Parameters;
                        // origColl remembers the list that was on obj, so the code can tell later
                        // whether a new list had to be made.
                        var origColl = coll;
                        if (coll == null) coll = new global::System.Collections.Generic.List<int>();
                        // A varint wire type means unpacked values: the first is read here, and
                        // TryReadFieldHeader keeps going while the next header is field 3 again. A
                        // String wire type means a packed block: one length-delimited run of
                        // varints, read until HasSubValue reports its end.
                        if (reader.WireType != ProtoBuf.WireType.String)
                        {
                            int fieldNum = reader.FieldNumber;
                            do
                            {
                                coll.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNum));
                        }
                        else
                        {
                            // The token from StartSubItem must be handed to EndSubItem, which
                            // closes the packed run so reading continues after it.
                            var tok = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                coll.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(tok, reader);
                        }
                        // Only a newly made list needs assigning back, because an existing list
                        // was filled in place. If Parameters is null and field 3 brings 5 and 7, a
                        // new list [5, 7] is set on obj. If Parameters is [1], the same list
                        // becomes [1, 5, 7] and no assignment is made.
                        var finalColl = origColl == (object)coll ? null : coll;
                        if (finalColl != null)
                        {
                            obj.Parameters = finalColl;
                        }

                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_C2S(), reader);
            return obj;
        }
        
        /// <summary>
        /// GM_C2S.ReceiveHandler has nothing to write, so this emits no bytes.
        /// </summary>
        private static void Write(ixtador.GM_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        /// <summary>
        /// The same rule holds as for the other ReceiveHandler reads: obj must be supplied, and
        /// every incoming field is skipped.
        /// </summary>
        private static ixtador.GM_C2S.ReceiveHandler Read(ixtador.GM_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.GM_C2S.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.GM_C2S.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes GM_S2C as a single varint field 1 holding Result, present even when Result is 0,
        /// followed by any kept unknown fields.
        /// </summary>
        private static void Write(ixtador.GM_S2C obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.GM_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.GM_S2C), ((object)obj).GetType());
            int num2 = obj.Result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads GM_S2C. If field 1 appears more than once, the last value wins, since each one
        /// overwrites Result.
        /// </summary>
        private static ixtador.GM_S2C Read(ixtador.GM_S2C obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_S2C(), reader);
                        obj.Result = reader.ReadInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.GM_S2C(), reader);
            return obj;
        }
        
        /// <summary>
        /// A ReceiveHandler carries no fields, so nothing is written.
        /// </summary>
        private static void Write(ixtador.GM_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        /// <summary>
        /// Throws when no instance is passed in, and otherwise skips all fields and returns obj
        /// unchanged.
        /// </summary>
        private static ixtador.GM_S2C.ReceiveHandler Read(ixtador.GM_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.GM_S2C.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.GM_S2C.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes SendLog_C2S as fields 1 to 4: UserStrID, UserName and Content as length-prefixed
        /// strings, and Type as a varint. A null string field is left out entirely, while Type is
        /// always written.
        /// </summary>
        private static void Write(ixtador.SendLog_C2S obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.SendLog_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.SendLog_C2S), ((object)obj).GetType());
            string value1 = obj.UserStrID;
            if (value1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value1, writer);
            }
            
            string value2 = obj.UserName;
            if (value2 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value2, writer);
            }
            
            // Type is written between the string fields, so the field numbers on the wire still
            // ascend 1, 2, 3, 4.
            int num3 = obj.Type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
            string value4 = obj.Content;
            if (value4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value4, writer);
            }
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads SendLog_C2S. Fields may arrive in any order, and each case first makes sure obj
        /// exists, so a message that starts with field 4 still works.
        /// </summary>
        private static ixtador.SendLog_C2S Read(ixtador.SendLog_C2S obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
                        SendLog_C2S obj4 = obj;
                        string value4 = reader.ReadString();
                        if ((object) value4 != null)
                        {
                            obj4.UserStrID = value4;
                        }
                        
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
                        SendLog_C2S obj3 = obj;
                        string value3 = reader.ReadString();
                        if ((object) value3 != null)
                        {
                            obj3.UserName = value3;
                        }
                        
                        break;
                    case 3:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
                        // Type takes the last field-3 value seen; if field 3 never arrives, it
                        // keeps whatever the instance already held.
                        obj.Type = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
                        SendLog_C2S obj1 = obj;
                        string value1 = reader.ReadString();
                        if ((object) value1 != null)
                        {
                            obj1.Content = value1;
                        }
                        
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            // An input with no fields yields a new SendLog_C2S whose properties keep their
            // constructor values.
            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.SendLog_C2S(), reader);
            return obj;
        }
        
        private static void Write(ixtador.SendLog_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        private static ixtador.SendLog_C2S.ReceiveHandler Read(ixtador.SendLog_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.SendLog_C2S.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.SendLog_C2S.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// HeartBeat has no declared fields, so its encoding is empty unless an earlier Read stored
        /// unknown fields, which are written back unchanged.
        /// </summary>
        private static void Write(ixtador.HeartBeat obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.HeartBeat)) ThrowUnexpectedSubtype(typeof(ixtador.HeartBeat), ((object)obj).GetType());
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field of a HeartBeat lands in extension data, and an empty input still yields a
        /// new, empty HeartBeat.
        /// </summary>
        private static ixtador.HeartBeat Read(ixtador.HeartBeat obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.HeartBeat(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.HeartBeat(), reader);
            return obj;
        }
        
        private static void Write(ixtador.HeartBeat.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        /// <summary>
        /// As with the other ReceiveHandler reads, a null obj throws rather than being created.
        /// </summary>
        private static ixtador.HeartBeat.ReceiveHandler Read(ixtador.HeartBeat.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.HeartBeat.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.HeartBeat.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes ShopItem as two varints, ID in field 1 and Tuijian in field 2. The
        /// InitShopItem_S2C Write also calls it for each list entry, inside a sub-item frame that
        /// supplies the length prefix.
        /// </summary>
        private static void Write(ixtador.ShopItem obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.ShopItem)) ThrowUnexpectedSubtype(typeof(ixtador.ShopItem), ((object)obj).GetType());
            int num1 = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            
            int num2 = obj.Tuijian;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads ShopItem. When InitShopItem_S2C calls it, it reads only inside the current
        /// sub-item, because ReadFieldHeader returns 0 at the sub-item's end.
        /// </summary>
        private static ixtador.ShopItem Read(ixtador.ShopItem obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ShopItem(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ShopItem(), reader);
                        obj.Tuijian = reader.ReadInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ShopItem(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.ShopItem(), reader);
            return obj;
        }
        
        private static void Write(ixtador.ShopItem.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        private static ixtador.ShopItem.ReceiveHandler Read(ixtador.ShopItem.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.ShopItem.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.ShopItem.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes each ShopItems entry as a length-delimited field 1. The entry's own fields are
        /// written between StartSubItem and EndSubItem, which frame the nested bytes with their
        /// length.
        /// </summary>
        private static void Write(ixtador.InitShopItem_S2C obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.InitShopItem_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.InitShopItem_S2C), ((object)obj).GetType());
            var list2 = obj.ShopItems;
            if (list2 != null)
            {
                var list1 = list2;
        
                {
                    // Entries are written in list order, and the reader appends them in the order
                    // read, so a round trip keeps the order.
                    foreach (var obj1 in list1)
                    {
        
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                        var token = ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                        Write(obj1, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                         
                    } 
                    
                }
            }
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads InitShopItem_S2C. Each field 1 is a nested ShopItem, read into a fresh instance
        /// and appended to ShopItems.
        /// </summary>
        private static ixtador.InitShopItem_S2C Read(ixtador.InitShopItem_S2C obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitShopItem_S2C(), reader);
                        InitShopItem_S2C obj2 = obj;
                        var origColl = obj2.ShopItems;
                        var coll = origColl ?? new global::System.Collections.Generic.List<ShopItem>();
                        {
                            // The do/while reads consecutive field-1 entries in one pass. After
                            // each nested item, TryReadFieldHeader goes on only if the next header
                            // is field 1 again; otherwise the outer loop handles that header. This
                            // path always treats the entry as length-delimited and has no packed
                            // branch.
                            var fieldNum = reader.FieldNumber;
                            do
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Passing null makes the ShopItem Read create a new item. Entries
                                // therefore never share an instance, and an entry with no fields
                                // still becomes a ShopItem.
                                var newItem = Read((ixtador.ShopItem)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                coll.Add(newItem);
                             } while (reader.TryReadFieldHeader(fieldNum));
                        }
                        // As with the GM_C2S Parameters list, only a list built here is assigned,
                        // and an existing ShopItems list is extended in place. For example,
                        // ShopItems null plus two incoming entries gives a new two-item list set
                        // on obj.
                        var finalValue = ReferenceEquals(origColl, coll) ? null : coll;
                        if (finalValue != null)
                        {
                            obj2.ShopItems = finalValue;
                        }
                        
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitShopItem_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.InitShopItem_S2C(), reader);
            return obj;
        }
        
        private static void Write(ixtador.InitShopItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        /// <summary>
        /// A null obj throws; otherwise all fields are skipped.
        /// </summary>
        private static ixtador.InitShopItem_S2C.ReceiveHandler Read(ixtador.InitShopItem_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.InitShopItem_S2C.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.InitShopItem_S2C.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes BuyShopItem_C2S as ID in field 1 and Count in field 2, both varints and both
        /// always written, then any kept unknown fields.
        /// </summary>
        private static void Write(ixtador.BuyShopItem_C2S obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.BuyShopItem_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.BuyShopItem_C2S), ((object)obj).GetType());
            int num1 = obj.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num1, writer);
            
            int num2 = obj.Count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads BuyShopItem_C2S. A field that never arrives leaves its property at whatever obj,
        /// or the new instance, already holds.
        /// </summary>
        private static ixtador.BuyShopItem_C2S Read(ixtador.BuyShopItem_C2S obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyShopItem_C2S(), reader);
                        obj.ID = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyShopItem_C2S(), reader);
                        obj.Count = reader.ReadInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyShopItem_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.BuyShopItem_C2S(), reader);
            return obj;
        }
        
        private static void Write(ixtador.BuyShopItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        private static ixtador.BuyShopItem_C2S.ReceiveHandler Read(ixtador.BuyShopItem_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.BuyShopItem_C2S.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.BuyShopItem_C2S.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// YuanbaoHuanJinqian_C2S has no declared fields; as with HeartBeat, its body holds only
        /// the unknown fields kept from a prior read.
        /// </summary>
        private static void Write(ixtador.YuanbaoHuanJinqian_C2S obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.YuanbaoHuanJinqian_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.YuanbaoHuanJinqian_C2S), ((object)obj).GetType());
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field goes to extension data, and an empty input still returns a new instance.
        /// </summary>
        private static ixtador.YuanbaoHuanJinqian_C2S Read(ixtador.YuanbaoHuanJinqian_C2S obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.YuanbaoHuanJinqian_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.YuanbaoHuanJinqian_C2S(), reader);
            return obj;
        }
        
        private static void Write(ixtador.YuanbaoHuanJinqian_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        private static ixtador.YuanbaoHuanJinqian_C2S.ReceiveHandler Read(ixtador.YuanbaoHuanJinqian_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.YuanbaoHuanJinqian_C2S.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.YuanbaoHuanJinqian_C2S.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes UseGiftCode_C2S with GiftCode as string field 1, left out when GiftCode is null.
        /// </summary>
        private static void Write(ixtador.UseGiftCode_C2S obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.UseGiftCode_C2S)) ThrowUnexpectedSubtype(typeof(ixtador.UseGiftCode_C2S), ((object)obj).GetType());
            string value1 = obj.GiftCode;
            if (value1 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(value1, writer);
            }
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads UseGiftCode_C2S. GiftCode is set only from a non-null string read from field 1,
        /// and other fields go to extension data.
        /// </summary>
        private static ixtador.UseGiftCode_C2S Read(ixtador.UseGiftCode_C2S obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftCode_C2S(), reader);
                        UseGiftCode_C2S obj1 = obj;
                        string value1 = reader.ReadString();
                        if ((object) value1 != null)
                        {
                            obj1.GiftCode = value1;
                        }
                        
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftCode_C2S(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftCode_C2S(), reader);
            return obj;
        }
        
        private static void Write(ixtador.UseGiftCode_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        private static ixtador.UseGiftCode_C2S.ReceiveHandler Read(ixtador.UseGiftCode_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    default:
                        if(obj is null) ThrowCannotCreateInstance(typeof(ixtador.UseGiftCode_C2S.ReceiveHandler));
                        reader.SkipField();
                        break;
                }

            if (obj is null) ThrowCannotCreateInstance(typeof(ixtador.UseGiftCode_C2S.ReceiveHandler));
            return obj;
        }
        
        /// <summary>
        /// Writes UseGiftTypeReturn_S2C with IsSuccess as a varint boolean in field 1 (0 or 1) and
        /// ReturnMsg as an int32 varint in field 2. Both are always written, followed by any kept
        /// unknown fields.
        /// </summary>
        private static void Write(ixtador.UseGiftTypeReturn_S2C obj, ProtoBuf.ProtoWriter writer)
        {
        if(((object)obj).GetType() != typeof(ixtador.UseGiftTypeReturn_S2C)) ThrowUnexpectedSubtype(typeof(ixtador.UseGiftTypeReturn_S2C), ((object)obj).GetType());
            bool num1 = obj.IsSuccess;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(num1, writer);
            
            int num2 = obj.ReturnMsg;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
            
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads UseGiftTypeReturn_S2C. ReadBoolean decodes the field-1 varint into IsSuccess, and
        /// ReturnMsg comes from field 2, with the last value winning on repeats.
        /// </summary>
        private static ixtador.UseGiftTypeReturn_S2C Read(ixtador.UseGiftTypeReturn_S2C obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftTypeReturn_S2C(), reader);
                        obj.IsSuccess = reader.ReadBoolean();
                        break;
                    case 2:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftTypeReturn_S2C(), reader);
                        obj.ReturnMsg = reader.ReadInt32();
                        break;
                    default:
                        if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftTypeReturn_S2C(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }

            if (obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new ixtador.UseGiftTypeReturn_S2C(), reader);
            return obj;
        }
        
        /// <summary>
        /// As with the other ReceiveHandler writers, this emits no bytes.
        /// </summary>
        private static void Write(ixtador.UseGiftTypeReturn_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter writer)
        {
            
        }

        
    }
    

#pragma warning restore CS1591, CS0612, CS3021, IDE0079, IDE1006
