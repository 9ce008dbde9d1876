namespace Alvavik.BusinessHybrid
{
	public partial class MarcTools
	{
		/// <summary>
		/// The marcxref orders of the authority record's entries, numbered by the MARC tag of
		/// each entry (100 personal name, 110 corporate name, 111 meeting name, 130 uniform title,
		/// 150 topical term, 151 geographic name, 155 genre/form, 656 occupation, 657 function,
		/// 180 subdivision, 500 other).
		/// </summary>
		public class ArchivesEntries
		{
			public const decimal PersonalNameEntry = 100;
			public const decimal CorporateNameEntry = 110;
			public const decimal MeetingNameEntry = 111;
			public const decimal UniformTitle = 130;
			public const decimal TopicalTermSubject = 150;
			public const decimal GeographicTerm = 151;
			public const decimal GenreSubject = 155;
			public const decimal Occupation = 656;
			public const decimal Function = 657;
			public const decimal Subdivision = 180;
			public const decimal Other = 500;
		}
	}
}
