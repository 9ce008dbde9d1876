using System;
using System.Data;
using System.Collections;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Tags
{
	/// <summary>
	/// This class is used to represent rows in the '[GlobalTagSets]' table.
	/// Each global tag set object is associated with a set of globaltagrecordtypes,
	/// which are what separate each module/table pair, and within each globaltagtype
	/// is a group of globaltagrecords, which bind together a reckey and a tag name
	/// for that rectype (in the original implementation).  Note that in both the
	/// sql server and the access versions, there is a recordtype column.  However,
	/// this column is not used in the access implementation.
	/// You can add custom functionality to this class by creating a new class which 
	/// inherits from this one and calling the AddNewRowFilter method in the constructor.
	/// </summary>
	public class GlobalTagSets : _GlobalTagSets, IPropertiesEntity
	{

		#region IPropertiesEntity methods and properties

		public string PropertyTypeLabel { get{ return "Global Tag Set";}}
		public bool SupportsBuiltIn{get{return false;}}
		public string BuiltInOptionText{get{return string.Empty;}}
		public string TableName{get{return string.Empty;}set{}}
		/// <summary>
		/// Names the properties that hold the display name and description.
		/// </summary>
		public string NamePropertyName{get{return "s_Name";}}
		public string DescriptionPropertyName{get{return "Description";}}
		public string TableNamePropertyName{get{return string.Empty;}}

		// methods converted from PropertiesBase
		/// <summary>
		/// Returns all Non-Builtin views for this table.
		/// </summary>
		public void	GetAllNonBuiltIn()
		{
			Where.WhereClauseReset();
			// Excludes only the BuiltIn scope; all other scopes, including Undefined values, are
			// returned.
			Where.ViewScope.Value = RecordSetViewScope.BuiltIn.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.NotEqual;
			Query.Load();
		}
		
		/// <summary>
		/// Gets User-Only properties, should be identical to GetAllNonBuiltIn for these classes.
		/// </summary>
		/// <param name="currentUser"></param>
		public void GetForUsersOnly(string tableName,string currentUser)
		{
			GetUsersTagSetsOnly(currentUser);
		}

		
		/// <summary>
		/// Gets all, should be identical to GetAllNonBuiltIn for these classes.
		/// </summary>
		/// <param name="currentUser">the user we will also get user-specific values for</param>
		public void GetForAll(string tableName,string currentUser)
		{
			GetAllScopeTagSets(currentUser);
		}

		/// <summary>
		/// Creates a new tagset/recordset.  We do not yet create the child records and properties,
		/// so those will need to be done by the calling control.
		/// </summary>
		/// <param name="name">name</param>
		/// <param name="description">description</param>
		/// <param name="tableName">use for the database, but in tag case, is not necessarily identical to module name</param>
		/// <param name="currentUser">the current user name, to be saved as the text only</param>
		/// <param name="scope">the view scope for this tagset</param>
		public void CreateNew(string name, string description, string tableName, string currentUser, RecordSetViewScope scope)
		{
			CreateNewRecordSet(currentUser, scope, name,description);
		}
		#endregion

		protected GlobalTagRecordTypes tagTypes;
		public GlobalTagRecordTypes TagTypes
		{
			get
			{
				// needsToBeReloaded starts true and is never cleared here, so each read reloads
				// the tag types.
				if(tagTypes == null || needsToBeReloaded)
				{
					LoadTagTypes();
				}
				return tagTypes;
			}
			set
			{
				if(tagTypes == value)
				{
					return;
				}
				tagTypes = value;
			}
		}

		public RecordSetViewScope ViewScopeEnum
		{
			get
			{
				try
				{
					// An unparsable or null scope maps to Undefined instead of throwing.
					return (RecordSetViewScope)Enum.Parse(typeof(RecordSetViewScope), s_ViewScope);
				}
				catch
				{
					return RecordSetViewScope.Undefined;
				}
			}
		}

		protected bool needsToBeReloaded = true;

		/// <summary>
		/// call the superclass constructor.
		/// </summary>
		public GlobalTagSets()
		{
		}

		/// <summary>
		/// Gets global/usertags that are yours, or all.  This is the method called any time
		/// a module calls Assignprops.
		/// </summary>
		public void GetTagSets()
		{
			Where.WhereClauseReset();
			Query.Load();
		}

		public void GetAllScopeTagSets(string currentUser)
		{
			Where.WhereClauseReset();

			// Produces (ViewScope = All OR Creator = user): shared sets plus every set the user
			// created, of any scope.
			Query.AddConjunction(WhereParameter.Conj.AND);
			Query.OpenParenthesis();
			
			Where.ViewScope.Value = RecordSetViewScope.All.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;
			Where.ViewScope.Conjuction = WhereParameter.Conj.OR;

			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;
			Where.Creator.Conjuction = WhereParameter.Conj.OR;

			Query.CloseParenthesis();

			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);

			Query.Load();
		}
		

		public bool LoadByUserAndTagName(string user, string tagName)
		{
			Where.WhereClauseReset();

			Where.Creator.Value = user;
			Where.Creator.Operator = WhereParameter.Operand.Equal;

			Where.Name.Value = tagName;
			Where.Name.Operator = WhereParameter.Operand.Equal;
			return( Query.Load());
		}

		public void GetUsersTagSetsOnly(string currentUser)
		{
			Where.WhereClauseReset();

			Where.Creator.Value = currentUser;
			Where.Creator.Operator = WhereParameter.Operand.Equal;

			// Both conditions must hold, so a user's shared sets are excluded.
			Where.ViewScope.Value = RecordSetViewScope.UserOnly.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;

			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			
			Query.Load();
		}

		public void GetSharedTagSetsOnly()
		{
			Where.WhereClauseReset();
			
			Where.ViewScope.Value = RecordSetViewScope.All.ToString();
			Where.ViewScope.Operator = WhereParameter.Operand.Equal;

			Query.AddOrderBy("Name", WhereParameter.Dir.ASC);
			
			Query.Load();
		}

		/// <summary>
		/// Adds a new tag set row with the given name, creator, scope and description.
		/// The row is not saved here.
		/// </summary>
		/// <param name="currentUser"></param>
		/// <param name="scope"></param>
		/// <param name="name"></param>
		/// <param name="description"></param>
		public void CreateNewRecordSet(string currentUser, RecordSetViewScope scope, string name, string description)
		{
			AddNew();
			Name = name;
			Creator = currentUser;
			ViewScope = scope.ToString();
			Description = description;
			// Created and modified times are taken from the local clock with two separate calls,
			// so they can differ slightly.
			DateCreated = DateTime.Now;
			DateModified = DateTime.Now;
			Modifier = currentUser;
		}

		public void LoadTagTypes()
		{
			// With no current tag set, tagTypes becomes null and callers that dereference it will
			// throw.
			if(RowCount > 0)
			{
				tagTypes = new GlobalTagRecordTypes();
				tagTypes.ConnectionString = ConnectionString;
				tagTypes.LoadByGlobalTagSet(Id);
			}
			else
			{
				tagTypes = null;
			}
		}
		
		public void AddRecordsToRecordSet(string directoryName, string moduleName, ArrayList records)
		{
			if (tagTypes == null)
				LoadTagTypes();

			// One record-type row exists per directory and module pair; it is created and saved at
			// once so its Id is available for the child rows.
			DataRow dr = tagTypes.FindBy(directoryName,moduleName);
			if (dr == null)
			{
				tagTypes.AddNew();
				tagTypes.DirectoryName = directoryName;
				tagTypes.ModuleName = moduleName;
				tagTypes.GlobalTagSet = Id;
				tagTypes.Save();
			}
			else
			{
				tagTypes.MoveToDataRow(dr);
				// the tag types entry already exists, so we will keep it.
			}
			if (tagTypes.TagRecords  == null)
			{
				tagTypes.TagRecords = new GlobalTagRecords();
				tagTypes.TagRecords.ConnectionString = tagTypes.ConnectionString;
			}
			GlobalTagRecords records2 = tagTypes.TagRecords;

			// The ArrayList must hold boxed ints, or the cast in the loop throws.
			foreach (int record in records)
			{
				records2.AddNew();
				records2.GlobalTagRecordType = tagTypes.Id;
				records2.Reckey = record;
				records2.Rank = 0;
			}
			try
			{
				// Save errors are swallowed as a whole, so the failure of a batch, duplicates
				// included, is silent.
				records2.Save();
			}
			catch(Exception)
			{
				// ignore exception, any duplicates will be ignored
			}
        }

		/// <summary>
		/// Because we are dealing with several levels deep here, we will deal with this quick delete of the globaltagrecords
		/// in a special way. 
		/// </summary>
		public void QuickDelete()
		{
			if (RowCount > 0)
			{
				// Child tag records are deleted first, then the types, then the set, so no child
				// outlives its parent.
				LoadTagTypes();
				if (tagTypes.RowCount > 0)
				{
					do
					{
						tagTypes.QuickDeleteTagRecords();
					}
					while (tagTypes.MoveNext());
				}
				tagTypes.DeleteAll();
				this.MarkAsDeleted();
				tagTypes.Save();
				Save();
			}
		}

		public static void QuickDelete(string user, string tagName)
		{
			GlobalTagSets tagSet  = new GlobalTagSets();
			tagSet.LoadByUserAndTagName(user,tagName);
			if (tagSet.RowCount > 0)
			{
				// No row-count check on tagTypes here, so the loop runs once even when the set has
				// no types.
				tagSet.LoadTagTypes();
				do
				{
					tagSet.tagTypes.QuickDeleteTagRecords();
				}
				while (tagSet.tagTypes.MoveNext());
				tagSet.tagTypes.DeleteAll();
				tagSet.DeleteAll();
				tagSet.tagTypes.Save();
				tagSet.Save();
			}
		}

		#region IPropertiesEntity Explicit Interface Members

		/// <summary>
		/// Explicit implementation of IPropertiesEntity, use "As" call 
		/// if data class is known else - IsColumnNull(string name) is available.
		/// </summary>
		bool IPropertiesEntity.IsColumnNull(string pName)
		{
			return (base.IsColumnNull(pName));
		}

		/// <summary>
		/// Explicit implementation of IPropertiesEntity, use "As" call 
		/// if data class is known else - RowCount is available.
		/// </summary>
		int IPropertiesEntity.RowCount
		{
			get
			{
				return (base.RowCount);
			}
		}

		/// <summary>
		/// Explicit implementation of IPropertiesEntity, use "As" call 
		/// if data class is known else - RowState() is available.
		/// </summary>
		DataRowState IPropertiesEntity.RowState()
		{
			return (base.RowState());
		}
		#endregion
	}
}
