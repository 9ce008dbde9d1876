/*
 * Replaces the DevExpress editor localizer so the string-editor form's text comes back empty,
 * while every other string id keeps its base text.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid
{
    public class RenlaTroExpressLocalizer: DevExpress.XtraEditors.Controls.Localizer
    {
        public override string GetLocalizedString(DevExpress.XtraEditors.Controls.StringId id)
        {
            string res = base.GetLocalizedString(id);
            switch (id)
            {
                case StringId.FormEditorStringEditor: res = ""; break;
            }
            return res;
        }
    }
}
