// Stand-in for the PartyTrack SDK: each call logs what it is given; nothing is sent.
using System;

namespace PartyTrack
{
    public static class Partytrack
    {
        public static void openDebugInfo() { Console.WriteLine("[Partytrack] openDebugInfo"); }
        public static void start(int appId, string appKey) { Console.WriteLine("[Partytrack] start " + appId); }
        public static void sendPayment(string itemName, int itemNum, string currency, double price)
        {
            Console.WriteLine("[Partytrack] sendPayment " + itemName + " " + itemNum + " " + currency + " " + price);
        }
    }
}
