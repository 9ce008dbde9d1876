using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
    public partial class LexiconInfo : XtraUserControl 
    {
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private LinkLabel linkAddAnother;
        private RedControlHolder ScopeNote;
        private Label label18;
        private RedControlHolder Reference;
        private RedControlHolder NT;
        private LinkLabel linkSaveClose2;
        private LinkLabel linkSave2;
        private LinkLabel linkCancel2;
        private RedControlHolder UKALT;
        private RedControlHolder UK;
        private RedControlHolder RT;
        private RedControlHolder ALT;
        private RedControlHolder UF;
        private RedControlHolder Lexiconselect;
        private RedControlHolder MainTerm;
        private RedControlHolder SeeAlso;
        private RedControlHolder Classification;
        private RedControlHolder BT;
        private RedControlHolder department;
        private RedControlHolder language;
        private RedControlHolder SelectTerm;
        private LinkLabel linkInstallOptions;
        private LinkLabel linkLabel1;
        private RedControlHolder Note;
    }
}
