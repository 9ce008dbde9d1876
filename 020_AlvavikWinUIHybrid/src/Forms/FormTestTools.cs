using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Test tool: whether the logged-in user holds a right in a security scope (the principal's
	/// HasRights), for every right of the chosen scope.
	/// Written for the gap: the main menu's Test menu opens it.
	/// </summary>
	public class FormTestSecurityRights : FormOkCancel
	{
		private ComboBox comboScope;
		private DataGridView gridRights;

		public FormTestSecurityRights()
		{
			this.Text = "Test Security Rights";
			this.HeaderCaption = "Test Security Rights";
			this.HeaderSubCaption = RedSecurity.CurrentIdentity == null ? "" : RedSecurity.CurrentIdentity.Name;
			this.OKButtonText = "Test";
			this.CANCELButtonText = "Close";
			comboScope = new ComboBox();
			comboScope.Dock = DockStyle.Top;
			comboScope.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (SecurityScope scope in SecurityScope.GetSecurityScopeCandidates())
			{
				comboScope.Items.Add(scope);
			}
			gridRights = new DataGridView();
			gridRights.Dock = DockStyle.Fill;
			gridRights.ReadOnly = true;
			gridRights.AllowUserToAddRows = false;
			this.Controls.Add(gridRights);
			this.Controls.Add(comboScope);
			gridRights.BringToFront();
		}

		/// <summary>Each right of ESecurityRights and whether the current user holds it in the scope.</summary>
		public static DataTable TestRights(string scopeName)
		{
			DataTable rights = new DataTable("Rights");
			rights.Columns.Add("Right", typeof(string));
			rights.Columns.Add("Granted", typeof(bool));
			foreach (ESecurityRights right in Enum.GetValues(typeof(ESecurityRights)))
			{
				rights.Rows.Add(right.ToString(), RedSecurity.CurrentPrincipal.HasRights(scopeName, right, null));
			}
			return rights;
		}

		protected override void ok()
		{
			SecurityScope scope = comboScope.SelectedItem as SecurityScope;
			if (scope != null)
			{
				gridRights.DataSource = TestRights(scope.Name);
			}
		}
	}

	/// <summary>
	/// Test tool: a regular expression tried on a text; the matches are listed.
	/// Written for the gap: the main menu's Test menu opens it.
	/// </summary>
	public class FormTestRegularExpressions : FormOkCancel
	{
		private TextBox textPattern, textInput, textMatches;

		public FormTestRegularExpressions()
		{
			this.Text = "Test Regular Expressions";
			this.HeaderCaption = "Test Regular Expressions";
			this.OKButtonText = "Test";
			this.CANCELButtonText = "Close";
			textPattern = new TextBox();
			textPattern.Dock = DockStyle.Top;
			textInput = new TextBox();
			textInput.Dock = DockStyle.Top;
			textInput.Multiline = true;
			textInput.Height = 80;
			textMatches = new TextBox();
			textMatches.Dock = DockStyle.Fill;
			textMatches.Multiline = true;
			textMatches.ReadOnly = true;
			this.Controls.Add(textMatches);
			this.Controls.Add(textInput);
			this.Controls.Add(textPattern);
			textMatches.BringToFront();
		}

		protected override void ok()
		{
			try
			{
				System.Text.StringBuilder result = new System.Text.StringBuilder();
				foreach (Match match in Regex.Matches(textInput.Text, textPattern.Text))
				{
					result.Append(match.Index + ": " + match.Value + Environment.NewLine);
				}
				textMatches.Text = result.Length == 0 ? "No match." : result.ToString();
			}
			catch (ArgumentException ex)
			{
				textMatches.Text = ex.Message;
			}
		}
	}

	/// <summary>
	/// Test tool: the supplemental types of a directory, listed.
	/// Written for the gap: CollectionsDirectoryItemModule's test button opens it.
	/// </summary>
	public class FormTestSupplementalMetadata : FormOkCancel
	{
		public FormTestSupplementalMetadata(DataDirectoryInfo dataDirectoryInfo)
		{
			this.Text = "Supplemental Metadata";
			this.HeaderCaption = "Supplemental Metadata";
			this.HeaderSubCaption = dataDirectoryInfo.Caption;
			this.LinkOKVisible = false;
			this.CANCELButtonText = "Close";
			ListBox list = new ListBox();
			list.Dock = DockStyle.Fill;
			foreach (DictionaryEntry entry in dataDirectoryInfo.Supplementals.GetSortedList())
			{
				list.Items.Add(entry.Key + " - " + entry.Value);
			}
			this.Controls.Add(list);
			list.BringToFront();
		}
	}

	/// <summary>
	/// Test tool: the image viewer control on its own.
	/// Written for the gap: CollectionsDirectoryItemModule's test buttons open it.
	/// </summary>
	public class FormTestImageViewer : SimpleHeaderForm
	{
		public FormTestImageViewer()
		{
			this.Text = "Test Image Viewer";
			this.HeaderCaption = "Test Image Viewer";
			this.ClientSize = new System.Drawing.Size(700, 500);
			ImageViewer viewer = new ImageViewer();
			viewer.Dock = DockStyle.Fill;
			this.Controls.Add(viewer);
			viewer.BringToFront();
		}
	}

	/// <summary>
	/// Test tool: the image viewer control of a directory.
	/// Written for the gap: CollectionsDirectoryItemModule's test buttons open it.
	/// </summary>
	public class FormTestImageView : FormTestImageViewer
	{
		public FormTestImageView(DataDirectoryInfo dataDirectoryInfo)
		{
			this.HeaderSubCaption = dataDirectoryInfo.Caption;
		}
	}

	/// <summary>
	/// Test tool: the directory's catalogue records in a grid, as an example data source for reports.
	/// Written for the gap: CollectionsDirectoryItemModule's test button opens it.
	/// </summary>
	public class FormExampleReportStuff : FormTestDataViewer
	{
		public void LoadData(DataDirectoryInfo dataDirectoryInfo)
		{
			Alvavik.BusinessHybrid.Entities.EntitiesInfo entities =
				Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(EntityTableNames.Catalog);
			entities.MasterEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			entities.MasterEntity.Query.Load();
			this.HeaderSubCaption = dataDirectoryInfo.Caption;
			this.MainGridControl.DataSource = entities.MasterEntity.DefaultView;
		}
	}
}
