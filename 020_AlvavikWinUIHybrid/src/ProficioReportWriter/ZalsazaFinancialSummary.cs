/*
 * Builds per-year appraisal and purchase totals for the objects in the shared report data set,
 * then feeds them to two report layouts. For each object, Summarize loads its supplemental rows of
 * type number 8 and finds or creates the year row keyed by the object's "tpq" value. It passes
 * every supplement to addPart1, which adds purchase counts and prices, and to addPart2, which
 * tracks the highest appraisal and the latest positive appraisal. It then adds those two
 * appraisals to the year row. After all objects are processed, it derives ItemsAndDups and
 * AvgPrice, sorts by Year and replaces FinSum with the sorted copy. Call Summarize before
 * EditReport or RunReport. Any exception ends the summary silently, leaving only the rows gathered
 * so far.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	using DevExpress.XtraReports.UI;
	using System.IO;
	using System.Windows.Forms;
	using System;
	using System.Data;

	public class ZalsazaFinancialSummary
	{
		private DataTable FinSum;

		public ZalsazaFinancialSummary()
		{
			MyInitialize();
		}

		private void MyInitialize()
		{
			FinSum = new DataTable();
			FinSum.Columns.Add("Year");
			FinSum.Columns.Add("TotPrice", typeof(decimal));
			FinSum.Columns.Add("TotRecs", typeof(int));
			FinSum.Columns.Add("Gifts", typeof(int));
			FinSum.Columns.Add("GiftDups", typeof(int));
			FinSum.Columns.Add("Recs", typeof(int));
			FinSum.Columns.Add("Purc", typeof(int));
			FinSum.Columns.Add("PurcDups", typeof(int));
			FinSum.Columns.Add("Items", typeof(int));
			FinSum.Columns.Add("CurAppr", typeof(decimal));
			FinSum.Columns.Add("TotAppr", typeof(decimal));
			FinSum.Columns.Add("HighAppr", typeof(decimal));
			FinSum.Columns.Add("HighTAppr", typeof(decimal));
			FinSum.Columns.Add("AvgPrice", typeof(decimal));
			FinSum.Columns.Add("ItemsAndDups", typeof(int));
		}

		/// <summary>
		/// Acts only on supplements whose cat_fld1 contains "purchase" in any case, and runs once
		/// per such supplement. TotPrice grows by the object's cur_value plus cat_fld2 times count:
		/// cur_value 100, cat_fld2 "25" and count 2 add 150. If either conversion fails, only
		/// cur_value is added.
		/// </summary>
		private void addPart1(DataRow oneRow, DataRow oneSupp, DataRow updateRow)
		{
			if (oneSupp["cat_fld1"].ToString().ToLower().IndexOf("purchase") > -1)
			{
				decimal supplementTotal = new Decimal(0);
				try
				{
					supplementTotal = System.Convert.ToDecimal(oneSupp["cat_fld2"])*System.Convert.ToDecimal((decimal)oneRow["count"]);
				}
				catch {}
				updateRow["TotPrice"] = (decimal)updateRow["TotPrice"] + (decimal)oneRow["cur_value"] + supplementTotal;
				updateRow["TotRecs"] = (int)updateRow["TotRecs"] + 1;

				// Status "G" in any case counts as a gift; every other status counts as a
				// purchase. Each side also adds the object's count to its Dups column.
				if (oneRow["status"].ToString().ToUpper() == "G")
				{
					updateRow["Gifts"] = (int)updateRow["Gifts"] + 1;
					updateRow["GiftDups"] = (int)updateRow["GiftDups"] + (decimal)oneRow["count"];
				}
				else
				{
					updateRow["Purc"] = (int)updateRow["Purc"] + 1;
					updateRow["PurcDups"] = (int)updateRow["PurcDups"] + (decimal)oneRow["count"];
				}

				updateRow["Items"] = (int)updateRow["Items"] + 1;					
			}
		}

		/// <summary>
		/// HighAmt changes only when an appraisal supplement has a larger num_fld1 than any seen so
		/// far. The latest-dated supplement with a positive num_fld2 sets CurrAmt and CurrTotal. A
		/// cast failure, for example on a DBNull, skips the rest of this supplement, including the
		/// date check.
		/// </summary>
		private void addPart2(DataRow oneRow, DataRow oneSupp, ref decimal HighAmt, ref decimal HighTot, ref DateTime HighDate, ref DateTime LastDate, ref decimal CurrAmt, ref decimal CurrTotal)
		{
			try
			{
				if (oneSupp["cat_fld1"].ToString().ToLower().IndexOf("appraisal") > -1 && (decimal)oneSupp["num_fld1"] > HighAmt)
				{
					HighAmt = (decimal)oneSupp["num_fld1"];
					HighTot = (decimal)oneSupp["num_fld2"];
					HighDate = (DateTime)oneSupp["dte_fld1"];
				}

				if ((DateTime)oneSupp["dte_fld1"] > LastDate && (decimal)oneSupp["num_fld2"] > new Decimal(0))
				{
					LastDate = (DateTime)oneSupp["dte_fld1"];
					CurrAmt = (decimal)oneSupp["num_fld1"];
					CurrTotal = (decimal)oneSupp["num_fld2"];
				}

			}
			catch (Exception) {}
		}

		/// <summary>
		/// Find-or-create for the year row. Single quotes are doubled so the value is safe inside
		/// the Select filter, and a null year is searched as an empty string. A new row starts with
		/// every numeric column at zero so later additions can cast without null checks.
		/// </summary>
		private DataRow GetYearRecord( String year )
		{
			DataRow[] rows = FinSum.Select("Year = '" + (year == null ? "" : year.Replace("'", "''")) + "'");
			
			if (rows.Length > 0)
				return rows[0];
			
			DataRow addRow = FinSum.DefaultView.Table.NewRow();
			addRow["Year"] = year;
			addRow["TotPrice"] = 0;
			addRow["TotRecs"] = 0;
			addRow["Gifts"] = 0;
			addRow["GiftDups"] = 0;
			addRow["Recs"] = 0;
			addRow["Purc"] = 0;
			addRow["PurcDups"] = 0;
			addRow["Items"] = 0;
			addRow["CurAppr"] = 0;
			addRow["TotAppr"] = 0;
			addRow["HighAppr"] = 0;
			addRow["HighTAppr"] = 0;
			addRow["ItemsAndDups"] = 0;
			addRow["AvgPrice"] = 0;

			FinSum.DefaultView.Table.Rows.Add( addRow );
			return addRow;
		}

		public void Summarize()
		{
			try
			{
				// Clearing first lets Summarize be rerun without totals from an earlier run piling
				// up.
				FinSum.DefaultView.Table.Rows.Clear();

				decimal LastAmt = new Decimal(0);
				decimal LastTot = new Decimal(0);
				DateTime HighDate;
				DateTime LastDate;

				decimal CurrAmt = new Decimal(0);
				decimal CurrTotal = new Decimal(0);

				Alvavik.BusinessHybrid.SupplementalDataBase suppData = Alvavik.BusinessHybrid.Supplementals.SupplementalDataFactory.Create(FormProficioReports.entities.EntityTableName, FormProficioReports.dataDirectoryInfo);
				
				
				suppData.ConnectionString = FormProficioReports.entities.ConnectionString;

				int rowCount = 0;

				foreach (DataRow oneRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
				{
					rowCount++;

					int recordID = (int)oneRow["record_id"];

					suppData.LoadByIdAndTypeNbr(recordID, 8);

					// Objects with no supplements add nothing, not even an empty year row.
					if (suppData.DefaultView.Count > 0)
					{
						DataRow yearRecord = GetYearRecord( oneRow["tpq"].ToString() );
						LastAmt = new Decimal(0);
						LastTot = new Decimal(0);
						// The date and current-appraisal defaults are replaced by the first
						// supplement's values when they can be read. Because LastDate starts at
						// the first supplement's date, a later supplement must be strictly newer
						// to change CurrAmt and CurrTotal.
						HighDate = Convert.ToDateTime("1/1/1900");
						LastDate = Convert.ToDateTime("1/1/1900");
						try
						{
							HighDate = (DateTime)suppData.DefaultView[0]["dte_fld1"];
							LastDate = (DateTime)suppData.DefaultView[0]["dte_fld1"];
						}
						catch {}

						CurrAmt = new Decimal(0);
						CurrTotal = new Decimal(0);
						try
						{
							CurrAmt = (decimal)suppData.DefaultView[0]["num_fld1"];
							CurrTotal = (decimal)suppData.DefaultView[0]["num_fld2"];
						}
						catch {}

						foreach (DataRow oneSupp in suppData.DefaultView.Table.Rows)
						{							
							addPart1(oneRow, oneSupp, yearRecord);
							addPart2(oneRow, oneSupp, ref LastAmt, ref LastTot, ref HighDate, ref LastDate, ref CurrAmt, ref CurrTotal);
						}

						// Each object adds its latest appraisal and its highest appraisal once,
						// not once per supplement.
						yearRecord["TotAppr"] = (decimal)yearRecord["TotAppr"] + CurrTotal;
						yearRecord["CurAppr"] = (decimal)yearRecord["CurAppr"] + CurrAmt;
						yearRecord["HighAppr"] = (decimal)yearRecord["HighAppr"] + LastAmt;
						yearRecord["HighTAppr"] = (decimal)yearRecord["HighTAppr"] + LastTot;
					}
				}

				// Calculate the "itemsdups" and "avgprice" columns.  If using a calculated column, it thought it had to wait on the
				//  summation of the other columns that are used in the aggregate function (from data in other rows).
				//  By saving, we get better performance and better results.

				foreach (DataRow oneRow in FinSum.DefaultView.Table.Rows)
				{
					oneRow["ItemsAndDups"] = (int)oneRow["TotRecs"] + (int)oneRow["PurcDups"];
					// The average divides by the purchase count: TotPrice 300 with Purc 2 gives
					// 150. With no purchases, AvgPrice simply copies TotPrice.
					if ((int)oneRow["Purc"] == 0)
					{
						oneRow["AvgPrice"] = oneRow["TotPrice"];
					}
					else
					{
						oneRow["AvgPrice"] = (decimal)oneRow["TotPrice"] / (decimal)((int)oneRow["Purc"]);
					}
				}

				// Year is a string column, so the sort is textual. ToTable makes a new sorted
				// table, and reassigning FinSum makes EditReport and RunReport use that sorted
				// copy.
				FinSum.DefaultView.Sort = "Year";
				FinSum = FinSum.DefaultView.ToTable();
			}
			catch (Exception) {}
		}

		
		public void EditReport()
		{
			DataSet tempDS = new DataSet();
			tempDS.Tables.Add( FinSum );
			
			ProficioReportSettings.LoadAndDesignForm( "ZalsazaAppraisalSummary-1", "objects", tempDS );
			ProficioReportSettings.LoadAndDesignForm( "ZalsazaAppraisalSummary-2", "objects", tempDS );			
		}

		public void RunReport()
		{
			DataSet tempDS = new DataSet();
			tempDS.Tables.Add( FinSum );

			FormProficioReports.RunReport( "ZalsazaAppraisalSummary-1", tempDS, "objects" );
			FormProficioReports.RunReport( "ZalsazaAppraisalSummary-2", tempDS, "objects"  );
		}

		
	}
}
