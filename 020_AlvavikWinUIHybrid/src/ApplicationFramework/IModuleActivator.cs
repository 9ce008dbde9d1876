/*
 * Contract for a host that shows a ModuleInfoBase through ShowModule and exposes the context
 * around it. That context is a set of settable references for the current module, action
 * registration, help listener and modify mode, plus read-only status, name, settings and the
 * Control holding the module.
 */
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Modules;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public interface IModuleActivator
    {
        ModuleInfoBase CurrentModuleInfo
        {
            get;
            set;
        }

        ActionRegistration ActionRegistration
        {
            get;
            set;
        }

        IHelpListener HelpListener
        {
            get;
            set;
        }

        SystemStatusInfo SystemStatus
        {
            get;
        }


        /// <summary>
        /// Typed as the ModifyRecordAction enum, whose first member Undefined is therefore the
        /// value of an unset field.
        /// </summary>
        ModifyRecordAction ModifyRecordAction
        {
            get;
            set;
        }

        void ShowModule(ModuleInfoBase moduleInfo);

        string Name
        {
            get;
        }


        /// <summary>
        ///  This is the control/form that contains the executing module.
        /// </summary>
        Control DisplayContainer
        {
            get;
        }

        SettingsProfile SettingsProfile
        {
            get;
        }

    }
}
