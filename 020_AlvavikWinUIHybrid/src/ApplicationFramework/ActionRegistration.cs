using System;
using System.Collections;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// The actions of one main window, by key. A key runs in the module the window shows now,
    /// through that module's RedActions.
    /// </summary>
    public class ActionRegistration
    {
        private IModuleActivator moduleActivator;
        private Hashtable registeredActions = new Hashtable();

        public ActionRegistration(IModuleActivator moduleActivator)
        {
            this.moduleActivator = moduleActivator;
        }

        public Hashtable RegisteredActions
        {
            get { return registeredActions; }
        }

        /// <summary>
        /// A key registered again replaces the earlier action.
        /// </summary>
        public void RegisterAction(object key, RedAction action)
        {
            action.Key = key;
            registeredActions[key] = action;
        }

        /// <summary>
        /// Runs the current module's handler for the key; false when no module is shown or the
        /// module does not support the key.
        /// </summary>
        public bool PerformAction(object key, object sender, EventArgs e)
        {
            if (moduleActivator == null || moduleActivator.CurrentModuleInfo == null
                || moduleActivator.CurrentModuleInfo.Module == null)
            {
                return false;
            }
            return moduleActivator.CurrentModuleInfo.Module.RedActions.PerformAction(key, sender, e);
        }

        /// <summary>
        /// Shows the registered actions the module supports and hides the others.
        /// </summary>
        public void UpdateVisibility(RedActions supportedActions)
        {
            foreach (RedAction action in registeredActions.Values)
            {
                action.Visible = supportedActions != null && supportedActions.Supports(action.Key);
            }
        }
    }
}
