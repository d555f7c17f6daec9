/*
 * Serializes four ixtador types (UserDefine, VIPConfig, VIPPrivilege and WorldBossConfig) in the
 * protocol buffers wire format through the ProtoBuf ProtoWriter and ProtoReader APIs, as static
 * members of the mw_serializer0 TypeModel. Each Write method checks the exact runtime type, then
 * emits every member as a field header followed by its value, in ascending field-number order, and
 * ends by appending stored extension data. Each Read method loops over field headers until the
 * reader reports zero, assigns the member that matches the field number, and keeps unknown fields
 * as extension data. A Write method and its Read method must use the same field number for each
 * member, or a round trip puts values into the wrong members.
 */
using System;
#pragma warning disable CS1591, CS0612
    public sealed partial class mw_serializer0 : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a UserDefine as eight fields: the four int members as varints under numbers 1, 2,
        /// 7 and 8, and the four string members under 3 to 6. Ints are written even when zero, so a
        /// default object still produces a non-empty payload, while a null string is left out
        /// entirely. The UserDefine Read overload below reads these same numbers back.
        /// </summary>
        private static void Write(global::ixtador.UserDefine obj, global::ProtoBuf.ProtoWriter dest) {
            // typedObj is the same reference as obj; no copy or conversion is made.
            var typedObj = obj;
            // Throws for any subclass of UserDefine, because only the declared members are written
            // and a subclass's extra state would be dropped without notice. A null obj already
            // fails here, at the GetType call, with a NullReferenceException.
            if(typedObj.GetType() != typeof(global::ixtador.UserDefine)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.UserDefine), typedObj.GetType());
            // One int local is reused for every varint field, and each assignment replaces the
            // previous value before that field's header and value are written.
            int val;
            val = typedObj.GuanLianWuJiangIDHao;
            // The header packs the field number and wire type into one varint as (field << 3) |
            // type. For field 1 with Variant (0) that is the single byte 8, and every field number
            // from 1 to 15 fits in one header byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // Int32 values are written as plain varints, not zigzag. A small positive value such
            // as 5 takes one byte, but a negative value is sign-extended to 64 bits and takes ten
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.wujiangse;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Strings are length-delimited. For field 3 the header is (3 << 3) | 2 = 26, followed
            // by the UTF-8 byte length and then the bytes.
            string strVal;
            strVal = typedObj.Head;
            // A null Head is skipped rather than written, so a reader leaves its Head as it was.
            // An empty string is still written with length zero, so null and empty remain distinct
            // after a round trip.
            if(strVal != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVal, dest);
            }
            strVal = typedObj.Model;
            if(strVal != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVal, dest);
            }
            strVal = typedObj.ZuoShouWuQi;
            if(strVal != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVal, dest);
            }
            strVal = typedObj.YouShouWuQi;
            if(strVal != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strVal, dest);
            }
            // Fields 7 and 8 follow the strings, which keeps the output in ascending field order.
            // The Read method below does not rely on that order, because it dispatches on each
            // header as it arrives.
            val = typedObj.huobi;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.feiyong;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Writes back any unknown fields that a reader stored on this object, so fields with
            // numbers this code does not handle survive a read-then-write cycle. This call comes
            // after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
        }
        /// <summary>
        /// Reads a UserDefine and merges into obj when one is passed in, creating an instance only
        /// when none exists. A member whose field never appears keeps its prior value, and a field
        /// that appears twice ends with the last value read. An empty message still returns a fresh
        /// instance rather than null.
        /// </summary>
        private static global::ixtador.UserDefine Read(global::ixtador.UserDefine obj, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns the next field number, or zero at the end of the current
            // message, and zero ends the loop.
            while((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        // Each case creates the object lazily and registers it with the reader
                        // through NoteObject before assigning, so the instance exists before any
                        // member is set. The same guard appears in every case because any field
                        // may arrive first.
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GuanLianWuJiangIDHao = source.ReadInt32();
                        // This continue applies to the while loop, not the switch, so matched
                        // fields skip the extension-data step below, which is only for numbers
                        // that no case handles.
                        continue;
                    }
                    case 2: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.wujiangse = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        // newVal is declared inside the case braces, so each string case has its
                        // own variable of that name.
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); } string newVal;
                        // Head is assigned only when ReadString returns non-null, so a null result
                        // never overwrites a value already present on a merged obj.
                        if((newVal = source.ReadString()) != null)
                        {
                            obj.Head = newVal;
                        }
                        continue;
                    }
                    case 4: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); } string newVal;
                        if((newVal = source.ReadString()) != null)
                        {
                            obj.Model = newVal;
                        }
                        continue;
                    }
                    case 5: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); } string newVal;
                        if((newVal = source.ReadString()) != null)
                        {
                            obj.ZuoShouWuQi = newVal;
                        }
                        continue;
                    }
                    case 6: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); } string newVal;
                        if((newVal = source.ReadString()) != null)
                        {
                            obj.YouShouWuQi = newVal;
                        }
                        continue;
                    }
                    case 7: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.huobi = source.ReadInt32();
                        continue;
                    }
                    case 8: {
                        if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.feiyong = source.ReadInt32();
                        continue;
                    }
                }
                // Reached only when the field number matched no case, for example field 9. The
                // object is created first if needed, then the reader stores the field in obj's
                // extension data. That call also consumes the field's payload, so the next
                // ReadFieldHeader starts at the following header.
                if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // Ensures a non-null result. When the input has no fields at all, the lazy creation
            // above never ran, so a default UserDefine is created and registered here.
            if(obj == null) { obj = new global::ixtador.UserDefine(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            // Returns either the caller's obj, updated in place, or the instance created during
            // this read.
            return obj;
        }
        /// <summary>
        /// Writes a VIPConfig as 32 int members, each always written as a varint under field
        /// numbers 1 through 32 in order, followed by extension data. No field is skipped for being
        /// null or zero, so a default object still writes all 32 fields, each as a header plus one
        /// zero byte.
        /// </summary>
        private static void Write(global::ixtador.VIPConfig obj, global::ProtoBuf.ProtoWriter dest) {
            var typedObj = obj;
            // Same exact-type check as for UserDefine: a VIPConfig subclass throws instead of
            // being written without its extra members.
            if(typedObj.GetType() != typeof(global::ixtador.VIPConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.VIPConfig), typedObj.GetType());
            int val;
            val = typedObj.Level;
            // With Level equal to 3, for example, field 1 is written as the header byte 8 followed
            // by the value byte 3, two bytes in all.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.Chongzhijine;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ViewLimitVIP;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.GoumaiXingdongliCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.YuanbaoHuanQianCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.JijichangTiaozhanCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.JinengdianCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.TibuRenshu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.saodang;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.YijianSaodang;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ChongzhiZhenyingFubenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.HunposhiShangxian;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.HeishiShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Fields 14 to 17 carry dalibao1, dalibao1price, dalibaoYuanjia and dalibao2 in that
            // order, and cases 14 to 17 of the reader must keep the same mapping.
            val = typedObj.dalibao1;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.dalibao1price;
            // Field 15 is the last number whose header fits in one byte: (15 << 3) | 0 = 120,
            // which is below 128.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.dalibaoYuanjia;
            // From field 16 on, each header needs two bytes: (16 << 3) | 0 = 128 is written as the
            // varint bytes 0x80 0x01.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.dalibao2;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.FriendsCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.liezhuancishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.LueduoCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.RongyuShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ZizhognShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.GonghuiShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ShangchengCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ShilianShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.LadderCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.GuildFubenBuyCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.GoumaiJingliCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.ShengwangShangrenCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.GuoguanzhanjiangCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.JingyingChongzhiCishu;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.LingquHaoyouXingdongli;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Appends any unknown fields stored when this VIPConfig was read, after all 32 known
            // fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
        }
        /// <summary>
        /// Reads a VIPConfig with one case for each field number from 1 to 32, and each case
        /// assigns the matching int member. Other numbers go to extension data. As with UserDefine,
        /// a passed-in obj is updated in place, members whose fields are missing keep their prior
        /// values, and a repeated field ends with the last value read.
        /// </summary>
        private static global::ixtador.VIPConfig Read(global::ixtador.VIPConfig obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.Level = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.Chongzhijine = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ViewLimitVIP = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GoumaiXingdongliCishu = source.ReadInt32();
                        continue;
                    }
                    case 5: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.YuanbaoHuanQianCishu = source.ReadInt32();
                        continue;
                    }
                    case 6: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.JijichangTiaozhanCount = source.ReadInt32();
                        continue;
                    }
                    case 7: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.JinengdianCishu = source.ReadInt32();
                        continue;
                    }
                    case 8: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.TibuRenshu = source.ReadInt32();
                        continue;
                    }
                    case 9: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.saodang = source.ReadInt32();
                        continue;
                    }
                    case 10: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.YijianSaodang = source.ReadInt32();
                        continue;
                    }
                    case 11: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ChongzhiZhenyingFubenCishu = source.ReadInt32();
                        continue;
                    }
                    case 12: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.HunposhiShangxian = source.ReadInt32();
                        continue;
                    }
                    case 13: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.HeishiShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    case 14: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.dalibao1 = source.ReadInt32();
                        continue;
                    }
                    case 15: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.dalibao1price = source.ReadInt32();
                        continue;
                    }
                    case 16: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.dalibaoYuanjia = source.ReadInt32();
                        continue;
                    }
                    case 17: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.dalibao2 = source.ReadInt32();
                        continue;
                    }
                    case 18: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.FriendsCount = source.ReadInt32();
                        continue;
                    }
                    case 19: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.liezhuancishu = source.ReadInt32();
                        continue;
                    }
                    case 20: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.LueduoCishu = source.ReadInt32();
                        continue;
                    }
                    case 21: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.RongyuShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    case 22: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ZizhognShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    case 23: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GonghuiShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    case 24: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ShangchengCishu = source.ReadInt32();
                        continue;
                    }
                    case 25: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ShilianShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    // Case numbers must stay in step with the Write method above. For example,
                    // case 26 fills LadderCishu, just as field 26 was written from LadderCishu.
                    case 26: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.LadderCishu = source.ReadInt32();
                        continue;
                    }
                    case 27: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GuildFubenBuyCishu = source.ReadInt32();
                        continue;
                    }
                    case 28: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GoumaiJingliCishu = source.ReadInt32();
                        continue;
                    }
                    case 29: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.ShengwangShangrenCishu = source.ReadInt32();
                        continue;
                    }
                    case 30: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.GuoguanzhanjiangCishu = source.ReadInt32();
                        continue;
                    }
                    case 31: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.JingyingChongzhiCishu = source.ReadInt32();
                        continue;
                    }
                    case 32: {
                        if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.LingquHaoyouXingdongli = source.ReadInt32();
                        continue;
                    }
                }
                // Any field number outside 1 to 32, such as 33, reaches this point and is kept as
                // extension data, so the Write method above can write it again.
                if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // An input with no fields yields a default VIPConfig, never null.
            if(obj == null) { obj = new global::ixtador.VIPConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a VIPPrivilege as three varint fields that are always present: Level, XuHao and
        /// gongneng01 under numbers 1, 2 and 3, then extension data. For Level 2, XuHao 1 and
        /// gongneng01 0, the known part is the six bytes 8 2 16 1 24 0.
        /// </summary>
        private static void Write(global::ixtador.VIPPrivilege obj, global::ProtoBuf.ProtoWriter dest) {
            var typedObj = obj;
            // Exact-type check: a subclass of VIPPrivilege throws instead of being written.
            if(typedObj.GetType() != typeof(global::ixtador.VIPPrivilege)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.VIPPrivilege), typedObj.GetType());
            int val;
            val = typedObj.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.XuHao;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.gongneng01;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
        }
        /// <summary>
        /// Reads a VIPPrivilege by mapping field numbers 1 to 3 to Level, XuHao and gongneng01, and
        /// sends any other number to extension data. The six-byte example above reads back as the
        /// same three values.
        /// </summary>
        private static global::ixtador.VIPPrivilege Read(global::ixtador.VIPPrivilege obj, global::ProtoBuf.ProtoReader source) {
            int num;
            while((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if(obj == null) { obj = new global::ixtador.VIPPrivilege(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.Level = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) { obj = new global::ixtador.VIPPrivilege(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.XuHao = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) { obj = new global::ixtador.VIPPrivilege(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                        obj.gongneng01 = source.ReadInt32();
                        continue;
                    }
                }
                // Unmatched field numbers, 4 or higher, are stored on the object as extension data
                // after it is created if needed.
                if(obj == null) { obj = new global::ixtador.VIPPrivilege(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
            }
            // Ensures a non-null VIPPrivilege is returned even when the message had no fields.
            if(obj == null) { obj = new global::ixtador.VIPPrivilege(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
            return obj;
        }
        /// <summary>
        /// Writes a WorldBossConfig as ten fields that are always present, numbered 1 to 10: nine
        /// int members as varints and SkillGrowing as a 32-bit float. Like the other writers, it
        /// rejects subclasses and ends with extension data.
        /// </summary>
        private static void Write(global::ixtador.WorldBossConfig obj, global::ProtoBuf.ProtoWriter dest) {
            var typedObj = obj;
            if(typedObj.GetType() != typeof(global::ixtador.WorldBossConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.WorldBossConfig), typedObj.GetType());
            int val;
            val = typedObj.ID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.PawnInfoID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.PawnLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.Counter;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // SkillGrowing uses wire type Fixed32, with header (5 << 3) | 5 = 45. The header is
            // followed by exactly four bytes holding the IEEE 754 single-precision value in
            // little-endian order, so even 0 takes four bytes.
            float fVal;
            fVal = typedObj.SkillGrowing;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(fVal, dest);
            val = typedObj.DropID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.KillerDropID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.BaseTongQian;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.BattleTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            val = typedObj.HPBarNum;
            // HPBarNum under field 10 is the last known field, with header (10 << 3) | 0 = 80.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            // Appends any unknown fields held in extension data after field 10.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(typedObj, dest);
        }
    }
#pragma warning restore CS1591, CS0612
