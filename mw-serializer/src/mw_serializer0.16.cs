public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Builds or fills a LiezhuanConfig from the current protobuf message. The caller may pass an
/// existing instance to merge into, or null. In that case the instance is created only when the
/// first field arrives or, for an empty message, after the loop. Each field number from 1 to 71
/// maps to exactly one member. Any other number goes to extension data.
/// </summary>
private static ixtador.LiezhuanConfig Read(ixtador.LiezhuanConfig obj, ProtoBuf.ProtoReader reader)
{
int num;
// ReadFieldHeader returns 0 when the message has no more fields, which ends the loop. Each
// positive value is a field number whose payload must be consumed by exactly one read call before
// the next header.
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num)
{
case 1:
// Every case repeats this lazy creation, because fields may arrive in any order and the first one
// seen must allocate the instance.
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
// Registers the new instance with the reader right after construction and before any member is
// assigned. This lets the reader associate the object with the message being read.
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// A repeated field number simply overwrites the earlier value, so the last occurrence in the
// stream wins.
obj.ID = reader.ReadInt32();
continue;
case 2:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.zhenying01 = reader.ReadInt32();
continue;
case 3:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
{
string tmp = reader.ReadString();
// A null string leaves the member at its current value instead of clearing it. A merged instance
// keeps its old text, and a new one keeps whatever the constructor set.
if (tmp != null)
{
obj.zhenyingtu = tmp;
}
}
continue;
case 4:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
{
string tmp = reader.ReadString();
if (tmp != null)
{
obj.touxiangkuang = tmp;
}
}
continue;
case 5:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Ints are read according to the wire type carried in the header just read. A field written with
// an incompatible wire type makes the reader fail rather than skip.
obj.liezhuanwujiangID = reader.ReadInt32();
continue;
case 6:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.liezhuanfubenming = reader.ReadInt32();
continue;
case 7:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
{
string tmp = reader.ReadString();
if (tmp != null)
{
obj.guanqiatu = tmp;
}
}
continue;
case 8:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
{
string tmp = reader.ReadString();
if (tmp != null)
{
obj.MapResName = tmp;
}
}
continue;
case 9:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Xulie01 = reader.ReadInt32();
continue;
case 10:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.meitiancishu = reader.ReadInt32();
continue;
case 11:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.kaiqitiaojian01 = reader.ReadInt32();
continue;
case 12:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.kaiqitiaojian02 = reader.ReadInt32();
continue;
case 13:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Level = reader.ReadInt32();
continue;
case 14:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.CostXingdongli = reader.ReadInt32();
continue;
case 15:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.FightCount = reader.ReadInt32();
continue;
case 16:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Shixian = reader.ReadInt32();
continue;
case 17:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Fields 17 to 52 come in pairs for 18 enemy slots: the odd number is the Pro member and the next
// even number is the DropID member. The slot named r,c sits at field 17 + 2*((r-1)*6 + (c-1)). For
// example, Enemy23Pro gives 17 + 2*(6+2) = 33, and its DropID is field 34.
obj.Enemy11Pro = reader.ReadInt32();
continue;
case 18:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey11DropID = reader.ReadInt32();
continue;
case 19:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy12Pro = reader.ReadInt32();
continue;
case 20:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey12DropID = reader.ReadInt32();
continue;
case 21:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy13Pro = reader.ReadInt32();
continue;
case 22:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey13DropID = reader.ReadInt32();
continue;
case 23:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy14Pro = reader.ReadInt32();
continue;
case 24:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey14DropID = reader.ReadInt32();
continue;
case 25:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy15Pro = reader.ReadInt32();
continue;
case 26:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey15DropID = reader.ReadInt32();
continue;
case 27:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy16Pro = reader.ReadInt32();
continue;
case 28:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey16DropID = reader.ReadInt32();
continue;
case 29:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy21Pro = reader.ReadInt32();
continue;
case 30:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Field 30 assigns Enemy21DropID, the member this case names. The neighbouring DropID members use
// a different spelling, so each case must be matched by its field number, not by guessing the
// name.
obj.Enemy21DropID = reader.ReadInt32();
continue;
case 31:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy22Pro = reader.ReadInt32();
continue;
case 32:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey22DropID = reader.ReadInt32();
continue;
case 33:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy23Pro = reader.ReadInt32();
continue;
case 34:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey23DropID = reader.ReadInt32();
continue;
case 35:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy24Pro = reader.ReadInt32();
continue;
case 36:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey24DropID = reader.ReadInt32();
continue;
case 37:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy25Pro = reader.ReadInt32();
continue;
case 38:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey25DropID = reader.ReadInt32();
continue;
case 39:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy26Pro = reader.ReadInt32();
continue;
case 40:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey26DropID = reader.ReadInt32();
continue;
case 41:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy31Pro = reader.ReadInt32();
continue;
case 42:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey31DropID = reader.ReadInt32();
continue;
case 43:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy32Pro = reader.ReadInt32();
continue;
case 44:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey32DropID = reader.ReadInt32();
continue;
case 45:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy33Pro = reader.ReadInt32();
continue;
case 46:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey33DropID = reader.ReadInt32();
continue;
case 47:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy34Pro = reader.ReadInt32();
continue;
case 48:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey34DropID = reader.ReadInt32();
continue;
case 49:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy35Pro = reader.ReadInt32();
continue;
case 50:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey35DropID = reader.ReadInt32();
continue;
case 51:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enemy36Pro = reader.ReadInt32();
continue;
case 52:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Enmey36DropID = reader.ReadInt32();
continue;
case 53:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.BOSSChuChangDuiHuaKuang = reader.ReadInt32();
continue;
case 54:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.BOSSSiWangDuiHuaKuang = reader.ReadInt32();
continue;
case 55:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.EnemyZhenfa = reader.ReadInt32();
continue;
case 56:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.FuBenBOSSIDHao = reader.ReadInt32();
continue;
case 57:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.KeZhaomuWujiang = reader.ReadInt32();
continue;
case 58:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Fields 58, 60 and 63 are read as single-precision floats, unlike the surrounding ints. Writer
// and reader must agree on this per field number.
obj.ZhaomuJilv = reader.ReadSingle();
continue;
case 59:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.CostYuanBao = reader.ReadInt32();
continue;
case 60:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.YuanBaoDiShengJiLue = reader.ReadSingle();
continue;
case 61:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.YuanBaoDiShengBeiShu = reader.ReadInt32();
continue;
case 62:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.CostMoney = reader.ReadInt32();
continue;
case 63:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.TongJianDiShengJiLue = reader.ReadSingle();
continue;
case 64:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.TongJianDiShengBeiShu = reader.ReadInt32();
continue;
case 65:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ZhaomuFail = reader.ReadInt32();
continue;
case 66:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ShengliJunzhuWeiming = reader.ReadInt32();
continue;
case 67:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ShengliWujiangJingyan = reader.ReadInt32();
continue;
case 68:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ShibaiJunzhuWeiming = reader.ReadInt32();
continue;
case 69:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ShibaiWujiangJingyan = reader.ReadInt32();
continue;
case 70:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.TuiJianZhanDouLi = reader.ReadInt32();
continue;
case 71:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.liezhuanjuqingID = reader.ReadInt32();
continue;
// Field numbers with no case, such as 0-free gaps or anything above 71, are not discarded. They
// are stored on the object as extension data so a later write can emit them again.
default:
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// This call consumes the unknown field's payload. Without it, the next ReadFieldHeader would start
// in the middle of the payload.
reader.AppendExtensionData(obj);
continue;
}
}
// This is reached when the message had no fields at all and no instance was passed in. It
// guarantees the method never returns null, so an empty message yields a default-constructed
// config.
if(obj==null)
{
obj = new ixtador.LiezhuanConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
return obj;
}
/// <summary>
/// Writes a LoadingTipsConfig as two varint fields, 1 then 2, followed by any stored extension
/// data. The field numbers must stay in step with the matching Read below. obj must be non-null,
/// since GetType is called on it first.
/// </summary>
private static void Write(ixtador.LoadingTipsConfig obj, ProtoBuf.ProtoWriter writer)
{
// Only the exact type is accepted. A derived instance is reported through ThrowUnexpectedSubtype,
// because this writer knows only the base fields and would silently drop the rest.
if(obj.GetType() != typeof(ixtador.LoadingTipsConfig))
{ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LoadingTipsConfig), obj.GetType()); return; }
{
int val = obj.ID;
// The header with field number and wire type must precede the value. Variant means varint, so a
// negative int takes the full ten-byte varint form while small positives take one byte.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
// Zero values are written too; there is no default-skipping, so every listed field always appears
// in the output.
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.NameID;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
// Re-emits fields that Read placed in extension data, so unknown fields survive a read-then-write
// round trip. They are appended after the known fields.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Mirrors the LoadingTipsConfig writer. Fields 1 and 2 fill ID and NameID, and anything else
/// becomes extension data. An empty message still produces a new instance when null was passed.
/// </summary>
private static ixtador.LoadingTipsConfig Read(ixtador.LoadingTipsConfig obj, ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num)
{
case 1:
if(obj==null)
{
obj = new ixtador.LoadingTipsConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Writer and reader both use field 1 for ID. Renumbering one side alone would make values land in
// the wrong member or in extension data.
obj.ID = reader.ReadInt32();
continue;
case 2:
if(obj==null)
{
obj = new ixtador.LoadingTipsConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.NameID = reader.ReadInt32();
continue;
default:
if(obj==null)
{
obj = new ixtador.LoadingTipsConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
reader.AppendExtensionData(obj);
continue;
}
}
if(obj==null)
{
obj = new ixtador.LoadingTipsConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
return obj;
}
/// <summary>
/// Writes a LocalNoticeConfig as eight varint int fields numbered 1 through 8 in member order, then
/// extension data. The exact-type check is the same as in the other writer.
/// </summary>
private static void Write(ixtador.LocalNoticeConfig obj, ProtoBuf.ProtoWriter writer)
{
if(obj.GetType() != typeof(ixtador.LocalNoticeConfig))
{ ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.LocalNoticeConfig), obj.GetType()); return; }
{
int val = obj.ID;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
// TimeTpye is field 2 on both the write and read side, and the member name is used as it stands.
int val = obj.TimeTpye;
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.Time;
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.Bell;
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.Shock;
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.WakeUp;
ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
int val = obj.Title;
ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
{
// Conten is field 8, the last known field. Any new member would need the next free number here and
// a matching case in the reader.
int val = obj.Conten;
ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(val, writer);
}
// Extension data is written after field 8, so unknown fields collected by the reader keep their
// original numbers on output.
ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads a LocalNoticeConfig whose field numbers 1 to 8 must match the writer above. If the caller
/// passes an existing instance, fields absent from the message keep their current values.
/// </summary>
private static ixtador.LocalNoticeConfig Read(ixtador.LocalNoticeConfig obj, ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num)
{
case 1:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.ID = reader.ReadInt32();
continue;
case 2:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.TimeTpye = reader.ReadInt32();
continue;
case 3:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Time is a plain int here; any unit or meaning is decided by whatever uses the config, not by
// this reader.
obj.Time = reader.ReadInt32();
continue;
case 4:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Bell = reader.ReadInt32();
continue;
case 5:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Shock = reader.ReadInt32();
continue;
case 6:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.WakeUp = reader.ReadInt32();
continue;
case 7:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
obj.Title = reader.ReadInt32();
continue;
case 8:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// A message carrying field 8 more than once leaves Conten holding the last value read.
obj.Conten = reader.ReadInt32();
continue;
default:
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
// Unknown numbers, for example a field 9 from a newer writer, are kept here so the writer above
// can pass them through unchanged.
reader.AppendExtensionData(obj);
continue;
}
}
// Handles the zero-field message: without this, a null input would be returned as null instead of
// a default instance.
if(obj==null)
{
obj = new ixtador.LocalNoticeConfig();
ProtoBuf.ProtoReader.NoteObject(obj, reader);
}
return obj;
}
}
