/*
 * A Windows Forms list control that sends each record operation from its base class (edit, view
 * one or many, delete, add) to the matching supplemental-record method. Whether records can be
 * changed depends on the main master table's permission.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
    public class ObjectsListUpdateControl : ObjectsListUpdateControlBase
    {
        private System.ComponentModel.IContainer components;

        public ObjectsListUpdateControl()
        {
            InitializeComponent();
        }

        protected bool ObjectsLinkVisible
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Changes are allowed only when the main master table allows them.
        /// </summary>
        protected override bool CanModify
        {
            get { return CanModifyMainMasterTable; }
        }

        /// <summary>
        /// Frees designer components only on an explicit dispose, then lets the base class release
        /// its own resources.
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
            this.linkShowObjectsRecord = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkShowObjectsRecord
            // 
            this.linkShowObjectsRecord.AutoSize = true;
            this.linkShowObjectsRecord.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkShowObjectsRecord.Location = new System.Drawing.Point(4, 6);
            this.linkShowObjectsRecord.Name = "linkShowObjectsRecord";
            this.linkShowObjectsRecord.Size = new System.Drawing.Size(121, 17);
            this.linkShowObjectsRecord.TabIndex = 10;
            this.linkShowObjectsRecord.TabStop = true;
            this.linkShowObjectsRecord.Text = "View Objects Record";
            this.linkShowObjectsRecord.Visible = false;
            this.linkShowObjectsRecord.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowObjectsRecord_LinkClicked);
            // 
            // ObjectsListUpdateControl
            // 
            this.Controls.Add(this.linkShowObjectsRecord);
            this.Name = "ObjectsListUpdateControl";
            this.Controls.SetChildIndex(this.linkShowObjectsRecord, 0);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The onlyUseSelectedRows flag is passed through unchanged.
        /// </summary>
        public override void EditRecords(bool onlyUseSelectedRows)
        {
            EditSupplementalRecords(onlyUseSelectedRows);
        }

        protected override void ViewRecord(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo, int id)
        {
            ViewSupplementalRecord(dataDirectoryInfo, entitiesInfo, id);
        }

        protected override void ViewSelectedRecords()
        {
            ViewSelectedSupplementalRecords();
        }

        protected override void DeleteSelectedRecords()
        {
            DeleteSelectedSupplementalRecords();
        }

        /// <summary>
        /// dataDirectoryInfo is inherited, since it is not declared here.
        /// </summary>
        protected override void AddRecord()
        {
            AddSupplementalRecord(dataDirectoryInfo);
        }

        private void linkShowObjectsRecord_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
