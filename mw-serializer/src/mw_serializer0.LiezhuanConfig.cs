/*
 * Serializes a LiezhuanConfig record into a protobuf stream through protobuf-net's ProtoWriter, as
 * one member of the partial mw_serializer0 type model. The single Write method checks the runtime
 * type, then writes each property as a field header followed by its value, in ascending
 * field-number order from 1 to 71. Integer properties go out as varints and are written even when
 * zero. Floats go out as four-byte Fixed32 values, and strings are written only when non-null. Any
 * stored unknown fields are appended last, so extra fields from an earlier read can be carried
 * through a round trip.
 */
using System;
using ixtador;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_serializer0 : TypeModel
{
	/// <summary>
	/// Takes the instance and the target writer and writes field content only; it starts and ends
	/// no sub-item itself, so any message framing around these fields is up to the caller.
	/// </summary>
	private static void Write(LiezhuanConfig a, ProtoWriter b)
	{
		// The runtime type must match exactly, so an instance of a subclass is passed to
		// ThrowUnexpectedSubtype instead of being written with this field layout. A null instance
		// fails earlier, because GetType is called on it.
		if (a.GetType() != typeof(LiezhuanConfig))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(LiezhuanConfig), a.GetType());
		}
		int iD = a.ID;
		// Each header packs the field number and wire type into one varint as (field << 3) |
		// wireType. For field 1 with Variant (0) that is 8, one byte. From field 16 on, the tag is
		// 128 or more and takes two bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// A non-negative value is written as a plain varint, so an ID of 300 becomes the bytes
		// 0xAC 0x02. A negative value is sign-extended and takes ten bytes. Zero is still written,
		// so the reader always finds this field.
		ProtoWriter.WriteInt32(iD, b);
		int num = a.zhenying01;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		string text = a.zhenyingtu;
		// A null string is left out entirely, and on reading the property keeps whatever value the
		// reader starts it with. An empty string is not null, so it is written as a zero-length
		// field.
		if (text != null)
		{
			// The String wire type (2) gives a tag of (3 << 3) | 2 = 26 here. WriteString then
			// writes the UTF-8 byte length as a varint, followed by the bytes themselves.
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		string text2 = a.touxiangkuang;
		if (text2 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(text2, b);
		}
		int num2 = a.liezhuanwujiangID;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
		int num3 = a.liezhuanfubenming;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);
		string text3 = a.guanqiatu;
		if (text3 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(text3, b);
		}
		string text4 = a.MapResName;
		if (text4 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(text4, b);
		}
		int num4 = a.Xulie01;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(num4, b);
		int num5 = a.meitiancishu;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteInt32(num5, b);
		int num6 = a.kaiqitiaojian01;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteInt32(num6, b);
		int num7 = a.kaiqitiaojian02;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteInt32(num7, b);
		int level = a.Level;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
		ProtoWriter.WriteInt32(level, b);
		int costXingdongli = a.CostXingdongli;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
		ProtoWriter.WriteInt32(costXingdongli, b);
		int fightCount = a.FightCount;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
		ProtoWriter.WriteInt32(fightCount, b);
		int shixian = a.Shixian;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
		ProtoWriter.WriteInt32(shixian, b);
		// Fields 17 to 52 come in pairs: a Pro value on each odd number and a DropID value on the
		// even number after it. The pairs are grouped as 11–16, 21–26 and 31–36. The reader must
		// use the same number for each member of every pair, or the values land in the wrong
		// properties.
		int enemy11Pro = a.Enemy11Pro;
		ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy11Pro, b);
		int enmey11DropID = a.Enmey11DropID;
		ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey11DropID, b);
		int enemy12Pro = a.Enemy12Pro;
		ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy12Pro, b);
		int enmey12DropID = a.Enmey12DropID;
		ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey12DropID, b);
		int enemy13Pro = a.Enemy13Pro;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy13Pro, b);
		int enmey13DropID = a.Enmey13DropID;
		ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey13DropID, b);
		int enemy14Pro = a.Enemy14Pro;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy14Pro, b);
		int enmey14DropID = a.Enmey14DropID;
		ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey14DropID, b);
		int enemy15Pro = a.Enemy15Pro;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy15Pro, b);
		int enmey15DropID = a.Enmey15DropID;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey15DropID, b);
		int enemy16Pro = a.Enemy16Pro;
		ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy16Pro, b);
		int enmey16DropID = a.Enmey16DropID;
		ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey16DropID, b);
		int enemy21Pro = a.Enemy21Pro;
		ProtoWriter.WriteFieldHeader(29, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy21Pro, b);
		int enemy21DropID = a.Enemy21DropID;
		ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy21DropID, b);
		int enemy22Pro = a.Enemy22Pro;
		ProtoWriter.WriteFieldHeader(31, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy22Pro, b);
		int enmey22DropID = a.Enmey22DropID;
		ProtoWriter.WriteFieldHeader(32, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey22DropID, b);
		int enemy23Pro = a.Enemy23Pro;
		ProtoWriter.WriteFieldHeader(33, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy23Pro, b);
		int enmey23DropID = a.Enmey23DropID;
		ProtoWriter.WriteFieldHeader(34, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey23DropID, b);
		int enemy24Pro = a.Enemy24Pro;
		ProtoWriter.WriteFieldHeader(35, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy24Pro, b);
		int enmey24DropID = a.Enmey24DropID;
		ProtoWriter.WriteFieldHeader(36, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey24DropID, b);
		int enemy25Pro = a.Enemy25Pro;
		ProtoWriter.WriteFieldHeader(37, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy25Pro, b);
		int enmey25DropID = a.Enmey25DropID;
		ProtoWriter.WriteFieldHeader(38, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey25DropID, b);
		int enemy26Pro = a.Enemy26Pro;
		ProtoWriter.WriteFieldHeader(39, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy26Pro, b);
		int enmey26DropID = a.Enmey26DropID;
		ProtoWriter.WriteFieldHeader(40, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey26DropID, b);
		int enemy31Pro = a.Enemy31Pro;
		ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy31Pro, b);
		int enmey31DropID = a.Enmey31DropID;
		ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey31DropID, b);
		int enemy32Pro = a.Enemy32Pro;
		ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy32Pro, b);
		int enmey32DropID = a.Enmey32DropID;
		ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey32DropID, b);
		int enemy33Pro = a.Enemy33Pro;
		ProtoWriter.WriteFieldHeader(45, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy33Pro, b);
		int enmey33DropID = a.Enmey33DropID;
		ProtoWriter.WriteFieldHeader(46, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey33DropID, b);
		int enemy34Pro = a.Enemy34Pro;
		ProtoWriter.WriteFieldHeader(47, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy34Pro, b);
		int enmey34DropID = a.Enmey34DropID;
		ProtoWriter.WriteFieldHeader(48, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey34DropID, b);
		int enemy35Pro = a.Enemy35Pro;
		ProtoWriter.WriteFieldHeader(49, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy35Pro, b);
		int enmey35DropID = a.Enmey35DropID;
		ProtoWriter.WriteFieldHeader(50, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey35DropID, b);
		int enemy36Pro = a.Enemy36Pro;
		ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemy36Pro, b);
		int enmey36DropID = a.Enmey36DropID;
		ProtoWriter.WriteFieldHeader(52, WireType.Variant, b);
		ProtoWriter.WriteInt32(enmey36DropID, b);
		int bossChuChangDuiHuaKuang = a.BOSSChuChangDuiHuaKuang;
		ProtoWriter.WriteFieldHeader(53, WireType.Variant, b);
		ProtoWriter.WriteInt32(bossChuChangDuiHuaKuang, b);
		int bossSiWangDuiHuaKuang = a.BOSSSiWangDuiHuaKuang;
		ProtoWriter.WriteFieldHeader(54, WireType.Variant, b);
		ProtoWriter.WriteInt32(bossSiWangDuiHuaKuang, b);
		int enemyZhenfa = a.EnemyZhenfa;
		ProtoWriter.WriteFieldHeader(55, WireType.Variant, b);
		ProtoWriter.WriteInt32(enemyZhenfa, b);
		int fuBenBOSSIDHao = a.FuBenBOSSIDHao;
		ProtoWriter.WriteFieldHeader(56, WireType.Variant, b);
		ProtoWriter.WriteInt32(fuBenBOSSIDHao, b);
		int keZhaomuWujiang = a.KeZhaomuWujiang;
		ProtoWriter.WriteFieldHeader(57, WireType.Variant, b);
		ProtoWriter.WriteInt32(keZhaomuWujiang, b);
		float zhaomuJilv = a.ZhaomuJilv;
		// Fixed32 is wire type 5, so the tag is (58 << 3) | 5 = 469, a two-byte varint. It is
		// followed by exactly four little-endian IEEE 754 bytes. Unlike the int fields, a negative
		// value takes no extra space, and NaN or infinity pass through as their bit patterns.
		ProtoWriter.WriteFieldHeader(58, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(zhaomuJilv, b);
		// Fields 59–61 and 62–64 share one shape: an int, a Fixed32 float, then an int. Changing a
		// wire type here without matching the reader would make it misread that value.
		int costYuanBao = a.CostYuanBao;
		ProtoWriter.WriteFieldHeader(59, WireType.Variant, b);
		ProtoWriter.WriteInt32(costYuanBao, b);
		float yuanBaoDiShengJiLue = a.YuanBaoDiShengJiLue;
		ProtoWriter.WriteFieldHeader(60, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(yuanBaoDiShengJiLue, b);
		int yuanBaoDiShengBeiShu = a.YuanBaoDiShengBeiShu;
		ProtoWriter.WriteFieldHeader(61, WireType.Variant, b);
		ProtoWriter.WriteInt32(yuanBaoDiShengBeiShu, b);
		int costMoney = a.CostMoney;
		ProtoWriter.WriteFieldHeader(62, WireType.Variant, b);
		ProtoWriter.WriteInt32(costMoney, b);
		float tongJianDiShengJiLue = a.TongJianDiShengJiLue;
		ProtoWriter.WriteFieldHeader(63, WireType.Fixed32, b);
		ProtoWriter.WriteSingle(tongJianDiShengJiLue, b);
		int tongJianDiShengBeiShu = a.TongJianDiShengBeiShu;
		ProtoWriter.WriteFieldHeader(64, WireType.Variant, b);
		ProtoWriter.WriteInt32(tongJianDiShengBeiShu, b);
		int zhaomuFail = a.ZhaomuFail;
		ProtoWriter.WriteFieldHeader(65, WireType.Variant, b);
		ProtoWriter.WriteInt32(zhaomuFail, b);
		int shengliJunzhuWeiming = a.ShengliJunzhuWeiming;
		ProtoWriter.WriteFieldHeader(66, WireType.Variant, b);
		ProtoWriter.WriteInt32(shengliJunzhuWeiming, b);
		int shengliWujiangJingyan = a.ShengliWujiangJingyan;
		ProtoWriter.WriteFieldHeader(67, WireType.Variant, b);
		ProtoWriter.WriteInt32(shengliWujiangJingyan, b);
		int shibaiJunzhuWeiming = a.ShibaiJunzhuWeiming;
		ProtoWriter.WriteFieldHeader(68, WireType.Variant, b);
		ProtoWriter.WriteInt32(shibaiJunzhuWeiming, b);
		int shibaiWujiangJingyan = a.ShibaiWujiangJingyan;
		ProtoWriter.WriteFieldHeader(69, WireType.Variant, b);
		ProtoWriter.WriteInt32(shibaiWujiangJingyan, b);
		int tuiJianZhanDouLi = a.TuiJianZhanDouLi;
		ProtoWriter.WriteFieldHeader(70, WireType.Variant, b);
		ProtoWriter.WriteInt32(tuiJianZhanDouLi, b);
		// Field 71 is the highest number used. A new property needs a number not already listed
		// here, such as 72, because reusing a number would give existing data a different meaning.
		int liezhuanjuqingID = a.liezhuanjuqingID;
		ProtoWriter.WriteFieldHeader(71, WireType.Variant, b);
		ProtoWriter.WriteInt32(liezhuanjuqingID, b);
		// Called after all known fields 1–71 are written, this writes back any unrecognised fields
		// stored on the instance from an earlier read. If the instance keeps no extension data,
		// nothing more is written.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
