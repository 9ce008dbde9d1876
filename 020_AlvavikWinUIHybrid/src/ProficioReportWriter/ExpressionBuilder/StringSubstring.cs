/*
 * Expression-builder step that cuts a substring out of the text produced by its single parameter
 * action. Each set of StartIndex or NumCharacters raises DisplayTextChanged, so a listener can
 * refresh the label built by DisplayText. Clone makes a copy with its own clone of every parameter
 * action.
 */
using System;
using System.ComponentModel;

namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder
{
	[Serializable]
	public class StringSubstring : IExpressionAction, ICloneable
	{
		#region IExpressionAction Members

		[Category("Format"), Description("Provide the number of characters to retrieve from the right of the field."), DisplayName("Number Characters")]
		public int NumCharacters
		{
			get { return _numCharacters; }
			set { 
				_numCharacters = value;
				DisplayTextChanged();
			}
		}

		[Category("Format"), DisplayName("Start Index"), Description("Provide the index of the starting character, starting at 0.")]
		public int StartIndex
        {
            get { return _startingIndex; }
            set { 
				_startingIndex = value;
				DisplayTextChanged();
			}
        }
		
		private int _startingIndex;
		private int _numCharacters;

		/// <summary>
		/// Starts as an empty delegate, so the setters can raise it with no null check even when
		/// nobody has subscribed.
		/// </summary>
		public event Action DisplayTextChanged = delegate { };

		/// <summary>
		/// One slot, filled from outside through the Parameters array; while it is empty the
		/// display shows {0} and the result is an empty string.
		/// </summary>
		private IExpressionAction[] _parameters = new IExpressionAction[1];

		string IExpressionAction.Name
		{
			get { return "Substring"; }
		}

		string IExpressionAction.Category
		{
			get { return "String"; }
		}

		string IExpressionAction.DisplayText
		{
			get 
			{
				string paramDisplay = object.ReferenceEquals(_parameters[0], null) ? "{0}" : _parameters[0].DisplayText;
                return string.Format("Substring({0},{1},{2})", paramDisplay, _startingIndex, _numCharacters);
			}
		}

		IExpressionAction[] IExpressionAction.Parameters
		{
			get { return _parameters; }
		}

		bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label)
		{
			return true;
		}

		object IExpressionAction.FormattedText(LabelWithExpressionBuilder label)
		{
			string result = object.ReferenceEquals(_parameters[0], null) ? "" :_parameters[0].FormattedText(label).ToString();
			if (!string.IsNullOrEmpty(result))
			{
				// A start at or past the end gives an empty string, and the length is capped at
				// what remains. Example: "Report", start 2, 10 characters gives Min(4, 10) = 4 and
				// "port".
				if(_startingIndex < result.Length)
				    return result.Substring(_startingIndex, Math.Min(result.Length - _startingIndex, _numCharacters));
				return "";
			}
			return "";
		}

		/// <summary>
		/// Fields are copied directly, so no DisplayTextChanged is raised and the copy starts with
		/// no subscribers. Each non-null parameter is replaced by its own Clone, and null slots
		/// stay null.
		/// </summary>
		public object Clone()
		{
			StringSubstring newSubstring = new StringSubstring();
			newSubstring._numCharacters = _numCharacters;
			newSubstring._startingIndex = _startingIndex;
            newSubstring._parameters = new IExpressionAction[_parameters.Length];
            for (int i = 0; i < _parameters.Length; i++)
            {
                if(!object.ReferenceEquals(_parameters[i], null))
                {
                    newSubstring._parameters[i] = (IExpressionAction)_parameters[i].Clone();
                }
            }
            return newSubstring;
		}

		#endregion
	}
}
