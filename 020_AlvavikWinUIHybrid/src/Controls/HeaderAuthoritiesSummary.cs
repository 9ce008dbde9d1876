/*
 * Shows one AUTHORITIES record's Term field beside a "Term:" caption, using binding names set in
 * the designer.
 */
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using DevExpress.XtraEditors;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class HeaderAuthoritiesSummary : RedViewBase
    {
        public HeaderAuthoritiesSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds nothing; binding is left entirely to the base class.
        /// </summary>
        public override void BindDataControls()
        {
            base.BindDataControls();
        }
    }
}
