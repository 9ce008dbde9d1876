/*
 * Holds record-type names for the types that have upload areas. RecordType_History and
 * RecordType_Archives_Categ_1 hold the same text, so a value matching one also matches the other.
 */
namespace Alvavik.BusinessHybrid
{
	public class QUABEVIKConstants
	{
		#region QUABEVIK RecordTypes with upload areas

		public const string RecordType_Archeology = "ARCHEOLOGY";
		public const string RecordType_Archives = "ARCHIVES";
		public const string RecordType_Ethnology = "ETHNOLOGY";
		public const string RecordType_History = "HISTORY";
		public const string RecordType_Art_Categ_3 = "ART";
		public const string RecordType_Archives_Categ_1 = "HISTORY";
		public const string RecordType_Archives_Categ_2 = "COMMUNICATION ARTIFACTS";
		public const string RecordType_Archives_Categ_3 = "DOCUMENTARY ARTIFACT";
		public const string RecordType_Archives_Categ_4 = "ARCHIVAL/MANUSCRIPT COLLECT.";
		public const string RecordType_Biology = "BIOLOGY";
		public const string RecordType_Geology = "GEOLOGY";
		public const string RecordType_Paleontology = "PALEONTOLOGY";

		#endregion QUABEVIK RecordTypes with upload areas
	}
}
