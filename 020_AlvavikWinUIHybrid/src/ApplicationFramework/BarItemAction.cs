using System;
using DevExpress.XtraBars;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// A RedAction shown by a bar item: clicking the item runs the action, and Enabled, Visible
    /// and IsDown read and write the item itself.
    /// </summary>
    public class BarItemAction : RedAction
    {
        private BarItem item;

        public BarItemAction(BarItem barItem, IModuleActivator moduleActivator)
            : base(moduleActivator)
        {
            this.item = barItem;
            ConstructorInitialization(barItem, moduleActivator);
        }

        public BarItemAction(BarItem barItem, IModuleActivator moduleActivator, int imageIndex)
            : this(barItem, moduleActivator)
        {
            ImageIndex = imageIndex;
        }

        public BarItemAction(BarItem barItem, IModuleActivator moduleActivator, BarItemPaintStyle paintStyle)
            : this(barItem, moduleActivator)
        {
            barItem.PaintStyle = paintStyle;
        }

        public BarItem Item
        {
            get { return item; }
        }

        protected virtual void ConstructorInitialization(BarItem barItem, IModuleActivator moduleActivator)
        {
            this.moduleActivator = moduleActivator;
            barItem.ItemClick += new ItemClickEventHandler(barItem_ItemClick);
            ImageIndex = barItem.ImageIndex;
        }

        private void barItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Execute(sender, e);
        }

        public override bool Enabled
        {
            get { return item.Enabled; }
            set { item.Enabled = value; }
        }

        public override bool Visible
        {
            get { return item.Visibility != BarItemVisibility.Never; }
            set { item.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never; }
        }

        public override bool IsDown
        {
            get { return (item is BarButtonItem) && ((BarButtonItem)item).Down; }
            set
            {
                if (item is BarButtonItem)
                {
                    ((BarButtonItem)item).Down = value;
                }
            }
        }
    }
}
