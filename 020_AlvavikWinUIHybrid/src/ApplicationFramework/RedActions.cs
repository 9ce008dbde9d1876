using System;
using System.Collections;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// The action keys one module supports, each with its handler (or none, for submenus and
    /// state holders). Keys added as quick actions are also listed in SupportedQuickActions.
    /// </summary>
    public class RedActions
    {
        private Hashtable supportedActions = new Hashtable();
        private Hashtable supportedQuickActions = new Hashtable();

        /// <summary>
        /// Raised for a supported key that has no handler of its own.
        /// </summary>
        public event ActionModuleHandler OnPerformModuleAction;

        public RedActions()
        {
        }

        public Hashtable SupportedQuickActions
        {
            get { return supportedQuickActions; }
        }

        public void AddSupportedAction(object key)
        {
            AddSupportedAction(key, (ActionModuleHandler)null, false);
        }

        public void AddSupportedAction(object key, ActionModuleHandler handler)
        {
            AddSupportedAction(key, handler, false);
        }

        public void AddSupportedAction(object key, ActionModuleHandler handler, bool quickAction)
        {
            supportedActions[key] = handler;
            if (quickAction)
            {
                supportedQuickActions[key] = handler;
            }
            else
            {
                supportedQuickActions.Remove(key);
            }
        }

        public void RemoveSupportedActions(object key)
        {
            supportedActions.Remove(key);
            supportedQuickActions.Remove(key);
        }

        public bool Supports(object key)
        {
            return key != null && supportedActions.ContainsKey(key);
        }

        /// <summary>
        /// The activator's registered action for a key this module supports; null when the module
        /// does not support the key or the activator has no action under it.
        /// </summary>
        public RedAction this[object key, IModuleActivator moduleActivator]
        {
            get
            {
                if (!Supports(key) || moduleActivator == null || moduleActivator.ActionRegistration == null)
                {
                    return null;
                }
                return moduleActivator.ActionRegistration.RegisteredActions[key] as RedAction;
            }
        }

        /// <summary>
        /// Runs the handler of a supported key; false when the key is not supported.
        /// </summary>
        public bool PerformAction(object key, object sender, EventArgs e)
        {
            if (!Supports(key))
            {
                return false;
            }
            ActionModuleHandler handler = supportedActions[key] as ActionModuleHandler;
            if (handler != null)
            {
                handler(key, sender, e);
            }
            else if (OnPerformModuleAction != null)
            {
                OnPerformModuleAction(key, sender, e);
            }
            return true;
        }
    }
}
