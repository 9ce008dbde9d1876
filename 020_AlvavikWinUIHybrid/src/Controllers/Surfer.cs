using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// The XYZ data file a Surfer run (SurferController) writes for the Surfer mapping program: the
	/// points added are summed per location (x, y), so artifacts counted or weighed at one context or
	/// grid location make one point, and written one "x&lt;tab&gt;y&lt;tab&gt;z" line per location in
	/// the order first added.
	/// </summary>
	public class Surfer
	{
		private readonly ArrayList locations = new ArrayList();
		private readonly Hashtable totals = new Hashtable();

		public void AddData(decimal x, decimal y, decimal z)
		{
			string key = x.ToString(CultureInfo.InvariantCulture) + "\t" + y.ToString(CultureInfo.InvariantCulture);
			if (!totals.ContainsKey(key))
			{
				locations.Add(key);
				totals[key] = 0m;
			}
			totals[key] = (decimal)totals[key] + z;
		}

		public void OutputResults(string resultsFile)
		{
			StringBuilder text = new StringBuilder();
			foreach (string key in locations)
				text.Append(key).Append('\t').Append(((decimal)totals[key]).ToString(CultureInfo.InvariantCulture)).Append(Environment.NewLine);
			File.WriteAllText(resultsFile, text.ToString());
		}
	}
}
