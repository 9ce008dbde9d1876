/*
 * Supplies a summary-view base control whose entity set is an AnswerEntities instance and whose
 * master entity is exposed as AnswerData. When the control loads, it runs the base load first.
 * Then, if a data directory was supplied, it gives the answer data the connection string stored
 * under its mapping name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public class SummaryViewAnswerBase : Alvavik.WinUIHybrid.SummaryViewUserControls.SummaryViewBase
    {
        private System.ComponentModel.IContainer components;

        protected override Alvavik.BusinessHybrid.Entities.EntitiesInfo CreateEntities()
        {
            return new Alvavik.BusinessHybrid.Entities.AnswerEntities();
        }

        protected Alvavik.BusinessHybrid.ACP.AnswerData AnswerDataInstance
        {
            get
            {
                // The direct cast throws InvalidCastException if MasterEntity holds anything other
                // than AnswerData.
                return (Alvavik.BusinessHybrid.ACP.AnswerData)this.Entities.MasterEntity;
            }
            set
            {
                this.Entities.MasterEntity = value;
            }
        }


        public SummaryViewAnswerBase()
        {
            InitializeComponent();
        }

        public SummaryViewAnswerBase(Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
            : base(dataDirectoryInfo)
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Without a data directory the connection string is left as it was, so loading still
            // completes.
            if (this.DataDirectoryInfo != null)
            {
                // The mapping name is the key into the directory's connection strings.
                this.AnswerDataInstance.ConnectionString = this.DataDirectoryInfo.ConnectionStrings[this.AnswerDataInstance.MappingName];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
