/*
 * Drives the main menu form's edit commands, status bar, navigation pane and toolbars. Edit
 * commands act on the innermost focused control, found by following ActiveControl through nested
 * containers. Most other edit work goes through RedControlOptionsProvider. A throttled
 * Application_Idle handler keeps the edit buttons' enabled state current. SystemStatus change
 * events are marshalled to the UI thread before they update the status bar captions. Navigation
 * pane style, width and visibility, and the tag-set and circulation toolbar toggles, are written
 * to SettingsProfile on save and read back on restore. Toolbar visibility is recomputed from
 * whether any item in a bar is visible.
 */
using System;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Language;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMainMenuBase
        : RedFormBase
    {
        #region Accessors

        /// <summary>
        /// Sets Visible on every action held in ActionRegistration.RegisteredActions, so the whole
        /// registered set is shown or hidden together.
        /// </summary>
        public void UpdateRegisteredActionsVisibility(bool visible)
        {
            foreach (RedAction currentRedAction in ActionRegistration.RegisteredActions.Values)
            {
                currentRedAction.Visible = visible;
            }
        }

        /// <summary>
        /// Get the active non container control. The parameter allows you to start at an
        /// arbitrary control (typically the begginning of the chain being this.ActiveControl)
        /// </summary>
        public System.Windows.Forms.Control GetActiveNonContainerControl(Control control)
        {
            // A null start, or a container with no active control, ends the walk with null rather
            // than returning the last container.
            if (control == null) return null;

            // Containers are descended through their own ActiveControl until a non-container is
            // reached. Example: form, then a UserControl, then a TextBox inside it returns the
            // TextBox.
            if (control is ContainerControl)
                return GetActiveNonContainerControl(((ContainerControl)control).ActiveControl);
            else
                return control;
        }

        public System.Windows.Forms.Control ActiveNonContainerControl
        {
            get
            {
                // Returns null at design time, so designer rendering never walks the control
                // chain.
                if (DesignerCheck.InDesign()) return null;

                Control c = GetActiveNonContainerControl(this.ActiveControl);
                return c;
            }
        }

        #endregion
        #region operations

        private void Application_Idle(object sender, EventArgs e)
        {
            // Counts idle events so the menu refresh below runs only once per idleInterval + 1
            // idle events. Example: with idleInterval 3, events 1 to 3 return early, and event 4
            // resets the counter and refreshes.
            IdleCounter++;

            if (IdleCounter > SystemOptions.idleInterval)
            {
                IdleCounter = 0;
            }
            else
                return;

            // Update menus and toolbars. Updating them too frequently causes flicker.
            BarButtonSelectAll.Enabled = CanSelectAll();
            // Each edit button is enabled from the provider's check for the currently focused
            // control, so the buttons follow focus changes at the throttled rate.
            BarButtonUndo.Enabled = RedControlOptionsProvider.CanUndo();
            BarButtonCopy.Enabled = RedControlOptionsProvider.CanCopy();
            BarButtonCut.Enabled = RedControlOptionsProvider.CanCut();
            BarButtonPaste.Enabled = RedControlOptionsProvider.CanPaste();
            barButtonCopyAppend.Enabled = RedControlOptionsProvider.CanCopyAppend();
        }

        public bool CanSelectAll()
        {
            // Any grid counts as selectable here. Other controls defer to the provider.
            Control c = ActiveNonContainerControl;
            if (c is GridControl)
                return true;
            else
                return RedControlOptionsProvider.CanSelectAll();
        }

        #endregion
        #region Event handling

        #region Edit Menu


        private void BarButtonSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A focused grid whose main view is a GridView has all its rows selected directly. Any
            // other control, or a grid with another view type, is handled by the provider.
            if (ActiveNonContainerControl is GridControl && ((GridControl)ActiveNonContainerControl).MainView is DevExpress.XtraGrid.Views.Grid.GridView)
                ((DevExpress.XtraGrid.Views.Grid.GridView)((GridControl)ActiveNonContainerControl).MainView).SelectAll();
            else
                RedControlOptionsProvider.SelectAll();
        }

        /// <summary>
        /// The edit handlers below pass straight to the provider, which decides which control the
        /// action applies to.
        /// </summary>
        private void BarButtonUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RedControlOptionsProvider.Undo();
        }

        private void BarButtonCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RedControlOptionsProvider.Cut();
        }

        private void BarButtonCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RedControlOptionsProvider.Copy();
        }

        private void barButtonCopyAppend_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RedControlOptionsProvider.CopyAppend();
        }

        private void BarButtonPaste_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RedControlOptionsProvider.Paste();
        }
        #endregion
        #region View Menu

        private void barButtonItemNavDefaultSkin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passing the UseDefaultSkin name makes SetNavigationBarStyle switch to the default
            // look and feel instead of a named view.
            SetNavigationBarStyle(UseDefaultSkin);
        }

        #endregion
        #region Tools Menu


        private void BarButtonScreenOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the display settings dialog modally. Theme and toolbar images are then
            // re-applied whatever the dialog result was.
            FormSetDisplaySettings form = new FormSetDisplaySettings();
            form.ShowDialog(this);

            // OnThemeChanged(null) and UpdateToolbarImages run after the dialog closes so the new
            // display settings take effect without a restart.
            this.OnThemeChanged(null);
            UpdateToolbarImages();
        }
        #endregion       
        #region Help

        #region Help About

        private void BarButtonExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close starts the form's normal closing sequence.
            this.Close();
        }

        private void barButtonLaunchEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes a bare mailto: URI with no recipient to the provider for launching.
            RedControlOptionsProvider.LaunchtoWindows("mailto:");
        }

        private void BarButtonUserHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new HelpManager is created for each request.
            HelpManager helpManager = new HelpManager();
            helpManager.ShowHelp();
        }

        private void BarButtonMenuBarHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help items below only show a message box.
            QuickForms.NormalMessage("Coming soon.");
        }

        private void BarButtonButtonBarHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }

        private void BarButtonHelpKeyboardShortcuts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }

        private void BarButtonHelpRightClickOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }

        private void BarButtonTechnicalSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }

        private void BarButtonAboutAlvavik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The About box is modal. The title bar is refreshed after it closes.
            AboutBox ab = new AboutBox();
            ab.ShowDialog();
            this.UpdateTitleBar();
        }

        private void BarButtonTrainingModule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            QuickForms.NormalMessage("Coming soon.");
        }

        #endregion
        #endregion
        #region Back-Forward

        private void BarButtonLogonAsDifferent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The back/forward and logon handlers call virtual methods that are empty in this
            // class. A derived form overrides them to supply the behaviour.
            this.LogonAsDifferent();
        }

        protected virtual void LogonAsDifferent()
        {
        }

        private void BarButtonBack_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.MoveBack();
        }

        protected virtual void MoveBack()
        {
        }

        private void BarButtonForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.MoveForward();
        }

        protected virtual void MoveForward()
        {
        }


        #endregion

        #region Test Menu

        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the edit form modelessly, so it stays open alongside the main form.
            RedBindingTableNameEditForm testForm = new RedBindingTableNameEditForm("whatever", null);
            testForm.Show();
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormTestSecurityRights form = new FormTestSecurityRights();
            // Unlike the form above, this test form is shown modally.
            form.ShowDialog();
        }

        private void barButtonTestFoxPro_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The FoxPro, column picker and formatted memo handlers forward to empty virtual hooks
            // that derived forms can override.
            TestFoxPro();
        }

        protected virtual void TestFoxPro()
        {
        }

        private void barButtonTestRegularExpressions_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormTestRegularExpressions form = new FormTestRegularExpressions();
            form.Show();
        }

        private void barButtonTestAdvancedColumnPicker_ItemClick(object sender, ItemClickEventArgs e)
        {
            TestAdvancedColumnPicker();
        }

        protected virtual void TestAdvancedColumnPicker()
        {
        }

        private void barButtonTestFormattedMemo_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            TestFormattedMemo();
        }

        protected virtual void TestFormattedMemo()
        {
        }

        private void barButtonItemForceSaveofAllRecords_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected virtual void ForceSaveofAllRecords()
        {
        }

        #endregion
        #region Status Bar
        /// <summary>
        /// Exposes the shared status object whose change events drive the status bar handlers
        /// below.
        /// </summary>
        public SystemStatusInfo SystemStatus
        {
            get { return systemStatus; }
        }

        void SystemStatus_ActionChanged(object sender, EventArgs e)
        {
            // Status events may be raised off the UI thread. The handler re-invokes itself on the
            // UI thread and returns, so the captions are updated exactly once, on the owning
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(SystemStatus_ActionChanged), new object[] { sender, e });
                return;
            }

            // The Hint is set to the same text as the Caption so the full value can still be read
            // when the caption is cut short.
            barStaticItemAction.Caption = SystemStatus.Action;
            barStaticItemAction.Hint = SystemStatus.Action;
        }

        void systemStatus_TagStatusChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(systemStatus_TagStatusChanged), new object[] { sender, e });
                return;
            }

            this.barStaticItemTag.Caption = SystemStatus.TagStatus;
            this.barStaticItemTag.Hint = SystemStatus.TagStatus;
        }

        void systemStatus_DefaultTableChanged(object sender, EventArgs e)
        {
            // The comparison ignores case because of ToLower. The group, series, fileunit and
            // biblio tables get the finding aid caption, and every other table gets the XML export
            // caption. The & marks the mnemonic letter.
            if (systemStatus.DefaultTable.ToLower() == "group" ||
                systemStatus.DefaultTable.ToLower() == "series" ||
                systemStatus.DefaultTable.ToLower() == "fileunit" ||
                systemStatus.DefaultTable.ToLower() == "biblio")
            {
                this.barButtonFindingAidSgml.Caption = "F&inding Aid/SGML";
            }
            else
            {
                this.barButtonFindingAidSgml.Caption = "&XML Export";
            }

            // The export/re-import button appears only when two conditions both hold: the table is
            // biblio and the TranscriptExportReImport option is on. Any other combination hides
            // it.
            if (systemStatus.DefaultTable.ToLower() == "biblio"
                && SystemOptions.Instance.TranscriptExportReImport)
            {
                this.barButtonExportReimport.Visibility = BarItemVisibility.Always;
            }
            else
            {
                this.barButtonExportReimport.Visibility = BarItemVisibility.Never;
            }
        }

        void systemStatus_DefaultsStatusChanged(object sender, EventArgs e)
        {
            // The defaults and filter events share one caption, so both rebuild it from both
            // values.
            UpdateBarStaticFilter();
        }

        void systemStatus_FilterStatusChanged(object sender, EventArgs e)
        {
            UpdateBarStaticFilter();
        }

        private void UpdateBarStaticFilter()
        {
            if (this.InvokeRequired)
            {
                // Uses Invoke with no arguments because UpdateBarStaticFilter takes none.
                this.Invoke(new VoidDelegate(UpdateBarStaticFilter), null);
                return;
            }

            // Joins the defaults and filter texts, adding a comma only when both are present.
            // Example: "A" and "B" give "A, B". An empty defaults text with "B" gives "B", and an
            // empty filter gives just the defaults text.
            StringBuilder bld = new StringBuilder();
            bld.Append(SystemStatus.DefaultsStatus);

            if (!RedString.Empty(SystemStatus.FilterStatus))
            {
                if (!RedString.Empty(bld.ToString()))
                {
                    bld.Append(", ");
                }
                bld.Append(SystemStatus.FilterStatus);
            }

            barStaticItemFilter.Caption = bld.ToString();
            barStaticItemFilter.Hint = bld.ToString();

        }

        void systemStatus_RowCountChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(systemStatus_RowCountChanged), new object[] { sender, e });
                return;
            }

            // Only the caption is set here. The row count has no Hint, unlike the other status
            // items.
            barStaticItemRowCount.Caption = SystemStatus.RowCountCaption;
        }

        void systemStatus_ModeChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(systemStatus_ModeChanged), new object[] { sender, e });
                return;
            }

            this.barStaticItemMode.Caption = SystemStatus.Mode;
            this.barStaticItemMode.Hint = SystemStatus.Mode;
        }
        #endregion

        /// <summary>
        /// Receives field help updates. AddFieldHelpGroup points it at the field help panel.
        /// </summary>
        public IHelpListener HelpListener
        {
            get { return helpListener; }
            set { helpListener = value; }
        }
        #endregion
        #region NavBar

        protected void AddFieldHelpGroup()
        {
            // Add a group to the Left Toolse Group Container:
            fieldHelpGroup = NavBar.Groups.Add();
            // Name stays untranslated so GetNavBarGroupByName can find the group by it, while
            // Caption is translated for display.
            fieldHelpGroup.Name = "Field Help";
            fieldHelpGroup.Caption = Language.TranslateMessage("Field Help");
            // ControlContainer style lets the group host an arbitrary control, here the field help
            // panel that fills it.
            fieldHelpGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            fieldHelpGroup.Expanded = true;

            fieldHelp = new RedFieldHelpPanel();
            fieldHelp.Dock = DockStyle.Fill;

            fieldHelpGroup.ControlContainer.Controls.Add(fieldHelp);
            // Fixes the group's client area at 300 pixels high.
            fieldHelpGroup.GroupClientHeight = 300;

            // Routes help output into the panel just created.
            HelpListener = fieldHelp;

            barButtonNavBarFieldHelp.Down = true;

            // Lets ControlContainer_VisibleChanged hide the whole navigation pane once no group is
            // visible.
            this.fieldHelpGroup.ControlContainer.VisibleChanged += new EventHandler(ControlContainer_VisibleChanged);

        }



        protected void AddQuickActionGroup()
        {
            // Caption is set literally here, unlike the field help group, which translates it.
            quickActionsGroup = NavBar.Groups.Add();
            quickActionsGroup.Name = "Quick Actions";
            quickActionsGroup.Caption = "Quick Actions";
            quickActionsGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            quickActionsGroup.Expanded = true;
            this.BarButtonNavBarQuickActions.Down = true;

        }

        /// <summary>
        /// Matches on Name, not Caption, with a case-sensitive comparison. The first match wins,
        /// and null is returned when no group has that name.
        /// </summary>
        public NavBarGroup GetNavBarGroupByName(string name)
        {
            foreach (NavBarGroup group in NavBar.Groups)
            {
                if (group.Name == name) return group;
            }

            return null;
        }

        protected virtual void SetupNavBar()
        {
            // Navigation bar items take their small icons from the shared glyph list.
            NavBar.SmallImages = MainGlyphLists.Glyphs.SmallImages;
            this.NavBar.ActiveGroupChanged += new NavBarGroupEventHandler(this.navBar_ActiveGroupChanged);

        }
        #endregion

        #region MergeWith & related

        protected override void SetOptions(Control controlParent, Control control, bool controlAdded)
        {
            // Controls that implement IMergeWithBarManager merge bar1 into themselves when added
            // and unmerge it when removed. The base class then applies its own options for every
            // control.
            if (control != null && control is IMergeWithBarManager)
            {
                if (controlAdded)
                {
                    ((IMergeWithBarManager)control).Merge(bar1);
                }
                else
                {
                    ((IMergeWithBarManager)control).UnMerge(bar1);
                }

            }

            base.SetOptions(controlParent, control, controlAdded);
        }

        #endregion

        #region persistence of layout

        /// <summary>
        /// Handles the DownChanged event of the BarButtonNavigationPane control. Turns navigation pane on or off.
        /// The state change Down is used so as to distinguish between user state changes or
        /// changes set up by a restore layout.
        /// </summary>
        private void BarButtonNavigationPane_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DesignerCheck.InDesign()) return;
            SetNavigationPaneVisible(this.BarButtonNavigationPane.Down);
        }

        /// <summary>
        /// Sets the navigation bar style.
        /// </summary>
        /// <param name="styleName">Name of the style.</param>
        protected void SetNavigationBarStyle(string styleName)
        {
            bool useDefaultSkin = false;
            // The name is either the UseDefaultSkin constant or a key in AvailableNavBarViews.
            useDefaultSkin = (styleName == FormMainMenuBase.UseDefaultSkin);
            if (useDefaultSkin)
            {
                // The default-skin branch turns off the XP theme and uses the default look and
                // feel, then resets styles so the new paint style is used.
                NavBar.LookAndFeel.UseWindowsXPTheme = false;
                NavBar.LookAndFeel.UseDefaultLookAndFeel = true;
                NavBar.PaintStyleName = "Default";
                NavBar.PaintStyleName = "Default";
                NavBar.ResetStyles();
            }
            else if (NavBar.AvailableNavBarViews[styleName] != null)
            {
                NavBar.View = NavBar.AvailableNavBarViews[styleName];
                NavBar.ResetStyles();
            }

            // The four style buttons behave like a radio group: only the button matching styleName
            // is left down. An unrecognised name leaves all four up.
            this.barButtonItemWindowsExplorerXP.Down = (styleName == FormMainMenuBase.AdvExplorerBarViewName);
            barButtonItemOutlookXP.Down = (styleName == FormMainMenuBase.XP2ViewName);
            barButtonItemOutlook2003.Down = (styleName == FormMainMenuBase.NavigationPaneViewName);
            barButtonItemNavDefaultSkin.Down = (styleName == FormMainMenuBase.UseDefaultSkin);
        }

        protected void SetNavigationPaneWidth(int width)
        {
            // -1 means no saved width, which is the default RestoreSettings passes, so the
            // splitter keeps its current position.
            if (width != -1)
            {
                this.splitContainerControl1.SplitterPosition = width;
            }
        }

        protected void SetNavigationPaneVisible(bool visible)
        {
            // Keeps the toggle button in step with the panel state, so SaveSettings later stores
            // what is actually shown.
            BarButtonNavigationPane.Down = visible;
            if (visible)
            {
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;
            }
            else
            {
                // Panel2 visibility shows only the second panel of the split container.
                splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
            }
        }

        protected void SetTagSetToolbarVisible(bool visible)
        {
            barButtonItemToolbarTagSet.Down = visible;
            UpdateTagSetToolbarVisibility();
        }

        private void barButtonItemToolbarTagSet_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateTagSetToolbarVisibility();
        }

        /// <summary>
        /// Go thru the view toolbars and update their visibility if they have any
        /// visible items within them
        /// </summary>
        protected void UpdateViewToolbarsVisibility()
        {
            // The Toolbars submenu is shown as soon as one of its items is Always visible. If none
            // are, the submenu itself is hidden.
            foreach (BarItemLink bil in (barSubItemToolbars).ItemLinks)
            {
                if (bil.Item.Visibility == BarItemVisibility.Always)
                {
                    barSubItemToolbars.Visibility = BarItemVisibility.Always;
                    return;
                }
            }
            barSubItemToolbars.Visibility = BarItemVisibility.Never;
        }

        protected void UpdateTagSetToolbarVisibility()
        {
            // The tag-set bar needs two things to show: the toggle must be down, and at least one
            // of its items must be Always visible. Example: toggle down but every item Never gives
            // a hidden bar.
            if (!barButtonItemToolbarTagSet.Down)
            {
                bar2.Visible = false;
                return;
            }
            foreach (BarItemLink bil in (bar2).ItemLinks)
            {
                if (bil.Item.Visibility == BarItemVisibility.Always)
                {
                    bar2.Visible = true;
                    return;
                }
            }
            bar2.Visible = false;
            return;
        }


        /// <summary>
        /// Unlike the tag-set and circulation bars, bar4 has no toggle, so its visibility depends
        /// only on its items.
        /// </summary>
        protected void UpdateCustomOptionsToolbarVisibility()
        {
            foreach (BarItemLink bil in (bar4).ItemLinks)
            {
                if (bil.Item.Visibility == BarItemVisibility.Always)
                {
                    bar4.Visible = true;
                    return;
                }
            }
            bar4.Visible = false;
            return;
        }


        private void barLargeButtonItemToolbarCirculation_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UpdateCirculationToolbarVisibility();
        }

        protected void SetCirculationToolbarVisible(bool visible)
        {
            this.barLargeButtonItemToolbarCirculation.Down = visible;
            UpdateCirculationToolbarVisibility();
        }

        public void SetViewToolBarCirculationVisibility(bool Visible)
        {
            // When circulation is disabled in SystemOptions, the toggle is hidden whatever Visible
            // asks for.
            if (SystemOptions.Instance.CirculationEnabled)
            {
                if (Visible)
                    barLargeButtonItemToolbarCirculation.Visibility = BarItemVisibility.Always;
                else
                    barLargeButtonItemToolbarCirculation.Visibility = BarItemVisibility.Never;
            }
            else
                barLargeButtonItemToolbarCirculation.Visibility = BarItemVisibility.Never;
        }

        protected void UpdateCirculationToolbarVisibility()
        {
            // Uses the same rule as the tag-set bar: toggle down and at least one item Always
            // visible.
            if (!barLargeButtonItemToolbarCirculation.Down)
            {
                bar6.Visible = false;
                return;
            }
            foreach (BarItemLink bil in (bar6).ItemLinks)
            {

                if (bil.Item.Visibility == BarItemVisibility.Always)
                {
                    bar6.Visible = true;
                    return;
                }
            }
            bar6.Visible = false;


        }

        private void UpdateGridGroupBarVisbility()
        {
            // bar8 follows the visibility of the expand-all group button alone.
            if (_expandAllGroupButton.Visibility == BarItemVisibility.Always)
            {
                bar8.Visible = true;
            }
            else
            {
                bar8.Visible = false;
            }
        }

        /// <summary>
        /// Recomputes every toolbar from current item visibility. Call it after items are shown or
        /// hidden elsewhere.
        /// </summary>
        public void UpdateToolbarVisibilities()
        {
            UpdateTagSetToolbarVisibility();
            UpdateCustomOptionsToolbarVisibility();
            UpdateViewToolbarsVisibility();
            UpdateCirculationToolbarVisibility();
            UpdateGridGroupBarVisbility();

        }



        protected override void RestoreSettings()
        {
            // Base settings are restored first. Each navigation value then falls back to a default
            // when nothing was saved: the NavigationPaneViewName style, an unchanged width, a
            // visible pane, and both toolbars off.
            base.RestoreSettings();
            SetNavigationBarStyle(SettingsProfile.GetValue(this.Name, NavigationControlStyleKey, NavigationPaneViewName));
            SetNavigationPaneWidth(SettingsProfile.GetValue(this.Name, NavigationPaneWidthKey, -1));
            SetNavigationPaneVisible(SettingsProfile.GetValue(this.Name, NavigationPaneVisibleKey, true));
            SetTagSetToolbarVisible(SettingsProfile.GetValue(this.Name, TagSetToolbarVisibleKey, false));
            SetCirculationToolbarVisible(SettingsProfile.GetValue(this.Name, CirculationToolbarVisibleKey, false));
        }


        protected override void SaveSettings()
        {
            base.SaveSettings();
            // The view name is stored so it can be fed back through SetNavigationBarStyle on
            // restore.
            SettingsProfile.SetValue(this.Name, NavigationControlStyleKey, NavBar.ViewName);
            SettingsProfile.SetValue(this.Name, NavigationPaneWidthKey, splitContainerControl1.SplitterPosition);
            SettingsProfile.SetValue(this.Name, NavigationPaneVisibleKey, BarButtonNavigationPane.Down);
            SettingsProfile.SetValue(this.Name, TagSetToolbarVisibleKey, barButtonItemToolbarTagSet.Down);
            SettingsProfile.SetValue(this.Name, CirculationToolbarVisibleKey, barLargeButtonItemToolbarCirculation.Down);

        }

        #endregion

        #region Navigation Toolbar
        #region Navigation Menu

        private void barButtonItemOutlook2003_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetNavigationBarStyle(FormMainMenuBase.NavigationPaneViewName);

        }

        private void barButtonItemWindowsExplorerXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetNavigationBarStyle(FormMainMenuBase.AdvExplorerBarViewName);

        }

        private void barButtonItemOutlookXP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetNavigationBarStyle(FormMainMenuBase.XP2ViewName);

        }

        #endregion
        #endregion


        private void NavBar_ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {

        }

        private void ControlContainer_VisibleChanged(object sender, EventArgs e)
        {
            // Hides the navigation pane when every group is hidden, and shows it again as soon as
            // any group is visible.
            bool oneAtLeast = false;

            foreach (NavBarGroup group in NavBar.Groups)
            {
                if (group.Visible) { oneAtLeast = true; break; }
            }

            this.SetNavigationPaneVisible(oneAtLeast);

        }

        private void repositoryItemWordSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Nothing is done until a module activator exists.
            if (this.moduleActivator == null) return;
            // Enter only acts when the current module is a grid module. Other modules ignore it.
            if (e.KeyCode == Keys.Return
                && this.moduleActivator.CurrentModuleInfo != null
                && this.moduleActivator.CurrentModuleInfo.Module is BaseGridModule)
            {
                ((TextEdit)sender).DoValidate();
                // DoValidate commits the typed text first, so the EditValue copied into the quick
                // search item is the text just entered rather than an earlier value.
                this.BarEditItemQuickSearch.EditValue = ((TextEdit)sender).EditValue;
            }

        }
    }
}
