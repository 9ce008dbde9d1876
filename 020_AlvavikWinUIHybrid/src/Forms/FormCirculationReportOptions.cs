/*
 * Lets the user pick a circulation report, either for patrons or for items depending on byPatron,
 * plus an optional date range, and then shows it. The controller constructor stores the controller
 * and mode, builds the designer controls and fills in defaults through InitializeControls. Every
 * radio group change calls UpdateControls, which shows or hides panels and editors to fit the
 * current choices. The Preview link runs GetDateRange, works out which patrons or item rows to
 * include, passes them to the matching CirculationController report method, and closes the form
 * with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// Circulation report options
    /// </summary>
    public partial class FormCirculationReportOptions : SimpleHeaderForm
    {
        /// <summary>
        /// Constant index
        /// </summary>
        public const int PatronActivityReportIndex = 0;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int PatronStatusReportIndex = 1;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int ItemActivityReportIndex = 0;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int ItemStatusReportIndex = 1;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int OverdueItemsReportIndex = 2;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int AvailableReservedItemsReportIndex = 3;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int GeneralActivityReportIndex = 4;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int IncludeSelectedIndex = 0;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int IncludeAllIndex = 1;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int SpecifyDateRangeIndex = 0;

        /// <summary>
        /// Constant index
        /// </summary>
        public const int AllDatesIndex = 1;

        /// <summary>
        /// Constructor
        /// </summary>
        public FormCirculationReportOptions()
        {
            // This constructor never calls InitializeControls, so controller stays null, byPatron
            // stays false and the controls keep their designer defaults.
            InitializeComponent();
            // Registers the Cancel link as the form's CancelButton. The controller constructor
            // does not set this.
            CancelButton = linkLabelClose;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="controller"></param>
        public FormCirculationReportOptions(CirculationController controller, bool byPatron)
        {
            // Both fields are assigned before InitializeComponent and InitializeControls because
            // InitializeControls reads them. Setting SelectedIndex there also fires the handlers
            // wired in InitializeComponent, and those handlers call UpdateControls, which reads
            // byPatron.
            this.controller = controller;
            this.byPatron = byPatron;
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Adds nothing to the base load handling, since all setup is done in the constructor.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Set up the initial control values
        /// </summary>
        private void InitializeControls()
        {
            if (byPatron)
            {
                // The patron lookup editor gets its directory and field metadata from the patron
                // redirect's system table. It is then filled with the controller's current patron
                // number and locked, so it only displays the patron.
                redControlHolderPatron.DataDirectoryInfo = controller.DirectoryInfo.Redirects["patron"];
                redControlHolderPatron.FieldMetadata = controller.DirectoryInfo.Redirects["patron"]["system"].FieldData["patron_lookup"].DefaultFieldMetadata;
                ((RedLookupEdit)redControlHolderPatron.MainControl).EditValue = controller.PatronNumber;
                redControlHolderPatron.ReadOnly = true;
                memoEdit1.Text = controller.PatronInfo;
                radioGroupPatronReports.SelectedIndex = PatronActivityReportIndex;
                // If there is no single patron and no patron list, "selected patrons only" would
                // have nothing to select. The choice is therefore forced to "all" and made
                // read-only.
                if ((RedString.Empty(controller.PatronNumber)) && (controller.PatronNumbers == null))
                {
                    radioGroupPatronsToInclude.SelectedIndex = IncludeAllIndex;
                    radioGroupPatronsToInclude.Properties.ReadOnly = true;
                }
                else
                {
                    radioGroupPatronsToInclude.SelectedIndex = IncludeSelectedIndex;
                }
            }
            else
            {
                radioGroupItemReport.SelectedIndex = ItemActivityReportIndex;
                // In item mode, an empty SelectedCirculationItemsTable forces and locks "all
                // items" in the same way.
                if (controller.SelectedCirculationItemsTable.Rows.Count == 0)
                {
                    radioGroupItemsToInclude.SelectedIndex = IncludeAllIndex;
                    radioGroupItemsToInclude.Properties.ReadOnly = true;
                }
                else
                {
                    radioGroupItemsToInclude.SelectedIndex = IncludeSelectedIndex;
                }
            }
            // Dates default to "all". The range editors are still prefilled with one calendar
            // month back to today, so choosing "Specify a date range" starts with that span.
            radioGroupDates.SelectedIndex = AllDatesIndex;
            dateEdit1.EditValue = DateTime.Today.AddMonths(-1);
            dateEdit2.EditValue = DateTime.Today;
            // Only one of the two report panels is visible, matching the mode passed to the
            // constructor.
            panelControlItems.Visible = !byPatron;
            panelControlPatrons.Visible = byPatron;
            // The window text and the link text go through Language.TranslateMessage. The header
            // captions are set as literal text.
            Text = Language.TranslateMessage("Circulation Report Options");
            HeaderCaption = "Report Options";
            HeaderSubCaption = "Choose report options and click Preview.";
            linkLabelPerformAction.Text = Language.TranslateMessage("Preview");
            // Applies the visibility rules once for the starting selections, because the
            // assignments above may not raise SelectedIndexChanged if an index is already at its
            // value.
            UpdateControls();
        }

        private void UpdateControls()
        {
            // The date panel appears only for the activity report or the General Activity Report
            // of the active mode. GetDateRange tests the same condition, so the two must be
            // changed together.
            panelControlDates.Visible = ((byPatron) && ((radioGroupPatronReports.SelectedIndex == PatronActivityReportIndex) || (radioGroupPatronReports.SelectedIndex == GeneralActivityReportIndex))) ||
                ((!byPatron) && ((radioGroupItemReport.SelectedIndex == ItemActivityReportIndex) || (radioGroupItemReport.SelectedIndex == GeneralActivityReportIndex)));
            // Both include groups are hidden for the General Activity Report, because that report
            // receives only dates.
            radioGroupItemsToInclude.Visible = (radioGroupItemReport.SelectedIndex != GeneralActivityReportIndex);
            radioGroupPatronsToInclude.Visible = (radioGroupPatronReports.SelectedIndex != GeneralActivityReportIndex);
            // The overdue-only box appears only for the Patron Circulation Status Report with
            // "Include all patrons" chosen. That report is the only one that reads the box.
            checkEditOverdueOnly.Visible = (radioGroupPatronReports.SelectedIndex == PatronStatusReportIndex) && (radioGroupPatronsToInclude.SelectedIndex == IncludeAllIndex);
            // The label and date editors of the range follow the date radio group, so they show
            // only when "Specify a date range" is chosen.
            labelControl2.Visible = (radioGroupDates.SelectedIndex == SpecifyDateRangeIndex);
            labelControl3.Visible = (radioGroupDates.SelectedIndex == SpecifyDateRangeIndex);
            dateEdit1.Visible = (radioGroupDates.SelectedIndex == SpecifyDateRangeIndex);
            dateEdit2.Visible = (radioGroupDates.SelectedIndex == SpecifyDateRangeIndex);
        }

        /// <summary>
        /// Preview the circulation report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelPerformAction_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DateTime startDate;
            DateTime endDate;
            // Stops here and leaves the form open if a requested date range is not valid;
            // GetDateRange has already shown the message.
            if (!GetDateRange(out startDate, out endDate)) return;
            if (byPatron)
            {
                // patronNumbers is null when "all" is chosen or when nothing is selected. If the
                // controller has both a single patron number and a patron list, the second check
                // runs last, so the list wins.
                string[] patronNumbers = null;
                if ((radioGroupPatronsToInclude.SelectedIndex == IncludeSelectedIndex) && (!RedString.Empty(controller.PatronNumber)))
                {
                    patronNumbers = new[] { controller.PatronNumber };
                }
                if ((radioGroupPatronsToInclude.SelectedIndex == IncludeSelectedIndex) && (controller.PatronNumbers != null))
                {
                    patronNumbers = controller.PatronNumbers;
                }
                // The activity and status reports are static CirculationController methods, while
                // the overdue, reserved and general reports are called on the instance.
                switch (radioGroupPatronReports.SelectedIndex)
                {
                    case PatronActivityReportIndex:
                        CirculationController.ShowPatronActivityReport(controller.DirectoryInfo, patronNumbers, startDate, endDate);
                        break;
                    case PatronStatusReportIndex:
                        CirculationController.ShowPatronStatusReport(controller.DirectoryInfo, patronNumbers, checkEditOverdueOnly.Checked);
                        break;
                    case OverdueItemsReportIndex:
                        // OverdueItemsReportIndex is not in GetDateRange's date condition, so this
                        // always receives DateTime.MinValue and DateTime.MaxValue.
                        controller.ShowOverdueItemsReport(controller.DirectoryInfo, patronNumbers, startDate, endDate);
                        break;
                    case AvailableReservedItemsReportIndex:
                        controller.ShowAvailableReservedItemsReport(patronNumbers);
                        break;
                    case GeneralActivityReportIndex:
                        controller.ShowGeneralActivityReport(startDate, endDate);
                        break;
                    // Any other index shows a message and returns before DialogResult is set, so
                    // the form stays open.
                    default:
                        QuickForms.NormalMessage("Coming soon.");
                        return;
                }
            }
            else
            {
                // table stays null unless "selected items only" is chosen and the selection table
                // has at least one row.
                DataTable table = null;
                if ((radioGroupItemsToInclude.SelectedIndex == IncludeSelectedIndex) && (controller.SelectedCirculationItemsTable.Rows.Count > 0))
                {
                    table = controller.SelectedCirculationItemsTable;
                }
                switch (radioGroupItemReport.SelectedIndex)
                {
                    case ItemActivityReportIndex:
                        CirculationController.ShowItemActivityReport(controller.DirectoryInfo, table, startDate, endDate);
                        break;
                    case ItemStatusReportIndex:
                        CirculationController.ShowItemStatusReport(controller.DirectoryInfo, table);
                        break;
                    case OverdueItemsReportIndex:
                        controller.ShowOverdueItemsReport(controller.DirectoryInfo, table, startDate, endDate);
                        break;
                    case AvailableReservedItemsReportIndex:
                        controller.ShowAvailableReservedItemsReport(table);
                        break;
                    case GeneralActivityReportIndex:
                        controller.ShowGeneralActivityReport(startDate, endDate);
                        break;
                    default:
                        // Unlike the patron branch, an unmatched item index shows an error message
                        // rather than a normal one.
                        QuickForms.ErrorMessage("Coming soon.");
                        return;
                }
            }
            // This line is reached only after a report method has been called.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Get the date range from the user interface
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private bool GetDateRange(out DateTime startDate, out DateTime endDate)
        {
            // MinValue and MaxValue are the values reported when no range applies: for a report
            // that takes no dates, or when "Include all dates" is chosen.
            startDate = DateTime.MinValue;
            endDate = DateTime.MaxValue;
            // Must match the date panel condition in UpdateControls. For example, in patron mode
            // with the General Activity Report (index 4), dates are read. With the Patron
            // Circulation Status Report (index 1), the defaults are kept.
            if (
                ((byPatron) && ((radioGroupPatronReports.SelectedIndex == PatronActivityReportIndex) || (radioGroupPatronReports.SelectedIndex == GeneralActivityReportIndex)))
                || ((!byPatron) && ((radioGroupItemReport.SelectedIndex == ItemActivityReportIndex) || (radioGroupItemReport.SelectedIndex == GeneralActivityReportIndex)))
                )
            {
                if (radioGroupDates.SelectedIndex == SpecifyDateRangeIndex)
                {
                    // A DateEdit whose value has been cleared holds something other than a
                    // DateTime, so both editors are checked before casting.
                    if ((!(dateEdit1.EditValue is DateTime)) || (!(dateEdit2.EditValue is DateTime)))
                    {
                        QuickForms.ErrorMessage("Valid dates must be entered in the date range controls.");
                        return false;
                    }
                    startDate = (DateTime) dateEdit1.EditValue;
                    endDate = (DateTime) dateEdit2.EditValue;
                }
            }
            return true;
        }

        /// <summary>
        /// On cancel Close the form with Cancel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabelClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Closes with Cancel so the caller can tell that no report was shown.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This handler and the three below it only reapply UpdateControls, because every
        /// visibility rule depends on the current selection in all the radio groups.
        /// </summary>
        private void radioGroupDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Update controls when control is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroupItemReport_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Update controls when control is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroupPatronReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Update controls when control is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioGroupPatronsToInclude_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Circulation controller
        /// </summary>
        private CirculationController controller;
        
        /// <summary>
        /// True by patron
        /// </summary>
        private bool byPatron;
    }
}
