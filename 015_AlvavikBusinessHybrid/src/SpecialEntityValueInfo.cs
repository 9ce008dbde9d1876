namespace Alvavik.BusinessHybrid
{
	public class SpecialEntityValueInfo : EntityValueInfo
	{
		#region Supporting Enumerations

		/// <summary>
		/// Controls how Value is merged into the existing field content.
		/// </summary>
		public enum ValueActions
		{
			/// <summary>
			/// Replace the value in the appropriate field with the supplied value
			/// </summary>
			Replace,
			
			/// <summary>
			/// If the value is not found anywhere in the field, then separate the value and the existing value by ', '
			/// </summary>
			AppendStackedValueIfNotFound,

			/// <summary>
			/// Expect two more values: (i)34|903532|9100191931|softback or (i)62|flat horizontal archival storage map case|
			/// </summary>
			UpdateCoordinatesIfBlankOrExpectedValues,
			// Values its callers (020, 018, 021, 004 ...) name.
			AddToText,
			ConditionallyReplaceByExpected,
			ReplaceParts
		}

		#endregion

		public ValueActions ValueAction;
		/// <summary>
		/// Read only when ValueAction is UpdateCoordinatesIfBlankOrExpectedValues. None of the
		/// constructors set it.
		/// </summary>
		public string ExpectedCoordinateValue; // for when ValueAction == ValueActions.UpdateCoordinatesIfBlankOrExpectedValues

		#region Constructors

		public SpecialEntityValueInfo() : base() {}

		public SpecialEntityValueInfo(string tableName, string fieldName, string value) : base(tableName, fieldName, value) {}

		public SpecialEntityValueInfo(string tableName, string fieldName, int subfieldIndex, string value) : base(tableName, fieldName, subfieldIndex, value) {}

		#endregion
	}
}
