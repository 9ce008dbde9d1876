using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.Controls
{
    /// <summary>
    /// Keeps the field help of a view's controls and tells its listeners (the help panels) which
    /// help to show: a control's help when the control gets the focus, or the help of the control
    /// passed to UpdateListeners (none for null).
    /// </summary>
    public class RedHelpProvider : Component
    {
        private Hashtable helpTexts = new Hashtable();
        private ArrayList listeners = new ArrayList();

        public RedHelpProvider()
        {
        }

        public RedHelpProvider(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public void AddListener(IHelpListener listener)
        {
            if (listener != null && !listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public void RemoveListener(IHelpListener listener)
        {
            listeners.Remove(listener);
        }

        public void SetHelpText(Control control, RedHelpHolder helpHolder)
        {
            if (control == null)
            {
                return;
            }
            if (!helpTexts.ContainsKey(control))
            {
                control.Enter += new EventHandler(control_Enter);
            }
            helpTexts[control] = helpHolder;
        }

        public RedHelpHolder GetHelpText(Control control)
        {
            return control == null ? null : helpTexts[control] as RedHelpHolder;
        }

        /// <summary>
        /// Shows the help of the control (empty help for null or a control without help) in every
        /// listener.
        /// </summary>
        public void UpdateListeners(Control control)
        {
            RedHelpHolder helpHolder = GetHelpText(control);
            if (helpHolder == null)
            {
                helpHolder = new RedHelpHolder();
            }
            foreach (IHelpListener listener in listeners.ToArray())
            {
                listener.DisplayHelp(helpHolder);
            }
        }

        private void control_Enter(object sender, EventArgs e)
        {
            UpdateListeners(sender as Control);
        }
    }
}
