/*
 * Shows a maximized menu of mobile functions. On construction it reads the allowed directory names
 * from a global table parameter and lists each non-contacts directory that passes DirectoryOk,
 * which queries tables for at least one row. Picking a directory loads its metadata and picks the
 * entity table from its collection style. For archaeology and archival styles it also fills the
 * level combo; it then reloads tag sets and sets each link's Enabled state from the current user's
 * rights. Each link handler builds an EntitiesInfo for the current table, loads one row and opens
 * FormMobile modally with a fixed mode number and the chosen tag set name. The handlers share
 * dataDirectoryInfo, tableName and directory, so a directory must be chosen before any link other
 * than View or Logout can be used.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Mobile;
using Alvavik.BusinessHybrid.RedInternet;

namespace Alvavik.WinUIHybrid.Controls
{
	public class MobileMenu : FormOkCancel
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxDirectories;
		private System.Windows.Forms.ComboBox comboBoxLevel;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel linkLabelLocation;
		private System.Windows.Forms.LinkLabel linkLabelContainer;
		private System.Windows.Forms.LinkLabel linkLabelInventory;
		private System.Windows.Forms.ComboBox comboBoxTagFile;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.LinkLabel linkLabelModify;
		private System.Windows.Forms.LinkLabel linkLabelAdd;
		private System.Windows.Forms.LinkLabel linkLabelLogout;
		private System.Windows.Forms.LinkLabel linkLabelView;

		/// <summary>
		/// Stays null until a directory is chosen; EnableLinks returns early while it is null, and
		/// the link handlers read it without a check.
		/// </summary>
		private DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// Serves as the enum member, the connection-string key and the rights/tag-set scope name;
		/// directory and level choices overwrite it.
		/// </summary>
		EntityTableNames tableName = EntityTableNames.objects;
		string tagSet = "";
		/// <summary>
		/// Caption last applied, so picking the same directory again returns early without
		/// resetting anything.
		/// </summary>
		string directory = "";
		string level = "";
        /// <summary>
        /// Raw parameter text; DirectoryOk matches directory names against it by substring, not as
        /// a parsed list.
        /// </summary>
        string mobileDirectories = "";

        /// <summary>
        /// Static, so every instance overwrites the one value; it is set at the end of
        /// MyInitialize.
        /// </summary>
        public static int MobileWidth;
        
        public MobileMenu()
		{
            DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Tahoma", 16F);
            DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Tahoma", 16F);
 

			// Set before InitializeComponent, so the designer code runs on a form already marked
			// maximized.
			WindowState = FormWindowState.Maximized;
			InitializeComponent();

            HeaderCaption = "Mobile Functions";
            HeaderSubCaption = "";

            // Must follow InitializeComponent because it fills the combos and toggles the link
            // labels it creates.
            this.MyInitialize();
        }

        private RedInternetFunctions redInternetFunctions;
        
        
        private void MyInitialize()
        {
            redInternetFunctions = new RedInternetFunctions("global", "global", Alvavik.SystemFramework.ConnectionStringTools.DbfConnectionString);

            // Returns one string; no splitting is done, see DirectoryOk.
            mobileDirectories = redInternetFunctions.GetTableParameter("mobiledirectories", "directories");

            comboBoxDirectories.Items.Clear();
            string caption = "";

            foreach (DataDirectoryInfo dataDirectoryInfo in SystemMetadata.Instance.DirectoriesSortedList.Values)
            {
                // Contacts directories are never offered, even when listed in the parameter;
                // DirectoryOk may run several row queries per directory.
                if (dataDirectoryInfo.CollectionStyle != ECollectionStyle.Contacts && DirectoryOk(dataDirectoryInfo))
                {
                    comboBoxDirectories.Items.Add(dataDirectoryInfo.Caption);
                    // Keeps the last non-empty caption added; with A then B passing, the combo
                    // text becomes B.
                    if (dataDirectoryInfo.Caption != string.Empty) caption = dataDirectoryInfo.Caption;
                }
            }

            comboBoxDirectories.Text = caption;

            // dataDirectoryInfo is still null here, so only View (and Logout) are left enabled.
            EnableLinks();

            MobileWidth = this.Width;
        }

        private bool DirectoryOk(DataDirectoryInfo dataDirectoryInfoTemp)
        {
            // Case-insensitive substring test: a parameter of "artifacts,photos" accepts a
            // directory named "art" as well as "artifacts".
            if (mobileDirectories.ToLower().IndexOf(dataDirectoryInfoTemp.Name.ToLower()) == -1) return false;

            if (dataDirectoryInfoTemp.Category == "Collections")
            {
                // Collections directories are offered only when their objects table has a row.
                return !TableEmpty("objects", dataDirectoryInfoTemp);
            }
            else if (dataDirectoryInfoTemp.Category == "Archives")
            {
                if (dataDirectoryInfoTemp.CollectionStyle == ECollectionStyle.Library)
                {
                    return !TableEmpty("library", dataDirectoryInfoTemp);
                }
                else if (dataDirectoryInfoTemp.CollectionStyle == ECollectionStyle.Cataaloging)
                {
                    return !TableEmpty("biblio", dataDirectoryInfoTemp);
                }
                else
                {
                    // Other archive styles are rejected only when all four tables are empty; &&
                    // stops querying at the first table that has a row.
                    if (TableEmpty("biblio", dataDirectoryInfoTemp) &&
                        TableEmpty("fileunit", dataDirectoryInfoTemp) &&
                        TableEmpty("series", dataDirectoryInfoTemp) &&
                        TableEmpty("group", dataDirectoryInfoTemp)) return false;
                }

            }

            // Any other category passes on the name test alone.
            return true;
        }
        /// <summary>
        /// Runs one query per call: it creates entities for the table, uses the directory's
        /// connection string stored under the same name, loads at most one row and reports true
        /// when none came back.
        /// </summary>
        private bool TableEmpty(string tableName, DataDirectoryInfo dd)
        {
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);

            entitiesInfo.ConnectionString = dd.ConnectionStrings[tableName];
            
            entitiesInfo.MasterEntity.Query.Top = 1;
            entitiesInfo.MasterEntity.Query.Load();

            if (entitiesInfo.MasterEntity.DefaultView.Count == 0) return true;
            
            return false;
        }

		private void comboBoxDirectories_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBoxDirectories.Text == directory) return;

			string name = "";
			// Clears state tied to the previous directory before looking up the new one.
			tagSet = "";
			level = "";
			comboBoxLevel.Text = "";
			comboBoxTagFile.Text = "";
			// Finds the directory by its display caption; the first match wins.
			foreach (DataDirectoryInfo dataDirectoryInfoTemp in SystemMetadata.Instance.DirectoriesSortedList.Values)
			{
				if (dataDirectoryInfoTemp.Caption == comboBoxDirectories.Text)
				{
					name = dataDirectoryInfoTemp.Name;
					break;
				}
			}
			dataDirectoryInfo = SystemMetadata.Instance[name];
			// Reset to objects so styles not handled below keep the default table.
			tableName = EntityTableNames.objects;

			// The level combo is only usable for archaeology and archival directories.
			comboBoxLevel.Enabled = false;

			if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archeology)
			{
				comboBoxLevel.Enabled = true;
				comboBoxLevel.Items.Clear();
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArcheologyLevels.Archeology.ToString()));
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArcheologyLevels.File.ToString()));
				comboBoxLevel.SelectedText = CollectionStyleItem.GetLevelDescription(ArcheologyLevels.Archeology.ToString());
				tableName = EntityTableNames.archeology;
			}
			else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Archival)
			{
				comboBoxLevel.Enabled = true;
				comboBoxLevel.Items.Clear();
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Archives.ToString()));
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Fonds.ToString()));
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.Series.ToString()));
				comboBoxLevel.Items.Add(CollectionStyleItem.GetLevelDescription(ArchiveLevels.FileUnit.ToString()));
				comboBoxLevel.SelectedText = CollectionStyleItem.GetLevelDescription(ArchiveLevels.FileUnit.ToString());
				tableName = EntityTableNames.biblio;
			}
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Cataaloging)
            {
                // Sets the level text while the combo stays disabled, so the user cannot change
                // it; the table is still biblio.
                comboBoxLevel.SelectedText = CollectionStyleItem.GetLevelDescription(ArchiveLevels.FileUnit.ToString());
                tableName = EntityTableNames.biblio;
            }
            else if (dataDirectoryInfo.CollectionStyle == ECollectionStyle.Library)
            {
                tableName = EntityTableNames.library;
            }

			// Recorded only after the table is settled, for the early return above.
			directory = comboBoxDirectories.Text;

			// Both EnableLinks and LoadTagSets read tableName, so they must run after it is set.
			EnableLinks();

			LoadTagSets();
		}
		/// <summary>
		/// Queries tag sets scoped to the current table name and user through the directory's
		/// "TagSets" connection string and lists their Name column; it needs dataDirectoryInfo to
		/// be set.
		/// </summary>
		private void LoadTagSets()
		{
			comboBoxTagFile.Items.Clear();

			TagSets tagSets = new TagSets();
			tagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings["TagSets"];
			tagSets.GetAllScopeTagSets(tableName.ToString(), RedSecurity.CurrentUser.UserName);


			foreach (DataRow dataRow in tagSets.DefaultView.Table.Rows)
			{
				comboBoxTagFile.Items.Add(dataRow["Name"].ToString());
			}
		}

		/// <summary>
		/// Wired to the Location link in the designer; opens FormMobile in mode 0.
		/// </summary>
		private void linkLabel15_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
			EntitiesInfo entitiesInfoTemp = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfoTemp.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

			// Loads one row for FormMobile, then restores Top to -1 so the one-row limit is not
			// left on the query handed over.
			entitiesInfoTemp.MasterEntity.Query.Top = 1;
			entitiesInfoTemp.MasterEntity.Query.Load();
			entitiesInfoTemp.MasterEntity.Query.Top = -1;

			// An empty tag set text is passed through as is, since choosing a tag set is optional.
			FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfoTemp, comboBoxTagFile.Text,
				0, null);
			FormMobile.ShowDialog();
		}

		private void comboBoxLevel_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores a cleared level, such as the reset done on directory change.
			if (comboBoxLevel.Text == string.Empty) return;
			// Maps the shown description back to a level name and parses it, ignoring case, into
			// the table enum; Enum.Parse throws if no member matches.
			tableName = (EntityTableNames)(Enum.Parse(typeof(EntityTableNames), CollectionStyleItem.GetLevel(comboBoxLevel.Text), true));
			LoadTagSets();
			EnableLinks();
		}
		/// <summary>
		/// Starts from everything off except View, then grants by rights; the Location link is
		/// enabled only by CanSeeSensitive.
		/// </summary>
		private void EnableLinks()
		{
		
			linkLabelAdd.Enabled = false;
			linkLabelContainer.Enabled = false;
			linkLabelInventory.Enabled = false;
			linkLabelLocation.Enabled = false;
			linkLabelModify.Enabled = false;
			linkLabelView.Enabled = true;

			if (dataDirectoryInfo == null) return;

			if (RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.CanSeeSensitive, tableName.ToString()))
			{
				linkLabelContainer.Enabled = true;
				linkLabelInventory.Enabled = true;
				linkLabelLocation.Enabled = true;
				linkLabelModify.Enabled = true;
				linkLabelView.Enabled = true;
			}

			// Add depends on CanBrowse, independently of the sensitive-rights links.
			if (RedSecurity.CurrentPrincipal.HasRights(dataDirectoryInfo.Name, ESecurityRights.CanBrowse, tableName.ToString()))
			{
				linkLabelAdd.Enabled = true;
			}

			// Must stay last: it turns Inventory off for directories without an INVENTORY
			// supplemental even when rights enabled it.
			if (dataDirectoryInfo.Supplementals["INVENTORY"] == null)
			{
				linkLabelInventory.Enabled = false;
			}
		}

		/// <summary>
		/// Only closes the menu form.
		/// </summary>
		private void linkLabelLogout_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Same as the other links, but it sorts the query by the record-number columns of the
		/// table's hierarchy before loading, then opens mode 1.
		/// </summary>
		private void linkLabelContainer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
			EntitiesInfo entitiesInfoTemp = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfoTemp.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

			// Each level sorts by its parents' numbers first; biblio sorts group, series,
			// fileunit, then biblio numbers, and unlisted tables are left unsorted.
			switch (tableName.ToString().ToLower())
			{
				case "objects":
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("cat_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					break;

				case "biblio":
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("group_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("series_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("fileunit_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("biblio_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					break;
				case "fileunit":
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("group_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("series_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("fileunit_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					break;

				case "series":
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("group_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("series_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					break;

				case "group":
					entitiesInfoTemp.MasterEntity.Query.AddOrderBy("group_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
					break;
			}

			// The first row loaded is the first in the sort order set above.
			entitiesInfoTemp.MasterEntity.Query.Top = 1;
			entitiesInfoTemp.MasterEntity.Query.Load();
			entitiesInfoTemp.MasterEntity.Query.Top = -1;

			FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfoTemp, comboBoxTagFile.Text,
				1, null);
			FormMobile.ShowDialog();
		}

		/// <summary>
		/// Loads one row and opens FormMobile in mode 2.
		/// </summary>
		private void linkLabelInventory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
			EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfo.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

			entitiesInfo.MasterEntity.Query.Top = 1;
			entitiesInfo.MasterEntity.Query.Load();
			entitiesInfo.MasterEntity.Query.Top = -1;

			FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfo, comboBoxTagFile.Text,
				2, null);
			FormMobile.ShowDialog();
		}

		/// <summary>
		/// Loads one row and opens FormMobile in mode 3.
		/// </summary>
		private void linkLabelModify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
			EntitiesInfo entitiesInfoTemp = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfoTemp.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

			entitiesInfoTemp.MasterEntity.Query.Top = 1;
			entitiesInfoTemp.MasterEntity.Query.Load();
			entitiesInfoTemp.MasterEntity.Query.Top = -1;

			FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfoTemp, comboBoxTagFile.Text,
				3, null);
			FormMobile.ShowDialog();
		}

        /// <summary>
        /// Loads one row and opens FormMobile in mode 5.
        /// </summary>
        private void linkLabelView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
            EntitiesInfo entitiesInfoTemp = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfoTemp.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

            entitiesInfoTemp.MasterEntity.Query.Top = 1;
            entitiesInfoTemp.MasterEntity.Query.Load();
            entitiesInfoTemp.MasterEntity.Query.Top = -1;

            FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfoTemp, comboBoxTagFile.Text,
                5, null);
            FormMobile.ShowDialog();
        }

		/// <summary>
		/// Loads one row and opens FormMobile in mode 4.
		/// </summary>
		private void linkLabelAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DataDirectoryInfo dataDirectoryInfoTemp = dataDirectoryInfo;
			EntitiesInfo entitiesInfoTemp = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
			entitiesInfoTemp.ConnectionString = dataDirectoryInfoTemp.ConnectionStrings[tableName.ToString()];

			entitiesInfoTemp.MasterEntity.Query.Top = 1;
			entitiesInfoTemp.MasterEntity.Query.Load();
			entitiesInfoTemp.MasterEntity.Query.Top = -1;

			FormMobile FormMobile = new FormMobile(dataDirectoryInfoTemp, entitiesInfoTemp, comboBoxTagFile.Text,
				4, null);
			FormMobile.ShowDialog();
		}

		/// <summary>
		/// Disposes the designer container only on explicit disposal, then lets the base form
		/// release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout: it wires both combos' selection events and all six link handlers, and
		/// leaves the tag set combo without an event.
		/// </summary>
		private void InitializeComponent()
		{
			this.label6 = new System.Windows.Forms.Label();
			this.comboBoxDirectories = new System.Windows.Forms.ComboBox();
			this.comboBoxLevel = new System.Windows.Forms.ComboBox();
			this.labelLevel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.linkLabelLocation = new System.Windows.Forms.LinkLabel();
			this.linkLabelContainer = new System.Windows.Forms.LinkLabel();
			this.linkLabelInventory = new System.Windows.Forms.LinkLabel();
			this.comboBoxTagFile = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.linkLabelModify = new System.Windows.Forms.LinkLabel();
			this.linkLabelAdd = new System.Windows.Forms.LinkLabel();
			this.linkLabelLogout = new System.Windows.Forms.LinkLabel();
			this.linkLabelView = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Appearance.Options.UseBackColor = true;
			this.panel2.Location = new System.Drawing.Point(0, 586);
			this.panel2.Size = new System.Drawing.Size(869, 28);
			// 
			// panel1
			// 
			this.panel1.Size = new System.Drawing.Size(869, 47);
			// 
			// defaultStyleController
			// 
			this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.defaultStyleController.Appearance.Options.UseFont = true;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Verdana", 16F);
			this.label6.Location = new System.Drawing.Point(106, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(215, 26);
			this.label6.TabIndex = 8;
			this.label6.Text = "Select a directory:";
			// 
			// comboBoxDirectories
			// 
			this.comboBoxDirectories.Font = new System.Drawing.Font("Verdana", 16F);
			this.comboBoxDirectories.FormattingEnabled = true;
			this.comboBoxDirectories.Location = new System.Drawing.Point(325, 57);
			this.comboBoxDirectories.Name = "comboBoxDirectories";
			this.comboBoxDirectories.Size = new System.Drawing.Size(294, 33);
			this.comboBoxDirectories.TabIndex = 9;
			this.comboBoxDirectories.SelectedIndexChanged += new System.EventHandler(this.comboBoxDirectories_SelectedIndexChanged);
			// 
			// comboBoxLevel
			// 
			this.comboBoxLevel.Font = new System.Drawing.Font("Verdana", 16F);
			this.comboBoxLevel.FormattingEnabled = true;
			this.comboBoxLevel.Location = new System.Drawing.Point(325, 118);
			this.comboBoxLevel.Name = "comboBoxLevel";
			this.comboBoxLevel.Size = new System.Drawing.Size(294, 33);
			this.comboBoxLevel.TabIndex = 11;
			this.comboBoxLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxLevel_SelectedIndexChanged);
			// 
			// labelLevel
			// 
			this.labelLevel.AutoSize = true;
			this.labelLevel.Font = new System.Drawing.Font("Verdana", 16F);
			this.labelLevel.Location = new System.Drawing.Point(151, 121);
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.Size = new System.Drawing.Size(169, 26);
			this.labelLevel.TabIndex = 10;
			this.labelLevel.Text = "Select a level:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 16F);
			this.label1.Location = new System.Drawing.Point(9, 299);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(196, 26);
			this.label1.TabIndex = 12;
			this.label1.Text = "Mobile Functions";
			// 
			// linkLabelLocation
			// 
			this.linkLabelLocation.AutoSize = true;
			this.linkLabelLocation.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelLocation.Location = new System.Drawing.Point(35, 338);
			this.linkLabelLocation.Name = "linkLabelLocation";
			this.linkLabelLocation.Size = new System.Drawing.Size(440, 26);
			this.linkLabelLocation.TabIndex = 45;
			this.linkLabelLocation.TabStop = true;
			this.linkLabelLocation.Text = "Location and Condition Verify/Update  ";
			this.linkLabelLocation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel15_LinkClicked);
			// 
			// linkLabelContainer
			// 
			this.linkLabelContainer.AutoSize = true;
			this.linkLabelContainer.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelContainer.Location = new System.Drawing.Point(35, 375);
			this.linkLabelContainer.Name = "linkLabelContainer";
			this.linkLabelContainer.Size = new System.Drawing.Size(316, 26);
			this.linkLabelContainer.TabIndex = 46;
			this.linkLabelContainer.TabStop = true;
			this.linkLabelContainer.Text = "Container Location Change ";
			this.linkLabelContainer.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelContainer_LinkClicked);
			// 
			// linkLabelInventory
			// 
			this.linkLabelInventory.AutoSize = true;
			this.linkLabelInventory.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelInventory.Location = new System.Drawing.Point(35, 412);
			this.linkLabelInventory.Name = "linkLabelInventory";
			this.linkLabelInventory.Size = new System.Drawing.Size(120, 26);
			this.linkLabelInventory.TabIndex = 47;
			this.linkLabelInventory.TabStop = true;
			this.linkLabelInventory.Text = "Inventory";
			this.linkLabelInventory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInventory_LinkClicked);
			// 
			// comboBoxTagFile
			// 
			this.comboBoxTagFile.Font = new System.Drawing.Font("Verdana", 16F);
			this.comboBoxTagFile.FormattingEnabled = true;
			this.comboBoxTagFile.Location = new System.Drawing.Point(325, 178);
			this.comboBoxTagFile.Name = "comboBoxTagFile";
			this.comboBoxTagFile.Size = new System.Drawing.Size(294, 33);
			this.comboBoxTagFile.TabIndex = 49;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Verdana", 16F);
			this.label3.Location = new System.Drawing.Point(8, 181);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(317, 26);
			this.label3.TabIndex = 48;
			this.label3.Text = "Select a Tag Set (optional):";
			// 
			// linkLabelModify
			// 
			this.linkLabelModify.AutoSize = true;
			this.linkLabelModify.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelModify.Location = new System.Drawing.Point(35, 449);
			this.linkLabelModify.Name = "linkLabelModify";
			this.linkLabelModify.Size = new System.Drawing.Size(188, 26);
			this.linkLabelModify.TabIndex = 50;
			this.linkLabelModify.TabStop = true;
			this.linkLabelModify.Text = "Modify a Record";
			this.linkLabelModify.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelModify_LinkClicked);
			// 
			// linkLabelAdd
			// 
			this.linkLabelAdd.AutoSize = true;
			this.linkLabelAdd.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelAdd.Location = new System.Drawing.Point(35, 486);
			this.linkLabelAdd.Name = "linkLabelAdd";
			this.linkLabelAdd.Size = new System.Drawing.Size(213, 26);
			this.linkLabelAdd.TabIndex = 51;
			this.linkLabelAdd.TabStop = true;
			this.linkLabelAdd.Text = "Add a New Record";
			this.linkLabelAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAdd_LinkClicked);
			// 
			// linkLabelLogout
			// 
			this.linkLabelLogout.AutoSize = true;
			this.linkLabelLogout.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelLogout.Location = new System.Drawing.Point(35, 560);
			this.linkLabelLogout.Name = "linkLabelLogout";
			this.linkLabelLogout.Size = new System.Drawing.Size(87, 26);
			this.linkLabelLogout.TabIndex = 52;
			this.linkLabelLogout.TabStop = true;
			this.linkLabelLogout.Text = "Logout";
			this.linkLabelLogout.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelLogout_LinkClicked);
			// 
			// linkLabelView
			// 
			this.linkLabelView.AutoSize = true;
			this.linkLabelView.Font = new System.Drawing.Font("Verdana", 16F);
			this.linkLabelView.Location = new System.Drawing.Point(35, 523);
			this.linkLabelView.Name = "linkLabelView";
			this.linkLabelView.Size = new System.Drawing.Size(279, 26);
			this.linkLabelView.TabIndex = 53;
			this.linkLabelView.TabStop = true;
			this.linkLabelView.Text = "Docent/Researcher View";
			this.linkLabelView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelView_LinkClicked);
			// 
			// MobileMenu
			// 
			this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(254)))));
			this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Appearance.Options.UseBackColor = true;
			this.Appearance.Options.UseFont = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(886, 573);
			this.Controls.Add(this.linkLabelView);
			this.Controls.Add(this.linkLabelLogout);
			this.Controls.Add(this.linkLabelAdd);
			this.Controls.Add(this.linkLabelModify);
			this.Controls.Add(this.comboBoxTagFile);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.linkLabelInventory);
			this.Controls.Add(this.linkLabelContainer);
			this.Controls.Add(this.linkLabelLocation);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBoxLevel);
			this.Controls.Add(this.labelLevel);
			this.Controls.Add(this.comboBoxDirectories);
			this.Controls.Add(this.label6);
			this.LinkOKVisible = true;
			this.MaximumSize = new System.Drawing.Size(902, 1266);
			this.Name = "MobileMenu";
			this.Text = "Mobile Functions";
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.comboBoxDirectories, 0);
			this.Controls.SetChildIndex(this.labelLevel, 0);
			this.Controls.SetChildIndex(this.comboBoxLevel, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.linkLabelLocation, 0);
			this.Controls.SetChildIndex(this.linkLabelContainer, 0);
			this.Controls.SetChildIndex(this.linkLabelInventory, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.comboBoxTagFile, 0);
			this.Controls.SetChildIndex(this.linkLabelModify, 0);
			this.Controls.SetChildIndex(this.linkLabelAdd, 0);
			this.Controls.SetChildIndex(this.linkLabelLogout, 0);
			this.Controls.SetChildIndex(this.linkLabelView, 0);
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
