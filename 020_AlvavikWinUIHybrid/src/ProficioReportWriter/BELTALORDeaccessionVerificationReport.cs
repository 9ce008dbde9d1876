/*
 * Builds a one-row table of deaccession tallies from the first table of
 * FormProficioReports.dataSet and passes it to the report designer or runner. The constructor
 * creates decimal columns and one all-zero row. Summarize then walks every source row. It calls
 * UpdateCounts to add the row to a deaccession-type group chosen from categ_5. If categ_5 starts
 * with "deacc", it also adds the row to a discipline group chosen from categ_1, with history split
 * further by categ_4 and categ_3. EditReport and RunReport wrap the table in a new DataSet, so
 * Summarize must run first for them to show anything but zeros.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// An instance keeps one running tally for its whole life: nothing after construction resets
    /// the counts, so a fresh tally needs a fresh instance.
    /// </summary>
    public class BELTALORDeaccessionVerificationReport
    {
        /// <summary>
        /// The single-row tally table. Row 0, reached through DefaultView[0], is read and rewritten
        /// by every addition in UpdateCounts and Summarize, and this table is what EditReport and
        /// RunReport pass on.
        /// </summary>
        DataTable BeltalorCounts;
        public BELTALORDeaccessionVerificationReport() 
        {
            // The columns and the zero row have to exist before Summarize runs, because every
            // addition casts the current cell to decimal.
            MyInitialize();       
        }

        /// <summary>
        /// Defines each group as an IC, IQ and Total column, all decimal, then inserts the one zero
        /// row that every later addition builds on.
        /// </summary>
        private void MyInitialize() 
        {
            BeltalorCounts = new DataTable();
            // IC columns receive summed obj_cnt values, IQ columns receive figures for rows whose
            // obj_cnt is zero, and Total columns receive both. Archival is the exception: its
            // Total is not IC plus IQ (see Summarize).
            BeltalorCounts.Columns.Add(new DataColumn("ArchaeologyIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArchaeologyIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArchaeologyTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("EthnologyIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("EthnologyIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("EthnologyTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("HistoryIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("HistoryIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("HistoryTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("ArchivalIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArchivalIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArchivalTotal", typeof(decimal)));

            // Archival2 has only IQ and Total columns; Summarize's second archival branch writes
            // just these two.
            BeltalorCounts.Columns.Add(new DataColumn("Archival2IQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("Archival2Total", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("ArtIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArtIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ArtTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("BiologyIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("BiologyIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("BiologyTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("PaleontologyIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("PaleontologyIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("PaleontologyTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("GeologyIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("GeologyIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("GeologyTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("OtherIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("OtherIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("OtherTotal", typeof(decimal)));

            // The groups from Exchanges through DestructiveAnalysis are filled by UpdateCounts
            // from categ_5. The groups above them are filled by Summarize from categ_1, categ_3
            // and categ_4.
            BeltalorCounts.Columns.Add(new DataColumn("ExchangesIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ExchangesIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ExchangesTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("TransfersIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("TransfersIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("TransfersTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("LossesIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("LossesIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("LossesTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("TheftsIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("TheftsIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("TheftsTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("LoansReturnedIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("LoansReturnedIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("LoansReturnedTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("NagpraIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("NagpraIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("NagpraTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("ConveyanceIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ConveyanceIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ConveyanceTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("InvoluntaryDestructionIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("InvoluntaryDestructionIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("InvoluntaryDestructionTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("VoluntaryDestructionIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("VoluntaryDestructionIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("VoluntaryDestructionTotal", typeof(decimal)));
 
            BeltalorCounts.Columns.Add(new DataColumn("ReturnToOwnerIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ReturnToOwnerIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("ReturnToOwnerTotal", typeof(decimal)));

            BeltalorCounts.Columns.Add(new DataColumn("DestructiveAnalysisIC", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("DestructiveAnalysisIQ", typeof(decimal)));
            BeltalorCounts.Columns.Add(new DataColumn("DestructiveAnalysisTotal", typeof(decimal)));
   
            // NewRow takes the schema built above, but the row is not part of the table until
            // Rows.Add below. DefaultView.Table is BeltalorCounts itself.
            DataRow tmp = BeltalorCounts.DefaultView.Table.NewRow();
            // Every cell is set to 0 so that the (decimal) casts in later additions find a number;
            // a cell left as DBNull would make that cast throw. The int 0 is stored as decimal
            // because each column's type is decimal.
            tmp["ArchaeologyIC"]        = 0;
            tmp["ArchaeologyIQ"]        = 0;
            tmp["ArchaeologyTotal"]     = 0;

            tmp["EthnologyIC"]          = 0;
            tmp["EthnologyIQ"]          = 0;
            tmp["EthnologyTotal"]       = 0;

            tmp["HistoryIC"]            = 0;
            tmp["HistoryIQ"]            = 0;
            tmp["HistoryTotal"]         = 0;

            tmp["ArchivalIC"]           = 0;
            tmp["ArchivalIQ"]           = 0;
            tmp["ArchivalTotal"]        = 0;

            tmp["Archival2IQ"]          = 0;
            tmp["Archival2Total"]       = 0;

            tmp["ArtIC"]                = 0;
            tmp["ArtIQ"]                = 0;
            tmp["ArtTotal"]             = 0;

            tmp["BiologyIC"]            = 0;
            tmp["BiologyIQ"]            = 0;
            tmp["BiologyTotal"]         = 0;

            tmp["PaleontologyIC"]       = 0;
            tmp["PaleontologyIQ"]       = 0;
            tmp["PaleontologyTotal"]    = 0;

            tmp["GeologyIC"]            = 0;
            tmp["GeologyIQ"]            = 0;
            tmp["GeologyTotal"]         = 0;

            tmp["OtherIC"]              = 0;
            tmp["OtherIQ"]              = 0;
            tmp["OtherTotal"]           = 0;

            tmp["ExchangesIC"]          = 0;
            tmp["ExchangesIQ"]          = 0;
            tmp["ExchangesTotal"]       = 0;

            tmp["TransfersIC"]          = 0;
            tmp["TransfersIQ"]          = 0;
            tmp["TransfersTotal"]       = 0;

            tmp["LossesIC"]             = 0;
            tmp["LossesIQ"]             = 0;
            tmp["LossesTotal"]          = 0;

            tmp["TheftsIC"]             = 0;
            tmp["TheftsIQ"]             = 0;
            tmp["TheftsTotal"]          = 0;

            tmp["LoansReturnedIC"]      = 0;
            tmp["LoansReturnedIQ"]      = 0;
            tmp["LoansReturnedTotal"]   = 0;

            tmp["NagpraIC"]             = 0;
            tmp["NagpraIQ"]             = 0;
            tmp["NagpraTotal"]          = 0;

            tmp["ConveyanceIC"]         = 0;
            tmp["ConveyanceIQ"]         = 0;
            tmp["ConveyanceTotal"]      = 0;

            tmp["InvoluntaryDestructionIC"]         = 0;
            tmp["InvoluntaryDestructionIQ"]         = 0;
            tmp["InvoluntaryDestructionTotal"]      = 0;

            tmp["VoluntaryDestructionIC"]         = 0;
            tmp["VoluntaryDestructionIQ"]         = 0;
            tmp["VoluntaryDestructionTotal"]      = 0;

            tmp["ReturnToOwnerIC"]         = 0;
            tmp["ReturnToOwnerIQ"]         = 0;
            tmp["ReturnToOwnerTotal"]      = 0;

            tmp["DestructiveAnalysisIC"]         = 0;
            tmp["DestructiveAnalysisIQ"]         = 0;
            tmp["DestructiveAnalysisTotal"]      = 0;
      
            // From here on, DefaultView[0] is this row, since the view has no sort or filter set
            // and the table has no other row.
            BeltalorCounts.DefaultView.Table.Rows.Add(tmp);

        }

        /// <summary>
        /// Adds one source row to at most one deaccession-type group, chosen from the text of
        /// categ_5. A row that matches none of the patterns leaves the table unchanged. IC takes
        /// obj_cnt, IQ takes the estimate in count only when obj_cnt is zero, and Total takes both.
        /// </summary>
        private void UpdateCounts(DataRow oneRow) 
        {
            string categ5 = oneRow["categ_5"].ToString();
            // Stays 0 unless the row is a deaccession with a zero obj_cnt. For rows that already
            // carry a count, the count part of IQ and Total therefore adds nothing.
            decimal count = 0;
            // The cast assumes obj_cnt holds a decimal. A DBNull or any other type throws
            // InvalidCastException, which reaches Summarize's catch and skips the remaining rows.
            if (oneRow["categ_5"].ToString().ToLower().StartsWith("deacc") && (decimal)oneRow["obj_cnt"] == 0) 
            {
                // The unit test ignores case, so "LF" and "Cf" also match. These rows are
                // estimated at 1600 items per unit; any other unit counts as a single item.
                if (    oneRow["unit"].ToString().ToLower() == "lf" || 
                        oneRow["unit"].ToString().ToLower() == "cf")
                {
                    // Read only for lf and cf rows, where the count column must hold a decimal.
                    // Example: count 2.5 becomes 2.5 * 1600 = 4000.
                    count = (decimal)oneRow["count"];
                    count = count * 1600;
                }
                else 
                {
                    count = 1;
                }
            }

            // Matching looks for the substring anywhere in the lowered categ5, not just at the
            // start, and the first matching test wins. A categ5 that does not start with "deacc"
            // can therefore still match; count is then 0, so only obj_cnt is added.
            if (categ5.ToLower().IndexOf("deacc - e") > -1)
            {
                // Example: obj_cnt 5 adds 5 to ExchangesIC and ExchangesTotal and nothing to
                // ExchangesIQ. obj_cnt 0 with unit "cf" and count 2 adds 3200 to ExchangesIQ and
                // ExchangesTotal.
                BeltalorCounts.DefaultView[0]["ExchangesIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ExchangesIC"] + (decimal)oneRow["obj_cnt"];
                // Guards IQ so it changes only for rows with a zero obj_cnt. For other rows count
                // is already 0, so Total needs no such guard.
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["ExchangesIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ExchangesIQ"] + count;
                BeltalorCounts.DefaultView[0]["ExchangesTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["ExchangesTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - tr") > -1)
            {
                // This and every later branch repeat the exchanges pattern and differ only in the
                // substring tested and the column prefix written.
                BeltalorCounts.DefaultView[0]["TransfersIC"]          = (decimal)BeltalorCounts.DefaultView[0]["TransfersIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["TransfersIQ"] = (decimal)BeltalorCounts.DefaultView[0]["TransfersIQ"] + count; 
                BeltalorCounts.DefaultView[0]["TransfersTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["TransfersTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - los") > -1)
            {
                // "deacc - los" and "deacc - loa" share their first ten characters, so losses and
                // loans returned are told apart by the third letter of the suffix.
                BeltalorCounts.DefaultView[0]["LossesIC"]          = (decimal)BeltalorCounts.DefaultView[0]["LossesIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["LossesIQ"] = (decimal)BeltalorCounts.DefaultView[0]["LossesIQ"] + count; 
                BeltalorCounts.DefaultView[0]["LossesTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["LossesTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - th") > -1)
            {
                BeltalorCounts.DefaultView[0]["TheftsIC"]          = (decimal)BeltalorCounts.DefaultView[0]["TheftsIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["TheftsIQ"] = (decimal)BeltalorCounts.DefaultView[0]["TheftsIQ"] + count;
                BeltalorCounts.DefaultView[0]["TheftsTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["TheftsTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - loa") > -1)
            {
                BeltalorCounts.DefaultView[0]["LoansReturnedIC"]          = (decimal)BeltalorCounts.DefaultView[0]["LoansReturnedIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["LoansReturnedIQ"] = (decimal)BeltalorCounts.DefaultView[0]["LoansReturnedIQ"] + count; 
                BeltalorCounts.DefaultView[0]["LoansReturnedTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["LoansReturnedTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - n") > -1)
            {
                // The one-letter suffixes here and in the exchanges, conveyance, return and
                // destructive branches match any value that continues with that letter.
                BeltalorCounts.DefaultView[0]["NagpraIC"]          = (decimal)BeltalorCounts.DefaultView[0]["NagpraIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["NagpraIQ"] = (decimal)BeltalorCounts.DefaultView[0]["NagpraIQ"] + count; 
                BeltalorCounts.DefaultView[0]["NagpraTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["NagpraTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - c") > -1)
            {
                BeltalorCounts.DefaultView[0]["ConveyanceIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ConveyanceIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["ConveyanceIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ConveyanceIQ"] + count; 
                BeltalorCounts.DefaultView[0]["ConveyanceTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["ConveyanceTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - inv") > -1)
            {
                BeltalorCounts.DefaultView[0]["InvoluntaryDestructionIC"]          = (decimal)BeltalorCounts.DefaultView[0]["InvoluntaryDestructionIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["InvoluntaryDestructionIQ"] = (decimal)BeltalorCounts.DefaultView[0]["InvoluntaryDestructionIQ"] + count;
                BeltalorCounts.DefaultView[0]["InvoluntaryDestructionTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["InvoluntaryDestructionTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - vol") > -1)
            {
                BeltalorCounts.DefaultView[0]["VoluntaryDestructionIC"]          = (decimal)BeltalorCounts.DefaultView[0]["VoluntaryDestructionIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["VoluntaryDestructionIQ"] = (decimal)BeltalorCounts.DefaultView[0]["VoluntaryDestructionIQ"] + count; 
                BeltalorCounts.DefaultView[0]["VoluntaryDestructionTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["VoluntaryDestructionTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - r") > -1)
            {
                // "deacc - r" and "deacc - d" are tested last, so a categ5 that also contains one
                // of the earlier patterns never reaches these branches.
                BeltalorCounts.DefaultView[0]["ReturnToOwnerIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ReturnToOwnerIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["ReturnToOwnerIQ"] = (decimal)BeltalorCounts.DefaultView[0]["ReturnToOwnerIQ"] + count; 
                BeltalorCounts.DefaultView[0]["ReturnToOwnerTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["ReturnToOwnerTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
            else if (categ5.ToLower().IndexOf("deacc - d") > -1)
            {
                BeltalorCounts.DefaultView[0]["DestructiveAnalysisIC"]          = (decimal)BeltalorCounts.DefaultView[0]["DestructiveAnalysisIC"] + (decimal)oneRow["obj_cnt"];
                if ((decimal)oneRow["obj_cnt"] == 0)
                    BeltalorCounts.DefaultView[0]["DestructiveAnalysisIQ"] = (decimal)BeltalorCounts.DefaultView[0]["DestructiveAnalysisIQ"] + count; 
                BeltalorCounts.DefaultView[0]["DestructiveAnalysisTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["DestructiveAnalysisTotal"] + (decimal)oneRow["obj_cnt"] + count;
            }
        }
        /// <summary>
        /// Call after construction and before EditReport or RunReport. Calling it twice adds every
        /// source row a second time, since the tally row is never reset.
        /// </summary>
        public void Summarize() 
        {
            // Any exception, such as a cast failing on a DBNull obj_cnt, is caught below and ends
            // the loop. Rows added before it stay in the tally, and the method returns normally.
            try
            {
                // Holds the lowered categ_1 value, which the switch compares exactly against its
                // labels.
                string discByBox;
                // FormProficioReports.dataSet must already hold the source rows.
                // DefaultView.Table.Rows is the table's own row collection, so every row is
                // visited whatever filter the view has.
                foreach (DataRow oneRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows) 
                {
                    string categ1 = oneRow["categ_5"].ToString().ToLower().Trim();

                    // Runs for every row, including rows whose categ_5 does not start with
                    // "deacc", because UpdateCounts applies its own substring tests.
                    UpdateCounts(oneRow);

                    // Only rows passing this prefix test reach a discipline group. The test does
                    // no Trim, so a categ_5 with leading spaces stays out.
                    if (oneRow["categ_5"].ToString().ToLower().StartsWith("deacc"))
                    {
                        discByBox = oneRow["categ_1"].ToString().ToLower();
                        // Declared inside the loop, so it starts at 0 for each row. In every group
                        // except archival it becomes 1 for a row with a zero obj_cnt. Discipline
                        // IQ therefore counts such rows one each instead of using the
                        // 1600-per-unit estimate from UpdateCounts.
                        decimal count2 = 0;
                        // Case labels are exact lowercase matches. Any other categ_1, including an
                        // empty value or one with surrounding spaces, falls to the default Other
                        // group.
                        switch (discByBox)
                        {
                            // Example: obj_cnt 4 adds 4 to ArchaeologyIC and ArchaeologyTotal.
                            // obj_cnt 0 adds 1 to ArchaeologyIQ and ArchaeologyTotal.
                            case ("archaeology"):
                                BeltalorCounts.DefaultView[0]["ArchaeologyIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                    
                                }
                                BeltalorCounts.DefaultView[0]["ArchaeologyIQ"]        = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyIQ"]  + count2;
                                BeltalorCounts.DefaultView[0]["ArchaeologyTotal"]     = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                break;
                            case ("ethnology"):
                                BeltalorCounts.DefaultView[0]["EthnologyIC"]         = (decimal)BeltalorCounts.DefaultView[0]["EthnologyIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                    
                                }
                                BeltalorCounts.DefaultView[0]["EthnologyIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["EthnologyIQ"] + count2;
                                BeltalorCounts.DefaultView[0]["EthnologyTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["EthnologyTotal"] + (decimal) oneRow["obj_cnt"] + count2;
                                break;
                            // History rows are split three ways: archival/manuscript by categ_4
                            // first, then art by categ_3, and plain history otherwise. A row with
                            // both values goes to archival.
                            case ("history"):
                                // The comparison is exact after lowering, so the trailing period
                                // in "collect." has to be present in categ_4.
                                if (oneRow["categ_4"].ToString().ToLower() == "archival/manuscript collect.") 
                                {
                                    // Zero-count rows in a unit other than lf or cf go to the
                                    // Archival2 columns; every other archival row goes to the
                                    // Archival columns.
                                    if ((decimal)oneRow["obj_cnt"] == 0 && oneRow["unit"].ToString().ToLower() != "lf" && oneRow["unit"].ToString().ToLower() != "cf") 
                                    {
                                        BeltalorCounts.DefaultView[0]["Archival2IQ"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2IQ"] + (decimal)oneRow["obj_cnt"];
                                        decimal totalBoxes = (decimal)oneRow["obj_cnt"] * 1600;
                                        BeltalorCounts.DefaultView[0]["Archival2Total"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2Total"] + totalBoxes; 
                                    }
                                    else 
                                    {
                                        // Reached by counted rows in any unit and by zero-count
                                        // rows in lf or cf.
                                        BeltalorCounts.DefaultView[0]["ArchivalIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ArchivalIC"] + (decimal)oneRow["obj_cnt"];
                                        if ((decimal)oneRow["obj_cnt"] == 0) 
                                        {
                                            // For these rows IQ takes the raw lf or cf quantity
                                            // from count, not an item count.
                                            if (oneRow["unit"].ToString().ToLower() == "lf" || oneRow["unit"].ToString().ToLower() == "cf") 
                                            {
                                                count2 = (decimal)oneRow["count"];
                                            }
                                            else 
                                            {
                                                count2 = 0;   
                                            }                                 
                                            
                                        }
                                        // Example: obj_cnt 0, unit "cf", count 3 adds 3 to
                                        // ArchivalIQ and 3 * 1600 + 0 = 4800 to ArchivalTotal.
                                        // obj_cnt 12 leaves count2 at 0 and adds 12 to both
                                        // ArchivalIC and ArchivalTotal.
                                        BeltalorCounts.DefaultView[0]["ArchivalIQ"]          = (decimal)BeltalorCounts.DefaultView[0]["ArchivalIQ"] + count2;
                                        // ArchivalTotal is therefore not ArchivalIC plus
                                        // ArchivalIQ: IQ stays in feet, while Total converts them
                                        // to items at 1600 each.
                                        decimal totalCount2Estimate = count2 * 1600;
                                        totalCount2Estimate = totalCount2Estimate + (decimal)oneRow["obj_cnt"];
                                        BeltalorCounts.DefaultView[0]["ArchivalTotal"]       = (decimal)BeltalorCounts.DefaultView[0]["ArchivalTotal"] + totalCount2Estimate;
                                    }
                                }
                                else if (oneRow["categ_3"].ToString().ToLower() == "art") 
                                {
                                     // Reached only for history rows whose categ_3 lowers to
                                     // exactly "art". Art rows under other categ_1 values stay in
                                     // those groups.
                                     BeltalorCounts.DefaultView[0]["ArtIC"]          = (decimal)BeltalorCounts.DefaultView[0]["ArtIC"] + (decimal)oneRow["obj_cnt"];
                                    if ((decimal)oneRow["obj_cnt"] == 0) 
                                    {
                                        count2 = 1;                                        
                                    }
                                    BeltalorCounts.DefaultView[0]["ArtIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["ArtIQ"] + count2;
                                    BeltalorCounts.DefaultView[0]["ArtTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["ArtTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                }
                                else 
                                {
                                    // Plain history rows are the ones matched neither by the
                                    // archival categ_4 test nor by the art categ_3 test.
                                    BeltalorCounts.DefaultView[0]["HistoryIC"]          = (decimal)BeltalorCounts.DefaultView[0]["HistoryIC"] + (decimal)oneRow["obj_cnt"];
                                    if ((decimal)oneRow["obj_cnt"] == 0) 
                                    {
                                        count2 = 1;                                        
                                    }
                                    BeltalorCounts.DefaultView[0]["HistoryIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["HistoryIQ"] + count2;
                                    BeltalorCounts.DefaultView[0]["HistoryTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["HistoryTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                }
                                break;

                            case ("biology"):
                                BeltalorCounts.DefaultView[0]["BiologyIC"]          = (decimal)BeltalorCounts.DefaultView[0]["BiologyIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                        
                                }
                                BeltalorCounts.DefaultView[0]["BiologyIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["BiologyIQ"] + count2;
                                BeltalorCounts.DefaultView[0]["BiologyTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["BiologyTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                break;
                            case ("paleontology"):
                                BeltalorCounts.DefaultView[0]["PaleontologyIC"]          = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                        
                                }
                                BeltalorCounts.DefaultView[0]["PaleontologyIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyIQ"] + count2;
                                BeltalorCounts.DefaultView[0]["PaleontologyTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                break;
                             case ("geology"):
                                BeltalorCounts.DefaultView[0]["GeologyIC"]          = (decimal)BeltalorCounts.DefaultView[0]["GeologyIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                        
                                }
                                BeltalorCounts.DefaultView[0]["GeologyIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["GeologyIQ"] + count2;
                                BeltalorCounts.DefaultView[0]["GeologyTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["GeologyTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                break;
                            // Catches every categ_1 not listed, so each row that passes the prefix
                            // test reaches exactly one discipline group.
                            default:
                                BeltalorCounts.DefaultView[0]["OtherIC"]          = (decimal)BeltalorCounts.DefaultView[0]["OtherIC"] + (decimal)oneRow["obj_cnt"];
                                if ((decimal)oneRow["obj_cnt"] == 0) 
                                {
                                    count2 = 1;                                        
                                }
                                BeltalorCounts.DefaultView[0]["OtherIQ"]         = (decimal)BeltalorCounts.DefaultView[0]["OtherIQ"] + count2;
                                BeltalorCounts.DefaultView[0]["OtherTotal"]      = (decimal)BeltalorCounts.DefaultView[0]["OtherTotal"] + (decimal)oneRow["obj_cnt"] + count2;
                                break;
         
                        }

                    }
                }
            }
            catch(Exception exc) 
            {
                
            }
        }

        /// <summary>
        /// Opens the designer for reportID with the current tallies as its data. Run Summarize
        /// first, or the layout sees only the zero row.
        /// </summary>
        public void EditReport(int reportID) 
        {
            DataSet ds = new DataSet();
            // DataTables.Add throws if the table already belongs to another DataSet. Calling
            // EditReport or RunReport a second time on the same instance therefore fails, unless
            // that earlier DataSet has released BeltalorCounts.
            ds.Tables.Add(BeltalorCounts);
            // Passes the same title and "objects" argument that RunReport passes.
            ProficioReportSettings.LoadAndDesignForm(reportID, "BELTALOR Deaccession Verification", "objects", ds);
        }

        /// <summary>
        /// Sends the tallies to FormProficioReports.RunReport under the same title that EditReport
        /// uses.
        /// </summary>
        public void RunReport() 
        {
            DataSet ds = new DataSet();
            // This is the same one-time add of BeltalorCounts as in EditReport, so the note there
            // covers calling either method again on this instance.
            ds.Tables.Add(BeltalorCounts);
            FormProficioReports.RunReport("BELTALOR Deaccession Verification", ds, "objects");
        }
    }
}
