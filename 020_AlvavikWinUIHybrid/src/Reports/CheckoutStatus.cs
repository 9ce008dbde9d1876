/*
 * Prints a checkout status report in which each detail band shows a record's status, patron
 * number, name, phone and due date. The band also shows an icon chosen from the status text. The
 * constructor binds the labels right after InitializeComponent creates them. Detail_BeforePrint
 * swaps the icon for each record before it prints.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using System.Drawing;
using System.Drawing.Printing;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using System.IO;

namespace Alvavik.WinUIHybrid.Reports
{
    public partial class CheckoutStatus : DevExpress.XtraReports.UI.XtraReport
    {
        public CheckoutStatus()
        {
            InitializeComponent();
            BindLabels();
        }
        void BindLabels()
        {    
            xrLabel2.DataBindings.Add("Text", DataSource, "status");
            xrLabelPatronNbr.DataBindings.Add("Text", DataSource, "patron_nbr");
            xrLabelPatronName.DataBindings.Add("Text", DataSource, "patron_name");
            xrLabelPhone.DataBindings.Add("Text", DataSource, "phone");
            // The due date is shown in month/day/year form.
            xrLabelDueDate.DataBindings.Add("Text", DataSource, "duedate", "{0:MM/dd/yyyy}");
        }
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The match ignores case: "Checked Out" and "CHECKED IN" both contain "checked" and
            // get the bookcase image; every other status gets the on-hold image.
            string str = (string)GetCurrentColumnValue("status");
            if (str.ToLower().Contains("checked"))
            {               
                // If the file is missing, the picture box keeps whatever image it already holds,
                // either the designer's embedded image or one set for an earlier record.
                if (File.Exists(Path.Combine(SystemOptions.Instance.ThumbnailImagePath, "bookcase.jpg"))){
                    xrPictureBoxCheckout.Image = Image.FromFile(
                    Path.Combine(SystemOptions.Instance.ThumbnailImagePath, "bookcase.jpg"));
                }               
            }
            else
            {
                // Same lookup in the thumbnail folder, for the on-hold image.
                if (File.Exists(Path.Combine(SystemOptions.Instance.ThumbnailImagePath, "BookOnHold.jpg")))
                {
                    xrPictureBoxCheckout.Image = Image.FromFile(
                    Path.Combine(SystemOptions.Instance.ThumbnailImagePath, "BookOnHold.jpg"));
                }
            }

        }
    }
}
