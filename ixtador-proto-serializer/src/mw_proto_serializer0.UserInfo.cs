/*
 * Reads and writes protobuf wire data for the ixtador UserInfo_S2C and UserInfo2_S2C messages and
 * their nested ReceiveHandler types, as static helpers on a protobuf-net TypeModel. The two
 * message readers loop over field headers from a ProtoReader until it reports the end. If the
 * caller passed null, they create the target object on the first header. They assign known field
 * numbers to properties and store unknown ones as extension data. The UserInfo2_S2C writer emits
 * its fields in ascending number order and then re-emits that stored extension data, so unknown
 * fields survive a read-then-write round trip. The ReceiveHandler pair writes no fields, skips
 * every field it reads, and never creates an instance itself.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class mw_proto_serializer0 : TypeModel
{
  /// <summary>
  /// Merges one UserInfo_S2C message into instance, or into a new object when instance is null.
  /// Fields present in the stream overwrite the matching properties, and absent fields keep
  /// whatever value instance already had. A field number that appears twice is assigned twice, so
  /// its last occurrence wins.
  /// </summary>
  private static global::ixtador.UserInfo_S2C Read(global::ixtador.UserInfo_S2C instance, ProtoReader source)
  {
    int fieldNumber;
    // ReadFieldHeader returns the next field number, or zero or less at the end of the message,
    // which ends the loop. Each case must consume its field's value so that the next header is
    // read from the right position.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        // Field numbers with no case in this switch land here, for example 8 through 13 or
        // anything above 16.
        default:
          // Every branch repeats this lazy creation, so the object exists before its first
          // property or extension data is set, whichever field arrives first.
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            // The new object is registered with the reader through NoteObject before any field
            // value is applied to it.
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          // The unknown field's bytes are kept on the object through its IExtensible
          // implementation, so a writer that appends extension data can send them on. The cast
          // throws InvalidCastException if the type does not implement IExtensible.
          source.AppendExtensionData((IExtensible) instance);
          continue;
        // Each case reads its value with the reader method that matches the property's type. Int32
        // fields use ReadInt32, the two position fields use ReadSingle, field 3 uses ReadString
        // and field 16 uses ReadInt64.
        case 1:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.Modle = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.Head = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          // The string is applied only when it is non-null, so a null leaves Name at its previous
          // value. For a newly created object, that is whatever the constructor set.
          global::ixtador.UserInfo_S2C target = instance;
          string name = source.ReadString();
          if (name != null)
            target.Name = name;
          continue;
        case 4:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.Weiming = source.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.VIP = source.ReadInt32();
          continue;
        case 6:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          // PositionX and PositionZ are read as 32-bit floats with ReadSingle, unlike the integer
          // fields around them. This switch has no case that sets a Y coordinate.
          instance.PositionX = source.ReadSingle();
          continue;
        case 7:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.PositionZ = source.ReadSingle();
          continue;
        // The property called Chenghao uses number 14 here, whereas UserInfo2_S2C reads its
        // Chenghao from number 20. So a UserInfo_S2C payload read as UserInfo2_S2C would put field
        // 14 into MaxItemsCount.
        case 14:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.Chenghao = source.ReadInt32();
          continue;
        case 15:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          instance.JingJiChangPaiMing = source.ReadInt32();
          continue;
        case 16:
          if (instance == null)
          {
            global::ixtador.UserInfo_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
            instance = created;
          }
          // LastLoginTime is read as a 64-bit integer, while field 16 in UserInfo2_S2C is read as
          // a 32-bit value. This is another place where the two layouts differ.
          instance.LastLoginTime = source.ReadInt64();
          continue;
      }
    }
    // An empty message still returns a fresh registered object here, and a supplied instance is
    // returned as is, so this method never returns null.
    if (instance == null)
    {
      global::ixtador.UserInfo_S2C created;
      ProtoReader.NoteObject(created = new global::ixtador.UserInfo_S2C(), source);
      instance = created;
    }
    return instance;
  }

  /// <summary>
  /// Writes nothing to dest, so a ReceiveHandler contributes no fields of its own.
  /// </summary>
  private static void Write(global::ixtador.UserInfo_S2C.ReceiveHandler instance, ProtoWriter dest)
  {
  }

  /// <summary>
  /// Reading a ReceiveHandler never sets anything and returns the instance the caller passed. When
  /// none was passed, it calls ThrowCannotCreateInstance rather than constructing one.
  /// </summary>
  private static global::ixtador.UserInfo_S2C.ReceiveHandler Read(global::ixtador.UserInfo_S2C.ReceiveHandler instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      // The null check runs once per header, so a supplied instance goes straight to SkipField for
      // every field.
      if (instance == null)
      {
        // ThrowCannotCreateInstance raises an exception, so with a null instance the method stops
        // at the first field header instead of skipping anything.
        TypeModel.ThrowCannotCreateInstance(typeof (global::ixtador.UserInfo_S2C.ReceiveHandler));
        instance = (global::ixtador.UserInfo_S2C.ReceiveHandler) null;
      }
      // Every field is discarded with SkipField, which consumes its value according to its wire
      // type so the loop stays aligned on the next header.
      source.SkipField();
    }
    if (instance == null)
    {
      // This is reached when the message had no fields at all, or when every field was skipped. A
      // null instance still fails here, so even an empty ReceiveHandler message can only be read
      // into an existing object.
      TypeModel.ThrowCannotCreateInstance(typeof (global::ixtador.UserInfo_S2C.ReceiveHandler));
      instance = (global::ixtador.UserInfo_S2C.ReceiveHandler) null;
    }
    return instance;
  }

  /// <summary>
  /// Writes every known UserInfo2_S2C property as a protobuf field in ascending field number order,
  /// then appends any stored extension data. instance must be non-null, because its GetType() is
  /// called first.
  /// </summary>
  private static void Write(global::ixtador.UserInfo2_S2C instance, ProtoWriter dest)
  {
    // Only the exact type is accepted, and a subclass throws here, since this writer emits only
    // the fields listed below.
    if (instance.GetType() != typeof (global::ixtador.UserInfo2_S2C))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::ixtador.UserInfo2_S2C), instance.GetType());
    // Apart from field 38, each field is written unconditionally, even when its value is zero or
    // false. So every message carries all these headers, and reading it back overwrites every
    // matching property.
    int xingdongli = instance.Xingdongli;
    // Integer and time fields use WireType.Variant, so small non-negative values take one byte,
    // while a negative Int32 written as a varint takes ten bytes. The header for field 8 is 8 << 3
    // | 0 = 64, a single byte.
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(xingdongli, dest);
    int maxFubenId = instance.MaxFubenID;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxFubenId, dest);
    // DisconnectTime and the other long fields are written with WriteInt64 and read back with
    // ReadInt64; the writer's and reader's widths for each number are paired.
    long disconnectTime = instance.DisconnectTime;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt64(disconnectTime, dest);
    int moneyChoujiangMumToday = instance.MoneyChoujiangMumToday;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteInt32(moneyChoujiangMumToday, dest);
    long xinshouzhiyin = instance.Xinshouzhiyin;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt64(xinshouzhiyin, dest);
    int buyXingdongliNumToday = instance.BuyXingdongliNumToday;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
    ProtoWriter.WriteInt32(buyXingdongliNumToday, dest);
    int maxItemsCount = instance.MaxItemsCount;
    ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxItemsCount, dest);
    int yueQiandaoCishu = instance.YueQiandaoCishu;
    ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
    ProtoWriter.WriteInt32(yueQiandaoCishu, dest);
    int yueQiandaoLingjiangToday = instance.YueQiandaoLingjiangToday;
    // From field 16 on, the tag value is at least 16 << 3 = 128, so each header takes two bytes
    // instead of one.
    ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
    ProtoWriter.WriteInt32(yueQiandaoLingjiangToday, dest);
    int zhenfaDianshu = instance.ZhenfaDianshu;
    // Numbers 17 and 18 are not written. If they appear in incoming data, Read keeps them as
    // extension data, and the final AppendExtensionData puts them back out after the known fields.
    ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
    ProtoWriter.WriteInt32(zhenfaDianshu, dest);
    int chenghao = instance.Chenghao;
    ProtoWriter.WriteFieldHeader(20, WireType.Variant, dest);
    ProtoWriter.WriteInt32(chenghao, dest);
    int lueduoCount = instance.LueduoCount;
    ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lueduoCount, dest);
    int chatCount = instance.ChatCount;
    ProtoWriter.WriteFieldHeader(22, WireType.Variant, dest);
    ProtoWriter.WriteInt32(chatCount, dest);
    int lingquVipLibao = instance.LingquVIPLibao;
    ProtoWriter.WriteFieldHeader(23, WireType.Variant, dest);
    ProtoWriter.WriteInt32(lingquVipLibao, dest);
    int saodangCishu = instance.SaodangCishu;
    // Number 24 is skipped between 23 and 25, as 27 is between 26 and 28.
    ProtoWriter.WriteFieldHeader(25, WireType.Variant, dest);
    ProtoWriter.WriteInt32(saodangCishu, dest);
    int dianjinshouCishu = instance.DianjinshouCishu;
    ProtoWriter.WriteFieldHeader(26, WireType.Variant, dest);
    ProtoWriter.WriteInt32(dianjinshouCishu, dest);
    int xinrenLingjiangId = instance.XinrenLingjiangID;
    ProtoWriter.WriteFieldHeader(28, WireType.Variant, dest);
    ProtoWriter.WriteInt32(xinrenLingjiangId, dest);
    int xinrenLingjiangToday = instance.XinrenLingjiangToday;
    ProtoWriter.WriteFieldHeader(29, WireType.Variant, dest);
    ProtoWriter.WriteInt32(xinrenLingjiangToday, dest);
    int finishFubenCountToday = instance.FinishFubenCountToday;
    ProtoWriter.WriteFieldHeader(30, WireType.Variant, dest);
    ProtoWriter.WriteInt32(finishFubenCountToday, dest);
    int junshiJinengId = instance.JunshiJinengId;
    ProtoWriter.WriteFieldHeader(31, WireType.Variant, dest);
    ProtoWriter.WriteInt32(junshiJinengId, dest);
    int yueQiandaoBuqianCishu = instance.YueQiandaoBuqianCishu;
    ProtoWriter.WriteFieldHeader(32, WireType.Variant, dest);
    ProtoWriter.WriteInt32(yueQiandaoBuqianCishu, dest);
    int liezhuanTodayCount = instance.LiezhuanTodayCount;
    ProtoWriter.WriteFieldHeader(33, WireType.Variant, dest);
    ProtoWriter.WriteInt32(liezhuanTodayCount, dest);
    int zaixianJiangliId = instance.ZaixianJiangliID;
    ProtoWriter.WriteFieldHeader(34, WireType.Variant, dest);
    ProtoWriter.WriteInt32(zaixianJiangliId, dest);
    int zaixianJiangliLeijiSeconds = instance.ZaixianJiangliLeijiSeconds;
    ProtoWriter.WriteFieldHeader(35, WireType.Variant, dest);
    ProtoWriter.WriteInt32(zaixianJiangliLeijiSeconds, dest);
    int isGetShijianduanLibao = instance.IsGetShijianduanLibao;
    ProtoWriter.WriteFieldHeader(36, WireType.Variant, dest);
    ProtoWriter.WriteInt32(isGetShijianduanLibao, dest);
    int guoguanZhanjiangId = instance.GuoguanZhanjiangID;
    ProtoWriter.WriteFieldHeader(37, WireType.Variant, dest);
    ProtoWriter.WriteInt32(guoguanZhanjiangId, dest);
    string guoguanZhanjiangEnemyUserId = instance.GuoguanZhanjiangEnemyUserID;
    // This is the only conditional field. A null GuoguanZhanjiangEnemyUserID writes nothing, so
    // the field is absent and a reader keeps its existing value. The header here is 38 << 3 | 2 =
    // 306, marking a length-prefixed value.
    if (guoguanZhanjiangEnemyUserId != null)
    {
      ProtoWriter.WriteFieldHeader(38, WireType.String, dest);
      ProtoWriter.WriteString(guoguanZhanjiangEnemyUserId, dest);
    }
    long shijianduanLibaoTime = instance.ShijianduanLibaoTime;
    // ShijianduanLibaoTime, YueKaJieShuShiJian, LeiJiChongZhiYuanBaoShu, CreateRoleTime and
    // JingliHuifuTime are the 64-bit fields from here on.
    ProtoWriter.WriteFieldHeader(39, WireType.Variant, dest);
    ProtoWriter.WriteInt64(shijianduanLibaoTime, dest);
    long yueKaJieShuShiJian = instance.YueKaJieShuShiJian;
    ProtoWriter.WriteFieldHeader(40, WireType.Variant, dest);
    ProtoWriter.WriteInt64(yueKaJieShuShiJian, dest);
    int shengyuYuekaCishu = instance.ShengyuYuekaCishu;
    ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
    ProtoWriter.WriteInt32(shengyuYuekaCishu, dest);
    long leiJiChongZhiYuanBaoShu = instance.LeiJiChongZhiYuanBaoShu;
    ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
    ProtoWriter.WriteInt64(leiJiChongZhiYuanBaoShu, dest);
    int firstRechargeReward = instance.FirstRechargeReward;
    ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
    ProtoWriter.WriteInt32(firstRechargeReward, dest);
    int guildFubenNum = instance.GuildFubenNum;
    ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
    ProtoWriter.WriteInt32(guildFubenNum, dest);
    int guildFubenBuyCount = instance.GuildFubenBuyCount;
    ProtoWriter.WriteFieldHeader(45, WireType.Variant, dest);
    ProtoWriter.WriteInt32(guildFubenBuyCount, dest);
    int resetLadderFubenCount = instance.ResetLadderFubenCount;
    ProtoWriter.WriteFieldHeader(46, WireType.Variant, dest);
    ProtoWriter.WriteInt32(resetLadderFubenCount, dest);
    int yuanbaohuanjinqianTodayCount = instance.YuanbaohuanjinqianTodayCount;
    ProtoWriter.WriteFieldHeader(47, WireType.Variant, dest);
    ProtoWriter.WriteInt32(yuanbaohuanjinqianTodayCount, dest);
    int zhaocaijinbaoCishu = instance.ZhaocaijinbaoCishu;
    ProtoWriter.WriteFieldHeader(48, WireType.Variant, dest);
    ProtoWriter.WriteInt32(zhaocaijinbaoCishu, dest);
    long createRoleTime = instance.CreateRoleTime;
    ProtoWriter.WriteFieldHeader(49, WireType.Variant, dest);
    ProtoWriter.WriteInt64(createRoleTime, dest);
    int mingpanCishu = instance.MingpanCishu;
    ProtoWriter.WriteFieldHeader(50, WireType.Variant, dest);
    ProtoWriter.WriteInt32(mingpanCishu, dest);
    long jingliHuifuTime = instance.JingliHuifuTime;
    ProtoWriter.WriteFieldHeader(51, WireType.Variant, dest);
    ProtoWriter.WriteInt64(jingliHuifuTime, dest);
    int buyJingliCishu = instance.BuyJingliCishu;
    ProtoWriter.WriteFieldHeader(52, WireType.Variant, dest);
    ProtoWriter.WriteInt32(buyJingliCishu, dest);
    int isBuyChengzhangJijin = instance.IsBuyChengzhangJijin;
    ProtoWriter.WriteFieldHeader(53, WireType.Variant, dest);
    ProtoWriter.WriteInt32(isBuyChengzhangJijin, dest);
    int guoGuanZhanJiangResetNum = instance.GuoGuanZhanJiangResetNum;
    ProtoWriter.WriteFieldHeader(54, WireType.Variant, dest);
    ProtoWriter.WriteInt32(guoGuanZhanJiangResetNum, dest);
    int hunxiaLeijiCount = instance.HunxiaLeijiCount;
    ProtoWriter.WriteFieldHeader(55, WireType.Variant, dest);
    ProtoWriter.WriteInt32(hunxiaLeijiCount, dest);
    bool jiaNianHuaGetReward = instance.JiaNianHuaGetReward;
    // The bool is sent as a varint, and its header 56 << 3 = 448 needs two bytes.
    ProtoWriter.WriteFieldHeader(56, WireType.Variant, dest);
    ProtoWriter.WriteBoolean(jiaNianHuaGetReward, dest);
    // Extension data gathered by the reader's default branch is written last, after all known
    // fields. It goes through the same IExtensible cast as on the read side.
    ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
  }

  /// <summary>
  /// Follows the same merge rule as the UserInfo_S2C reader. Fields present replace properties,
  /// absent fields leave them unchanged, and a null instance is replaced by a new registered object
  /// on the first header or at the end.
  /// </summary>
  private static global::ixtador.UserInfo2_S2C Read(global::ixtador.UserInfo2_S2C instance, ProtoReader source)
  {
    int fieldNumber;
    // The cases cover the same numbers the writer emits, 8 to 56 with the same gaps, so a message
    // written by Write reads back into the same properties.
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        // Unknown numbers here include 1 to 7, 17, 18, 24, 27 and anything above 56. They are
        // stored rather than dropped, which is what lets Write re-emit them.
        default:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          // The fields are appended in arrival order, so a read-then-write round trip keeps that
          // order among the unknown fields.
          source.AppendExtensionData((IExtensible) instance);
          continue;
        // Every case first ensures the object exists, then assigns one property from the matching
        // reader call.
        case 8:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.Xingdongli = source.ReadInt32();
          continue;
        case 9:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.MaxFubenID = source.ReadInt32();
          continue;
        case 10:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.DisconnectTime = source.ReadInt64();
          continue;
        case 11:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.MoneyChoujiangMumToday = source.ReadInt32();
          continue;
        case 12:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.Xinshouzhiyin = source.ReadInt64();
          continue;
        case 13:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.BuyXingdongliNumToday = source.ReadInt32();
          continue;
        case 14:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.MaxItemsCount = source.ReadInt32();
          continue;
        case 15:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.YueQiandaoCishu = source.ReadInt32();
          continue;
        case 16:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.YueQiandaoLingjiangToday = source.ReadInt32();
          continue;
        // The switch jumps from 16 to 19, matching the writer's gap at 17 and 18.
        case 19:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ZhenfaDianshu = source.ReadInt32();
          continue;
        case 20:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          // Chenghao comes from number 20 here but from 14 in UserInfo_S2C.
          instance.Chenghao = source.ReadInt32();
          continue;
        case 21:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.LueduoCount = source.ReadInt32();
          continue;
        case 22:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ChatCount = source.ReadInt32();
          continue;
        case 23:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.LingquVIPLibao = source.ReadInt32();
          continue;
        // The jump from 23 to 25 matches the writer's missing field 24.
        case 25:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.SaodangCishu = source.ReadInt32();
          continue;
        case 26:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.DianjinshouCishu = source.ReadInt32();
          continue;
        case 28:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.XinrenLingjiangID = source.ReadInt32();
          continue;
        case 29:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.XinrenLingjiangToday = source.ReadInt32();
          continue;
        case 30:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.FinishFubenCountToday = source.ReadInt32();
          continue;
        case 31:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.JunshiJinengId = source.ReadInt32();
          continue;
        case 32:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.YueQiandaoBuqianCishu = source.ReadInt32();
          continue;
        case 33:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.LiezhuanTodayCount = source.ReadInt32();
          continue;
        case 34:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ZaixianJiangliID = source.ReadInt32();
          continue;
        case 35:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ZaixianJiangliLeijiSeconds = source.ReadInt32();
          continue;
        case 36:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.IsGetShijianduanLibao = source.ReadInt32();
          continue;
        case 37:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.GuoguanZhanjiangID = source.ReadInt32();
          continue;
        case 38:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          global::ixtador.UserInfo2_S2C target = instance;
          string enemyUserId = source.ReadString();
          // A null value leaves the existing GuoguanZhanjiangEnemyUserID in place. This matches
          // Write, which omits the field when it is null.
          if (enemyUserId != null)
            target.GuoguanZhanjiangEnemyUserID = enemyUserId;
          continue;
        case 39:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ShijianduanLibaoTime = source.ReadInt64();
          continue;
        case 40:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.YueKaJieShuShiJian = source.ReadInt64();
          continue;
        case 41:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ShengyuYuekaCishu = source.ReadInt32();
          continue;
        case 42:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.LeiJiChongZhiYuanBaoShu = source.ReadInt64();
          continue;
        case 43:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.FirstRechargeReward = source.ReadInt32();
          continue;
        case 44:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.GuildFubenNum = source.ReadInt32();
          continue;
        case 45:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.GuildFubenBuyCount = source.ReadInt32();
          continue;
        case 46:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ResetLadderFubenCount = source.ReadInt32();
          continue;
        case 47:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.YuanbaohuanjinqianTodayCount = source.ReadInt32();
          continue;
        case 48:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.ZhaocaijinbaoCishu = source.ReadInt32();
          continue;
        case 49:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.CreateRoleTime = source.ReadInt64();
          continue;
        case 50:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.MingpanCishu = source.ReadInt32();
          continue;
        case 51:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.JingliHuifuTime = source.ReadInt64();
          continue;
        case 52:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.BuyJingliCishu = source.ReadInt32();
          continue;
        case 53:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.IsBuyChengzhangJijin = source.ReadInt32();
          continue;
        case 54:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.GuoGuanZhanJiangResetNum = source.ReadInt32();
          continue;
        case 55:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          instance.HunxiaLeijiCount = source.ReadInt32();
          continue;
        case 56:
          if (instance == null)
          {
            global::ixtador.UserInfo2_S2C created;
            ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
            instance = created;
          }
          // Read with ReadBoolean to pair with the writer's WriteBoolean for the same field
          // number.
          instance.JiaNianHuaGetReward = source.ReadBoolean();
          continue;
      }
    }
    // As with UserInfo_S2C, an empty message yields a new object, so this method never returns
    // null.
    if (instance == null)
    {
      global::ixtador.UserInfo2_S2C created;
      ProtoReader.NoteObject(created = new global::ixtador.UserInfo2_S2C(), source);
      instance = created;
    }
    return instance;
  }

  /// <summary>
  /// Like the UserInfo_S2C handler, this writes nothing to dest.
  /// </summary>
  private static void Write(global::ixtador.UserInfo2_S2C.ReceiveHandler instance, ProtoWriter dest)
  {
  }

  /// <summary>
  /// Behaves like the UserInfo_S2C.ReceiveHandler reader. All fields are skipped, a supplied
  /// instance is returned unchanged, and a null instance is rejected with
  /// ThrowCannotCreateInstance.
  /// </summary>
  private static global::ixtador.UserInfo2_S2C.ReceiveHandler Read(global::ixtador.UserInfo2_S2C.ReceiveHandler instance, ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      if (instance == null)
      {
        // With no instance supplied, this throws at the first header, before any field is
        // consumed.
        TypeModel.ThrowCannotCreateInstance(typeof (global::ixtador.UserInfo2_S2C.ReceiveHandler));
        instance = (global::ixtador.UserInfo2_S2C.ReceiveHandler) null;
      }
      // SkipField keeps the reader positioned on the next header, whatever the field's wire type.
      source.SkipField();
    }
    if (instance == null)
    {
      // A message with no fields still fails here when instance is null.
      TypeModel.ThrowCannotCreateInstance(typeof (global::ixtador.UserInfo2_S2C.ReceiveHandler));
      instance = (global::ixtador.UserInfo2_S2C.ReceiveHandler) null;
    }
    return instance;
  }
}
