/*
 * Converts several configuration record types to and from the protocol buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader. Each type has its own Read and Write overload,
 * chosen by the static type of the argument. Each Write first rejects any subclass. It then emits
 * the type's fields in ascending field-number order and finally replays any unknown fields saved
 * on the object. Each Read loops over field headers in whatever order they arrive, creates the
 * target object on the first field, registers it with the reader, and stores unrecognised fields
 * as extension data so a later Write carries them through. The field numbers and wire types in a
 * Write must match those in the paired Read, or values land in the wrong property or fall into
 * extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
	/// <summary>
	/// Merges one message's fields into obj, or into a new WorldBossConfig when obj is null, and
	/// returns it. Fields absent from the input keep whatever value obj already held, so passing a
	/// populated instance overlays only the fields present.
	/// </summary>
	private static ixtador.WorldBossConfig Read(ixtador.WorldBossConfig obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader yields the next field number, or 0 when the message or stream ends,
		// which stops the loop. Fields may arrive in any order, and a repeated field number simply
		// overwrites the value read earlier.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The object is created only when a field actually arrives. NoteObject registers
				// the new instance with the reader before any property is assigned.
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig, reader);
					obj = worldBossConfig;
				}
				// Field 1 is a varint int. For example, the bytes 0x08 0xAC 0x02 are header 0x08
				// (field 1 shifted left 3, wire type 0) followed by the value 300.
				obj.ID = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig2 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig2, reader);
					obj = worldBossConfig2;
				}
				obj.PawnInfoID = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig3 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig3, reader);
					obj = worldBossConfig3;
				}
				obj.PawnLevel = reader.ReadInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig4 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig4, reader);
					obj = worldBossConfig4;
				}
				obj.Counter = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig5 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig5, reader);
					obj = worldBossConfig5;
				}
				// SkillGrowing is the only non-integer field of this type and is read as a 32-bit
				// float.
				obj.SkillGrowing = reader.ReadSingle();
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig6 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig6, reader);
					obj = worldBossConfig6;
				}
				obj.DropID = reader.ReadInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig7 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig7, reader);
					obj = worldBossConfig7;
				}
				obj.KillerDropID = reader.ReadInt32();
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig8 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig8, reader);
					obj = worldBossConfig8;
				}
				obj.BaseTongQian = reader.ReadInt32();
			}
			else if (num == 9)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig9 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig9, reader);
					obj = worldBossConfig9;
				}
				obj.BattleTime = reader.ReadInt32();
			}
			else if (num == 10)
			{
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig10 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig10, reader);
					obj = worldBossConfig10;
				}
				obj.HPBarNum = reader.ReadInt32();
			}
			else
			{
				// Any field number outside 1 to 10, such as 11, reaches this branch. The object is
				// still created so the unknown data has an owner to be stored on.
				if (obj == null)
				{
					ixtador.WorldBossConfig worldBossConfig11 = new ixtador.WorldBossConfig();
					ProtoReader.NoteObject(worldBossConfig11, reader);
					obj = worldBossConfig11;
				}
				// Consumes the field's payload and keeps it on obj, so the data is not lost and
				// the reader moves past it. ProtoWriter.AppendExtensionData can later emit it
				// again.
				reader.AppendExtensionData(obj);
			}
		}
		// An empty message (the first header read is 0) with a null obj still yields a fresh,
		// registered instance with default values, so this method never returns null.
		if (obj == null)
		{
			ixtador.WorldBossConfig worldBossConfig12 = new ixtador.WorldBossConfig();
			ProtoReader.NoteObject(worldBossConfig12, reader);
			obj = worldBossConfig12;
		}
		return obj;
	}

	/// <summary>
	/// Writes all five int fields unconditionally, so a zero is still sent as its header plus a
	/// single 0x00 byte rather than left out. Negative values take ten bytes because Int32 varints
	/// are sign-extended to 64 bits.
	/// </summary>
	private static void Write(ixtador.WorldBossRankConfig obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw,
		// because this method writes only the five fields it knows.
		if (obj.GetType() != typeof(ixtador.WorldBossRankConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.WorldBossRankConfig), obj.GetType());
		}
		int iD = obj.ID;
		// The header byte is 0x08 here, 0x10 for field 2, and so on up to 0x28 for field 5. These
		// numbers must equal the ones the matching Read switches on.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iD, writer);
		int upRank = obj.UpRank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(upRank, writer);
		int downRank = obj.DownRank;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(downRank, writer);
		int playerDropID = obj.PlayerDropID;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(playerDropID, writer);
		int guildDropID = obj.GuildDropID;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(guildDropID, writer);
		// Written after the known fields, so any unknown fields captured by Read follow them in
		// the output. The Read methods here accept fields in any order, so this affects only byte
		// layout.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Uses the same field numbers 1 to 5 as the Write above. Any other number becomes extension
	/// data, and an empty message still returns a new instance.
	/// </summary>
	private static ixtador.WorldBossRankConfig Read(ixtador.WorldBossRankConfig obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig, reader);
					obj = worldBossRankConfig;
				}
				obj.ID = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig2 = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig2, reader);
					obj = worldBossRankConfig2;
				}
				obj.UpRank = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig3 = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig3, reader);
					obj = worldBossRankConfig3;
				}
				obj.DownRank = reader.ReadInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig4 = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig4, reader);
					obj = worldBossRankConfig4;
				}
				obj.PlayerDropID = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig5 = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig5, reader);
					obj = worldBossRankConfig5;
				}
				obj.GuildDropID = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.WorldBossRankConfig worldBossRankConfig6 = new ixtador.WorldBossRankConfig();
					ProtoReader.NoteObject(worldBossRankConfig6, reader);
					obj = worldBossRankConfig6;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// Covers input with no fields for this message at all.
		if (obj == null)
		{
			ixtador.WorldBossRankConfig worldBossRankConfig7 = new ixtador.WorldBossRankConfig();
			ProtoReader.NoteObject(worldBossRankConfig7, reader);
			obj = worldBossRankConfig7;
		}
		return obj;
	}

	/// <summary>
	/// Writes three varint fields numbered 1 to 3, always, even when zero, and then any saved
	/// extension data.
	/// </summary>
	private static void Write(ixtador.XinrenJiangliConfig obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ixtador.XinrenJiangliConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.XinrenJiangliConfig), obj.GetType());
		}
		int iD = obj.ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iD, writer);
		int tianShuZiFuChuan = obj.TianShuZiFuChuan;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tianShuZiFuChuan, writer);
		int diaoLaBiaoID = obj.DiaoLaBiaoID;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(diaoLaBiaoID, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads fields 1 to 3 into the same properties Write takes them from. A message carrying only
	/// field 3 leaves ID and TianShuZiFuChuan at their existing or default values.
	/// </summary>
	private static ixtador.XinrenJiangliConfig Read(ixtador.XinrenJiangliConfig obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ixtador.XinrenJiangliConfig xinrenJiangliConfig = new ixtador.XinrenJiangliConfig();
					ProtoReader.NoteObject(xinrenJiangliConfig, reader);
					obj = xinrenJiangliConfig;
				}
				obj.ID = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					ixtador.XinrenJiangliConfig xinrenJiangliConfig2 = new ixtador.XinrenJiangliConfig();
					ProtoReader.NoteObject(xinrenJiangliConfig2, reader);
					obj = xinrenJiangliConfig2;
				}
				obj.TianShuZiFuChuan = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					ixtador.XinrenJiangliConfig xinrenJiangliConfig3 = new ixtador.XinrenJiangliConfig();
					ProtoReader.NoteObject(xinrenJiangliConfig3, reader);
					obj = xinrenJiangliConfig3;
				}
				obj.DiaoLaBiaoID = reader.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.XinrenJiangliConfig xinrenJiangliConfig4 = new ixtador.XinrenJiangliConfig();
					ProtoReader.NoteObject(xinrenJiangliConfig4, reader);
					obj = xinrenJiangliConfig4;
				}
				// Unknown fields are kept on the object, so writing it back with the Write above
				// preserves them.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ixtador.XinrenJiangliConfig xinrenJiangliConfig5 = new ixtador.XinrenJiangliConfig();
			ProtoReader.NoteObject(xinrenJiangliConfig5, reader);
			obj = xinrenJiangliConfig5;
		}
		return obj;
	}

	/// <summary>
	/// Mixes varint and length-delimited fields. The two ints are always written, while each of the
	/// four strings is written only when non-null, so a null string is absent from the output.
	/// </summary>
	private static void Write(ixtador.xitonggonggao obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ixtador.xitonggonggao))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.xitonggonggao), obj.GetType());
		}
		// The header byte for field 1 here is 0x08 and for field 2 is 0x10, both wire type 0.
		int iDHaoIDHao = obj.IDHaoIDHao;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(iDHaoIDHao, writer);
		int gongGaoNaRong = obj.GongGaoNaRong;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(gongGaoNaRong, writer);
		string guanJianZi1YaSe = obj.GuanJianZi1YaSe;
		// Only null is skipped. Any other string, including an empty one, is written with header
		// 0x1A (field 3, wire type 2) followed by its length-prefixed bytes.
		if (guanJianZi1YaSe != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(guanJianZi1YaSe, writer);
		}
		string guanJianZi2YaSe = obj.GuanJianZi2YaSe;
		if (guanJianZi2YaSe != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(guanJianZi2YaSe, writer);
		}
		string guanJianZi3YaSe = obj.GuanJianZi3YaSe;
		if (guanJianZi3YaSe != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(guanJianZi3YaSe, writer);
		}
		string guanJianZi4YaSe = obj.GuanJianZi4YaSe;
		if (guanJianZi4YaSe != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(guanJianZi4YaSe, writer);
		}
		// Extension data goes after all the fields, including whichever strings were written.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// String fields absent from the input are never assigned. On a new object they keep the
	/// constructor's default, and on a passed-in object they keep their old text.
	/// </summary>
	private static ixtador.xitonggonggao Read(ixtador.xitonggonggao obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao, reader);
					obj = xitonggonggao;
				}
				obj.IDHaoIDHao = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao2 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao2, reader);
					obj = xitonggonggao2;
				}
				obj.GongGaoNaRong = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao3 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao3, reader);
					obj = xitonggonggao3;
				}
				// The string is assigned only when ReadString returns non-null, so this field can
				// never overwrite an existing value with null.
				ixtador.xitonggonggao xitonggonggao4 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					xitonggonggao4.GuanJianZi1YaSe = text;
				}
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao5 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao5, reader);
					obj = xitonggonggao5;
				}
				ixtador.xitonggonggao xitonggonggao6 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					xitonggonggao6.GuanJianZi2YaSe = text;
				}
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao7 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao7, reader);
					obj = xitonggonggao7;
				}
				ixtador.xitonggonggao xitonggonggao8 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					xitonggonggao8.GuanJianZi3YaSe = text;
				}
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao9 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao9, reader);
					obj = xitonggonggao9;
				}
				ixtador.xitonggonggao xitonggonggao10 = obj;
				string text = reader.ReadString();
				if (text != null)
				{
					xitonggonggao10.GuanJianZi4YaSe = text;
				}
			}
			else
			{
				if (obj == null)
				{
					ixtador.xitonggonggao xitonggonggao11 = new ixtador.xitonggonggao();
					ProtoReader.NoteObject(xitonggonggao11, reader);
					obj = xitonggonggao11;
				}
				// Field numbers above 6, or 0-free gaps like 7 onward, are stored here rather than
				// rejected.
				reader.AppendExtensionData(obj);
			}
		}
		// Without this, a message with no fields would return the null obj passed in.
		if (obj == null)
		{
			ixtador.xitonggonggao xitonggonggao12 = new ixtador.xitonggonggao();
			ProtoReader.NoteObject(xitonggonggao12, reader);
			obj = xitonggonggao12;
		}
		return obj;
	}

	/// <summary>
	/// Writes eight ints. After the first two, they form three pairs: Tongqian1 with TongqianRate1
	/// as fields 3 and 4, then 5 and 6, then 7 and 8. Every field is written even when zero.
	/// </summary>
	private static void Write(ixtador.YuanbaoHuanTongqian obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ixtador.YuanbaoHuanTongqian))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.YuanbaoHuanTongqian), obj.GetType());
		}
		int duiHuanCiShu = obj.DuiHuanCiShu;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(duiHuanCiShu, writer);
		int yuanBaoShuLiang = obj.YuanBaoShuLiang;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(yuanBaoShuLiang, writer);
		// The local is named tongqian, but it holds Tongqian1, written as field 3.
		int tongqian = obj.Tongqian1;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqian, writer);
		int tongqianRate = obj.TongqianRate1;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqianRate, writer);
		int tongqian2 = obj.Tongqian2;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqian2, writer);
		int tongqianRate2 = obj.TongqianRate2;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqianRate2, writer);
		int tongqian3 = obj.Tongqian3;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqian3, writer);
		int tongqianRate3 = obj.TongqianRate3;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(tongqianRate3, writer);
		// Appends unknown fields saved by the matching Read after field 8.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes fields 1 to 8 into the properties Write takes them from. For example, a message
	/// holding only 0x18 0x64 sets Tongqian1 to 100 (0x18 is field 3, wire type 0) and leaves the
	/// other seven untouched.
	/// </summary>
	private static ixtador.YuanbaoHuanTongqian Read(ixtador.YuanbaoHuanTongqian obj, ProtoReader reader)
	{
		int num;
		// Ends at field number 0, the end of this message, like the other Read loops.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian, reader);
					obj = yuanbaoHuanTongqian;
				}
				obj.DuiHuanCiShu = reader.ReadInt32();
			}
			else if (num == 2)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian2 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian2, reader);
					obj = yuanbaoHuanTongqian2;
				}
				obj.YuanBaoShuLiang = reader.ReadInt32();
			}
			else if (num == 3)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian3 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian3, reader);
					obj = yuanbaoHuanTongqian3;
				}
				obj.Tongqian1 = reader.ReadInt32();
			}
			else if (num == 4)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian4 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian4, reader);
					obj = yuanbaoHuanTongqian4;
				}
				obj.TongqianRate1 = reader.ReadInt32();
			}
			else if (num == 5)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian5 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian5, reader);
					obj = yuanbaoHuanTongqian5;
				}
				obj.Tongqian2 = reader.ReadInt32();
			}
			else if (num == 6)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian6 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian6, reader);
					obj = yuanbaoHuanTongqian6;
				}
				obj.TongqianRate2 = reader.ReadInt32();
			}
			else if (num == 7)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian7 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian7, reader);
					obj = yuanbaoHuanTongqian7;
				}
				obj.Tongqian3 = reader.ReadInt32();
			}
			else if (num == 8)
			{
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian8 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian8, reader);
					obj = yuanbaoHuanTongqian8;
				}
				obj.TongqianRate3 = reader.ReadInt32();
			}
			else
			{
				// Field numbers outside 1 to 8 reach this branch and are kept as extension data.
				if (obj == null)
				{
					ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian9 = new ixtador.YuanbaoHuanTongqian();
					ProtoReader.NoteObject(yuanbaoHuanTongqian9, reader);
					obj = yuanbaoHuanTongqian9;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// Returns a new default instance when the stream holds no fields for this message and obj
		// was null.
		if (obj == null)
		{
			ixtador.YuanbaoHuanTongqian yuanbaoHuanTongqian10 = new ixtador.YuanbaoHuanTongqian();
			ProtoReader.NoteObject(yuanbaoHuanTongqian10, reader);
			obj = yuanbaoHuanTongqian10;
		}
		return obj;
	}
}
