/*
 * Edits one DEFAULTS-bound record's field properties and help text, and shows only the property
 * panels that apply to the selected field type. InitializeComponent builds the panels and binds
 * each holder to a DEFAULTS column. BindDataControls hooks the field-type editor, so each change
 * re-parses the type into redFieldType and calls UpdateControls to set panel visibility and lookup
 * enabling. UpdateForSecurity takes the record's lock state and sets read-only holders and the
 * convert link from the current principal's rights on the data directory. The convert link
 * rewrites help text into a RedHelp XML block, either for every Defaults and DefType row or for
 * the current master entity only.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    using Alvavik.BusinessHybrid;
    using Alvavik.BusinessHybrid.Entities;
    using Alvavik.BusinessHybrid.Language;
    using Alvavik.BusinessHybrid.Security;
    using Alvavik.CommonHybrid;
    using Alvavik.WinUIHybrid.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class CommonDefaultsDeftypeProperties : RedViewBase
    {
        private DevExpress.XtraEditors.PanelControl panelControlLeft;
        private DevExpress.XtraEditors.PanelControl panelControlFormattedMemo;
        private RedControlHolder redControlHolderFormattedMemo;
        private RedLabelCaption redLabelCaption10;
        private DevExpress.XtraEditors.PanelControl panelControlLookup;
        private RedLabelCaption redLabelCaption15;
        private RedControlHolder redControlHolderLookupDisplayFields;
        private RedLabelCaption redLabelCaption13;
        private RedControlHolder redControlHolderLookupKey;
        private RedLabelCaption redLabelCaption14;
        private RedControlHolder redControlHolderLookupTable;
        private DevExpress.XtraEditors.PanelControl panelControlLexicon;
        private RedLabelCaption redLabelCaption7;
        private RedControlHolder redControlHolderLexicon;
        private DevExpress.XtraEditors.PanelControl panelControlLabel;
        private RedLabelCaption redLabelCaption8;
        private RedControlHolder redControlHolderFieldType;
        private RedLabelCaption redLabelCaption4;
        private RedControlHolder redControlHolderFieldLabel;
        private DevExpress.XtraEditors.PanelControl panelControlHelp;
        private RedLabelCaption redLabelCaption9;
        private DevExpress.XtraEditors.PanelControl panelControlAuthorityTable;
        private RedLabelCaption redLabelCaption1;
        private RedControlHolder redControlHolderAuthorityTableOverride;
        private DevExpress.XtraEditors.PanelControl panelControlMask;
        private RedLabelCaption redLabelCaption3;
        private RedControlHolder redControlHolderFieldMask;
        private RedLabelCaption redLabelCaption5;
        private RedControlHolder redControlHolderMaskType;
        private DevExpress.XtraEditors.PanelControl panelControlRequired;
        private RedLabelCaption redLabelCaption2;
        private RedControlHolder redControlHolderRequired;
        private RedControlHolder redControlHolderLexDisplay;
        private RedControlHolder redControlHolderUserHelp;
        private RedLabelCaption redLabelCaption6;
        private RedControlHolder redControlHolderLocalHelp;
        private RedLabelCaption redLabelCaption11;
        private RedControlHolder redControlHolder1;
        private LinkLabel linkConvertHelpForLanguage;
        private DevExpress.XtraEditors.PanelControl panelControlDisplayLength;
        private RedLabelCaption redLabelCaption12;
        private RedControlHolder redControlHolder2;
        private RedLabelCaption redLabelCaption16;
        private RedControlHolder redControlHolder3;
        private DevExpress.XtraEditors.PanelControl panelControlStackedStatus;
        private RedLabelCaption redLabelCaption17;
        private IContainer components;
        /// <summary>
        /// Cached parsed field type. Unknown means it has not been read yet or the last parse
        /// failed, and that makes the RedFieldType getter read the editor again.
        /// </summary>
        protected ERedFieldType redFieldType;

        public CommonDefaultsDeftypeProperties()
        {
            this.InitializeComponent();
        }
        public void SetBindingTable(String bindingTable)
        {
            this.RedDataBinding.SetBindingTable(bindingTable);
        }
        /// <summary>
        /// Assigns only while DataDirectoryInfo is still null, so the first assignment sticks and
        /// later calls have no effect.
        /// </summary>
        public void setDataDirectoryInfo(DataDirectoryInfo dataDirectoryInfo)
        {
            if (DataDirectoryInfo == null)
            {
                DataDirectoryInfo = dataDirectoryInfo;
            }
        }
        public override void BindDataControls()
        {
            // Removing the handler before adding it keeps exactly one attached if BindDataControls
            // runs more than once. The hook is skipped when the holder's main control is not a
            // DevExpress BaseEdit.
            if (this.redControlHolderFieldType.MainControl is DevExpress.XtraEditors.BaseEdit)
            {
                ((DevExpress.XtraEditors.BaseEdit)this.redControlHolderFieldType.MainControl).EditValueChanged -= new EventHandler(this.RedFieldType_EditValueChanged);
                ((DevExpress.XtraEditors.BaseEdit)this.redControlHolderFieldType.MainControl).EditValueChanged += new EventHandler(this.RedFieldType_EditValueChanged);
            }
            base.BindDataControls();
        }
        /// <summary>
        /// The three cases are exclusive. With Redefine rights, only the convert link is shown and
        /// no holder is touched here. A locked record without Redefine becomes read-only. Otherwise
        /// holders are locked one by one according to Update and Query rights.
        /// </summary>
        public void UpdateForSecurity(bool recordLocked)
        {
            if (RedSecurity.CurrentPrincipal.HasRights(this.DataDirectoryInfo.Name, ESecurityRights.Redefine))
            {
                this.linkConvertHelpForLanguage.Visible = true;
            }                                        
            else if (recordLocked)
            {
                this.RedDataBinding.MakeAllReadOnly(this.DataDirectoryInfo.Name);
                // Runs after everything is made read-only, and reopens local help (USERHELP2)
                // unless the access mode is SingleUser or the principal lacks Query rights. For
                // example, in any other mode with Query rights, local help stays editable on a
                // locked record.
                this.redControlHolderLocalHelp.ReadOnly = this.DataAccessMode == EDataAccessMode.SingleUser || !RedSecurity.CurrentPrincipal.HasRights(this.DataDirectoryInfo.Name, ESecurityRights.Query);
            }
            else
            {
                // Without Update rights the definition fields are locked; the two help holders are
                // decided separately below.
                if (!RedSecurity.CurrentPrincipal.HasRights(this.DataDirectoryInfo.Name, ESecurityRights.Update))
                {
                    this.redControlHolderAuthorityTableOverride.ReadOnly = true;
                    this.redControlHolderFieldLabel.ReadOnly = true;
                    this.redControlHolderFieldMask.ReadOnly = true;
                    this.redControlHolderFieldType.ReadOnly = true;
                    this.redControlHolderFormattedMemo.ReadOnly = true;
                    this.redControlHolderLexicon.ReadOnly = true;
                    this.redControlHolderLookupDisplayFields.ReadOnly = true;
                    this.redControlHolderLookupKey.ReadOnly = true;
                    this.redControlHolderLookupTable.ReadOnly = true;
                    this.redControlHolderMaskType.ReadOnly = true;
                    this.redControlHolderRequired.ReadOnly = true;
                    this.redControlHolderLexDisplay.ReadOnly = true;
                    this.redControlHolder2.ReadOnly = true;
                }
                // Setting redControlHolderUserHelp readonly was denying user permission to handle
                // language conversions.  The following rule allows the redControlHolderUserHelp
                // to accept edits when in a Customization Data Access Mode but only if the UserHelp
                // rights are granted.  Other Data Access Modes will had this readonly rule applied.
                if (Customization.Instance.CustomizationType == CustomizationType.Customization)
                {
                    if (!RedSecurity.CurrentPrincipal.HasRights(this.DataDirectoryInfo.Name, ESecurityRights.Query))
                    {
                        this.redControlHolderUserHelp.ReadOnly = true;
                    }
                }
                else
                {
                    this.redControlHolderUserHelp.ReadOnly = true;
                }
                // Local help depends on Query rights alone, whatever the Update rights are.
                if (!RedSecurity.CurrentPrincipal.HasRights(this.DataDirectoryInfo.Name, ESecurityRights.Query))
                {
                    this.redControlHolderLocalHelp.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Returns the cached type. When it is Unknown, each call tries again to parse the
        /// field-type editor's current EditValue by enum name. A non-string value, a non-BaseEdit
        /// control or an unmatched name is swallowed, and Unknown is returned.
        /// </summary>
        public ERedFieldType RedFieldType
        {
            get
            {
                if (redFieldType == ERedFieldType.Unknown)
                {
                    //should have a value but if the cursor hasn't ever moved off
                    //the java control then grab the initial value directly.
                    try
                    {
                        // Enum.Parse is case-sensitive here, so an EditValue of "Memo" yields
                        // ERedFieldType.Memo but "memo" throws and is caught.
                        redFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), (String)((DevExpress.XtraEditors.BaseEdit)this.redControlHolderFieldType.MainControl).EditValue);
                    }
                    catch
                    { }
                }

                return redFieldType;
            }
        }
        /// <summary>
        /// Computes each panel's visibility independently from the current type, so several panels
        /// can show at once. Because the left-hand panels dock Top, hidden panels collapse and the
        /// panels below them move up.
        /// </summary>
        protected void UpdateControls()
        {
            this.panelControlFormattedMemo.Visible = this.RedFieldType == ERedFieldType.Memo || this.RedFieldType == ERedFieldType.Memo2;
            this.panelControlLexicon.Visible = this.RedFieldType == ERedFieldType.Decimal ||
                this.RedFieldType == ERedFieldType.Integer ||
                this.RedFieldType == ERedFieldType.LargeInteger ||
                this.redFieldType == ERedFieldType.Mult;
            this.panelControlLookup.Visible = this.RedFieldType == ERedFieldType.Lookup ||
                this.RedFieldType == ERedFieldType.LookupMultiKeyValue ||
                this.RedFieldType == ERedFieldType.LookupMulti ||
                this.RedFieldType == ERedFieldType.Remote ||
                this.RedFieldType == ERedFieldType.RemoteInProgressOnly ||
                this.RedFieldType == ERedFieldType.EditLookup ||
                this.RedFieldType == ERedFieldType.EditLookupMulti ||
                this.RedFieldType == ERedFieldType.LookupMultiStacked ||
                this.RedFieldType == ERedFieldType.LookupNewPPLog;
             // Example: Lookup shows both this panel and the lookup panel, while Date shows only
             // this one among the type-dependent panels.
             this.panelControlStackedStatus.Visible =
                this.RedFieldType == ERedFieldType.StackedStatus ||
                this.RedFieldType == ERedFieldType.Branch || 
                this.RedFieldType == ERedFieldType.Lookup||
                this.RedFieldType == ERedFieldType.LookupMultiKeyValue||
                this.RedFieldType == ERedFieldType.RcFlag||
                this.RedFieldType == ERedFieldType.TeffFlag ||
                this.RedFieldType == ERedFieldType.Deadln ||
                this.RedFieldType == ERedFieldType.DateTime ||
                this.RedFieldType == ERedFieldType.Carov ||
                this.RedFieldType == ERedFieldType.Charact ||
                this.RedFieldType == ERedFieldType.Real ||
                this.RedFieldType == ERedFieldType.RealTerse ||
                this.RedFieldType == ERedFieldType.Dollar ||
                this.RedFieldType == ERedFieldType.PowerOfAttString ||
                this.RedFieldType == ERedFieldType.Numeric ||
                this.RedFieldType == ERedFieldType.Substatus ||
                this.RedFieldType == ERedFieldType.Date;

            this.panelControlMask.Visible = this.RedFieldType == ERedFieldType.FreeText ||
                this.RedFieldType == ERedFieldType.SA;
            // EditLookupMulti and LookupMultiStacked show this panel as well as the lookup panel.
            this.panelControlAuthorityTable.Visible = this.RedFieldType == ERedFieldType.Logical ||
                this.RedFieldType == ERedFieldType.AuthorityMulti ||
                this.RedFieldType == ERedFieldType.Authority ||
                this.RedFieldType == ERedFieldType.EditLookupMulti ||
                this.RedFieldType == ERedFieldType.LookupMultiStacked ||
                this.RedFieldType == ERedFieldType.Subtable;
            // The FIELD_LEN holder is shown only for CustomField.
            this.panelControlDisplayLength.Visible = this.RedFieldType == ERedFieldType.CustomField;
            // Key and table are enabled for a subset of the lookup-panel types. For example,
            // EditLookup and LookupNewPPLog show the lookup panel but leave both of these holders
            // disabled.
            this.redControlHolderLookupKey.Enabled = this.RedFieldType == ERedFieldType.Lookup ||
                this.RedFieldType == ERedFieldType.LookupMultiKeyValue ||
                this.RedFieldType == ERedFieldType.LookupMulti ||
                this.RedFieldType == ERedFieldType.EditLookupMulti ||
                this.RedFieldType == ERedFieldType.LookupMultiStacked ||
                this.RedFieldType == ERedFieldType.Remote ||
                this.RedFieldType == ERedFieldType.RemoteInProgressOnly;
            this.redControlHolderLookupTable.Enabled = this.RedFieldType == ERedFieldType.Lookup ||
                this.RedFieldType == ERedFieldType.LookupMultiKeyValue ||
                this.RedFieldType == ERedFieldType.LookupMulti ||
                this.RedFieldType == ERedFieldType.EditLookupMulti ||
                this.RedFieldType == ERedFieldType.LookupMultiStacked ||
                this.RedFieldType == ERedFieldType.Remote ||
                this.RedFieldType == ERedFieldType.RemoteInProgressOnly;
        }
        /// <summary>
        /// Runs on each edit of the field-type editor. A failed parse resets the cache to Unknown
        /// so the getter retries later, and the panels are then refreshed for the new type.
        /// </summary>
        private void RedFieldType_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                redFieldType = (ERedFieldType)Enum.Parse(typeof(ERedFieldType), (String)((DevExpress.XtraEditors.BaseEdit)this.redControlHolderFieldType.MainControl).EditValue);
            }
            catch
            {
                redFieldType = ERedFieldType.Unknown;
            }
            this.UpdateControls();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The left panel (336 wide) stacks the Top-docked panels in reverse order of adding: label
        /// at 0, required at 80, lexicon at 104, lookup at 170, authority at 266, mask at 290,
        /// display length at 336 and stacked status at 360. Formatted memo fills whatever space
        /// remains. The help panel fills the right side. The field-type holder is bound to
        /// REDFIELDTYPE, and its EditValue is what RedFieldType parses. The convert link starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelControlFormattedMemo = new DevExpress.XtraEditors.PanelControl();
            this.redControlHolderFormattedMemo = new RedControlHolder();
            this.redLabelCaption10 = new RedLabelCaption();
            this.panelControlStackedStatus = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption16 = new RedLabelCaption();
            this.redControlHolder3 = new RedControlHolder();
            this.panelControlDisplayLength = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption12 = new RedLabelCaption();
            this.redControlHolder2 = new RedControlHolder();
            this.panelControlMask = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption3 = new RedLabelCaption();
            this.redControlHolderFieldMask = new RedControlHolder();
            this.redLabelCaption5 = new RedLabelCaption();
            this.redControlHolderMaskType = new RedControlHolder();
            this.panelControlAuthorityTable = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption1 = new RedLabelCaption();
            this.redControlHolderAuthorityTableOverride = new RedControlHolder();
            this.panelControlLookup = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption11 = new RedLabelCaption();
            this.redControlHolder1 = new RedControlHolder();
            this.redLabelCaption15 = new RedLabelCaption();
            this.redControlHolderLookupDisplayFields = new RedControlHolder();
            this.redLabelCaption13 = new RedLabelCaption();
            this.redControlHolderLookupKey = new RedControlHolder();
            this.redLabelCaption14 = new RedLabelCaption();
            this.redControlHolderLookupTable = new RedControlHolder();
            this.panelControlLexicon = new DevExpress.XtraEditors.PanelControl();
            this.redControlHolderLexDisplay = new RedControlHolder();
            this.redLabelCaption17 = new RedLabelCaption();
            this.redLabelCaption7 = new RedLabelCaption();
            this.redControlHolderLexicon = new RedControlHolder();
            this.panelControlRequired = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption2 = new RedLabelCaption();
            this.redControlHolderRequired = new RedControlHolder();
            this.panelControlLabel = new DevExpress.XtraEditors.PanelControl();
            this.redLabelCaption8 = new RedLabelCaption();
            this.redControlHolderFieldType = new RedControlHolder();
            this.redLabelCaption4 = new RedLabelCaption();
            this.redControlHolderFieldLabel = new RedControlHolder();
            this.panelControlHelp = new DevExpress.XtraEditors.PanelControl();
            this.linkConvertHelpForLanguage = new LinkLabel();
            this.redLabelCaption6 = new RedLabelCaption();
            this.redControlHolderLocalHelp = new RedControlHolder();
            this.redLabelCaption9 = new RedLabelCaption();
            this.redControlHolderUserHelp = new RedControlHolder();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).BeginInit();
            this.panelControlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFormattedMemo)).BeginInit();
            this.panelControlFormattedMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStackedStatus)).BeginInit();
            this.panelControlStackedStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDisplayLength)).BeginInit();
            this.panelControlDisplayLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMask)).BeginInit();
            this.panelControlMask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuthorityTable)).BeginInit();
            this.panelControlAuthorityTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLookup)).BeginInit();
            this.panelControlLookup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLexicon)).BeginInit();
            this.panelControlLexicon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRequired)).BeginInit();
            this.panelControlRequired.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLabel)).BeginInit();
            this.panelControlLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHelp)).BeginInit();
            this.panelControlHelp.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlLeft
            // 
            this.panelControlLeft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLeft.Controls.Add(this.panelControlFormattedMemo);
            this.panelControlLeft.Controls.Add(this.panelControlStackedStatus);
            this.panelControlLeft.Controls.Add(this.panelControlDisplayLength);
            this.panelControlLeft.Controls.Add(this.panelControlMask);
            this.panelControlLeft.Controls.Add(this.panelControlAuthorityTable);
            this.panelControlLeft.Controls.Add(this.panelControlLookup);
            this.panelControlLeft.Controls.Add(this.panelControlLexicon);
            this.panelControlLeft.Controls.Add(this.panelControlRequired);
            this.panelControlLeft.Controls.Add(this.panelControlLabel);
            this.panelControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlLeft.Location = new System.Drawing.Point(0, 0);
            this.panelControlLeft.Name = "panelControlLeft";
            this.panelControlLeft.Size = new System.Drawing.Size(336, 451);
            this.panelControlLeft.TabIndex = 82;
            // 
            // panelControlFormattedMemo
            // 
            this.panelControlFormattedMemo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFormattedMemo.Controls.Add(this.redControlHolderFormattedMemo);
            this.panelControlFormattedMemo.Controls.Add(this.redLabelCaption10);
            this.panelControlFormattedMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlFormattedMemo.Location = new System.Drawing.Point(0, 384);
            this.panelControlFormattedMemo.Name = "panelControlFormattedMemo";
            this.panelControlFormattedMemo.Size = new System.Drawing.Size(336, 67);
            this.panelControlFormattedMemo.TabIndex = 7;
            // 
            // redControlHolderFormattedMemo
            // 
            this.redControlHolderFormattedMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderFormattedMemo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFormattedMemo.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFormattedMemo, "FMT_MEMO");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFormattedMemo, "DEFAULTS");
            this.redControlHolderFormattedMemo.CarryOver = false;
            this.redControlHolderFormattedMemo.CarryOverFromParent = false;
            this.redControlHolderFormattedMemo.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolderFormattedMemo.DataDirectoryInfo = null;
            this.redControlHolderFormattedMemo.FieldMetadata = null;
            this.redControlHolderFormattedMemo.FieldName = "FMT_MEMO";
            this.redControlHolderFormattedMemo.Lexicon = null;
            this.redControlHolderFormattedMemo.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderFormattedMemo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFormattedMemo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFormattedMemo.Name = "redControlHolderFormattedMemo";
            this.redControlHolderFormattedMemo.OverRideAuthority = "";
            this.redControlHolderFormattedMemo.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderFormattedMemo.ParentTerm = null;
            this.redControlHolderFormattedMemo.ReadOnly = false;
            this.redControlHolderFormattedMemo.Size = new System.Drawing.Size(200, 64);
            this.redControlHolderFormattedMemo.TabIndex = 75;
            this.redControlHolderFormattedMemo.TableName = "DEFAULTS";
            // 
            // redLabelCaption10
            // 
            this.redLabelCaption10.BindingFieldName = null;
            this.redLabelCaption10.BindingTableName = null;
            this.redLabelCaption10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption10.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption10.Name = "redLabelCaption10";
            this.redLabelCaption10.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption10.TabIndex = 76;
            this.redLabelCaption10.Text = "Formatted Memo";
            // 
            // panelControlStackedStatus
            // 
            this.panelControlStackedStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlStackedStatus.Controls.Add(this.redLabelCaption16);
            this.panelControlStackedStatus.Controls.Add(this.redControlHolder3);
            this.panelControlStackedStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlStackedStatus.Location = new System.Drawing.Point(0, 360);
            this.panelControlStackedStatus.Name = "panelControlStackedStatus";
            this.panelControlStackedStatus.Size = new System.Drawing.Size(336, 24);
            this.panelControlStackedStatus.TabIndex = 8;
            // 
            // redLabelCaption16
            // 
            this.redLabelCaption16.BindingFieldName = "FIELD_TYPE";
            this.redLabelCaption16.BindingTableName = "DEFAULTS";
            this.redLabelCaption16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption16.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption16.Name = "redLabelCaption16";
            this.redLabelCaption16.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption16.TabIndex = 78;
            this.redLabelCaption16.Text = "Type Char";
            // 
            // redControlHolder3
            // 
            this.redControlHolder3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder3.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder3, "FIELD_TYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder3, "DEFAULTS");
            this.redControlHolder3.CarryOver = false;
            this.redControlHolder3.CarryOverFromParent = false;
            this.redControlHolder3.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder3.DataDirectoryInfo = null;
            this.redControlHolder3.FieldMetadata = null;
            this.redControlHolder3.FieldName = "FIELD_TYPE";
            this.redControlHolder3.Lexicon = null;
            this.redControlHolder3.Location = new System.Drawing.Point(128, 0);
            this.redControlHolder3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder3.Name = "redControlHolder3";
            this.redControlHolder3.OverRideAuthority = "";
            this.redControlHolder3.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder3.ParentTerm = null;
            this.redControlHolder3.ReadOnly = false;
            this.redControlHolder3.Size = new System.Drawing.Size(200, 20);
            this.redControlHolder3.TabIndex = 77;
            this.redControlHolder3.TableName = "DEFAULTS";
            // 
            // panelControlDisplayLength
            // 
            this.panelControlDisplayLength.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlDisplayLength.Controls.Add(this.redLabelCaption12);
            this.panelControlDisplayLength.Controls.Add(this.redControlHolder2);
            this.panelControlDisplayLength.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlDisplayLength.Location = new System.Drawing.Point(0, 336);
            this.panelControlDisplayLength.Name = "panelControlDisplayLength";
            this.panelControlDisplayLength.Size = new System.Drawing.Size(336, 24);
            this.panelControlDisplayLength.TabIndex = 6;
            // 
            // redLabelCaption12
            // 
            this.redLabelCaption12.BindingFieldName = "FIELD_LEN";
            this.redLabelCaption12.BindingTableName = "DEFAULTS";
            this.redLabelCaption12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption12.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption12.Name = "redLabelCaption12";
            this.redLabelCaption12.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption12.TabIndex = 76;
            this.redLabelCaption12.Text = "Display Length";
            // 
            // redControlHolder2
            // 
            this.redControlHolder2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder2.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder2, "FIELD_LEN");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder2, "DEFAULTS");
            this.redControlHolder2.CarryOver = false;
            this.redControlHolder2.CarryOverFromParent = false;
            this.redControlHolder2.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder2.DataDirectoryInfo = null;
            this.redControlHolder2.FieldMetadata = null;
            this.redControlHolder2.FieldName = "FIELD_LEN";
            this.redControlHolder2.Lexicon = null;
            this.redControlHolder2.Location = new System.Drawing.Point(128, 0);
            this.redControlHolder2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder2.Name = "redControlHolder2";
            this.redControlHolder2.OverRideAuthority = "";
            this.redControlHolder2.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder2.ParentTerm = null;
            this.redControlHolder2.ReadOnly = false;
            this.redControlHolder2.Size = new System.Drawing.Size(200, 20);
            this.redControlHolder2.TabIndex = 75;
            this.redControlHolder2.TableName = "DEFAULTS";
            // 
            // panelControlMask
            // 
            this.panelControlMask.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMask.Controls.Add(this.redLabelCaption3);
            this.panelControlMask.Controls.Add(this.redControlHolderFieldMask);
            this.panelControlMask.Controls.Add(this.redLabelCaption5);
            this.panelControlMask.Controls.Add(this.redControlHolderMaskType);
            this.panelControlMask.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlMask.Location = new System.Drawing.Point(0, 290);
            this.panelControlMask.Name = "panelControlMask";
            this.panelControlMask.Size = new System.Drawing.Size(336, 46);
            this.panelControlMask.TabIndex = 5;
            // 
            // redLabelCaption3
            // 
            this.redLabelCaption3.BindingFieldName = "FIELD_FMT";
            this.redLabelCaption3.BindingTableName = "DEFAULTS";
            this.redLabelCaption3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption3.Location = new System.Drawing.Point(8, 24);
            this.redLabelCaption3.Name = "redLabelCaption3";
            this.redLabelCaption3.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption3.TabIndex = 72;
            this.redLabelCaption3.Text = "Field Mask";
            // 
            // redControlHolderFieldMask
            // 
            this.redControlHolderFieldMask.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFieldMask.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldMask, "FIELD_FMT");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldMask, "DEFAULTS");
            this.redControlHolderFieldMask.CarryOver = false;
            this.redControlHolderFieldMask.CarryOverFromParent = false;
            this.redControlHolderFieldMask.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderFieldMask.DataDirectoryInfo = null;
            this.redControlHolderFieldMask.FieldMetadata = null;
            this.redControlHolderFieldMask.FieldName = "FIELD_FMT";
            this.redControlHolderFieldMask.Lexicon = null;
            this.redControlHolderFieldMask.Location = new System.Drawing.Point(128, 24);
            this.redControlHolderFieldMask.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFieldMask.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFieldMask.Name = "redControlHolderFieldMask";
            this.redControlHolderFieldMask.OverRideAuthority = "";
            this.redControlHolderFieldMask.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderFieldMask.ParentTerm = null;
            this.redControlHolderFieldMask.ReadOnly = false;
            this.redControlHolderFieldMask.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderFieldMask.TabIndex = 71;
            this.redControlHolderFieldMask.TableName = "DEFAULTS";
            // 
            // redLabelCaption5
            // 
            this.redLabelCaption5.BindingFieldName = "DEVEXPRESSMASKTYPE";
            this.redLabelCaption5.BindingTableName = "DEFAULTS";
            this.redLabelCaption5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption5.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption5.Name = "redLabelCaption5";
            this.redLabelCaption5.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption5.TabIndex = 70;
            this.redLabelCaption5.Text = "Mask Type";
            // 
            // redControlHolderMaskType
            // 
            this.redControlHolderMaskType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderMaskType.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderMaskType, "DEVEXPRESSMASKTYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderMaskType, "DEFAULTS");
            this.redControlHolderMaskType.CarryOver = false;
            this.redControlHolderMaskType.CarryOverFromParent = false;
            this.redControlHolderMaskType.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderMaskType.DataDirectoryInfo = null;
            this.redControlHolderMaskType.FieldMetadata = null;
            this.redControlHolderMaskType.FieldName = "DEVEXPRESSMASKTYPE";
            this.redControlHolderMaskType.Lexicon = null;
            this.redControlHolderMaskType.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderMaskType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderMaskType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderMaskType.Name = "redControlHolderMaskType";
            this.redControlHolderMaskType.OverRideAuthority = "";
            this.redControlHolderMaskType.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderMaskType.ParentTerm = null;
            this.redControlHolderMaskType.ReadOnly = false;
            this.redControlHolderMaskType.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderMaskType.TabIndex = 69;
            this.redControlHolderMaskType.TableName = "DEFAULTS";
            // 
            // panelControlAuthorityTable
            // 
            this.panelControlAuthorityTable.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAuthorityTable.Controls.Add(this.redLabelCaption1);
            this.panelControlAuthorityTable.Controls.Add(this.redControlHolderAuthorityTableOverride);
            this.panelControlAuthorityTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlAuthorityTable.Location = new System.Drawing.Point(0, 266);
            this.panelControlAuthorityTable.Name = "panelControlAuthorityTable";
            this.panelControlAuthorityTable.Size = new System.Drawing.Size(336, 24);
            this.panelControlAuthorityTable.TabIndex = 4;
            // 
            // redLabelCaption1
            // 
            this.redLabelCaption1.BindingFieldName = "AUTHORITYTABLEOVERRIDE";
            this.redLabelCaption1.BindingTableName = "DEFAULTS";
            this.redLabelCaption1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption1.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption1.Name = "redLabelCaption1";
            this.redLabelCaption1.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption1.TabIndex = 76;
            this.redLabelCaption1.Text = "Auth Tbl Override";
            // 
            // redControlHolderAuthorityTableOverride
            // 
            this.redControlHolderAuthorityTableOverride.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderAuthorityTableOverride.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderAuthorityTableOverride, "AUTHORITYTABLEOVERRIDE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderAuthorityTableOverride, "DEFAULTS");
            this.redControlHolderAuthorityTableOverride.CarryOver = false;
            this.redControlHolderAuthorityTableOverride.CarryOverFromParent = false;
            this.redControlHolderAuthorityTableOverride.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderAuthorityTableOverride.DataDirectoryInfo = null;
            this.redControlHolderAuthorityTableOverride.FieldMetadata = null;
            this.redControlHolderAuthorityTableOverride.FieldName = "AUTHORITYTABLEOVERRIDE";
            this.redControlHolderAuthorityTableOverride.Lexicon = null;
            this.redControlHolderAuthorityTableOverride.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderAuthorityTableOverride.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderAuthorityTableOverride.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderAuthorityTableOverride.Name = "redControlHolderAuthorityTableOverride";
            this.redControlHolderAuthorityTableOverride.OverRideAuthority = "";
            this.redControlHolderAuthorityTableOverride.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderAuthorityTableOverride.ParentTerm = null;
            this.redControlHolderAuthorityTableOverride.ReadOnly = false;
            this.redControlHolderAuthorityTableOverride.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderAuthorityTableOverride.TabIndex = 75;
            this.redControlHolderAuthorityTableOverride.TableName = "DEFAULTS";
            // 
            // panelControlLookup
            // 
            this.panelControlLookup.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLookup.Controls.Add(this.redLabelCaption11);
            this.panelControlLookup.Controls.Add(this.redControlHolder1);
            this.panelControlLookup.Controls.Add(this.redLabelCaption15);
            this.panelControlLookup.Controls.Add(this.redControlHolderLookupDisplayFields);
            this.panelControlLookup.Controls.Add(this.redLabelCaption13);
            this.panelControlLookup.Controls.Add(this.redControlHolderLookupKey);
            this.panelControlLookup.Controls.Add(this.redLabelCaption14);
            this.panelControlLookup.Controls.Add(this.redControlHolderLookupTable);
            this.panelControlLookup.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlLookup.Location = new System.Drawing.Point(0, 170);
            this.panelControlLookup.Name = "panelControlLookup";
            this.panelControlLookup.Size = new System.Drawing.Size(336, 96);
            this.panelControlLookup.TabIndex = 3;
            // 
            // redLabelCaption11
            // 
            this.redLabelCaption11.BindingFieldName = "SOURCEREFERENCE";
            this.redLabelCaption11.BindingTableName = "DEFAULTS";
            this.redLabelCaption11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption11.Location = new System.Drawing.Point(8, 73);
            this.redLabelCaption11.Name = "redLabelCaption11";
            this.redLabelCaption11.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption11.TabIndex = 76;
            this.redLabelCaption11.Text = "Main Table Key Field";
            // 
            // redControlHolder1
            // 
            this.redControlHolder1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolder1.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolder1, "SOURCEREFERENCE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolder1, "DEFAULTS");
            this.redControlHolder1.CarryOver = false;
            this.redControlHolder1.CarryOverFromParent = false;
            this.redControlHolder1.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolder1.DataDirectoryInfo = null;
            this.redControlHolder1.FieldMetadata = null;
            this.redControlHolder1.FieldName = "SOURCEREFERENCE";
            this.redControlHolder1.Lexicon = null;
            this.redControlHolder1.Location = new System.Drawing.Point(128, 73);
            this.redControlHolder1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolder1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolder1.Name = "redControlHolder1";
            this.redControlHolder1.OverRideAuthority = "";
            this.redControlHolder1.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolder1.ParentTerm = null;
            this.redControlHolder1.ReadOnly = false;
            this.redControlHolder1.Size = new System.Drawing.Size(200, 20);
            this.redControlHolder1.TabIndex = 75;
            this.redControlHolder1.TableName = "DEFAULTS";
            // 
            // redLabelCaption15
            // 
            this.redLabelCaption15.BindingFieldName = "DISPLAYFIELDS";
            this.redLabelCaption15.BindingTableName = "DEFAULTS";
            this.redLabelCaption15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption15.Location = new System.Drawing.Point(8, 48);
            this.redLabelCaption15.Name = "redLabelCaption15";
            this.redLabelCaption15.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption15.TabIndex = 74;
            this.redLabelCaption15.Text = "Lookup Disp Fields";
            // 
            // redControlHolderLookupDisplayFields
            // 
            this.redControlHolderLookupDisplayFields.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLookupDisplayFields.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLookupDisplayFields, "DISPLAYFIELDS");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLookupDisplayFields, "DEFAULTS");
            this.redControlHolderLookupDisplayFields.CarryOver = false;
            this.redControlHolderLookupDisplayFields.CarryOverFromParent = false;
            this.redControlHolderLookupDisplayFields.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderLookupDisplayFields.DataDirectoryInfo = null;
            this.redControlHolderLookupDisplayFields.FieldMetadata = null;
            this.redControlHolderLookupDisplayFields.FieldName = "DISPLAYFIELDS";
            this.redControlHolderLookupDisplayFields.Lexicon = null;
            this.redControlHolderLookupDisplayFields.Location = new System.Drawing.Point(128, 48);
            this.redControlHolderLookupDisplayFields.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLookupDisplayFields.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLookupDisplayFields.Name = "redControlHolderLookupDisplayFields";
            this.redControlHolderLookupDisplayFields.OverRideAuthority = "";
            this.redControlHolderLookupDisplayFields.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLookupDisplayFields.ParentTerm = null;
            this.redControlHolderLookupDisplayFields.ReadOnly = false;
            this.redControlHolderLookupDisplayFields.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderLookupDisplayFields.TabIndex = 73;
            this.redControlHolderLookupDisplayFields.TableName = "DEFAULTS";
            // 
            // redLabelCaption13
            // 
            this.redLabelCaption13.BindingFieldName = "LOOKUPKEY";
            this.redLabelCaption13.BindingTableName = "DEFAULTS";
            this.redLabelCaption13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption13.Location = new System.Drawing.Point(8, 24);
            this.redLabelCaption13.Name = "redLabelCaption13";
            this.redLabelCaption13.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption13.TabIndex = 72;
            this.redLabelCaption13.Text = "Lookup Key";
            // 
            // redControlHolderLookupKey
            // 
            this.redControlHolderLookupKey.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLookupKey.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLookupKey, "LOOKUPKEY");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLookupKey, "DEFAULTS");
            this.redControlHolderLookupKey.CarryOver = false;
            this.redControlHolderLookupKey.CarryOverFromParent = false;
            this.redControlHolderLookupKey.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderLookupKey.DataDirectoryInfo = null;
            this.redControlHolderLookupKey.FieldMetadata = null;
            this.redControlHolderLookupKey.FieldName = "LOOKUPKEY";
            this.redControlHolderLookupKey.Lexicon = null;
            this.redControlHolderLookupKey.Location = new System.Drawing.Point(128, 24);
            this.redControlHolderLookupKey.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLookupKey.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLookupKey.Name = "redControlHolderLookupKey";
            this.redControlHolderLookupKey.OverRideAuthority = "";
            this.redControlHolderLookupKey.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLookupKey.ParentTerm = null;
            this.redControlHolderLookupKey.ReadOnly = false;
            this.redControlHolderLookupKey.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderLookupKey.TabIndex = 71;
            this.redControlHolderLookupKey.TableName = "DEFAULTS";
            // 
            // redLabelCaption14
            // 
            this.redLabelCaption14.BindingFieldName = "ENTITYTABLE";
            this.redLabelCaption14.BindingTableName = "DEFAULTS";
            this.redLabelCaption14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption14.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption14.Name = "redLabelCaption14";
            this.redLabelCaption14.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption14.TabIndex = 70;
            this.redLabelCaption14.Text = "Lookup Table";
            // 
            // redControlHolderLookupTable
            // 
            this.redControlHolderLookupTable.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLookupTable.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLookupTable, "ENTITYTABLE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLookupTable, "DEFAULTS");
            this.redControlHolderLookupTable.CarryOver = false;
            this.redControlHolderLookupTable.CarryOverFromParent = false;
            this.redControlHolderLookupTable.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderLookupTable.DataDirectoryInfo = null;
            this.redControlHolderLookupTable.FieldMetadata = null;
            this.redControlHolderLookupTable.FieldName = "ENTITYTABLE";
            this.redControlHolderLookupTable.Lexicon = null;
            this.redControlHolderLookupTable.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderLookupTable.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLookupTable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLookupTable.Name = "redControlHolderLookupTable";
            this.redControlHolderLookupTable.OverRideAuthority = "";
            this.redControlHolderLookupTable.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLookupTable.ParentTerm = null;
            this.redControlHolderLookupTable.ReadOnly = false;
            this.redControlHolderLookupTable.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderLookupTable.TabIndex = 69;
            this.redControlHolderLookupTable.TableName = "DEFAULTS";
            // 
            // panelControlLexicon
            // 
            this.panelControlLexicon.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLexicon.Controls.Add(this.redControlHolderLexDisplay);
            this.panelControlLexicon.Controls.Add(this.redLabelCaption17);
            this.panelControlLexicon.Controls.Add(this.redLabelCaption7);
            this.panelControlLexicon.Controls.Add(this.redControlHolderLexicon);
            this.panelControlLexicon.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlLexicon.Location = new System.Drawing.Point(0, 104);
            this.panelControlLexicon.Name = "panelControlLexicon";
            this.panelControlLexicon.Size = new System.Drawing.Size(336, 66);
            this.panelControlLexicon.TabIndex = 2;
            // 
            // redControlHolderLexDisplay
            // 
            this.redControlHolderLexDisplay.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLexDisplay.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLexDisplay, "MARKED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLexDisplay, "DEFAULTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderLexDisplay, false);
            this.redControlHolderLexDisplay.CarryOver = false;
            this.redControlHolderLexDisplay.CarryOverFromParent = false;
            this.redControlHolderLexDisplay.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderLexDisplay.DataDirectoryInfo = null;
            this.redControlHolderLexDisplay.FieldMetadata = null;
            this.redControlHolderLexDisplay.FieldName = "MARKED";
            this.redControlHolderLexDisplay.Lexicon = null;
            this.redControlHolderLexDisplay.Location = new System.Drawing.Point(128, 27);
            this.redControlHolderLexDisplay.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLexDisplay.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLexDisplay.Name = "redControlHolderLexDisplay";
            this.redControlHolderLexDisplay.OverRideAuthority = "";
            this.redControlHolderLexDisplay.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLexDisplay.ParentTerm = null;
            this.redControlHolderLexDisplay.ReadOnly = false;
            this.redControlHolderLexDisplay.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderLexDisplay.TabIndex = 76;
            this.redControlHolderLexDisplay.TableName = "DEFAULTS";
            // 
            // redLabelCaption17
            // 
            this.redLabelCaption17.BindingFieldName = null;
            this.redLabelCaption17.BindingTableName = null;
            this.redLabelCaption17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption17.Location = new System.Drawing.Point(7, 27);
            this.redLabelCaption17.Name = "redLabelCaption17";
            this.redLabelCaption17.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption17.TabIndex = 75;
            this.redLabelCaption17.Text = "Term Display";
            // 
            // redLabelCaption7
            // 
            this.redLabelCaption7.BindingFieldName = null;
            this.redLabelCaption7.BindingTableName = null;
            this.redLabelCaption7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption7.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption7.Name = "redLabelCaption7";
            this.redLabelCaption7.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption7.TabIndex = 74;
            this.redLabelCaption7.Text = "Lexicon";
            // 
            // redControlHolderLexicon
            // 
            this.redControlHolderLexicon.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLexicon.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLexicon, "LEXICON");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLexicon, "DEFAULTS");
            this.redDataBinding1.SetBindingToDefaultView(this.redControlHolderLexicon, false);
            this.redControlHolderLexicon.CarryOver = false;
            this.redControlHolderLexicon.CarryOverFromParent = false;
            this.redControlHolderLexicon.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderLexicon.DataDirectoryInfo = null;
            this.redControlHolderLexicon.FieldMetadata = null;
            this.redControlHolderLexicon.FieldName = "LEXICON";
            this.redControlHolderLexicon.Lexicon = null;
            this.redControlHolderLexicon.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderLexicon.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLexicon.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLexicon.Name = "redControlHolderLexicon";
            this.redControlHolderLexicon.OverRideAuthority = "";
            this.redControlHolderLexicon.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLexicon.ParentTerm = null;
            this.redControlHolderLexicon.ReadOnly = false;
            this.redControlHolderLexicon.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderLexicon.TabIndex = 73;
            this.redControlHolderLexicon.TableName = "DEFAULTS";
            // 
            // panelControlRequired
            // 
            this.panelControlRequired.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRequired.Controls.Add(this.redLabelCaption2);
            this.panelControlRequired.Controls.Add(this.redControlHolderRequired);
            this.panelControlRequired.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlRequired.Location = new System.Drawing.Point(0, 80);
            this.panelControlRequired.Name = "panelControlRequired";
            this.panelControlRequired.Size = new System.Drawing.Size(336, 24);
            this.panelControlRequired.TabIndex = 1;
            // 
            // redLabelCaption2
            // 
            this.redLabelCaption2.BindingFieldName = "REQUIRED";
            this.redLabelCaption2.BindingTableName = "DEFAULTS";
            this.redLabelCaption2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption2.Location = new System.Drawing.Point(8, 0);
            this.redLabelCaption2.Name = "redLabelCaption2";
            this.redLabelCaption2.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption2.TabIndex = 76;
            this.redLabelCaption2.Text = "Required";
            // 
            // redControlHolderRequired
            // 
            this.redControlHolderRequired.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderRequired.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderRequired, "REQUIRED");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderRequired, "DEFAULTS");
            this.redControlHolderRequired.CarryOver = false;
            this.redControlHolderRequired.CarryOverFromParent = false;
            this.redControlHolderRequired.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderRequired.DataDirectoryInfo = null;
            this.redControlHolderRequired.FieldMetadata = null;
            this.redControlHolderRequired.FieldName = "REQUIRED";
            this.redControlHolderRequired.Lexicon = null;
            this.redControlHolderRequired.Location = new System.Drawing.Point(128, 0);
            this.redControlHolderRequired.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderRequired.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderRequired.Name = "redControlHolderRequired";
            this.redControlHolderRequired.OverRideAuthority = "";
            this.redControlHolderRequired.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderRequired.ParentTerm = null;
            this.redControlHolderRequired.ReadOnly = false;
            this.redControlHolderRequired.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderRequired.TabIndex = 75;
            this.redControlHolderRequired.TableName = "DEFAULTS";
            // 
            // panelControlLabel
            // 
            this.panelControlLabel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLabel.Controls.Add(this.redLabelCaption8);
            this.panelControlLabel.Controls.Add(this.redControlHolderFieldType);
            this.panelControlLabel.Controls.Add(this.redLabelCaption4);
            this.panelControlLabel.Controls.Add(this.redControlHolderFieldLabel);
            this.panelControlLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlLabel.Location = new System.Drawing.Point(0, 0);
            this.panelControlLabel.Name = "panelControlLabel";
            this.panelControlLabel.Size = new System.Drawing.Size(336, 80);
            this.panelControlLabel.TabIndex = 0;
            // 
            // redLabelCaption8
            // 
            this.redLabelCaption8.BindingFieldName = "REDFIELDTYPE";
            this.redLabelCaption8.BindingTableName = "DEFAULTS";
            this.redLabelCaption8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption8.Location = new System.Drawing.Point(8, 56);
            this.redLabelCaption8.Name = "redLabelCaption8";
            this.redLabelCaption8.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption8.TabIndex = 72;
            this.redLabelCaption8.Text = "Field Type";
            // 
            // redControlHolderFieldType
            // 
            this.redControlHolderFieldType.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFieldType.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldType, "REDFIELDTYPE");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldType, "DEFAULTS");
            this.redControlHolderFieldType.CarryOver = false;
            this.redControlHolderFieldType.CarryOverFromParent = false;
            this.redControlHolderFieldType.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderFieldType.DataDirectoryInfo = null;
            this.redControlHolderFieldType.FieldMetadata = null;
            this.redControlHolderFieldType.FieldName = "REDFIELDTYPE";
            this.redControlHolderFieldType.Lexicon = null;
            this.redControlHolderFieldType.Location = new System.Drawing.Point(128, 56);
            this.redControlHolderFieldType.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFieldType.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFieldType.Name = "redControlHolderFieldType";
            this.redControlHolderFieldType.OverRideAuthority = "";
            this.redControlHolderFieldType.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderFieldType.ParentTerm = null;
            this.redControlHolderFieldType.ReadOnly = false;
            this.redControlHolderFieldType.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderFieldType.TabIndex = 71;
            this.redControlHolderFieldType.TableName = "DEFAULTS";
            // 
            // redLabelCaption4
            // 
            this.redLabelCaption4.BindingFieldName = null;
            this.redLabelCaption4.BindingTableName = null;
            this.redLabelCaption4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption4.Location = new System.Drawing.Point(8, 32);
            this.redLabelCaption4.Name = "redLabelCaption4";
            this.redLabelCaption4.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption4.TabIndex = 70;
            this.redLabelCaption4.Text = "Label";
            // 
            // redControlHolderFieldLabel
            // 
            this.redControlHolderFieldLabel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderFieldLabel.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderFieldLabel, "FIELD_LBL");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderFieldLabel, "DEFAULTS");
            this.redControlHolderFieldLabel.CarryOver = false;
            this.redControlHolderFieldLabel.CarryOverFromParent = false;
            this.redControlHolderFieldLabel.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.TextBox;
            this.redControlHolderFieldLabel.DataDirectoryInfo = null;
            this.redControlHolderFieldLabel.FieldMetadata = null;
            this.redControlHolderFieldLabel.FieldName = "FIELD_LBL";
            this.redControlHolderFieldLabel.Lexicon = null;
            this.redControlHolderFieldLabel.Location = new System.Drawing.Point(128, 32);
            this.redControlHolderFieldLabel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderFieldLabel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderFieldLabel.Name = "redControlHolderFieldLabel";
            this.redControlHolderFieldLabel.OverRideAuthority = "";
            this.redControlHolderFieldLabel.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderFieldLabel.ParentTerm = null;
            this.redControlHolderFieldLabel.ReadOnly = false;
            this.redControlHolderFieldLabel.Size = new System.Drawing.Size(200, 20);
            this.redControlHolderFieldLabel.TabIndex = 69;
            this.redControlHolderFieldLabel.TableName = "DEFAULTS";
            // 
            // panelControlHelp
            // 
            this.panelControlHelp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlHelp.Controls.Add(this.linkConvertHelpForLanguage);
            this.panelControlHelp.Controls.Add(this.redLabelCaption6);
            this.panelControlHelp.Controls.Add(this.redControlHolderLocalHelp);
            this.panelControlHelp.Controls.Add(this.redLabelCaption9);
            this.panelControlHelp.Controls.Add(this.redControlHolderUserHelp);
            this.panelControlHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlHelp.Location = new System.Drawing.Point(336, 0);
            this.panelControlHelp.Name = "panelControlHelp";
            this.panelControlHelp.Size = new System.Drawing.Size(313, 451);
            this.panelControlHelp.TabIndex = 83;
            // 
            // linkConvertHelpForLanguage
            // 
            this.linkConvertHelpForLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkConvertHelpForLanguage.AutoSize = true;
            this.linkConvertHelpForLanguage.BackColor = System.Drawing.Color.Transparent;
            this.linkConvertHelpForLanguage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkConvertHelpForLanguage.Location = new System.Drawing.Point(101, 8);
            this.linkConvertHelpForLanguage.Name = "linkConvertHelpForLanguage";
            this.linkConvertHelpForLanguage.Size = new System.Drawing.Size(203, 13);
            this.linkConvertHelpForLanguage.TabIndex = 81;
            this.linkConvertHelpForLanguage.TabStop = true;
            this.linkConvertHelpForLanguage.Text = "Convert User Help for Language Support";
            this.linkConvertHelpForLanguage.Visible = false;
            this.linkConvertHelpForLanguage.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkConvertHelpForLanguage_LinkClicked);
            // 
            // redLabelCaption6
            // 
            this.redLabelCaption6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.redLabelCaption6.BindingFieldName = null;
            this.redLabelCaption6.BindingTableName = null;
            this.redLabelCaption6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption6.Location = new System.Drawing.Point(8, 330);
            this.redLabelCaption6.Name = "redLabelCaption6";
            this.redLabelCaption6.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption6.TabIndex = 80;
            this.redLabelCaption6.Text = "Local Field Help:";
            // 
            // redControlHolderLocalHelp
            // 
            this.redControlHolderLocalHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderLocalHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderLocalHelp.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderLocalHelp, "USERHELP2");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderLocalHelp, "DEFAULTS");
            this.redControlHolderLocalHelp.CarryOver = false;
            this.redControlHolderLocalHelp.CarryOverFromParent = false;
            this.redControlHolderLocalHelp.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolderLocalHelp.DataDirectoryInfo = null;
            this.redControlHolderLocalHelp.FieldMetadata = null;
            this.redControlHolderLocalHelp.FieldName = "USERHELP2";
            this.redControlHolderLocalHelp.Lexicon = null;
            this.redControlHolderLocalHelp.Location = new System.Drawing.Point(5, 354);
            this.redControlHolderLocalHelp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderLocalHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderLocalHelp.Name = "redControlHolderLocalHelp";
            this.redControlHolderLocalHelp.OverRideAuthority = "";
            this.redControlHolderLocalHelp.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderLocalHelp.ParentTerm = null;
            this.redControlHolderLocalHelp.ReadOnly = false;
            this.redControlHolderLocalHelp.Size = new System.Drawing.Size(303, 89);
            this.redControlHolderLocalHelp.TabIndex = 79;
            this.redControlHolderLocalHelp.TableName = "DEFAULTS";
            // 
            // redLabelCaption9
            // 
            this.redLabelCaption9.BindingFieldName = null;
            this.redLabelCaption9.BindingTableName = null;
            this.redLabelCaption9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.redLabelCaption9.Location = new System.Drawing.Point(8, 8);
            this.redLabelCaption9.Name = "redLabelCaption9";
            this.redLabelCaption9.Size = new System.Drawing.Size(112, 17);
            this.redLabelCaption9.TabIndex = 78;
            this.redLabelCaption9.Text = "User Help:";
            // 
            // redControlHolderUserHelp
            // 
            this.redControlHolderUserHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.redControlHolderUserHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.redControlHolderUserHelp.Appearance.Options.UseBackColor = true;
            this.redDataBinding1.SetBindingFieldName(this.redControlHolderUserHelp, "USER_HELP");
            this.redDataBinding1.SetBindingTableName(this.redControlHolderUserHelp, "DEFAULTS");
            this.redControlHolderUserHelp.CarryOver = false;
            this.redControlHolderUserHelp.CarryOverFromParent = false;
            this.redControlHolderUserHelp.ControlType = Alvavik.WinUIHybrid.Handlers.RedControlTypes.MemoEdit;
            this.redControlHolderUserHelp.DataDirectoryInfo = null;
            this.redControlHolderUserHelp.FieldMetadata = null;
            this.redControlHolderUserHelp.FieldName = "USER_HELP";
            this.redControlHolderUserHelp.Lexicon = null;
            this.redControlHolderUserHelp.Location = new System.Drawing.Point(5, 32);
            this.redControlHolderUserHelp.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.redControlHolderUserHelp.LookAndFeel.UseDefaultLookAndFeel = false;
            this.redControlHolderUserHelp.Name = "redControlHolderUserHelp";
            this.redControlHolderUserHelp.OverRideAuthority = "";
            this.redControlHolderUserHelp.OverRideType = Alvavik.CommonHybrid.ERedFieldType.Unknown;
            this.redControlHolderUserHelp.ParentTerm = null;
            this.redControlHolderUserHelp.ReadOnly = false;
            this.redControlHolderUserHelp.Size = new System.Drawing.Size(303, 295);
            this.redControlHolderUserHelp.TabIndex = 77;
            this.redControlHolderUserHelp.TableName = "DEFAULTS";
            // 
            // CommonDefaultsDeftypeProperties
            // 
            this.Controls.Add(this.panelControlHelp);
            this.Controls.Add(this.panelControlLeft);
            this.Name = "CommonDefaultsDeftypeProperties";
            this.Size = new System.Drawing.Size(649, 451);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLeft)).EndInit();
            this.panelControlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFormattedMemo)).EndInit();
            this.panelControlFormattedMemo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlStackedStatus)).EndInit();
            this.panelControlStackedStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDisplayLength)).EndInit();
            this.panelControlDisplayLength.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMask)).EndInit();
            this.panelControlMask.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuthorityTable)).EndInit();
            this.panelControlAuthorityTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLookup)).EndInit();
            this.panelControlLookup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLexicon)).EndInit();
            this.panelControlLexicon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRequired)).EndInit();
            this.panelControlRequired.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLabel)).EndInit();
            this.panelControlLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHelp)).EndInit();
            this.panelControlHelp.ResumeLayout(false);
            this.panelControlHelp.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A Yes to the first prompt converts both help columns in every row of the Defaults and
        /// DefType tables. Any other answer leads to a second prompt that converts only the record
        /// being edited.
        /// </summary>
        private void linkConvertHelpForLanguage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (QuickForms.Sure("Do you want to convert all defaults and deftype help to support languages?" + Environment.NewLine + "If you only want to convert this one record, select 'no' and 'yes' to the next question") == DialogResult.Yes)
            {
                Alvavik.BusinessHybrid.Defaults d = new Defaults();
                // The bulk path loads through its own Defaults instance using the "defaults"
                // connection string, separate from the bound Entities.
                d.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["defaults"];
                d.LoadAll();
                foreach (DataRow drow in d.DefaultView.Table.Rows)
                {
                    drow["user_help"] = ConvertToXML(drow["user_help"].ToString());
                    drow["UserHelp2"] = ConvertToXML(drow["UserHelp2"].ToString());
                    // Save is called once per row, after that row's two columns are converted.
                    d.Save();
                }

                Alvavik.BusinessHybrid.DefType dt = new Alvavik.BusinessHybrid.DefType();
                // DefType rows load through the "deftype" connection string and are converted the
                // same way as the Defaults rows.
                dt.ConnectionString = this.dataDirectoryInfo.ConnectionStrings["deftype"];
                dt.LoadAll();
                foreach (DataRow drow in dt.DefaultView.Table.Rows)
                {
                    drow["user_help"] = ConvertToXML(drow["user_help"].ToString());
                    drow["UserHelp2"] = ConvertToXML(drow["UserHelp2"].ToString());
                    dt.Save();
                }
            }
            else
            {
                if (QuickForms.Sure("Do you want to convert this default or deftype record to support languages?") == DialogResult.Yes)
                {
                    // The master entity is cast according to whether Entities is DefaultsEntities
                    // or DeftypeEntities. Any other entities type leaves the record unchanged.
                    if (this.Entities is DefaultsEntities)
                    {
                        ((Defaults)this.Entities.MasterEntity).s_User_help = ConvertToXML(((Defaults)this.Entities.MasterEntity).s_User_help);
                        ((Defaults)this.Entities.MasterEntity).s_UserHelp2 = ConvertToXML(((Defaults)this.Entities.MasterEntity).s_UserHelp2);
                        this.Entities.MasterEntity.Save();
                    }
                    else if (this.Entities is DeftypeEntities)
                    {
                        ((DefType)this.Entities.MasterEntity).s_User_help = ConvertToXML(((DefType)this.Entities.MasterEntity).s_User_help);
                        ((DefType)this.Entities.MasterEntity).s_UserHelp2 = ConvertToXML(((DefType)this.Entities.MasterEntity).s_UserHelp2);
                        this.Entities.MasterEntity.Save();
                    }
                }
            }

        }
        /// <summary>
        /// Wraps plain help in a RedHelp block with an English section and six language sections.
        /// Existing RedHelp text is first reduced to its English body and then rebuilt, so the
        /// translations are regenerated.
        /// </summary>
        private string ConvertToXML(string existingHelp)
        {
            // The match ignores case, so any occurrence of "redhelp" in the text counts as already
            // converted.
            if (existingHelp.ToLower().IndexOf("redhelp") > -1)
            {
                int startEngLanguageIndex = existingHelp.IndexOf("<EnglishHelp>");
                int endEngLanguageIndex = existingHelp.IndexOf("</EnglishHelp>");
                // 13 is the length of "<EnglishHelp>", so the substring is the text between the
                // two tags, including the line breaks the wrapper put around it.
                existingHelp = existingHelp.Substring(startEngLanguageIndex + 13, endEngLanguageIndex - startEngLanguageIndex - 13);
            }

            // Example: "Enter the date" becomes <RedHelp>, then <EnglishHelp> with the text on its
            // own line and </EnglishHelp>, then French, Dutch, German, Italian, Portuguese and
            // Spanish blocks, then </RedHelp>. If the extracted English text itself contains
            // "redhelp", it is returned unwrapped.
            if (existingHelp.ToLower().IndexOf("redhelp") == -1)
            {
                string helpXML = "<RedHelp>" + Environment.NewLine;
                helpXML += "<EnglishHelp>" + Environment.NewLine + existingHelp + Environment.NewLine + "</EnglishHelp>" + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "French") + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "Dutch") + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "German") + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "Italian") + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "Portuguese") + Environment.NewLine;
                helpXML += this.getLanguageString(existingHelp, "Spanish") + Environment.NewLine;
                helpXML += "</RedHelp>";
                return helpXML;
            }
            else
            {
                return existingHelp;
            }
        }
        /// <summary>
        /// Builds an empty label element and a help element holding
        /// Language.GoogleTranslateMessage's result for the English text and the language's
        /// two-letter code. For example, "French" gives &lt;FrenchLabel&gt; and
        /// &lt;/FrenchLabel&gt; on separate lines, then &lt;FrenchHelp&gt;, the translated text,
        /// and &lt;/FrenchHelp&gt;.
        /// </summary>
        private string getLanguageString(string englishHelp, string language)
        {
            string languageString = "<" + language + "Label>" + Environment.NewLine + "</" + language + "Label>" + Environment.NewLine
                + "<" + language + "Help>" + Environment.NewLine + Language.GoogleTranslateMessage(englishHelp, Language.GetLanguageCodeTwoLetterCode(language)) + Environment.NewLine + "</" + language + "Help>";
            return languageString;
        }
    }
}
