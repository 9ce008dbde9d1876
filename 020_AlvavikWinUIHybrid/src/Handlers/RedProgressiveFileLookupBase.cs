/*
 * Turns the popup into a progressive authority browser for picking a term, filtered by the field's
 * metadata. When FieldSymbol is set, it becomes a lexicon LIKE pattern. Otherwise, the
 * ';'-separated SkipFor values become OR-ed raw SQL LIKE tests. A Record Link button raises
 * LinkToRequested, and it is enabled or disabled on each value change depending on whether the
 * text is blank. Typing a letter or digit, or pressing F5 or F12, opens the popup, and Delete
 * clears the value unless the field is read-only.
 */
using System;
using Alvavik.WinUIHybrid.Controls;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Alvavik.WinUIHybrid.Forms;
using DevExpress.XtraEditors.Repository;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.BusinessHybrid;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using MyGeneration.dOOdads;
using DevExpress.XtraGrid.Columns;
using System.Timers;
using Alvavik.WinUIHybrid.ApplicationFramework;

using Alvavik.CommonHybrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Drawing;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Handlers;

namespace Alvavik.WinUIHybrid.Handlers
{
	public abstract class RedProgressiveFileLookupBase : RedPopupFormHandler
	{
	

        #region variables
       
        
        protected FormBrowseAuthorityLargeData form;
        /// <summary>
        /// Created lazily from the field metadata; its TableName is used to pick the lookup icon.
        /// </summary>
        public RedStandardLookups redStandardLookups;
       
        /// <summary>
        /// Created once from the lookup table name; it supplies the glyph index for the lookup
        /// button.
        /// </summary>
        public StandardLookupsIconTool lookupIconTool;

        #endregion

        #region properties

        /// <summary>
        /// The popup's editing control viewed as a ProgressiveAuthorityBase, or null if
        /// CreateMainPopupControl returned another type; reading it creates the form and the
        /// control if needed.
        /// </summary>
        protected ProgressiveAuthorityBase progressiveAuthority
        {
            get
            {
                return MainFormControl as ProgressiveAuthorityBase;
            }
            set
            {
                MainFormControl = value;
            }
        }



        #endregion

        #region  events

        public event EventHandler LinkToRequested;
        

        #endregion
    
        #region Overridden Functions
         /// <summary>
         /// Both helpers are built on the first read and then reused, so the icon reflects the
         /// metadata present at that time.
         /// </summary>
         protected override int ImageIndex
        {
            get 
            {
                if (redStandardLookups == null)
                    redStandardLookups = new RedStandardLookups(this.info.FieldMetadata);
             
                if (lookupIconTool == null)
                    lookupIconTool = new StandardLookupsIconTool(redStandardLookups.TableName);
                return lookupIconTool.ImageIndex; 
            }
        }

         public override bool CanBrowseAuthorityTable { get { return true; } }

         public override void BrowseAuthorityTable()
         {

            
         }

        /// <summary>
        /// Captions the popup with the translated "Term Selector" text.
        /// </summary>
        protected override FormEditPopupForm CreatePopupForm()
        {
            FormEditPopupForm form = base.CreatePopupForm();
            form.Text = global::Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Term Selector");
            return form;
        }
        #endregion

        #region Constructor

        public RedProgressiveFileLookupBase(IControlInformation info)
            : base(info)
        {
        }

        #endregion

        #region Setting and Creating stuff
        /// <summary>
        /// Adds the Record Link button only while the item has exactly one button, so configuring
        /// the same item again adds no second button and no duplicate handlers; on mobile devices
        /// the button isn't added at all.
        /// </summary>
        public override void SetRepositoryProperties(RepositoryItem item)
        {
            base.SetRepositoryProperties(item);

            if (redStandardLookups == null)
                redStandardLookups = new RedStandardLookups(this.info.FieldMetadata);

            RepositoryItemPopupContainerEdit reposItem = item as RepositoryItemPopupContainerEdit;
            if (reposItem != null)
            {
                if (reposItem.Buttons.Count == 1)
                {
                    if (SystemOptions.Instance.isMobile == false) // Hide Record Link button if on a mobile device
                    {

                        EditorButton editButton = new EditorButton();
                        editButton.Kind = ButtonPredefines.Glyph;
                        editButton.ToolTip = "Record Link";

                        editButton.Image = MainGlyphLists.Glyphs.SmallImages.Images[7];
                        reposItem.Buttons.Add(editButton);

                        reposItem.ButtonClick += new ButtonPressedEventHandler(popupContainerEdit_ButtonClick);

                        reposItem.Enter += new EventHandler(popupContainerEdit_Enter);
                        reposItem.EditValueChanged += new EventHandler(popupContainerEdit_EditValueChanged);

                        if (reposItem.Buttons.Count > 1)
                        {
                            reposItem.Buttons[1].Enabled = true; // Record Link
                        }
                    }
                }

                // Outside design mode, country and jurisdiction fields keep the Record Link button
                // but hide it.
                if (!DesignMode && this.info.FieldMetadata != null)
                {
                    if (this.info.FieldMetadata.RedFieldType == ERedFieldType.Country ||
                           this.info.FieldMetadata.RedFieldType == ERedFieldType.JurisdictionCountry
                           || this.info.FieldMetadata.RedFieldType == ERedFieldType.Jurisdiction)
                    {
                        if (reposItem.Buttons.Count > 1)
                        {
                            // Hide Record Link button for these lookups
                            reposItem.Buttons[1].Visible = false; 
                        }
                    }
                }

                // The lookup button is enabled only when the field is editable; SetReadOnly keeps
                // it in sync afterwards.
                reposItem.Buttons[0].Enabled = !ReadOnly;
                repositoryHandled = reposItem;
            }
          }

       
      
         /// <summary>
         /// Extends the base read-only handling by enabling the first button only when the field is
         /// editable.
         /// </summary>
         protected override void SetReadOnly()
         {
             base.SetReadOnly();
             if (this.repositoryHandled != null)
             {
                 RepositoryItemPopupContainerEdit reposItem = this.repositoryHandled as RepositoryItemPopupContainerEdit;
                 reposItem.Buttons[0].Enabled = !ReadOnly;  // Lookup button
             }
         }

        /// <summary>
        /// Runs the base null-to-empty step first, so InitFormLocal never sees a null EditValue
        /// coming from this path.
        /// </summary>
        protected override void InitForm(Control control)
        {
            PopupContainerEdit edit = control as PopupContainerEdit;
            base.InitForm(control);
            InitFormLocal(edit, this.progressiveAuthority);
        }

        /// <summary>
        /// Hands the current text and search value to the authority browser, with a filter chosen
        /// by field type and metadata. It returns early when there is no metadata or no browser,
        /// and clears SearchValue at the end so a typed character seeds only one search.
        /// </summary>
        public virtual void InitFormLocal(PopupContainerEdit popupContainerEdit, ProgressiveAuthorityBase progAuthority)
        {
          	if (this.info.FieldMetadata == null || progAuthority == null)
				return;
                
            string text = "";
            if (popupContainerEdit.EditValue != null)
            {
                text = popupContainerEdit.EditValue.ToString();
                // A SearchValue already set by a keystroke takes priority; otherwise the current
                // text becomes the search.
                if (this.SearchValue.Length == 0)
                    this.SearchValue = text;
            }

             switch (this.info.FieldMetadata.RedFieldType)
             {
                 case ERedFieldType.Jurisdiction:
                 case ERedFieldType.JurisdictionCountry:
                 case ERedFieldType.JurisdictionFamilyLaw:
                 case ERedFieldType.Country:

                    // FieldSymbol is used when it is non-blank, isn't the literal "null" and
                    // doesn't contain "COM" in any letter case.
                    if (this.info.FieldMetadata.FieldSymbol.ToLower() != "null" && this.info.FieldMetadata.FieldSymbol.Trim().Length > 0
                        && !this.info.FieldMetadata.FieldSymbol.ToUpper().Contains("COM"))
                    {
                        // Parentheses become SQL wildcards; for example, "(ab)" becomes "%ab%".
                        string holder = this.info.FieldMetadata.FieldSymbol.Replace("(", "%");
                        holder = holder.Replace(")", "%");

                        // When LexTermDisplay contains "only", a second condition is added that
                        // requires cn to be greater than an empty string.
                        if (this.info.FieldMetadata.LexTermDisplay.ToString().ToLower().IndexOf("only") > -1)
                        {
                            progAuthority.StackedAuthoritySet(this.info, text, this.SearchValue, 
                                GetLexiconWhereClause(holder), GetNotEmptyCNWhereClause(holder));
                        }
                        else
                        {
                            progAuthority.StackedAuthoritySet(this.info, text, this.SearchValue, GetLexiconWhereClause(holder));                      
                        }
                    }
                    else if (this.info.FieldMetadata.SkipFor.ToLower() != "null" && this.info.FieldMetadata.SkipFor != String.Empty
                        && this.info.FieldMetadata.SkipFor.ToLower() != ".t.")
                    {
                        // Each ';'-separated SkipFor value becomes a LIKE test, the tests are
                        // OR-ed together and single quotes are doubled; for example, "ab;cd" gives
                        // "( [lexicon] like '%ab%' or  [lexicon] like '%cd%' ) ".
                        string skipFor = this.info.FieldMetadata.SkipFor;

                        string[] skipFors = skipFor.Split(';');
                        string whereClause = "(";
                        foreach (string val in skipFors)
                        {
                            whereClause += " [lexicon] like '%" + val.Replace("'", "''") + "%' or ";
                        }

                        // Removes the trailing "or " left by the loop before the closing
                        // parenthesis is added.
                        if (whereClause.EndsWith("or "))
                            whereClause = whereClause.Substring(0, whereClause.Length - 3);

                        whereClause += ") ";

                        progAuthority.StackedAuthoritySet(this.info, text, this.SearchValue, SetRawSqlLexiconWhereClause(whereClause));
                    }
                    else
                    {
                        progAuthority.StackedAuthoritySet(this.info, text, this.SearchValue);
                    }
                    break;
                 default:
                     // Any other field type searches without an extra filter.
                     progAuthority.StackedAuthoritySet(this.info, text, this.SearchValue);
                    break;
             }

            this.SearchValue = "";
        }

        /// <summary>
        /// Describes a LIKE test on "lexicon" with the trimmed pattern, joined by AND, with
        /// "net_term" passed through as given.
        /// </summary>
        public static WhereClauseInfo GetLexiconWhereClause(string lexicon )
        {
            WhereClauseInfo info =
                new WhereClauseInfo(
                    "lexicon",
                    "net_term",
                    WhereParameter.Operand.Like,
                    WhereParameter.Conj.And,
                    lexicon.Trim(),
                    "");
            return info;
        }

        /// <summary>
        /// Carries the given SQL text in RawSql, next to a NotLike "%%" condition on "lexicon".
        /// </summary>
        public static WhereClauseInfo SetRawSqlLexiconWhereClause(string RawSql)
        {
            WhereClauseInfo info =
                new WhereClauseInfo(
                    "lexicon",
                    "net_term",
                    WhereParameter.Operand.NotLike,
                    WhereParameter.Conj.And,
                    "%%",
                    "");
            info.RawSql = RawSql;
            return info;
        }

        /// <summary>
        /// Describes cn GreaterThan an empty string, joined by AND.
        /// </summary>
        private WhereClauseInfo GetNotEmptyCNWhereClause(String subLexicon)
        {
            if (subLexicon == null)
                subLexicon = string.Empty;

            WhereClauseInfo info =
                new WhereClauseInfo(
                    "cn",
                    "net_term",
                    WhereParameter.Operand.GreaterThan,
                    WhereParameter.Conj.And,
                    "",
                    "");
            return info;
        }
        #endregion Setting

        #region Create

        public override Control CreateControl()
        {
            return base.CreateControl();
        }
        #endregion


        #region virtual protected on events




        protected virtual void OnLinkToRequested(EventArgs ev)
        {
            if (LinkToRequested != null)
            {
                LinkToRequested(this, ev);
            }
        }
        #endregion

        #region control event handlers
      

        /// <summary>
        /// Linking runs only for the button whose tooltip is "Record Link", and only when the
        /// editor has a value.
        /// </summary>
        void popupContainerEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PopupContainerEdit edit = sender as PopupContainerEdit;
            if (Object.Equals (e.Button.ToolTip,"Record Link") && edit.EditValue != null)
            {
                LinkToRecord(edit.EditValue.ToString());
            }
        }

        /// <summary>
        /// The base version ignores the value and only raises LinkToRequested; override it to use
        /// the value.
        /// </summary>
        protected virtual void LinkToRecord(string selectedValue)
        {
            OnLinkToRequested(EventArgs.Empty);
        }

        private void popupContainerEdit_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.lastEditControlZoomed = sender as PopupContainerEdit;
            }
        }

        /// <summary>
        /// Makes whichever editor gains focus the handled control, so the key handlers act on that
        /// editor.
        /// </summary>
        private void popupContainerEdit_Enter(object sender, EventArgs e)
        {
            PopupContainerEdit edit = sender as PopupContainerEdit;
            this.ControlHandled = edit;
        }

        /// <summary>
        /// Letters and digits are swallowed and open the popup instead. ShowPopup leads to
        /// InitFormLocal, which reads SearchValue while the modal form is set up, and SearchValue
        /// is cleared again once the popup returns.
        /// </summary>
        public override void reposItem_KeyPress(object sender, KeyPressEventArgs e)
        {
          
            if (Char.IsLetterOrDigit(e.KeyChar) )
            {
                e.Handled = true;

                // For example, typing 'a' into an empty editor starts the search with "a", while
                // in a non-empty editor the search starts from the current text.
                if (popupContainerEdit != null && popupContainerEdit.EditValue != null)
                {
                    string text = popupContainerEdit.EditValue.ToString();
                    if (text.Length == 0)
                    {
                        SearchValue = e.KeyChar.ToString();
                    }
                    else
                    {
                        SearchValue = "";
                    }
                }
                this.popupContainerEdit.ShowPopup();
                SearchValue = "";
            }
        }

        /// <summary>
        /// F5 or F12 opens the popup, Delete clears the value when the field is editable, and any
        /// other key is passed on unhandled.
        /// </summary>
        public override void Properties_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || e.KeyCode == Keys.F12)
            {
                popupContainerEdit.ShowPopup();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (ReadOnly == false)
                {
                    e.Handled = true;
                    popupContainerEdit.EditValue = "";
                }
            }
            else
            {
                e.Handled = false;
            }
        }
       

        /// <summary>
        /// Button 1 (Record Link) is disabled while the value is null or only whitespace.
        /// </summary>
        private void popupContainerEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (popupContainerEdit.EditValue == null || popupContainerEdit.EditValue.ToString().Trim() == String.Empty)
            {
                ((RepositoryItemButtonEdit)popupContainerEdit.Properties).Buttons[1].Enabled = false;
            }
            else
            {
                ((RepositoryItemButtonEdit)popupContainerEdit.Properties).Buttons[1].Enabled = true;
            }
        }

        #endregion
 
     }
}
