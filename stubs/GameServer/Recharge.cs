// Stand-in for the game's server: recharge orders. RequestOrderId gets an order id for a ChongZhiConfig
// offer. RequestPay credits yuanbao only for an order it issued, with the offer's amount and a platform trade
// number that the payment platform's record (PlatformPaid) holds as paid. Nothing fills that record here (the billing
// stand-in answers unpaid), so nothing is ever paid unless a test fills it with the trade its billing stand-in paid.
using System;
using System.Collections.Generic;
using System.Linq;
using ixtador;

namespace GameServer
{
    public partial class Server
    {
        public readonly HashSet<string> PlatformPaid = new HashSet<string>();
        public readonly List<UserPayInfo> Payments = new List<UserPayInfo>();
        long nextOrder = 1000;

        void RegisterRecharge()
        {
            On<RequestOrderId_C2S>((s, m) =>
            {
                var row = Row("ChongZhiConfig", "ChongZhiIDHao", m.ProductId);
                var pay = new UserPayInfo { OrderId = nextOrder++, ProductId = m.ProductId, Amount = N(row, "ChongZhiJinE"), AmountYuanbao = N(row, "gold") + N(row, "ZengSongYuanBao"), PayStartTime = ServerNow.Ticks, UserLevel = Juewei(), UserVIPLevel = VipLevel };
                Payments.Add(pay);
                s.Send(new OrderId_S2C { OrderId = pay.OrderId });
            });
            On<RequestPay_C2S>((s, m) =>
            {
                var pay = Payments.FirstOrDefault(p => p.OrderId.ToString() == m.OrderId && !p.IsProcessed);
                if (pay == null || string.IsNullOrEmpty(m.PlatformOrderId) || !PlatformPaid.Contains(m.PlatformOrderId) || m.Amount != pay.Amount || Payments.Any(p => p.PlatformOrderId == m.PlatformOrderId)) return;
                CountRechargeDay();
                pay.IsProcessed = true; pay.PlatformOrderId = m.PlatformOrderId; pay.PayTime = ServerNow.Ticks;
                Gain(s, 10002, pay.AmountYuanbao);
                Add2(s, "LeiJiChongZhiYuanBaoShu", pay.AmountYuanbao);
                s.Send(new UpdateDayDayRechage_S2C { DoneData = Count("RechargeDays") });
                Set1(s, "VIP", U1.VIP + pay.AmountYuanbao);
                s.Send(new PayInfo_S2C { PayInfos = Payments.Where(p => p.IsProcessed).ToList() });
            });
        }

        // A day of recharge counts once, however many payments it holds: the first processed payment of today counts it.
        void CountRechargeDay() { if (!Payments.Any(p => p.IsProcessed && new DateTime(p.PayTime).Date == ServerNow.Date)) Bump("RechargeDays"); }
    }
}
