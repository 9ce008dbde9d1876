/*
 * Declares a public class whose only member is a constructor that does nothing.
 */
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using DevExpress.XtraEditors;
using Alvavik.BusinessHybrid.Interfaces;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.Controls
{
    public class RedBindingHelper
    {
        public RedBindingHelper()
        {
        }
    }
}
