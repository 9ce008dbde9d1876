/*
 * Adds a shared static text field and a parameterless, void-returning delegate type to the main
 * menu form.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Alvavik;
using Alvavik.BusinessHybrid;
using Alvavik.CommonHybrid;
using Alvavik.WinUI;
using Alvavik.WinUIControls;
namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMainMenuBase : RedFormBase
    {
        /// <summary>
        /// Static, so every form instance shares one value; it starts empty rather than null.
        /// </summary>
        public static string RunningProcesses = "";

        public delegate void VoidDelegate();
    }
}
