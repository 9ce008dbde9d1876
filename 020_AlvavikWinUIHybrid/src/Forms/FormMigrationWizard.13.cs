/*
 * Handles events for several grids on the migration wizard form. When a supplemental row is
 * edited, it works out that row's target supplemental number and rewrites the Proficio text in the
 * row. When a preview row gets focus, it sets the text of a link that counts how many records have
 * data in the row's source field. Editor change handlers set ChangesMade. The grid handlers turn
 * the focused row handle into a data-source index and check it before they read the bound
 * DataView.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;


namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMigrationWizard : DevExpress.XtraEditors.XtraForm
    {
        private void gridView6_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            // A negative handle means no data row has focus, for example a group row, so nothing
            // is resolved.
            int row = gridView6.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }
            
            // The grid's row handle can differ from the DefaultView position when the grid is
            // sorted or grouped. It is mapped here so the DefaultView indexer reads the row that
            // was edited.
            row = gridView6.GetDataSourceRowIndex(row);
            if (row > -1 && row < this.SupplementalTable.DefaultView.Count)
            {
                string dirPath = this.SupplementalTable.DefaultView[row]["directory"].ToString();
                GetDirPath(dirPath);
                string sType = getDirectoryField(dirPath, "ProficioDirectoryType");

                int SuppNum = -1;
                string proficioFormat = "";
                string proficioLabels = "";

                string supplementalCaption = this.SupplementalTable.DefaultView[row]["TargetSupplementalCaption"].ToString();

                // Gives back the supplemental number, format and labels through ref. SuppNum keeps
                // -1 if the call does not set it, and that value is then stored in the row.
                getProficioSupplementalName(dirPath, supplementalCaption, sType, ref SuppNum, ref proficioFormat, ref proficioLabels);
                this.SupplementalTable.DefaultView[row]["TargetSupplementalNumber"] = SuppNum;

                // The value 16 is the length of the marker text, so only the part up to the marker
                // is kept. For "x Proficio Labels: old", pos is 2 and Substring(0, 18) keeps "x
                // Proficio Labels:" before the new text is added. If the marker is missing, the
                // column is left as it is.
                int pos = this.SupplementalTable.DefaultView[row]["SourceLabels"].ToString().IndexOf("Proficio Labels:");
                if (pos > -1)
                {
                    this.SupplementalTable.DefaultView[row]["SourceLabels"] = this.SupplementalTable.DefaultView[row]["SourceLabels"].ToString().Substring(0, pos + 16) + proficioFormat;
                }

                pos = this.SupplementalTable.DefaultView[row]["SourceFormat"].ToString().IndexOf("Proficio Format:");
                if (pos > -1)
                {
                    this.SupplementalTable.DefaultView[row]["SourceFormat"] = this.SupplementalTable.DefaultView[row]["SourceFormat"].ToString().Substring(0, pos + 16) + proficioFormat;
                }

                this.ChangesMade = true;
                // Runs the focus handler again with null arguments so that what it shows is
                // rebuilt from the changed row.
                gridView6_FocusedRowChanged(null, null);
                
            }


        }


        private void gridView10_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // ignoreEvents stops updates during bulk changes. Any exception is swallowed so a
                // focus change never shows an error.
                if (ignoreEvents)
                {
                    return;
                }
                int row = gridView10.FocusedRowHandle;
                if (row < 0)
                {
                    return;
                }

                row = gridView10.GetDataSourceRowIndex(row);
                if (row < this.UpdateDefaultsPreviewTable.DefaultView.Count && row > -1)
                {
                    string targetFieldName = this.UpdateDefaultsPreviewTable.DefaultView[row]["NewLabelName"].ToString();
                    // An empty label name clears the link text rather than showing an empty check
                    // caption.
                    if (targetFieldName == string.Empty)
                    {
                        this.linkCheckVisual.Text = "";
                    }
                    else
                    {
                        this.linkCheckVisual.Text = "Check Visual Field For Data(" + targetFieldName.Trim() + ")";
                    }
                }
            }
            catch
            {
            }
        }


        private void linkCheckVisual_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            string results = "";
            int row = gridView10.FocusedRowHandle;
            if (row < 0)
            {
                return;
            }

            row = gridView10.GetDataSourceRowIndex(row);
            if (row > -1 && row < this.UpdateDefaultsPreviewTable.DefaultView.Count)
            {
                string directory = this.UpdateDefaultsPreviewTable.DefaultView[row]["directory"].ToString();
                string table = SubModule2TableVisual(this.UpdateDefaultsPreviewTable.DefaultView[row]["sourceTableName"].ToString());
                string sourceFieldName = this.UpdateDefaultsPreviewTable.DefaultView[row]["sourceFieldName"].ToString().ToLower();
                string newLabelName = this.UpdateDefaultsPreviewTable.DefaultView[row]["newLabelName"].ToString();
                string newFmtMemo = this.UpdateDefaultsPreviewTable.DefaultView[row]["newFmtMemo"].ToString();
                string SourceFieldType = this.UpdateDefaultsPreviewTable.DefaultView[row]["SourceFieldType"].ToString();

                // sampleData is cleared first and added after the counts. Whatever the
                // CountNotEmpty calls below leave in it shows up under the count lines.
                this.sampleData = "";

                results += CountNotEmpty(directory, table, sourceFieldName, newLabelName, SourceFieldType) + System.Environment.NewLine;
                // Loops over the underlying table, not the filtered view. Each other directory
                // whose LikeDirectory matches this directory, ignoring case, gets its own count
                // line. The case check on Caption stops the directory being counted twice.
                foreach (DataRow supp in this.DirectoryTable.DefaultView.Table.Rows)
                {
                    if (supp["LikeDirectory"].ToString().ToLower() == directory.ToLower() && supp["Caption"].ToString().ToLower() != directory.ToLower())
                    {
                        results += CountNotEmpty(supp["Caption"].ToString(), table, sourceFieldName, newLabelName, SourceFieldType) + System.Environment.NewLine;
                    } 
                }
                results += System.Environment.NewLine + this.sampleData;
                QuickForms.NormalMessage(results);
            }
        }


        private void repositoryItemCheckEdit2_CheckedChanged(object sender, System.EventArgs e)
        {
            // This and the editor handlers that follow only mark the wizard as having unsaved
            // changes.
            this.ChangesMade = true;
        }

        private void repositoryItemComboBox4_EditValueChanged_1(object sender, System.EventArgs e)
        {
            this.ChangesMade = true;
        }

        private void repositoryItemComboBox1_EditValueChanged(object sender, System.EventArgs e)
        {
            this.ChangesMade = true;
        }

        private void repositoryItemComboBox2_EditValueChanged(object sender, System.EventArgs e)
        {
            this.ChangesMade = true;
        }

        private void repositoryItemCheckEdit3_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ChangesMade = true;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer's components container only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
