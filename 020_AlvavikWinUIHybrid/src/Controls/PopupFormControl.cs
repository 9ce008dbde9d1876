/*
 * A base popup editing control keeps an edit-permission flag and a result string, and exposes
 * empty virtual hooks for derived popups to override. Changing AllowEdits calls EnableUpdates or
 * DisableUpdates, and the Load handler calls the matching hook again for the current flag.
 * FinalValueSet is raised only through OnFinalValueSet, never by assigning FinalValue.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;


namespace Alvavik.WinUIHybrid.Controls
{
	public class PopupFormControl : DevExpress.XtraEditors.XtraUserControl, Interfaces.IPopupFormControl
	{
		#region NSDesignerVariables
		private System.ComponentModel.Container components = null;
		#endregion

		public PopupFormControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region NSDesignerInits
		private void InitializeComponent()
		{
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "PopupFormControl";
			this.Load += new System.EventHandler(this.PopupFormControl_Load);
		}
		#endregion


		private string finalValue;
		public string FinalValue
		{
			get
			{
				return finalValue;
			}
            set
            {
                if (finalValue == value)
                    return;

                finalValue = value;
            }
        }

		/// <summary>
		/// Defaults to false, so a control whose flag is never set gets DisableUpdates on Load.
		/// </summary>
		private bool allowEdits = false;
		public virtual bool AllowEdits
		{
			get
			{
				return allowEdits;
			}

			set
			{
                if (allowEdits == value)
                    return;

                // The hook runs only on an actual change; assigning the current value again calls
                // neither hook.
                allowEdits = value;
                if (allowEdits)
                    EnableUpdates();
                else
                    DisableUpdates();
            }
        }

        public virtual void DisableUpdates()
		{

		}

		public virtual void EnableUpdates()
		{

		}

		public virtual void CloseUp()
		{

		}

		public virtual void GiveFirstControlFocus()
		{

		}

        #region FinalValueSet owner event
        public event EventHandler FinalValueSet;
        #endregion
        #region FinalValueSetBehavior enum property and member
        public EFinalValueSetBehaviors finalValueSetBehavior;
        public EFinalValueSetBehaviors FinalValueSetBehavior
        {
            get
            {
                return finalValueSetBehavior;
            }
            set
            {
                if (finalValueSetBehavior == value)
                    return;

                finalValueSetBehavior = value;
            }
        }
        #endregion

        #region OnFinalValueSet method
        /// <summary>
        /// The null check skips raising when no handler is subscribed.
        /// </summary>
        public virtual void OnFinalValueSet(EventArgs ea)
        {
            if (FinalValueSet != null)
                FinalValueSet(this, ea);

            return;
        }
        #endregion

        /// <summary>
        /// A flag set before Load has already run its hook once, so the same hook runs a second
        /// time here.
        /// </summary>
        private void PopupFormControl_Load(object sender, System.EventArgs e)
        {
            if (allowEdits)
                EnableUpdates();
            else
                DisableUpdates();
        }
	}
}
