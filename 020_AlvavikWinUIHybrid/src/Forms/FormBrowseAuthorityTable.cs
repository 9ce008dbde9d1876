/*
 * Shows the authority-table entries for one field in a grid tab and lets the user edit the focused
 * entry on a second Update tab, then writes the changes back through the grid's lookup data
 * object. The constructor loads the grid from the control information, binds the update editors to
 * the grid's DefaultView through the form's BindingContext, wires the grid and update links, sets
 * the header text and applies read-only rights. Saving and deleting both persist the data, then
 * raise AuthorityTableChanged and reload the affected cached lookup. Pending edits are checked on
 * tab clicks and on dispose, where the user chooses to save or discard them. Select closes the
 * form with the chosen row's value left in SelectedValue.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel;
using MyGeneration.dOOdads;
using DevExpress.XtraExport;
using Alvavik.BusinessHybrid;
using Language = Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Reports;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Controls;
using DevExpress.LookAndFeel;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
    public class FormBrowseAuthorityTable : Alvavik.WinUIHybrid.Forms.SimpleHeaderForm
    {
        private DevExpress.XtraTab.XtraTabControl tabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Alvavik.WinUIHybrid.Controls.AuthorityTableGrid authorityTableGrid1;
        private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.UpdateAuthority updateAuthority1;
        /// <summary>
        /// Bottom bar holding the Select and Close links; it is hidden while the Update tab is
        /// active.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        /// <summary>
        /// Supplies the field metadata, the authority and type overrides and the data directory;
        /// set only by the parameterised constructor.
        /// </summary>
        private Alvavik.WinUIHybrid.Handlers.IControlInformation Info;
        /// <summary>
        /// Backing delegate for AuthorityTableChanged, invoked from OnAuthorityTableChanged.
        /// </summary>
        private System.EventHandler ec;
        public event EventHandler AuthorityTableChanged
        {
            add { ec += value; }
            remove { ec -= value; }
        }

        /// <summary>
        /// Used only to build the header sub-caption from the lookup description.
        /// </summary>
        private Alvavik.BusinessHybrid.RedStandardLookups redStandardLookups;
        private System.Windows.Forms.LinkLabel LinkSelect;

        /// <summary>
        /// Filled only by the Select link, so it keeps its default when the form is closed any
        /// other way.
        /// </summary>
        public string SelectedValue;

        /// <summary>
        /// Backing field for ReadOnly; it starts false.
        /// </summary>
        private bool readOnly;

        /// <summary>
        /// The form's CancelButton is this link, so pressing Esc also runs this handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the controls only; Info stays null and no data is loaded or bound.
        /// </summary>
        public FormBrowseAuthorityTable()
        {
            this.InitializeComponent();

        }
	
        /// <summary>
        /// InitializeComponent must run before any control is touched, and the grid must be loaded
        /// before BindDetails, because the bindings target the grid's LookUpData.DefaultView.
        /// </summary>
        public FormBrowseAuthorityTable(Alvavik.WinUIHybrid.Handlers.IControlInformation info)
        {
            this.Info = info;
            this.InitializeComponent();

            if (this.DesignMode == false)
            {

                // Turns off toolbar items inherited from the base form that do not apply to this
                // screen.
                this.BarButton_Cut.Enabled = false;    
                this.BarButton_Copy.Enabled = false;    
                this.BarButton_BrowseAuthorityTable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.BarButton_Zoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.BarButton_FieldProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;			

                this.authorityTableGrid1.AuthorityTableLoad(info);

                if(DesignerCheck.InDesign() == false)
                {
                    this.BindDetails();
                }

                this.authorityTableGrid1.EditAuthority.LinkClicked += new LinkLabelLinkClickedEventHandler(EditAuthority_LinkClicked);
                this.updateAuthority1.LinkLabelSave.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelSave_LinkClicked);
                this.updateAuthority1.LinkLabelCancel.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabelCancel_LinkClicked);

                this.authorityTableGrid1.DeleteAuthority.LinkClicked += new LinkLabelLinkClickedEventHandler(DeleteAuthority_LinkClicked);
                this.authorityTableGrid1.AddAuthority.LinkClicked += new LinkLabelLinkClickedEventHandler(AddAuthority_LinkClicked);

                this.HeaderCaption = Language.Language.TranslateMessage("Browse Authority Table");

				// Must be created before the header block below, which reads its
				// LookUpDescription.
				redStandardLookups = new RedStandardLookups(this.Info.FieldMetadata);

				// Precedence is the per-call OverRideAuthority, then the metadata's
				// AuthorityTableOverride, then the field label; AddAuthority_LinkClicked follows
				// the same order when it fills Tbl_key. In this first branch only the prefix is
				// translated, while the later branches translate the whole bracketed string.
				if(info.OverRideAuthority.Trim().Length > 0)
				{
					if(this.redStandardLookups.LookUpDescription != null)
					{
						this.HeaderSubCaption = Language.Language.TranslateMessage("Authority: ") + this.redStandardLookups.LookUpDescription;
					}
					else
					{
						this.HeaderSubCaption = Language.Language.TranslateMessage("Authority: ") + info.OverRideAuthority.Trim();
					}
				}
				else if(info.FieldMetadata.AuthorityTableOverride.Trim().Length > 0)
				{
					if(this.redStandardLookups.LookUpDescription != null)
					{
						this.HeaderSubCaption = Language.Language.TranslateMessage("Authority: [" + this.redStandardLookups.LookUpDescription + "]" );
					}
					else
					{
						this.HeaderSubCaption = Language.Language.TranslateMessage("Authority: [" + info.FieldMetadata.AuthorityTableOverride.Trim() + "]" );
					}
				}
				else
				{
					this.HeaderSubCaption = Language.Language.TranslateMessage("Authority: [" + this.Info.FieldMetadata.FieldLabel + "]" );
				}
                // Runs last, after binding, so the ReadOnly setter can push its value into both
                // child controls.
                this.SetSecurity();
            }

        }

        /// <summary>
        /// Uses OverRideType unless it is Other, otherwise the metadata's field type. Memo types
        /// need Read rights. Alpha and Code types need ReadWrite under Global customization and
        /// Write otherwise. Any other type stays editable. For example, a Code field under Global
        /// customization for a user without ReadWrite rights becomes read-only.
        /// </summary>
        protected void SetSecurity()
        {

            ERedFieldType ft;
            if(this.Info.OverRideType != ERedFieldType.Other)
            {
                ft = this.Info.OverRideType;
            }
            else
            {
                ft = this.Info.FieldMetadata.RedFieldType;
            }

            switch(ft)
            {
                case ERedFieldType.Memo:
                case ERedFieldType.MemoUpperCase:
                    this.ReadOnly = ! RedSecurity.CurrentPrincipal.HasRights(Info.DataDirectoryInfo.Name, ESecurityRights.Read, null);
                    break;
                case ERedFieldType.Alpha:
                case ERedFieldType.AlphaUpperCase:
                case ERedFieldType.Code:
                    if(Customization.Instance.CustomizationType == CustomizationType.Global)
                    {
                        this.ReadOnly = ! RedSecurity.CurrentPrincipal.HasRights(Info.DataDirectoryInfo.Name, ESecurityRights.ReadWrite, null);
                    }
                    else
                    {
                        this.readOnly = ! RedSecurity.CurrentPrincipal.HasRights(Info.DataDirectoryInfo.Name, ESecurityRights.Write, null);
                    }
                    break;
                default:
                    this.ReadOnly = false;
                    break;
            }


        }

        /// <summary>
        /// NeedToUpdate runs before the components are released, so a pending edit can still raise
        /// the save prompt while the form is being disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            this.NeedToUpdate();

            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }




        #region Data Methods

        /// <summary>
        /// The setter pushes the value to both child controls only when it changes; because the
        /// field starts false, assigning false first does nothing.
        /// </summary>
        public bool ReadOnly
        {
            get 
            {
                return this.readOnly;
            }
            set
            {
                if(this.readOnly != value)
                {
                    this.readOnly = value;
                    this.updateAuthority1.ReadOnly = this.readOnly;
                    this.authorityTableGrid1.ReadOnly = this.readOnly;
                }
            }
        }

        /// <summary>
        /// Each binding is cleared before it is added, because WinForms rejects a second binding on
        /// the same property. The four editors map to the tbl_key, tbl_value, tbl_desc and tbl_mem
        /// columns.
        /// </summary>
        private void BindDetails()
        {

            this.updateAuthority1.tablekey.DataBindings.Clear();
            this.updateAuthority1.tablekey.DataBindings.Add("Text", this.authorityTableGrid1.LookUpData.DefaultView, "tbl_key");

            this.updateAuthority1.Authority.DataBindings.Clear();
            this.updateAuthority1.Authority.DataBindings.Add("EditValue", this.authorityTableGrid1.LookUpData.DefaultView, "tbl_value");

            this.updateAuthority1.Description.DataBindings.Clear();
            this.updateAuthority1.Description.DataBindings.Add("EditValue", this.authorityTableGrid1.LookUpData.DefaultView, "tbl_desc");

            this.updateAuthority1.Extended.DataBindings.Clear();
            this.updateAuthority1.Extended.DataBindings.Add("EditValue", this.authorityTableGrid1.LookUpData.DefaultView, "tbl_mem");

            // Keeps the lookup object's current row in step with the binding position; see
            // FormBrowseAuthorityTable_CurrentChanged.
            this.BindingContext[this.authorityTableGrid1.LookUpData.DefaultView].CurrentChanged += new System.EventHandler(this.FormBrowseAuthorityTable_CurrentChanged);

            this.SetUpdateAuthorityReadOnly();

        }

        /// <summary>
        /// Acts only when the form itself is editable. The editor is then locked when the view has
        /// no current row (position -1) and unlocked otherwise.
        /// </summary>
        private void SetUpdateAuthorityReadOnly()
        {

            if(this.ReadOnly == false)
            {

                if(this.BindingContext[this.authorityTableGrid1.LookUpData.DefaultView].Position >= 0)
                {
                    updateAuthority1.ReadOnly = false;
                }
                else
                {
                    updateAuthority1.ReadOnly = true;
                }

            }
        }

        #endregion

        #region Windows Forms Designer generated code
        private void InitializeComponent()
        {
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.authorityTableGrid1 = new Alvavik.WinUIHybrid.Controls.AuthorityTableGrid();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.updateAuthority1 = new Alvavik.WinUIHybrid.Controls.UpdateAuthority();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.LinkSelect = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Size = new System.Drawing.Size(376, 49);
            // 
            // defaultStyleController
            // 
            this.defaultStyleController.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.defaultStyleController.Appearance.Options.UseFont = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 49);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabPage1;
            this.tabControl1.Size = new System.Drawing.Size(376, 301);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage1,
            this.tabPage2});
            this.tabControl1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.authorityTableGrid1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(367, 271);
            this.tabPage1.Text = "Authorities";
            // 
            // authorityTableGrid1
            // 
            this.authorityTableGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.authorityTableGrid1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.authorityTableGrid1.Location = new System.Drawing.Point(0, 0);
            this.authorityTableGrid1.Name = "authorityTableGrid1";
            this.authorityTableGrid1.ReadOnly = false;
            this.authorityTableGrid1.Size = new System.Drawing.Size(367, 271);
            this.authorityTableGrid1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.updateAuthority1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(367, 271);
            this.tabPage2.Text = "Update";
            // 
            // updateAuthority1
            // 
            this.updateAuthority1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.updateAuthority1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateAuthority1.Location = new System.Drawing.Point(0, 0);
            this.updateAuthority1.Name = "updateAuthority1";
            this.updateAuthority1.ReadOnly = false;
            this.updateAuthority1.Size = new System.Drawing.Size(367, 271);
            this.updateAuthority1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Appearance.Options.UseBackColor = true;
            this.panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel2.Controls.Add(this.LinkSelect);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 350);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(376, 32);
            this.panel2.TabIndex = 5;
            // 
            // LinkSelect
            // 
            this.LinkSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LinkSelect.AutoSize = true;
            this.LinkSelect.BackColor = System.Drawing.Color.Transparent;
            this.LinkSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkSelect.Location = new System.Drawing.Point(270, 8);
            this.LinkSelect.Name = "LinkSelect";
            this.LinkSelect.Size = new System.Drawing.Size(42, 13);
            this.LinkSelect.TabIndex = 8;
            this.LinkSelect.TabStop = true;
            this.LinkSelect.Text = "Select";
            this.LinkSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSelect_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(328, 8);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(39, 13);
            this.linkLabel1.TabIndex = 9;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Close";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormBrowseAuthorityTable
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.CancelButton = this.linkLabel1;
            this.ClientSize = new System.Drawing.Size(376, 382);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel2);
            this.HeaderCaption = "Authority Table Entries";
            this.HeaderSubCaption = "You can edit authority table entries from this screen.";
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FormBrowseAuthorityTable";
            this.Text = "Browse Authority Table";
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultStyleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Event Handlers

        private void ExitButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UpdateButton_Click(object sender, System.EventArgs e)
        {
            this.Save();
        }

        /// <summary>
        /// The focused grid row handle is mapped to a data-source index first, because sorting or
        /// grouping the grid makes handles differ from DefaultView positions. The editor texts are
        /// then written into that row.
        /// </summary>
        protected void Save()
        {

            int rowIndex = authorityTableGrid1.GridView.GetDataSourceRowIndex(authorityTableGrid1.GridView.FocusedRowHandle);

            this.authorityTableGrid1.LookUpData.DefaultView[rowIndex]["tbl_value"] = this.updateAuthority1.Authority.Text;
            this.authorityTableGrid1.LookUpData.DefaultView[rowIndex]["tbl_desc"] = this.updateAuthority1.Description.Text;
            this.authorityTableGrid1.LookUpData.DefaultView[rowIndex]["tbl_mem"] = this.updateAuthority1.Extended.Text;

            EntitiesInfo.ReplaceNullValues(authorityTableGrid1.LookUpData);

            // Commits the pending binding edit so the row states read by the loop below include
            // it.
            BindingContext[authorityTableGrid1.LookUpData.DefaultView].EndCurrentEdit();

            // Added rows get Add_by and Add_dte, and modified rows get Change_by and Change_dte;
            // deleted and unchanged rows are left alone. The stamps are applied before Save so
            // they are persisted with the row.
            foreach(DataRow row in this.authorityTableGrid1.LookUpData.DefaultView.Table.Rows)
            {
                switch(row.RowState)
                {
                    case DataRowState.Added:
                        row["Add_by"] = ((System.Security.Principal.GenericIdentity) Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name;
                        row["Add_dte"] = DateTime.Now;
                        break;
                    case DataRowState.Modified:
                        row["Change_by"] = ((System.Security.Principal.GenericIdentity) Alvavik.BusinessHybrid.Security.RedSecurity.CurrentIdentity).Name;
                        row["Change_dte"] = DateTime.Now;
                        break;
                }
            }

            this.authorityTableGrid1.LookUpData.Save();

			authorityTableGrid1.Refresh();

            // Returns to the grid tab and shows the Select/Close bar again before subscribers and
            // the cache are notified.
            this.tabControl1.SelectedTabPage = this.tabPage1;
            panel2.Visible = true;
            OnAuthorityTableChanged(EventArgs.Empty);
        }

        /// <summary>
        /// The edit is committed first so that RejectChanges also discards it; RejectChanges undoes
        /// every pending change in the table, not just the current row's.
        /// </summary>
        protected void Cancel()
        {
            BindingContext[this.authorityTableGrid1.LookUpData.DefaultView].EndCurrentEdit();

            this.authorityTableGrid1.LookUpData.RejectChanges();
			authorityTableGrid1.Refresh();

            this.tabControl1.SelectedTabPage = this.tabPage2;
            this.tabControl1.SelectedTabPage.Refresh();
        }

        private void RevertButton_Click(object sender, System.EventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// Moves the lookup object to the bound current row. At position -1 (an empty view) there
        /// is no row, so the move is skipped but the editor lock is still updated.
        /// </summary>
        private void FormBrowseAuthorityTable_CurrentChanged(object sender, System.EventArgs e)
        {
            if(this.BindingContext[authorityTableGrid1.LookUpData.DefaultView].Position >= 0)
            {
                authorityTableGrid1.LookUpData.MoveToDataRow((DataRowView) this.BindingContext[authorityTableGrid1.LookUpData.DefaultView].Current);
            }
            this.SetUpdateAuthorityReadOnly();
        }

        /// <summary>
        /// Subscribers are notified first. GetAuthorityTableDatabaseAndKey may then replace workdd
        /// through its ref parameter, and the cache reload goes through the TableFile redirect of
        /// the form's own data directory, keyed by the calculated key.
        /// </summary>
        protected virtual void OnAuthorityTableChanged(EventArgs e)
        { 
            if(ec != null)
            { 
                ec(this, e);
            }

            DataDirectoryInfo workdd = Info.DataDirectoryInfo;
            string key;
            LookupData.GetAuthorityTableDatabaseAndKey(Info.FieldMetadata, Info.OverRideAuthority, ref workdd, out key);


            Info.DataDirectoryInfo.Redirects[EntityTableNames.TableFile.ToString()].CachedData.ReloadAffectedData(LookupDataCached.CalculateCacheKey(key), workdd);

		}

		/// <summary>
		/// Skipped at design time. GetChanges returns null when no row is added, deleted or
		/// modified, so the prompt appears only when something is pending. Yes saves; any other
		/// answer rejects all the changes.
		/// </summary>
		private void NeedToUpdate()
		{
            if(DesignerCheck.InDesign() == false)
            {

                this.BindingContext[this.authorityTableGrid1.LookUpData.DefaultView].EndCurrentEdit();

                if(this.authorityTableGrid1.LookUpData.DefaultView.Table.GetChanges(DataRowState.Added | DataRowState.Deleted | DataRowState.Modified) != null)
                {
					if(System.Windows.Forms.DialogResult.Yes == QuickForms.Sure("Do you want to save your changes?"))
					{
						this.Save();
					}
					else
					{
						this.authorityTableGrid1.LookUpData.RejectChanges();
					}
                }
            }
		}

        private void FormBrowseAuthorityTable_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.NeedToUpdate();
        }

        #endregion

        /// <summary>
        /// Wired to the tab control's Click. The Select/Close bar is shown only on the grid tab,
        /// and any pending change then raises the save prompt.
        /// </summary>
        private void tabPage1_Click(object sender, System.EventArgs e)
        {

            if(this.tabControl1.SelectedTabPage == this.tabPage1)
            {
                panel2.Visible = true;
            }
            else
            {

                panel2.Visible = false;
            }

            NeedToUpdate();

        }

        private void LinkLabelSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Save();
        }

        private void LinkLabelCancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Cancel();
        }

        /// <summary>
        /// The new row must exist before Tbl_key is set, so that the key is written into it. The
        /// key uses the same precedence as the header, upper-cased; for example, an override of
        /// "county" gives "COUNTY". The Update tab then opens with the value editor focused.
        /// </summary>
        private void AddAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.authorityTableGrid1.GridView.AddNewRow();

			if(Info.OverRideAuthority.Trim().Length > 0)
			{
				this.authorityTableGrid1.LookUpData.Tbl_key = Info.OverRideAuthority.ToUpper();
			}
			else if(Info.FieldMetadata.AuthorityTableOverride.Trim().Length > 0)
			{
				this.authorityTableGrid1.LookUpData.Tbl_key = Info.FieldMetadata.AuthorityTableOverride.ToUpper();
			}
			else
			{
				this.authorityTableGrid1.LookUpData.Tbl_key = Info.FieldMetadata.FieldLabel.ToUpper();
			}

            tabControl1.SelectedTabPage = tabPage2;
            panel2.Visible = false;
            updateAuthority1.Authority.Focus();



        }

        /// <summary>
        /// The confirmation names the current row's Tbl_value. The deletion is saved at once, so
        /// NeedToUpdate later finds no pending change for it, and the cache is then reloaded
        /// through OnAuthorityTableChanged.
        /// </summary>
        private void DeleteAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if( System.Windows.Forms.DialogResult.Yes == QuickForms.Sure("Are you sure you want to permanently delete the authority term [" + this.authorityTableGrid1.LookUpData.Tbl_value.Trim() + "]?"))
            {

                int selectedIndex =  this.authorityTableGrid1.GridView.GetSelectedRows()[0];

                this.authorityTableGrid1.GridView.DeleteRow(selectedIndex);
                BindingContext[authorityTableGrid1.LookUpData.DefaultView].EndCurrentEdit();

                this.authorityTableGrid1.LookUpData.Save();

                OnAuthorityTableChanged(EventArgs.Empty);

            }
        }

        /// <summary>
        /// The editors are already bound to the current row, so switching tabs is enough to start
        /// editing it.
        /// </summary>
        private void EditAuthority_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.tabControl1.SelectedTabPage = this.tabPage2;
            panel2.Visible = false;

            updateAuthority1.Authority.Focus();
        }

        /// <summary>
        /// Copies the grid's selected value before closing so the caller can read SelectedValue
        /// afterwards.
        /// </summary>
        private void LinkSelect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SelectedValue = this.authorityTableGrid1.SelectedRowValue;
            this.Close();
        }
    }
}
