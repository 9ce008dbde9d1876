/*
 * Lets the user pick an Archeology record for a field from one of two tree views, and reports the
 * choice through FinalValue and OnFinalValueSet. Initialize must run first: it stores the field
 * information and starting value, picks a tree through the radio group, and triggers a one-time
 * lazy load of that tree. Switching the radio group shows the other tree and loads it on first
 * use. Select takes the focused record of the visible tree and checks its table against the
 * field's supplemental type, helper table and SkipFor rule; only then does it commit the record.
 * Cancel commits the starting value instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Handlers;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls {
	/// <summary>
	/// Summary description for ArcheologySelectPopup.
	/// </summary>
    public class ArcheologySelectPopup : PopupFormControl {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.LinkLabel save;
        private System.Windows.Forms.LinkLabel cancel;
        private ArcheologyTreeControl archeologyTreeControl1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private ProgressiveAuthority progressiveAuthority1;
        private ArcheologyTreeControl archeologyTreeControl2;
		/// <summary>
		/// Value passed to Initialize. It preselects the record when a tree first loads and is
		/// restored by Cancel, so later selections never change it.
		/// </summary>
		private string UnchangedValue;
		/// <summary>
		/// Field metadata and data directory set by Initialize. The tree loads and the Select check
		/// read it, so they must not run before Initialize.
		/// </summary>
		protected IControlInformation info;
        /// <summary>
        /// Guards for the lazy tree loads. Once a tree has loaded, switching back to it keeps its
        /// current selection instead of reloading and reselecting.
        /// </summary>
        private bool treeControlInitialized = false;
        private bool arcobjectsControlInitialized = false;
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) { components.Dispose(); }
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.save = new System.Windows.Forms.LinkLabel();
            this.cancel = new System.Windows.Forms.LinkLabel();
            this.archeologyTreeControl1 = new Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.progressiveAuthority1 = new Alvavik.WinUIHybrid.Controls.ProgressiveAuthority();
            this.archeologyTreeControl2 = new Alvavik.WinUIHybrid.Controls.ArcheologyTreeControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.save);
            this.panelControl3.Controls.Add(this.cancel);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 226);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(756, 28);
            this.panelControl3.TabIndex = 5;
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.save.AutoSize = true;
            this.save.BackColor = System.Drawing.Color.Transparent;
            this.save.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.save.Location = new System.Drawing.Point(660, 6);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(36, 13);
            this.save.TabIndex = 0;
            this.save.TabStop = true;
            this.save.Text = "Select";
            this.save.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.save.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.save_LinkClicked);
            // 
            // cancel
            // 
            this.cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel.AutoSize = true;
            this.cancel.BackColor = System.Drawing.Color.Transparent;
            this.cancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancel.Location = new System.Drawing.Point(708, 6);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(39, 13);
            this.cancel.TabIndex = 1;
            this.cancel.TabStop = true;
            this.cancel.Text = "Cancel";
            this.cancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.cancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cancel_LinkClicked);
            // 
            // archeologyTreeControl1
            // 
            this.archeologyTreeControl1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyTreeControl1.Appearance.Options.UseFont = true;
            this.archeologyTreeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyTreeControl1.Location = new System.Drawing.Point(0, 22);
            this.archeologyTreeControl1.Name = "archeologyTreeControl1";
            this.archeologyTreeControl1.Size = new System.Drawing.Size(756, 204);
            this.archeologyTreeControl1.TabIndex = 6;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radioGroup1.Location = new System.Drawing.Point(0, 0);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "View Main Hierarchy Records"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "View Objects and Related Artifacts")});
            this.radioGroup1.Size = new System.Drawing.Size(756, 22);
            this.radioGroup1.TabIndex = 7;
            this.radioGroup1.SelectedIndex = 0;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // progressiveAuthority1
            // 
            this.progressiveAuthority1.AddEnabled = true;
            this.progressiveAuthority1.AddVisible = true;
            this.progressiveAuthority1.AllowEdits = false;
            this.progressiveAuthority1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressiveAuthority1.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressiveAuthority1.Appearance.Options.UseBackColor = true;
            this.progressiveAuthority1.Appearance.Options.UseFont = true;
            this.progressiveAuthority1.AutoScroll = true;
            this.progressiveAuthority1.AutoScrollMinSize = new System.Drawing.Size(290, 0);
            this.progressiveAuthority1.DeleteEnabled = true;
            this.progressiveAuthority1.DeleteVisible = true;
            this.progressiveAuthority1.EditEnabled = true;
            this.progressiveAuthority1.EditVisible = true;
            this.progressiveAuthority1.FinalValue = null;
            this.progressiveAuthority1.FinalValueSetBehavior = Alvavik.WinUIHybrid.Controls.EFinalValueSetBehaviors.CloseWindow;
            this.progressiveAuthority1.Location = new System.Drawing.Point(0, 143);
            this.progressiveAuthority1.Name = "progressiveAuthority1";
            this.progressiveAuthority1.Size = new System.Drawing.Size(644, 83);
            this.progressiveAuthority1.TabIndex = 8;
            this.progressiveAuthority1.ViewEnabled = true;
            this.progressiveAuthority1.ViewText = "View";
            this.progressiveAuthority1.ViewVisible = true;
            // 
            // archeologyTreeControl2
            // 
            this.archeologyTreeControl2.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archeologyTreeControl2.Appearance.Options.UseFont = true;
            this.archeologyTreeControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archeologyTreeControl2.Location = new System.Drawing.Point(0, 22);
            this.archeologyTreeControl2.Name = "archeologyTreeControl2";
            this.archeologyTreeControl2.Size = new System.Drawing.Size(756, 204);
            this.archeologyTreeControl2.TabIndex = 9;
            // 
            // ArcheologySelectPopup
            // 
            this.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.Controls.Add(this.archeologyTreeControl2);
            this.Controls.Add(this.progressiveAuthority1);
            this.Controls.Add(this.archeologyTreeControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.radioGroup1);
            this.MinimumSize = new System.Drawing.Size(756, 207);
            this.Name = "ArcheologySelectPopup";
            this.Size = new System.Drawing.Size(756, 254);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Only the second tree is put in ArcobjectsMode; it serves the objects option of the radio
		/// group, while the first tree serves the main hierarchy.
		/// </summary>
		public ArcheologySelectPopup() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            archeologyTreeControl2.ArcobjectsMode = true;
		}

		public void Initialize(IControlInformation Info, string CurrentValue) {
			// info and UnchangedValue are assigned before the radio index changes, because setting
			// SelectedIndex raises SelectedIndexChanged, which can load a tree from them at once.
			this.info = Info;
			this.FinalValue = CurrentValue;
			UnchangedValue = CurrentValue;

            // Each check below can overwrite the index set by an earlier one, so the last matching
            // rule wins. For example, an ArcheologyCat field whose current value belongs to
            // ArcObjectsCat ends on index 1 with the group disabled.
            switch (info.FieldMetadata.StandardSupplemental) {
                case StandardSupps.ArcheologyArcObjectsCat:
                    radioGroup1.SelectedIndex = 1;
                    radioGroup1.Enabled = false;
                    break;
                case StandardSupps.ArcheologyCat:
                    radioGroup1.SelectedIndex = 0;
                    radioGroup1.Enabled = false;
                    break;
            }

            // The stored value itself forces the objects view when it parses to an ArcObjectsCat
            // number.
            if (new ArcheologyNumbers(CurrentValue).TableName == EntityTableNames.ArcObjectsCat)
            {
                radioGroup1.SelectedIndex = 1;
            }
            if (info.FieldMetadata.ReportLabel == "arcobjects" || info.FieldMetadata.HelperTableName == EntityTableNames.ArcObjectsCat)
            {
                radioGroup1.SelectedIndex = 1;
                // For the bidirectional helper table the choice is also locked, so the user cannot
                // switch to the main hierarchy.
                if (info.FieldMetadata.HelperTableName == EntityTableNames.BidrectionalArcObjectsCat) { 
                    radioGroup1.Properties.Enabled = false;
                }
            }
            // ExCat helper fields end on the objects view with the choice locked, whatever the
            // checks above chose.
            if (info.FieldMetadata.HelperTableName == EntityTableNames.ExCat)
            {
                radioGroup1.SelectedIndex = 1;
                radioGroup1.Properties.Enabled = false;
            }

            // The authority control is hidden here, so picking goes through the two trees.
            progressiveAuthority1.Visible = false;
			// If an index change above already loaded the matching tree, its flag makes this call
			// return without reloading.
			InitializeTreeControls();
		}

        private void InitializeTreeControls() {
            // Exactly one tree is visible: index 0 shows the main tree, any other index shows the
            // objects tree.
            archeologyTreeControl1.Visible = radioGroup1.SelectedIndex == 0;
            archeologyTreeControl2.Visible = radioGroup1.SelectedIndex != 0;
            if (radioGroup1.SelectedIndex == 0) {
                // Both loads use UnchangedValue, not the other tree's current selection, so
                // switching views does not carry a selection across.
                InitializeMainTreeControl(this.UnchangedValue);
            } else {
                InitializeArcobjectsControl(this.UnchangedValue);
            }
        }
        /// <summary>
        /// Loads the objects tree from the data directory, then focuses the record for
        /// CurrentValue, or the top node when RedString.Empty reports the value empty. Runs once
        /// per popup.
        /// </summary>
        private void InitializeArcobjectsControl(string CurrentValue) {
            if (arcobjectsControlInitialized) { return; }
            archeologyTreeControl2.LoadData(info.DataDirectoryInfo);

			if (!RedString.Empty(CurrentValue)) {
				ArcheologyNumbers arc = new ArcheologyNumbers(CurrentValue);
				archeologyTreeControl2.FindArcheologyRecord(arc, null);
			} else {
                archeologyTreeControl2.SelectTopNode();
			}
            // The flag is set only after the load and selection finish, so an exception there
            // leaves the tree to be loaded again on the next switch.
            arcobjectsControlInitialized = true;
        }
        /// <summary>
        /// Same steps as the objects tree load, but for the main hierarchy tree and its own flag.
        /// </summary>
        private void InitializeMainTreeControl(string CurrentValue) {
            if (treeControlInitialized) { return; }
            archeologyTreeControl1.LoadData(info.DataDirectoryInfo);

			if (!RedString.Empty(CurrentValue)) {
				ArcheologyNumbers arc = new ArcheologyNumbers(CurrentValue);
				archeologyTreeControl1.FindArcheologyRecord(arc, null);
			} else {
                archeologyTreeControl1.SelectTopNode();
			}
            treeControlInitialized = true;

        }

		#region overrides
		/// <summary>
		/// Reads the record number from whichever tree the radio index makes visible. If the check
		/// fails, the popup stays open and FinalValue keeps its old value; the check has already
		/// shown the reason.
		/// </summary>
		private void save_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            ArcheologyNumbers selectedArchNumbers;
            if (radioGroup1.SelectedIndex == 0) {
                selectedArchNumbers = archeologyTreeControl1.ArcheologyNumber;
            } else {
                selectedArchNumbers = archeologyTreeControl2.ArcheologyNumber;
            }
            if (IsMasterTableCompatible(selectedArchNumbers.TableName, info.DataDirectoryInfo)) {
                FinalValue = selectedArchNumbers.FullNumber;
                OnFinalValueSet(EventArgs.Empty);
            }
		}

		/// <summary>
		/// Returns whether a record from masterTable may be linked to this field, in two stages.
		/// Every false return first shows a message naming the allowed or forbidden modules by
		/// their captions from the data directory.
		/// </summary>
		private bool IsMasterTableCompatible(EntityTableNames masterTable, DataDirectoryInfo dataDirectory) {
			// Stage one: the field's supplemental type fixes which tables are allowed.
			// Supplementals not listed here pass this stage unchecked.
			switch (info.FieldMetadata.StandardSupplemental) {
                case StandardSupps.ArcheologyArcObjectsCat:
                    if (
                       (masterTable != EntityTableNames.ArcObjectsCat)
                        ) {
                        QuickForms.NormalMessage("[" + dataDirectory.Supplementals[info.FieldMetadata.StandardSupplemental].TypeName + "] supplementals can only link to [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(EntityTableNames.ArcObjectsCat.ToString()).ToString()) + "] records in Archeology.");
                            return false;
                    }
                    break;
                case StandardSupps.ArcheologyArcObjectsCatBi:
                    if (
                        (masterTable != EntityTableNames.BidrectionalArcObjectsCat)
                        ) {
                        QuickForms.NormalMessage("[" + dataDirectory.Supplementals[info.FieldMetadata.StandardSupplemental].TypeName + "] supplementals can only link to [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(EntityTableNames.BidrectionalArcObjectsCat.ToString()).ToString()) + "] records in Archeology.");
                        return false;
                    }
					break;
				case StandardSupps.ArcheologyCat:
					if (
						(masterTable != EntityTableNames.Archeology)
						) {
                        QuickForms.NormalMessage("[" + dataDirectory.Supplementals[info.FieldMetadata.StandardSupplemental].TypeName + "] supplementals can only link to [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(EntityTableNames.Archeology.ToString()).ToString()) + "] records in Archeology.");
						return false;
					}
					break;
                // These supplementals accept either the bidirectional or the plain ArcObjectsCat
                // table.
                case StandardSupps.ArchRegCat:
                case StandardSupps.ArcColCat:
                case StandardSupps.ArcheologyPhotoArcCat:
                case StandardSupps.ArcheologyVideoArcCat:
                case StandardSupps.ArcheologyDocumentsCat:
                case StandardSupps.ArcheologyTideArcCat:
                case StandardSupps.ArcheologyMapArcCat:
                case StandardSupps.ArcheologyAudioArcCat:
                case StandardSupps.ArcheologyMiscArcCat:
                case StandardSupps.ArcheologyArtifactCat:
                case StandardSupps.ArcheologyRecordsCat:
                case StandardSupps.ArcheologyMaterialTypeCat:
                case StandardSupps.ArcheologyColorCat:
                case StandardSupps.CatalogingPublication:
                case StandardSupps.AccessTickets:
                    if (
                        (masterTable != EntityTableNames.BidrectionalArcObjectsCat) && (masterTable != EntityTableNames.ArcObjectsCat)
                        ) {
                        QuickForms.NormalMessage("[" + dataDirectory.Supplementals[info.FieldMetadata.StandardSupplemental].TypeName + "] supplementals can only link to [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(EntityTableNames.BidrectionalArcObjectsCat.ToString()).ToString()) + "] or [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(EntityTableNames.ArcObjectsCat.ToString()).ToString()) + "] records in Archeology.");
                        return false;
                    }
					break;
			}

			// Stage two applies only when the field has a helper table other than ExCat.
			if (info.FieldMetadata.HelperTableName != EntityTableNames.None
                && info.FieldMetadata.HelperTableName != EntityTableNames.ExCat) {
                // Linking a table to itself is allowed only for Archeology and
                // BidrectionalArcheology. For example, helper Archeology with master Archeology
                // sets this to true.
                bool BidirectionalException = masterTable == info.FieldMetadata.HelperTableName && (masterTable == EntityTableNames.Archeology || masterTable == EntityTableNames.BidrectionalArcheology);
                // Rejected cases: the same table as the helper (outside the exception), an
                // ArcObjectsCat record unless the helper is the bidirectional table, or anything
                // but a bidirectional record when the helper is ArcObjectsCat. For example, helper
                // ArcObjectsCat with master ArcObjectsCat fails the first test.
                if ((masterTable == info.FieldMetadata.HelperTableName && !BidirectionalException) 
                    || (masterTable == EntityTableNames.ArcObjectsCat && info.FieldMetadata.HelperTableName != EntityTableNames.BidrectionalArcObjectsCat) 
                    || (masterTable != EntityTableNames.BidrectionalArcObjectsCat && info.FieldMetadata.HelperTableName == EntityTableNames.ArcObjectsCat)) {
                        QuickForms.NormalMessage("[" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(info.FieldMetadata.HelperTableName.ToString()).ToString()) + "] records cannot link to [" + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(masterTable.ToString()).ToString()) + "] records.");
						return false;
					} else if (!RedString.Empty(info.FieldMetadata.SkipFor)) {
                    bool HasParent, HasChild;
                    // HasParent comes from GetRelationshipInfo for the master and helper tables
                    // and decides the SkipFor rule below.
                    ArcheologyNumbers.GetRelationshipInfo(masterTable, info.FieldMetadata.HelperTableName, out HasParent, out HasChild
                        );
                    // children and childrenNotAllowed reject a master without a parent relation,
                    // and parents rejects one with it; the bidirectional exception skips both. For
                    // example, SkipFor parents with HasParent true and no exception is rejected
                    // with mode children.
                    if (((info.FieldMetadata.SkipFor == "children" || info.FieldMetadata.SkipFor == "childrenNotAllowed") && (!BidirectionalException && !HasParent)) ||
                        (info.FieldMetadata.SkipFor == "parents" && !BidirectionalException && HasParent)) {
                            string reason;
                            string mode;
                            // Turns the SkipFor value into the explanation and the relation word
                            // used in the message.
                            switch (info.FieldMetadata.SkipFor) {
                                case "childrenNotAllowed":
                                reason = "When linking multiple records, you can only link to a parent record.";
                                mode = "parents";
                                break;
                                case "parents":
                                reason = "You can currently only link to a child record.";
                                mode = "children";
                                break;
                                case "children":
                                reason = "You can currently only link to a parent record.";
                                mode = "parents";
                                break;
                                default:
                                reason = "When linking multiple records, you can only link to a parent record.";
                                mode = "parents";
                                break;
                            }
                        QuickForms.NormalMessage(reason + Environment.NewLine + ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(masterTable.ToString()).ToString()) + " records cannot be " + mode + " of " +
                            ModuleInfoCollection.GetModuleCaption(dataDirectory, dataDirectory.GetModuleName(info.FieldMetadata.HelperTableName.ToString()).ToString()) + " records.");
                        return false;
                    }
                }
            }

            return true;
		}

        /// <summary>
        /// Sends the value given to Initialize through the same event as Select, so the host
        /// receives the original value by the same path.
        /// </summary>
        private void cancel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            FinalValue = UnchangedValue;
            OnFinalValueSet(EventArgs.Empty);
        }
		#endregion

        /// <summary>
        /// Shows the chosen tree and loads it on first use.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e) {
            InitializeTreeControls();
        }

	}
}
