/*
 * Holds one public static string-to-string dictionary, shared across the process and created empty
 * when the class is first used.
 */
namespace ixtador
{
	using global::System;
	using global::System.IO;
	using global::System.Threading;
	using global::System.Diagnostics;
	using global::ProtoBuf;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Text;

	public class guoguanzhanjiang_ValidateInfo
	{
		public static Dictionary<string,string> m_validateDefine = new Dictionary<string, string>();
		
	}
}
