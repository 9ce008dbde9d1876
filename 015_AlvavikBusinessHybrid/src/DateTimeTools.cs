using System;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for DateTimeTools.
	/// </summary>
	public class DateTimeTools
	{
		public static string GetDateYearString(DateTime date)
		{
			string resultString;
			
			//returns month.day
			string fyDay     = SystemOptions.Instance.FiscalYearStartDay;
			string[] fyDayParts = fyDay.Split('.');
			// The option is read as "month.day", e.g. "7.1" for July 1, using the year of the
			// given date; a missing part or a non-numeric part throws.
			DateTime fiscalYearStartDate = new DateTime(date.Year, int.Parse(fyDayParts[0]), int.Parse(fyDayParts[1]));

			// When this feature is on it replaces the configured start with October 1.
			if(Customization.IsFeatureEnabled(CustomizationFeature.QUABEVIKFiscalYear))
				fiscalYearStartDate = new DateTime(date.Year, 10, 1);

			resultString = date.Year.ToString();

			// A fiscal year that starts after January 1 is named for the calendar year in which it
			// ends, e.g. with a start of 10.1 the date 2020-11-05 gives "2021" and 2020-09-30
			// gives "2020".
			if (fiscalYearStartDate.Month != 1 || fiscalYearStartDate.Day != 1)
			{
				// if fiscal year not calendar year,
				// start of fiscal year is when date is after or equal to fy start date
				// must add one year, because so far only year
				if (date >= fiscalYearStartDate)
				{
					resultString = (date.Year + 1).ToString();
				}
			}
			return resultString;
		}
	}
}
