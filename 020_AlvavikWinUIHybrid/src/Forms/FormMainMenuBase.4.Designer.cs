using System;
using System.Reflection;
using System.Text;
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.Forms
{
    /// <summary>
    /// The fourth part of the designer code, which InitializeComponent calls and no other part
    /// holds: the bar items the other parts leave unnamed get their name and a caption made from
    /// it, the Help and Test menu items are tied to their handlers, and the toolbars (tag set,
    /// view, standard, status bar, custom options, circulation and grid group) get their names,
    /// places and items.
    /// </summary>
    public partial class FormMainMenuBase
    {
        private void InitializeComponentPart4()
        {
            foreach (FieldInfo field in typeof(FormMainMenuBase).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                BarItem item = field.GetValue(this) as BarItem;
                if (item != null && String.IsNullOrEmpty(item.Name))
                {
                    item.Name = field.Name;
                    if (String.IsNullOrEmpty(item.Caption))
                    {
                        item.Caption = CaptionFromName(field.Name);
                    }
                }
            }

            this.BarButtonButtonBarHelp.ItemClick += new ItemClickEventHandler(this.BarButtonButtonBarHelp_ItemClick);
            this.BarButtonHelpKeyboardShortcuts.ItemClick += new ItemClickEventHandler(this.BarButtonHelpKeyboardShortcuts_ItemClick);
            this.BarButtonHelpRightClickOptions.ItemClick += new ItemClickEventHandler(this.BarButtonHelpRightClickOptions_ItemClick);
            this.BarButtonTechnicalSupport.ItemClick += new ItemClickEventHandler(this.BarButtonTechnicalSupport_ItemClick);
            this.BarButtonTrainingModule.ItemClick += new ItemClickEventHandler(this.BarButtonTrainingModule_ItemClick);
            this.BarButtonAboutAlvavik.ItemClick += new ItemClickEventHandler(this.BarButtonAboutAlvavik_ItemClick);
            this.barButtonTestFoxPro.ItemClick += new ItemClickEventHandler(this.barButtonTestFoxPro_ItemClick);
            this.barButtonItem3.ItemClick += new ItemClickEventHandler(this.barButtonItem3_ItemClick);
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            this.barButtonTestRegularExpressions.ItemClick += new ItemClickEventHandler(this.barButtonTestRegularExpressions_ItemClick);
            this.barButtonTestAdvancedColumnPicker.ItemClick += new ItemClickEventHandler(this.barButtonTestAdvancedColumnPicker_ItemClick);
            this.barButtonTestFormattedMemo.ItemClick += new ItemClickEventHandler(this.barButtonTestFormattedMemo_ItemClick_1);
            this.barButtonCreateModelDirectories.ItemClick += new ItemClickEventHandler(this.barButtonCreateModelDirectories_ItemClick);
            this.barLargeButtonItemExcelPaleoImport.ItemClick += new ItemClickEventHandler(this.barLargeButtonItemExcelPaleoImport_ItemClick);

            // bar2: tag set toolbar, shown by barButtonItemToolbarTagSet.
            this.bar2.BarName = "Tag Set";
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.BarSubItemActiveTagSet),
                new LinkPersistInfo(this.BarSubItemTagSetBuilding),
                new LinkPersistInfo(this.barButtonSaveSelectionAsTagFile)});
            // bar5: the list view toolbar.
            this.bar5.BarName = "View";
            this.bar5.DockStyle = BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.BarButtonSetNewListView),
                new LinkPersistInfo(this.barEditItemViewDropDown),
                new LinkPersistInfo(this.barEditItemQuickSearch)});
            // bar3: the standard toolbar, shown by barButtonItemToolbarStandard.
            this.bar3.BarName = "Standard";
            this.bar3.DockStyle = BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barButtonBack),
                new LinkPersistInfo(this.barButtonForward),
                new LinkPersistInfo(this.BarButtonFirst, true),
                new LinkPersistInfo(this.BarButtonPrevious),
                new LinkPersistInfo(this.BarButtonNext),
                new LinkPersistInfo(this.BarButtonLast),
                new LinkPersistInfo(this.BarButtonAdd, true),
                new LinkPersistInfo(this.BarButtonModify),
                new LinkPersistInfo(this.BarButtonDelete),
                new LinkPersistInfo(this.barButtonPrint, true),
                new LinkPersistInfo(this.barButtonPrintPreview)});
            // The status bar: filter, tag, action, progress, mode and row count.
            this.StatusBar.BarName = "Status Bar";
            this.StatusBar.DockStyle = BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barStaticItemFilter),
                new LinkPersistInfo(this.barStaticItemTag),
                new LinkPersistInfo(this.barStaticItemAction),
                new LinkPersistInfo(this.barEditItemProgress),
                new LinkPersistInfo(this.barStaticItemMode),
                new LinkPersistInfo(this.barStaticItemRowCount)});
            // bar4: options the customer's customization adds to a module (filled at run time).
            this.bar4.BarName = "Custom Options";
            this.bar4.DockStyle = BarDockStyle.Top;
            // bar6: circulation toolbar, shown by barLargeButtonItemToolbarCirculation.
            this.bar6.BarName = "Circulation";
            this.bar6.DockStyle = BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barLargeButtonItemCirculationStatus),
                new LinkPersistInfo(this.barLargeButtonItemCirculationReports),
                new LinkPersistInfo(this.barLargeButtonItemCirculationItemActivity)});
            // bar8: grouping of the list's rows.
            this.bar8.BarName = "Group";
            this.bar8.DockStyle = BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this._collapseAllGroupButton),
                new LinkPersistInfo(this._expandAllGroupButton)});
        }

        /// <summary>
        /// "BarButtonAboutAlvavik" gives "About Alvavik": the bar-item prefix goes and the words
        /// are split at their capitals.
        /// </summary>
        private static string CaptionFromName(string name)
        {
            string[] prefixes = { "barLargeButtonItem", "barButtonItem", "BarButtonItem", "barButton", "BarButton", "barSubItem", "BarSubItem", "barStaticItem", "barEditItem", "_" };
            foreach (string prefix in prefixes)
            {
                if (name.StartsWith(prefix) && name.Length > prefix.Length)
                {
                    name = name.Substring(prefix.Length);
                    break;
                }
            }
            StringBuilder caption = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                {
                    caption.Append(' ');
                }
                caption.Append(i == 0 ? char.ToUpper(name[i]) : name[i]);
            }
            return caption.ToString();
        }
    }
}
