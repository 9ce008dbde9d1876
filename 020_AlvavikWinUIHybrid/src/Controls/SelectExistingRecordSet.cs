// Written from its caller (FormSelectRecordSetsWizard): the wizard page listing the record sets
// (tag sets) of a table the current user may see; CurrentlySelectedKey is the Id of the chosen
// set, -1 while none is chosen.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SelectExistingRecordSet : DevExpress.XtraEditors.XtraUserControl
	{
		private ListBox listSets;
		private TagSets tagSetsBinding;
		private int currentlySelectedKey = -1;

		public SelectExistingRecordSet()
		{
			listSets = new ListBox();
			listSets.Dock = DockStyle.Fill;
			listSets.SelectedIndexChanged += new EventHandler(listSets_SelectedIndexChanged);
			Controls.Add(listSets);
		}

		[Browsable(false)]
		public TagSets TagSetsBinding
		{
			get { return tagSetsBinding; }
			set { tagSetsBinding = value; }
		}

		[DefaultValue(-1)]
		public int CurrentlySelectedKey
		{
			get { return currentlySelectedKey; }
			set { currentlySelectedKey = value; }
		}

		/// <summary>Loads the sets of the table named by mappingName that the current user may see.</summary>
		public void BindControl(IActivationController activationController, string mappingName, DataDirectoryInfo dataDirectoryInfo)
		{
			tagSetsBinding = new TagSets();
			tagSetsBinding.ConnectionString = dataDirectoryInfo.ConnectionStrings[mappingName];
			tagSetsBinding.GetForAll(mappingName, RedSecurity.CurrentIdentity.Name);
			currentlySelectedKey = -1;
			listSets.DataSource = null;
			listSets.DisplayMember = TagSets.ColumnNames.Name;
			listSets.ValueMember = TagSets.ColumnNames.Id;
			listSets.DataSource = tagSetsBinding.DefaultView;
			listSets.SelectedIndex = -1;
		}

		private void listSets_SelectedIndexChanged(object sender, EventArgs e)
		{
			DataRowView row = listSets.SelectedItem as DataRowView;
			currentlySelectedKey = row == null ? -1 : Convert.ToInt32(row[TagSets.ColumnNames.Id]);
		}
	}
}
