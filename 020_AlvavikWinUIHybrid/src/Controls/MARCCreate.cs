/*
 * Runs a MARC conversion for either the current record or every selected record, in the direction
 * the caller picks: creating MARC records from Red data, or updating Red data from MARC.
 * SetUserControl must be called before any link click. It stores the context, builds the
 * selected-key array once, and relabels the link and the scope options. The click handler chooses
 * the single key or the whole array from the radio index. It sends the work to FoxProInterface
 * when the UseOriginalNPSMARCTables option is on, and to MarcController otherwise. MARC-to-Red is
 * refused under that option.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.FoxProInteroperability;
namespace Alvavik.WinUIHybrid.Controls
{
	public class MARCCreate : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Key of the current record, used when scope index 0 is chosen.
		/// </summary>
		private int primaryKey;
		private DataDirectoryInfo dataDirectoryInfo;
		private DevExpress.XtraEditors.RadioGroup SelectedScope;
		private EntitiesInfo entitiesInfo;
		private PortableDataScope pds;
		private Alvavik.WinUIHybrid.ApplicationFramework.TableModuleInfo moduleInfo;
		private System.Windows.Forms.LinkLabel linkLabelAuthoritiesTool;
		/// <summary>
		/// Chooses the direction: true means MARC to Red, false means Red to MARC.
		/// </summary>
		private bool actuallyPerformMarcToRed = false;
		/// <summary>
		/// Filled by either the PortableDataScope or the SelectedRecords setter; its length appears
		/// in the option text and in the messages.
		/// </summary>
		private int[] allSelectedPrimaryKeyValues;

		private System.Collections.ArrayList selectedRecords;
		private System.ComponentModel.IContainer components;

		public MARCCreate()
		{
			InitializeComponent();
		}
		public void SetUserControl(int PrimaryKey, DataDirectoryInfo DataDirectoryInfo, TableModuleInfo ModuleInfo, EntitiesInfo EntitiesInfo, System.Collections.ArrayList selectedRecords, PortableDataScope PDS, bool actuallyPerformMarcToRed)
		{
			// Only the legacy FoxPro path writes to the status bar, so it is shown only under that
			// option.
			statusBar1.Visible = Alvavik.BusinessHybrid.SystemOptions.Instance.UseOriginalNPSMARCTables;
			primaryKey = PrimaryKey;
			dataDirectoryInfo = DataDirectoryInfo;
			entitiesInfo = EntitiesInfo;
			this.selectedRecords = selectedRecords;
			pds = PDS;
			moduleInfo = ModuleInfo;
			// Must follow the entitiesInfo assignment, because SelectedRecords reads its primary
			// key column. Must also precede the description texts below, which read the array
			// length.
			GetAllSelectedRecords(); // for performance, only do this once
			this.actuallyPerformMarcToRed = actuallyPerformMarcToRed;
			if (actuallyPerformMarcToRed)
			{
				linkLabel1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Update Alvavik Record(s) (MARC --> Red)");
				// Item 0 is reworded only for the update direction; in the create direction it
				// keeps the designer text.
				SelectedScope.Properties.Items[0].Description = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Update Alvavik data from MARC for the Current Record");
				SelectedScope.Properties.Items[1].Description = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Update Alvavik data from MARC for All [" + allSelectedPrimaryKeyValues.Length.ToString() + "] Selected Records");
			}
			else
			{
				linkLabel1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Create MARC Record(s) (Red --> MARC)");
				SelectedScope.Properties.Items[1].Description = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Create MARC Records for All [" + allSelectedPrimaryKeyValues.Length.ToString() + "] Selected Records");
			}
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			statusBar1.Text = "";
			if (actuallyPerformMarcToRed)
			{				
				MarcController mc;
				// MARC to Red has no legacy path, so under this option it stops with a message.
				if (Alvavik.BusinessHybrid.SystemOptions.Instance.UseOriginalNPSMARCTables)
				{
					Alvavik.WinUIHybrid.Forms.QuickForms.ErrorMessage("Feature not available.");
					return;
				}
				if (this.SelectedScope.SelectedIndex == 0)
				{
					mc = new MarcController(dataDirectoryInfo);
					mc.LaunchMarcToRed(entitiesInfo.EntityTableName, primaryKey);
				}
				else
				{
					mc = new MarcController(dataDirectoryInfo);
					mc.LaunchMarcToRed(entitiesInfo.EntityTableName, allSelectedPrimaryKeyValues);
				}
				return;
			}
			// Red to MARC: index 0 converts the current record only, and any other index converts
			// every key in the array.
			if (this.SelectedScope.SelectedIndex == 0)
			{
				if (Alvavik.BusinessHybrid.SystemOptions.Instance.UseOriginalNPSMARCTables)
				{
					FoxProInterface fox = new FoxProInterface(dataDirectoryInfo, moduleInfo, entitiesInfo);
					fox.OneMARCRecord(entitiesInfo, this.primaryKey);
					Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("1 MARC record created.");
					statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("1 MARC record created.");
				}
				else
				{
					MarcController mc = new MarcController(dataDirectoryInfo);
					mc.LaunchRedToMarc(entitiesInfo.EntityTableName, this.primaryKey);
				}
			}
			else
			{
				if (Alvavik.BusinessHybrid.SystemOptions.Instance.UseOriginalNPSMARCTables)
				{
					// Only the legacy bulk path asks for confirmation; the MarcController paths
					// launch at once.
					if (QuickForms.Sure("Are you sure you want to Create MARC records for the [" + allSelectedPrimaryKeyValues.Length.ToString() + "] selected records?") == DialogResult.Yes)
					{
						FoxProInterface fox = new FoxProInterface(dataDirectoryInfo, moduleInfo, entitiesInfo);
						// The FoxPro call gets the status bar so that it can report progress while
						// it runs.
						fox.MultipleMARCRecords(this.allSelectedPrimaryKeyValues, this.statusBar1);						
						Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("[" + allSelectedPrimaryKeyValues.Length.ToString() + "] MARC record(s) created.");
					}
				}
				else
				{
					MarcController mc = new MarcController(dataDirectoryInfo);
					mc.LaunchRedToMarc(entitiesInfo.EntityTableName, allSelectedPrimaryKeyValues);
				}
			}
		}

		private void GetAllSelectedRecords()
		{
			// With no rows, or just one selected row, keys come from the scope query instead. For
			// example, a Count of 1 goes to the scope path, which may return many keys for a
			// scroll or all-records scope.
			if (this.selectedRecords == null || this.selectedRecords.Count <= 1)
			{
				this.PortableDataScope = pds;
				return; // don't really need to this for one record
			}
			// Assigns through the property so that its setter builds the key array from the rows.
			this.SelectedRecords = selectedRecords;
		}

		public PortableDataScope PortableDataScope
		{
			set
			{
				// A null scope leaves the key array as it was.
				if (value != null)
				{
					// get a full record list based on the users selection of scroll records or all records
					EntitiesInfo entitiesInfo = value.GetScopedEntitiesInfo();
					// Loads the primary key column, then rewinds to the first row before the array
					// is sized from RowCount.
					entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);
					entitiesInfo.EntityForLoading.Query.Load();
					value.UpdateEntitiesAfterLoad(entitiesInfo, true);
					entitiesInfo.EntityForLoading.Rewind();
					allSelectedPrimaryKeyValues = new int[entitiesInfo.EntityForLoading.RowCount];
					// The do/while reads the current row before MoveNext, so without this guard an
					// empty result would still attempt one read.
					if (entitiesInfo.EntityForLoading.RowCount > 0)
					{
						int x = 0;
						do
						{
							allSelectedPrimaryKeyValues[x++] = (int)entitiesInfo.EntityForLoading.GetColumn(entitiesInfo.PrimaryKeyColumn);
						} while (entitiesInfo.EntityForLoading.MoveNext());
					}
				}
			}
		}

		public System.Collections.ArrayList SelectedRecords
		{
			set
			{
				selectedRecords = value;
				if (selectedRecords != null)
				{
					allSelectedPrimaryKeyValues = new int[selectedRecords.Count];
					int x = 0;
					// Each entry must be a DataRow whose primary key column holds an int; any
					// other value makes the cast throw. Three rows give an array of length 3, in
					// row order.
					foreach (System.Data.DataRow dr in selectedRecords)
						allSelectedPrimaryKeyValues[x++] = (int)dr[entitiesInfo.PrimaryKeyColumn];
				}
			}
		}

		private void linkLabelAuthoritiesTool_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Passes the hosting form to the tool launch.
			MarcController mc = new MarcController(dataDirectoryInfo);
			mc.LaunchAuthoritiesTool(true, this.FindForm());
		}
		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.SelectedScope = new DevExpress.XtraEditors.RadioGroup();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabelAuthoritiesTool = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.SelectedScope.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 275);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Size = new System.Drawing.Size(722, 22);
			this.statusBar1.TabIndex = 21;
			// 
			// SelectedScope
			// 
			this.SelectedScope.EditValue = 0;
			this.SelectedScope.Location = new System.Drawing.Point(138, 46);
			this.SelectedScope.Name = "SelectedScope";
			this.SelectedScope.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Create a MARC Record for the Current Record"),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Create MARC Records for All Selected Records")});
			this.SelectedScope.Size = new System.Drawing.Size(348, 71);
			this.SelectedScope.TabIndex = 19;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(209, 167);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(122, 13);
			this.linkLabel1.TabIndex = 20;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Create MARC Record(s)";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// linkLabelAuthoritiesTool
			// 
			this.linkLabelAuthoritiesTool.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.linkLabelAuthoritiesTool.AutoSize = true;
			this.linkLabelAuthoritiesTool.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabelAuthoritiesTool.Location = new System.Drawing.Point(597, 10);
			this.linkLabelAuthoritiesTool.Name = "linkLabelAuthoritiesTool";
			this.linkLabelAuthoritiesTool.Size = new System.Drawing.Size(82, 13);
			this.linkLabelAuthoritiesTool.TabIndex = 22;
			this.linkLabelAuthoritiesTool.TabStop = true;
			this.linkLabelAuthoritiesTool.Text = "Authorities Tool";
			this.linkLabelAuthoritiesTool.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelAuthoritiesTool_LinkClicked);
			// 
			// MARCCreate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.linkLabelAuthoritiesTool,
																		  this.statusBar1,
																		  this.SelectedScope,
																		  this.linkLabel1});
			this.Name = "MARCCreate";
			this.Size = new System.Drawing.Size(722, 297);
			((System.ComponentModel.ISupportInitialize)(this.SelectedScope.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
