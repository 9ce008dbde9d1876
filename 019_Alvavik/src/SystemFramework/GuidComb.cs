/*
 * Makes GUIDs whose last six bytes hold the current local date and time, and reads that date back
 * out.
 */
using System;

namespace Alvavik.SystemFramework
{
	public class GuidComb
	{
		private GuidComb(){}

		/// <summary>
		/// Bytes 10–11 get the low 16 bits of the day count since 1 January 1900. Bytes 12–15 get
		/// the time since midnight in 3.333333 ms steps, high byte first. Example: at 06:00,
		/// 21,600,000 ms truncates to 6,480,000 steps.
		/// </summary>
		public static Guid NewComb()
		{
			byte[] newGuid = Guid.NewGuid().ToByteArray();

			DateTime sqlBase = new DateTime(1900,1,1);
			DateTime now = DateTime.Now;

			TimeSpan days = new TimeSpan(now.Ticks - sqlBase.Ticks);
			TimeSpan sinceMidnight = new TimeSpan(now.Ticks - new DateTime(now.Year, now.Month, now.Day).Ticks);

			byte[] daysArtifact = BitConverter.GetBytes(days.Days);
			byte[] timeArtifact = BitConverter.GetBytes((long)(sinceMidnight.TotalMilliseconds/3.333333));

			// Stored in reverse order at SQL server
			Array.Reverse(daysArtifact);
			Array.Reverse(timeArtifact);
			Array.Copy(daysArtifact, daysArtifact.Length - 2, newGuid, newGuid.Length - 6, 2);
			Array.Copy(timeArtifact, timeArtifact.Length - 4, newGuid, newGuid.Length - 4, 4);

			return new Guid(newGuid);
		}

		/// <summary>
		/// Reverses NewComb. The two day bytes become the low half of a four-byte value, so days
		/// return modulo 65536, and time is recovered only to 3.333333 ms.
		/// </summary>
		public static DateTime GetDateFromComb(Guid guid)
		{
			DateTime sqlBase = new DateTime(1900, 1, 1);

			byte[] days = new byte[4];
			byte[] time = new byte[4];
			byte[] myGuid = guid.ToByteArray();

			Array.Copy(myGuid, myGuid.Length - 6, days, 2, 2);
			Array.Copy(myGuid, myGuid.Length - 4, time, 0, 4);

			Array.Reverse(days);
			Array.Reverse(time);
	
			int daysInt = BitConverter.ToInt32(days, 0);
			int timeInt = BitConverter.ToInt32(time, 0);

			DateTime myDateTime = sqlBase.AddDays(daysInt);
			myDateTime = myDateTime.AddMilliseconds(timeInt * 3.333333);

			return myDateTime;
		}
	}
}
