/*
 * Manages the items of a view combo box hosted in a bar editor and selects which one is shown.
 * Each item wraps a business entity in a SetBusinessEntityHolder. The filter and the custom view
 * each occupy at most one holder, added on first use and afterwards only given a new entity.
 * Selection is made by writing a holder to barItem.EditValue, and every activation does nothing
 * when barItem is null.
 */
namespace Alvavik.WinUIHybrid.Controllers
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Repository;
    using Alvavik.BusinessHybrid;
    using System;
    using System.Collections;

    public class ManageViewComboBox
    {
        /// <summary>
        /// viewComboBox holds the item list, while barItem displays the selected holder.
        /// </summary>
        protected RepositoryItemComboBox viewComboBox;
        protected BarEditItem barItem;
        /// <summary>
        /// Single slots for the filter and custom view holders; null means that holder has not been
        /// added to the list yet.
        /// </summary>
        protected SetBusinessEntityHolder filterItem;
        protected SetBusinessEntityHolder customViewComboItem;

        public ManageViewComboBox(BarEditItem barItem, RepositoryItemComboBox viewComboBox)
        {
            this.viewComboBox = viewComboBox;
            this.barItem = barItem;
        }

        public void AddFilterItem(Filter filter)
        {
            // The first call inserts a holder; later calls swap the filter inside that same
            // holder, so the list never gains a second filter entry.
            if (this.filterItem == null)
            {
                this.filterItem = new SetBusinessEntityHolder(filter);
                this.viewComboBox.BeginUpdate();
                this.viewComboBox.Items.Add(this.filterItem);
                this.viewComboBox.EndUpdate();
            }
            else
            {
                this.filterItem.SetBusinessEntity = filter;
            }
        }

        public void RemoveFilterItem()
        {
            if (this.filterItem != null)
            {
                if (this.viewComboBox.Items.Contains(this.filterItem))
                {
                    this.viewComboBox.Items.Remove(this.filterItem);
                }
                // Resetting the slot lets the next AddFilterItem insert a fresh holder.
                this.filterItem = null;
            }
        }

        public void AddCustomItem()
        {
        }

        public void RemoveCustomItem()
        {
        }

        public void Clear()
        {
            this.viewComboBox.Items.Clear();
        }

        public void AddSetBusinessEntityItem(ISetBusinessEntity item)
        {
            SetBusinessEntityHolder holder = new SetBusinessEntityHolder(item);
            this.viewComboBox.Items.Add(holder);
        }

        public void PopulateIndexViewMenuItems(Hashtable indexViews)
        {
            this.viewComboBox.BeginUpdate();
            // Clearing also drops any filter or custom view holder from the list.
            this.viewComboBox.Items.Clear();
            // A SortedList keyed by DisplayOrder yields views in ascending order, e.g. orders 3,
            // 1, 2 appear as 1, 2, 3; two views with the same DisplayOrder keep only the one
            // enumerated last from the Hashtable.
            SortedList list = new SortedList();
            foreach (IndexViewItem item in indexViews.Values)
            {
                list[item.DisplayOrder] = item;
            }
            foreach (IndexViewItem item2 in list.Values)
            {
                // Views whose ViewName contains "IMAGES", matched case-sensitively, are left out.
                if (item2.ViewName.IndexOf("IMAGES") == -1)
                {
                    this.viewComboBox.Items.Add(new SetBusinessEntityHolder(item2));
                }
            }
            this.viewComboBox.EndUpdate();
        }

        public void AddCustomViewItem(CustomViewItem customViewItem)
        {
            // Same single-slot rule as the filter: one holder is added, then only its entity is
            // replaced.
            if (this.customViewComboItem == null)
            {
                this.customViewComboItem = new SetBusinessEntityHolder(customViewItem);
                this.viewComboBox.BeginUpdate();
                this.viewComboBox.Items.Add(this.customViewComboItem);
                this.viewComboBox.EndUpdate();
            }
            else
            {
                this.customViewComboItem.SetBusinessEntity = customViewItem;
            }
        }

        public void ActivateCustomItem()
        {
        }

        public void ActivateFilterItem()
        {
            if (this.barItem != null)
            {
                this.barItem.EditValue = this.filterItem;
            }
        }

        public void ActivateHolderItem(SetBusinessEntityHolder item)
        {
            if (this.barItem != null)
            {
                this.barItem.EditValue = item;
            }
        }

        public void ActivateDefaultItem()
        {
            // The loop selects only the first item and stops; an empty list selects nothing.
            foreach (SetBusinessEntityHolder holder in this.viewComboBox.Items)
            {
                if (this.barItem != null)
                {
                    this.barItem.EditValue = holder;
                }
                break;
            }
        }

        public void ActivateSetBusinessEntityItem(ISetBusinessEntity item)
        {
            if (item != null)
            {
                foreach (SetBusinessEntityHolder holder in this.viewComboBox.Items)
                {
                    // Matches by reference, not by value; a null item or no match falls back to
                    // the first item.
                    if (holder.SetBusinessEntity == item)
                    {
                        if (this.barItem != null)
                        {
                            this.barItem.EditValue = holder;
                        }
                        return;
                    }
                }
            }
            this.ActivateDefaultItem();
        }
    }
}
