/*
 * A form base class that holds a DataDirectoryInfo and raises DataDirectoryInfoChanged whenever a
 * different value is assigned through the DataDirectory property. Derived forms can read or write
 * the protected field directly, or override the virtual raiser to react to changes.
 */
using System;
using System.Windows.Forms;
using Alvavik.WinUIHybrid.Controllers;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Forms
{
	/// <summary>
	/// Summary description for FormDataDirectoryInfoBase.
	/// </summary>
    public class FormDataDirectoryInfoBase : RedFormBase, IDataDirectoryHolder
	{
        private System.ComponentModel.IContainer components = null;
        #region IDataDirectoryHolder Members

        public event EventHandler DataDirectoryInfoChanged;
        public Alvavik.BusinessHybrid.DataDirectoryInfo DataDirectory
        {
            get { return this.dataDirectory; }
            set
            {
                // The == check means assigning the value already held does nothing and raises no
                // event.
                if (this.dataDirectory == value)
                    return;

                this.dataDirectory = value;
                this.OnDataDirectoryInfoChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Writing this field directly skips both the equality check and the change event.
        /// </summary>
        protected Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectory;
        
        #endregion
        #region Constructors

        public FormDataDirectoryInfoBase(
                        Alvavik.BusinessHybrid.DataDirectoryInfo dataDirectoryInfo)
        {
            // This runs before InitializeComponent. A derived override of
            // OnDataDirectoryInfoChanged runs here before that class's constructor body. Passing
            // null raises nothing, since the field starts null.
            this.DataDirectory = dataDirectoryInfo;

			InitializeComponent();
		}

        public FormDataDirectoryInfoBase()
        {
            InitializeComponent();
        }
        
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Methods
        #region Events

        /// <summary>
        /// Raises the event with this form as sender, and does nothing when no handler is attached.
        /// </summary>
        public virtual void OnDataDirectoryInfoChanged(EventArgs ea)
        {
            if (this.DataDirectoryInfoChanged != null)
                DataDirectoryInfoChanged(this, ea);
        }

        #endregion
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the container that Dispose later releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
       #endregion
    }
}
