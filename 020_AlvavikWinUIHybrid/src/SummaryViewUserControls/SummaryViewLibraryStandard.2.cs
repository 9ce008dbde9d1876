/*
 * Declares the child controls of a summary view and hands a few of them to SummaryViewLibraryBase
 * through protected overrides, so that shared base code can work on the MARC record, category,
 * call number and checkout status controls this layout owns. The constructor builds the controls
 * with InitializeComponent. It then sets the first tab page's caption from a translated message
 * and registers "category" as a record-type field name on the data binding. Every override returns
 * its field as is, so the controls must exist before the base class reads them. Dispose releases
 * the components container before the base class cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid.Language;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.SummaryViewUserControls
{
    public partial class SummaryViewLibraryStandard : SummaryViewLibraryBase
    {
        /// <summary>
        /// The tab control and its pages hold the view's sections. xtraTabPage1 is the only page
        /// whose caption is set in this file, from a translated string in the constructor.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        /// <summary>
        /// Most of the fields below are RedControlHolder and RedLabelCaption fields whose numbers
        /// do not follow declaration order, so look one up by its name rather than by its position.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.TableUpdateInformation tableUpdateInformation1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder29;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption24;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder30;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption25;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder31;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption26;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder32;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption27;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder33;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption28;
        /// <summary>
        /// Container for components that need disposal. Dispose releases it only when disposing is
        /// true and the field is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSubjectAccess;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption29;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder14;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption30;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder18;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption31;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder26;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption32;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder27;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption33;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder28;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption34;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder34;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption35;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder35;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption36;
        /// <summary>
        /// marcRecord2 reaches the base class through the MARCRecord2 override, as do
        /// redControlHolder1, redControlHolder41 and redControlHolderCategory. The other holders
        /// and captions are not exposed through any override in this class.
        /// </summary>
        private Alvavik.WinUIHybrid.Controls.MARCRecord marcRecord2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption2;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder1;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder2;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder4;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption4;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder3;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolderCategory;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption6;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder5;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder12;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption12;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder11;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption11;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder10;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption10;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder9;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption9;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption8;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption15;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder16;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption14;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder15;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption13;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption20;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder22;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption19;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder21;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption18;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder20;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder19;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption16;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder17;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder36;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption23;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder25;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption22;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder24;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption21;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder23;
        /// <summary>
        /// The checkout status label and the checkout status link are exposed to the base class as
        /// two separate controls, one a DevExpress LabelControl and one a WinForms LinkLabel.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlCheckoutStatus;
        private System.Windows.Forms.LinkLabel linkLabelCheckoutStatus;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder37;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption37;
        /// <summary>
        /// linkLabelAccessionNbr and linkLabel1 have no override here, so only this class reaches
        /// them by field. Besides the checkout status link, linkLabelCallNbr is the only link label
        /// the base class can get.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLabelAccessionNbr;
        private Alvavik.WinUIControls.DoubleGradiantLine doubleGradiantLine1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder40;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption39;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder39;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption38;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder38;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption7;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder6;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption41;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder42;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption42;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder43;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption43;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder44;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption44;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder45;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption45;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder46;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption46;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder47;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption47;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder48;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption48;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder49;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption49;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder41;
        private System.Windows.Forms.LinkLabel linkLabelCallNbr;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder50;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption40;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder52;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption51;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder51;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption50;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder53;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption52;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder54;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption53;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder55;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption55;
        private Alvavik.WinUIHybrid.Controls.RedControlHolder redControlHolder56;
        private Alvavik.WinUIHybrid.Controls.RedLabelCaption redLabelCaption54;

        /// <summary>
        /// Each override below satisfies a member declared by SummaryViewLibraryBase, so base code
        /// gets the control from this layout without seeing its private field. Changing which field
        /// a getter returns changes which control the base class works on.
        /// </summary>
        protected override RedControlHolder RedControlHolder41
        {
            // Returns the field directly, so the result is null if it is read before
            // InitializeComponent has assigned it, for example by a base constructor, which runs
            // ahead of this class's constructor.
            get { return this.redControlHolder41; }
        }

        protected override RedControlHolder RedControlHolder1
        {
            get { return this.redControlHolder1; }
        }

        /// <summary>
        /// Exposes the holder named for category with the same plain field read as the other
        /// getters.
        /// </summary>
        protected override RedControlHolder RedControlHolderCategory
        {
            get { return this.redControlHolderCategory; }
        }

        /// <summary>
        /// Hands the MARCRecord control to the base class. A layout that renames or replaces
        /// marcRecord2 must still return a live control here.
        /// </summary>
        protected override MARCRecord MARCRecord2
        {
            get { return this.marcRecord2; }
        }

        /// <summary>
        /// Typed as a DevExpress LabelControl, unlike the two link properties that follow, which
        /// return WinForms LinkLabel controls.
        /// </summary>
        protected override DevExpress.XtraEditors.LabelControl LabelControlCheckoutStatus
        {
            get { return labelControlCheckoutStatus; }
        }

        protected override LinkLabel LinkLabelCheckoutStatus
        {
            get { return linkLabelCheckoutStatus; }
        }

        /// <summary>
        /// Exposes the call number link. Like the other getters, it returns null before
        /// initialization.
        /// </summary>
        protected override LinkLabel LinkLabelCallNbr
        {
            get { return linkLabelCallNbr; }
        }

        /// <summary>
        /// Builds the view in a fixed order: the designer layout comes first, then the runtime
        /// caption and binding setting that depend on it.
        /// </summary>
        public SummaryViewLibraryStandard()
        {
            // Must come first. xtraTabPage1 is declared without an initializer and stays null
            // until this call assigns it, so swapping the order would make the next line throw a
            // NullReferenceException.
            this.InitializeComponent();
            // The caption is translated once, at construction. Nothing in this file sets it again,
            // so the page keeps whatever text TranslateMessage returned at that moment.
            this.xtraTabPage1.Text = Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Main Information");
            // Runs after InitializeComponent so that the data binding exists. Add is called once
            // for each constructed view, with no check for an existing "category" entry.
            this.redDataBinding1.RecordTypeFieldNames.Add("category");
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null, and this check avoids a NullReferenceException in that case.
            // When disposing is false, as on a finalizer path, managed objects are left alone.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs on both paths, so the base class always releases its own resources after this
            // class's container is gone.
            base.Dispose(disposing);
        }
    }
}
