/*
 * Three string actions for the expression builder live here: a fixed literal, a composite-format
 * template over two child actions, and a substring replacement over one child action. Each keeps
 * its children in a fixed-size Parameters array whose slots may be null. Each shows an
 * editing-time DisplayText built from its children's display text, and computes a report-time
 * FormattedText from its children's formatted values. Property setters raise DisplayTextChanged so
 * a designer can redraw. Clone creates a fresh instance and clones each non-null child into a new
 * array of the same length.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter.ExpressionBuilder {
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    [ Serializable ]
    public class StringLiteral : IExpressionAction, ICloneable {
        private IExpressionAction[] _parameters = new IExpressionAction[] { };
        /// <summary>
        /// Placeholder shown until StringValue is set; if it is left unchanged it is also what
        /// FormattedText returns.
        /// </summary>
        private string _string = "<Provide String>";

        /// <summary>
        /// Starts as an empty delegate so setters can invoke it without checking for subscribers.
        /// </summary>
        private Action displayTextChanged = delegate { };

        public event Action DisplayTextChanged {
            add { displayTextChanged += value; }
            remove { displayTextChanged -= value; }
        }


        [Description("Provide the string to be used in the parent operation.")]
        [Category("String")]
        public string StringValue {
            get { return _string; }
            set {
                _string = value;
                displayTextChanged();
            }
        }

        #region IExpressionAction Members

        string IExpressionAction.Name {
            get { return "Literal"; }
        }

        string IExpressionAction.Category {
            get { return "String"; }
        }

        string IExpressionAction.DisplayText {
            get { return _string; }
        }

        IExpressionAction[] IExpressionAction.Parameters {
            get { return _parameters; }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label) {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label) {
            return _string;
        }
        #endregion
        #region ICloneable Members

        public object Clone() {
            StringLiteral literal = new StringLiteral();
            literal._string = _string;
            literal._parameters = new IExpressionAction[_parameters.Length];
            for ( int i = 0; i < _parameters.Length; i++ ) {
                if ( !object.ReferenceEquals(_parameters[ i ], null) )
                    literal._parameters[ i ] = ( IExpressionAction )_parameters[ i ].Clone();
            }
            return literal;
        }
        #endregion

    }

    [ Serializable ]
    public class StringFormatting : IExpressionAction, ICloneable {
        /// <summary>
        /// Two slots: slot 0 feeds {0} and slot 1 feeds {1} in the format string, and either may be
        /// null.
        /// </summary>
        private IExpressionAction[] _parameters = new IExpressionAction[ 2 ];
        /// <summary>
        /// Starts null; DisplayText shows "&lt;provide format&gt;" while it is null or empty.
        /// </summary>
        private string _format;

        private Action displayTextChanged = delegate { };

        public event Action DisplayTextChanged {
            add { displayTextChanged += value; }
            remove { displayTextChanged -= value; }
        }

        [Description("Provide the string format, use {0} to represent the first parameter and {1} to represent the second. Use {0:c2} to format as currency, use {0:f2} to format with 2 decimal points, use {0:n2} to format as a number with thousands separator and 2 decimal points, use {0:p2} to multiply by 100 and display with percent symbol and 2 decimal points, use {0:ddd dd/MM/yyyy hh:mm} to format a date like Wed 19/09/2012 02:06")]
        [Category("Format")]
        public string Format {
            get { return _format; }
            set {
                _format = value;
                displayTextChanged();
            }
        }

        #region IExpressionAction Members

        string IExpressionAction.Name {
            get { return "Formatting"; }
        }

        string IExpressionAction.Category {
            get { return "String"; }
        }

        string IExpressionAction.DisplayText {
            get {
                // An empty slot shows its own placeholder, so with format "Total: {0}" and no
                // child the display reads "Total: {0}".
                string firstParameterDisplayText = object.ReferenceEquals(_parameters[ 0 ], null) ? "{0}" : _parameters[ 0 ].DisplayText;
                string secondParameterDisplayText = object.ReferenceEquals(_parameters[ 1 ], null) ? "{1}" : _parameters[ 1 ].DisplayText;
                string formatText = string.IsNullOrEmpty(_format) ? "<provide format>" : _format;
                // string.Format throws FormatException when the format refers to an index above 1
                // or has unbalanced braces.
                return string.Format(formatText, firstParameterDisplayText, secondParameterDisplayText);
            }
        }

        IExpressionAction[] IExpressionAction.Parameters {
            get { return _parameters; }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label) {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label) {
            // Empty slots become empty strings. A filled slot's value is passed as an object, so
            // specifiers such as {0:c2} or a date pattern act on the child's actual type.
            object firstParameterFormattedText = object.ReferenceEquals(_parameters[ 0 ], null) ? "" : _parameters[ 0 ].FormattedText(label);
            object secondParameterFormattedText = object.ReferenceEquals(_parameters[ 1 ], null) ? "" : _parameters[ 1 ].FormattedText(label);
            // The two-character sequences backslash-r and backslash-n, typed as plain text in the
            // format, become a real line break before formatting, so "A\r\nB" prints A and B on
            // separate lines.
            return string.Format(_format.Replace( "\\r\\n", "\r\n" ), firstParameterFormattedText, secondParameterFormattedText);
        }
        #endregion

        #region ICloneable Members

        public object Clone() {
            StringFormatting format = new StringFormatting();
            format._format = _format;
            format._parameters = new IExpressionAction[ _parameters.Length ];
            for ( int i = 0; i < _parameters.Length; i++ ) {
                if ( !object.ReferenceEquals(_parameters[ i ], null) )
                    format._parameters[ i ] = ( IExpressionAction )_parameters[ i ].Clone();
            }
            return format;
        }


        #endregion
    }


    [ Serializable ]
    public class StringReplace : IExpressionAction, ICloneable {
        /// <summary>
        /// One slot holding the child whose text is searched.
        /// </summary>
        private IExpressionAction[] _parameters = new IExpressionAction[ 1 ];
        /// <summary>
        /// Sentinel value: when NewString equals it exactly (case-sensitive), FormattedText
        /// substitutes Environment.NewLine.
        /// </summary>
        private const string NEW_LINE = "<NEW LINE>";
        private string _oldString;
        private string _newString;

        private Action displayTextChanged = delegate { };

        public event Action DisplayTextChanged {
            add { displayTextChanged += value; }
            remove { displayTextChanged -= value; }
        }

        [Description("Provide the string to be replaced.")]
        [Category("Format")]
        [DisplayName("Old String")]
        public string OldString {
            get { return _oldString; }
            set {
                _oldString = value;
                displayTextChanged();
            }
        }

        [Description("Provide the string to replace all occurrences of 'Old String'. Use " + NEW_LINE + 
            " to print each field on a new line.")]
        [Category("Format")]
        [DisplayName("New String")]
        public string NewString {
            get { return _newString; }
            set {
                _newString = value;
                displayTextChanged();
            }
        }
        #region IExpressionAction Members

        string IExpressionAction.Name {
            get { return "Replace"; }
        }

        string IExpressionAction.Category {
            get { return "String"; }
        }

        string IExpressionAction.DisplayText {
            get {
                string firstParameterDisplayText = object.ReferenceEquals(_parameters[ 0 ], null) ? "{0}" : _parameters[ 0 ].DisplayText;
                // Display only: the old and new strings appear as typed, so the sentinel shows
                // literally as "<NEW LINE>".
                return string.Format("Replace({0},{1},{2})", firstParameterDisplayText, _oldString, _newString);
            }
        }

        IExpressionAction[] IExpressionAction.Parameters {
            get { return _parameters; }
        }

        bool IExpressionAction.AvailableForSelection(LabelWithExpressionBuilder label) {
            return true;
        }

        object IExpressionAction.FormattedText(LabelWithExpressionBuilder label) {
            // The child's value is forced to a string with ToString, so a numeric child is
            // searched in its default text form.
            string firstParameterFormattedText = object.ReferenceEquals(_parameters[ 0 ], null) ? "" : _parameters[ 0 ].FormattedText(label).ToString();
            string replaceWithNewString = _newString;
            if (_newString == NEW_LINE)
                replaceWithNewString = Environment.NewLine;
            // Empty or missing child text yields "" without calling Replace. Otherwise every
            // occurrence is replaced: "A,B,C" with old "," and new NEW_LINE prints A, B and C on
            // three lines. A null or empty OldString makes string.Replace throw.
            return (!string.IsNullOrEmpty(firstParameterFormattedText)) ? firstParameterFormattedText.Replace(_oldString, replaceWithNewString) : "";
        }
        #endregion

        #region ICloneable Members

        public object Clone() {
            StringReplace replace = new StringReplace();
            replace._oldString = _oldString;
            replace._newString = _newString;
            replace._parameters = new IExpressionAction[_parameters.Length];
            for ( int i = 0; i < _parameters.Length; i++ ) {
                if ( !object.ReferenceEquals(_parameters[ i ], null) )
                    replace._parameters[ i ] = ( IExpressionAction )_parameters[ i ].Clone();
            }
            return replace;
        }

        #endregion
    }
}
