using System;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Sweep;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Sweep analysis: rebuilds the word index (the sweep) of one table of one directory with
	/// SweepClass.SweepAll, showing its progress messages, so word searches find every record again.
	/// Written for the gap: BaseModule.DoSweepAnalysis opens it.
	/// </summary>
	public class FormVerifySweep : FormOkCancel
	{
		private ComboBox comboDirectory;
		private ComboBox comboTable;
		private TextBox textLog;

		public FormVerifySweep()
		{
			this.Text = "Verify Sweep";
			this.HeaderCaption = "Verify Sweep";
			this.HeaderSubCaption = "Rebuilds the word index of a table.";
			this.OKButtonText = "Sweep";
			this.CANCELButtonText = "Close";

			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 40;
			comboDirectory = new ComboBox();
			comboDirectory.DropDownStyle = ComboBoxStyle.DropDownList;
			comboDirectory.Left = 10; comboDirectory.Top = 8; comboDirectory.Width = 250;
			foreach (DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
			{
				comboDirectory.Items.Add(new DirectoryItem(directoryInfo));
			}
			comboTable = new ComboBox();
			comboTable.DropDownStyle = ComboBoxStyle.DropDownList;
			comboTable.Left = 270; comboTable.Top = 8; comboTable.Width = 250;
			foreach (EntityTableNames tableName in Enum.GetValues(typeof(EntityTableNames)))
			{
				comboTable.Items.Add(tableName);
			}
			top.Controls.Add(comboDirectory);
			top.Controls.Add(comboTable);

			textLog = new TextBox();
			textLog.Multiline = true;
			textLog.ReadOnly = true;
			textLog.ScrollBars = ScrollBars.Vertical;
			textLog.Dock = DockStyle.Fill;

			this.Controls.Add(textLog);
			this.Controls.Add(top);
			textLog.BringToFront();
		}

		protected override bool ValidateForm()
		{
			if (comboDirectory.SelectedItem == null || comboTable.SelectedItem == null)
			{
				ValidateMessage = "Please choose the directory and the table to sweep.";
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
			SweepClass sweep = new SweepClass(((DirectoryItem) comboDirectory.SelectedItem).DirectoryInfo);
			sweep.UpdateMessageChanged += delegate
			{
				textLog.AppendText(sweep.UpdateMessage + Environment.NewLine);
				Application.DoEvents();
			};
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				sweep.SweepAll((EntityTableNames) comboTable.SelectedItem);
				textLog.AppendText("Sweep finished." + Environment.NewLine);
			}
			catch (Exception ex)
			{
				QuickForms.NormalMessage("The sweep failed: [" + ex.Message + "]");
			}
			finally
			{
				Cursor.Current = Cursors.Default;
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
