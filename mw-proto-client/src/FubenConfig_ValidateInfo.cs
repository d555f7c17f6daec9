/*
 * Provides one shared string-to-string map, created empty by the static constructor before first
 * use; nothing here adds entries.
 */
namespace ixtador
{
    using System.Collections.Generic;

    public class FubenConfig_ValidateInfo
    {
        public static Dictionary<string, string> m_validateDefine;

        static FubenConfig_ValidateInfo()
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            m_validateDefine = dictionary;
        }
    }
}
