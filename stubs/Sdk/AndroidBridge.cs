// Stand-in for the Android native side behind Globals.CallAndroidMethod: the MyCard payment SDK (a billing
// stand-in that always answers unpaid through the cancel callback) and the sign-in SDK (answers with the local account).
using System;

namespace Sdk
{
    public static class AndroidBridge
    {
        public static Action<string> PayCancel;
        public static Action<string> PayCompleted;
        public static Action<string> LoginReturn;
        public static bool IsTestServer;

        public static void Call(string method, params object[] args)
        {
            string a0 = args != null && args.Length > 0 ? Convert.ToString(args[0]) : null;
            switch (method)
            {
                case "UnityCallSetIsTestServer":
                    IsTestServer = a0 == "true";
                    break;
                case "UnityCallStartPay":
                    Console.WriteLine("[AndroidBridge] StartPay: billing stand-in answers unpaid");
                    PayCancel?.Invoke("{\"returnCode\":\"0\",\"returnMsg\":\"unpaid\"}");
                    break;
                case "SdkLogin":
                    string account = string.IsNullOrEmpty(a0) ? Environment.UserName : a0;
                    LoginReturn?.Invoke("local," + account);
                    break;
                default:
                    Console.WriteLine("[AndroidBridge] ignored " + method);
                    break;
            }
        }

        public static void AnswerPaidForTest(string json) { PayCompleted?.Invoke(json); }
    }
}
