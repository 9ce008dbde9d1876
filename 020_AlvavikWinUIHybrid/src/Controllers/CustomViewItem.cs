using System;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The user's own list view ("My List View"): an index view whose columns and sorts are picked in
	/// MyListView rather than read from the directory's index descriptions.
	/// </summary>
	public class CustomViewItem : IndexViewItem
	{
		private DataDirectoryInfo dataDirectoryInfo;
		private string largeIndexToUse = "";

		/// <summary>Starts as a copy of the given index view's columns and sorts (none when it is null).</summary>
		public CustomViewItem(DataDirectoryInfo dataDirectoryInfo, string tableName, IndexViewItem startView)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			TableName = tableName;
			ViewName = "MyListView";
			ViewCaption = "My List View";
			RawViewCaption = ViewCaption;
			if (startView != null)
			{
				foreach (string fieldName in startView.FieldNames)
					AddResultColumn(fieldName);
				for (int i = 0; i < startView.OrderBy.Count; i++)
					AddOrderBy(startView.OrderBy[i], i < startView.OrderByDirection.Count && startView.OrderByDirection[i] == WhereParameter.Dir.DESC.ToString() ? WhereParameter.Dir.DESC : WhereParameter.Dir.ASC);
			}
		}

		public string LargeIndexToUse
		{
			get { return largeIndexToUse; }
			set { largeIndexToUse = value == null ? "" : value; }
		}

		/// <summary>The sort directions as WhereParameter.Dir values, by position with OrderBy.</summary>
		public ArrayList SortColumnDirection
		{
			get
			{
				ArrayList directions = new ArrayList();
				foreach (string direction in OrderByDirection)
					directions.Add(direction == WhereParameter.Dir.DESC.ToString() ? WhereParameter.Dir.DESC : WhereParameter.Dir.ASC);
				return directions;
			}
		}

		public void ResetResultColumn()
		{
			FieldNames = new StringCollection();
			FieldHeaderCaptions = new StringCollection();
			fieldsToGet = new StringCollection();
			foreach (string fieldName in OrderBy)
				AddFieldsToGet(fieldName);
		}

		/// <summary>Adds a column once, with its label from the directory's field metadata as its header.</summary>
		public void AddResultColumn(string columnName)
		{
			if (columnName == null || columnName.Trim() == "" || FieldNames.Contains(columnName.ToLower()))
				return;
			AddFieldName(columnName);
			string caption = columnName;
			try
			{
				FieldMetadataManager field = Field(dataDirectoryInfo, columnName);
				if (field != null)
					caption = field.GetAllLabel(false);
			}
			catch (Exception)
			{
				// No metadata: the field name is the header.
			}
			AddFieldHeaderCaption(caption);
		}

		public void ResetOrderBy()
		{
			OrderBy = new StringCollection();
			OrderByDirection = new StringCollection();
		}

		/// <summary>Adds a sort once; a column already sorted on keeps its first direction.</summary>
		public void AddOrderBy(string columnName, WhereParameter.Dir direction)
		{
			if (columnName == null || columnName.Trim() == "" || OrderBy.Contains(columnName.Trim()))
				return;
			AddOrderBy(columnName);
			OrderByDirection.Add(direction.ToString());
		}

		public FieldMetadataManager[] GetColumnsFieldArray(DataDirectoryInfo dataDirectory)
		{
			return FieldArray(dataDirectory, FieldNames);
		}

		public FieldMetadataManager[] GetSortColumnsFieldArray(DataDirectoryInfo dataDirectory)
		{
			return FieldArray(dataDirectory, OrderBy);
		}

		private FieldMetadataManager[] FieldArray(DataDirectoryInfo dataDirectory, StringCollection names)
		{
			FieldMetadataManager[] fieldArr = new FieldMetadataManager[names.Count];
			for (int i = 0; i < names.Count; i++)
				fieldArr[i] = Field(dataDirectory, names[i]);
			return fieldArr;
		}

		/// <summary>The field of this table, else of the "Special" table (as a filter's columns are found).</summary>
		private FieldMetadataManager Field(DataDirectoryInfo dataDirectory, string name)
		{
			if (dataDirectory == null)
				return null;
			FieldMetadataManager field = dataDirectory[TableName].FieldData[name];
			if (field == null)
				field = dataDirectory["Special"].FieldData[name];
			return field;
		}
	}
}
