using System;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// This class represents the options available for mass update supplemental...
    /// </summary>
    public class MassSupplementalUpdateOption
    {
        /// <summary>
        /// Action - Update one supplemental, Update all supplementals in group...
        /// </summary>
        public MassSupplementalUpdateActions Action;

        /// <summary>
        /// OptionLabel - This is the description of this option that will be displayed to the user
        /// </summary>
        public string OptionLabel;

        /// <summary>
        /// This is a list of FieldNames that will be used to match with other records being updated, and
        /// make them display the value that is being updated (same value being updated)...
        /// </summary>
        public string[] MatchingFields;

        /// <summary>
        /// This option will display a field on the update screen and display a SupplementalControlValidator that will
        /// allow the user to pick a value for the update screen...
        /// </summary>
        public bool SpecialMatchForCurrent;

        public MassSupplementalUpdateOption()
        {
        }
        /// <summary>
        /// The matching field array is kept as the same reference, not copied.
        /// </summary>
        public MassSupplementalUpdateOption(string[] matchingFields, MassSupplementalUpdateActions action, string optionLabel)
        {
            this.MatchingFields = matchingFields;
            this.Action = action;
            this.OptionLabel = optionLabel;
        }

        /// <summary>
        /// Returns the label so a list or combo box bound to these options shows the label text.
        /// </summary>
        public override string ToString()
        {
            return OptionLabel;
        }
    }
}
