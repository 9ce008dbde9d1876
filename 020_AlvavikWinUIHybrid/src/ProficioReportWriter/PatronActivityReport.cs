/*
 * Summarises patron activity into five in-memory tables that a report can bind to. Each patron row
 * in table 0 is tallied by patron type. Its child activity rows are reached through the first
 * dataset relation and tallied by activity type, request type (gen_fld4), and the reply types and
 * staff parsed from gen_desc. UpdateDataSet adds the tables to the dataset once and reruns
 * SummarizeReport, and RemoveDataSet takes them out again. The one-row PatronActivity table
 * carries the totals and the preformatted text reports. CustomizeRelatedTableQuery narrows the
 * genb query by the report's date range and request type.
 */
using System;
using System.Data;

using DevExpress.XtraReports.UI;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	public class PatronActivityReport : ProficioReport
	{
		/// <summary>
		/// One row per distinct gen_fld4 value. NbrTypes counts its activities, NbrPatrons counts
		/// the distinct gen_fld1 ids gathered in the space-joined Patron_IDs text.
		/// </summary>
		private DataTable RequestTypes;
		/// <summary>
		/// One row per reply type. NbrPatrons here counts distinct staff ids, held space-joined in
		/// StaffIDs.
		/// </summary>
		private DataTable ReplyTypes;
		/// <summary>
		/// One row per reply staff id with its reply count and its share of all replies.
		/// </summary>
		private DataTable ReplyStaff;
		/// <summary>
		/// Holds exactly one row, created in MyInitialize. SummarizeReport overwrites that row
		/// through DefaultView[0] and never adds another, so the row must exist.
		/// </summary>
		private DataTable PatronActivity;
		/// <summary>
		/// Reseeded with nine fixed types on every summary. Count is the number of patrons,
		/// ActivityCount the number of activities whose gen_fld2 names the type.
		/// </summary>
		private DataTable PatronTypes;

		public PatronActivityReport(string reportName, DataSet dataSet, string tableName)
			: base(reportName, dataSet, tableName)
		{
			// The tables are built here so they exist before UpdateDataSet adds them to a dataset.
			MyInitialize();
		}

		private void MyInitialize()
		{
			RequestTypes = new DataTable("RequestTypes");
			RequestTypes.Columns.AddRange(new DataColumn[] {
				new DataColumn("NbrTypes", typeof(int)),
				new DataColumn("NbrPatrons", typeof(int)),
				new DataColumn("RequestType", typeof(string)),
				new DataColumn("Patron_IDs", typeof(string))
			});

			ReplyTypes = new DataTable("ReplyTypes");
			ReplyTypes.Columns.AddRange(new DataColumn[] {
				new DataColumn("NbrTypes", typeof(int)),
				new DataColumn("NbrPatrons", typeof(int)),
				new DataColumn("ReplyType", typeof(string)),
				new DataColumn("StaffIDs", typeof(string))
			});

			ReplyStaff = new DataTable("ReplyStaff");
			ReplyStaff.Columns.AddRange(new DataColumn[] {
				new DataColumn("NbrStaff", typeof(int)),
				new DataColumn("Percent", typeof(string)),
				new DataColumn("StaffIDs", typeof(string))
			});

			PatronActivity = new DataTable("PatronActivity");
			PatronActivity.Columns.Add("PatronsWithActivitiesCount", typeof(int));
			PatronActivity.Columns.Add("RequestTypesCount", typeof(int));
			PatronActivity.Columns.Add("ReplyStaffCount", typeof(int));
			PatronActivity.Columns.Add("ReplyTypeCount", typeof(int));
			PatronActivity.Columns.Add("ActivitiesCount", typeof(int));
			PatronActivity.Columns.Add("Statistics", typeof(string));
			PatronActivity.Columns.Add("RequestTypeReport", typeof(string));
			PatronActivity.Columns.Add("PatronTypeReport", typeof(string));
			PatronActivity.Columns.Add("ReplyTypeReport", typeof(string));
			PatronActivity.Columns.Add("ReplyStaffReport", typeof(string));
			// Starts the single summary row at zeros and empty strings, so a report bound before
			// any summary runs still finds one row.
			PatronActivity.DefaultView.Table.Rows.Add(new object[] { 0, 0, 0, 0, 0, "", "", "", "", "" });

			PatronTypes = new DataTable("PatronTypes");
			PatronTypes.Columns.Add("Type", typeof(string));
			PatronTypes.Columns.Add("Count", typeof(int));
			PatronTypes.Columns.Add("Percent", typeof(string));
			PatronTypes.Columns.Add("ActivityCount", typeof(int));
		}

		public override void BeforeRunReport()
		{
		}

		private void SummarizeReport()
		{
			try
			{
				// The summary reaches activities only through Relations[0]. Without a relation
				// nothing is touched and the previous values remain.
				if (dataSet.Relations.Count == 0) return;

				// Both UpdateDataSet and AfterUpdateDataSetRelationships call this method.
				// Clearing first makes each run start from zero instead of adding to the last
				// totals.
				RequestTypes.Clear();
				PatronTypes.Clear();
				ReplyTypes.Clear();
				ReplyStaff.Clear();

				// Only these nine labels are tallied. A patron_typ or gen_fld2 value that FindRows
				// does not match to one of them is ignored.
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Genealogy", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Government", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "History", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Legal", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Legislative", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Photo", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Scholarly", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Staff", 0, 0, 0 });
				PatronTypes.DefaultView.Table.Rows.Add(new object[] { "Audio", 0, 0, 0 });

				// FindRows looks up by the view's Sort column, so each sort must be set before the
				// lookups below. The sort also orders the rows in the text reports.
				RequestTypes.DefaultView.Sort = "RequestType";
				ReplyTypes.DefaultView.Sort = "ReplyType";
				ReplyStaff.DefaultView.Sort = "StaffIDs";
				PatronTypes.DefaultView.Sort = "Type";

				int PatronsWithActivitiesCount = 0;
				int RequestTypesCount = 0;
				int ReplyStaffCount = 0;
				int ReplyTypeCount = 0;
				int ActivitiesCount = 0;

				foreach (DataRow pRow in dataSet.Tables[0].Rows)
				{
					string PatronType = pRow["patron_typ"].ToString().Trim();
					// The type is counted for every patron, whether or not the patron has any
					// activities.
					DataRowView[] patronTypes = PatronTypes.DefaultView.FindRows(PatronType);
					if (patronTypes.Length > 0)
					{
						foreach (DataRowView dataRowView in patronTypes)
						{
							dataRowView["Count"] = 1 + (int) dataRowView["Count"];
						}
					}

					// A patron with at least one related activity row adds exactly one to
					// PatronsWithActivitiesCount, however many rows it has.
					DataRow[] wtxRows = pRow.GetChildRows(dataSet.Relations[0]);
					if (wtxRows.Length > 0) PatronsWithActivitiesCount++;
					foreach (DataRow wtxRow in wtxRows)
					{
						// can only count activity type if a wtx row exists
						ActivitiesCount++;

						string ActivityType = wtxRow["gen_fld2"].ToString().Trim();
						// The activity's gen_fld2 is matched against the same nine patron-type
						// labels to fill ActivityCount.
						patronTypes = PatronTypes.DefaultView.FindRows(ActivityType);
						if (patronTypes.Length > 0)
						{
							foreach (DataRowView dataRowView in patronTypes)
							{
								dataRowView["ActivityCount"] = 1 + (int)dataRowView["ActivityCount"];
							}
						}

						string RequestType = wtxRow["gen_fld4"].ToString().Trim();
						DataRowView[] requestTypes = RequestTypes.DefaultView.FindRows(RequestType);

						if (requestTypes.Length > 0)
						{
							foreach (DataRowView dataRowView in requestTypes)
							{
								dataRowView["NbrTypes"] = 1 + (int) dataRowView["NbrTypes"];
								// A patron is counted for this request type only when its id does
								// not already appear in Patron_IDs, compared without regard to
								// case.
								if (!dataRowView["Patron_IDs"].ToString().ToUpper().Contains(wtxRow["gen_fld1"].ToString().ToUpper()))
								{
									// increment the patron count and concatenate the patron ID
									dataRowView["NbrPatrons"] = 1 + (int)dataRowView["NbrPatrons"];
									// Example: Patron_IDs "P1" and an activity by P2 give "P1 P2"
									// and NbrPatrons 2. A second P2 activity raises only NbrTypes.
									dataRowView["Patron_IDs"] = dataRowView["Patron_IDs"].ToString().Trim() + " " + wtxRow["gen_fld1"].ToString().Trim();
								}
							}
						}
						else
						{
							// RequestTypesCount rises only when a new row is created, so it ends
							// equal to the number of distinct request types.
							RequestTypesCount++;
							DataRowView newRow = RequestTypes.DefaultView.AddNew();
							newRow["NbrTypes"] = 1;
							newRow["NbrPatrons"] = 1;
							newRow["RequestType"] = RequestType;
							newRow["Patron_IDs"] = wtxRow["gen_fld1"];
							// EndEdit commits the new row to the table, so later FindRows calls in
							// this loop find it.
							newRow.EndEdit();
						}
						// gen_desc holds reply lines separated by " ||". Each line supplies the
						// staff id as subfield 1 and the reply type as subfield 2.
						string[] spltr = RedString.Split(wtxRow["gen_desc"].ToString(), " ||");
						foreach (string sLine in spltr)
						{
							string ReplyType = FormattedMemoTools.GetSubFieldValue(sLine, 2);
							string ReplyStaffID = FormattedMemoTools.GetSubFieldValue(sLine, 1);

							if (!RedString.Empty(ReplyType))
							{
								requestTypes = ReplyTypes.DefaultView.FindRows(ReplyType);
								if (requestTypes.Length > 0)
								{
									foreach (DataRowView dataRowView in requestTypes)
									{
										dataRowView["NbrTypes"] = 1 + (int) dataRowView["NbrTypes"];
										// Without a staff id the reply still adds to NbrTypes but
										// adds no staff to the reply type.
										if (!RedString.Empty(ReplyStaffID))
										{
											if (!dataRowView["StaffIDs"].ToString().ToUpper().Contains(ReplyStaffID.ToUpper()))
											{
												dataRowView["NbrPatrons"] = 1 + (int) dataRowView["NbrPatrons"];
												dataRowView["StaffIDs"] = dataRowView["StaffIDs"].ToString().Trim() + " " + ReplyStaffID;
											}
										}
									}
								}
								else
								{
									ReplyTypeCount++;
									DataRowView newRow = ReplyTypes.DefaultView.AddNew();
									newRow["NbrTypes"] = 1;
									// A first reply with no staff id starts the staff count at 0
									// and leaves StaffIDs empty.
									newRow["NbrPatrons"] = (RedString.Empty(ReplyStaffID)) ? 0 : 1;
									newRow["ReplyType"] = ReplyType;
									newRow["StaffIDs"] = ReplyStaffID;
									newRow.EndEdit();
								}
							}

							// Staff are tallied apart from reply type, so a line with a staff id
							// but no reply type still counts for that staff member.
							if (!RedString.Empty(ReplyStaffID))
							{
								requestTypes = ReplyStaff.DefaultView.FindRows(ReplyStaffID);
								if (requestTypes.Length > 0)
								{
									foreach (DataRowView dataRowView in requestTypes)
									{
										dataRowView["NbrStaff"] = 1 + (int) dataRowView["NbrStaff"];
									}
								}
								else
								{
									ReplyStaffCount++;
									DataRowView newRow = ReplyStaff.DefaultView.AddNew();
									newRow["NbrStaff"] = 1;
									newRow["StaffIDs"] = ReplyStaffID;
									newRow.EndEdit();
								}
							}
						}
					}
				}

				// gets the real percentage for the conglomerate number, e.g. 
				// 9 | 27%,
				// 24| 73%
				// 33|100%
				// rather than the percentage for each throughout tabulation, e.g.
				// 9, 6, 3, and 15, 24 vs. 16 | 28%, 11 | 19%, 7 | 12%, 6 | 10%, 18 | 31%...
				UpdatePercents(ReplyStaff, "NbrStaff", "Percent");
				// Percents follow patron counts, not ActivityCount.
				UpdatePercents(PatronTypes, "Count", "Percent");

				// update the main set
				PatronActivity.DefaultView[0]["PatronsWithActivitiesCount"] = PatronsWithActivitiesCount;
				PatronActivity.DefaultView[0]["RequestTypesCount"] = RequestTypesCount;
				PatronActivity.DefaultView[0]["ReplyStaffCount"] = ReplyStaffCount;
				PatronActivity.DefaultView[0]["ReplyTypeCount"] = ReplyTypeCount;
				PatronActivity.DefaultView[0]["ActivitiesCount"] = ActivitiesCount;
				// The text reports are built only after every count is final, because they read
				// the filled tables.
				PatronActivity.DefaultView[0]["Statistics"] = GetStatistics(PatronsWithActivitiesCount);
				PatronActivity.DefaultView[0]["RequestTypeReport"] = GetRequestTypeReport(RequestTypesCount);
				PatronActivity.DefaultView[0]["PatronTypeReport"] = GetPatronTypeReport(ActivitiesCount);
				PatronActivity.DefaultView[0]["ReplyTypeReport"] = GetReplyTypeReport(ReplyStaffCount, ReplyTypeCount);
				PatronActivity.DefaultView[0]["ReplyStaffReport"] = GetReplyStaffReport();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Integer arithmetic truncates each share, and multiplying by 100 before dividing keeps
		/// whole-percent precision. Example: 9 and 24 sum to 33, giving 900/33 = 27% and 2400/33 =
		/// 72%. If the sum is 0, every row gets "0%".
		/// </summary>
		private void UpdatePercents(DataTable table, string valueColumn, string percentColumn)
		{
			int Sum = 0;
			foreach (DataRow dataRow in table.Rows)
			{
				Sum = Sum + (int)dataRow[valueColumn];
			}
			foreach (DataRow dataRow in table.Rows)
			{
				dataRow[percentColumn] = (Sum == 0 ? 0 : 100 * (int)dataRow[valueColumn] / Sum) + "%";
			}
		}

		private string GetStatistics(int patronsWithActivitiesCount)
		{
			return "STATISTICS" + Environment.NewLine + Environment.NewLine
				+ "Number of Patrons with activities:    " + patronsWithActivitiesCount;
		}

		private string GetPatronTypeReport(int activitiesCount)
		{
			// The justification, header, column-name and width arrays each hold one entry per
			// shown column, in the same order.
			return ReportTools.GetTextReport("Number and percentage of Patrons by patron type:",
				PatronTypes.DefaultView,
				true,
				new Justification[] { Justification.Left, Justification.Center, Justification.Center, Justification.Center},
				new string[] { "Patron Type", "Patrons", "Percent", "Activities" },
				new string[] { "Type", "Count", "Percent", "ActivityCount" },
				new int[] { 21, 10, 10, 10 })
				+ Environment.NewLine
				+ Environment.NewLine
				+ "Total number of activities:     " + activitiesCount;
		}

		private string GetReplyStaffReport()
		{
			// This report passes false and no header strings, unlike the other three tables.
			return ReportTools.GetTextReport("Number and percentage of Replies by Staff ID:",
				ReplyStaff.DefaultView,
				false,
				new Justification[] { Justification.Left, Justification.Right, Justification.Right},
				null,
				new string[] { "StaffIDs", "NbrStaff", "Percent" },
				new int[] { 25, 10, 10 });
		}

		private string GetReplyTypeReport(int replyStaffCount, int replyTypeCount)
		{
			// The ReplyTypes NbrPatrons column holds distinct staff ids, so it is shown under
			// "Number of Staff".
			return "Number of reply staff:     " + replyStaffCount + Environment.NewLine
				+ Environment.NewLine
				+ "Number of reply types:     " + replyTypeCount + Environment.NewLine
				+ Environment.NewLine
				+ ReportTools.GetTextReport("Reply type statistics:",
					ReplyTypes.DefaultView,
					true,
					new Justification[] { Justification.Left, Justification.Center, Justification.Center},
					new string[] { "Reply Type", "Number of Each", "Number of Staff" },
					new string[] { "ReplyType", "NbrTypes", "NbrPatrons" },
					new int[] { 16, 14, 18 });
		}

		private string GetRequestTypeReport(int requestTypeCount)
		{
			return "Number of request types:     " + requestTypeCount + Environment.NewLine
				+ Environment.NewLine
				+ ReportTools.GetTextReport("Request type statistics:",
					RequestTypes.DefaultView,
					true,
					new Justification[] { Justification.Left, Justification.Center, Justification.Center},
					new string[] { "Request Type", "Number of Each", "Number of Patrons" },
					new string[] { "RequestType", "NbrTypes", "NbrPatrons" },
					new int[] { 16, 14, 18 });
		}

		public override void UpdateDataSet(XtraReport report, DataSet dataSet)
		{
			base.UpdateDataSet(report, dataSet);
			// When the base has not loaded data, the summary tables are neither added nor filled.
			if (!dataLoaded) return;

            // The tables are added only while PatronActivity is absent. This keeps repeated calls
            // from adding a table already held by the dataset, which DataSet.Tables.Add rejects.
            if (dataSet != null && dataSet.Tables["PatronActivity"] == null)
            {
                dataSet.Tables.Add(PatronActivity);
                dataSet.Tables.Add(PatronTypes);
                dataSet.Tables.Add(RequestTypes);
                dataSet.Tables.Add(ReplyStaff);
                dataSet.Tables.Add(ReplyTypes);
            }

			// The summary reruns on every loaded update, even when the tables were already
			// present.
			SummarizeReport();
		}

		protected override void RemoveDataSet()
		{
			// Guarded by the presence of PatronActivity, so the five tables are removed only when
			// UpdateDataSet added them.
			if (dataSet != null && dataSet.Tables["PatronActivity"] != null)
			{
				dataSet.Tables.Remove(PatronActivity);
				dataSet.Tables.Remove(PatronTypes);
				dataSet.Tables.Remove(RequestTypes);
				dataSet.Tables.Remove(ReplyStaff);
				dataSet.Tables.Remove(ReplyTypes);
			}
			base.RemoveDataSet();
		}

		protected override void AfterUpdateDataSetRelationships()
		{
			// SummarizeReport depends on dataSet.Relations[0], so it runs again once relationships
			// are rebuilt.
			SummarizeReport();
		}

		protected override void CustomizeRelatedTableQuery(XtraReport report, ProficioTableRelationship relationship, BusinessEntity entity)
		{
			// Only the genb query is narrowed. Queries on other related entities are left
			// unchanged.
			if (entity.MappingName.ToLower() == "genb")
			{
				// The range is applied only when both parameters hold DateTime values. Each date
				// is converted through its short date string into FlexDate's sortable form and
				// compared with Sortable3 using Between.
				if (report.Parameters["parameterStartDate"].Value is DateTime
					&& report.Parameters["parameterEndDate"].Value is DateTime)
				{
					WhereParameter whereParameter_Cust = EntityTools.GetEntityWhereParameter(entity, "Sortable3");
					whereParameter_Cust.BetweenBeginValue = FlexDate.ReturnDateSortString(((DateTime)report.Parameters["parameterStartDate"].Value).ToShortDateString());
					whereParameter_Cust.BetweenEndValue = FlexDate.ReturnDateSortString(((DateTime)report.Parameters["parameterEndDate"].Value).ToShortDateString());
					whereParameter_Cust.Operator = WhereParameter.Operand.Between;
				}
				// The request type filter uses Like and is applied only to a non-empty string, so
				// an empty parameter leaves every request type in.
				if (report.Parameters["parameterRequestType"].Value is string
					&& !RedString.Empty((string)report.Parameters["parameterRequestType"].Value))
				{
					WhereParameter whereParameter_Cust = EntityTools.GetEntityWhereParameter(entity, "gen_fld4");
					whereParameter_Cust.Value = (string)report.Parameters["parameterRequestType"].Value;
					whereParameter_Cust.Operator = WhereParameter.Operand.Like;
				}
			}
		}

		protected override void InitializeReportParameters()
		{
			// Defaults the date range to the year ending today.
			XtraReport.Parameters["parameterStartDate"].Value = DateTime.Today.AddYears(-1);
			XtraReport.Parameters["parameterEndDate"].Value = DateTime.Today;
		}
	}
}
