using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.CustomClientActions
{
	/// <summary>
	/// Client-specific field enter and leave actions.
	/// </summary>
	public class CustomActionsBramerix:CustomActionsBase
	{
		public CustomActionsBramerix(SummaryViewer summaryViewer):base(summaryViewer)
		{
		}

		/// <summary>
		/// This is used for client-specific enter field actions on the summary view screen.
		/// Normally, there can be a variety of these, each with a switch statement based
		/// on field name.
		/// </summary>
		/// <param name="FieldName"></param>
		/// <returns></returns>
		public override bool EnterAction(string FieldName, Control CurrentControl)
		{
			//
			//  The case statements below must always be in lower case even if they are upper case in the database.
			//
			FieldName = FieldName.ToLower();
			switch (FieldName)
			{
					//
					//  Generic field name

				case "field1":
					QuickForms.NormalMessage("Enter Field1");
					break;

					//
					//  Generic field name

				case "field2":
					QuickForms.NormalMessage("Enter Field2");
					break;

					//
					//  Generic field name
					//

				case "field3":
					QuickForms.NormalMessage("Be sure to spell it correctly!");
					break;

			}
			// Always returns true, whatever the field, even when no message is shown.
			return true;
		}


		/// <summary>
		/// This is used for client-specific leave field actions on the summary view screen.
		/// Normally, there can be a variety of these, each with a switch statement based
		/// on field name.
		/// </summary>
		/// <param name="FieldName"></param>
		/// <returns></returns>
		public override bool LeaveAction(string FieldName, Control CurrentControl)
		{
			//
			//  The case statements below must always be in lower case even if they are upper case in the database.
			//
			FieldName = FieldName.ToLower();
			// Only field3 shows a message on leaving, pairing with the reminder shown on entry.
			switch (FieldName)
			{
				case "field3":
					QuickForms.NormalMessage("Did you spell it correctly?");
					break;

			}
			// Like EnterAction, this always returns true.
			return true;
		}
	}
}
