using System;

namespace Alvavik.SystemFramework
{
	/// <summary>
	/// One message of a process log (MARC import, upgrades, data imports) with its severity.
	/// </summary>
	[Serializable]
	public class LogMessageInfo
	{
		public LogSeverity Severity;
		public string Message;
		public DateTime Time;

		public LogMessageInfo(LogSeverity severity, string message)
		{
			this.Severity = severity;
			this.Message = message;
			this.Time = DateTime.Now;
		}

		public override string ToString()
		{
			return this.Severity.ToString() + ": " + this.Message;
		}
	}
}
