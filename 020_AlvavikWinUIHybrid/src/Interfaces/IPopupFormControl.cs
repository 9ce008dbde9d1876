/*
 * Popup editor contract that holds a FinalValue and an EFinalValueSetBehaviors choice, an
 * edit-permission flag, and methods to suspend and resume updates. It raises FinalValueSet.
 */
using System;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IPopupFormControl
    {
        EFinalValueSetBehaviors FinalValueSetBehavior
        {
            get;
            set;
        }

        string FinalValue
        {
            get;
            set;
        }

        bool AllowEdits
        {
            get;
            set;
        }
        void DisableUpdates();
        void EnableUpdates();
        void CloseUp();

        event EventHandler FinalValueSet;
        void GiveFirstControlFocus();
    }
}
