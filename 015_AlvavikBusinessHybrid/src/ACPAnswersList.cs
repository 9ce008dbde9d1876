/*
 * Supplies a sub-module list of answer rows. GetData first fills the display column names,
 * captions, formats and summary types. It then loads rows from the Answer connection, by acronym
 * alone or by acronym plus facility, and hands the loaded table to DisplayTable.
 * GenerateFilterObject turns the same one- or two-element key array into a filter through
 * AnswerData. The four Add* lists are built in the same column order, so entry n of each describes
 * the same displayed column.
 */
using System;
using MyGeneration.dOOdads;

using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors.Repository;

using Alvavik.SystemFramework;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.ACP;

namespace Alvavik.BusinessHybrid
{
	public class ACPAnswersList : SubModuleObjectsList 
	{


		public ACPAnswersList(DataDirectoryInfo dataDirectory)
			: base (dataDirectory)
		{


		}

		#region IPrimaryObjects Members



		/// <summary>
		/// Takes the acronym from keyFields[0] and, when there is more than one element, the
		/// facility from keyFields[1]. An element that is not a string becomes null through the as
		/// cast.
		/// </summary>
		public Filter GenerateFilterObject(object[] keyFields)
		{
			if (keyFields.Length == 1)	// == 1
			{
				// A single key means no facility, so an empty string is passed in its place.
				return AnswerData.GenerateFilterObject(keyFields[0] as string, "", this.dataDirectory);
			}
			else
			{
				return AnswerData.GenerateFilterObject(keyFields[0] as string, keyFields[1] as string, this.dataDirectory);
			}
		} // GenerateFilterObject()


     
		public override void GetData(int primaryKeyValue, object[] keyFields)
		{
			// The display lists are built before the load, so they are ready by the time
			// DisplayTable is set at the end.
			this.AddDisplayColumns();
			this.AddDisplayColumnCaptions();
			this.AddDisplayFormats();
			this.AddSummaryTypes();
								
				AnswerData answerData = new AnswerData();
				answerData.ConnectionString =  this.dataDirectory.ConnectionStrings["Answer"];		
			
				// These nine result columns limit the select. secnr, nr and id are fetched but are
				// not among the six display columns.
				answerData.Query.AddResultColumn("acronym");
				answerData.Query.AddResultColumn("fackey");
				answerData.Query.AddResultColumn("category");
                answerData.Query.AddResultColumn("subcat");
                answerData.Query.AddResultColumn("question");
				answerData.Query.AddResultColumn("secnr");
                answerData.Query.AddResultColumn("nr");
				answerData.Query.AddResultColumn("id");
                answerData.Query.AddResultColumn("yesnona");

				// Example: { "ABC" } loads by acronym only, while { "ABC", "F1" } loads by acronym
				// and facility "F1".
				string acronym = keyFields[0] as string;
				string facility = string.Empty;

                if (keyFields.Length > 1) // 2
				    facility = keyFields[1] as string;				

				try {
					// An empty facility, including the string.Empty left when only one key was
					// given, selects the acronym-only load.
					if (RedString.Empty(facility)) 
					{
						answerData.LoadByAcronym(acronym);
					}
					else
					{
						answerData.LoadByAcronymAndFacility(acronym, facility);
					}
				} catch (Exception exception) {
					// The exception is published to the exception manager and then rethrown, so
					// callers still see the failure.
					Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exception);
					throw exception;
				}

				this.DisplayTable = answerData.DefaultView.Table;
		} // GetData()
	


		protected void AddDisplayFormats()
		{	
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
            this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
		}
		
        /// <summary>
        /// Only the first column gets a Count summary; the other five get none.
        /// </summary>
        protected void AddSummaryTypes()
		{
            SummaryTypes.Add(SummaryItemType.Count);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);		
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
			SummaryTypes.Add(null);
		}

		protected void AddDisplayColumnCaptions()
		{
			// Captions come from the field metadata labels of the Answer directory, in the same
			// order as AddDisplayColumns.
			this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["acronym"].DefaultFieldMetadata.FieldLabel);
			this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["fackey"].DefaultFieldMetadata.FieldLabel);
            this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["category"].DefaultFieldMetadata.FieldLabel);
            this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["subcat"].DefaultFieldMetadata.FieldLabel);
            this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["question"].DefaultFieldMetadata.FieldLabel);
			this.DisplayColumnCaptions.Add(this.dataDirectory["Answer"].FieldData["yesnona"].DefaultFieldMetadata.FieldLabel);
		}


		protected void AddDisplayColumns()
		{
			this.DisplayColumns.Add("acronym");
			this.DisplayColumns.Add("fackey");
			this.DisplayColumns.Add("category");
            this.DisplayColumns.Add("subcat");
            this.DisplayColumns.Add("question");
			this.DisplayColumns.Add("yesnona");
		}
		#endregion
	}
}
