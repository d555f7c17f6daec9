/*
 * Carries a block of per-user values as a protobuf-net message. The values are 45 fields: ints,
 * longs, one string and one bool. The static Send builds an instance from its arguments and hands
 * it to Sender.Send. InvokeReceivedEvent passes an incoming instance to every subscriber of the
 * static Received event. That event's handler list lives in a single field shared by all instances
 * and threads. Each instance can also be copied from another (CopyBy), loaded from or written to a
 * DataRow by column name, or flattened into name/value pairs. Every property setter ignores
 * unchanged values and reports real changes with the member's protobuf tag number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static ixtador.Packet;

namespace ixtador
{
    /// <summary>
    /// The Name given to ProtoContract fixes the message name protobuf-net uses for this type, so
    /// renaming the class does not change it.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"UserInfo2_S2C")]
    public class UserInfo2_S2C : TFDateRowEntry, ProtoBuf.IExtensible
    {

        #region define delegate
        /// <summary>
        /// Signature every Received subscriber must match. InvokeReceivedEvent passes obj, the
        /// message instance, and data, an extra object, to subscribers unchanged.
        /// </summary>
        public delegate void ReceiveHandler(UserInfo2_S2C obj, object data);
        #endregion

        #region define events
        /// <summary>
        /// Backing delegate for Received, static and so shared by every instance and thread. Null
        /// means nobody is subscribed; Delegate.Combine and Delegate.Remove build a new delegate
        /// each time rather than mutating the stored one.
        /// </summary>
        static ReceiveHandler receivedHandler;
        /// <summary>
        /// Custom add/remove accessors, so subscribing and unsubscribing from several threads at
        /// once never loses a handler.
        /// </summary>
        public static event ReceiveHandler Received
        {
            // Subscribes without a lock: it builds a combined delegate from the value last read
            // and publishes it only if the field still holds that value.
            add
            {
                // Snapshot of the current list; it seeds the first comparand of the retry loop.
                ReceiveHandler handler = receivedHandler;
                ReceiveHandler comparand;
                do
                {
                    comparand = handler;
                    // CompareExchange writes the combined delegate only when receivedHandler still
                    // equals comparand, and always returns what the field held before. Example:
                    // thread A reads list L and builds L+a, but thread B has already stored L+b. A
                    // then gets L+b back, which differs from L, so A loops and builds L+b+a from
                    // the fresh value. Combining with a null comparand yields value itself, which
                    // covers the first subscriber.
                    handler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, (ReceiveHandler)System.Delegate.Combine(comparand, value), comparand);
                }
                while ((object)handler != (object)comparand);
            }
            // Mirror of add, using the same compare-and-retry loop so a concurrent add or remove
            // is not overwritten.
            remove
            {
                ReceiveHandler handler = receivedHandler;
                ReceiveHandler comparand;
                do
                {
                    comparand = handler;
                    // Delegate.Remove drops the last occurrence of value from the list. If value
                    // was never subscribed it returns comparand unchanged, so the exchange
                    // succeeds at once and the loop ends with nothing removed. Removing the only
                    // handler leaves null.
                    handler = System.Threading.Interlocked.CompareExchange<ReceiveHandler>(ref receivedHandler, (ReceiveHandler)System.Delegate.Remove(comparand, value), comparand);
                }
                while ((object)handler != (object)comparand);
            }
        }
        #endregion

        #region define send method static
        /// <summary>
        /// 发送数据包：UserInfo2_S2C(null)
        /// </summary>
        public static void Send(
            int xingdongli,
            int maxfubenid,
            long disconnecttime,
            int moneychoujiangmumtoday,
            long xinshouzhiyin,
            int buyxingdonglinumtoday,
            int maxitemscount,
            int yueqiandaocishu,
            int yueqiandaolingjiangtoday,
            int zhenfadianshu,
            int chenghao,
            int lueduocount,
            int chatcount,
            int lingquviplibao,
            int saodangcishu,
            int dianjinshoucishu,
            int xinrenlingjiangid,
            int xinrenlingjiangtoday,
            int finishfubencounttoday,
            int junshijinengid,
            int yueqiandaobuqiancishu,
            int liezhuantodaycount,
            int zaixianjiangliid,
            int zaixianjianglileijiseconds,
            int isgetshijianduanlibao,
            int guoguanzhanjiangid,
            string guoguanzhanjiangenemyuserid,
            long shijianduanlibaotime,
            long yuekajieshushijian,
            int shengyuyuekacishu,
            long leijichongzhiyuanbaoshu,
            int firstrechargereward,
            int guildfubennum,
            int guildfubenbuycount,
            int resetladderfubencount,
            int yuanbaohuanjinqiantodaycount,
            int zhaocaijinbaocishu,
            long createroletime,
            int mingpancishu,
            long jinglihuifutime,
            int buyjinglicishu,
            int isbuychengzhangjijin,
            int guoguanzhanjiangresetnum,
            int hunxialeijicount,
            bool jianianhuagetreward)
        {
            // The object initializer writes the backing fields directly, not the properties, so
            // building the outgoing message raises no InvokePropertyChanged calls. Arguments map
            // one-to-one onto fields in declaration order, so a new field needs a new parameter
            // here as well.
            UserInfo2_S2C proto = new UserInfo2_S2C
            {
                _Xingdongli = xingdongli,
                _MaxFubenID = maxfubenid,
                _DisconnectTime = disconnecttime,
                _MoneyChoujiangMumToday = moneychoujiangmumtoday,
                _Xinshouzhiyin = xinshouzhiyin,
                _BuyXingdongliNumToday = buyxingdonglinumtoday,
                _MaxItemsCount = maxitemscount,
                _YueQiandaoCishu = yueqiandaocishu,
                _YueQiandaoLingjiangToday = yueqiandaolingjiangtoday,
                _ZhenfaDianshu = zhenfadianshu,
                _Chenghao = chenghao,
                _LueduoCount = lueduocount,
                _ChatCount = chatcount,
                _LingquVIPLibao = lingquviplibao,
                _SaodangCishu = saodangcishu,
                _DianjinshouCishu = dianjinshoucishu,
                _XinrenLingjiangID = xinrenlingjiangid,
                _XinrenLingjiangToday = xinrenlingjiangtoday,
                _FinishFubenCountToday = finishfubencounttoday,
                _JunshiJinengId = junshijinengid,
                _YueQiandaoBuqianCishu = yueqiandaobuqiancishu,
                _LiezhuanTodayCount = liezhuantodaycount,
                _ZaixianJiangliID = zaixianjiangliid,
                _ZaixianJiangliLeijiSeconds = zaixianjianglileijiseconds,
                _IsGetShijianduanLibao = isgetshijianduanlibao,
                _GuoguanZhanjiangID = guoguanzhanjiangid,
                _GuoguanZhanjiangEnemyUserID = guoguanzhanjiangenemyuserid,
                _ShijianduanLibaoTime = shijianduanlibaotime,
                _YueKaJieShuShiJian = yuekajieshushijian,
                _ShengyuYuekaCishu = shengyuyuekacishu,
                _LeiJiChongZhiYuanBaoShu = leijichongzhiyuanbaoshu,
                _FirstRechargeReward = firstrechargereward,
                _GuildFubenNum = guildfubennum,
                _GuildFubenBuyCount = guildfubenbuycount,
                _ResetLadderFubenCount = resetladderfubencount,
                _YuanbaohuanjinqianTodayCount = yuanbaohuanjinqiantodaycount,
                _ZhaocaijinbaoCishu = zhaocaijinbaocishu,
                _CreateRoleTime = createroletime,
                _MingpanCishu = mingpancishu,
                _JingliHuifuTime = jinglihuifutime,
                _BuyJingliCishu = buyjinglicishu,
                _IsBuyChengzhangJijin = isbuychengzhangjijin,
                _GuoGuanZhanJiangResetNum = guoguanzhanjiangresetnum,
                _HunxiaLeijiCount = hunxialeijicount,
                _JiaNianHuaGetReward = jianianhuagetreward
            };
            // The filled instance goes to Sender.Send, which belongs to the imported Packet type;
            // nothing else happens here after that call.
            Sender.Send(proto);
        }
        #endregion

        #region define invokes
        /// <summary>
        /// Dispatch point for an incoming message of this type. Subscribers run in the order they
        /// subscribed, each receiving the same obj and data.
        /// </summary>
        public static void InvokeReceivedEvent(UserInfo2_S2C obj, object data)
        {
            // With no subscribers the field is null and the call does nothing. Multicast
            // invocation stops at the first handler that throws: the exception reaches the caller
            // and later handlers do not run.
            if (receivedHandler != null) receivedHandler(obj, data);
        }
        #endregion

        #region define other methods
        /// <summary>
        /// Overwrites every field of this instance with obj's values. It writes fields, not
        /// properties, so no change notifications are raised even when values differ. A null obj
        /// throws on the first assignment, after nothing has been changed.
        /// </summary>
        public void CopyBy(UserInfo2_S2C obj)
        {
            // Fields are copied in the same order as they are declared; a new field has to be
            // added here or CopyBy leaves it at its old value.
            this._Xingdongli = obj._Xingdongli;
            this._MaxFubenID = obj._MaxFubenID;
            this._DisconnectTime = obj._DisconnectTime;
            this._MoneyChoujiangMumToday = obj._MoneyChoujiangMumToday;
            this._Xinshouzhiyin = obj._Xinshouzhiyin;
            this._BuyXingdongliNumToday = obj._BuyXingdongliNumToday;
            this._MaxItemsCount = obj._MaxItemsCount;
            this._YueQiandaoCishu = obj._YueQiandaoCishu;
            this._YueQiandaoLingjiangToday = obj._YueQiandaoLingjiangToday;
            this._ZhenfaDianshu = obj._ZhenfaDianshu;
            this._Chenghao = obj._Chenghao;
            this._LueduoCount = obj._LueduoCount;
            this._ChatCount = obj._ChatCount;
            this._LingquVIPLibao = obj._LingquVIPLibao;
            this._SaodangCishu = obj._SaodangCishu;
            this._DianjinshouCishu = obj._DianjinshouCishu;
            this._XinrenLingjiangID = obj._XinrenLingjiangID;
            this._XinrenLingjiangToday = obj._XinrenLingjiangToday;
            this._FinishFubenCountToday = obj._FinishFubenCountToday;
            this._JunshiJinengId = obj._JunshiJinengId;
            this._YueQiandaoBuqianCishu = obj._YueQiandaoBuqianCishu;
            this._LiezhuanTodayCount = obj._LiezhuanTodayCount;
            this._ZaixianJiangliID = obj._ZaixianJiangliID;
            this._ZaixianJiangliLeijiSeconds = obj._ZaixianJiangliLeijiSeconds;
            this._IsGetShijianduanLibao = obj._IsGetShijianduanLibao;
            this._GuoguanZhanjiangID = obj._GuoguanZhanjiangID;
            // The only reference-type field. The string reference itself is shared with obj, which
            // is harmless because strings are immutable.
            this._GuoguanZhanjiangEnemyUserID = obj._GuoguanZhanjiangEnemyUserID;
            this._ShijianduanLibaoTime = obj._ShijianduanLibaoTime;
            this._YueKaJieShuShiJian = obj._YueKaJieShuShiJian;
            this._ShengyuYuekaCishu = obj._ShengyuYuekaCishu;
            this._LeiJiChongZhiYuanBaoShu = obj._LeiJiChongZhiYuanBaoShu;
            this._FirstRechargeReward = obj._FirstRechargeReward;
            this._GuildFubenNum = obj._GuildFubenNum;
            this._GuildFubenBuyCount = obj._GuildFubenBuyCount;
            this._ResetLadderFubenCount = obj._ResetLadderFubenCount;
            this._YuanbaohuanjinqianTodayCount = obj._YuanbaohuanjinqianTodayCount;
            this._ZhaocaijinbaoCishu = obj._ZhaocaijinbaoCishu;
            this._CreateRoleTime = obj._CreateRoleTime;
            this._MingpanCishu = obj._MingpanCishu;
            this._JingliHuifuTime = obj._JingliHuifuTime;
            this._BuyJingliCishu = obj._BuyJingliCishu;
            this._IsBuyChengzhangJijin = obj._IsBuyChengzhangJijin;
            this._GuoGuanZhanJiangResetNum = obj._GuoGuanZhanJiangResetNum;
            this._HunxiaLeijiCount = obj._HunxiaLeijiCount;
            // Last field copied; the bool is copied by value like the numeric fields.
            this._JiaNianHuaGetReward = obj._JiaNianHuaGetReward;
        }

        /// <summary>
        /// Loads fields from a DataRow by matching column names to field names. A column missing
        /// from the row's table leaves that field as it was, so a row with only some of the columns
        /// updates only those fields. Like CopyBy, it writes fields directly and raises no change
        /// notifications.
        /// </summary>
        public override void FillByDataRow(DataRow row)
        {
            // The column set comes from the row's owning table, so every Contains check tests the
            // table's schema, not the row's values.
            DataColumnCollection columns = row.Table.Columns;
            // Each value goes through TFDateRowEntry.ChangeType with the field's type before the
            // unboxing cast, so the cast has to match the field type exactly: int for int fields,
            // long for long fields.
            if (columns.Contains("Xingdongli")) _Xingdongli = (int)TFDateRowEntry.ChangeType(row["Xingdongli"], typeof(int));
            if (columns.Contains("MaxFubenID")) _MaxFubenID = (int)TFDateRowEntry.ChangeType(row["MaxFubenID"], typeof(int));
            // Long fields request typeof(long) and unbox as long. Changing a field's width means
            // changing both the requested type and the cast in this line.
            if (columns.Contains("DisconnectTime")) _DisconnectTime = (long)TFDateRowEntry.ChangeType(row["DisconnectTime"], typeof(long));
            if (columns.Contains("MoneyChoujiangMumToday")) _MoneyChoujiangMumToday = (int)TFDateRowEntry.ChangeType(row["MoneyChoujiangMumToday"], typeof(int));
            if (columns.Contains("Xinshouzhiyin")) _Xinshouzhiyin = (long)TFDateRowEntry.ChangeType(row["Xinshouzhiyin"], typeof(long));
            if (columns.Contains("BuyXingdongliNumToday")) _BuyXingdongliNumToday = (int)TFDateRowEntry.ChangeType(row["BuyXingdongliNumToday"], typeof(int));
            if (columns.Contains("MaxItemsCount")) _MaxItemsCount = (int)TFDateRowEntry.ChangeType(row["MaxItemsCount"], typeof(int));
            if (columns.Contains("YueQiandaoCishu")) _YueQiandaoCishu = (int)TFDateRowEntry.ChangeType(row["YueQiandaoCishu"], typeof(int));
            if (columns.Contains("YueQiandaoLingjiangToday")) _YueQiandaoLingjiangToday = (int)TFDateRowEntry.ChangeType(row["YueQiandaoLingjiangToday"], typeof(int));
            if (columns.Contains("ZhenfaDianshu")) _ZhenfaDianshu = (int)TFDateRowEntry.ChangeType(row["ZhenfaDianshu"], typeof(int));
            if (columns.Contains("Chenghao")) _Chenghao = (int)TFDateRowEntry.ChangeType(row["Chenghao"], typeof(int));
            if (columns.Contains("LueduoCount")) _LueduoCount = (int)TFDateRowEntry.ChangeType(row["LueduoCount"], typeof(int));
            if (columns.Contains("ChatCount")) _ChatCount = (int)TFDateRowEntry.ChangeType(row["ChatCount"], typeof(int));
            if (columns.Contains("LingquVIPLibao")) _LingquVIPLibao = (int)TFDateRowEntry.ChangeType(row["LingquVIPLibao"], typeof(int));
            if (columns.Contains("SaodangCishu")) _SaodangCishu = (int)TFDateRowEntry.ChangeType(row["SaodangCishu"], typeof(int));
            if (columns.Contains("DianjinshouCishu")) _DianjinshouCishu = (int)TFDateRowEntry.ChangeType(row["DianjinshouCishu"], typeof(int));
            if (columns.Contains("XinrenLingjiangID")) _XinrenLingjiangID = (int)TFDateRowEntry.ChangeType(row["XinrenLingjiangID"], typeof(int));
            if (columns.Contains("XinrenLingjiangToday")) _XinrenLingjiangToday = (int)TFDateRowEntry.ChangeType(row["XinrenLingjiangToday"], typeof(int));
            if (columns.Contains("FinishFubenCountToday")) _FinishFubenCountToday = (int)TFDateRowEntry.ChangeType(row["FinishFubenCountToday"], typeof(int));
            if (columns.Contains("JunshiJinengId")) _JunshiJinengId = (int)TFDateRowEntry.ChangeType(row["JunshiJinengId"], typeof(int));
            if (columns.Contains("YueQiandaoBuqianCishu")) _YueQiandaoBuqianCishu = (int)TFDateRowEntry.ChangeType(row["YueQiandaoBuqianCishu"], typeof(int));
            if (columns.Contains("LiezhuanTodayCount")) _LiezhuanTodayCount = (int)TFDateRowEntry.ChangeType(row["LiezhuanTodayCount"], typeof(int));
            if (columns.Contains("ZaixianJiangliID")) _ZaixianJiangliID = (int)TFDateRowEntry.ChangeType(row["ZaixianJiangliID"], typeof(int));
            if (columns.Contains("ZaixianJiangliLeijiSeconds")) _ZaixianJiangliLeijiSeconds = (int)TFDateRowEntry.ChangeType(row["ZaixianJiangliLeijiSeconds"], typeof(int));
            if (columns.Contains("IsGetShijianduanLibao")) _IsGetShijianduanLibao = (int)TFDateRowEntry.ChangeType(row["IsGetShijianduanLibao"], typeof(int));
            if (columns.Contains("GuoguanZhanjiangID")) _GuoguanZhanjiangID = (int)TFDateRowEntry.ChangeType(row["GuoguanZhanjiangID"], typeof(int));
            // The string field is converted with typeof(string) and cast with a reference cast, so
            // a null result is stored as null.
            if (columns.Contains("GuoguanZhanjiangEnemyUserID")) _GuoguanZhanjiangEnemyUserID = (string)TFDateRowEntry.ChangeType(row["GuoguanZhanjiangEnemyUserID"], typeof(string));
            if (columns.Contains("ShijianduanLibaoTime")) _ShijianduanLibaoTime = (long)TFDateRowEntry.ChangeType(row["ShijianduanLibaoTime"], typeof(long));
            if (columns.Contains("YueKaJieShuShiJian")) _YueKaJieShuShiJian = (long)TFDateRowEntry.ChangeType(row["YueKaJieShuShiJian"], typeof(long));
            if (columns.Contains("ShengyuYuekaCishu")) _ShengyuYuekaCishu = (int)TFDateRowEntry.ChangeType(row["ShengyuYuekaCishu"], typeof(int));
            if (columns.Contains("LeiJiChongZhiYuanBaoShu")) _LeiJiChongZhiYuanBaoShu = (long)TFDateRowEntry.ChangeType(row["LeiJiChongZhiYuanBaoShu"], typeof(long));
            if (columns.Contains("FirstRechargeReward")) _FirstRechargeReward = (int)TFDateRowEntry.ChangeType(row["FirstRechargeReward"], typeof(int));
            if (columns.Contains("GuildFubenNum")) _GuildFubenNum = (int)TFDateRowEntry.ChangeType(row["GuildFubenNum"], typeof(int));
            if (columns.Contains("GuildFubenBuyCount")) _GuildFubenBuyCount = (int)TFDateRowEntry.ChangeType(row["GuildFubenBuyCount"], typeof(int));
            if (columns.Contains("ResetLadderFubenCount")) _ResetLadderFubenCount = (int)TFDateRowEntry.ChangeType(row["ResetLadderFubenCount"], typeof(int));
            if (columns.Contains("YuanbaohuanjinqianTodayCount")) _YuanbaohuanjinqianTodayCount = (int)TFDateRowEntry.ChangeType(row["YuanbaohuanjinqianTodayCount"], typeof(int));
            if (columns.Contains("ZhaocaijinbaoCishu")) _ZhaocaijinbaoCishu = (int)TFDateRowEntry.ChangeType(row["ZhaocaijinbaoCishu"], typeof(int));
            if (columns.Contains("CreateRoleTime")) _CreateRoleTime = (long)TFDateRowEntry.ChangeType(row["CreateRoleTime"], typeof(long));
            if (columns.Contains("MingpanCishu")) _MingpanCishu = (int)TFDateRowEntry.ChangeType(row["MingpanCishu"], typeof(int));
            if (columns.Contains("JingliHuifuTime")) _JingliHuifuTime = (long)TFDateRowEntry.ChangeType(row["JingliHuifuTime"], typeof(long));
            if (columns.Contains("BuyJingliCishu")) _BuyJingliCishu = (int)TFDateRowEntry.ChangeType(row["BuyJingliCishu"], typeof(int));
            if (columns.Contains("IsBuyChengzhangJijin")) _IsBuyChengzhangJijin = (int)TFDateRowEntry.ChangeType(row["IsBuyChengzhangJijin"], typeof(int));
            if (columns.Contains("GuoGuanZhanJiangResetNum")) _GuoGuanZhanJiangResetNum = (int)TFDateRowEntry.ChangeType(row["GuoGuanZhanJiangResetNum"], typeof(int));
            if (columns.Contains("HunxiaLeijiCount")) _HunxiaLeijiCount = (int)TFDateRowEntry.ChangeType(row["HunxiaLeijiCount"], typeof(int));
            // The only bool field; its column value is converted with typeof(bool) before the
            // cast.
            if (columns.Contains("JiaNianHuaGetReward")) _JiaNianHuaGetReward = (bool)TFDateRowEntry.ChangeType(row["JiaNianHuaGetReward"], typeof(bool));
        }

        /// <summary>
        /// Reverse of FillByDataRow: writes each value into the column of the same name when the
        /// row's table has it, and skips the rest. The row parameter is passed by ref but is never
        /// reassigned here; only its cells change.
        /// </summary>
        public override void FillDataRowBySelf(ref DataRow row)
        {
            // Same schema lookup as FillByDataRow, so the two methods read and write the same set
            // of column names.
            DataColumnCollection columns = row.Table.Columns;
            // Values are read through the properties, which return the backing fields unchanged.
            // The DataRow indexer then converts the boxed value to the column's type, or throws if
            // it cannot.
            if (columns.Contains("Xingdongli")) row["Xingdongli"] = Xingdongli;
            if (columns.Contains("MaxFubenID")) row["MaxFubenID"] = MaxFubenID;
            if (columns.Contains("DisconnectTime")) row["DisconnectTime"] = DisconnectTime;
            if (columns.Contains("MoneyChoujiangMumToday")) row["MoneyChoujiangMumToday"] = MoneyChoujiangMumToday;
            if (columns.Contains("Xinshouzhiyin")) row["Xinshouzhiyin"] = Xinshouzhiyin;
            if (columns.Contains("BuyXingdongliNumToday")) row["BuyXingdongliNumToday"] = BuyXingdongliNumToday;
            if (columns.Contains("MaxItemsCount")) row["MaxItemsCount"] = MaxItemsCount;
            if (columns.Contains("YueQiandaoCishu")) row["YueQiandaoCishu"] = YueQiandaoCishu;
            if (columns.Contains("YueQiandaoLingjiangToday")) row["YueQiandaoLingjiangToday"] = YueQiandaoLingjiangToday;
            if (columns.Contains("ZhenfaDianshu")) row["ZhenfaDianshu"] = ZhenfaDianshu;
            if (columns.Contains("Chenghao")) row["Chenghao"] = Chenghao;
            if (columns.Contains("LueduoCount")) row["LueduoCount"] = LueduoCount;
            if (columns.Contains("ChatCount")) row["ChatCount"] = ChatCount;
            if (columns.Contains("LingquVIPLibao")) row["LingquVIPLibao"] = LingquVIPLibao;
            if (columns.Contains("SaodangCishu")) row["SaodangCishu"] = SaodangCishu;
            if (columns.Contains("DianjinshouCishu")) row["DianjinshouCishu"] = DianjinshouCishu;
            if (columns.Contains("XinrenLingjiangID")) row["XinrenLingjiangID"] = XinrenLingjiangID;
            if (columns.Contains("XinrenLingjiangToday")) row["XinrenLingjiangToday"] = XinrenLingjiangToday;
            if (columns.Contains("FinishFubenCountToday")) row["FinishFubenCountToday"] = FinishFubenCountToday;
            if (columns.Contains("JunshiJinengId")) row["JunshiJinengId"] = JunshiJinengId;
            if (columns.Contains("YueQiandaoBuqianCishu")) row["YueQiandaoBuqianCishu"] = YueQiandaoBuqianCishu;
            if (columns.Contains("LiezhuanTodayCount")) row["LiezhuanTodayCount"] = LiezhuanTodayCount;
            if (columns.Contains("ZaixianJiangliID")) row["ZaixianJiangliID"] = ZaixianJiangliID;
            if (columns.Contains("ZaixianJiangliLeijiSeconds")) row["ZaixianJiangliLeijiSeconds"] = ZaixianJiangliLeijiSeconds;
            if (columns.Contains("IsGetShijianduanLibao")) row["IsGetShijianduanLibao"] = IsGetShijianduanLibao;
            if (columns.Contains("GuoguanZhanjiangID")) row["GuoguanZhanjiangID"] = GuoguanZhanjiangID;
            // Writes the string reference as it stands, including null when the field was never
            // set.
            if (columns.Contains("GuoguanZhanjiangEnemyUserID")) row["GuoguanZhanjiangEnemyUserID"] = GuoguanZhanjiangEnemyUserID;
            if (columns.Contains("ShijianduanLibaoTime")) row["ShijianduanLibaoTime"] = ShijianduanLibaoTime;
            if (columns.Contains("YueKaJieShuShiJian")) row["YueKaJieShuShiJian"] = YueKaJieShuShiJian;
            if (columns.Contains("ShengyuYuekaCishu")) row["ShengyuYuekaCishu"] = ShengyuYuekaCishu;
            if (columns.Contains("LeiJiChongZhiYuanBaoShu")) row["LeiJiChongZhiYuanBaoShu"] = LeiJiChongZhiYuanBaoShu;
            if (columns.Contains("FirstRechargeReward")) row["FirstRechargeReward"] = FirstRechargeReward;
            if (columns.Contains("GuildFubenNum")) row["GuildFubenNum"] = GuildFubenNum;
            if (columns.Contains("GuildFubenBuyCount")) row["GuildFubenBuyCount"] = GuildFubenBuyCount;
            if (columns.Contains("ResetLadderFubenCount")) row["ResetLadderFubenCount"] = ResetLadderFubenCount;
            if (columns.Contains("YuanbaohuanjinqianTodayCount")) row["YuanbaohuanjinqianTodayCount"] = YuanbaohuanjinqianTodayCount;
            if (columns.Contains("ZhaocaijinbaoCishu")) row["ZhaocaijinbaoCishu"] = ZhaocaijinbaoCishu;
            if (columns.Contains("CreateRoleTime")) row["CreateRoleTime"] = CreateRoleTime;
            if (columns.Contains("MingpanCishu")) row["MingpanCishu"] = MingpanCishu;
            if (columns.Contains("JingliHuifuTime")) row["JingliHuifuTime"] = JingliHuifuTime;
            if (columns.Contains("BuyJingliCishu")) row["BuyJingliCishu"] = BuyJingliCishu;
            if (columns.Contains("IsBuyChengzhangJijin")) row["IsBuyChengzhangJijin"] = IsBuyChengzhangJijin;
            if (columns.Contains("GuoGuanZhanJiangResetNum")) row["GuoGuanZhanJiangResetNum"] = GuoGuanZhanJiangResetNum;
            if (columns.Contains("HunxiaLeijiCount")) row["HunxiaLeijiCount"] = HunxiaLeijiCount;
            // Final column write; columns in the table that match no field name here are left
            // untouched.
            if (columns.Contains("JiaNianHuaGetReward")) row["JiaNianHuaGetReward"] = JiaNianHuaGetReward;
        }

        /// <summary>
        /// Builds a new dictionary on every call from the current property values, so it is a
        /// snapshot: later property changes do not show up in a dictionary already returned.
        /// </summary>
        public override IEnumerable<KeyValuePair<string, object>> GetPropertyAndValuePairs()
        {
            // A fresh local dictionary, so callers can modify the result without touching this
            // instance.
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            // Dictionary.Add throws on a repeated key, so each name listed here has to stay
            // unique. The keys match the column names used by the DataRow methods.
            dictionary.Add("Xingdongli", Xingdongli);
            dictionary.Add("MaxFubenID", MaxFubenID);
            dictionary.Add("DisconnectTime", DisconnectTime);
            dictionary.Add("MoneyChoujiangMumToday", MoneyChoujiangMumToday);
            dictionary.Add("Xinshouzhiyin", Xinshouzhiyin);
            dictionary.Add("BuyXingdongliNumToday", BuyXingdongliNumToday);
            dictionary.Add("MaxItemsCount", MaxItemsCount);
            dictionary.Add("YueQiandaoCishu", YueQiandaoCishu);
            dictionary.Add("YueQiandaoLingjiangToday", YueQiandaoLingjiangToday);
            dictionary.Add("ZhenfaDianshu", ZhenfaDianshu);
            dictionary.Add("Chenghao", Chenghao);
            dictionary.Add("LueduoCount", LueduoCount);
            dictionary.Add("ChatCount", ChatCount);
            dictionary.Add("LingquVIPLibao", LingquVIPLibao);
            dictionary.Add("SaodangCishu", SaodangCishu);
            dictionary.Add("DianjinshouCishu", DianjinshouCishu);
            dictionary.Add("XinrenLingjiangID", XinrenLingjiangID);
            dictionary.Add("XinrenLingjiangToday", XinrenLingjiangToday);
            dictionary.Add("FinishFubenCountToday", FinishFubenCountToday);
            dictionary.Add("JunshiJinengId", JunshiJinengId);
            dictionary.Add("YueQiandaoBuqianCishu", YueQiandaoBuqianCishu);
            dictionary.Add("LiezhuanTodayCount", LiezhuanTodayCount);
            dictionary.Add("ZaixianJiangliID", ZaixianJiangliID);
            dictionary.Add("ZaixianJiangliLeijiSeconds", ZaixianJiangliLeijiSeconds);
            dictionary.Add("IsGetShijianduanLibao", IsGetShijianduanLibao);
            dictionary.Add("GuoguanZhanjiangID", GuoguanZhanjiangID);
            // Stored as the string reference; a null field gives a null value under this key.
            dictionary.Add("GuoguanZhanjiangEnemyUserID", GuoguanZhanjiangEnemyUserID);
            dictionary.Add("ShijianduanLibaoTime", ShijianduanLibaoTime);
            dictionary.Add("YueKaJieShuShiJian", YueKaJieShuShiJian);
            dictionary.Add("ShengyuYuekaCishu", ShengyuYuekaCishu);
            dictionary.Add("LeiJiChongZhiYuanBaoShu", LeiJiChongZhiYuanBaoShu);
            dictionary.Add("FirstRechargeReward", FirstRechargeReward);
            dictionary.Add("GuildFubenNum", GuildFubenNum);
            dictionary.Add("GuildFubenBuyCount", GuildFubenBuyCount);
            dictionary.Add("ResetLadderFubenCount", ResetLadderFubenCount);
            dictionary.Add("YuanbaohuanjinqianTodayCount", YuanbaohuanjinqianTodayCount);
            dictionary.Add("ZhaocaijinbaoCishu", ZhaocaijinbaoCishu);
            dictionary.Add("CreateRoleTime", CreateRoleTime);
            dictionary.Add("MingpanCishu", MingpanCishu);
            dictionary.Add("JingliHuifuTime", JingliHuifuTime);
            dictionary.Add("BuyJingliCishu", BuyJingliCishu);
            dictionary.Add("IsBuyChengzhangJijin", IsBuyChengzhangJijin);
            dictionary.Add("GuoGuanZhanJiangResetNum", GuoGuanZhanJiangResetNum);
            dictionary.Add("HunxiaLeijiCount", HunxiaLeijiCount);
            dictionary.Add("JiaNianHuaGetReward", JiaNianHuaGetReward);
            // Returned as IEnumerable of pairs. Dictionary does not guarantee that enumeration
            // order matches the order of the Add calls.
            return dictionary;
        }

        #endregion

        #region ProtoContract Property
        /// <summary>
        /// Tag 8 is this member's wire field number. TwosComplement selects the plain varint
        /// encoding, where a negative value takes the full ten bytes. IsRequired makes protobuf-net
        /// write the field even when it holds the default 0. Because the attribute is on the
        /// property, deserialization assigns through the setter.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"Xingdongli", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Xingdongli
        {
            get { return _Xingdongli; }
            // Setter pattern shared by every property: an equal value returns at once; otherwise
            // the field is stored and InvokePropertyChanged gets the tag, name and new value.
            // Example: 5 to 5 does nothing, while 5 to 6 stores 6 and calls
            // InvokePropertyChanged(8, "Xingdongli", 6). The tag passed must match the ProtoMember
            // number.
            set { if (_Xingdongli == value) return; _Xingdongli = value; this.InvokePropertyChanged(8, "Xingdongli", value); }
        }

        [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"MaxFubenID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MaxFubenID
        {
            get { return _MaxFubenID; }
            set { if (_MaxFubenID == value) return; _MaxFubenID = value; this.InvokePropertyChanged(9, "MaxFubenID", value); }
        }

        /// <summary>
        /// A long member, encoded as a 64-bit varint under tag 10; its setter follows the same
        /// compare-then-notify pattern as the int members.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"DisconnectTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long DisconnectTime
        {
            get { return _DisconnectTime; }
            set { if (_DisconnectTime == value) return; _DisconnectTime = value; this.InvokePropertyChanged(10, "DisconnectTime", value); }
        }

        [ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"MoneyChoujiangMumToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MoneyChoujiangMumToday
        {
            get { return _MoneyChoujiangMumToday; }
            set { if (_MoneyChoujiangMumToday == value) return; _MoneyChoujiangMumToday = value; this.InvokePropertyChanged(11, "MoneyChoujiangMumToday", value); }
        }

        [ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"Xinshouzhiyin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long Xinshouzhiyin
        {
            get { return _Xinshouzhiyin; }
            set { if (_Xinshouzhiyin == value) return; _Xinshouzhiyin = value; this.InvokePropertyChanged(12, "Xinshouzhiyin", value); }
        }

        [ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"BuyXingdongliNumToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int BuyXingdongliNumToday
        {
            get { return _BuyXingdongliNumToday; }
            set { if (_BuyXingdongliNumToday == value) return; _BuyXingdongliNumToday = value; this.InvokePropertyChanged(13, "BuyXingdongliNumToday", value); }
        }

        [ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"MaxItemsCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MaxItemsCount
        {
            get { return _MaxItemsCount; }
            set { if (_MaxItemsCount == value) return; _MaxItemsCount = value; this.InvokePropertyChanged(14, "MaxItemsCount", value); }
        }

        [ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"YueQiandaoCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int YueQiandaoCishu
        {
            get { return _YueQiandaoCishu; }
            set { if (_YueQiandaoCishu == value) return; _YueQiandaoCishu = value; this.InvokePropertyChanged(15, "YueQiandaoCishu", value); }
        }

        [ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"YueQiandaoLingjiangToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int YueQiandaoLingjiangToday
        {
            get { return _YueQiandaoLingjiangToday; }
            set { if (_YueQiandaoLingjiangToday == value) return; _YueQiandaoLingjiangToday = value; this.InvokePropertyChanged(16, "YueQiandaoLingjiangToday", value); }
        }

        /// <summary>
        /// Numbering jumps from 16 to 19, so tags 17 and 18 are assigned to no member of this
        /// class.
        /// </summary>
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"ZhenfaDianshu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ZhenfaDianshu
        {
            get { return _ZhenfaDianshu; }
            set { if (_ZhenfaDianshu == value) return; _ZhenfaDianshu = value; this.InvokePropertyChanged(19, "ZhenfaDianshu", value); }
        }

        [ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"Chenghao", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int Chenghao
        {
            get { return _Chenghao; }
            set { if (_Chenghao == value) return; _Chenghao = value; this.InvokePropertyChanged(20, "Chenghao", value); }
        }

        [ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"LueduoCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int LueduoCount
        {
            get { return _LueduoCount; }
            set { if (_LueduoCount == value) return; _LueduoCount = value; this.InvokePropertyChanged(21, "LueduoCount", value); }
        }

        [ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"ChatCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ChatCount
        {
            get { return _ChatCount; }
            set { if (_ChatCount == value) return; _ChatCount = value; this.InvokePropertyChanged(22, "ChatCount", value); }
        }

        [ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"LingquVIPLibao", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int LingquVIPLibao
        {
            get { return _LingquVIPLibao; }
            set { if (_LingquVIPLibao == value) return; _LingquVIPLibao = value; this.InvokePropertyChanged(23, "LingquVIPLibao", value); }
        }

        /// <summary>
        /// Tag 24 is skipped here; 23 is LingquVIPLibao and this member takes 25.
        /// </summary>
        [ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"SaodangCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int SaodangCishu
        {
            get { return _SaodangCishu; }
            set { if (_SaodangCishu == value) return; _SaodangCishu = value; this.InvokePropertyChanged(25, "SaodangCishu", value); }
        }

        [ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"DianjinshouCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int DianjinshouCishu
        {
            get { return _DianjinshouCishu; }
            set { if (_DianjinshouCishu == value) return; _DianjinshouCishu = value; this.InvokePropertyChanged(26, "DianjinshouCishu", value); }
        }

        /// <summary>
        /// Tag 27 is skipped; every member from here to the end uses consecutive tags, 28 through
        /// 56.
        /// </summary>
        [ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"XinrenLingjiangID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int XinrenLingjiangID
        {
            get { return _XinrenLingjiangID; }
            set { if (_XinrenLingjiangID == value) return; _XinrenLingjiangID = value; this.InvokePropertyChanged(28, "XinrenLingjiangID", value); }
        }

        [ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"XinrenLingjiangToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int XinrenLingjiangToday
        {
            get { return _XinrenLingjiangToday; }
            set { if (_XinrenLingjiangToday == value) return; _XinrenLingjiangToday = value; this.InvokePropertyChanged(29, "XinrenLingjiangToday", value); }
        }

        [ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"FinishFubenCountToday", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int FinishFubenCountToday
        {
            get { return _FinishFubenCountToday; }
            set { if (_FinishFubenCountToday == value) return; _FinishFubenCountToday = value; this.InvokePropertyChanged(30, "FinishFubenCountToday", value); }
        }

        [ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"JunshiJinengId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int JunshiJinengId
        {
            get { return _JunshiJinengId; }
            set { if (_JunshiJinengId == value) return; _JunshiJinengId = value; this.InvokePropertyChanged(31, "JunshiJinengId", value); }
        }

        [ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"YueQiandaoBuqianCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int YueQiandaoBuqianCishu
        {
            get { return _YueQiandaoBuqianCishu; }
            set { if (_YueQiandaoBuqianCishu == value) return; _YueQiandaoBuqianCishu = value; this.InvokePropertyChanged(32, "YueQiandaoBuqianCishu", value); }
        }

        [ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"LiezhuanTodayCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int LiezhuanTodayCount
        {
            get { return _LiezhuanTodayCount; }
            set { if (_LiezhuanTodayCount == value) return; _LiezhuanTodayCount = value; this.InvokePropertyChanged(33, "LiezhuanTodayCount", value); }
        }

        [ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"ZaixianJiangliID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ZaixianJiangliID
        {
            get { return _ZaixianJiangliID; }
            set { if (_ZaixianJiangliID == value) return; _ZaixianJiangliID = value; this.InvokePropertyChanged(34, "ZaixianJiangliID", value); }
        }

        [ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"ZaixianJiangliLeijiSeconds", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ZaixianJiangliLeijiSeconds
        {
            get { return _ZaixianJiangliLeijiSeconds; }
            set { if (_ZaixianJiangliLeijiSeconds == value) return; _ZaixianJiangliLeijiSeconds = value; this.InvokePropertyChanged(35, "ZaixianJiangliLeijiSeconds", value); }
        }

        [ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"IsGetShijianduanLibao", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int IsGetShijianduanLibao
        {
            get { return _IsGetShijianduanLibao; }
            set { if (_IsGetShijianduanLibao == value) return; _IsGetShijianduanLibao = value; this.InvokePropertyChanged(36, "IsGetShijianduanLibao", value); }
        }

        [ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"GuoguanZhanjiangID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuoguanZhanjiangID
        {
            get { return _GuoguanZhanjiangID; }
            set { if (_GuoguanZhanjiangID == value) return; _GuoguanZhanjiangID = value; this.InvokePropertyChanged(37, "GuoguanZhanjiangID", value); }
        }

        /// <summary>
        /// The string member uses DataFormat.Default, the normal length-prefixed string encoding,
        /// since TwosComplement only applies to integers.
        /// </summary>
        [ProtoBuf.ProtoMember(38, IsRequired = true, Name = @"GuoguanZhanjiangEnemyUserID", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual string GuoguanZhanjiangEnemyUserID
        {
            get { return _GuoguanZhanjiangEnemyUserID; }
            // For strings, == compares text, so assigning an equal string from another instance
            // returns early without a notification. Going from null to any text, or the reverse,
            // counts as a change.
            set { if (_GuoguanZhanjiangEnemyUserID == value) return; _GuoguanZhanjiangEnemyUserID = value; this.InvokePropertyChanged(38, "GuoguanZhanjiangEnemyUserID", value); }
        }

        [ProtoBuf.ProtoMember(39, IsRequired = true, Name = @"ShijianduanLibaoTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long ShijianduanLibaoTime
        {
            get { return _ShijianduanLibaoTime; }
            set { if (_ShijianduanLibaoTime == value) return; _ShijianduanLibaoTime = value; this.InvokePropertyChanged(39, "ShijianduanLibaoTime", value); }
        }

        [ProtoBuf.ProtoMember(40, IsRequired = true, Name = @"YueKaJieShuShiJian", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long YueKaJieShuShiJian
        {
            get { return _YueKaJieShuShiJian; }
            set { if (_YueKaJieShuShiJian == value) return; _YueKaJieShuShiJian = value; this.InvokePropertyChanged(40, "YueKaJieShuShiJian", value); }
        }

        [ProtoBuf.ProtoMember(41, IsRequired = true, Name = @"ShengyuYuekaCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ShengyuYuekaCishu
        {
            get { return _ShengyuYuekaCishu; }
            set { if (_ShengyuYuekaCishu == value) return; _ShengyuYuekaCishu = value; this.InvokePropertyChanged(41, "ShengyuYuekaCishu", value); }
        }

        /// <summary>
        /// Long member under tag 42, read and written by FillByDataRow and FillDataRowBySelf with
        /// typeof(long).
        /// </summary>
        [ProtoBuf.ProtoMember(42, IsRequired = true, Name = @"LeiJiChongZhiYuanBaoShu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long LeiJiChongZhiYuanBaoShu
        {
            get { return _LeiJiChongZhiYuanBaoShu; }
            set { if (_LeiJiChongZhiYuanBaoShu == value) return; _LeiJiChongZhiYuanBaoShu = value; this.InvokePropertyChanged(42, "LeiJiChongZhiYuanBaoShu", value); }
        }

        [ProtoBuf.ProtoMember(43, IsRequired = true, Name = @"FirstRechargeReward", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int FirstRechargeReward
        {
            get { return _FirstRechargeReward; }
            set { if (_FirstRechargeReward == value) return; _FirstRechargeReward = value; this.InvokePropertyChanged(43, "FirstRechargeReward", value); }
        }

        [ProtoBuf.ProtoMember(44, IsRequired = true, Name = @"GuildFubenNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildFubenNum
        {
            get { return _GuildFubenNum; }
            set { if (_GuildFubenNum == value) return; _GuildFubenNum = value; this.InvokePropertyChanged(44, "GuildFubenNum", value); }
        }

        [ProtoBuf.ProtoMember(45, IsRequired = true, Name = @"GuildFubenBuyCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuildFubenBuyCount
        {
            get { return _GuildFubenBuyCount; }
            set { if (_GuildFubenBuyCount == value) return; _GuildFubenBuyCount = value; this.InvokePropertyChanged(45, "GuildFubenBuyCount", value); }
        }

        [ProtoBuf.ProtoMember(46, IsRequired = true, Name = @"ResetLadderFubenCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ResetLadderFubenCount
        {
            get { return _ResetLadderFubenCount; }
            set { if (_ResetLadderFubenCount == value) return; _ResetLadderFubenCount = value; this.InvokePropertyChanged(46, "ResetLadderFubenCount", value); }
        }

        [ProtoBuf.ProtoMember(47, IsRequired = true, Name = @"YuanbaohuanjinqianTodayCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int YuanbaohuanjinqianTodayCount
        {
            get { return _YuanbaohuanjinqianTodayCount; }
            set { if (_YuanbaohuanjinqianTodayCount == value) return; _YuanbaohuanjinqianTodayCount = value; this.InvokePropertyChanged(47, "YuanbaohuanjinqianTodayCount", value); }
        }

        [ProtoBuf.ProtoMember(48, IsRequired = true, Name = @"ZhaocaijinbaoCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int ZhaocaijinbaoCishu
        {
            get { return _ZhaocaijinbaoCishu; }
            set { if (_ZhaocaijinbaoCishu == value) return; _ZhaocaijinbaoCishu = value; this.InvokePropertyChanged(48, "ZhaocaijinbaoCishu", value); }
        }

        /// <summary>
        /// Long member under tag 49, converted as long by FillByDataRow.
        /// </summary>
        [ProtoBuf.ProtoMember(49, IsRequired = true, Name = @"CreateRoleTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long CreateRoleTime
        {
            get { return _CreateRoleTime; }
            set { if (_CreateRoleTime == value) return; _CreateRoleTime = value; this.InvokePropertyChanged(49, "CreateRoleTime", value); }
        }

        [ProtoBuf.ProtoMember(50, IsRequired = true, Name = @"MingpanCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int MingpanCishu
        {
            get { return _MingpanCishu; }
            set { if (_MingpanCishu == value) return; _MingpanCishu = value; this.InvokePropertyChanged(50, "MingpanCishu", value); }
        }

        [ProtoBuf.ProtoMember(51, IsRequired = true, Name = @"JingliHuifuTime", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual long JingliHuifuTime
        {
            get { return _JingliHuifuTime; }
            set { if (_JingliHuifuTime == value) return; _JingliHuifuTime = value; this.InvokePropertyChanged(51, "JingliHuifuTime", value); }
        }

        [ProtoBuf.ProtoMember(52, IsRequired = true, Name = @"BuyJingliCishu", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int BuyJingliCishu
        {
            get { return _BuyJingliCishu; }
            set { if (_BuyJingliCishu == value) return; _BuyJingliCishu = value; this.InvokePropertyChanged(52, "BuyJingliCishu", value); }
        }

        [ProtoBuf.ProtoMember(53, IsRequired = true, Name = @"IsBuyChengzhangJijin", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int IsBuyChengzhangJijin
        {
            get { return _IsBuyChengzhangJijin; }
            set { if (_IsBuyChengzhangJijin == value) return; _IsBuyChengzhangJijin = value; this.InvokePropertyChanged(53, "IsBuyChengzhangJijin", value); }
        }

        /// <summary>
        /// Tag 54; the setter passes the same number to InvokePropertyChanged, as every member in
        /// this class does.
        /// </summary>
        [ProtoBuf.ProtoMember(54, IsRequired = true, Name = @"GuoGuanZhanJiangResetNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int GuoGuanZhanJiangResetNum
        {
            get { return _GuoGuanZhanJiangResetNum; }
            set { if (_GuoGuanZhanJiangResetNum == value) return; _GuoGuanZhanJiangResetNum = value; this.InvokePropertyChanged(54, "GuoGuanZhanJiangResetNum", value); }
        }

        [ProtoBuf.ProtoMember(55, IsRequired = true, Name = @"HunxiaLeijiCount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public virtual int HunxiaLeijiCount
        {
            get { return _HunxiaLeijiCount; }
            set { if (_HunxiaLeijiCount == value) return; _HunxiaLeijiCount = value; this.InvokePropertyChanged(55, "HunxiaLeijiCount", value); }
        }

        /// <summary>
        /// The bool member uses DataFormat.Default and is encoded as a 0/1 varint on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(56, IsRequired = true, Name = @"JiaNianHuaGetReward", DataFormat = ProtoBuf.DataFormat.Default)]
        public virtual bool JiaNianHuaGetReward
        {
            get { return _JiaNianHuaGetReward; }
            // Bool setter with the same early return: only a real flip, false to true or true to
            // false, triggers InvokePropertyChanged with tag 56.
            set { if (_JiaNianHuaGetReward == value) return; _JiaNianHuaGetReward = value; this.InvokePropertyChanged(56, "JiaNianHuaGetReward", value); }
        }
        #endregion

        /// <summary>
        /// Backing fields for the properties above. They start at 0, false or null. Send, CopyBy
        /// and FillByDataRow write them directly, bypassing the setters and their change
        /// notifications.
        /// </summary>
        private int _Xingdongli;
        private int _MaxFubenID;
        /// <summary>
        /// Long fields use the full 64-bit range, so values beyond the int range survive CopyBy,
        /// the DataRow round trip and the wire encoding unchanged.
        /// </summary>
        private long _DisconnectTime;
        private int _MoneyChoujiangMumToday;
        private long _Xinshouzhiyin;
        private int _BuyXingdongliNumToday;
        private int _MaxItemsCount;
        private int _YueQiandaoCishu;
        private int _YueQiandaoLingjiangToday;
        private int _ZhenfaDianshu;
        private int _Chenghao;
        private int _LueduoCount;
        private int _ChatCount;
        private int _LingquVIPLibao;
        private int _SaodangCishu;
        private int _DianjinshouCishu;
        private int _XinrenLingjiangID;
        private int _XinrenLingjiangToday;
        private int _FinishFubenCountToday;
        private int _JunshiJinengId;
        private int _YueQiandaoBuqianCishu;
        private int _LiezhuanTodayCount;
        private int _ZaixianJiangliID;
        private int _ZaixianJiangliLeijiSeconds;
        private int _IsGetShijianduanLibao;
        private int _GuoguanZhanjiangID;
        /// <summary>
        /// Stays null until something assigns it, so readers of GuoguanZhanjiangEnemyUserID and of
        /// the dictionary entry must allow for null.
        /// </summary>
        private string _GuoguanZhanjiangEnemyUserID;
        private long _ShijianduanLibaoTime;
        private long _YueKaJieShuShiJian;
        private int _ShengyuYuekaCishu;
        private long _LeiJiChongZhiYuanBaoShu;
        private int _FirstRechargeReward;
        private int _GuildFubenNum;
        private int _GuildFubenBuyCount;
        private int _ResetLadderFubenCount;
        private int _YuanbaohuanjinqianTodayCount;
        private int _ZhaocaijinbaoCishu;
        private long _CreateRoleTime;
        private int _MingpanCishu;
        private long _JingliHuifuTime;
        private int _BuyJingliCishu;
        private int _IsBuyChengzhangJijin;
        private int _GuoGuanZhanJiangResetNum;
        private int _HunxiaLeijiCount;
        /// <summary>
        /// Last field; it defaults to false until set.
        /// </summary>
        private bool _JiaNianHuaGetReward;
        #region ProtoContract Interface
        /// <summary>
        /// Explicit IExtensible member that returns null whatever createIfMissing is, so an
        /// instance never hands protobuf-net an extension object of its own.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
        #endregion
    }

}
