/*
 * Converts the ixtador message classes to and from the protobuf wire format by hand, as one part
 * of a partial TypeModel subclass. Each message type has a static Write, which emits its fields in
 * field-number order, and a static Read, which merges incoming fields into a given object or into
 * a new one. Container messages reach their element types by calling the matching Read or Write
 * overload inside a length-prefixed sub-item, so nesting is resolved by C# overload choice on the
 * static type. Fields a Read does not recognise are kept as extension data and written back at the
 * end of Write, so they survive a round trip. The nested ReceiveHandler types carry nothing on the
 * wire: their readers skip every field and will not create an instance.
 */
using ixtador;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class mw_proto_serializer0 : TypeModel
{
	/// <summary>
	/// Merges field 1, a repeated UserHeadInfo, into instance.HeadInfos and keeps every other field
	/// as extension data; it returns a non-null object even for an empty message.
	/// </summary>
	static ixtador.InitHeadInfo_S2C Read(ixtador.InitHeadInfo_S2C instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(fieldNumber != 1) {
				// The object is created lazily on the first field and registered with the reader
				// through NoteObject straight after construction, before any nested read can see
				// it.
				if(instance == null) { instance = new ixtador.InitHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance); continue;
			} 
			if(instance == null) { instance = new ixtador.InitHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			ixtador.InitHeadInfo_S2C obj = instance;
			// tmp is the list that will receive items, and value keeps the original reference so
			// that the step after the loop can tell whether a new list was made.
			List<ixtador.UserHeadInfo> tmp = instance.HeadInfos;
			List<ixtador.UserHeadInfo> value = tmp;
			if(tmp == null)	tmp = new List<ixtador.UserHeadInfo>();
			// The field number is remembered so that the loop below can consume a run of
			// consecutive repeats of the same field without going back to the outer switch.
			int fieldNumber0 = source.FieldNumber;
			do { List<ixtador.UserHeadInfo> list = tmp;
				// Each element is a length-prefixed sub-item, read into a fresh object (null
				// passed in) between StartSubItem and EndSubItem, so the reader stays within that
				// element's bytes.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);	ixtador.UserHeadInfo item = Read((ixtador.UserHeadInfo)null, source);
				// Example: three consecutive field-1 entries produce one
				// StartSubItem/Read/EndSubItem pass each and then TryReadFieldHeader fails, so
				// three items are added in one pass of the outer loop.
				ProtoBuf.ProtoReader.EndSubItem(token, source);	list.Add(item);	} while(source.TryReadFieldHeader(fieldNumber0));
			// If the existing list was appended to in place, no assignment is needed; only a newly
			// created list is stored. Example: fields 1, 5 and 1 in that order first assign a new
			// list, then, on the second field 1, find it set and append in place.
			List<ixtador.UserHeadInfo> list0 = (object)value == (object)tmp? null : tmp;
			if(list0 != null) obj.HeadInfos = list0;
		}
		// Reached for a message with no fields at all, so callers never get null back.
		if(instance == null) {
			instance = new ixtador.InitHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;		
	}
	/// <summary>
	/// Emits no fields for a handler, so any enclosing sub-item for it stays empty.
	/// </summary>
	static void Write(ixtador.InitHeadInfo_S2C.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	/// <summary>
	/// Because a handler cannot be constructed here, the caller must pass an existing instance;
	/// every field is skipped and the instance is returned unchanged.
	/// </summary>
	static ixtador.InitHeadInfo_S2C.ReceiveHandler Read(ixtador.InitHeadInfo_S2C.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			// The check runs for each field as well as after the loop, so a null instance throws
			// on the first field or, for an empty message, at the end.
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHeadInfo_S2C.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHeadInfo_S2C.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes Head as field 1 and Model as field 2, both as varints, and writes them even when they
	/// are zero.
	/// </summary>
	static void Write(ixtador.UserBuyHead_C2S instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws, since its extra members
		// would otherwise be dropped silently.
		if(instance.GetType() != typeof(ixtador.UserBuyHead_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserBuyHead_C2S), instance.GetType());	int value = instance.Head;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value, dest);	int value0 = instance.Model;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value0, dest);	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Assigns Head and Model as their fields arrive; a field that repeats overwrites the earlier
	/// value, so the last one wins.
	/// </summary>
	static ixtador.UserBuyHead_C2S Read(ixtador.UserBuyHead_C2S instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: if(instance == null) { instance = new ixtador.UserBuyHead_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .Head = source.ReadInt32(); break;
				case 2: if(instance == null) { instance = new ixtador.UserBuyHead_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .Model = source.ReadInt32(); break;
				// Unknown field numbers are copied into the instance's extension data instead of
				// being skipped, so the Write at the end can replay them.
				default: if(instance == null) { instance = new ixtador.UserBuyHead_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
			}
		} if(instance == null) { instance = new ixtador.UserBuyHead_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.UserBuyHead_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.UserBuyHead_C2S.ReceiveHandler Read(ixtador.UserBuyHead_C2S.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserBuyHead_C2S.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserBuyHead_C2S.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes the nested HeadInfo as field 1 in a length-delimited sub-item and leaves the field
	/// out entirely when HeadInfo is null.
	/// </summary>
	static void Write(ixtador.BuyHeadInfo_S2C instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.BuyHeadInfo_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyHeadInfo_S2C), instance.GetType());	ixtador.UserHeadInfo value = instance.HeadInfo;
		if(value != null) {
			// StartSubItem and EndSubItem bracket the nested Write so that the writer can supply
			// the length prefix that the String wire type needs.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);	Write(value, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 is merged into the existing HeadInfo, so several occurrences of field 1 combine into
	/// one object instead of replacing each other.
	/// </summary>
	static ixtador.BuyHeadInfo_S2C Read(ixtador.BuyHeadInfo_S2C instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: { if(instance == null) { instance = new ixtador.BuyHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
					ixtador.BuyHeadInfo_S2C obj = instance;
					ixtador.UserHeadInfo value = instance.HeadInfo;
					// Passing the current HeadInfo, which may be null, to the UserHeadInfo
					// overload lets that overload either update it or create a new one.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);	value = Read(value, source);	ProtoBuf.ProtoReader.EndSubItem(token, source);
					// HeadInfo is assigned only for a non-null result, so an existing value is
					// never cleared here.
					if(value != null) obj.HeadInfo = value;
					break;
				}
				// Any other field is preserved as extension data on the lazily created message.
				default: if(instance == null) { instance = new ixtador.BuyHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
			}
		} if(instance == null) { instance = new ixtador.BuyHeadInfo_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.BuyHeadInfo_S2C.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.BuyHeadInfo_S2C.ReceiveHandler Read(ixtador.BuyHeadInfo_S2C.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyHeadInfo_S2C.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyHeadInfo_S2C.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes HuodongID as field 1 and Flag as field 2, as varints, and then any extension data
	/// held on the instance.
	/// </summary>
	static void Write(ixtador.Huodong instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.Huodong)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.Huodong), instance.GetType());	int value = instance.HuodongID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value, dest);	int value0 = instance.Flag;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value0, dest);	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Same merge pattern as the other two-int readers: the object is created on the first field,
	/// the last value for each field wins and unknown fields go to extension data.
	/// </summary>
	static ixtador.Huodong Read(ixtador.Huodong instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: if(instance == null) { instance = new ixtador.Huodong(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .HuodongID = source.ReadInt32(); break;
				case 2: if(instance == null) { instance = new ixtador.Huodong(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .Flag = source.ReadInt32(); break;
				default: if(instance == null) { instance = new ixtador.Huodong(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
			}
		} if(instance == null) { instance = new ixtador.Huodong(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.Huodong.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.Huodong.ReceiveHandler Read(ixtador.Huodong.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Huodong.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.Huodong.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes each element of HuodongList as its own field-1 sub-item, so the list is sent
	/// unpacked; a null list writes nothing for field 1.
	/// </summary>
	static void Write(ixtador.InitHuodong_S2C instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.InitHuodong_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitHuodong_S2C), instance.GetType());	List<ixtador.Huodong> list = instance.HuodongList;
		if(list != null) {
			// Elements are written in list order, and each goes through the Huodong overload
			// inside its own length-prefixed sub-item.
			using (List<ixtador.Huodong>.Enumerator enumerator = list.GetEnumerator()) { while (enumerator.MoveNext()) {ixtador.Huodong item = enumerator.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the HeadInfos reader: runs of field-1 sub-items are read into fresh Huodong objects
	/// and appended to HuodongList.
	/// </summary>
	static ixtador.InitHuodong_S2C Read(ixtador.InitHuodong_S2C instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(fieldNumber != 1) {
				if(instance == null) { instance = new ixtador.InitHuodong_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance); continue;
			} 
			if(instance == null) { instance = new ixtador.InitHuodong_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			ixtador.InitHuodong_S2C obj = instance;
			// An existing HuodongList is appended to rather than replaced, so reading into a
			// populated instance adds to the entries already there.
			List<ixtador.Huodong> tmp = instance.HuodongList;
			List<ixtador.Huodong> value = tmp;
			if(tmp == null)	tmp = new List<ixtador.Huodong>();
			int fieldNumber0 = source.FieldNumber;
			do { List<ixtador.Huodong> list = tmp;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);	ixtador.Huodong item = Read((ixtador.Huodong)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);	list.Add(item);	} while(source.TryReadFieldHeader(fieldNumber0));
			// Reference equality decides whether the list was newly made; only then is it assigned
			// back to HuodongList.
			List<ixtador.Huodong> list0 = (object)value == (object)tmp? null : tmp;
			if(list0 != null) obj.HuodongList = list0;
		}
		if(instance == null) {
			instance = new ixtador.InitHuodong_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;		
	}
	static void Write(ixtador.InitHuodong_S2C.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.InitHuodong_S2C.ReceiveHandler Read(ixtador.InitHuodong_S2C.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHuodong_S2C.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitHuodong_S2C.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// This message has no fields of its own, so Write emits only the extension data it holds.
	/// </summary>
	static void Write(ixtador.LingquXingdongli_C2S instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.LingquXingdongli_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LingquXingdongli_C2S), instance.GetType());	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Every field is unknown to this type, so each one is stored as extension data; an empty
	/// message still yields a new instance.
	/// </summary>
	static ixtador.LingquXingdongli_C2S Read(ixtador.LingquXingdongli_C2S instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			// The field is handed to AppendExtensionData and not skipped.
			if(instance == null) { instance = new ixtador.LingquXingdongli_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance);
		} if(instance == null) { instance = new ixtador.LingquXingdongli_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.LingquXingdongli_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.LingquXingdongli_C2S.ReceiveHandler Read(ixtador.LingquXingdongli_C2S.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquXingdongli_C2S.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquXingdongli_C2S.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes Level as a varint field 1 and IsBuy as a varint field 2, where the boolean is encoded
	/// as 0 or 1.
	/// </summary>
	static void Write(ixtador.VIPXiangouLibao instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.VIPXiangouLibao)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.VIPXiangouLibao), instance.GetType());	int value = instance.Level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value, dest);	bool value0 = instance.IsBuy;
		// IsBuy is written even when false, so the field is present in every message this Write
		// produces.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteBoolean(value0, dest);	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads Level and IsBuy, creating the object on the first field; repeated fields overwrite
	/// earlier values and unknown fields go to extension data.
	/// </summary>
	static ixtador.VIPXiangouLibao Read(ixtador.VIPXiangouLibao instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: if(instance == null) { instance = new ixtador.VIPXiangouLibao(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .Level = source.ReadInt32(); break;
				// ReadBoolean decodes the varint that WriteBoolean produced for field 2.
				case 2: if(instance == null) { instance = new ixtador.VIPXiangouLibao(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .IsBuy = source.ReadBoolean(); break;
				default: if(instance == null) { instance = new ixtador.VIPXiangouLibao(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
			}
		} if(instance == null) { instance = new ixtador.VIPXiangouLibao(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.VIPXiangouLibao.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.VIPXiangouLibao.ReceiveHandler Read(ixtador.VIPXiangouLibao.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.VIPXiangouLibao.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.VIPXiangouLibao.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes each entry of List as a separate field-1 sub-item through the VIPXiangouLibao
	/// overload; a null List writes nothing for that field.
	/// </summary>
	static void Write(ixtador.InitVIPXiangouLibao_S2C instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.InitVIPXiangouLibao_S2C)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.InitVIPXiangouLibao_S2C), instance.GetType());	List<ixtador.VIPXiangouLibao> list = instance.List;
		if(list != null) {
			// The enumerator is disposed by the using block once every element has been written.
			using (List<ixtador.VIPXiangouLibao>.Enumerator enumerator = list.GetEnumerator()) { while (enumerator.MoveNext()) {ixtador.VIPXiangouLibao item = enumerator.Current; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest); Write(item, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest);}}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads runs of field-1 sub-items into new VIPXiangouLibao objects and appends them to List,
	/// creating the list when it is null.
	/// </summary>
	static ixtador.InitVIPXiangouLibao_S2C Read(ixtador.InitVIPXiangouLibao_S2C instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(fieldNumber != 1) {
				if(instance == null) { instance = new ixtador.InitVIPXiangouLibao_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance); continue;
			} 
			if(instance == null) { instance = new ixtador.InitVIPXiangouLibao_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
			ixtador.InitVIPXiangouLibao_S2C obj = instance;
			List<ixtador.VIPXiangouLibao> tmp = instance.List;
			List<ixtador.VIPXiangouLibao> value = tmp;
			if(tmp == null)	tmp = new List<ixtador.VIPXiangouLibao>();
			int fieldNumber0 = source.FieldNumber;
			do { List<ixtador.VIPXiangouLibao> list = tmp;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);	ixtador.VIPXiangouLibao item = Read((ixtador.VIPXiangouLibao)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);	list.Add(item);	} while(source.TryReadFieldHeader(fieldNumber0));
			// A pre-existing List was filled in place, so it is not reassigned; a newly created
			// list is stored on the instance.
			List<ixtador.VIPXiangouLibao> list0 = (object)value == (object)tmp? null : tmp;
			if(list0 != null) obj.List = list0;
		}
		if(instance == null) {
			instance = new ixtador.InitVIPXiangouLibao_S2C(); ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;		
	}
	static void Write(ixtador.InitVIPXiangouLibao_S2C.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.InitVIPXiangouLibao_S2C.ReceiveHandler Read(ixtador.InitVIPXiangouLibao_S2C.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitVIPXiangouLibao_S2C.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.InitVIPXiangouLibao_S2C.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// Writes VipID as varint field 1 and then any extension data.
	/// </summary>
	static void Write(ixtador.BuyVIPXiangouLibao_C2S instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.BuyVIPXiangouLibao_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.BuyVIPXiangouLibao_C2S), instance.GetType());	int value = instance.VipID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);	ProtoBuf.ProtoWriter.WriteInt32(value, dest);	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// VipID takes the value of the last field 1 seen, and every other field is kept as extension
	/// data.
	/// </summary>
	static ixtador.BuyVIPXiangouLibao_C2S Read(ixtador.BuyVIPXiangouLibao_C2S instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch(fieldNumber) {
				case 1: if(instance == null) { instance = new ixtador.BuyVIPXiangouLibao_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } instance .VipID = source.ReadInt32(); break;
				default: if(instance == null) { instance = new ixtador.BuyVIPXiangouLibao_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance); break;
			}
		} if(instance == null) { instance = new ixtador.BuyVIPXiangouLibao_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.BuyVIPXiangouLibao_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	static ixtador.BuyVIPXiangouLibao_C2S.ReceiveHandler Read(ixtador.BuyVIPXiangouLibao_C2S.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyVIPXiangouLibao_C2S.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.BuyVIPXiangouLibao_C2S.ReceiveHandler)); return instance;
	}
	#pragma warning restore CS0612
	/// <summary>
	/// No fields are defined, so only stored extension data is written.
	/// </summary>
	static void Write(ixtador.LingquVIPMeitianLibao_C2S instance, ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(ixtador.LingquVIPMeitianLibao_C2S)) TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LingquVIPMeitianLibao_C2S), instance.GetType());	ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Treats every incoming field as extension data and never returns null, even when the message
	/// is empty.
	/// </summary>
	static ixtador.LingquVIPMeitianLibao_C2S Read(ixtador.LingquVIPMeitianLibao_C2S instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) { instance = new ixtador.LingquVIPMeitianLibao_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } source.AppendExtensionData(instance);
		} if(instance == null) { instance = new ixtador.LingquVIPMeitianLibao_C2S(); ProtoBuf.ProtoReader.NoteObject(instance, source); } return instance;		
	}
	static void Write(ixtador.LingquVIPMeitianLibao_C2S.ReceiveHandler instance, ProtoBuf.ProtoWriter dest)
	{
    }
	/// <summary>
	/// Skips each field and returns the caller's handler; a null instance throws instead of
	/// creating one.
	/// </summary>
	static ixtador.LingquVIPMeitianLibao_C2S.ReceiveHandler Read(ixtador.LingquVIPMeitianLibao_C2S.ReceiveHandler instance, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) {
			if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquVIPMeitianLibao_C2S.ReceiveHandler));
			source.SkipField();
		} if(instance == null) TypeModel.ThrowCannotCreateInstance(typeof(ixtador.LingquVIPMeitianLibao_C2S.ReceiveHandler)); return instance;
	}
}
