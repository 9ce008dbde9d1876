using System;

namespace Alvavik.BusinessHybrid.Archeology
{
	/// <summary>
	/// An action with the label shown for it.
	/// </summary>
	public class MassArcheologyLinkOption
	{
		public MassArcheologyLinkOption()
		{
		}

		public MassArcheologyLinkOption(MassArcheologyLinkActions action, string optionLabel)
		{
			this.Action = action;
			this.OptionLabel = optionLabel;
		}

		public MassArcheologyLinkActions Action;
		public string OptionLabel;

		/// <summary>
		/// Lets a list or combo box show the label.
		/// </summary>
		public override string ToString()
		{
			return this.OptionLabel;
		}
	}
}
