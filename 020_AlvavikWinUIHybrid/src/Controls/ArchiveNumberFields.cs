/*
 * Provides a one-row search bar with four archive number fields and a Find button. Each field's
 * CustomDisplayText handler calls ShowHelpText, which shows a bracketed prompt in place of an
 * empty value while the field lacks focus. ArchiveNumber reads the four raw EditValues, so the
 * prompts never reach it. Clicking Find goes through OnFindClicked to raise FindClicked, and a
 * subscriber can then read ArchiveNumber.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class ArchiveNumberFields : DevExpress.XtraEditors.XtraUserControl
    {
        public ArchiveNumberFields()
        {
            InitializeComponent();
        }
        #region Properties

        public ArchiveNumbers ArchiveNumber
        {
            get 
            {
                // In the designer no ArchiveNumbers is built, so callers get null there.
                if (!DesignerCheck.InDesign())
                {
                    // Arguments follow tab order: group, series, file unit, then item, and each
                    // EditValue is converted with ToString without trimming.
                    return new ArchiveNumbers(textEditGroupNbr.EditValue.ToString(), textEditSeriesNbr.EditValue.ToString(),
                                        textEditFileUnitNbr.EditValue.ToString(), textEditBiblioNbr.EditValue.ToString());
                }
                else
                { 
                    return null; 
                }
            }
        }


        #endregion Properties
 
        #region Public Methods and Events
        // create the required delegate and event
        public event EventHandler FindClicked;

        #endregion Public Methods and Events

        private System.Drawing.Color helpColor = System.Drawing.Color.Gainsboro;
        private System.Drawing.Color textColor = System.Drawing.Color.DimGray;

        #region Private Methods and Events
        /// <summary>
        /// Changes only e.DisplayText, never EditValue, and a focused field keeps its real text so
        /// typing is not mixed with the prompt. For example, an unfocused series field holding "  "
        /// shows "[Enter Series Number]".
        /// </summary>
        private void ShowHelpText(TextEdit control, string helpText, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (!control.Focused)
            {
                if (e.Value == null || e.Value.ToString().Trim() == string.Empty)
                {                   
                    e.DisplayText = helpText;
                }
            }
        }

        private void textEditSeriesNbr_FormatEditValue(object sender, CustomDisplayTextEventArgs e)
        {
            ShowHelpText(textEditSeriesNbr, "[Enter Series Number]", e);
        }

        private void textEditFileUnitNbr_FormatEditValue(object sender, CustomDisplayTextEventArgs e)
        {
            ShowHelpText(textEditFileUnitNbr, "[Enter File Unit Number]", e);
        }

        private void textEditBiblioNbr_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            ShowHelpText(textEditBiblioNbr, "[Enter Item Number]", e);
        }

        private void textEditGroupNbr_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            ShowHelpText(textEditGroupNbr, "[Enter Collection Number]", e);
        }
        #endregion Private Methods and Events

        private void textEditGroupNbr_Enter(object sender, EventArgs e)
        {
        }

        // wrap event invocations inside a virtual method
        // to allow derived classes to override the event invocation behavior
        public virtual void OnFindClicked(EventArgs ea)
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler fc = FindClicked;

            // With no subscribers the click does nothing.
            if (fc != null)
                fc(this, ea);
        }

        /// <summary>
        /// Passes EventArgs.Empty, so handlers get no click details.
        /// </summary>
        private void simpleButtonFind_Click(object sender, EventArgs e)
        {
            // invoke the FindClicked event
            OnFindClicked(EventArgs.Empty);
        }
    }
}
