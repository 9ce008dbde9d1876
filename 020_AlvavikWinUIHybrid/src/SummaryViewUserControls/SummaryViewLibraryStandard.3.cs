/*
 * Routes this summary view's link-click and record-loaded events to matching methods of the class.
 * Each handler forwards its sender and event arguments unchanged, except the first link, which
 * passes a fixed StandardSupps value.
 */
using System;
using System.Windows.Forms;

using MyGeneration.dOOdads;

using Alvavik.CommonHybrid;

using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewLibraryStandard : SummaryViewLibraryBase
    {

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The click arguments are ignored, and the eresources value of StandardSupps goes to
            // ActivateSupplemental.
            ActivateSupplemental(StandardSupps.eresources);

        }

        private void redControlHolder1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void linkLabelCallNbr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sender is passed through, so the called method sees the clicked label.
            CallNbr_LinkClicked(sender, e);
        }

        private void linkLabelAccessionNbr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AccessionNbr_LinkClicked(sender, e);
        }

        private void linkLabelCheckoutStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CheckoutStatus_LinkClicked(sender, e);
        }

        private  void SummaryViewLibraryStandard_RecordDetailsLoaded(object sender, EventArgs e)
        {
            LibraryStandard_RecordDetailsLoaded(sender, e);
        }

    }
}
