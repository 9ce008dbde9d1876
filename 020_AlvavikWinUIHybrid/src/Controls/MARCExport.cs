/*
 * A WinForms user control that writes MARC records to a file, either for the current record or for
 * a set of selected records. The host passes its context through SetUserControl before any export
 * can run. Both link labels call runExport, which checks the file name, tests that the path can be
 * created, and then hands the keys to MARCClass or FoxProInterface. For the selected-records
 * scope, keys come from the selected DataRows, or from loading the whole PortableDataScope when at
 * most one row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.ImportExport;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.BusinessHybrid.Security;
using System.IO;

namespace Alvavik.WinUIHybrid.Controls
{
  public class MARCExport : UserControl
  {
    private IContainer components;
    private StatusBar statusBar1;
    private DevExpress.XtraEditors.RadioGroup SelectedScope;
    private LinkLabel linkLabel1;
    private LinkLabel ButtonBrowseFile;
    private Label label4;
    private DevExpress.XtraEditors.TextEdit ExportFile;
    private LinkLabel linkLabel2;
    private Label label3;
    /// <summary>
    /// Key of the current record, exported when the first scope option is chosen.
    /// </summary>
    private int primaryKey;
    private DataDirectoryInfo dataDirectoryInfo;
    private EntitiesInfo entitiesInfo;
    private PortableDataScope pds;
    private TableModuleInfo moduleInfo;
    /// <summary>
    /// Filled by GetAllSelectedRecords through one of the two property setters, and read by
    /// runExport for the selected-records scope.
    /// </summary>
    private int[] allSelectedPrimaryKeyValues;
    private System.Collections.ArrayList selectedRecords;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.SelectedScope = new DevExpress.XtraEditors.RadioGroup();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.ButtonBrowseFile = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.ExportFile = new DevExpress.XtraEditors.TextEdit();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedScope.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 276);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(710, 22);
            this.statusBar1.TabIndex = 21;
            // 
            // SelectedScope
            // 
            this.SelectedScope.EditValue = 0;
            this.SelectedScope.Location = new System.Drawing.Point(178, 46);
            this.SelectedScope.Name = "SelectedScope";
            this.SelectedScope.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Export a MARC Record for the Current Record"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Export MARC Records for All Selected Records")});
            this.SelectedScope.Size = new System.Drawing.Size(267, 71);
            this.SelectedScope.TabIndex = 19;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.Location = new System.Drawing.Point(209, 237);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(178, 13);
            this.linkLabel1.TabIndex = 20;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Export MARC Record(s) Old Version";
            this.linkLabel1.Visible = false;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // ButtonBrowseFile
            // 
            this.ButtonBrowseFile.AutoSize = true;
            this.ButtonBrowseFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonBrowseFile.Location = new System.Drawing.Point(419, 129);
            this.ButtonBrowseFile.Name = "ButtonBrowseFile";
            this.ButtonBrowseFile.Size = new System.Drawing.Size(147, 13);
            this.ButtonBrowseFile.TabIndex = 23;
            this.ButtonBrowseFile.TabStop = true;
            this.ButtonBrowseFile.Text = "Browse For MARC Export File";
            this.ButtonBrowseFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ButtonBrowseFile_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "MARC Export File:";
            // 
            // ExportFile
            // 
            this.ExportFile.Location = new System.Drawing.Point(122, 126);
            this.ExportFile.Name = "ExportFile";
            this.ExportFile.Size = new System.Drawing.Size(293, 20);
            this.ExportFile.TabIndex = 22;
            this.ExportFile.Leave += new System.EventHandler(this.ExportFile_Leave);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel2.Location = new System.Drawing.Point(396, 237);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(159, 13);
            this.linkLabel2.TabIndex = 25;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Proficio Export MARC Record(s)";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 159);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(411, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "The character encocding of the MARC export file will be Unicode/UTF-8";
            // 
            // MARCExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.linkLabel2);
            this.Controls.Add(this.ButtonBrowseFile);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ExportFile);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.SelectedScope);
            this.Controls.Add(this.linkLabel1);
            this.Name = "MARCExport";
            this.Size = new System.Drawing.Size(710, 298);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedScope.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportFile.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    #region Main Functional Code

    public MARCExport()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      ExportFile.EditValue = "";

      // The old-version export link starts hidden in the designer and is shown only to users with
      // global Modify rights.
      if (RedSecurity.CurrentPrincipal.HasRights("global", ESecurityRights.Modify, null))
      {
        // Keep the old export method available as well
        linkLabel1.Visible = true;
      }

    }

    /// <summary>
    /// Must run before any export, because runExport reads entitiesInfo, dataDirectoryInfo,
    /// moduleInfo and pds from these fields.
    /// </summary>
    public void SetUserControl(int PrimaryKey, DataDirectoryInfo DataDirectoryInfo, TableModuleInfo ModuleInfo, EntitiesInfo EntitiesInfo, System.Collections.ArrayList selectedRecords, PortableDataScope PDS)
    {
      primaryKey = PrimaryKey;
      dataDirectoryInfo = DataDirectoryInfo;
      entitiesInfo = EntitiesInfo;
      this.selectedRecords = selectedRecords;
      pds = PDS;
      moduleInfo = ModuleInfo;
    }
    private void ButtonBrowseFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog();
      
      openFileDialog.RestoreDirectory = true;
      // Turned off so the user can name a file that does not exist yet, which is the usual case
      // for an export target.
      openFileDialog.CheckFileExists = false;

      if (DialogResult.OK == openFileDialog.ShowDialog())
      {
        string fileName = openFileDialog.FileName;
        // A name with no extension gets ".rec" added, so "books" becomes "books.rec", while
        // "books.mrc" is kept as it is.
        if (System.IO.Path.GetExtension(fileName) == string.Empty)
          fileName += ".rec";
        ExportFile.EditValue = fileName;
      }
    }

    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      runExport(false);
    }

    private void runExport(bool useProficioVersion)
    {
      // Stops before touching the file system when no name has been entered.
      if (ExportFile.EditValue == null || ExportFile.EditValue.ToString() == string.Empty)
      {
        QuickForms.NormalMessage("Please enter an export file name.");
        return;
      }
      // Asks only when the file is already there; answering No cancels the whole export.
      if (File.Exists(ExportFile.EditValue.ToString()))
        if (QuickForms.Sure("[" + ExportFile.EditValue.ToString() + "] already exists.  Overwrite?") == DialogResult.No)
          return;

      int count = 0;

      statusBar1.Text = "";

      // Index 0 is the current record and index 1 is all selected records, matching the radio
      // items set in InitializeComponent.
      if (SelectedScope.SelectedIndex == 0)
      {
        try
        {
          // Creating, closing and deleting the file tests that the path can be written; any
          // exception shows a message and ends the export. An existing file the user agreed to
          // overwrite is deleted here.
          FileStream fileStream = File.Create(ExportFile.EditValue.ToString());
          fileStream.Close();
          File.Delete(ExportFile.EditValue.ToString());
        }
        catch
        {
          QuickForms.NormalMessage("[" + ExportFile.EditValue.ToString() + "] can't be created.");
          return;
        }

        if (useProficioVersion)
        {

          // MARCClass takes an array of keys, so the single current key is wrapped in a
          // one-element array.
          int[] primaryKeys = new int[1];
          primaryKeys[0] = primaryKey;

          MARCClass m = new MARCClass();

          count = m.ExportMultipleMARCRecords(primaryKeys, statusBar1, ExportFile.EditValue.ToString(), entitiesInfo.MasterEntityTableName, dataDirectoryInfo, MarcTools.CharacterEncodingOptions.UTF8);
        }
        else
        {
          FoxProInterface Interface = new FoxProInterface(dataDirectoryInfo, moduleInfo, entitiesInfo);
          count = Interface.ExportOneMARCRecord(entitiesInfo, primaryKey, ExportFile.EditValue.ToString());
        }

        // The single-record path reports only in the status bar, while the multi-record path also
        // shows a message box.
        statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("[" + count.ToString() + "] MARC record(s) exported.");

      }
      else
      {
        // Runs before the confirmation so that the question can show how many keys were gathered.
        GetAllSelectedRecords();
        if (QuickForms.Sure("Are you sure you want to export MARC records for the [" + allSelectedPrimaryKeyValues.Length.ToString() + "] selected records?") == DialogResult.Yes)
        {
          try
          {
            FileStream fileStream = File.Create(ExportFile.EditValue.ToString());
            fileStream.Close();
            File.Delete(ExportFile.EditValue.ToString());
          }
          catch
          {
            QuickForms.NormalMessage("[" + ExportFile.EditValue.ToString() + "] can't be created.");
            return;
          }

          if (useProficioVersion)
          {

            MARCClass m = new MARCClass();

            count = m.ExportMultipleMARCRecords(allSelectedPrimaryKeyValues, statusBar1, ExportFile.EditValue.ToString(), entitiesInfo.MasterEntityTableName, dataDirectoryInfo, MarcTools.CharacterEncodingOptions.UTF8);
          }
          else
          {
            FoxProInterface Interface = new FoxProInterface(dataDirectoryInfo, moduleInfo, entitiesInfo);
            count = Interface.ExportMultipleMARCRecords(allSelectedPrimaryKeyValues, statusBar1, ExportFile.EditValue.ToString());
          }

          QuickForms.NormalMessage("[" + count.ToString() + "] MARC record(s) exported.");
          statusBar1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("[" + count.ToString() + "] MARC record(s) exported.");


        }
      }
      
    }

    private void ExportFile_Leave(object sender, EventArgs e)
    {
      // The box starts as "" from the constructor, so ToString has a value here.
      string fileName = ExportFile.EditValue.ToString();
      // Applies the same ".rec" rule as the browse dialog to names the user types.
      if (System.IO.Path.GetExtension(fileName) == string.Empty)
        fileName += ".rec";
      ExportFile.EditValue = fileName;
    }

    private void GetAllSelectedRecords()
    {
      // With zero or one selected row the whole scope is exported instead, so a single selected
      // row still yields every record in the scope.
      if (selectedRecords == null || selectedRecords.Count <= 1)
      {
        // Assigning the property runs its setter, which rebuilds allSelectedPrimaryKeyValues.
        this.PortableDataScope = pds;
      }
      else
      {
        this.SelectedRecords = selectedRecords;
      }
    }

    public PortableDataScope PortableDataScope
    {
      set
      {
        // A null scope leaves the key array as it was.
        if (value != null)
        {
          EntitiesInfo allEntitiesInfo = value.GetScopedEntitiesInfo();

          // Adds the primary-key column to the loading query's results, then loads and rewinds so
          // that reading starts at the first row.
          allEntitiesInfo.EntityForLoading.Query.AddResultColumn(allEntitiesInfo.PrimaryKeyColumn);
          allEntitiesInfo.EntityForLoading.Query.Load();
          value.UpdateEntitiesAfterLoad(allEntitiesInfo, true);
          allEntitiesInfo.EntityForLoading.Rewind();

          // One slot per loaded row; the RowCount check below keeps the do-while from reading when
          // no rows came back.
          allSelectedPrimaryKeyValues = new int[allEntitiesInfo.EntityForLoading.RowCount];

          if (allEntitiesInfo.EntityForLoading.RowCount > 0)
          {
            int c = 0;
            do
            {
              allSelectedPrimaryKeyValues[c++] = (int)allEntitiesInfo.EntityForLoading.GetColumn(allEntitiesInfo.PrimaryKeyColumn);
            } while (allEntitiesInfo.EntityForLoading.MoveNext());
          }
        }
      }
    }

    public System.Collections.ArrayList SelectedRecords
    {
      set
      {
        // Replaces the stored list, so a later GetAllSelectedRecords works on this value.
        selectedRecords = value;

        if (selectedRecords != null)
        {
          allSelectedPrimaryKeyValues = new int[selectedRecords.Count];

          //if we have more than one selected, that means we need to pull all of the primary keys out of the selected records
          int i = 0;
          // Each item is cast to DataRow and its primary-key value to int, so the list must hold
          // DataRows with integer keys.
          foreach (DataRow dr in selectedRecords)
          {
            allSelectedPrimaryKeyValues[i++] = (int)dr[entitiesInfo.PrimaryKeyColumn];
          }
        }
      }
    }

    #endregion

    /// <summary>
    /// This link takes the MARCClass path, which writes UTF-8 as the label on the control states.
    /// </summary>
    private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      runExport(true);
    }

    

    
  }
}
