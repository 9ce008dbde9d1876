using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Catalogue compare: reads the catalogue numbers of two directories and lists the numbers that
	/// stand in only one of them; the result can be saved as a text file.
	/// Written for the gap: BaseModule.DoQUABEVIK_CatalogCompare opens it.
	/// </summary>
	public class WizardQUABEVIK_CatalogCompare : FormOkCancel
	{
		private ComboBox comboFirst, comboSecond;
		private TextBox textResult;

		public WizardQUABEVIK_CatalogCompare()
		{
			this.Text = "Catalogue Compare";
			this.HeaderCaption = "Catalogue Compare";
			this.HeaderSubCaption = "Lists the catalogue numbers that stand in only one of two directories.";
			this.OKButtonText = "Compare";
			this.CANCELButtonText = "Close";

			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 40;
			comboFirst = NewDirectoryCombo(10);
			comboSecond = NewDirectoryCombo(270);
			LinkLabel linkSave = new LinkLabel();
			linkSave.Text = "Save...";
			linkSave.Left = 530; linkSave.Top = 11; linkSave.AutoSize = true;
			linkSave.LinkClicked += new LinkLabelLinkClickedEventHandler(linkSave_LinkClicked);
			top.Controls.Add(comboFirst);
			top.Controls.Add(comboSecond);
			top.Controls.Add(linkSave);

			textResult = new TextBox();
			textResult.Multiline = true;
			textResult.ReadOnly = true;
			textResult.ScrollBars = ScrollBars.Both;
			textResult.Dock = DockStyle.Fill;
			this.Controls.Add(textResult);
			this.Controls.Add(top);
			textResult.BringToFront();
		}

		private static ComboBox NewDirectoryCombo(int left)
		{
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			combo.Left = left; combo.Top = 8; combo.Width = 250;
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				combo.Items.Add(new DirectoryItem(directoryInfo));
			}
			return combo;
		}

		/// <summary>The catalogue numbers of a directory, sorted.</summary>
		public static ArrayList GetCatalogNumbers(DataDirectoryInfo directoryInfo)
		{
			EntitiesInfo entities = EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Catalog);
			entities.MasterEntity.ConnectionString = directoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			entities.MasterEntity.Query.Load();
			ArrayList numbers = new ArrayList();
			foreach (DataRowView row in entities.MasterEntity.DefaultView)
			{
				numbers.Add(row[entities.ReadablePrimaryKeyColumn].ToString().Trim());
			}
			numbers.Sort();
			return numbers;
		}

		/// <summary>The numbers of first that second does not hold.</summary>
		public static ArrayList Missing(ArrayList first, ArrayList second)
		{
			Hashtable inSecond = new Hashtable();
			foreach (string number in second) inSecond[number] = true;
			ArrayList missing = new ArrayList();
			foreach (string number in first)
			{
				if (!inSecond.ContainsKey(number)) missing.Add(number);
			}
			return missing;
		}

		protected override bool ValidateForm()
		{
			if (comboFirst.SelectedItem == null || comboSecond.SelectedItem == null)
			{
				ValidateMessage = "Please choose the two directories to compare.";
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
			DataDirectoryInfo first = ((DirectoryItem) comboFirst.SelectedItem).DirectoryInfo;
			DataDirectoryInfo second = ((DirectoryItem) comboSecond.SelectedItem).DirectoryInfo;
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				ArrayList firstNumbers = GetCatalogNumbers(first);
				ArrayList secondNumbers = GetCatalogNumbers(second);
				System.Text.StringBuilder result = new System.Text.StringBuilder();
				AppendList(result, "Only in " + first.Caption, Missing(firstNumbers, secondNumbers));
				AppendList(result, "Only in " + second.Caption, Missing(secondNumbers, firstNumbers));
				textResult.Text = result.ToString();
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("The compare failed: [" + ex.Message + "]");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private static void AppendList(System.Text.StringBuilder result, string caption, ArrayList numbers)
		{
			result.Append(caption + " (" + numbers.Count + "):" + Environment.NewLine);
			foreach (string number in numbers)
			{
				result.Append("  " + number + Environment.NewLine);
			}
			result.Append(Environment.NewLine);
		}

		private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Text files (*.txt)|*.txt";
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				File.WriteAllText(dialog.FileName, textResult.Text);
			}
		}

		private class DirectoryItem
		{
			public readonly DataDirectoryInfo DirectoryInfo;
			public DirectoryItem(DataDirectoryInfo directoryInfo) { DirectoryInfo = directoryInfo; }
			public override string ToString() { return DirectoryInfo.Caption; }
		}
	}
}
