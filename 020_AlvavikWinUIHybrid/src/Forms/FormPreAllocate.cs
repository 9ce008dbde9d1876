using System;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Pre-allocates accession records: adds the given number of empty accession records whose
	/// numbers (cat_nbr) run on from the starting number, whose last run of digits is counted up
	/// ("2024.15" gives 2024.15, 2024.16 ...). AddedRecords tells the list to refresh.
	/// Written for the gap: BaseGridModule's pre-allocate action opens it.
	/// </summary>
	public class FormPreAllocate : FormOkCancel
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private TextBox textStartNumber;
		private NumericUpDown numericCount;
		private bool addedRecords = false;

		public bool AddedRecords
		{
			get { return addedRecords; }
		}

		public FormPreAllocate(DataDirectoryInfo dataDirectoryInfo, string categoryNumber)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.Text = "Pre-allocate Records";
			this.HeaderCaption = "Pre-allocate Records";
			this.OKButtonText = "Add";

			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			Label labelStart = new Label();
			labelStart.Text = "First number";
			labelStart.Left = 10; labelStart.Top = 13; labelStart.Width = 110;
			textStartNumber = new TextBox();
			textStartNumber.Left = 125; textStartNumber.Top = 10; textStartNumber.Width = 200;
			textStartNumber.Text = categoryNumber;
			Label labelCount = new Label();
			labelCount.Text = "How many";
			labelCount.Left = 10; labelCount.Top = 43; labelCount.Width = 110;
			numericCount = new NumericUpDown();
			numericCount.Minimum = 1; numericCount.Maximum = 10000; numericCount.Value = 1;
			numericCount.Left = 125; numericCount.Top = 40; numericCount.Width = 100;
			body.Controls.Add(labelStart);
			body.Controls.Add(textStartNumber);
			body.Controls.Add(labelCount);
			body.Controls.Add(numericCount);
			this.Controls.Add(body);
			body.BringToFront();
		}

		/// <summary>The number that follows number: its last run of digits plus one, keeping its width.</summary>
		public static string NextNumber(string number)
		{
			Match match = Regex.Match(number, @"(\d+)(\D*)$");
			if (!match.Success)
			{
				return number + "1";
			}
			string digits = match.Groups[1].Value;
			string next = (decimal.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
			return number.Substring(0, match.Groups[1].Index) + next + match.Groups[2].Value;
		}

		protected override bool ValidateForm()
		{
			if (textStartNumber.Text.Trim().Length == 0)
			{
				ValidateMessage = "Please enter the first number.";
				return false;
			}
			return true;
		}

		protected override void ok()
		{
			if (!ValidateForm())
			{
				QuickForms.NormalMessage(ValidateMessage);
				return;
			}
			string userName = ((GenericIdentity) RedSecurity.CurrentIdentity).Name;
			string number = textStartNumber.Text.Trim();
			int count = (int) numericCount.Value;
			for (int i = 0; i < count; i++)
			{
				EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.AccessionData);
				entities.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
				entities.AddNew(userName);
				entities.MasterEntity.SetColumn("cat_nbr", number);
				entities.Save(dataDirectoryInfo, userName);
				addedRecords = true;
				number = NextNumber(number);
			}
			QuickForms.NormalMessage("[" + count + "] record(s) have been added.");
			base.ok();
		}
	}
}
