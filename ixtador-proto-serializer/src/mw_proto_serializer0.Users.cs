public sealed partial class mw_proto_serializer0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a UserData as protobuf fields 1 to 10 in ascending order: strings are
	/// length-delimited (WireType.String) and the longs, ints and the bool are varints
	/// (WireType.Variant).
	/// </summary>
	private static void Write(ixtador.UserData obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact UserData type is accepted; an instance of a derived type is rejected
		// through ThrowUnexpectedSubtype before anything is written, so subclass members are never
		// silently dropped.
		if((object)obj.GetType() != typeof(ixtador.UserData))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserData), obj.GetType());
		// Null strings produce no field at all, so a reader leaves its own value for that field
		// untouched; an empty string, by contrast, is written as a header plus a zero length.
		string value2 = obj.Qudao;
		if(value2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value2, dest);
		}
		string value3 = obj.QudaoUserName;
		if(value3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value3, dest);
		}
		// Numeric and bool fields are written on every call, even at their default: FirstLoginTime
		// = 0 still emits the header byte 0x18 ((3 << 3) | 0) followed by the varint byte 0x00.
		long value4 = obj.FirstLoginTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(value4, dest);
		long value5 = obj.LoginTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(value5, dest);
		int value6 = obj.YuanbaoChoujiangNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value6, dest);
		string value7 = obj.LoginIP;
		if(value7 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value7, dest);
		}
		string value8 = obj.DeviceUa;
		if(value8 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value8, dest);
		}
		// The bool goes out as a varint of 1 or 0 under header 0x40 ((8 << 3) | 0).
		bool value9 = obj.IsEnter;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(value9, dest);
		int value10 = obj.Level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value10, dest);
		int value11 = obj.VIPLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value11, dest);
		// Must come last: it re-emits any unknown fields that Read stored on this object through
		// source.AppendExtensionData, so fields this model does not know survive a read-then-write
		// round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Deserializes UserData fields into obj, or into a new instance when obj is null, and returns
	/// that instance; when obj is non-null the stream is merged into it, so fields absent from the
	/// stream keep their current values.
	/// </summary>
	private static ixtador.UserData Read(ixtador.UserData obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns zero or less at the end of the message or of the enclosing
		// sub-item, which ends the loop; field order in the stream does not matter.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			// Field numbers other than 1 to 10 are kept as extension data on obj rather than
			// discarded, so a later Write can emit them again.
			default:
				// The instance is created lazily on the first field, and every branch repeats
				// this. NoteObject registers it with the reader so that reference tracking can
				// resolve it; it must run before any field is stored.
				if(obj == null)
				{
					ixtador.UserData newobj = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.UserData newobj2 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				string value3 = source.ReadString();
				// A null result does not overwrite the property, so the value already on obj is
				// kept.
				if(value3 != null)
				{
					obj.Qudao = value3;
				}
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserData newobj3 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				string value4 = source.ReadString();
				if(value4 != null)
				{
					obj.QudaoUserName = value4;
				}
				break;
			case 3:
				if(obj == null)
				{
					ixtador.UserData newobj4 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj4, source);
					obj = newobj4;
				}
				// If field 3 appears more than once, each occurrence overwrites the property, so
				// the last value in the stream wins.
				obj.FirstLoginTime = source.ReadInt64();
				break;
			case 4:
				if(obj == null)
				{
					ixtador.UserData newobj5 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj5, source);
					obj = newobj5;
				}
				obj.LoginTime = source.ReadInt64();
				break;
			case 5:
				if(obj == null)
				{
					ixtador.UserData newobj6 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj6, source);
					obj = newobj6;
				}
				obj.YuanbaoChoujiangNum = source.ReadInt32();
				break;
			case 6:
				if(obj == null)
				{
					ixtador.UserData newobj7 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj7, source);
					obj = newobj7;
				}
				string value5 = source.ReadString();
				if(value5 != null)
				{
					obj.LoginIP = value5;
				}
				break;
			case 7:
				if(obj == null)
				{
					ixtador.UserData newobj8 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj8, source);
					obj = newobj8;
				}
				string value6 = source.ReadString();
				if(value6 != null)
				{
					obj.DeviceUa = value6;
				}
				break;
			case 8:
				if(obj == null)
				{
					ixtador.UserData newobj9 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj9, source);
					obj = newobj9;
				}
				obj.IsEnter = source.ReadBoolean();
				break;
			case 9:
				if(obj == null)
				{
					ixtador.UserData newobj10 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj10, source);
					obj = newobj10;
				}
				obj.Level = source.ReadInt32();
				break;
			case 10:
				if(obj == null)
				{
					ixtador.UserData newobj11 = new ixtador.UserData();
					ProtoBuf.ProtoReader.NoteObject(newobj11, source);
					obj = newobj11;
				}
				obj.VIPLevel = source.ReadInt32();
				break;
			}
		}
		// An empty message still yields a freshly created UserData with default values, so the
		// result is null only if the constructor throws.
		if(obj == null)
		{
			ixtador.UserData newobj12 = new ixtador.UserData();
			ProtoBuf.ProtoReader.NoteObject(newobj12, source);
			obj = newobj12;
		}
		return obj;
	}

	/// <summary>
	/// ReceiveHandler carries no serialized members here, so writing one emits no fields and adds
	/// no extension data.
	/// </summary>
	private static void Write(ixtador.UserData.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// No instance of ReceiveHandler can be created by this model: if obj is null when a field
	/// arrives or when the message ends, ThrowCannotCreateInstance is raised; with a non-null obj
	/// every field is skipped and obj is returned unchanged.
	/// </summary>
	private static ixtador.UserData.ReceiveHandler Read(ixtador.UserData.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserData.ReceiveHandler));
				obj = null;
			}
			// Each field is consumed according to its wire type so the reader stays aligned with
			// the rest of the stream, even though none of the data is kept.
			source.SkipField();
		}
		// An empty message with a null obj also raises the error, so a caller must always supply
		// an existing instance.
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserData.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Writes PropertyID as field 1 (int32 varint) and PropertyValue as field 2 (int64 varint),
	/// both unconditionally. Under the protobuf varint encoding a negative value such as -1 takes
	/// ten bytes for either field, while small non-negative values take one.
	/// </summary>
	private static void Write(ixtador.UserInfoChanged_S2C obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.UserInfoChanged_S2C))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserInfoChanged_S2C), obj.GetType());
		int value2 = obj.PropertyID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		long value3 = obj.PropertyValue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(value3, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Merges fields 1 and 2 into obj, or into a lazily created instance, with the last occurrence
	/// winning; other field numbers become extension data. An empty message returns a new default
	/// instance.
	/// </summary>
	private static ixtador.UserInfoChanged_S2C Read(ixtador.UserInfoChanged_S2C obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.UserInfoChanged_S2C newobj = new ixtador.UserInfoChanged_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.UserInfoChanged_S2C newobj2 = new ixtador.UserInfoChanged_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				obj.PropertyID = source.ReadInt32();
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserInfoChanged_S2C newobj3 = new ixtador.UserInfoChanged_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				obj.PropertyValue = source.ReadInt64();
				break;
			}
		}
		if(obj == null)
		{
			ixtador.UserInfoChanged_S2C newobj4 = new ixtador.UserInfoChanged_S2C();
			ProtoBuf.ProtoReader.NoteObject(newobj4, source);
			obj = newobj4;
		}
		return obj;
	}

	/// <summary>
	/// Emits nothing, because this ReceiveHandler has no serialized members.
	/// </summary>
	private static void Write(ixtador.UserInfoChanged_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Mirrors the other ReceiveHandler readers: fields are skipped on a supplied instance, and a
	/// null obj raises ThrowCannotCreateInstance.
	/// </summary>
	private static ixtador.UserInfoChanged_S2C.ReceiveHandler Read(ixtador.UserInfoChanged_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserInfoChanged_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserInfoChanged_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Uses the same field numbers and wire types as UserInfoChanged_S2C (PropertyID as 1 int32,
	/// PropertyValue as 2 int64), so bytes written by either type parse as the other.
	/// </summary>
	private static void Write(ixtador.UserInfo2Changed_S2C obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.UserInfo2Changed_S2C))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserInfo2Changed_S2C), obj.GetType());
		int value2 = obj.PropertyID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		long value3 = obj.PropertyValue;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(value3, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Same decoding as UserInfoChanged_S2C: fields 1 and 2 overwrite on each occurrence, unknown
	/// fields go to extension data, and empty input yields a new instance.
	/// </summary>
	private static ixtador.UserInfo2Changed_S2C Read(ixtador.UserInfo2Changed_S2C obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.UserInfo2Changed_S2C newobj = new ixtador.UserInfo2Changed_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.UserInfo2Changed_S2C newobj2 = new ixtador.UserInfo2Changed_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				obj.PropertyID = source.ReadInt32();
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserInfo2Changed_S2C newobj3 = new ixtador.UserInfo2Changed_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				obj.PropertyValue = source.ReadInt64();
				break;
			}
		}
		if(obj == null)
		{
			ixtador.UserInfo2Changed_S2C newobj4 = new ixtador.UserInfo2Changed_S2C();
			ProtoBuf.ProtoReader.NoteObject(newobj4, source);
			obj = newobj4;
		}
		return obj;
	}

	/// <summary>
	/// Writes no fields for this ReceiveHandler.
	/// </summary>
	private static void Write(ixtador.UserInfo2Changed_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Skips every field when obj is supplied; with a null obj it raises ThrowCannotCreateInstance,
	/// whether fields are present or the message is empty.
	/// </summary>
	private static ixtador.UserInfo2Changed_S2C.ReceiveHandler Read(ixtador.UserInfo2Changed_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserInfo2Changed_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserInfo2Changed_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Serializes OtherUserInfo with a nested UserInfo_S2C message as field 1, two int32 varints as
	/// fields 2 and 3, and GuildName as field 4; null references for fields 1 and 4 are omitted.
	/// </summary>
	private static void Write(ixtador.OtherUserInfo obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.OtherUserInfo))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.OtherUserInfo), obj.GetType());
		ixtador.UserInfo_S2C value2 = obj.UserInfo;
		if(value2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested message so that the writer can
			// produce its length prefix; the token must be passed back to EndSubItem and the pair
			// must not interleave with another sub-item.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
			Write(value2, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Zongzhandouli and JingjichangPaiming are always written, so zero still costs a header
		// byte plus one value byte each.
		int value3 = obj.Zongzhandouli;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
		int value4 = obj.JingjichangPaiming;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value4, dest);
		string value5 = obj.GuildName;
		if(value5 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value5, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads OtherUserInfo into obj or a lazily created instance; field 1 is decoded as a
	/// length-delimited nested UserInfo_S2C, and unknown fields are kept as extension data.
	/// </summary>
	private static ixtador.OtherUserInfo Read(ixtador.OtherUserInfo obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.OtherUserInfo newobj = new ixtador.OtherUserInfo();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.OtherUserInfo newobj2 = new ixtador.OtherUserInfo();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				// The current UserInfo is passed to the nested Read, so a repeated field 1 merges
				// into the same UserInfo_S2C instead of replacing it.
				ixtador.UserInfo_S2C user = obj.UserInfo;
				// StartSubItem limits the nested Read to this field's length, which is why that
				// Read's header loop stops at the sub-item boundary rather than at the end of the
				// whole stream.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				ixtador.UserInfo_S2C value3 = Read(user, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// The assignment is skipped only when the nested Read returns null, so an existing
				// UserInfo is never cleared by this branch.
				if(value3 != null)
				{
					obj.UserInfo = value3;
				}
				break;
			case 2:
				if(obj == null)
				{
					ixtador.OtherUserInfo newobj3 = new ixtador.OtherUserInfo();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				obj.Zongzhandouli = source.ReadInt32();
				break;
			case 3:
				if(obj == null)
				{
					ixtador.OtherUserInfo newobj4 = new ixtador.OtherUserInfo();
					ProtoBuf.ProtoReader.NoteObject(newobj4, source);
					obj = newobj4;
				}
				obj.JingjichangPaiming = source.ReadInt32();
				break;
			case 4:
				if(obj == null)
				{
					ixtador.OtherUserInfo newobj5 = new ixtador.OtherUserInfo();
					ProtoBuf.ProtoReader.NoteObject(newobj5, source);
					obj = newobj5;
				}
				string value4 = source.ReadString();
				if(value4 != null)
				{
					obj.GuildName = value4;
				}
				break;
			}
		}
		if(obj == null)
		{
			ixtador.OtherUserInfo newobj6 = new ixtador.OtherUserInfo();
			ProtoBuf.ProtoReader.NoteObject(newobj6, source);
			obj = newobj6;
		}
		return obj;
	}

	/// <summary>
	/// This ReceiveHandler has no serialized members, so nothing is written.
	/// </summary>
	private static void Write(ixtador.OtherUserInfo.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Skips fields on a supplied instance and raises ThrowCannotCreateInstance for a null obj, the
	/// same as the other ReceiveHandler readers.
	/// </summary>
	private static ixtador.OtherUserInfo.ReceiveHandler Read(ixtador.OtherUserInfo.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OtherUserInfo.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.OtherUserInfo.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Serializes two repeated fields: IDList as field 1 strings and OtherUsers as field 2 nested
	/// messages. A null list is simply skipped, and an empty list writes nothing, so on the wire
	/// the two cases look the same.
	/// </summary>
	private static void Write(ixtador.SyncOtherUsers_S2C obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.SyncOtherUsers_S2C))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.SyncOtherUsers_S2C), obj.GetType());
		System.Collections.Generic.List<string> value2 = obj.IDList;
		if(value2 != null)
		{
			// The struct enumerator is used directly and disposed in the finally block, so it is
			// released even if writing an element throws.
			System.Collections.Generic.List<string>.Enumerator enumerator = value2.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					string current = enumerator.Current;
					// Each element gets its own header (the unpacked repeated form), so three IDs
					// produce three field-1 entries in list order.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.ProtoWriter.WriteString(current, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		System.Collections.Generic.List<ixtador.OtherUserInfo> value3 = obj.OtherUsers;
		if(value3 != null)
		{
			System.Collections.Generic.List<ixtador.OtherUserInfo>.Enumerator enumerator2 = value3.GetEnumerator();
			try
			{
				while(enumerator2.MoveNext())
				{
					ixtador.OtherUserInfo current2 = enumerator2.Current;
					// Every OtherUserInfo is written as a separate length-delimited field 2, using
					// the OtherUserInfo overload of Write inside its own sub-item.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the repeated fields by appending to the lists already on obj, or to new lists, and
	/// returns obj or a lazily created instance; an empty message gives a new default instance.
	/// </summary>
	private static ixtador.SyncOtherUsers_S2C Read(ixtador.SyncOtherUsers_S2C obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.SyncOtherUsers_S2C newobj = new ixtador.SyncOtherUsers_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.SyncOtherUsers_S2C newobj2 = new ixtador.SyncOtherUsers_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				// value4 remembers the list that obj held on entry, so that after reading the code
				// can tell whether a new list was created and has to be stored.
				System.Collections.Generic.List<string> value3 = obj.IDList;
				System.Collections.Generic.List<string> value4 = value3;
				if(value3 == null)
				{
					value3 = new System.Collections.Generic.List<string>();
				}
				// The current field number is captured so TryReadFieldHeader can keep consuming
				// consecutive entries with the same number in a single pass.
				int fieldNumber = source.FieldNumber;
				// Reads one string, then keeps going while the next header is again this field.
				// For example, three consecutive field-1 entries "a", "b", "c" are added in one
				// pass; if field 2 comes in between, case 1 is entered again later and appends to
				// the same list.
				do
				{
					value3.Add(source.ReadString());
				}
				while(source.TryReadFieldHeader(fieldNumber));
				// The list is stored on obj only when it was newly created; if obj already held a
				// list, the items were appended to it in place, and its earlier contents are not
				// cleared.
				System.Collections.Generic.List<string> value5 = ((object)value4 == (object)value3) ? null : value3;
				if(value5 != null)
					obj.IDList = value5;
				break;
			case 2:
				if(obj == null)
				{
					ixtador.SyncOtherUsers_S2C newobj3 = new ixtador.SyncOtherUsers_S2C();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				System.Collections.Generic.List<ixtador.OtherUserInfo> value6 = obj.OtherUsers;
				System.Collections.Generic.List<ixtador.OtherUserInfo> value7 = value6;
				if(value6 == null)
				{
					value6 = new System.Collections.Generic.List<ixtador.OtherUserInfo>();
				}
				int fieldNumber2 = source.FieldNumber;
				do
				{
					// Each OtherUserInfo entry is read inside its own sub-item so that its length
					// bounds the nested Read.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the nested Read build a fresh OtherUserInfo for each
					// entry, so entries are never merged with one another.
					ixtador.OtherUserInfo item = Read((ixtador.OtherUserInfo)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					value6.Add(item);
				}
				while(source.TryReadFieldHeader(fieldNumber2));
				// As with IDList, the property is assigned only when the list did not exist on
				// entry.
				System.Collections.Generic.List<ixtador.OtherUserInfo> value8 = ((object)value7 == (object)value6) ? null : value6;
				if(value8 != null)
					obj.OtherUsers = value8;
				break;
			}
		}
		if(obj == null)
		{
			ixtador.SyncOtherUsers_S2C newobj4 = new ixtador.SyncOtherUsers_S2C();
			ProtoBuf.ProtoReader.NoteObject(newobj4, source);
			obj = newobj4;
		}
		return obj;
	}

	/// <summary>
	/// No fields are written for this ReceiveHandler.
	/// </summary>
	private static void Write(ixtador.SyncOtherUsers_S2C.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Skips every field for a supplied instance; a null obj raises ThrowCannotCreateInstance, even
	/// on empty input.
	/// </summary>
	private static ixtador.SyncOtherUsers_S2C.ReceiveHandler Read(ixtador.SyncOtherUsers_S2C.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.SyncOtherUsers_S2C.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.SyncOtherUsers_S2C.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Writes PositionX as field 2 and PositionZ as field 3, each as a 4-byte little-endian float
	/// (WireType.Fixed32). With no extension data the message is always 10 bytes: for field 2,
	/// header byte 0x15 ((2 &lt;&lt; 3) | 5) plus 4 value bytes, and the same again for field 3.
	/// </summary>
	private static void Write(ixtador.UserMove_C2S obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.UserMove_C2S))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserMove_C2S), obj.GetType());
		float value2 = obj.PositionX;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
		ProtoBuf.ProtoWriter.WriteSingle(value2, dest);
		float value3 = obj.PositionZ;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
		ProtoBuf.ProtoWriter.WriteSingle(value3, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the two floats into obj or a lazily created instance, with later occurrences
	/// overwriting earlier ones.
	/// </summary>
	private static ixtador.UserMove_C2S Read(ixtador.UserMove_C2S obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			// Any other field number, field 1 included, goes to extension data and never sets a
			// position.
			default:
				if(obj == null)
				{
					ixtador.UserMove_C2S newobj = new ixtador.UserMove_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserMove_C2S newobj2 = new ixtador.UserMove_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				obj.PositionX = source.ReadSingle();
				break;
			case 3:
				if(obj == null)
				{
					ixtador.UserMove_C2S newobj3 = new ixtador.UserMove_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				obj.PositionZ = source.ReadSingle();
				break;
			}
		}
		if(obj == null)
		{
			ixtador.UserMove_C2S newobj4 = new ixtador.UserMove_C2S();
			ProtoBuf.ProtoReader.NoteObject(newobj4, source);
			obj = newobj4;
		}
		return obj;
	}

	/// <summary>
	/// Emits no fields, because this ReceiveHandler has no serialized members.
	/// </summary>
	private static void Write(ixtador.UserMove_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Skips every field when obj is supplied, and raises ThrowCannotCreateInstance when obj is
	/// null.
	/// </summary>
	private static ixtador.UserMove_C2S.ReceiveHandler Read(ixtador.UserMove_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserMove_C2S.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserMove_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Writes NewName as field 2 (length-delimited) only when it is non-null; with a null name and
	/// no extension data the message is empty.
	/// </summary>
	private static void Write(ixtador.UserChangeName_C2S obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.UserChangeName_C2S))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserChangeName_C2S), obj.GetType());
		string value2 = obj.NewName;
		if(value2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads field 2 into NewName, keeping the existing value if the string read is null; every
	/// other field number, 1 included, becomes extension data.
	/// </summary>
	private static ixtador.UserChangeName_C2S Read(ixtador.UserChangeName_C2S obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.UserChangeName_C2S newobj = new ixtador.UserChangeName_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserChangeName_C2S newobj2 = new ixtador.UserChangeName_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				string value3 = source.ReadString();
				if(value3 != null)
				{
					obj.NewName = value3;
				}
				break;
			}
		}
		if(obj == null)
		{
			ixtador.UserChangeName_C2S newobj3 = new ixtador.UserChangeName_C2S();
			ProtoBuf.ProtoReader.NoteObject(newobj3, source);
			obj = newobj3;
		}
		return obj;
	}

	/// <summary>
	/// This ReceiveHandler has no serialized members, so writing it emits nothing.
	/// </summary>
	private static void Write(ixtador.UserChangeName_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}

	/// <summary>
	/// Skips every field when obj is supplied; a null obj raises ThrowCannotCreateInstance whether
	/// or not fields are present.
	/// </summary>
	private static ixtador.UserChangeName_C2S.ReceiveHandler Read(ixtador.UserChangeName_C2S.ReceiveHandler obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserChangeName_C2S.ReceiveHandler));
				obj = null;
			}
			source.SkipField();
		}
		if(obj == null)
		{
			ProtoBuf.Meta.TypeModel.ThrowCannotCreateInstance(typeof(ixtador.UserChangeName_C2S.ReceiveHandler));
			obj = null;
		}
		return obj;
	}

	/// <summary>
	/// Always writes NewHead as field 1 and NewModle as field 2, both as int32 varints, so even two
	/// zeros produce four bytes: 0x08 0x00 0x10 0x00.
	/// </summary>
	private static void Write(ixtador.UserChangeHead_C2S obj, ProtoBuf.ProtoWriter dest)
	{
		if((object)obj.GetType() != typeof(ixtador.UserChangeHead_C2S))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.UserChangeHead_C2S), obj.GetType());
		int value2 = obj.NewHead;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		int value3 = obj.NewModle;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields 1 and 2 into obj or a lazily created instance, with the last occurrence
	/// winning; other field numbers become extension data, and an empty message yields a new
	/// default instance.
	/// </summary>
	private static ixtador.UserChangeHead_C2S Read(ixtador.UserChangeHead_C2S obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			default:
				if(obj == null)
				{
					ixtador.UserChangeHead_C2S newobj = new ixtador.UserChangeHead_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj, source);
					obj = newobj;
				}
				source.AppendExtensionData(obj);
				break;
			case 1:
				if(obj == null)
				{
					ixtador.UserChangeHead_C2S newobj2 = new ixtador.UserChangeHead_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj2, source);
					obj = newobj2;
				}
				obj.NewHead = source.ReadInt32();
				break;
			case 2:
				if(obj == null)
				{
					ixtador.UserChangeHead_C2S newobj3 = new ixtador.UserChangeHead_C2S();
					ProtoBuf.ProtoReader.NoteObject(newobj3, source);
					obj = newobj3;
				}
				obj.NewModle = source.ReadInt32();
				break;
			}
		}
		if(obj == null)
		{
			ixtador.UserChangeHead_C2S newobj4 = new ixtador.UserChangeHead_C2S();
			ProtoBuf.ProtoReader.NoteObject(newobj4, source);
			obj = newobj4;
		}
		return obj;
	}

	/// <summary>
	/// Writes nothing, since this ReceiveHandler has no serialized members.
	/// </summary>
	private static void Write(ixtador.UserChangeHead_C2S.ReceiveHandler obj, ProtoBuf.ProtoWriter dest)
	{
	}
}
