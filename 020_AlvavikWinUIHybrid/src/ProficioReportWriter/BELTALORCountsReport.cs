/*
 * Tallies collection records into a one-row table of decimal counts per category, then hands that
 * table to the report designer or report runner. The constructor creates the columns and a single
 * zeroed row. Summarize walks every row of the first table in FormProficioReports.dataSet and, for
 * each category, adds obj_cnt to its IC column, counts rows with zero obj_cnt in its IQ column,
 * and adds both to its Total column. Summarize needs the shared dataset loaded and should run
 * before RunReport. The row is never reset, so calling Summarize twice adds the same records
 * again.
 */
using System;
using System.Data;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class BELTALORCountsReport
    {
        /// <summary>
        /// Holds the single accumulator row. Every read and write in Summarize goes through
        /// DefaultView[0], so the row added in MyInitialize must exist first.
        /// </summary>
        System.Data.DataTable BeltalorCounts = null;

        public BELTALORCountsReport()
        {
            // Building the table here lets Summarize read and write cells without checking that
            // the table or its row exist.
            MyInitialize();
        }

        private void MyInitialize()
        {
            // Columns come in IC/IQ/Total triples per category. Archival2 is the exception, with
            // only IQ and Total, because its branch never adds an item count.
            BeltalorCounts = new System.Data.DataTable();
            BeltalorCounts.Columns.Add("ArchaeologyIC",typeof(decimal));
            BeltalorCounts.Columns.Add("ArchaeologyIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("ArchaeologyTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("EthnologyIC", typeof(decimal));
            BeltalorCounts.Columns.Add("EthnologyIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("EthnologyTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("HistoryIC", typeof(decimal));
            BeltalorCounts.Columns.Add("HistoryIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("HistoryTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("ArchivalIC", typeof(decimal));
            BeltalorCounts.Columns.Add("ArchivalIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("ArchivalTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("Archival2IQ", typeof(decimal));
            BeltalorCounts.Columns.Add("Archival2Total", typeof(decimal));
            BeltalorCounts.Columns.Add("ArtIC", typeof(decimal));
            BeltalorCounts.Columns.Add("ArtIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("ArtTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("BiologyIC", typeof(decimal));
            BeltalorCounts.Columns.Add("BiologyIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("BiologyTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("PaleontologyIC", typeof(decimal));
            BeltalorCounts.Columns.Add("PaleontologyIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("PaleontologyTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("GeologyIC", typeof(decimal));
            BeltalorCounts.Columns.Add("GeologyIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("GeologyTotal", typeof(decimal));
            BeltalorCounts.Columns.Add("OtherIC", typeof(decimal));
            BeltalorCounts.Columns.Add("OtherIQ", typeof(decimal));
            BeltalorCounts.Columns.Add("OtherTotal", typeof(decimal));

            // A new row's cells start as DBNull, and the (decimal) casts in Summarize would throw
            // on them. Each cell is set to 0, and the column converts it to decimal so those
            // unboxing casts succeed.
            DataRow newRow = BeltalorCounts.DefaultView.Table.NewRow();

            newRow["ArchaeologyIC"] = 0;
            newRow["ArchaeologyIQ"] = 0;
            newRow["ArchaeologyTotal"] = 0;
            newRow["EthnologyIC"] = 0;
            newRow["EthnologyIQ"] = 0;
            newRow["EthnologyTotal"] = 0;
            newRow["HistoryIC"] = 0;
            newRow["HistoryIQ"] = 0;
            newRow["HistoryTotal"] = 0;
            newRow["ArchivalIC"] = 0;
            newRow["ArchivalIQ"] = 0;
            newRow["ArchivalTotal"] = 0;
            newRow["Archival2IQ"] = 0;
            newRow["Archival2Total"] = 0;
            newRow["ArtIC"] = 0;
            newRow["ArtIQ"] = 0;
            newRow["ArtTotal"] = 0;
            newRow["BiologyIC"] = 0;
            newRow["BiologyIQ"] = 0;
            newRow["BiologyTotal"] = 0;
            newRow["PaleontologyIC"] = 0;
            newRow["PaleontologyIQ"] = 0;
            newRow["PaleontologyTotal"] = 0;
            newRow["GeologyIC"] = 0;
            newRow["GeologyIQ"] = 0;
            newRow["GeologyTotal"] = 0;
            newRow["OtherIC"] = 0;
            newRow["OtherIQ"] = 0;
            newRow["OtherTotal"] = 0;

            // Exactly one row is added, and it is the row DefaultView[0] refers to in Summarize.
            BeltalorCounts.DefaultView.Table.Rows.Add(newRow);
        }

        public void Summarize()
        {
            // Any exception, such as a DBNull or non-decimal obj_cnt or count failing its cast, or
            // a missing column, ends the loop silently. Rows already processed keep their
            // additions, so the table can hold partial sums.
            try
            {

                // DefaultView.Table is the underlying table itself, so rows are read in stored
                // order with no view filter or sort applied.
                foreach (DataRow existing in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
                {
                    // Starts at zero for each source row. It becomes nonzero only when obj_cnt is
                    // zero, which is how records without an item count are counted separately.
                    decimal adder = new decimal(0);
                    // Matching is case-insensitive only through ToLower; spellings must otherwise
                    // match exactly. An empty or unlisted categ_1 falls to the default (Other)
                    // case.
                    switch (existing["categ_1"].ToString().ToLower())
                    {
                        case "archeology":
                            {
                                // For example, a row with obj_cnt 5 adds 5 to IC, 0 to IQ and 5 to
                                // Total. A row with obj_cnt 0 adds 0 to IC, 1 to IQ and 1 to
                                // Total, so Total equals IC plus IQ.
                                BeltalorCounts.DefaultView[0]["ArchaeologyIC"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["ArchaeologyIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["ArchaeologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                        case "ethnology":
                            {
                                BeltalorCounts.DefaultView[0]["EthnologyIC"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["EthnologyIQ"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["EthnologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                        case "history":
                            {
                                // History rows split three ways. The categ_4 archival test is
                                // checked first, so an archival row whose categ_3 is "art" still
                                // counts as archival, not art.
                                if (existing["categ_4"].ToString().ToLower() == "archival/manuscript collect.")
                                {
                                    // Zero-count archival rows measured in any unit other than lf
                                    // or cf, including an empty unit, are counted once each here
                                    // and never reach the Archival IC/IQ/Total columns.
                                    if ((decimal)existing["obj_cnt"] == new decimal(0) && existing["unit"].ToString().ToLower() != "lf" && existing["unit"].ToString().ToLower() != "cf")
                                    {
                                        BeltalorCounts.DefaultView[0]["Archival2IQ"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2IQ"]+ 1;
                                        BeltalorCounts.DefaultView[0]["Archival2Total"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2Total"]+ 1;
                                    }
                                    else
                                    {
                                        // Reached when obj_cnt is nonzero (in any unit), or when
                                        // it is zero and the unit is lf or cf.
                                        BeltalorCounts.DefaultView[0]["ArchivalIC"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalIC"] + (decimal)existing["obj_cnt"];
                                        if ((decimal)existing["obj_cnt"] == new decimal(0))
                                        {
                                            if (existing["unit"].ToString().ToLower() == "lf" || existing["unit"].ToString().ToLower() == "cf")
                                            {
                                                // Only a zero obj_cnt with unit lf or cf uses the
                                                // count column as the quantity. That value must be
                                                // stored as decimal for the cast to succeed.
                                                adder = (decimal)existing["count"];
                                            }
                                            else
                                            {
                                                // Cannot be reached as written, because the outer
                                                // condition already sent zero-count non-lf/cf rows
                                                // to Archival2; kept so adder is assigned on every
                                                // path.
                                                adder = new decimal(0);
                                            }
                                        }
                                        else
                                        {
                                            adder = new decimal(0);
                                        }
                                        // Adds the lf/cf quantity, or zero for rows that have an
                                        // item count.
                                        BeltalorCounts.DefaultView[0]["ArchivalIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalIQ"] + adder;
                                        // Total is adder times 1600 plus obj_cnt. For example,
                                        // obj_cnt 0, unit "lf", count 2.5 gives IQ +2.5 and Total
                                        // +4000, while obj_cnt 12 gives IC +12, IQ +0 and Total
                                        // +12.
                                        decimal total = adder;
                                        total = total * 1600;
                                        total = total + (decimal)existing["obj_cnt"];
                                        BeltalorCounts.DefaultView[0]["ArchivalTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalTotal"] + total;
                                    }
                                }
                                else if (existing["categ_3"].ToString().ToLower() == "art")
                                {
                                    // History rows with categ_3 "art" use the same rule as the
                                    // plain categories: a zero obj_cnt counts as one record in IQ.
                                    BeltalorCounts.DefaultView[0]["ArtIC"] = (decimal)BeltalorCounts.DefaultView[0]["ArtIC"] + (decimal)existing["obj_cnt"];
                                    if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                    BeltalorCounts.DefaultView[0]["ArtIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ArtIQ"] + adder;
                                    BeltalorCounts.DefaultView[0]["ArtTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArtTotal"] + (decimal)existing["obj_cnt"] + adder;
                                }
                                else
                                {
                                    // All remaining history rows, whose categ_4 is not archival
                                    // and whose categ_3 is not art.
                                    BeltalorCounts.DefaultView[0]["HistoryIC"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryIC"] + (decimal)existing["obj_cnt"];
                                    if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                    BeltalorCounts.DefaultView[0]["HistoryIQ"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryIQ"] + adder;
                                    BeltalorCounts.DefaultView[0]["HistoryTotal"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryTotal"] + (decimal)existing["obj_cnt"] + adder;
                                }
                                break;
                            }
                        case "biology":
                            {
                                BeltalorCounts.DefaultView[0]["BiologyIC"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["BiologyIQ"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["BiologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                        case "paleontology":
                            {
                                BeltalorCounts.DefaultView[0]["PaleontologyIC"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["PaleontologyIQ"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["PaleontologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                        case "geology":
                            {
                                BeltalorCounts.DefaultView[0]["GeologyIC"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["GeologyIQ"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["GeologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                        default:
                            {
                                // Catches every categ_1 not matched above, including an empty
                                // value, with the same IC/IQ/Total rule.
                                BeltalorCounts.DefaultView[0]["OtherIC"] = (decimal)BeltalorCounts.DefaultView[0]["OtherIC"] + (decimal)existing["obj_cnt"];
                                if ((decimal)existing["obj_cnt"] == new decimal(0)) adder = new decimal(1);
                                BeltalorCounts.DefaultView[0]["OtherIQ"] = (decimal)BeltalorCounts.DefaultView[0]["OtherIQ"] + adder;
                                BeltalorCounts.DefaultView[0]["OtherTotal"] = (decimal)BeltalorCounts.DefaultView[0]["OtherTotal"] + (decimal)existing["obj_cnt"] + adder;
                                break;
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the report id, the report name and "objects" to ProficioReportSettings along with
        /// a new DataSet wrapping the tally table, so the layout is designed against these exact
        /// column names.
        /// </summary>
        public void EditReport(int reportID)
        {
            System.Data.DataSet dataSet = new DataSet();
            // The table is added itself, not a copy, so the designer sees whatever Summarize has
            // accumulated so far.
            dataSet.Tables.Add(BeltalorCounts);
            ProficioReportSettings.LoadAndDesignForm(reportID, "beltalor catalog count for tag", "objects", dataSet);
        }

        public void RunReport()
        {
            // Like EditReport, this wraps the accumulator table in a fresh DataSet; any Summarize
            // call should come first so the report shows filled counts rather than zeros.
            System.Data.DataSet dataSet = new DataSet();
            dataSet.Tables.Add(BeltalorCounts);
            // Uses the same report name and "objects" argument as EditReport, with the DataSet
            // passed in a different argument position.
            FormProficioReports.RunReport("beltalor catalog count for tag", dataSet, "objects");
        }
    }

}
