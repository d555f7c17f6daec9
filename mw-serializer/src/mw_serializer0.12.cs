/*
 * Converts several configuration record types to and from the protocol buffers wire format through
 * the protobuf-net ProtoReader and ProtoWriter, with a static Read for each type and, for every
 * type except ItemPriceConfig, a matching static Write. Each Write refuses any subclass, emits
 * every property as a numbered field in a fixed ascending order whatever its value, and finishes
 * by appending the object's stored extension data. Each Read walks field headers until the reader
 * reports none left, and creates its result on the first field when the caller passed null. It
 * assigns known field numbers to properties and keeps any other number as extension data. A Read
 * and Write pair only round-trip while both sides use the same field number and wire type for each
 * property.
 */
#pragma warning disable 1591
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills an ItemPriceConfig from the reader, either into the instance passed in or into a new
	/// one. When an instance is passed in, fields absent from the stream keep whatever values it
	/// already had, and a repeated field number overwrites the earlier value, so the last one wins.
	/// For a message holding fields 1 and 11, DaoJuID is set, field 11 goes to extension data, and
	/// the loop then ends because no header remains.
	/// </summary>
	static ixtador.ItemPriceConfig Read(ixtador.ItemPriceConfig obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields a positive field number for each field and zero once the current
		// message is exhausted, which is the only way this loop ends.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				// The object is created here, on the first field, only when the caller supplied
				// none. NoteObject registers the new instance with the reader, which protobuf-net
				// uses for reference tracking, before any property is set. Every branch repeats
				// this check because any field number may arrive first.
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					// The assignment inside the call hands the same new instance to NoteObject and
					// to created, which then becomes obj for the rest of the method.
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				// Field 1 is a 32-bit varint; a negative int32 on the wire takes ten bytes,
				// because varints sign-extend negative values to 64 bits.
				obj.DaoJuID = source.ReadInt32();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				// PinZhi is the only field in this type read as a 64-bit varint, so it accepts
				// values beyond the int range; a small non-negative value has the same bytes
				// whether it was written as a 32-bit or a 64-bit varint.
				obj.PinZhi = source.ReadInt64();
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.TongqianPrice = source.ReadInt32();
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.YuanbaoPrice = source.ReadInt32();
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.RongyuPrice = source.ReadInt32();
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.ZizhongPrice = source.ReadInt32();
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.GongxianPrice = source.ReadInt32();
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.GongxunPrice = source.ReadInt32();
			}
			else if (fieldNumber == 10)
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				obj.ShengwangPrice = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.ItemPriceConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
					obj = created;
				}
				// Any field number outside 1 to 10, for example 11, is kept as extension data on
				// the object instead of being dropped, so a later write can emit it again. Storing
				// it needs the object to exist, hence the creation just above.
				source.AppendExtensionData(obj);
			}
		}
		// When the message has no fields at all, the loop never runs and a fresh, registered
		// instance with default property values is created here, so this method never returns
		// null.
		if (obj == null)
		{
			ixtador.ItemPriceConfig created;
			ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemPriceConfig(), source);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an ItemRewardConfig as nine fields numbered 1 to 9, followed by its extension data.
	/// obj must not be null, since GetType is called on it before anything is written.
	/// </summary>
	static void Write(ixtador.ItemRewardConfig obj, ProtoBuf.ProtoWriter dest)
	{
		// The field list below covers only this exact type, so a subclass instance is rejected
		// through ThrowUnexpectedSubtype instead of being written with its extra members lost.
		if (obj.GetType() != typeof(ixtador.ItemRewardConfig))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.ItemRewardConfig), obj.GetType());
		}
		int shiWenJiangLiIDHao = obj.ShiWenJiangLiIDHao;
		// Every property is written unconditionally, zeros included, so each field costs at least
		// a header byte and a value byte. The header for field 1 with the varint wire type is (1
		// << 3) | 0 = 8, which is one byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(shiWenJiangLiIDHao, dest);
		int shiWenJiangLiChongLei = obj.ShiWenJiangLiChongLei;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(shiWenJiangLiChongLei, dest);
		int shiYongHuoBi = obj.ShiYongHuoBi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(shiYongHuoBi, dest);
		int huoBiShuLiang = obj.HuoBiShuLiang;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(huoBiShuLiang, dest);
		float shiWen = obj.ShiWen;
		// ShiWen is a float and is sent as Fixed32: four little-endian bytes after the header (5
		// << 3) | 5 = 45.
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, dest);
		ProtoBuf.ProtoWriter.WriteSingle(shiWen, dest);
		int xiaoChuShiWenHuoBi = obj.XiaoChuShiWenHuoBi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(xiaoChuShiWenHuoBi, dest);
		int xiaoChuShiWenHuoBiShuLiang = obj.XiaoChuShiWenHuoBiShuLiang;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(xiaoChuShiWenHuoBiShuLiang, dest);
		int diaoLaBiaoIDHao = obj.DiaoLaBiaoIDHao;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(diaoLaBiaoIDHao, dest);
		int suiJiHuoDeShuLiang = obj.SuiJiHuoDeShuLiang;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(suiJiHuoDeShuLiang, dest);
		// Extension data gathered by an earlier Read, such as unknown field numbers, is appended
		// after the known fields, so reading and then writing an object keeps those fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Mirrors the Write above: fields 1 to 4 and 6 to 9 are read as 32-bit varints and field 5 as
	/// a single-precision float. Any other number goes to extension data. An instance passed in is
	/// updated in place, as in the other Read methods.
	/// </summary>
	static ixtador.ItemRewardConfig Read(ixtador.ItemRewardConfig obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// The loop ends when ReadFieldHeader returns zero, at the end of this message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.ShiWenJiangLiIDHao = source.ReadInt32();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.ShiWenJiangLiChongLei = source.ReadInt32();
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.ShiYongHuoBi = source.ReadInt32();
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.HuoBiShuLiang = source.ReadInt32();
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				// Field 5 is the only float in this type; ReadSingle decodes the Fixed32 value
				// that Write emits for it.
				obj.ShiWen = source.ReadSingle();
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.XiaoChuShiWenHuoBi = source.ReadInt32();
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.XiaoChuShiWenHuoBiShuLiang = source.ReadInt32();
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.DiaoLaBiaoIDHao = source.ReadInt32();
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				obj.SuiJiHuoDeShuLiang = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.ItemRewardConfig created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
					obj = created;
				}
				// Numbers other than 1 to 9 land here and are kept with the object, so the Write
				// above appends them again.
				source.AppendExtensionData(obj);
			}
		}
		// An empty message still yields a new, registered instance rather than null.
		if (obj == null)
		{
			ixtador.ItemRewardConfig created;
			ProtoBuf.ProtoReader.NoteObject(created = new ixtador.ItemRewardConfig(), source);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a jinengxulie as three 32-bit varint fields, WuJiangID as 1, JiNengXuLiHao as 2 and
	/// JiNengID as 3, then its extension data. For values 5, 2 and 300, the headers are the bytes
	/// 8, 16 and 24, and the values take one, one and two bytes, because 300 needs more than seven
	/// bits.
	/// </summary>
	static void Write(ixtador.jinengxulie obj, ProtoBuf.ProtoWriter dest)
	{
		// A subclass instance throws here instead of being written as if it were the base type.
		if (obj.GetType() != typeof(ixtador.jinengxulie))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.jinengxulie), obj.GetType());
		}
		int wuJiangID = obj.WuJiangID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiangID, dest);
		int jiNengXuLiHao = obj.JiNengXuLiHao;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(jiNengXuLiHao, dest);
		int jiNengID = obj.JiNengID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(jiNengID, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads back the three numbered fields of a jinengxulie. Numbers above 3 are kept as extension
	/// data, and an empty message still produces a new instance.
	/// </summary>
	static ixtador.jinengxulie Read(ixtador.jinengxulie obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Each pass reads one header; a field number of zero ends the message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					ixtador.jinengxulie created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jinengxulie(), source);
					obj = created;
				}
				obj.WuJiangID = source.ReadInt32();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					ixtador.jinengxulie created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jinengxulie(), source);
					obj = created;
				}
				obj.JiNengXuLiHao = source.ReadInt32();
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					ixtador.jinengxulie created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jinengxulie(), source);
					obj = created;
				}
				obj.JiNengID = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.jinengxulie created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jinengxulie(), source);
					obj = created;
				}
				// Unknown numbers are stored on the object so that the Write above can emit them
				// again after the three known fields.
				source.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			ixtador.jinengxulie created;
			ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jinengxulie(), source);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a jingjichangjiqiren as 26 varint fields in ascending order: eleven single fields
	/// numbered 1 to 11, then five slots of three fields each. Slot n's ID uses field 12 + 3 × (n −
	/// 1), its DengJi the next number and its Lunhui the one after. Slot 3, for example, gets 18,
	/// 19 and 20, and slot 5 ends at 26.
	/// </summary>
	static void Write(ixtador.jingjichangjiqiren obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(ixtador.jingjichangjiqiren))
		{
			// Only the exact type may be written, because the field list covers no members a
			// subclass might add.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.jingjichangjiqiren), obj.GetType());
		}
		int jiQiRenIDHao = obj.JiQiRenIDHao;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(jiQiRenIDHao, dest);
		int jingJiChangBaiMing = obj.JingJiChangBaiMing;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(jingJiChangBaiMing, dest);
		int chuShiZiChong = obj.ChuShiZiChong;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(chuShiZiChong, dest);
		int yiLueDuiCiShu = obj.YiLueDuiCiShu;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(yiLueDuiCiShu, dest);
		int yiLueDuiZiChong = obj.YiLueDuiZiChong;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(yiLueDuiZiChong, dest);
		int baoWuDengJi = obj.BaoWuDengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(baoWuDengJi, dest);
		int junZhuNiChenZiFuChuanID = obj.JunZhuNiChenZiFuChuanID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(junZhuNiChenZiFuChuanID, dest);
		int junZhuTouXiangJunZhuID = obj.JunZhuTouXiangJunZhuID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(junZhuTouXiangJunZhuID, dest);
		int junZhuTouXiangShanE = obj.JunZhuTouXiangShanE;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(junZhuTouXiangShanE, dest);
		int junZhuVIPDengJi = obj.JunZhuVIPDengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(junZhuVIPDengJi, dest);
		int junZhuJueLiID = obj.JunZhuJueLiID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(junZhuJueLiID, dest);
		// Fields 12 to 14 hold the first slot. The same ID, DengJi and Lunhui order repeats for
		// slots 2 to 5, and the Read below must keep this numbering for values to land in the
		// right slot.
		int wuJiang1ID = obj.WuJiang1ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang1ID, dest);
		int wuJiang1DengJi = obj.WuJiang1DengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang1DengJi, dest);
		int lunhui1 = obj.Lunhui1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lunhui1, dest);
		int wuJiang2ID = obj.WuJiang2ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang2ID, dest);
		int wuJiang2DengJi = obj.WuJiang2DengJi;
		// From field 16 on, each header takes two bytes, since 16 << 3 = 128 no longer fits in a
		// one-byte varint; fields 1 to 15 need one byte.
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang2DengJi, dest);
		int lunhui2 = obj.Lunhui2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lunhui2, dest);
		int wuJiang3ID = obj.WuJiang3ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang3ID, dest);
		int wuJiang3DengJi = obj.WuJiang3DengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang3DengJi, dest);
		int lunhui3 = obj.Lunhui3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lunhui3, dest);
		int wuJiang4ID = obj.WuJiang4ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang4ID, dest);
		int wuJiang4DengJi = obj.WuJiang4DengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang4DengJi, dest);
		int lunhui4 = obj.Lunhui4;
		ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lunhui4, dest);
		int wuJiang5ID = obj.WuJiang5ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang5ID, dest);
		int wuJiang5DengJi = obj.WuJiang5DengJi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(wuJiang5DengJi, dest);
		int lunhui5 = obj.Lunhui5;
		ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(lunhui5, dest);
		// Extension data is written after all 26 known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Maps field numbers 1 to 26 back to the same properties that Write uses, and a number such as
	/// 27 goes to extension data. Because each slot value is a separate property, a stream holding
	/// only field 18 sets WuJiang3ID and leaves every other field at its current or default value.
	/// </summary>
	static ixtador.jingjichangjiqiren Read(ixtador.jingjichangjiqiren obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// The loop runs until the header read returns zero, at the end of this message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JiQiRenIDHao = source.ReadInt32();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JingJiChangBaiMing = source.ReadInt32();
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.ChuShiZiChong = source.ReadInt32();
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.YiLueDuiCiShu = source.ReadInt32();
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.YiLueDuiZiChong = source.ReadInt32();
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.BaoWuDengJi = source.ReadInt32();
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JunZhuNiChenZiFuChuanID = source.ReadInt32();
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JunZhuTouXiangJunZhuID = source.ReadInt32();
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JunZhuTouXiangShanE = source.ReadInt32();
			}
			else if (fieldNumber == 10)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JunZhuVIPDengJi = source.ReadInt32();
			}
			else if (fieldNumber == 11)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.JunZhuJueLiID = source.ReadInt32();
			}
			else if (fieldNumber == 12)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				// Field 12 starts the first slot; the slot for a field number f in 12 to 26 is (f
				// − 12) / 3 + 1, so field 20 gives (20 − 12) / 3 + 1 = 3, in integer division.
				obj.WuJiang1ID = source.ReadInt32();
			}
			else if (fieldNumber == 13)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang1DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 14)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.Lunhui1 = source.ReadInt32();
			}
			else if (fieldNumber == 15)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang2ID = source.ReadInt32();
			}
			else if (fieldNumber == 16)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang2DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 17)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.Lunhui2 = source.ReadInt32();
			}
			else if (fieldNumber == 18)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang3ID = source.ReadInt32();
			}
			else if (fieldNumber == 19)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang3DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 20)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.Lunhui3 = source.ReadInt32();
			}
			else if (fieldNumber == 21)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang4ID = source.ReadInt32();
			}
			else if (fieldNumber == 22)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang4DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 23)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.Lunhui4 = source.ReadInt32();
			}
			else if (fieldNumber == 24)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang5ID = source.ReadInt32();
			}
			else if (fieldNumber == 25)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.WuJiang5DengJi = source.ReadInt32();
			}
			else if (fieldNumber == 26)
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				obj.Lunhui5 = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.jingjichangjiqiren created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
					obj = created;
				}
				// Field numbers outside 1 to 26 are kept here rather than dropped.
				source.AppendExtensionData(obj);
			}
		}
		// An empty message still returns a new, registered instance.
		if (obj == null)
		{
			ixtador.jingjichangjiqiren created;
			ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangjiqiren(), source);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes a jingjichangpaiming as four 32-bit varint fields, MingCi as 1, BaiMingCiXianQi as 2,
	/// DiaoLaBiaoIDHao as 3 and ChenHaoID as 4, and then its extension data. As in the other Write
	/// methods, zero values are written too, so every object costs at least eight bytes before its
	/// extension data.
	/// </summary>
	static void Write(ixtador.jingjichangpaiming obj, ProtoBuf.ProtoWriter dest)
	{
		// A subclass instance is rejected, since only this type's four properties would be
		// written.
		if (obj.GetType() != typeof(ixtador.jingjichangpaiming))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.jingjichangpaiming), obj.GetType());
		}
		int mingCi = obj.MingCi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(mingCi, dest);
		int baiMingCiXianQi = obj.BaiMingCiXianQi;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(baiMingCiXianQi, dest);
		int diaoLaBiaoIDHao = obj.DiaoLaBiaoIDHao;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(diaoLaBiaoIDHao, dest);
		int chenHaoID = obj.ChenHaoID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(chenHaoID, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads the four fields of a jingjichangpaiming back into the instance passed in, or into a
	/// new one when it is null. Numbers other than 1 to 4 become extension data, and fields missing
	/// from the stream keep their current values.
	/// </summary>
	static ixtador.jingjichangpaiming Read(ixtador.jingjichangpaiming obj, ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero once this message has no fields left, and the loop stops
		// there.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					ixtador.jingjichangpaiming created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
					obj = created;
				}
				obj.MingCi = source.ReadInt32();
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					ixtador.jingjichangpaiming created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
					obj = created;
				}
				obj.BaiMingCiXianQi = source.ReadInt32();
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					ixtador.jingjichangpaiming created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
					obj = created;
				}
				obj.DiaoLaBiaoIDHao = source.ReadInt32();
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					ixtador.jingjichangpaiming created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
					obj = created;
				}
				obj.ChenHaoID = source.ReadInt32();
			}
			else
			{
				if (obj == null)
				{
					ixtador.jingjichangpaiming created;
					ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
					obj = created;
				}
				// Unknown numbers, such as a field 5, are stored so that the Write above appends
				// them after the four known fields.
				source.AppendExtensionData(obj);
			}
		}
		// When no field was read, a new instance with default values is created and registered, so
		// the result is never null.
		if (obj == null)
		{
			ixtador.jingjichangpaiming created;
			ProtoBuf.ProtoReader.NoteObject(created = new ixtador.jingjichangpaiming(), source);
			obj = created;
		}
		return obj;
	}
}
#pragma warning restore 1591
