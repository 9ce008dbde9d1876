/*
 * Lists the words excluded from word search and lets a user add, change or delete them through an
 * ExcludedWords entity, whose DefaultView, sorted by noword, feeds the grid. SetUserControls must
 * run first, because it creates and loads that entity. Add and Modify enter an edit mode that is
 * recorded in the status bar text. SaveWord reads that text to decide between an update and an
 * insert, then reloads the grid and returns to browse mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.BusinessHybrid.Language;

namespace Alvavik.WinUIHybrid.Controls
{
	public class ExcludedWordsEdit : XtraUserControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Null until SetUserControls runs.
        /// </summary>
        ExcludedWords excludedWords;
        DataDirectoryInfo dataDirectoryInfo = null;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private LinkLabel LinkAdd;
        private LinkLabel LinkDelete;
        private Label label1;
        private DevExpress.XtraEditors.TextEdit ExcludedWord;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private LinkLabel LinkChange;
        private StatusBar statusBar1;
        private LinkLabel LinkSave;
        private LinkLabel LinkCancel;
        /// <summary>
        /// Index into the sorted DefaultView of the row being changed or deleted. Modify and the
        /// delete handler set it from the first selected grid row, and ResetGrid sets it to the
        /// saved word's position.
        /// </summary>
        int currentIndex = 0;

        /// <summary>
        /// Holds the current mode text, or is empty outside edit mode.
        /// </summary>
        public string status
        {
            get { return statusBar1.Text; }
        }

        public ExcludedWordsEdit()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();

            // Grid cells are read-only, so all edits go through the ExcludedWord box; a
            // double-click on a cell starts Modify instead.
            repositoryItemTextEdit1.ReadOnly = true;
            repositoryItemTextEdit1.DoubleClick += new EventHandler(repositoryItemTextEdit1_DoubleClick);

        }

        void repositoryItemTextEdit1_DoubleClick(object sender, EventArgs e)
        {
            Modify();
        }

        public void SetUserControls(DataDirectoryInfo DataDirectoryInfo)
        {
            dataDirectoryInfo = DataDirectoryInfo;
            excludedWords = new ExcludedWords();
            excludedWords.ConnectionString = dataDirectoryInfo.ConnectionStrings["NOWORD"];
            excludedWords.LoadAll();
            // Sorting on noword is what lets ResetGrid look words up with DataView.Find.
            excludedWords.DefaultView.Sort = "noword";
            gridControl1.DataSource = excludedWords.DefaultView;
        }

        private void LinkAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EnableUpdate(Language.TranslateMessage("Add Mode"));
            ExcludedWord.Text = "";
        }

        private void ResetGrid( string findword)
        {
            // Detaches the grid so it rebinds to the freshly loaded view.
            gridControl1.DataSource = null;
            excludedWords.LoadAll();
            excludedWords.DefaultView.Sort = "noword";
            gridControl1.DataSource = excludedWords.DefaultView;
            if (findword != string.Empty)
            {
                // Find searches on the sort key. Saving "the", for example, focuses the index
                // where "the" now sits in the sorted list.
                currentIndex = excludedWords.DefaultView.Find(findword);
                gridView1.FocusedRowHandle = currentIndex;
            }
        }

        private void EnableUpdate( string mode )
        {
            ExcludedWord.Enabled = true;
            statusBar1.Text = mode;
            LinkSave.Enabled = true;
            LinkCancel.Enabled = true;

            // While editing, only Save or Cancel can leave the mode.
            LinkAdd.Enabled = false;
            LinkChange.Enabled = false;
            LinkDelete.Enabled = false;
        }

        private void FinishUpdate()
        {
            ExcludedWord.Enabled = false;
            statusBar1.Text = "";
            LinkSave.Enabled = false;
            LinkCancel.Enabled = false;

            LinkAdd.Enabled = true;
            LinkChange.Enabled = true;
            LinkDelete.Enabled = true;
        }

        private void LinkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int[] rowHandles = gridView1.GetSelectedRows();
            if ( rowHandles.Length == 0 )
            {
                QuickForms.NormalMessage("Please select a word to delete.");
                return;
            }

            // Only the first selected row is deleted.
            currentIndex = rowHandles[0];

            if ( QuickForms.Sure("Are you sure you want to permanantly delete the word [" +
                excludedWords.DefaultView[rowHandles[0]]["noword"].ToString().Trim()  + "]?" ) == DialogResult.Yes )
            {
                // Removed and saved at once; delete never enters edit mode, so FinishUpdate is not
                // called.
                excludedWords.DefaultView.Delete(currentIndex);
                excludedWords.Save();
            }
        }

        private void LinkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SaveWord();
        }


        public void SaveWord()
        {
            // "Modify Mode", set by Modify, gives an update. Any status without "Modify",
            // including the empty status after FinishUpdate, inserts a new row.
            if (statusBar1.Text.IndexOf("Modify") > -1)
            {
                excludedWords.DefaultView[currentIndex]["noword"] = ExcludedWord.Text;

                excludedWords.Save();
            }
            else
            {
                // The new row joins the table only when added below; Save then writes it.
                DataRow row = excludedWords.DefaultView.Table.NewRow();

                row["noword"] = ExcludedWord.Text;

                excludedWords.DefaultView.Table.Rows.Add(row);

                excludedWords.Save();
            }

            ResetGrid(ExcludedWord.Text);
            
            FinishUpdate();
        }

        private void LinkCancel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing is written before Save, so cancelling only restores browse mode, and the box
            // keeps its text.
            FinishUpdate();
        }

        private void LinkChange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Modify();
        }

        private void Modify()
        {
            int[] rowHandles = gridView1.GetSelectedRows();
            if (rowHandles.Length == 0)
            {
                QuickForms.NormalMessage("Please select a word to modify.");
                return;
            }

            currentIndex = rowHandles[0];

            // Copies the stored word untrimmed; the delete prompt trims it for display only.
            ExcludedWord.Text = excludedWords.DefaultView[rowHandles[0]]["noword"].ToString();

            EnableUpdate("Modify Mode");
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.LinkAdd = new System.Windows.Forms.LinkLabel();
            this.LinkDelete = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.ExcludedWord = new DevExpress.XtraEditors.TextEdit();
            this.LinkChange = new System.Windows.Forms.LinkLabel();
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.LinkSave = new System.Windows.Forms.LinkLabel();
            this.LinkCancel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcludedWord.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 28);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(400, 292);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Words to Exclude from Word Search";
            this.gridColumn1.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn1.FieldName = "noword";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // LinkAdd
            // 
            this.LinkAdd.AutoSize = true;
            this.LinkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkAdd.Location = new System.Drawing.Point(421, 74);
            this.LinkAdd.Name = "LinkAdd";
            this.LinkAdd.Size = new System.Drawing.Size(55, 13);
            this.LinkAdd.TabIndex = 1;
            this.LinkAdd.TabStop = true;
            this.LinkAdd.Text = "Add Word";
            this.LinkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAdd_LinkClicked);
            // 
            // LinkDelete
            // 
            this.LinkDelete.AutoSize = true;
            this.LinkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkDelete.Location = new System.Drawing.Point(416, 120);
            this.LinkDelete.Name = "LinkDelete";
            this.LinkDelete.Size = new System.Drawing.Size(67, 13);
            this.LinkDelete.TabIndex = 2;
            this.LinkDelete.TabStop = true;
            this.LinkDelete.Text = "Delete Word";
            this.LinkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkDelete_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Excluded Word";
            // 
            // ExcludedWord
            // 
            this.ExcludedWord.Enabled = false;
            this.ExcludedWord.Location = new System.Drawing.Point(103, 5);
            this.ExcludedWord.Name = "ExcludedWord";
            this.ExcludedWord.Size = new System.Drawing.Size(233, 20);
            this.ExcludedWord.TabIndex = 4;
            // 
            // LinkChange
            // 
            this.LinkChange.AutoSize = true;
            this.LinkChange.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkChange.Location = new System.Drawing.Point(413, 96);
            this.LinkChange.Name = "LinkChange";
            this.LinkChange.Size = new System.Drawing.Size(67, 13);
            this.LinkChange.TabIndex = 5;
            this.LinkChange.TabStop = true;
            this.LinkChange.Text = "Modify Word";
            this.LinkChange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkChange_LinkClicked);
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 320);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Size = new System.Drawing.Size(495, 22);
            this.statusBar1.TabIndex = 17;
            // 
            // LinkSave
            // 
            this.LinkSave.AutoSize = true;
            this.LinkSave.Enabled = false;
            this.LinkSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkSave.Location = new System.Drawing.Point(342, 9);
            this.LinkSave.Name = "LinkSave";
            this.LinkSave.Size = new System.Drawing.Size(61, 13);
            this.LinkSave.TabIndex = 18;
            this.LinkSave.TabStop = true;
            this.LinkSave.Text = "Save Word";
            this.LinkSave.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSave_LinkClicked);
            // 
            // LinkCancel
            // 
            this.LinkCancel.AutoSize = true;
            this.LinkCancel.Enabled = false;
            this.LinkCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkCancel.Location = new System.Drawing.Point(409, 9);
            this.LinkCancel.Name = "LinkCancel";
            this.LinkCancel.Size = new System.Drawing.Size(40, 13);
            this.LinkCancel.TabIndex = 19;
            this.LinkCancel.TabStop = true;
            this.LinkCancel.Text = "Cancel";
            this.LinkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkCancel_LinkClicked);
            // 
            // ExcludedWordsEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LinkCancel);
            this.Controls.Add(this.LinkSave);
            this.Controls.Add(this.statusBar1);
            this.Controls.Add(this.LinkChange);
            this.Controls.Add(this.ExcludedWord);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LinkDelete);
            this.Controls.Add(this.LinkAdd);
            this.Controls.Add(this.gridControl1);
            this.Name = "ExcludedWordsEdit";
            this.Size = new System.Drawing.Size(495, 342);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcludedWord.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
