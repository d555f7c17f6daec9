/*
 * Stores the offset between server ticks and the local clock, so that CurentServerTime is the
 * local time plus that offset.
 */
using System;


namespace TyGame
{
	/// <summary>
	/// 服务器时间
	/// </summary>
	public class ServerTime
	{
		public static TimeSpan DeltaTime
		{
			get;
			private set;
		}

		public static void SetServerTime(long Ticks)
		{
			DeltaTime = new DateTime(Ticks) - DateTime.Now;
		}

		public static DateTime CurentServerTime
		{
			get{ return DateTime.Now + DeltaTime; }
		}
	}
}
