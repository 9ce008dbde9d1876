/*
 * Loads the group records under one group number into a display table with two visible columns and
 * their captions, formats and summary types. The base class calls GetData or GenerateFilterObject
 * with a key array, and only a one-element array is used: its element is read as the group number.
 * The display lists are filled before the query runs, so they are set even when the group number
 * is empty, though not when it is null.
 */
using System;
using System.Data;

using Microsoft.ApplicationBlocks.ExceptionManagement;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Archives
{

	public class ArchivesGroupChildList : ArchivesChildListBase
	{
		
		public ArchivesGroupChildList(DataDirectoryInfo dataDirectory) : base(dataDirectory)
		{
		}
		public override void GetData(int primaryKeyValue, object[] keyFields)
		{
			if (keyFields.Length==1)
			{
				this.GetData(keyFields[0] as string);
			}
		}

		public void GetData(string groupNbr)
		{
			if (groupNbr == null)
			{
				return;
			}
			AddDisplayColumns();
			AddDisplayColumnCaptions();
			AddDisplayFormats();
			AddSummaryTypes();

			if (groupNbr == null || groupNbr == String.Empty)
			{
				return;
			}

			GroupData exhibit = new GroupData();
			exhibit.ConnectionString = dataDirectory.ConnectionStrings[exhibit.MappingName];

			exhibit.Query.AddResultColumn("record_id");
			exhibit.Query.AddResultColumn("group_nbr");
			exhibit.Query.AddResultColumn("group_nam");

			try
			{
				exhibit.LoadSubRecords(groupNbr, this.ArchivesLoadSetting);
			}
			catch(Exception exc)
			{
				Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
				throw exc;
			}
            // The result becomes DisplayTable only after a successful load. On failure the
            // exception is published through the Exception Management block and rethrown, and
            // DisplayTable stays as it was.
            this.DisplayTable = exhibit.DefaultView.Table;
		}

		public override Filter GenerateFilterObject(int primaryKeyValue, object[] keyFields)
		{
			if (keyFields.Length==1)
			{
				return GroupData.GenerateRangeFilterObject(keyFields[0] as string, this.dataDirectory);
			}
			else
			{
				return null;
			}
		}

		#region Display Pseudo Fields

		protected void AddDisplayFormats()
		{
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
		}

		/// <summary>
		/// Each list holds one entry per display column, in the same order as AddDisplayColumns:
		/// group_nbr gets a Count summary and group_nam gets none.
		/// </summary>
		protected void AddSummaryTypes()
		{
			this.SummaryTypes.Add(DevExpress.Data.SummaryItemType.Count);
			this.SummaryTypes.Add(null);
		}

		#endregion

		#region PseudoFieldOrderer members

		protected void AddDisplayColumnCaptions()
		{
			// Captions are the field labels from the "Group" table metadata, in the same column
			// order.
			this.DisplayColumnCaptions.Add(this.dataDirectory["Group"].FieldData["group_nbr"].DefaultFieldMetadata.FieldLabel);
			this.DisplayColumnCaptions.Add(this.dataDirectory["Group"].FieldData["group_nam"].DefaultFieldMetadata.FieldLabel);
		}

		protected void AddDisplayColumns()
		{
			this.DisplayColumns.Add("group_nbr");
			this.DisplayColumns.Add("group_nam");
		}

		#endregion
	}
}
