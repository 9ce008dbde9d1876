using System;
using System.Data;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for PortableDataScope.
	/// </summary>
	public class PortableDataScope

	{
		private const string DefaultPictureColumnName="DynamicPicture";
		
		/// <summary>
		/// Flag tells whether large or small data set loading is used.
		/// Default = SmallDataSet
		/// </summary>
		private EDataGetMode dataGetMode=EDataGetMode.SmallDataSet;    
		/// <summary>
		/// Local GridSettings.
		/// If specified, the user will see local grid settings
		/// </summary>
		/// 
		protected UserGridSettings localGridSettings;

		/// <summary>
		/// Array of primary keys that are selected by user
		/// </summary>
		protected int[] selectedPrimaryKeyValues;

		/// <summary>
		/// All Visible rows keys
		/// <remarks>we need to set this property to resolve Db problem for in-sister-table grid columns filters</remarks>
		/// </summary>
		protected int[] allVisibleGridPrimaryKeyValues;

		/// <summary>
		/// Tag set id. -1 means that no tag set is used
		/// </summary>
		protected int tagSetID=-1;

		/// <summary>
		/// Specifies whether a Tag Is active or not
		/// </summary>
		protected bool isTagActive;

		/// <summary>
		/// Filter object. Default values is null. If it is not null, it means that the filter is active
		/// </summary>
		protected Filter filter;

		/// <summary>
		/// GetFilter object
		/// </summary>
		protected Filter getFilter;

		/// <summary>
		/// ArchiveRangeFilter 
		/// </summary>
		protected Filter archiveRangeFilter;

		/// <summary>
		/// Current View
		/// </summary>
		protected ISetBusinessEntity currentView;

		/// <summary>
		/// DataDir object
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo;

		/// <summary>
		/// Table name
		/// </summary>
		protected EntityTableNames tableName;

		public EDataGetMode DataGetMode
		{
			get{return this.dataGetMode;}
			set
			{
				if(this.dataGetMode==value)
					return;
				this.dataGetMode=value;
			}
		}

		public UserGridSettings LocalGridSettings
		{
			get{return this.localGridSettings;}
			set{this.localGridSettings=value;}
		}

		public int[] SelectedPrimaryKeyValues
		{
			get{return this.selectedPrimaryKeyValues;}
			set{this.selectedPrimaryKeyValues=value;}
		}

		public int[] AllVisibleGridPrimaryKeyValues
		{
			get{return this.allVisibleGridPrimaryKeyValues;}
			set{this.allVisibleGridPrimaryKeyValues=value;}
		}

		public int TagSetID
		{
			get{return this.tagSetID;}
			set
			{
				if(this.tagSetID==value)
					return; 
				this.tagSetID=value;
			}
		}

		public bool IsTagActive{get{return this.tagSetID!=-1;}}

		public bool IsFilterActive
		{
			get
			{
				if(this.filter!=null)
					return true;
				return false;
			}
		}

		public Filter Filter
		{
			get{return this.filter;}
			set{this.filter=value;}
		}

		public bool IsGetActive
		{
			get
			{
				if(this.getFilter!=null)
					return true;
				return false;
			}
		}

		public Filter GetFilter
		{
			get{return this.getFilter;}
			set
			{
				if(this.getFilter==value)
					return; 
				this.getFilter=value;
			}
		}

		public bool IsArchiveRangeActive
		{
			get
			{
				if(this.archiveRangeFilter!=null)
					return true;
				return false;
			}
		}

		public Filter ArchiveRangeFilter
		{
			get{return this.archiveRangeFilter;}
			set
			{
				if(this.archiveRangeFilter==value)
					return; 
				this.archiveRangeFilter=value;
			}
		}

		public ISetBusinessEntity CurrentView
		{
			get{return this.currentView;}
			set
			{
				if(this.currentView==value)
					return; 
				this.currentView=value;
			}
		}

		public bool UsingSelectedRows
		{
			get
			{
				if (this.SelectedPrimaryKeyValues != null && this.SelectedPrimaryKeyValues.Length > 1)
					return true;
				return false;
			}
		}


		public PortableDataScope(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName)
		{
			this.dataDirectoryInfo=dataDirectoryInfo;
			this.tableName=tableName;
		}

		/// <returns>The boolean value whether this filter was applied or not</returns>
		protected bool ApplySelectedRowsFilter(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, bool useEntityForLoading)
		{
			if (!this.UsingSelectedRows)
				return false;

			WhereClauseInfo clauseInfo=new WhereClauseInfo();
			clauseInfo.TableName=entitiesInfo.MasterEntityTableName;
			clauseInfo.FieldName=entitiesInfo.PrimaryKeyColumn;
			clauseInfo.Operator=WhereParameter.Operand.In;
			clauseInfo.Value=RedString.GetInClause(this.SelectedPrimaryKeyValues);

			Filter filter=new Filter(this.tableName.ToString(), this.dataDirectoryInfo);
			filter.AddWhereClause(clauseInfo);
			filter.ApplyFilter(entitiesInfo, useEntityForLoading, true);

			return true;
		}

		/// <summary>
		/// public Alvavik.BusinessHybrid.Entities.EntitiesInfo GetScopedEntitiesInfo()
		/// </summary>
		public Alvavik.BusinessHybrid.Entities.EntitiesInfo GetScopedEntitiesInfo()
		{
			return GetScopedEntitiesInfo(true, false);
		}

		public Alvavik.BusinessHybrid.Entities.EntitiesInfo GetScopedEntitiesInfo(bool useEntityForLoading, bool ignoreGet)
		{
			return GetScopedEntitiesInfo(useEntityForLoading, ignoreGet, true);
		}

		/// <summary>
		/// Builds the query in a fixed order: base filter, get filter, archive range, view fields
		/// and sort, then either the selected rows or the tag set, and last the row cap. Each
		/// filter's third argument is true only when no row selection is in effect.
		/// </summary>
		public Alvavik.BusinessHybrid.Entities.EntitiesInfo GetScopedEntitiesInfo(bool useEntityForLoading, bool ignoreGet, bool setMaxRecordsIfLocalFilter)
		{
			Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo=
				Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(this.tableName);

			entitiesInfo.ConnectionString=this.dataDirectoryInfo.ConnectionStrings[entitiesInfo.EntityTableName.ToString()];

			// Side effect: this can overwrite SelectedPrimaryKeyValues with every visible grid
			// key, and that changes UsingSelectedRows for every step below.
			if (!useEntityForLoading)
			{
				// consider the case when user wants to load data into a SetBusinessEntity but filter
				// references other sister tables.
				// We must attach filter references to the setEntity but this may become
				// unnecessary complex and non-optimal
				// Our approach is to flag all grid items as selected and exlude 
				// non-selected irrelevant data on local level

				if (this.IsFilterActive && this.Filter.RequiresSisterTable(this.dataDirectoryInfo, entitiesInfo)
					|| this.currentView != null && this.currentView.RequiresSisterTable(this.dataDirectoryInfo, entitiesInfo))
					this.SelectedPrimaryKeyValues = this.AllVisibleGridPrimaryKeyValues;
			}

			if (IsFilterActive)
				filter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			if (IsGetActive)
				this.GetFilter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			if (IsArchiveRangeActive)
				this.ArchiveRangeFilter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			// Filters based on view info come later so local grid filters/sorts 
			// will be applied on top of stored sorts

			if (this.currentView != null)
			{
				if (useEntityForLoading)
				{
					this.currentView.SetFieldsToGetForEntity(this.dataDirectoryInfo, entitiesInfo.EntityForLoading);

					// need primary key in order to tag/etc
					entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);

					if (entitiesInfo.SupportsImages)
						entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.ImageLinkColumn);
				}

				if (this.DataGetMode == EDataGetMode.LargeDataSet)
					this.currentView.SetLargeOrderByForEntity(dataDirectoryInfo, entitiesInfo, useEntityForLoading);
				else
					this.currentView.SetOrderByForEntity(dataDirectoryInfo, entitiesInfo, useEntityForLoading);
			}

			// Selected rows and tag set exclude each other; the tag set applies only when no row
			// selection was applied.
			if (!this.ApplySelectedRowsFilter(entitiesInfo, useEntityForLoading))
			{
				if (this.IsTagActive)
				{
					ITagKey tagKeyEntity;

					if(useEntityForLoading)
						tagKeyEntity=entitiesInfo.EntityForLoading as ITagKey;
					else
						tagKeyEntity=entitiesInfo.MasterEntity as ITagKey;

					if(tagKeyEntity!=null)
						tagKeyEntity.AddTagSetFilterToQuery(this.TagSetID);
				}
			}

			// With any local grid column filter, the load is capped at the paging row count,
			// because those filters run on the loaded rows and not in SQL.
			if(setMaxRecordsIfLocalFilter)
			{
				if((this.LocalGridSettings!=null) && 
					(this.LocalGridSettings.RedColumnFilterInfos!=null) && 
					(this.LocalGridSettings.RedColumnFilterInfos.Length>0)) 
				{
					if(useEntityForLoading)
						entitiesInfo.EntityForLoading.Query.Top=SystemOptions.Instance.SwitchToPagingRowCount;
					else
						entitiesInfo.MasterEntity.Query.Top=SystemOptions.Instance.SwitchToPagingRowCount;
				}
			}

			return entitiesInfo;
		}

		/// <summary>
		/// Same steps as GetScopedEntitiesInfo, but every visible grid key is always copied into
		/// the selection first. With two or more visible keys this applies the selected-rows
		/// filter, so the tag set filter is skipped.
		/// </summary>
		public Alvavik.BusinessHybrid.Entities.EntitiesInfo GetScopedEntitiesInfoNoTag(bool useEntityForLoading, bool ignoreGet, bool setMaxRecordsIfLocalFilter)
		{
			Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo=
				Alvavik.BusinessHybrid.Entities.EntitiesInfoFactory.CreateEntitiesInfo(this.tableName);

			entitiesInfo.ConnectionString=this.dataDirectoryInfo.ConnectionStrings[entitiesInfo.EntityTableName.ToString()];

			// our approach is to flag all grid items as selected
			// since tagged are selected as well
			this.SelectedPrimaryKeyValues = this.AllVisibleGridPrimaryKeyValues; 

			if (IsFilterActive)
				filter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			if (IsGetActive)
				this.GetFilter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			if (IsArchiveRangeActive)
				this.ArchiveRangeFilter.ApplyFilter(entitiesInfo, useEntityForLoading, !this.UsingSelectedRows);

			// Filters based on view info come later so local grid filters/sorts 
			// will be applied on top of stored sorts

			if (this.currentView != null)
			{
				if (useEntityForLoading)
				{
					this.currentView.SetFieldsToGetForEntity(this.dataDirectoryInfo, entitiesInfo.EntityForLoading);

					// need primary key in order to tag/etc
					entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);

					if (entitiesInfo.SupportsImages)
						entitiesInfo.EntityForLoading.Query.AddResultColumn(entitiesInfo.ImageLinkColumn);
				}

				if (this.DataGetMode == EDataGetMode.LargeDataSet)
					this.currentView.SetLargeOrderByForEntity(dataDirectoryInfo, entitiesInfo, useEntityForLoading);
				else
					this.currentView.SetOrderByForEntity(dataDirectoryInfo, entitiesInfo, useEntityForLoading);
			}

			if (!this.ApplySelectedRowsFilter(entitiesInfo, useEntityForLoading))
			{
				if (this.IsTagActive)
				{
					ITagKey tagKeyEntity;

					if(useEntityForLoading)
						tagKeyEntity=entitiesInfo.EntityForLoading as ITagKey;
					else
						tagKeyEntity=entitiesInfo.MasterEntity as ITagKey;

					if(tagKeyEntity!=null)
						tagKeyEntity.AddTagSetFilterToQuery(this.TagSetID);
				}
			}

			if(setMaxRecordsIfLocalFilter)
			{
				if((this.LocalGridSettings!=null) && 
					(this.LocalGridSettings.RedColumnFilterInfos!=null) && 
					(this.LocalGridSettings.RedColumnFilterInfos.Length>0)) 
				{
					if(useEntityForLoading)
						entitiesInfo.EntityForLoading.Query.Top=SystemOptions.Instance.SwitchToPagingRowCount;
					else
						entitiesInfo.MasterEntity.Query.Top=SystemOptions.Instance.SwitchToPagingRowCount;
				}
			}


			return entitiesInfo;
		}

		/// <summary>
		/// Applies local grid filters and then sorts to the loaded DefaultView, after the query has
		/// run. Does nothing when there are no grid settings or no loaded view.
		/// </summary>
		public void UpdateEntitiesAfterLoad(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, bool useEntityForLoading)
		{
			if ((this.LocalGridSettings == null)
				|| (entitiesInfo == null)
				|| (useEntityForLoading && entitiesInfo.EntityForLoading.DefaultView == null)
				|| (!useEntityForLoading && entitiesInfo.MasterEntity.DefaultView == null))
				return;

			foreach (RedColumnFilterInfo info in this.LocalGridSettings.RedColumnFilterInfos)
			{
				this.UpdateRowFilter(entitiesInfo, info, useEntityForLoading);
			}

			foreach (RedColumnSortInfo info in this.LocalGridSettings.RedColumnSortInfos)
			{
				this.UpdateSort(entitiesInfo, info, useEntityForLoading);
			}
		}

		/// <summary>
		/// Adds the boolean DynamicPicture column that the image filter tests. Throws if the column
		/// already exists, which is why callers check for it first.
		/// </summary>
		public static void AddDataColumn(DataView view)
		{
			view.Table.Columns.Add(DefaultPictureColumnName, typeof(bool));
		}

		/// <summary>
		/// Adds DynamicPicture and sets it true on each row whose image link key is found in the
		/// imaging table. Runs at most once per table, because an existing column returns early.
		/// Errors are published and not rethrown.
		/// </summary>
		private static void GetImageColumnAndData(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, bool useEntityForLoading)
		{
			try
			{
				MyGeneration.dOOdads.BusinessEntity entity;
				if (useEntityForLoading)
					entity=entitiesInfo.EntityForLoading;
				else
					entity=entitiesInfo.MasterEntity;

				if(entity.DefaultView.Table.Columns.Contains(DefaultPictureColumnName))
					return;
				AddDataColumn(entity.DefaultView);

				string imageLinkColumn=entitiesInfo.ImageLinkColumn;
				System.Text.StringBuilder imageKeys=new System.Text.StringBuilder("");
				Alvavik.BusinessHybrid.Imaging.ImagingData imagingData;

				entity.Rewind();
				if(entity.RowCount>0)
				{
					#region Build comma delimited string of image keys

					do
					{
						if((!entity.IsColumnNull(imageLinkColumn)) &&
							(String.Compare(((string) entity.GetColumn(imageLinkColumn)), string.Empty)!=0))
						{
							if(imageKeys.Length>0)
								imageKeys.Append(",");

							// Quotes each key and doubles any embedded apostrophe for the IN list.
							// For example, O'Neil becomes 'O''Neil'.
							imageKeys.Append("'" + ((string) entity.GetColumn(imageLinkColumn)).ToString().Trim().Replace("'", "''") + "'");
						}
					}
					while(entity.MoveNext());

					#endregion
				}

				#region Load Images from database

				imagingData=new Alvavik.BusinessHybrid.Imaging.ImagingData();
				imagingData.Where.Image_key.Value=imageKeys.ToString();
				imagingData.Where.Image_key.Operator=MyGeneration.dOOdads.WhereParameter.Operand.In;
				imagingData.Query.Load();
				// Sorting on image_key lets DataView.Find look up each row's key below.
				imagingData.DefaultView.Sort="image_key";

				#endregion

				int foundImageKeyIndex=-1;

				#region go back to the start of the records (which is the label list) and set the picture-column==true if image exists

				entity.Rewind();
				do
				{
					if((!entity.IsColumnNull(imageLinkColumn)) &&
						(String.Compare(((string) entity.GetColumn(imageLinkColumn)), string.Empty)!=0))
					{
						foundImageKeyIndex=imagingData.DefaultView.Find(((string) entity.GetColumn(imageLinkColumn)));
						if(foundImageKeyIndex>=0)
						{
							imagingData.MoveToDataRow(imagingData.DefaultView[foundImageKeyIndex]);
							try
							{
								//Set our dynamically added image column (DynamicPicture)  to 1/true meaning "there is a picture", or leave at 0/false meaning "no picture"
								entity.SetColumn(DefaultPictureColumnName, true);
							}
							catch
							{
							}
						}
					}
				}
				while(entity.MoveNext());

				#endregion
			}
			catch(Exception ex)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);
			}
		}

		/// <summary>
		/// Loads image data only when the grid filter refers to DynamicPicture, so plain filters
		/// never query the imaging table.
		/// </summary>
		public static void HandleImageColumnFilter(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, RedColumnFilterInfo info, bool useEntityForLoading)
		{
			if (info.ColumnFilterInfo.FilterString.IndexOf(DefaultPictureColumnName) > -1)
				GetImageColumnAndData(entitiesInfo, useEntityForLoading);
		}

		/// <summary>
		/// Each grid filter is joined to any existing RowFilter with "and". A filter expression the
		/// DataView rejects is silently skipped.
		/// </summary>
		private void UpdateRowFilter(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, RedColumnFilterInfo info, bool useEntityForLoading)
		{
			try
			{
				HandleImageColumnFilter(entitiesInfo, info, useEntityForLoading);

				if (useEntityForLoading)
				{
					if (!RedString.Empty(entitiesInfo.EntityForLoading.DefaultView.RowFilter))
					{
						entitiesInfo.EntityForLoading.DefaultView.RowFilter +=
							" and " + fixFilterString(info.ColumnFilterInfo.FilterString);

					}
					else
					{
						string tFilter = info.ColumnFilterInfo.FilterString;
						entitiesInfo.EntityForLoading.DefaultView.RowFilter +=
							fixFilterString(tFilter);
					}
				}
				else
				{
					if (!RedString.Empty(entitiesInfo.MasterEntity.DefaultView.RowFilter))
					{
						entitiesInfo.MasterEntity.DefaultView.RowFilter +=
							" and " + fixFilterString(info.ColumnFilterInfo.FilterString);
					}

					else
					{
						entitiesInfo.MasterEntity.DefaultView.RowFilter +=
							fixFilterString(info.ColumnFilterInfo.FilterString);
					}
				}
			}
			catch (Exception)
			{
				//this error just means a strange filter like IsNullorEmpty is supposed to be
				//applied against multiple joined tables. not a real problem
			}
		}

		/// <summary>
		/// Rewrites grid filter functions into DataView syntax. Each rule handles only its first
		/// occurrence and matches exact casing after a case-insensitive test. Example: Not
		/// IsNullOrEmpty([a]) becomes ( [a] is not null and [a] &lt;&gt; '').
		/// </summary>
		public static string fixFilterString(string filter)
		{
			string newFilter = filter;
			int offset;
			int offset2;
			int offset3;

			#region IsNullorEmpty
			if (newFilter.ToLower().IndexOf("isnullorempty(") > -1)
			{
				offset = newFilter.IndexOf("IsNullOrEmpty(");
				offset2 = newFilter.IndexOf("[", offset);
				offset3 = newFilter.IndexOf("]", (offset2));
				string col = newFilter.Substring(offset2, ((offset3 - offset2) + 1));
				int offset4 = newFilter.IndexOf(")", offset);
				string colReplace = "( " + col + " is null or " + col + " = '')";
				if ((offset > 3) && (newFilter.Substring((offset - 4), 4) == "Not "))
				{
					colReplace = colReplace.Replace(" is null or ", " is not null and ").Replace(" = ", " <> ");
					newFilter = newFilter.Substring(0, offset - 4) + colReplace + newFilter.Substring((offset4+1));
				}
				else
				{
					newFilter = newFilter.Substring(0, offset) + colReplace + newFilter.Substring((offset4 + 1));
				}
			}

			#endregion

			#region between

			if (newFilter.ToLower().IndexOf("between") > -1)
			{
				//Qualifiercolumn Between('values1', 'value2') where values should be integers
				//[Qualifiercolumn] Between('1','5')
				offset = newFilter.IndexOf(" Between(");
				offset2 = newFilter.LastIndexOf("[", offset);
				offset3 = newFilter.IndexOf("]", (offset2)); //offset3 is the substring from the "[", plus the number of characters including the  "]"
				string col = newFilter.Substring(offset2, ((offset3 - offset2) + 1));
				int offset4 = newFilter.IndexOf(")", offset);
				string val1 = newFilter.Substring(offset + 9, (newFilter.IndexOf("')", offset + 9) - offset - 8));
				string val2 = val1.Substring((val1.IndexOf(",") + 1));
				val1 = val1.Substring(0, val1.IndexOf(","));
				string colReplace = "( " + col + " > = " + val1 + " and " + col + " < =" + val2 + ")"; //careful of spaces here

				if ((offset2 > 3) && (newFilter.Substring((offset2 - 4), 4) == "Not "))
				{
					colReplace = colReplace.Replace(" < = ", ">").Replace(" > =", " <");
					colReplace = colReplace.Replace(" and ", " or ");
					newFilter = newFilter.Substring(0, offset2 - 4) + colReplace + newFilter.Substring((newFilter.IndexOf("')", offset + 9) + 2));
				}
				else
				{
					newFilter = newFilter.Substring(0, offset2) + colReplace + newFilter.Substring((newFilter.IndexOf("')", offset + 9) + 2));
				}
			}

			#endregion

			#region startswith
			if (newFilter.ToLower().IndexOf("startswith") > -1)
			{
				//Qualifiercolumn StartsWith('values1')
				//[Qualifiercolumn] StartsWith('I')
				newFilter = newFilter.Replace("StartsWith(", "").Replace("], ", "] like ").Replace("')", "%'");
			}
			#endregion

			#region endswith
			if (newFilter.ToLower().IndexOf("endswith") > -1)
			{
				//Qualifiercolumn endswith('values1')
				//[Qualifiercolumn] endswith('I')
				newFilter = newFilter.Replace("EndsWith(", "").Replace("], ", "] like ").Replace(" '", " '%").Replace(")", "");
			}
			#endregion

			#region NotContains
			// This runs before the Contains rule. After the rewrite no "contains" text is left, so
			// the Contains rule does not fire again.
			if (newFilter.ToLower().IndexOf("not contains") > -1)
			{
				//Contains(Qualifiercolumn,'values1')
				//[Qualifiercolumn] Contains('I')
				newFilter = newFilter.Replace("Not Contains(", "").Replace("], ", "] not like ").Replace(" '", " '%").Replace("')", "%'");
			}
			#endregion

			#region Contains
			if (newFilter.ToLower().IndexOf("contains") > -1)
			{
				//Contains(Qualifiercolumn,'values1')
				//[Qualifiercolumn] Contains('I')
				newFilter = newFilter.Replace("Contains(", "").Replace("], ", "] like ").Replace(" '", " '%").Replace("')", "%'");
			}
			#endregion

			return newFilter;
		}

		/// <summary>
		/// Appends each sort after any existing sort with a comma, so earlier sorts, including
		/// stored view sorts, take priority.
		/// </summary>
		private void UpdateSort(Alvavik.BusinessHybrid.Entities.EntitiesInfo entitiesInfo, RedColumnSortInfo info, bool useEntityForLoading)
		{
			if (useEntityForLoading)
			{
				if (!RedString.Empty(entitiesInfo.EntityForLoading.DefaultView.Sort))
				{
					entitiesInfo.EntityForLoading.DefaultView.Sort +=
						", " + info.FieldName + " " + ((info.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ?
							// can't use info.Order here because sort can come from grid
							WhereParameter.Dir.ASC.ToString() : WhereParameter.Dir.DESC.ToString());
				}
				else
					entitiesInfo.EntityForLoading.DefaultView.Sort +=
						info.FieldName + " " + ((info.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ?
							// can't use info.Order here because sort can come from grid
							WhereParameter.Dir.ASC.ToString() : WhereParameter.Dir.DESC.ToString());
			}
			else
			{
				if (!RedString.Empty(entitiesInfo.MasterEntity.DefaultView.Sort))
				{
					entitiesInfo.MasterEntity.DefaultView.Sort +=
						", " + info.FieldName + " " + ((info.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ?
							// can't use info.Order here because sort can come from grid
							WhereParameter.Dir.ASC.ToString() : WhereParameter.Dir.DESC.ToString());
				}
				else
					entitiesInfo.MasterEntity.DefaultView.Sort +=
						info.FieldName + " " + ((info.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending) ?
							// can't use info.Order here because sort can come from grid
							WhereParameter.Dir.ASC.ToString() : WhereParameter.Dir.DESC.ToString());
			}
		}
	}
}
