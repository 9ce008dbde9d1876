// BrowseAuthorityFilePopUp: the popup of optional authority file fields (RedAuthorityFileHandlerOptional);
// no file held it, so it is written from that caller (LoadLookUpControl): the values of the field's
// lookup, positioned on the current value; the one picked becomes the final value.
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
	public class BrowseAuthorityFilePopUp : PopupFormControl
	{
		private readonly GridControl gridControl = new GridControl();
		private readonly GridView gridView = new GridView();
		private RedStandardLookups lookups;

		public BrowseAuthorityFilePopUp()
		{
			gridControl.Dock = DockStyle.Fill;
			gridControl.MainView = gridView;
			gridView.GridControl = gridControl;
			gridView.OptionsBehavior.Editable = false;
			gridControl.DoubleClick += delegate { PickFocused(); };
			gridControl.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) PickFocused(); };
			Controls.Add(gridControl);
		}

		/// <summary>
		/// Shows the values of standardLookups' table in dataDirectory and focuses value.
		/// </summary>
		public void LoadLookUpControl(DataDirectoryInfo dataDirectory, RedStandardLookups standardLookups, string value)
		{
			lookups = standardLookups;
			FinalValue = value;
			EntitiesInfo data = standardLookups.LoadData(dataDirectory);
			DataView view = data == null || data.EntityForLoading == null ? null : data.EntityForLoading.DefaultView;
			gridControl.DataSource = view;
			gridControl.RefreshDataSource();
			if (view == null || string.IsNullOrEmpty(value) || !view.Table.Columns.Contains(standardLookups.PrimaryKey))
				return;
			for (int i = 0; i < view.Count; i++)
			{
				if (string.Equals(Convert.ToString(view[i][standardLookups.PrimaryKey]), value, StringComparison.OrdinalIgnoreCase))
				{
					gridView.FocusedRowHandle = i;
					break;
				}
			}
		}

		private void PickFocused()
		{
			DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
			if (row == null || lookups == null || !row.Table.Columns.Contains(lookups.PrimaryKey))
				return;
			FinalValueSetBehavior = EFinalValueSetBehaviors.CloseWindow;
			FinalValue = Convert.ToString(row[lookups.PrimaryKey]);
			OnFinalValueSet(EventArgs.Empty);
		}

		public override void GiveFirstControlFocus()
		{
			gridControl.Focus();
		}
	}
}
