using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.CustomEditors;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.SystemFramework;

using DevExpress.XtraEditors.Controls;


namespace Alvavik.WinUIHybrid.Handlers
{
	/// <summary>
	/// Shared base for lookup-style handlers; each subclass decides in LoadData where its code list
	/// comes from.
	/// </summary>
	public abstract class RedAuthorityBaseHandler : RedTextEditBaseHandler
	{
		protected delegate void SetDataSourceDelegate(object data);

		bool alwaysStandardTextEditStyle = false;
		public bool AlwaysStandardTextEditStyle
		{
			get { return alwaysStandardTextEditStyle; }
			set { alwaysStandardTextEditStyle = value; }
		}

		/// <summary>
		/// Guards so re-applying repository properties never attaches the same event handlers
		/// twice.
		/// </summary>
		bool enterEventAdded = false;
		bool AlreadyAddedEvent = false;

		protected abstract void LoadData();

		public override string SearchValue
		{
			get
			{
				return base.SearchValue;
			}
			set
			{
				base.SearchValue = value;

				// Mirror the search value into the editor once the control exists.
				if (controlHandled != null)
					LookUpEdit.EditValue = value;
			}
		}

		public LookUpEdit LookUpEdit
		{
			get { return (LookUpEdit)controlHandled; }
		}

		public override bool CanBrowseAuthorityTable
		{
			get
			{
				return false;
			}
		}

		public override bool CanZanadoo
		{
			get
			{
				return true;
			}
		}

		public RedAuthorityBaseHandler(IControlInformation info) : base(info)
		{
		}

		public override RepositoryItem CreateRepository()
		{
			return repositoryHandled = new RepositoryItemRedLookupEdit();
		}



		public override void SetRepositoryProperties(DevExpress.XtraEditors.Repository.RepositoryItem item)
		{
			if (enterEventAdded == false)
			{
				// Called when a user enters the control - free up the search string
				item.Enter += new EventHandler(RedLookupEdit_Enter);
				item.ParseEditValue += new ConvertEditValueEventHandler(item_ParseEditValue);
				enterEventAdded = true;
			}

			SetRepositoryLookupProperties((RepositoryItemLookUpEdit)item);
		}
		
		public void ShowPopup()
		{
			if (LookUpEdit != null)
				LookUpEdit.ShowPopup();
		}

		public override bool ReadOnly
		{
			get
			{
				return base.ReadOnly;
			}
			set
			{
				// Unchanged values return early so the code list is not reloaded for nothing.
				if (ReadOnly == value)
					return;

				base.ReadOnly = value;
				
				// Cached repository
				if (RepositoryHandled is RepositoryItemLookUpEdit && info != null && info.FieldMetadata != null)
					SetRepositoryLookupProperties(RepositoryHandled as RepositoryItemLookUpEdit);
			}
		}




		protected virtual void SetRepositoryLookupProperties(RepositoryItemLookUpEdit lookUpEditRepository)
		{
			if (DesignMode == false)
			{
				try
				{
					this.RepositoryHandled = lookUpEditRepository;

					if (info.DataDirectoryInfo != null)
					{
						// Load the data - cached and left for a timer
						LoadData();

						lookUpEditRepository.NullText = "";

						// Read-only or forced fields keep a standard text box so search text can
						// still be typed; otherwise typing is blocked and only list values can be
						// picked.
						lookUpEditRepository.ReadOnly = ReadOnly;
						if (this.ReadOnly || AlwaysStandardTextEditStyle)
							lookUpEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
						else
							lookUpEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
						// if it's readonly then the search capability remains.

						if (repositoryBestFitAlready == false)
						{
							lookUpEditRepository.BestFit();
							repositoryBestFitAlready = true;
						}


						// The list drops down on double click only, F5 closes it, and typed text
						// auto-completes against the first column.
						lookUpEditRepository.ShowDropDown = ShowDropDown.DoubleClick;
						lookUpEditRepository.SearchMode = SearchMode.AutoComplete;
						lookUpEditRepository.AutoSearchColumnIndex = 0;
						lookUpEditRepository.CloseUpKey = new KeyShortcut(Keys.F5);

						if (AlreadyAddedEvent == false)
						{
							lookUpEditRepository.KeyUp += new KeyEventHandler(lookUpEditRepository_KeyUp);

							AlreadyAddedEvent = true;
						}
					}
				}
				catch (Exception e)
				{
					// Setup errors are shown as output rather than thrown, so a bad table does not
					// stop the form opening.
					Alvavik.WinUIHybrid.Forms.QuickForms.ShowOutput("["+e.ToString()+"]");
				}
			}
		}

		/// <returns>A flag indicating whether the editor is currently shown.  Use this flag to 
		/// reopen the editor.</returns>
		protected bool PrepareForDataSourceChange()
		{
			// If the form is bound to a grid, and the bound editor is the Authority file... close it.
			bool reopenEditor = false;
			GridControl gridControl = null;
			if (TheCreator != null && TheCreator is GridControl)
			{
				gridControl = (TheCreator as GridControl);
				// Only when this handler's editor is the grid's active one does it need closing
				// and reopening.
				if (gridControl.FocusedView != null && gridControl.FocusedView.ActiveEditor == LookUpEdit)
				{
					reopenEditor = true;
					gridControl.FocusedView.CloseEditor();
				}
			}

			return reopenEditor;
		}

		protected void RestoreStateAfterDataSourceChange(bool reopenEditor)
		{
			// Nothing to restore when the editor was not open before.
			if (reopenEditor == false)
				return;

			// If the form is bound to a grid, and the bound editor is the Authority file... reopen it.
			if (TheCreator != null && TheCreator is GridControl)
			{
				GridControl gridControl = (TheCreator as GridControl);
				if (gridControl.FocusedView != null)
				{
					gridControl.FocusedView.ShowEditor();
				}
			}
		}

		// This can presumably set the DataSource in a multithreaded parent process.
		protected void SetDataSource(object data)
		{
			try
			{
				// Null out the datasource first, if we have one defined (so the BindingContext doesn't get confused)
				(RepositoryHandled as RepositoryItemLookUpEdit).DataSource = null;
				(repositoryHandled as RepositoryItemLookUpEdit).DataSource = data;
				(RepositoryHandled as RepositoryItemLookUpEdit).DataSource = data;
			}
			catch (Exception e)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(e);
			}
		}

		public override void SetProperties()
		{
			base.SetProperties();

			if (DesignMode == false)
			{
				try
				{
					if (info.DataDirectoryInfo != null)
					{
						SetRepositoryProperties(this.LookUpEdit.Properties);
					}
				}
				catch (Exception e)
				{
					Alvavik.WinUIHybrid.Forms.QuickForms.ShowOutput("["+e.ToString()+"]");
				}
			}
		}

		public override System.Windows.Forms.Control CreateControl()
		{
            ControlHandled = new RedLookupEdit();

			// Hooked once per created control; the trimming below then runs on every value change.
			this.LookUpEdit.EditValueChanged += new EventHandler(LookUpEdit_EditValueChanged);

			// Even if this isn't set, it will get instantiated by the RedGrid process
			RepositoryHandled = this.LookUpEdit.Properties;

			return controlHandled;
		}

		/// <summary>
		/// Trimming assigns EditValue again, which re-enters this handler; the second pass finds
		/// nothing to change and stops.
		/// </summary>
		void LookUpEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Strip spaces on AUTHORITY but only doing value changed.

			if (this.LookUpEdit.EditValue != null && this.LookUpEdit.EditValue.ToString() != this.LookUpEdit.EditValue.ToString().Trim())
				this.LookUpEdit.EditValue = this.LookUpEdit.EditValue.ToString().Trim();

			TrimLookupCode();
		}

		/// <summary>
		/// Removes a leading "*" tag from each stacked part. Example: "*AB CD -- EF" splits into
		/// "*AB CD" and " EF", giving "CD -- EF". A part whose first space is at index 1 or earlier
		/// is kept whole.
		/// </summary>
		private void TrimLookupCode()
		{
			if (this.LookUpEdit.EditValue == null)
				return;

			string val = this.LookUpEdit.EditValue.ToString();
			if (val.ToString().IndexOf("*") != -1)
			{
				//Strip out the "* CD -- CD DESC" and convert it to what you'd like it to be
				// Remove the if stuff about "*" because a temporarily stacked value can be
				// "* TEMP* -- CD -- CD DESC

				StringBuilder finalCode = new StringBuilder();
				string[] stackedCodes = RedString.Split(val, " --");
				int positionOfAsterik;
				int indexOfFirstSpace;

				foreach (string stackedcode in stackedCodes)
				{
					if (finalCode.Length > 0)
						finalCode.Append(" --");

					positionOfAsterik = stackedcode.IndexOf("*");
					indexOfFirstSpace = stackedcode.IndexOf(" ");

					if (positionOfAsterik == 0 && indexOfFirstSpace > 1)
						finalCode.Append(stackedcode.Substring(indexOfFirstSpace + 1));
					else
						finalCode.Append(stackedcode);
				}

				this.LookUpEdit.EditValue = finalCode.ToString();
			}
		}


		public virtual void lookUpEditRepository_KeyUp(object sender, KeyEventArgs e)
		{
			LookUpEdit lookupEditor = sender as LookUpEdit;

			if (lookupEditor == null)
				return;

			// Ctrl+Delete clears the code to ""; Shift+1 sets "!"; both are ignored when
			// read-only.
			if (e.Control == true && e.KeyCode == Keys.Delete && lookupEditor != null && this.ReadOnly == false)
			{
				lookupEditor.EditValue = "";
			}

			if (e.Shift && e.KeyCode == Keys.D1 && lookupEditor != null && this.ReadOnly == false)
			{
				lookupEditor.EditValue = "!";
			}
		}

		/// <summary>
		/// In a grid the repository is shared by several editors; Enter points ControlHandled at
		/// the one the user actually entered.
		/// </summary>
		private void RedLookupEdit_Enter(object sender, EventArgs e)
		{
			if (sender is Alvavik.WinUIHybrid.CustomEditors.RedLookupEdit)
				ControlHandled = sender as RedLookupEdit;
		}

		public override void Zoom()
		{
			LookUpEdit.ShowPopup();
		}

		void item_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
		}

		
	}
}
