/*
 * Shows a record's status in a red label that fills the control. The label is blank for the
 * Documents customization; otherwise it shows the restriction text from the supplementals,
 * replaced by "DEACCESSIONED" when accession notes match that value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RecordDeacRestStatusFlag : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private Alvavik.WinUIHybrid.Controls.RedLabelData redLabelData2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.redLabelData2 = new Alvavik.WinUIHybrid.Controls.RedLabelData();
            this.SuspendLayout();
            // 
            // redLabelData2
            // 
            this.redLabelData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redLabelData2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelData2.ForeColor = System.Drawing.Color.Red;
            this.redLabelData2.Location = new System.Drawing.Point(0, 0);
            this.redLabelData2.Name = "redLabelData2";
            this.redLabelData2.Size = new System.Drawing.Size(141, 29);
            this.redLabelData2.TabIndex = 52;
            // 
            // RecordDeacRestStatusFlag
            // 
            this.ClientSize = new System.Drawing.Size(141, 29);
            this.Controls.Add(this.redLabelData2);
            this.Name = "RecordDeacRestStatusFlag";
            this.ResumeLayout(false);

        }

        public RecordDeacRestStatusFlag()
        {
            InitializeComponent();
        }

        public Alvavik.WinUIHybrid.Controls.RedLabelData
            FlagLabel
        {
            get { return redLabelData2; }
        }

        public void GetRecordStatus(ViewSupplementals supplementalControl, object primaryKeyValue)
        {
            if (SystemOptions.Instance.CustomizationType == CustomizationType.Documents)
            {
                redLabelData2.Text = "";
                return;
            }

            // With no primary key, the label keeps its previous text.
            if (primaryKeyValue == null)
                return;

            string flag = supplementalControl.HasRestriction();

            // A deaccession match overrides any restriction text, so only one flag is shown.
            if (supplementalControl.HasRecordsThatMatch(StandardSupps.AccessionNotes, "DEACCESSIONED"))
            {
                flag = "DEACCESSIONED";
            }

            redLabelData2.Text = flag;
        }
    }
}
