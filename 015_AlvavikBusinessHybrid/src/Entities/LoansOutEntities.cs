/*
 * Describes the outgoing-loan table: "record_id" is the key, "loan_id" the readable key, and
 * images are linked through "file_name". Like the other submodules, it reads its directory list
 * from s_Dir_names. Before each save, two customizations may adjust values after the base hook
 * runs. When a feature flag is on, a change to end_dte adds a dated note to the top of User_5.
 * Under one customization type, a subfield of User_5 is then copied into the two sortable columns.
 */
using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Entities
{
	public class LoansOutEntities : EntitiesInfo, ISubmodule
	{
		#region ISubmodule Members
		public bool CanUseDirectoryNames
		{
			get
			{
				return true;
			}
		}

		public string[] GetDirectoryNames(DataDirectoryInfo submoduleDirectoryInfo)
		{
			// An empty list means only the given directory; otherwise the text is split on "--".
			if (RedString.Empty(this.LoansOutEntity.s_Dir_names))
				return new string[] { submoduleDirectoryInfo.Name };

			return RedString.Split(this.LoansOutEntity.s_Dir_names, "--");
		}
		#endregion

		#region Instance
		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return LoansOutEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}

		public override bool SupportsTableSharing
		{
			get
			{
				return true;
			}
		}

		public override string ImageLinkColumn
		{
			get
			{
				return "file_name";
			}
		}

		public override bool SupportsImages
		{
			get
			{
				return true;
			}
		}

		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			// Base processing runs first, then the customization steps, in a fixed order because
			// the second reads User_5 as the first leaves it.
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

			if (Customization.IsFeatureEnabled(CustomizationFeature.LoansInOrOut_UpdateUser5IfEndDateChanged))
			{
				UpdateUser5IfEndDateChanged();
			}
			// For QUABEVIK, subfield 4 of User_5 is copied into Sortable1, and Sortable2 holds its
			// date sort string. This runs after the end-date note is added, so it reads the
			// updated User_5.
			if (CustomizationType.QUABEVIK == Customization.Instance.CustomizationType)
			{
				this.LoansOutEntity.Sortable1 = FormattedMemoTools.GetSubFieldValue(this.LoansOutEntity.s_User_5, 4);
				this.LoansOutEntity.Sortable2 = FlexDate.ReturnDateSortString(this.LoansOutEntity.s_Sortable1);
			}
		}

		private void UpdateUser5IfEndDateChanged()
		{
			// Only Modified rows have an Original version to compare, so new rows never get a
			// note.
			if (this.MasterEntity.RowState() != DataRowState.Modified)
				return;

			object current_end_dte = this.MasterEntity.GetColumn("end_dte", DataRowVersion.Current);
			// Dates are compared as short date strings in the current culture, so a change of time
			// alone on the same day is not a change.
			string newEnd_dte = (current_end_dte == null) ? null : ((DateTime)current_end_dte).ToShortDateString();

			object original_end_dte = this.MasterEntity.GetColumn("end_dte", DataRowVersion.Original);
			string oldEnd_dte = (original_end_dte == null) ? null : ((DateTime)original_end_dte).ToShortDateString();

			// A note is written only when both dates exist and differ; setting the date for the
			// first time or clearing it writes nothing.
			if ((oldEnd_dte != null) && (newEnd_dte != null) && (newEnd_dte != oldEnd_dte))
			{
				//
				//	check to see that the user5 field is null or empty
				//
				string current_user_5 = string.Empty;
				// A null user_5 is treated as empty text.
				if (!(this.MasterEntity.IsColumnNull("user_5")))
					current_user_5 = ((object)this.MasterEntity.GetColumn("user_5")).ToString();

				if (current_user_5.Length > 0)
				{
					// The new note goes on its own line above the existing text: "Loan end date
					// changed on <today> from <old> to <new>", a line break, then the previous
					// User_5.
					LoansOutEntity.User_5 = "Loan end date changed on " + DateTime.Now.ToShortDateString() + " from " + oldEnd_dte + " to " + newEnd_dte + Environment.NewLine + current_user_5;
				}
				else
				{
					LoansOutEntity.User_5 = "Loan end date changed on " + DateTime.Now.ToShortDateString() + " from " + oldEnd_dte + " to " + newEnd_dte;
				}
			}
		}

		public override EntityTableNames EntityTableName
		{
			get
			{
				return EntityTableNames.Oloant;
			}
		}

		public override ModuleNames ModuleName
		{
			get
			{
				return ModuleNames.LoansOut;
			}
		}

		public LoansOutEntities()
			: base()
		{
			// The tag key uses the same column as PrimaryKeyColumn.
			TagKeyField = "record_id";
		}

		protected override BusinessEntity CreateMasterEntity()
		{
			return new LoansOutData();
		}

		public override void LoadByPrimaryKey(object primaryKey)
		{
			// primaryKey must be a boxed int, or unboxing throws.
			LoansOutEntity.LoadByPrimaryKey((int)primaryKey);
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new LoansOutData();
		}

		public override string PrimaryKeyColumn
		{
			get
			{
				return "record_id";
			}
		}

		public override string ReadablePrimaryKeyColumn
		{
			get
			{
				return "loan_id";
			}
		}

		public override string CommonViewNameColumn
		{
			get
			{
				return "loan_desc";
			}
		}

		public override string CommonViewDescriptionColumn
		{
			get
			{
				return "loan_memo";
			}
		}

		public override string CommonViewDetailsColumn
		{
			get
			{
				return "start_dte";
			}
		}

		public LoansOutData LoansOutEntity
		{
			// The cast assumes MasterEntity came from CreateMasterEntity.
			get { return (LoansOutData)MasterEntity; }
			set { MasterEntity = value; }
		}

		public override string GetCaptionSummary(DataRow row)
		{
			try
			{
				// Any failure, including DBNull or a missing column, makes the cast throw, and the
				// catch turns it into "".
				return (string)row["loan_id"];
			}
			catch
			{
				//values are null, return empty string
				return "";
			}
		}

	
		
		#endregion
	}
}
