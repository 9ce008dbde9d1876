namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// One-line, read-only strip at the top of a module showing its info text (EditValue); the
    /// full text is in ToolTip.
    /// </summary>
    public class ModuleMessageDisplayer : DevExpress.XtraEditors.TextEdit
    {
        public ModuleMessageDisplayer()
        {
            Properties.ReadOnly = true;
        }
    }
}
