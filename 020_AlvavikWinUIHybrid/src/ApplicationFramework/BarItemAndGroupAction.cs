/*
 * Ties a toggle bar button to a navigation bar group, so that the group shows only while the
 * button is visible and pressed down. The button's down state is saved in the module activator's
 * settings profile under the button name plus "Down". The ConstructorInitialization override
 * subscribes to DownChanged, and each toggle saves the state and recomputes the group's
 * visibility. Setting Visible to true first restores any saved down state and then shows the item.
 */
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
namespace Alvavik.WinUIHybrid.ApplicationFramework {
    /// <summary>
    /// Connects Bar Button Item with groups, provides visibility handling based on grous
    /// visibility.
    /// </summary>
    public class BarItemAndGroupAction : BarItemAction {
        /// <summary>
        /// Assigned in the constructor bodies, which run only after the base constructor returns,
        /// so it can still be null during base initialization; UpdateBarGroupVisibility checks for
        /// null.
        /// </summary>
        protected NavBarGroup barGroup;

        protected BarButtonItem barButtonItem {
            get {
                // Direct cast, so an Item that is not a BarButtonItem throws InvalidCastException.
                return (BarButtonItem) Item;
            }
        }

        public BarItemAndGroupAction(BarButtonItem barItem, NavBarGroup barGroup, IModuleActivator moduleActivator,
            int imageIndex)
            :
            base(barItem, moduleActivator, imageIndex) {
            this.barGroup = barGroup;
        }

        public BarItemAndGroupAction(BarButtonItem barItem, NavBarGroup barGroup, IModuleActivator moduleActivator)
            :
            base(barItem, moduleActivator) {
            this.barGroup = barGroup;
        }

        protected override void ConstructorInitialization(BarItem barItem, IModuleActivator moduleActivator) {
            this.moduleActivator = moduleActivator;
            barButtonItem.DownChanged += new ItemClickEventHandler(barButtonItem_DownChanged);
            ImageIndex = barItem.ImageIndex;
        }

        public override bool Visible {
            get {
                return Item.Visibility != BarItemVisibility.Never;
            }

            set {
                if (value) {
                    bool isDown = true;

                    // The button's Down is touched only when a saved entry exists; with no entry,
                    // the button keeps its current state and the default true is never applied.
                    if (moduleActivator.SettingsProfile != null && moduleActivator.SettingsProfile.HasEntry(moduleActivator.Name, barButtonItem.Name + "Down")) {
                        isDown = moduleActivator.SettingsProfile.GetValue(moduleActivator.Name, barButtonItem.Name + "Down", isDown);
                        //reset the weird down key
                        barButtonItem.Down = isDown;
                    }

                    Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else {
                    Item.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Runs for both branches, so hiding the item also hides the group.
                UpdateBarGroupVisibility();
            }
        }

        protected void UpdateBarGroupVisibility() {
            if (barGroup != null) {
                // The group shows only when both conditions hold, e.g. visible but not down gives
                // a hidden group.
                barGroup.Visible = Visible && IsDown;
            }
        }

        void barButtonItem_DownChanged(object sender, ItemClickEventArgs e) {
            if (moduleActivator.SettingsProfile != null) {
                moduleActivator.SettingsProfile.SetValue(moduleActivator.Name, barButtonItem.Name + "Down",
                    barButtonItem.Down);
            }
            // Saving comes first, so the stored state already matches the new Down value when the
            // group is updated.
            UpdateBarGroupVisibility();
        }
    }
}
