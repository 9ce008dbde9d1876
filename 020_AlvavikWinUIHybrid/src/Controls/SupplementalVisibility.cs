/*
 * Presents one supplemental as a row with its name, its sub-style text and a Show/Hide radio pair,
 * and reports the user's choice through IsVisible.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid;
using Alvavik.WinUIControls;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class SupplementalVisibility : RedUserControlBase
    {
        public SupplementalVisibility()
        {
            InitializeComponent();
        }

        public SupplementalVisibility(string supplementalName
            , string supplementalCollectionSubstyles
            , bool visible)
            :this()
        {
            _supplementalName.Text = supplementalName;
            _customCollectionSubStyles.Text = supplementalCollectionSubstyles;
            // Both buttons share panel1, so checking one clears the other and exactly one starts
            // selected.
            if (visible)
                _showRadioButton.Checked = true;
            else
                _hideRadioButton.Checked = true;
        }

        public bool IsVisible
        {
            // Reads only the Show button, so after the parameterless constructor this is false.
            get { return _showRadioButton.Checked; }
        }

    }
}
