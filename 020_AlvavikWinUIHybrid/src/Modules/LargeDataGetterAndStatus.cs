using System;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// The "get" bar a list module shows over a large, paged record set (BaseGridModule's large data
	/// mode): the user types a value of the current view's first sort field and Get goes to it;
	/// Clear drops the get and reloads.
	/// </summary>
	public class LargeDataGetterAndStatus : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly Label labelField = new Label();
		private readonly TextBox textValue = new TextBox();
		private readonly Button buttonGet = new Button();
		private readonly Button buttonClear = new Button();
		private DataDirectoryInfo dataDirectoryInfo;
		private EntitiesInfo entities;

		public event EventHandler Get;
		public event EventHandler Clear;

		public LargeDataGetterAndStatus()
		{
			Height = 26;
			labelField.AutoSize = false;
			labelField.TextAlign = ContentAlignment.MiddleLeft;
			labelField.SetBounds(4, 3, 160, 20);
			labelField.Text = "Get:";
			textValue.SetBounds(168, 3, 200, 20);
			buttonGet.SetBounds(372, 2, 60, 22);
			buttonGet.Text = "Get";
			buttonClear.SetBounds(436, 2, 60, 22);
			buttonClear.Text = "Clear";
			Controls.AddRange(new Control[] { labelField, textValue, buttonGet, buttonClear });
			buttonGet.Click += delegate { OnGet(); };
			buttonClear.Click += delegate { textValue.Text = ""; if (Clear != null) Clear(this, EventArgs.Empty); };
			textValue.KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) OnGet(); };
		}

		public void LoadControl(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
		}

		/// <summary>The value typed to get to.</summary>
		public string GetValue
		{
			get { return textValue.Text; }
		}

		/// <summary>Names the field the get looks in: the first field of the view's filter (its first sort).</summary>
		public void LoadFilterItem(Filter filter)
		{
			labelField.Text = "Get:";
			if (filter == null || filter.WhereClause == null || filter.WhereClause.Count == 0)
				return;
			WhereClauseInfo first = filter.WhereClause[0] as WhereClauseInfo;
			if (first == null)
				return;
			string caption = first.FieldName;
			try
			{
				FieldMetadataManager field = dataDirectoryInfo[first.TableName].FieldData[first.FieldName];
				if (field != null)
					caption = field.GetAllLabel(false);
			}
			catch (Exception)
			{
				// No metadata: the field name is shown.
			}
			labelField.Text = "Get " + caption + ":";
		}

		private void OnGet()
		{
			if (Get != null && textValue.Text.Trim() != "")
				Get(this, EventArgs.Empty);
		}
	}
}
