using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System;

// The event handlers and helpers that the designer pieces of SummaryViewObjectsQUABEVIKCulturalResources wire up; none of its pieces
// declares them. They are taken over from SummaryViewObjectsQUABEVIKCulturalResourcesOBDERIO.3.cs, whose form this is a version of.
namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewObjectsQUABEVIKCulturalResources
    {
        TextEdit class2MainControl;

        TextEdit class3MainControl;

        TextEdit class4MainControl;

    }
}
