/*
 * Interprets a modify-all value: a leading prefix in Value picks how the new text is applied to a
 * field, and ModifyAllValue returns the text without that prefix. Action and ModifyAllValue both
 * first drop any leading bracketed block up to the first ']', so the prefix is read after it.
 * ModifyAllActionCaption maps the detected action to display text.
 */
namespace Alvavik.BusinessHybrid
{
	public class ModifyAllEntityValueInfo : EntityValueInfoWithControlInteraction
	{
		#region Support Values

		#region Supporting Classes & Enumerations
		public enum ValueAction
		{
			ReplaceWithValue,
			ReplaceWithValueOnlyIfBlank,
			AppendValue,
			AppendNewLineAndValue,
			ReplaceWithBlankString,
            InsertValueAtBeginning,
            InsertValueAtBeginningAndNewLine
		}
		#endregion

		public const string AppendValuePrefix = "+";
		public const string AppendNewLineAndValuePrefix = "++"; 
		public const string ReplaceWithBlankStringPrefix = "!";
        public const string InsertValueAtBeginningPrefix = ">";
        public const string InsertValueAtBeginningAndNewLinePrefix = ">>";
		#endregion

		/// <summary>
		/// Actions without a case here, such as ReplaceWithValueOnlyIfBlank, fall through to the
		/// Replace with Value caption.
		/// </summary>
		public static string GetActionCaption(ValueAction action)
		{
			switch (action)
			{
				case ValueAction.ReplaceWithValue:
					return "Replace with Value";
				case ValueAction.AppendNewLineAndValue:
					return "Append New Line and Value";
				case ValueAction.AppendValue:
					return "Append Value";
				case ValueAction.ReplaceWithBlankString:
					return "Replace with Blank String";
                case ValueAction.InsertValueAtBeginning:
                    return "Insert Value at Beginning";
                case ValueAction.InsertValueAtBeginningAndNewLine:
			        return "Insert Value at Beginning and New Line";
			}
			return @"Replace with Value";
		}

		/// <summary>
		/// Strips the prefix length that matches Action, e.g. '[x]++abc' becomes '++abc' and then
		/// 'abc'. '!abc' yields an empty string, and text with no prefix is returned whole.
		/// </summary>
		public string ModifyAllValue
		{
			get 
			{
				string rtn = Value;
				// check for prefixes
				if (rtn.StartsWith("[") && rtn.IndexOf("]") > -1) // if using old ControlAction codes remove the beginning information
					rtn = rtn.Substring(rtn.IndexOf("]") + 1);

				switch (Action)
				{
					case ValueAction.AppendNewLineAndValue:
						return rtn.Substring(ModifyAllEntityValueInfo.AppendNewLineAndValuePrefix.Length);
					case ValueAction.AppendValue:
						return rtn.Substring(ModifyAllEntityValueInfo.AppendValuePrefix.Length);
                    case ValueAction.ReplaceWithBlankString:
						return string.Empty;
                    case ValueAction.InsertValueAtBeginning:
                        return rtn.Substring(ModifyAllEntityValueInfo.InsertValueAtBeginningPrefix.Length);
                    case ValueAction.InsertValueAtBeginningAndNewLine:
                        return rtn.Substring(ModifyAllEntityValueInfo.InsertValueAtBeginningAndNewLinePrefix.Length);
				}
				// did not find the beginning of the value following the special characters for any of the Actions, so returning raw value
				return rtn;
			}
		}

		public ValueAction Action
		{
			get
			{
				// Null is treated as ReplaceWithValue before any string test, since StartsWith on
				// null would throw.
				if (Value == null)
				{
					return ModifyAllEntityValueInfo.ValueAction.ReplaceWithValue;
				}
                string rtn = Value;
                // remove controlInformation if present
                if (rtn.StartsWith("[") && rtn.IndexOf("]") > -1) // if using old ControlAction codes remove the beginning information
                    rtn = rtn.Substring(rtn.IndexOf("]") + 1);

                // Two-character prefixes are tested before their one-character forms, '++' before
                // '+' and '>>' before '>'; otherwise '++x' would read as AppendValue with the text
                // '+x'.
                if (rtn.IndexOf(ModifyAllEntityValueInfo.AppendNewLineAndValuePrefix) == 0)
		        {
		            return ModifyAllEntityValueInfo.ValueAction.AppendNewLineAndValue;
		        }

                if (rtn.IndexOf(ModifyAllEntityValueInfo.AppendValuePrefix) == 0)
		        {
                    return ModifyAllEntityValueInfo.ValueAction.AppendValue;
		        }

                // '!' blanks the field, and ModifyAllValue ignores any text after it.
                if (rtn.IndexOf(ModifyAllEntityValueInfo.ReplaceWithBlankStringPrefix) == 0)
		        {
                    return ModifyAllEntityValueInfo.ValueAction.ReplaceWithBlankString;
		        }
                
                if (rtn.IndexOf(ModifyAllEntityValueInfo.InsertValueAtBeginningAndNewLinePrefix) == 0)
                {
                    return ValueAction.InsertValueAtBeginningAndNewLine;
                }

                if (rtn.IndexOf(ModifyAllEntityValueInfo.InsertValueAtBeginningPrefix) == 0)
                {
                    return ValueAction.InsertValueAtBeginning;
                }
				// Anything else, including an empty string, is a plain replacement.
				return ModifyAllEntityValueInfo.ValueAction.ReplaceWithValue;
			}
		}

		public string ModifyAllActionCaption
		{
			get
			{
				return GetActionCaption(Action);
			}
		}

		#region Constructors
		public ModifyAllEntityValueInfo() : base()
		{}

		public ModifyAllEntityValueInfo(string tableName, string fieldName, string value) : base(tableName, fieldName, value)
		{}
		
		public ModifyAllEntityValueInfo(string tableName, string fieldName, int subfieldIndex, string value) : base(tableName, fieldName, subfieldIndex, value)
		{}
		#endregion
	}
}
