using System;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    /// <summary>
    /// One command of the main window (a menu or toolbar item), registered under a key in the
    /// window's ActionRegistration. Running it hands the key to the current module, whose
    /// RedActions holds the handler for that key.
    /// </summary>
    public class RedAction
    {
        protected IModuleActivator moduleActivator;
        private object key;
        private int imageIndex = -1;
        private bool enabled = true;
        private bool visible = true;
        private bool isDown = false;

        public RedAction(IModuleActivator moduleActivator)
        {
            this.moduleActivator = moduleActivator;
        }

        /// <summary>
        /// The key the action was registered under; set by ActionRegistration.RegisterAction.
        /// </summary>
        public object Key
        {
            get { return key; }
            set { key = value; }
        }

        public IModuleActivator ModuleActivator
        {
            get { return moduleActivator; }
        }

        public virtual int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; }
        }

        public virtual bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        public virtual bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public virtual bool IsDown
        {
            get { return isDown; }
            set { isDown = value; }
        }

        /// <summary>
        /// Hands the action to the module the activator shows now.
        /// </summary>
        public virtual void Execute(object sender, EventArgs e)
        {
            if (moduleActivator != null && moduleActivator.ActionRegistration != null)
            {
                moduleActivator.ActionRegistration.PerformAction(key, sender, e);
            }
        }
    }
}
