using System;
using System.Windows.Forms;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Purges the user log (the logins and logouts in UserLog) up to a date: the rows whose login
	/// time is before it are deleted.
	/// Written for the gap: UsersModule's purge-user-log action opens it.
	/// </summary>
	public class FormPurgeUserLog : FormOkCancel
	{
		private DateTimePicker datePurgeBefore;

		public FormPurgeUserLog()
		{
			this.Text = "Purge User Log";
			this.HeaderCaption = "Purge User Log";
			this.HeaderSubCaption = "Deletes the log of logins before the date.";
			this.OKButtonText = "Purge";
			Panel body = new Panel();
			body.Dock = DockStyle.Fill;
			Label label = new Label();
			label.Text = "Before";
			label.Left = 10; label.Top = 13; label.Width = 80;
			datePurgeBefore = new DateTimePicker();
			datePurgeBefore.Left = 95; datePurgeBefore.Top = 10; datePurgeBefore.Width = 200;
			datePurgeBefore.Value = DateTime.Today.AddMonths(-6);
			body.Controls.Add(label);
			body.Controls.Add(datePurgeBefore);
			this.Controls.Add(body);
			body.BringToFront();
		}

		/// <summary>Deletes the user log rows logged in before the date; returns how many.</summary>
		public static int Purge(DateTime before)
		{
			UserLog userLog = new UserLog();
			userLog.ConnectionString = ConnectionStringTools.DbfConnectionString;
			userLog.Where.LoginTime.Value = before;
			userLog.Where.LoginTime.Operator = WhereParameter.Operand.LessThan;
			userLog.Query.Load();
			int count = userLog.RowCount;
			if (count > 0)
			{
				userLog.DeleteAll();
				userLog.Save();
			}
			return count;
		}

		protected override void ok()
		{
			if (QuickForms.Sure("Delete the user log entries before " + datePurgeBefore.Value.ToShortDateString() + "?") != DialogResult.Yes)
			{
				return;
			}
			int count = Purge(datePurgeBefore.Value.Date);
			QuickForms.NormalMessage("[" + count + "] user log entries were deleted.");
			base.ok();
		}
	}

	/// <summary>
	/// The audit trail report: the audit trail entries (who changed, added or deleted which record,
	/// when and where) between two dates, in a grid that can be saved as a text file.
	/// Written for the gap: UsersModule's audit trail action opens it.
	/// </summary>
	public class FormAuditTrailReport : FormOkCancel
	{
		private DateTimePicker dateFrom, dateTo;
		private DataGridView gridEntries;

		public FormAuditTrailReport()
		{
			this.Text = "Audit Trail";
			this.HeaderCaption = "Audit Trail";
			this.OKButtonText = "Show";
			this.CANCELButtonText = "Close";
			this.ClientSize = new System.Drawing.Size(800, 500);
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 36;
			dateFrom = new DateTimePicker();
			dateFrom.Left = 10; dateFrom.Top = 8; dateFrom.Width = 180;
			dateFrom.Value = DateTime.Today.AddDays(-7);
			dateTo = new DateTimePicker();
			dateTo.Left = 200; dateTo.Top = 8; dateTo.Width = 180;
			LinkLabel linkSave = new LinkLabel();
			linkSave.Text = "Save...";
			linkSave.Left = 400; linkSave.Top = 11; linkSave.AutoSize = true;
			linkSave.LinkClicked += delegate { SaveEntries(); };
			top.Controls.Add(dateFrom);
			top.Controls.Add(dateTo);
			top.Controls.Add(linkSave);
			gridEntries = new DataGridView();
			gridEntries.Dock = DockStyle.Fill;
			gridEntries.ReadOnly = true;
			gridEntries.AllowUserToAddRows = false;
			this.Controls.Add(gridEntries);
			this.Controls.Add(top);
			gridEntries.BringToFront();
		}

		/// <summary>Loads the audit trail entries from the start of from to the end of to.</summary>
		public static AuditTrailData LoadEntries(DateTime from, DateTime to)
		{
			AuditTrailData entries = new AuditTrailData();
			entries.ConnectionString = ConnectionStringTools.DbfConnectionString;
			entries.Where.EventTime.BetweenBeginValue = from.Date;
			entries.Where.EventTime.BetweenEndValue = to.Date.AddDays(1).AddTicks(-1);
			entries.Where.EventTime.Operator = WhereParameter.Operand.Between;
			entries.Query.Load();
			return entries;
		}

		protected override void ok()
		{
			gridEntries.DataSource = LoadEntries(dateFrom.Value, dateTo.Value).DefaultView;
		}

		private void SaveEntries()
		{
			System.Data.DataView view = gridEntries.DataSource as System.Data.DataView;
			if (view == null) return;
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "Text files (*.txt)|*.txt";
			if (dialog.ShowDialog() != DialogResult.OK) return;
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			foreach (System.Data.DataRowView row in view)
			{
				text.Append(string.Join("\t", Array.ConvertAll(row.Row.ItemArray, delegate(object o) { return o == null ? "" : o.ToString(); })));
				text.Append(Environment.NewLine);
			}
			System.IO.File.WriteAllText(dialog.FileName, text.ToString());
		}
	}
}
