/*
 * Handles a popup editor that shows an EnumFlagsPicker for choosing flag combinations of an enum
 * type. The type is resolved from AssemblyName and EnumTypeName, and SetEnumType reloads it
 * whenever either name changes. It falls back to EDataAccessMode when either name is empty.
 * SetRepositoryProperties builds the popup and wires three events. QueryPopUp copies the int edit
 * value and the read-only state into the picker, QueryResultValue reads the picker's value back,
 * and QueryDisplayText formats the int value as enum names.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedEnumFlagsPickerHandler : RedPopupContainerEditBaseHandler
    {
        private string assemblyName;
        private string enumTypeName;
        private EnumFlagsPicker actualControl;
        private Type enumType ;

        public string AssemblyName
        {
            get { return this.assemblyName; }
            set
            {
                this.assemblyName = value;
                // actualControl exists only after SetRepositoryProperties has run; before that,
                // the name is kept only in the field.
                if (this.actualControl != null)
                    this.actualControl.AssemblyName = value;
                SetEnumType();
            }
        }

        public string EnumTypeName
        {
            get { return this.enumTypeName; }
            set
            {
                this.enumTypeName = value;
                if (this.actualControl != null)
                    this.actualControl.EnumTypeName = value;
                SetEnumType();
            }
        }

        private void SetEnumType()
        {
            if (!RedString.Empty(AssemblyName) && !RedString.Empty(EnumTypeName))
            {
                // Assembly.Load throws if the assembly cannot be loaded, and GetType returns null
                // when the type name is not found in it.
                Assembly assembly = Assembly.Load(this.AssemblyName);

                enumType = assembly.GetType(EnumTypeName);
            }
            else
            {
                // Used whenever either name is empty.
                enumType = typeof(EDataAccessMode);
            }
        }

        public RedEnumFlagsPickerHandler(IControlInformation info)
            : base(info)
        {
            // Resolves the enum type once at construction; the two name setters resolve it again
            // later.
            SetEnumType();
        }

        public override void SetRepositoryProperties(RepositoryItem item)
        {
            base.SetRepositoryProperties(item);

            RepositoryItemPopupContainerEdit picklist = item as RepositoryItemPopupContainerEdit;
            if (picklist != null)
            {
                PopupContainerControl typedPopup = new PopupContainerControl();
                // Doubles the popup's default height.
                typedPopup.Height *= 2;

                // Each call builds a new picker and popup and replaces actualControl, so the three
                // event handlers use whichever picker was built last.
                actualControl = new EnumFlagsPicker();
                typedPopup.Controls.Add(actualControl);
                picklist.PopupControl = typedPopup;

                picklist.QueryPopUp += typedItem_QueryPopUp;
                picklist.QueryResultValue += typedItem_QueryResultValue;
                picklist.QueryDisplayText += typedItem_QueryDisplayText;
            }
        }

        private void typedItem_QueryResultValue(object sender, QueryResultValueEventArgs e)
        {
            e.Value = this.actualControl.EditValue ;
        }

        private void typedItem_QueryDisplayText(object sender, QueryDisplayTextEventArgs e)
        {
            if (MyPopupContainerEdit.EditValue is int)
            {
                // The "G" format lists flag names, so for a [Flags] enum with A = 1 and B = 2 the
                // value 3 shows as "A, B".
                e.DisplayText = Enum.Format(this.enumType, (int)MyPopupContainerEdit.EditValue, "G");
            }
            else
            {
                // null and any value that is not an int show this text.
                e.DisplayText = "[None]";
            }
        }

        private void typedItem_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.actualControl.ReadOnly = this.ReadOnly;

            // A value that is not an int leaves the picker holding whatever value it had before.
            if (this.MyPopupContainerEdit.EditValue is int)
            {
                this.actualControl.EditValue = (int)this.MyPopupContainerEdit.EditValue;
            }
        }
    }
}
