/*
 * Exposes one static, initially empty string-to-string dictionary that all callers share.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    public class LocalNoticeConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine = new Dictionary<string, string> { };
    }
}
