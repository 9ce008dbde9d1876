/*
 * Base class for single-record archive modules that adds a ViewHierarchy action to the actions of
 * SingleRecordModule. RegisterActions registers the action, and UpdateActions enables it only
 * while the data access mode is Online. When the action runs, DoViewHier looks up the archives
 * directory module info and passes it to ArchivesHierController, together with the readable
 * primary key of the record currently shown, wrapped as ArchiveNumbers.
 */
using System;
using System.Drawing; 
using System.ComponentModel;
using System.Windows.Forms;

using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.DataEntryPanels;
using Alvavik.WinUIHybrid.Controllers;

namespace Alvavik.WinUIHybrid.Modules
{
	public class ArchivesSingleRecordModuleBase : SingleRecordModule
	{
		public ArchivesSingleRecordModuleBase()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		
                protected override void RegisterActions()
                {
                	base.RegisterActions ();
                	RedActions.AddSupportedAction("ViewHierarchy", new ActionModuleHandler(DoViewHier));

                }
		
                public override void UpdateActions()
                {
                    base.UpdateActions ();
                    // The check skips the update when ViewHierarchy is not registered, so the
                    // indexer is never asked for a missing action.
                    if (ActionExists("ViewHierarchy"))
                    {	
                        RedActions["ViewHierarchy", ModuleActivator].Enabled = DataAccessMode == EDataAccessMode.Online;
                    }
                }
		
                protected void DoViewHier(Object key, Object sender, System.EventArgs e)
                {
                	// A null result passes through the cast and skips the call. A non-null result
                	// that is not an ArchivesDirectoryModuleInfo throws InvalidCastException.
                	ArchivesDirectoryModuleInfo mi = (ArchivesDirectoryModuleInfo)TableModuleInfo.FindDataDirectoryModuleInfo();
                	if (mi != null)
                	{
                		// The key array is read from the summary view at the time of the call, so
                		// it follows whichever record is displayed.
                		ArchivesHierController.DoViewHier(mi, new ArchiveNumbers(DataEntryPanel.SummaryViewPanel.ReadablePrimaryKeyArray));
                	}
                }
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.moduleMessageDisplayer.Name = "moduleMessageDisplayer";
			this.moduleMessageDisplayer.Size = new System.Drawing.Size(795, 18);
			this.LastAccessed = new System.DateTime(2005, 3, 15, 10, 3, 23, 656);
			this.Name = "ArchivesGroupSingleRecordModule";
			this.Size = new System.Drawing.Size(795, 490);
			this.Controls.SetChildIndex(this.moduleMessageDisplayer, 0);
			this.Size = new System.Drawing.Size(843, 490);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
