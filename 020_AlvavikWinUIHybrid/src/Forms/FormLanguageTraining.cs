using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Written for the gap: the translation window the designer options open for a non-English
	/// language. It lists every stored message beside its translation into the selected language;
	/// Save writes the changed translations, adding the rows the language does not have yet.
	/// </summary>
	public class FormLanguageTraining : Form
	{
		private const string ColumnId = "id";
		private const string ColumnEnglish = "English";
		private const string ColumnTranslation = "Translation";

		private readonly string language;
		private readonly DataTable messages = new DataTable();
		private readonly DataGridView grid = new DataGridView();

		public FormLanguageTraining()
		{
			language = SystemOptions.Instance.SelectedLanguage;
			this.Text = "Language Training - " + language;
			this.Size = new System.Drawing.Size(800, 600);

			Button buttonSave = new Button();
			buttonSave.Text = "Save";
			buttonSave.Dock = DockStyle.Bottom;
			buttonSave.Click += new EventHandler(buttonSave_Click);

			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			this.Controls.Add(grid);
			this.Controls.Add(buttonSave);
			LoadMessages();
		}

		private void LoadMessages()
		{
			messages.Columns.Add(ColumnId, typeof(int));
			messages.Columns.Add(ColumnEnglish, typeof(string));
			messages.Columns.Add(ColumnTranslation, typeof(string));

			ProficioMessagesData messagesData = new ProficioMessagesData();
			messagesData.ConnectionString = ConnectionStringTools.DbfConnectionString;
			messagesData.Query.Load();
			LanguageData translations = LoadTranslations();
			translations.DefaultView.Sort = LanguageData.ColumnNames.MessageID;
			foreach (DataRowView message in messagesData.DefaultView)
			{
				int id = Convert.ToInt32(message["id"]);
				int at = translations.DefaultView.Find(id);
				messages.Rows.Add(new object[] { id, message["Message"], at < 0 ? DBNull.Value : translations.DefaultView[at]["Message"] });
			}
			messages.AcceptChanges();
			grid.DataSource = messages;
			grid.Columns[ColumnId].Visible = false;
			grid.Columns[ColumnEnglish].ReadOnly = true;
			grid.Columns[ColumnEnglish].Width = 360;
			grid.Columns[ColumnTranslation].Width = 360;
		}

		private LanguageData LoadTranslations()
		{
			LanguageData translations = new LanguageData();
			translations.ConnectionString = ConnectionStringTools.DbfConnectionString;
			translations.Where.Language.Value = language;
			translations.Where.Language.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
			translations.Query.Load();
			return translations;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			grid.EndEdit();
			LanguageData translations = LoadTranslations();
			translations.DefaultView.Sort = LanguageData.ColumnNames.MessageID;
			foreach (DataRow row in messages.Rows)
			{
				if (row.RowState != DataRowState.Modified)
					continue;
				int at = translations.DefaultView.Find(row[ColumnId]);
				if (at >= 0)
				{
					translations.DefaultView[at][LanguageData.ColumnNames.Message] = row[ColumnTranslation].ToString();
				}
				else
				{
					translations.AddNew();
					translations.MessageID = (int)row[ColumnId];
					translations.Language = language;
					translations.Message = row[ColumnTranslation].ToString();
				}
			}
			translations.Save();
			messages.AcceptChanges();
		}
	}
}
