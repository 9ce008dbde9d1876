// AuthorityTableGrid and UpdateAuthority: the list and the edit page of FormBrowseAuthorityTable; no
// file held them, so they are written from that caller. The list shows the values of one authority
// (lookup list) of the lookup table (tblfile: tbl_key, tbl_value, tbl_desc, tbl_mem).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Grid of the values of a field's authority with Add, Edit and Delete links.
	/// </summary>
	public class AuthorityTableGrid : XtraUserControl
	{
		private readonly GridControl gridControl = new GridControl();
		private readonly GridView gridView = new GridView();
		private readonly LinkLabel addAuthority = new LinkLabel();
		private readonly LinkLabel editAuthority = new LinkLabel();
		private readonly LinkLabel deleteAuthority = new LinkLabel();
		private LookupData lookUpData = new LookupData();
		private bool readOnly;

		public AuthorityTableGrid()
		{
			gridControl.Dock = DockStyle.Fill;
			gridControl.MainView = gridView;
			gridView.GridControl = gridControl;
			gridView.OptionsBehavior.Editable = false;
			FlowLayoutPanel links = new FlowLayoutPanel();
			links.Dock = DockStyle.Bottom;
			links.Height = 24;
			addAuthority.Text = "Add";
			editAuthority.Text = "Edit";
			deleteAuthority.Text = "Delete";
			foreach (LinkLabel link in new LinkLabel[] { addAuthority, editAuthority, deleteAuthority })
			{
				link.AutoSize = true;
				links.Controls.Add(link);
			}
			Controls.Add(gridControl);
			Controls.Add(links);
		}

		public LinkLabel AddAuthority { get { return addAuthority; } }
		public LinkLabel EditAuthority { get { return editAuthority; } }
		public LinkLabel DeleteAuthority { get { return deleteAuthority; } }
		public GridView GridView { get { return gridView; } }

		/// <summary>The loaded authority values.</summary>
		public LookupData LookUpData { get { return lookUpData; } }

		/// <summary>Read-only hides nothing but disables the add and delete links.</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				addAuthority.Enabled = deleteAuthority.Enabled = !value;
			}
		}

		/// <summary>The value (tbl_value) of the focused row, "" when none.</summary>
		public string SelectedRowValue
		{
			get
			{
				DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
				return row == null ? "" : Convert.ToString(row["tbl_value"]);
			}
		}

		/// <summary>
		/// Loads the values of the authority of the field info describes (its override when given),
		/// from the directory whose lookup table holds it.
		/// </summary>
		public void AuthorityTableLoad(IControlInformation info)
		{
			DataDirectoryInfo directory = info.DataDirectoryInfo;
			string authorityKey = RedString.Empty(info.OverRideAuthority) ? info.FieldMetadata.AuthorityTableKeyToUse : info.OverRideAuthority;
			string key;
			LookupData.GetAuthorityTableDatabaseAndKey(authorityKey, out key, ref directory);
			lookUpData = new LookupData();
			lookUpData.ConnectionString = directory.ConnectionString;
			lookUpData.LoadByLookupKey(key);
			gridControl.DataSource = lookUpData.DefaultView;
			gridControl.RefreshDataSource();
		}

		public override void Refresh()
		{
			gridControl.RefreshDataSource();
			base.Refresh();
		}
	}

	/// <summary>
	/// Edits one authority value: its key (read only), value, description and extended text, with
	/// Save and Cancel links.
	/// </summary>
	public class UpdateAuthority : XtraUserControl
	{
		public readonly Label tablekey = new Label();
		private readonly TextEdit authority = new TextEdit();
		private readonly TextEdit description = new TextEdit();
		private readonly MemoEdit extended = new MemoEdit();
		private readonly LinkLabel linkLabelSave = new LinkLabel();
		private readonly LinkLabel linkLabelCancel = new LinkLabel();
		private bool readOnly;

		public UpdateAuthority()
		{
			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 2;
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
			table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			AddRow(table, "List:", tablekey);
			AddRow(table, "Value:", authority);
			AddRow(table, "Description:", description);
			AddRow(table, "Extended:", extended);
			extended.Height = 80;
			FlowLayoutPanel links = new FlowLayoutPanel();
			links.Dock = DockStyle.Bottom;
			links.Height = 24;
			linkLabelSave.Text = "Save";
			linkLabelCancel.Text = "Cancel";
			linkLabelSave.AutoSize = linkLabelCancel.AutoSize = true;
			links.Controls.Add(linkLabelSave);
			links.Controls.Add(linkLabelCancel);
			Controls.Add(table);
			Controls.Add(links);
		}

		private static void AddRow(TableLayoutPanel table, string caption, Control control)
		{
			Label label = new Label();
			label.Text = caption;
			label.AutoSize = true;
			control.Dock = DockStyle.Fill;
			table.Controls.Add(label);
			table.Controls.Add(control);
		}

		public TextEdit Authority { get { return authority; } }
		public TextEdit Description { get { return description; } }
		public MemoEdit Extended { get { return extended; } }
		public LinkLabel LinkLabelSave { get { return linkLabelSave; } }
		public LinkLabel LinkLabelCancel { get { return linkLabelCancel; } }

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				authority.Properties.ReadOnly = description.Properties.ReadOnly = extended.Properties.ReadOnly = value;
				linkLabelSave.Enabled = !value;
			}
		}
	}
}
