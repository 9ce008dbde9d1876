/*
 * Translates the visible text of DevExpress bars and of Windows Forms control trees through
 * Language.TranslateMessage. Each public method writes the result back onto the same component.
 * All public methods first apply the same three guards: they do nothing in the designer, when
 * SystemOptions.Instance is null, or when the override language is English (compared in lower
 * case) unless language training mode is on. Control trees are walked recursively by
 * TraverseControls. TranslateControl then picks one property to translate for each recognised
 * control type.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid;
using Crownwood.Magic.Controls;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Modules;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using Alvavik.WinUIHybrid.ApplicationFramework;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class TranslateForm
	{
		#region "Public Methods"

		/// <summary>
		/// Walks the bar's persisted links and translates the caption and hint of button, sub-menu,
		/// edit and static items. Other item kinds are left as they are, and a null bar is skipped.
		/// The loop has no braces, so its whole body is the if/else chain.
		/// </summary>
		public static void TranslateBar(Bar oneComponent)
		{
			if (DesignerCheck.InDesign()) return;
        	if (SystemOptions.Instance == null) return;
        	if (SystemOptions.Instance.UserOverrideLanguage.ToLower() == "english" && !SystemOptions.Instance.LanguageTrainingMode) return;

			if (oneComponent != null)
			
				for (int x=0; x < oneComponent.LinksPersistInfo.Count; x++)

					if (oneComponent.LinksPersistInfo[x].Item is BarButtonItem)				
					{
						BarButtonItem oneButton = (BarButtonItem) oneComponent.LinksPersistInfo[x].Item;

						oneButton.Caption = Language.TranslateMessage(oneButton.Caption);
						oneButton.Hint = Language.TranslateMessage(oneButton.Hint);
					}
					else if (oneComponent.LinksPersistInfo[x].Item is BarSubItem)
					{
						BarSubItem oneMenu = (BarSubItem) oneComponent.LinksPersistInfo[x].Item;

						oneMenu.Caption = Language.TranslateMessage(oneMenu.Caption);
						oneMenu.Hint = Language.TranslateMessage(oneMenu.Hint);

					}
					else if (oneComponent.LinksPersistInfo[x].Item is BarEditItem)
					{	
						BarEditItem oneBar = (BarEditItem) oneComponent.LinksPersistInfo[x].Item;

						oneBar.Caption = Language.TranslateMessage(oneBar.Caption);
						oneBar.Hint = Language.TranslateMessage(oneBar.Hint);
						
					}
					else if (oneComponent.LinksPersistInfo[x].Item is BarStaticItem)
					{
						BarStaticItem oneBar = (BarStaticItem) oneComponent.LinksPersistInfo[x].Item;

						oneBar.Caption = Language.TranslateMessage (oneBar.Caption);
						oneBar.Hint = Language.TranslateMessage(oneBar.Hint);
					}
		}

        /// <summary>
        /// Unlike TranslateBar, this walks every item held by the manager rather than the links of
        /// one bar, and it also handles check items.
        /// </summary>
        public static void TranslateBarManager(BarManager oneComponent)
        {
			if (DesignerCheck.InDesign()) return;
        	if (SystemOptions.Instance == null) return;
        	if (SystemOptions.Instance.UserOverrideLanguage.ToLower() == "english" && !SystemOptions.Instance.LanguageTrainingMode) return;

			if (oneComponent != null)
			{
				for (int x=0; x < oneComponent.Items.Count; x++)
				{

					if (oneComponent.Items[x] is BarButtonItem)				
					{
						BarButtonItem oneButton = (BarButtonItem) oneComponent.Items[x];

						oneButton.Caption = Language.TranslateMessage(oneButton.Caption);
						oneButton.Hint = Language.TranslateMessage(oneButton.Hint);
					}
					else if (oneComponent.Items[x] is BarSubItem)
					{
						 BarSubItem oneMenu = (BarSubItem) oneComponent.Items[x];

						oneMenu.Caption = Language.TranslateMessage(oneMenu.Caption);
						oneMenu.Hint = Language.TranslateMessage(oneMenu.Hint);

					}
					else if (oneComponent.Items[x] is BarEditItem)
					{	
						BarEditItem oneBar = (BarEditItem) oneComponent.Items[x];

						oneBar.Caption = Language.TranslateMessage(oneBar.Caption);
						oneBar.Hint = Language.TranslateMessage(oneBar.Hint);
					
					}
					else if (oneComponent.Items[x] is BarStaticItem)
					{
						BarStaticItem oneBar = (BarStaticItem) oneComponent.Items[x];

						oneBar.Caption = Language.TranslateMessage (oneBar.Caption);
						oneBar.Hint = Language.TranslateMessage(oneBar.Hint);
					}
					else if (oneComponent.Items[x] is BarCheckItem)
					{
						BarCheckItem oneBar = (BarCheckItem) oneComponent.Items[x];

						oneBar.Caption = Language.TranslateMessage(oneBar.Caption);
						oneBar.Hint = Language.TranslateMessage(oneBar.Hint);
					}
				}
			}
        }

		/// <summary>
		/// Both TranslateControls overloads share the same guards and then pass the root control to
		/// TraverseControls. The language variable only holds the setting for the English test.
		/// </summary>
		public static void TranslateControls(XtraUserControl UserControl)
		{
			if (DesignerCheck.InDesign()) return;
        	string language = "";
        	if (SystemOptions.Instance	== null) return;

    		language = SystemOptions.Instance.UserOverrideLanguage;
    		if (language.ToLower() == "english" && !SystemOptions.Instance.LanguageTrainingMode) return;
			
			TraverseControls(UserControl);
		}

        public static void TranslateControls(Form FormControl)
        {
			if (DesignerCheck.InDesign()) return;
        	string language = "";
        	if (SystemOptions.Instance == null) return;

			language = SystemOptions.Instance.UserOverrideLanguage;
    			if (language.ToLower() == "english" && !SystemOptions.Instance.LanguageTrainingMode) return;

			TraverseControls(FormControl);
   
        }

        
        #endregion

        #region  "Private Methods"

        /// <summary>
        /// The given control is translated first. Children that have children of their own are
        /// handled by a recursive call, which translates them on its first line; leaf children are
        /// translated directly. As a result each visited control is translated exactly once. A
        /// RedTreeView child and every control beneath it are skipped.
        /// </summary>
        private static void TraverseControls(Control ParentControl)
        {
			TranslateControl(ParentControl);

			foreach (Control tmpControl in ParentControl.Controls) 
			{			
				if (!(tmpControl is RedTreeView))
				{
					if (tmpControl.Controls.Count > 0)
						TraverseControls(tmpControl);
					else
						TranslateControl(tmpControl);
				}
			}
		}


        /// <summary>
        /// The if/else chain stops at the first matching type, so a subclass must be tested before
        /// its base. For example, LinkLabel derives from Label and is checked ahead of it. Control
        /// types not listed here are left untranslated.
        /// </summary>
        private static void TranslateControl(Control control)
        {
            if (control is XtraTabPage)

                ((XtraTabPage)control).Text =
                    Language.TranslateMessage(((XtraTabPage)control).Text);

            else if (control is LinkLabel)

                ((LinkLabel)control).Text = Language.TranslateMessage(((LinkLabel)control).Text);

            else if (control is Form)

                ((Form)control).Text = Language.TranslateMessage(((Form)control).Text);

            else if (control is Label)

                ((Label)control).Text = Language.TranslateMessage(((Label)control).Text);

           else if (control is CheckEdit)

                ((CheckEdit)control).Properties.Caption = Language.TranslateMessage(((CheckEdit)control).Properties.Caption);

            else if (control is CheckedListBox)
            {
                // Each item is replaced by the translated text of its ToString(), so afterwards
                // the list holds strings even if it held other objects.
                CheckedListBox oneControl = (CheckedListBox)control;
                CheckedListBox.ObjectCollection columns = oneControl.Items;

                for (int x = 0; x < columns.Count; x++)
                {
                    columns[x] = Language.TranslateMessage(columns[x].ToString());
                }
            }

            else if (control is DevExpress.XtraEditors.RadioGroup)
            {
                DevExpress.XtraEditors.RadioGroup oneControl = (DevExpress.XtraEditors.RadioGroup)control;

                // Only each radio item's Description is translated; its value is untouched.
                foreach (DevExpress.XtraEditors.Controls.RadioGroupItem radioItem in oneControl.Properties.Items)
                    radioItem.Description = Language.TranslateMessage(radioItem.Description);
            }
            else if (control is GridControl)
            {
                // Only the first view's column captions are translated, and only if that view is a
                // GridView. Any exception raised while doing so is caught and ignored, so the
                // traversal carries on with the remaining controls.
                try
                {
                    GridControl oneControl = (GridControl)control;
                    if (oneControl.Views.Count > 0 && oneControl.Views[0] is GridView)
                    {
                        GridView oneView = (GridView)oneControl.Views[0];
                        foreach (GridColumn oneColumn in oneView.Columns)
                            oneColumn.Caption = Language.TranslateMessage(oneColumn.Caption);
                    }
                }
                catch (Exception)
                { }
                
            }

            else if (control is SimpleButton)

                ((SimpleButton)control).Text = Language.TranslateMessage(((SimpleButton)control).Text);

            else if (control is ModuleHeader)

                ((ModuleHeader)control).Caption = Language.TranslateMessage(((ModuleHeader)control).Caption);

            else if (control is CategoryModule)

                ((CategoryModule)control).Caption = Language.TranslateMessage(((CategoryModule)control).Caption);

            else if (control is WizardControl)
            {
                // Only the wizard's title is translated here; its pages are reached as child
                // controls and handled by the WizardPage branch.
                WizardControl oneControl = (WizardControl)control;
                oneControl.Title = Language.TranslateMessage(oneControl.Title);
            }
            else if (control is GroupBox)
            {
                ((GroupBox)control).Text = Language.TranslateMessage(((GroupBox)control).Text);
            }
            else if (control is DevExpress.XtraEditors.GroupControl)
            {
                ((DevExpress.XtraEditors.GroupControl)control).Text = Language.TranslateMessage(((DevExpress.XtraEditors.GroupControl)control).Text);
            }
            else if (control is WizardPage)
            {
                // Wizard pages get both their title and their subtitle translated.
                WizardPage oneControl = (WizardPage)control;
                oneControl.Title = Language.TranslateMessage(oneControl.Title);
                oneControl.SubTitle = Language.TranslateMessage(oneControl.SubTitle);
            }
        }

        #endregion
	}
}
