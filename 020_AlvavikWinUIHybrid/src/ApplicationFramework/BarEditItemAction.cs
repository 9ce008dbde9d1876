// BarEditItemActionOnEditValueChanged and BarEditItemActionOnEnterKey: the actions of the bar edit items
// (FormMainMenuBase registers the list-view drop-down and the quick search box with them); no file held
// them, so they are written from those callers after BarItemAction.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// A bar edit item whose action runs when its value changes, not on a click.
    /// </summary>
    public class BarEditItemActionOnEditValueChanged : BarItemAction
    {
        public BarEditItemActionOnEditValueChanged(BarEditItem barEditItem, IModuleActivator moduleActivator)
            : base(barEditItem, moduleActivator)
        {
        }

        protected override void ConstructorInitialization(BarItem barItem, IModuleActivator moduleActivator)
        {
            this.moduleActivator = moduleActivator;
            ImageIndex = barItem.ImageIndex;
            ((BarEditItem)barItem).EditValueChanged += delegate(object sender, EventArgs e) { Execute(sender, e); };
        }
    }

    /// <summary>
    /// A bar edit item whose action runs when Enter is pressed in its editor.
    /// </summary>
    public class BarEditItemActionOnEnterKey : BarItemAction
    {
        public BarEditItemActionOnEnterKey(BarEditItem barEditItem, IModuleActivator moduleActivator)
            : base(barEditItem, moduleActivator)
        {
        }

        protected override void ConstructorInitialization(BarItem barItem, IModuleActivator moduleActivator)
        {
            this.moduleActivator = moduleActivator;
            ImageIndex = barItem.ImageIndex;
            BarEditItem editItem = (BarEditItem)barItem;
            if (editItem.Edit != null)
            {
                editItem.Edit.KeyDown += delegate(object sender, KeyEventArgs e)
                {
                    if (e.KeyCode == Keys.Enter)
                    {
                        e.Handled = true;
                        Execute(editItem, e);
                    }
                };
            }
        }
    }
}
