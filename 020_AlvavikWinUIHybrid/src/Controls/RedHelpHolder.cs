/*
 * Holds a field's help text, turning null into an empty string on assignment, and reports through
 * Empty whether the text is empty as judged by RedString.Empty.
 */
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RedHelpHolder
    {
        public string FieldHelp
        {
            get { return fieldHelp; }
            set
            {
                // Because null becomes an empty string, fieldHelp is never null when it is set
                // through this property.
                if (value == null)
                {
                    fieldHelp = string.Empty;
                }
                else
                {
                    fieldHelp = value;
                }
            }
        }
        protected string fieldHelp = "";

        public RedHelpHolder()
        {

        }

        public RedHelpHolder(string _FieldHelp)
        {
            FieldHelp = _FieldHelp;
        }

        public bool Empty()
        {
            if (RedString.Empty(fieldHelp))
            {
                return true;
            }
            return false;
        }
    }
}
