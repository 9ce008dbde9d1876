using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.BusinessHybrid;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controls
{
	/// <summary>
	/// Control that allows for the selection of a DataDirectoryInfo from an ArrayList.
	/// </summary>
	public partial class DirectoryPicker : DevExpress.XtraEditors.XtraUserControl
	{
        /// <summary>
        /// Gets or sets the caption text of the control.
        /// </summary>
        public string Caption
        {
            get 
            {
                return label1.Text;
            }
            set 
            {
                this.label1.Text = value;
            }
        }

        /// <summary>
        /// Gets the DevExpress ListBoxControl control used by the control.
        /// </summary>
        public DevExpress.XtraEditors.ListBoxControl ListBoxControl
        {
            get
            {
                return listBoxControl1;
            }
        }

        /// <summary>
        /// Creates a new DirectoryPicker object.
        /// </summary>
		public DirectoryPicker()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Gets or sets the current DataDirectoryInfo.
        /// </summary>
        [BrowsableAttribute(false)]
        public DataDirectoryInfo Directory
        {
            get
            {
                if (listBoxControl1 != null)
                {
                    // A null selection casts to null; an item that is not a DataDirectoryInfo
                    // throws InvalidCastException.
                    return (DataDirectoryInfo)listBoxControl1.SelectedValue;
                }
                return null;
            }
            set
            {
                // Selection matches by Name rather than by reference, so an instance from another
                // list still selects the equally named entry here. A null value, or a data source
                // that is not an ArrayList, leaves the selection unchanged.
                if (listBoxControl1 != null 
                    && listBoxControl1.DataSource is ArrayList
                    && value != null)
                {

                    foreach (DataDirectoryInfo dataDirectoryInfo in (ArrayList)listBoxControl1.DataSource)
                    {
                        // Case-sensitive comparison; the first entry with the name wins, and no
                        // match leaves the selection as it was.
                        if (dataDirectoryInfo.Name == value.Name)
                        {
                            listBoxControl1.SelectedValue = dataDirectoryInfo;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the current ArrayList.
        /// </summary>
        [BrowsableAttribute(false)]
        public ArrayList DirectoryList
        {
            get
            {
                if (listBoxControl1 != null)
                {
                    return (ArrayList)listBoxControl1.DataSource;
                }
                return null;
            }
            set
            {
                if (listBoxControl1 != null)
                {
                    // The Directory setter and SelectDirectory only work while this is an
                    // ArrayList of DataDirectoryInfo items.
                    listBoxControl1.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Selects the DataDirectoryInfo corresponding to the passed in name.
        /// </summary>
        /// <param name="directoryName">The name of the directory to select.</param>
        public void SelectDirectory(string directoryName)
        {
            // A null or empty name is ignored and the current selection is kept.
            if (listBoxControl1 != null
                && listBoxControl1.DataSource is ArrayList
                && !String.IsNullOrEmpty(directoryName))
            {

                foreach (DataDirectoryInfo dataDirectoryInfo in (ArrayList)listBoxControl1.DataSource)
                {
                    if (dataDirectoryInfo.Name == directoryName)
                    {
                        listBoxControl1.SelectedValue = dataDirectoryInfo;
                        break;
                    }
                }
            }
        }
    }
}
