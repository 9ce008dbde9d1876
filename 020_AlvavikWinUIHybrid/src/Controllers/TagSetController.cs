/*
 * Opens, tracks and closes one tag set for the current module, and removes records from it. Each
 * OpenTagSet overload builds a TagSets object on the master entity's connection string, loads it
 * by a different key, and hands it to FinishOpening. FinishOpening stores it in the shared
 * currentTagSet and isActive state and raises TagSetOpened. RemoveSelectedItems and
 * PromptIfAppropriate act only while that state holds a set. CloseTagSet clears the state and
 * raises TagSetClosed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Controllers
{
	
	public class TagSetController : TagSetControllerBase
	{
		public event EventHandler TagSetOpened;
		public event EventHandler TagSetClosed;

		#region "Constructors"

		public TagSetController(Form parentForm, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities)
			: base(parentForm, dataDirectoryInfo, entities, null)
		{
		}

        public TagSetController(Form parentForm, DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
            : base(parentForm, dataDirectoryInfo, entities, systemStatus)
        {
        }

		#endregion

        #region "Public Methods"

		/// <summary>
		/// The master entity's mapping name both picks the connection string and serves as the
		/// table name in the lookup. The user and tag name narrow that lookup.
		/// </summary>
		public bool OpenTagSet(string User, string tagName)
		{
			this.StartProgress(OpeningTagRecordsString);

			TagSets tagSets = new TagSets();
			tagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
			tagSets.LoadByUserAndTableAndTagName(User, entities.MasterEntity.MappingName, tagName);

			return FinishOpening(tagSets);
		}

		public bool OpenTagSet(int recordId)
		{
			this.StartProgress(OpeningTagRecordsString);

			TagSets tagSets = new TagSets();
			tagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
			tagSets.LoadByPrimaryKey(recordId);

			return FinishOpening(tagSets);
		}

		/// <summary>
		/// Only modules whose loading entity implements ITagKey may use tag sets; otherwise the
		/// user is told and false is returned. If the dialog's KeySelected is -1, no progress is
		/// started and false is returned.
		/// </summary>
		public bool OpenTagSet()
		{
			ITagKey currentEntity = entities.EntityForLoading as ITagKey;

			if (currentEntity == null)
			{
				QuickForms.NormalMessage("The current module does not support tag sets.");
				return false;
			}
			
			FormSelectTagSet _selectSet = 
				new FormSelectTagSet(this, entities.MasterEntity.MappingName, dataDirectoryInfo);
			
			_selectSet.ShowDialog();
			
			if (_selectSet.KeySelected != -1)
			{
				this.StartProgress(OpeningTagRecordsString);

				TagSets tagSets = new TagSets();
				tagSets.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
				tagSets.LoadByPrimaryKey(_selectSet.SelectedTagSetKey);

				return FinishOpening(tagSets);			
			}

			return false;
		}

		/// <summary>
		/// Each opening path calls StartProgress first, so both branches here call FinishProgress.
		/// An empty lookup (RowCount 0) leaves any already open set and isActive unchanged. Set
		/// records are loaded before the set becomes current and before TagSetOpened fires, so
		/// handlers see the loaded set.
		/// </summary>
		private bool FinishOpening(TagSets tagSets)
		{			
			if (tagSets.RowCount==0)
			{
				this.FinishProgress();
				return false;
			}
			
			tagSets.LoadSetRecords();

			this.currentTagSet = tagSets;
			this.isActive = true;
			this.FinishProgress();
			OnTagSetOpened(EventArgs.Empty);
			return true;

		}

		/// <summary>
		/// TagSetClosed is raised only when a set was open, so a second call does nothing.
		/// </summary>
		public void CloseTagSet()
		{
			if (this.currentTagSet != null)
			{
				this.currentTagSet = null;
				this.isActive = false;
				OnTagSetClosed(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Nothing happens unless a set is open and the loading entity implements ITagKey.
		/// Deletions are saved at once under the current identity's name.
		/// </summary>
		public void RemoveSelectedItems(ArrayList items)
		{			
			if (this.isActive && entities.EntityForLoading is ITagKey)
			{
				this.StartProgress(RemovingTagRecordsString);		
				this.currentTagSet.DeleteRecordsInRecordSet(items, (ITagKey)entities.EntityForLoading);
				this.currentTagSet.Save(RedSecurity.CurrentIdentity.Name);
				this.FinishProgress();
			}
		}
						
		/// <summary>
		/// clearFilter defaults to true. Only when a filter is active and a set is open does the
		/// prompt set it. In that case false is returned only if the prompt was cancelled.
		/// </summary>
		public bool PromptIfAppropriate(bool filterActive, out bool clearFilter)
		{
			clearFilter = true;

			if (filterActive && this.currentTagSet != null)
			{
				FormTagSetPrompt _prompt = new FormTagSetPrompt(this.currentTagSet);
				_prompt.ShowDialog();
				clearFilter = _prompt.ClearFilter;
				return (!_prompt.IsCancelled());								
			}
			return true;
		}

		#endregion

		#region "Protected Methods"

		protected virtual void OnTagSetOpened (EventArgs e)
		{
			if (TagSetOpened != null)
			{
				TagSetOpened(this, e);
			}
		}

		protected virtual void OnTagSetClosed (EventArgs e)
		{
			if (TagSetClosed != null)
			{
				TagSetClosed(this, e);
			}
		}


		#endregion			
	}
}
