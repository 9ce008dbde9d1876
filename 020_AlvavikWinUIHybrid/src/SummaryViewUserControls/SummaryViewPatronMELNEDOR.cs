/*
 * A patron summary view that links a registration date (SORTABLE5, redControlHolder39) to an
 * expiration date (SORTABLE6, redControlHolder38) set three years later. The Leave handler stores
 * the patron's SORTABLE5 value. The Validated handler compares against that stored value and, if
 * it differs, recomputes the expiration date. The Extend Expiration link instead counts three
 * years from today. The other links log the primary address or open records filtered by the patron
 * number.
 */
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewPatronMELNEDOR : SummaryViewPatronBase
    {
        /// <summary>
        /// Patron SORTABLE5 value captured when the registration editor loses focus; used to tell
        /// whether validation saw a change.
        /// </summary>
        private string lastSortable5;

        public SummaryViewPatronMELNEDOR()
        {
            InitializeComponent();
        }


        public override void BindDataControls()
        {

            base.BindDataControls();

            // Only holder38's control type is checked, but both casts need a DateEdit, so holder39
            // must also hold one or the second cast throws.
            if (this.redControlHolder38.MainControl is DevExpress.XtraEditors.DateEdit)
            {

                ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(((DevExpress.XtraEditors.DateEdit)(this.redControlHolder38.MainControl)).Properties)).Mask.UseMaskAsDisplayFormat = true;
                ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(((DevExpress.XtraEditors.DateEdit)(this.redControlHolder39.MainControl)).Properties)).Mask.UseMaskAsDisplayFormat = true;
            }

        }
        public override void OnDataAccessModeChanged(System.EventArgs ea)
        {
            base.OnDataAccessModeChanged(ea);

            // The view's mode is copied to both mode-aware links so they follow the record state.
            this.linkLabel1.DataAccessMode = this.DataAccessMode;

            this.linkLabelDataAccessModeExtendExpiration.DataAccessMode = this.DataAccessMode;
        }
        public override void Show(object primaryKey)
        {
            base.Show(primaryKey);
        }

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Only changes the patron object; nothing is saved until the user saves.
            this.Patron.LogAddress();
            Alvavik.WinUIHybrid.Forms.QuickForms.NormalMessage("The primary address and phone information has been logged.  The logged address can " + System.Environment.NewLine + "be viewed on the Extended Information tab.  Don't forget to save your changes.");

        }



        private void linkLabelDataAccessModeExtendExpiration_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Expiration is written only while a record is being created, cloned or updated.
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.NewRecord || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.ClonedRecord || this.DataAccessMode == CommonHybrid.EDataAccessMode.UpdateRecord)
            {

                try
                {
                    System.DateTime expirationDate = System.DateTime.Today.AddYears(3);

                    // The business field and the visible editor are both set, so the screen
                    // matches the new value without rebinding; the text uses the current culture's
                    // short date format.
                    this.Patron.s_Sortable6 = expirationDate.ToShortDateString();
                    this.redControlHolder38.ControlHandler.ControlHandled.Text = expirationDate.ToShortDateString();

                }
                catch
                {

                }
            }
        }

        private void linkLabelPatronActivity_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {

            Alvavik.BusinessHybrid.Filter fltFieldRecord = null;

            // A null patron or empty patron number leaves the filter null and leads to the error
            // message below.
            if (this.Patron != null && !Alvavik.SystemFramework.RedString.Empty(this.Patron.s_Patron_nbr))
                fltFieldRecord = Alvavik.BusinessHybrid.Filter.GenerateFilterObject("genb", "gen_fld1", MyGeneration.dOOdads.WhereParameter.Operand.Like, this.Patron.s_Patron_nbr, this.dataDirectoryInfo);

            if (fltFieldRecord != null)
                Alvavik.WinUIHybrid.ApplicationFramework.FieldRecordLinker.UseRecordsByFilter(this.dataDirectoryInfo.Name, Alvavik.BusinessHybrid.ModuleNames.Patron.ToString(), fltFieldRecord);
            else
                Alvavik.WinUIHybrid.Forms.QuickForms.ErrorMessage("Could not identify patron number.");
        }



        private void redControlHolder39_Validated(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.NewRecord || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.ClonedRecord || this.DataAccessMode == CommonHybrid.EDataAccessMode.UpdateRecord)
            {
                // No recalculation occurs unless the patron value differs from the one stored by
                // the Leave handler.
                if (this.lastSortable5 != this.Patron.s_Sortable5)
                {
                    try
                    {
                        // Text that Convert.ToDateTime cannot parse goes to the empty catch,
                        // leaving expiration unchanged.
                        System.DateTime registrationDate = System.Convert.ToDateTime(this.redControlHolder39.ControlHandler.ControlHandled.Text);

                        // AddYears keeps the month and day, three calendar years on.
                        System.DateTime expirationDate = registrationDate.AddYears(3);

                        this.Patron.s_Sortable6 = expirationDate.ToShortDateString();
                        this.redControlHolder38.ControlHandler.ControlHandled.Text = expirationDate.ToShortDateString();

                    }
                    catch
                    {

                    }
                }
            }
        }

        private void redControlHolder39_Leave(object sender, System.EventArgs e)
        {
            if (this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.NewRecord || this.DataAccessMode == Alvavik.CommonHybrid.EDataAccessMode.ClonedRecord || this.DataAccessMode == CommonHybrid.EDataAccessMode.UpdateRecord)
            {

                // Captured only in editable modes, which are the same modes the Validated handler
                // checks.
                this.lastSortable5 = this.Patron.s_Sortable5;
            }
        }

    }
}
