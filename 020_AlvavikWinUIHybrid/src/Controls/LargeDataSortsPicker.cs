/*
 * Lists the master entity's index views from the directory info in a read-only combo box, sorted
 * by DisplayOrder, and exposes the chosen view's name through IndexName. LoadUserControl must run
 * first because it fills the combo box. Before that the getter returns "" and the setter finds no
 * items to match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// quick sort selection used for view indexes
    /// </summary>
    public class LargeDataSortsPicker : RedUserControlBase
    {
        #region layout

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;

        public LargeDataSortsPicker()
            : base()
        {
            InitializeComponent();
        }

        public override void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            base.LoadUserControl(entities, dataDirectoryInfo);
            PopuplateComboBox();
        }

        void PopuplateComboBox()
        {
            // The index views are looked up under the master entity's mapping name in the
            // directory info.
            Hashtable inds = dataDirectoryInfo[this.entities.MasterEntity.MappingName].IndexViewData.IndexViews;
            // The SortedList keys on DisplayOrder, so items come out in ascending order; when two
            // items share a DisplayOrder, the one enumerated later replaces the earlier.
            SortedList sl = new SortedList();

            foreach (IndexViewItem ii in inds.Values)
            {
                sl[ii.DisplayOrder] = ii;
            }

            // BeginUpdate and EndUpdate batch the item adds into one repaint.
            comboBoxEdit1.Properties.BeginUpdate();

            foreach (IndexViewItem ii in sl.Values)
            {
                comboBoxEdit1.Properties.Items.Add(ii);
            }
                        
            // Selects the item with the lowest DisplayOrder.
            comboBoxEdit1.SelectedIndex = 0;

            comboBoxEdit1.Properties.EndUpdate();
        }

        /// <summary>
        /// The getter returns "" when there is no selection or the selected item is not an
        /// IndexViewItem.
        /// </summary>
        public string IndexName
        {
            get
            {
                if (comboBoxEdit1 != null)
                {
                    IndexViewItem ii = comboBoxEdit1.SelectedItem as IndexViewItem;

                    if (ii != null)
                    {
                        return ii.ViewName;
                    }

                    return "";
                }
                else
                {
                    return "";
                }
            }
            set
            {
                if (comboBoxEdit1 != null)
                {
                    for (int i = 0; i < this.comboBoxEdit1.Properties.Items.Count; i++)
                    {
                        IndexViewItem ii = this.comboBoxEdit1.Properties.Items[i] as IndexViewItem;

                        // The comparison ignores surrounding whitespace and case, so " byname "
                        // matches "ByName"; the first match is selected, and when nothing matches
                        // the selection stays as it was.
                        if (ii.ViewName.Trim().ToUpper() == value.Trim().ToUpper())
                        {
                            this.comboBoxEdit1.SelectedIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code


        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(263, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "When using large sets of data use this sort...";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxEdit1.Location = new System.Drawing.Point(6, 17);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.Size = new System.Drawing.Size(453, 20);
            this.comboBoxEdit1.TabIndex = 1;
            // 
            // LargeDataSortsPicker
            // 
            this.Controls.Add(this.comboBoxEdit1);
            this.Controls.Add(this.label1);
            this.Name = "LargeDataSortsPicker";
            this.Size = new System.Drawing.Size(472, 43);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
