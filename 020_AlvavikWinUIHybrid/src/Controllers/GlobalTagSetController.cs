/*
 * Opens, closes and edits a global tag set, and splits it into local tag sets, one per module.
 * OpenTagSet loads a GlobalTagSets row and its tag types into currentTagSet, then raises
 * TagSetOpened. CloseTagSet clears it and raises TagSetClosed. LaunchGenerateLocalTagSets needs an
 * open tag set: it runs ActuallyGenerateLocalTagSets on a delegate's worker thread while a modal
 * progress form is shown, and that worker calls GenerateLocalTagSet for each tag type that has
 * records. The worker and the UI thread share progressInfo, formProgress, recordsCounted,
 * exceptionMessage, tagSetList and tagSetHeading.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;

using Alvavik.SystemFramework;

using Alvavik.WinUIHybrid.Configuration;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.Tags;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraTreeList;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraPrinting;


using AMS.Profile;

namespace Alvavik.WinUIHybrid.Controllers
{
	/// <summary>
	/// Summary description for GlobalTagSetController.
	/// </summary>
	public class GlobalTagSetController
	{
			
		#region Internal Events

		//**************************************
		// Events
		//**************************************

		public event EventHandler TagSetOpened;
		public event EventHandler TagSetClosed;
		
		#endregion
	
		#region Accessor Methods

		//**************************************
		// Accessor Methods
		//**************************************

		public virtual string TagSetCaption
		{
			get { 
				// Prefixes the open tag set's trimmed name, e.g. a name of "Review  " gives
				// "Tag:Review".
				return "Tag:" + currentTagSet.Name.Trim();}
		}
		
		//**************************************
		// Active
		//**************************************
		
		public bool IsActive
		{
			get { 
				return isActive;}
			set 
			{ 
				// Assigning the current value is a no-op; no event is raised here in either case,
				// unlike OpenTagSet and CloseTagSet.
				if (isActive == value)
					return;

				isActive = value;
			}
		}
		
		public int TagSetsId
		{
			get { 
				// -1 stands for no open tag set.
				if (currentTagSet != null)
					return currentTagSet.Id;
				else
					return -1;
			}
		}
		
		public GlobalTagSets CurrentTagSet
		{
			get { 
				return currentTagSet;}
			set 
			{ 
				// Replacing the tag set here leaves isActive unchanged and raises neither
				// TagSetOpened nor TagSetClosed.
				if (currentTagSet == value)
					return;

				currentTagSet = value;
			}
		}
		
		#endregion
		#region Constructors
		//**************************************
		// Constructors
		//**************************************

		public GlobalTagSetController(SystemStatusInfo systemStatus)
		{
			this.systemStatus = systemStatus;
		}
		#endregion

		#region Public Methods

		//**************************************
		// Public Methods
		//**************************************
				
		public void OpenTagSet (int tagID)
		{ 
			StartProgress("Opening Tag Set");
			
			GlobalTagSets globalTagSets = new GlobalTagSets();
						
			globalTagSets.LoadByPrimaryKey(tagID);
			
			// Tag types are loaded now because local tag set generation walks
			// CurrentTagSet.TagTypes and sizes its progress range by their count.
			globalTagSets.LoadTagTypes();
			
			currentTagSet = globalTagSets;
			
			isActive = true;

			FinishProgress();
			
			// Raised only after the new tag set is current and progress has finished, so handlers
			// see the new state.
			OnTagSetOpened (EventArgs.Empty);
		}
		
		/// <summary>
		/// Works on its own loaded copy, independent of currentTagSet; an id that matches no row
		/// does nothing, and changes are saved only when the dialog was not cancelled.
		/// </summary>
		public static void EditTag (int tagID)
		{		
			GlobalTagSets globalTagSets = new GlobalTagSets();
			
			globalTagSets.LoadByPrimaryKey(tagID);
						
			if (globalTagSets.RowCount > 0)
			{ 	FormGlobalSearchResultProperties frm = new 
					FormGlobalSearchResultProperties (globalTagSets);
				
				frm.ShowDialog();
			
				if (! frm.IsCancelled())
					globalTagSets.Save();
			}
		}
		
		public void CloseTagSet ()
		{ 
			// Closing when nothing is open does nothing and raises no event.
			if (currentTagSet != null)
			{ 
				currentTagSet = null;
				
				isActive = false;
				
				OnTagSetClosed (EventArgs.Empty);
			}
		}
		
		#endregion
		#region Raise Events
		
		public virtual void OnTagSetOpened(EventArgs ea)
		{
			if (TagSetOpened != null)
				TagSetOpened(this, ea);
		}

		public virtual void OnTagSetClosed(EventArgs ea)
		{
			if (TagSetClosed != null)
				TagSetClosed(this, ea);
		}
		
		#endregion
		
		#region Helpers

		//**************************************
		// Helpers
		//**************************************
				
		public void StartProgress(string caption)
		{
			// With a null SystemStatusInfo from the constructor, progress reporting is skipped.
			if (systemStatus != null)
				systemStatus.StartProgress(caption);
		}
		
		public void FinishProgress()
		{
			if (systemStatus != null)
				systemStatus.FinishProgress();
		}
		
		#endregion
		
		#region Generate Local Tag Sets From dept tagsets
		
		/// <summary>
		/// Runs on the worker thread started by BeginGenerateLocalTagSets. The do/while handles the
		/// current row before MoveNext, so the RowCount check keeps it off an empty set. It returns
		/// true in every completed run; failures reach the caller as exceptions from EndInvoke.
		/// </summary>
		protected bool ActuallyGenerateLocalTagSets ()
		{   
			GlobalTagRecordTypes types;
			
			types = CurrentTagSet.TagTypes;
			
			if (types.RowCount > 0)
			{ 
				
				types.Rewind();
				
				do
				{ types.LoadTagSetRecords();
					
					// Types without tag records create no local tag set but still advance progress
					// by one.
					if (types.TagRecords.RowCount > 0)
						GenerateLocalTagSet (types);
					
					progressInfo.CurrentPosition ++;
					
				} while (types.MoveNext());

			}
			
			return true;
		}

		protected IAsyncResult BeginGenerateLocalTagSets(AsyncCallback callback, object asyncState)
		{
			GenerateLocalTagSetsDelegate method = new GenerateLocalTagSetsDelegate(this.ActuallyGenerateLocalTagSets);
			// BeginInvoke runs the method on a thread-pool thread and returns at once;
			// OnGenerateLocalTagSetsCompletion is called when it ends.
			return method.BeginInvoke(callback, asyncState);
		}

		protected delegate bool GenerateLocalTagSetsDelegate();
		
		protected void OnGenerateLocalTagSetsCompletion (IAsyncResult asyncResult)
		{
			System.Runtime.Remoting.Messaging.AsyncResult result =
				(System.Runtime.Remoting.Messaging.AsyncResult)asyncResult;
			
			try
			{
				// EndInvoke rethrows a worker exception, so recordsCounted becomes true only on
				// success; on failure the message is kept for LaunchGenerateLocalTagSets.
				recordsCounted =
					((GenerateLocalTagSetsDelegate)result.AsyncDelegate).EndInvoke (asyncResult);
			}
			catch (Exception ex)
			{
				exceptionMessage = ex.Message;
			}
			finally
			{
				// Finish is called on success and failure alike, so the progress form is signalled
				// whatever the outcome.
				formProgress.Finish();
			}
		}
		
		private void GenerateLocalTagSet (GlobalTagRecordTypes type)
		{ 
			TableModuleInfo tableModuleInfo =
				ModuleInfoCollection.GetTableModuleInfo (type.DirectoryName.Trim(), type.ModuleName.Trim()); 

			// A type with no matching TableModuleInfo is skipped and adds nothing to the result
			// list.
			if (tableModuleInfo != null)
			{ 
				string viewScopeCaption;

				string tagName;

				progressInfo.Description = tableModuleInfo.DataDirectory.Caption + " - " + 
					tableModuleInfo.Caption;
					
				TagSets tagSets = new TagSets();
			
				tagSets.ConnectionString = 
					tableModuleInfo.DataDirectory.ConnectionStrings[tableModuleInfo.MasterEntityTableName];

				// Shared and SystemWide give "Shared Tags", Uncataloged and Individual give "My
				// Tags", and any other scope uses the raw s_ViewScope text.
				switch (CurrentTagSet.ViewScopeEnum)
				{ case RecordSetViewScope.Shared : 
					case RecordSetViewScope.SystemWide :
						viewScopeCaption = "Shared Tags"; break;
					case RecordSetViewScope.Uncataloged :
					case RecordSetViewScope.Individual :
						viewScopeCaption = "My Tags"; break;
					default :
						viewScopeCaption = CurrentTagSet.s_ViewScope; break;
				}
					
				tagSetHeading = CurrentTagSet.s_Name;
				
				tagName = GetTagName (tableModuleInfo);

				// The local tag set copies creator, scope, description and the date and modifier
				// fields from the global one, but takes its possibly numbered name from
				// GetTagName.
				tagSets.CreateNewRecordSet(tableModuleInfo.MasterEntityTableName, 
					CurrentTagSet.s_Creator,
					CurrentTagSet.ViewScopeEnum,
					CurrentTagSet.s_Description);

				tagSets.DateCreated = CurrentTagSet.DateCreated;

				tagSets.Modifier = CurrentTagSet.s_Modifier;

				tagSets.DateModified = CurrentTagSet.DateModified;
					
				tagSets.Name = tagName;
					
				tagSets.Save();

				// Records go to the same connection as the new tag set and are linked by the Id
				// read after tagSets.Save().
				TagSetRecords newTagSetRecords = new TagSetRecords();
					
				newTagSetRecords.ConnectionString = 
					tableModuleInfo.DataDirectory.ConnectionStrings[tableModuleInfo.MasterEntityTableName];

				type.TagRecords.Rewind();
				
				// The caller reaches this only when TagRecords has rows, so the do/while starts on
				// a real record.
				do
				{	
					newTagSetRecords.AddNew();

					newTagSetRecords.TagSetsID = tagSets.Id;

					newTagSetRecords.Reckey = type.TagRecords.Reckey;

					newTagSetRecords.Rank = type.TagRecords.Rank;
				} while (type.TagRecords.MoveNext());

				newTagSetRecords.Save();

				// Each entry begins with a newline, so splitting tagSetList later yields an empty
				// first element, then one line per created tag set.
				tagSetList.Append(Environment.NewLine + tableModuleInfo.DataDirectory.Caption + " - " +
					tableModuleInfo.Caption + " - " + viewScopeCaption + " - " + tagName);
			}
		}
		
		/// <summary>
		/// Keeps the global name when no tag set of that name exists for the table; with n matches
		/// it appends n+1, e.g. "Review" with 2 matches becomes "Review3".
		/// </summary>
		private string GetTagName (TableModuleInfo tableModuleInfo)
		{ 
			string baseTagName =  CurrentTagSet.s_Name;
			
			TagSets tagSets = new TagSets();
			
			tagSets.ConnectionString = 
				tableModuleInfo.DataDirectory.ConnectionStrings[tableModuleInfo.MasterEntityTableName];

			int simTagSets = tagSets.GetTagSetCount (baseTagName, tableModuleInfo.MasterEntityTableName);
			
			if (simTagSets > 0)
				return baseTagName + (simTagSets + 1).ToString();
			else
				return baseTagName;
		}
		
		public void LaunchGenerateLocalTagSets (Form parentForm)
		{
			// The progress maximum is the number of tag types, matching one step per type in
			// ActuallyGenerateLocalTagSets.
			progressInfo = new ProgressInfo (BusinessHybrid.Language.Language.TranslateMessage
				("Generating local tag sets - [" + CurrentTagSet.s_Name + "]"),
				"", 0, CurrentTagSet.TagTypes.RowCount); 

			formProgress = new FormProgress (progressInfo);

			// Reset before each run so an earlier success cannot mask a failure in this one.
			recordsCounted = false;
			
			tagSetList = new StringBuilder();
			
			BeginGenerateLocalTagSets
				(new AsyncCallback (OnGenerateLocalTagSetsCompletion), null);

			// ShowDialog blocks here while the worker runs; the shared fields below are read only
			// after it returns.
			formProgress.ShowDialog (parentForm);
			
			if (! recordsCounted)
			{ 
				QuickForms.NormalMessage ("Local tag set generation failed due to the following error: [" +
					exceptionMessage  + "].  Must abort.");
				
				return;
			}
						
			HTMLTools html = new HTMLTools();

			DataTable dtReportData = html.CreateSimpleReportTable("Results");

			// The heading row holds the global tag set's name, set by the worker; one row per line
			// of tagSetList follows.
			html.AddRowSimpleHTMLReport(dtReportData, 0, null, tagSetHeading, null);

			string [] tagSetArray = RedString.Split(tagSetList.ToString(), Environment.NewLine);

			foreach (string tagSetLine in tagSetArray)
			{ 
				html.AddRowSimpleHTMLReport(dtReportData, 0, null, null, tagSetLine);
			}
			 
			FormHtml frmTagSetList = new FormHtml(dtReportData, "Local Tag Sets Created");
			 
			frmTagSetList.ShowDialog(parentForm);
		}
		
		#endregion
		
		#region Protected Members
		
		protected bool isActive = false;
		
		protected GlobalTagSets currentTagSet = null;
		
		protected SystemStatusInfo systemStatus;

		/// <summary>
		/// This field and those below are written by the worker and read by
		/// LaunchGenerateLocalTagSets after the progress form returns.
		/// </summary>
		private ProgressInfo progressInfo;

		private bool recordsCounted;
			
		private FormProgress formProgress;

		private string exceptionMessage;

		private StringBuilder tagSetList;
		
		private string tagSetHeading; 
		#endregion

	}
}
