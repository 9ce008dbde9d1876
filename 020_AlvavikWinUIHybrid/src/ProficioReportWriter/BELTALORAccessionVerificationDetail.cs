/*
 * Builds a per-accession count table from the rows of FormProficioReports.dataSet.Tables[0] and
 * hands it to the report designer or runner. The constructor creates the BeltalorCounts schema,
 * and Summarize then adds one count row per source row. Acquisition-type columns are filled
 * through UpdateCounts, and department columns come from estimate/actual subfield pairs in user_10
 * and user_9, all read through getSubField. EditReport and RunReport must come after Summarize,
 * because they only wrap the existing table in a new DataSet. Errors while building are swallowed,
 * so a failure shows up as missing or partial rows rather than an exception.
 */
using System;
using System.Data;
using Alvavik.BusinessHybrid;
using DevExpress.XtraReports.UI;
using Alvavik.WinUIControls;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class BELTALORAccessionVerificationDetail
    {
        /// <summary>
        /// Holds one row per source accession; every count column is decimal so the casts in
        /// UpdateCounts and Summarize succeed.
        /// </summary>
        System.Data.DataTable BeltalorCounts;
        /// <summary>
        /// Only the schema is built here; the table stays empty until Summarize runs.
        /// </summary>
        public BELTALORAccessionVerificationDetail()
        {
            MyInitialize();
        }
        /// <summary>
        /// The three key columns are untyped strings and the rest are decimal. The empty catch
        /// means a schema failure would leave a partly built table and surface later as column
        /// lookup errors.
        /// </summary>
        void MyInitialize()
        {
            try
            {
                BeltalorCounts = new DataTable();
                BeltalorCounts.Columns.Add("access_nbr");
                BeltalorCounts.Columns.Add("user_6");
                BeltalorCounts.Columns.Add("aq_terms");
                BeltalorCounts.Columns.Add("ArchaeologyEst", typeof(decimal));
                BeltalorCounts.Columns.Add("ArchaeologyActual", typeof(decimal));
                BeltalorCounts.Columns.Add("ArchaeologyTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("EthnologyEst", typeof(decimal));
                BeltalorCounts.Columns.Add("EthnologyActual", typeof(decimal));
                BeltalorCounts.Columns.Add("EthnologyTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("HistoryEst", typeof(decimal));
                BeltalorCounts.Columns.Add("HistoryActual", typeof(decimal));
                BeltalorCounts.Columns.Add("HistoryTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("ArchivalEst", typeof(decimal));
                BeltalorCounts.Columns.Add("ArchivalActual", typeof(decimal));
                BeltalorCounts.Columns.Add("ArchivalTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("Archival2Actual", typeof(decimal));
                BeltalorCounts.Columns.Add("Archival2Total", typeof(decimal));
                BeltalorCounts.Columns.Add("ArtEst", typeof(decimal));
                BeltalorCounts.Columns.Add("ArtActual", typeof(decimal));
                BeltalorCounts.Columns.Add("ArtTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("BiologyEst", typeof(decimal));
                BeltalorCounts.Columns.Add("BiologyActual", typeof(decimal));
                BeltalorCounts.Columns.Add("BiologyTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("PaleontologyEst", typeof(decimal));
                BeltalorCounts.Columns.Add("PaleontologyActual", typeof(decimal));
                BeltalorCounts.Columns.Add("PaleontologyTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("GeologyEst", typeof(decimal));
                BeltalorCounts.Columns.Add("GeologyActual", typeof(decimal));
                BeltalorCounts.Columns.Add("GeologyTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("GiftEst", typeof(decimal));
                BeltalorCounts.Columns.Add("GiftActual", typeof(decimal));
                BeltalorCounts.Columns.Add("GiftActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("GiftTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("ExchangeEst", typeof(decimal));
                BeltalorCounts.Columns.Add("ExchangeActual", typeof(decimal));
                BeltalorCounts.Columns.Add("ExchangeActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("ExchangeTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("PurchaseEst", typeof(decimal));
                BeltalorCounts.Columns.Add("PurchaseActual", typeof(decimal));
                BeltalorCounts.Columns.Add("PurchaseActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("PurchaseTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("FieldCollectionEst", typeof(decimal));
                BeltalorCounts.Columns.Add("FieldCollectionActual", typeof(decimal));
                BeltalorCounts.Columns.Add("FieldCollectionActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("FieldCollectionTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("TransfersEst", typeof(decimal));
                BeltalorCounts.Columns.Add("TransfersActual", typeof(decimal));
                BeltalorCounts.Columns.Add("TransfersActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("TransfersTotal", typeof(decimal));
                BeltalorCounts.Columns.Add("IncomingLoansEst", typeof(decimal));
                BeltalorCounts.Columns.Add("IncomingLoansActual", typeof(decimal));
                BeltalorCounts.Columns.Add("IncomingLoansActual2", typeof(decimal));
                BeltalorCounts.Columns.Add("IncomingLoansTotal", typeof(decimal));
            }
            catch { }
        }
        /// <summary>
        /// Creates a count row keyed by the accession values and sets every count column to 0
        /// before adding it to the table. Each later step adds to existing values and casts them to
        /// decimal, so a DBNull left here would fail that cast.
        /// </summary>
        System.Data.DataRow AddNewRow(string Access_nbr, string User_6, string Aq_terms)
        {
            // DefaultView.Table is the same table as BeltalorCounts, so the row is created and
            // added directly to it.
            System.Data.DataRow oneRow = BeltalorCounts.DefaultView.Table.NewRow();
            oneRow["access_nbr"] = Access_nbr;
            oneRow["user_6"] = User_6;
            oneRow["aq_terms"] = Aq_terms;
            oneRow["ArchaeologyEst"] = 0;
            oneRow["ArchaeologyActual"] = 0;
            oneRow["ArchaeologyTotal"] = 0;
            oneRow["EthnologyEst"] = 0;
            oneRow["EthnologyActual"] = 0;
            oneRow["EthnologyTotal"] = 0;
            oneRow["HistoryEst"] = 0;
            oneRow["HistoryActual"] = 0;
            oneRow["HistoryTotal"] = 0;
            oneRow["ArchivalEst"] = 0;
            oneRow["ArchivalActual"] = 0;
            oneRow["ArchivalTotal"] = 0;
            oneRow["Archival2Actual"] = 0;
            oneRow["Archival2Total"] = 0;
            oneRow["ArtEst"] = 0;
            oneRow["ArtActual"] = 0;
            oneRow["ArtTotal"] = 0;
            oneRow["BiologyEst"] = 0;
            oneRow["BiologyActual"] = 0;
            oneRow["BiologyTotal"] = 0;
            oneRow["PaleontologyEst"] = 0;
            oneRow["PaleontologyActual"] = 0;
            oneRow["PaleontologyTotal"] = 0;
            oneRow["GeologyEst"] = 0;
            oneRow["GeologyActual"] = 0;
            oneRow["GeologyTotal"] = 0;
            oneRow["GiftEst"] = 0;
            oneRow["GiftActual"] = 0;
            oneRow["GiftActual2"] = 0;
            oneRow["GiftTotal"] = 0;
            oneRow["ExchangeEst"] = 0;
            oneRow["ExchangeActual"] = 0;
            oneRow["ExchangeActual2"] = 0;
            oneRow["ExchangeTotal"] = 0;
            oneRow["PurchaseEst"] = 0;
            oneRow["PurchaseActual"] = 0;
            oneRow["PurchaseActual2"] = 0;
            oneRow["PurchaseTotal"] = 0;
            oneRow["FieldCollectionEst"] = 0;
            oneRow["FieldCollectionActual"] = 0;
            oneRow["FieldCollectionActual2"] = 0;
            oneRow["FieldCollectionTotal"] = 0;
            oneRow["TransfersEst"] = 0;
            oneRow["TransfersActual"] = 0;
            oneRow["TransfersActual2"] = 0;
            oneRow["TransfersTotal"] = 0;
            oneRow["IncomingLoansEst"] = 0;
            oneRow["IncomingLoansActual"] = 0;
            oneRow["IncomingLoansActual2"] = 0;
            oneRow["IncomingLoansTotal"] = 0;
            // The row joins the table before any counts are added; later updates change it in
            // place.
            BeltalorCounts.DefaultView.Table.Rows.Add(oneRow);
            return oneRow;
        }
        /// <summary>
        /// Sums the actual subfields at odd positions 1, 5, 9, 13, 17 of user_10 and 1, 5, 9 of
        /// user_9. For example, user_10 values 3 at 1 and 2 at 13, with everything else 0, give 5.
        /// </summary>
        decimal getActual(DataRow oneRow)
        {
            decimal ret = 0;
            ret += getSubField(oneRow["user_10"].ToString(), 1);
            ret += getSubField(oneRow["user_10"].ToString(), 5);
            ret += getSubField(oneRow["user_10"].ToString(), 9);
            ret += getSubField(oneRow["user_10"].ToString(), 13);
            ret += getSubField(oneRow["user_10"].ToString(), 17);
            ret += getSubField(oneRow["user_9"].ToString(), 1);
            ret += getSubField(oneRow["user_9"].ToString(), 5);
            ret += getSubField(oneRow["user_9"].ToString(), 9);
            return ret;
        }
        /// <summary>
        /// Returns user_10 subfield 10 only when subfields 8 and 9 are both zero and subfield 11
        /// reads "lf" or "cf" in any case. Otherwise it returns 0. Summarize uses the same test for
        /// the Archival2 columns.
        /// </summary>
        decimal getActual2(DataRow oneRow)
        {
            if ((getSubField(oneRow["user_10"].ToString(), 9) == 0) &&
                (getSubField(oneRow["user_10"].ToString(), 8) == 0))
            {
                if ((FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "lf")
                    || (FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "cf"))
                    return getSubField(oneRow["user_10"].ToString(), 10);
            }
            return 0;
        }
        /// <summary>
        /// Any exception from the lookup or from the decimal conversion, such as a blank or
        /// non-numeric subfield, yields 0. Callers cannot tell a missing value from a real zero.
        /// </summary>
        decimal getSubField(string field, int subField)
        {
            decimal ret = 0;
            try
            {
                ret = Convert.ToDecimal(FormattedMemoTools.GetSubFieldValue(field, subField));
            }
            catch { }
            return ret;
        }
        /// <summary>
        /// Each estimate sits at the even position just before its actual, and it counts only when
        /// that actual is zero, so one pair never adds both. For example, user_10 subfield 0 = 5
        /// and 1 = 0 adds 5, while 0 = 5 and 1 = 3 adds nothing here; getActual takes the 3.
        /// </summary>
        decimal getEstimate(DataRow oneRow)
        {
            decimal ret = 0;
            if (getSubField(oneRow["user_10"].ToString(), 1) == 0)
            {
                ret +=
                    getSubField(oneRow["user_10"].ToString(), 0);
            }
            if (getSubField(oneRow["user_10"].ToString(), 5) == 0)
            {
                ret +=
                    getSubField(oneRow["user_10"].ToString(), 4);
            }
            if (getSubField(oneRow["user_10"].ToString(), 9) == 0)
            {
                ret +=
                    getSubField(oneRow["user_10"].ToString(), 8);
            }
            if (getSubField(oneRow["user_10"].ToString(), 13) == 0)
            {
                ret +=
                    getSubField(oneRow["user_10"].ToString(), 12);
            }
            if (getSubField(oneRow["user_10"].ToString(), 17) == 0)
            {
                ret +=
                    getSubField(oneRow["user_10"].ToString(), 16);
            }
            if (getSubField(oneRow["user_9"].ToString(), 1) == 0)
            {
                ret +=
                    getSubField(oneRow["user_9"].ToString(), 0);
            }
            if (getSubField(oneRow["user_9"].ToString(), 5) == 0)
            {
                ret +=
                    getSubField(oneRow["user_9"].ToString(), 4);
            }
            if (getSubField(oneRow["user_9"].ToString(), 9) == 0)
            {
                ret +=
                    getSubField(oneRow["user_9"].ToString(), 8);
            }
            return ret;
        }
        /// <summary>
        /// Adds one source row's estimate, actual, second actual and total to the acquisition-type
        /// columns picked by the prefix of aq_terms. CountRow is the fresh zeroed row from
        /// AddNewRow, so each sum effectively sets the value.
        /// </summary>
        void UpdateCounts(DataRow oneRow, DataRow CountRow)
        {
            // The value is lowercased and trimmed before matching, so " Gift " and "GIFTS" both
            // count under gifts.
            string aq_terms = oneRow["aq_terms"].ToString().ToLower().Trim() + " ";
            decimal total = 0;
            decimal est = getEstimate(oneRow);
            decimal act = getActual(oneRow);
            decimal act2 = getActual2(oneRow);
            // The second actual is scaled by 1600 and then added to estimate plus actual. For
            // example, est 4, act 10 and act2 2 give 3200 + 14 = 3214.
            total = act2 * 1600;
            total += (est + act);
            //add counts to pertenant data rows
            if (aq_terms.StartsWith("gift"))//add to gifts
            {
                // None of the six prefixes begins another, so at most one branch applies; an
                // aq_terms with no matching prefix leaves these columns at 0.
                CountRow["GiftEst"] = (decimal)CountRow["GiftEst"] + est;
                CountRow["GiftActual"] = (decimal)CountRow["GiftActual"] + act;
                CountRow["GiftActual2"] = (decimal)CountRow["GiftActual2"] + act2;
                CountRow["GiftTotal"] = (decimal)CountRow["GiftTotal"] + total;
            }
            if (aq_terms.StartsWith("exch"))// add to exchanges
            {
                CountRow["ExchangeEst"] = (decimal)CountRow["ExchangeEst"] + est;
                CountRow["ExchangeActual"] = (decimal)CountRow["ExchangeActual"] + act;
                CountRow["ExchangeActual2"] = (decimal)CountRow["ExchangeActual2"] + act2;
                CountRow["ExchangeTotal"] = (decimal)CountRow["ExchangeTotal"] + total;
            }
            if (aq_terms.StartsWith("purch")) //add to purchases
            {
                CountRow["PurchaseEst"] = (decimal)CountRow["PurchaseEst"] + est;
                CountRow["PurchaseActual"] = (decimal)CountRow["PurchaseActual"] + act;
                CountRow["PurchaseActual2"] = (decimal)CountRow["PurchaseActual2"] + act2;
                CountRow["PurchaseTotal"] = (decimal)CountRow["PurchaseTotal"] + total;
            }
            if (aq_terms.StartsWith("field")) //add to field
            {
                CountRow["FieldCollectionEst"] = (decimal)CountRow["FieldCollectionEst"] + est;
                CountRow["FieldCollectionActual"] = (decimal)CountRow["FieldCollectionActual"] + act;
                CountRow["FieldCollectionActual2"] = (decimal)CountRow["FieldCollectionActual2"] + act2;
                CountRow["FieldCollectionTotal"] = (decimal)CountRow["FieldCollectionTotal"] + total;
            }
            if (aq_terms.StartsWith("trans"))//add to transfers
            {
                CountRow["TransfersEst"] = (decimal)CountRow["TransfersEst"] + est;
                CountRow["TransfersActual"] = (decimal)CountRow["TransfersActual"] + act;
                CountRow["TransfersActual2"] = (decimal)CountRow["TransfersActual2"] + act2;
                CountRow["TransfersTotal"] = (decimal)CountRow["TransfersTotal"] + total;
            }
            if (aq_terms.StartsWith("incom"))//add to incoming loans
            {
                CountRow["IncomingLoansEst"] = (decimal)CountRow["IncomingLoansEst"] + est;
                CountRow["IncomingLoansActual"] = (decimal)CountRow["IncomingLoansActual"] + act;
                CountRow["IncomingLoansActual2"] = (decimal)CountRow["IncomingLoansActual2"] + act2;
                CountRow["IncomingLoansTotal"] = (decimal)CountRow["IncomingLoansTotal"] + total;
            }
        }
        public void Summarize()
        {
            // Any exception, such as a missing user_9 or user_10 column in the source, ends the
            // loop silently and leaves the rows added so far.
            try
            {
                decimal Cnt1 = 0;
                decimal Cnt2 = 0;
                decimal Cnt3 = 0;
                decimal Cntall = 0;
                DataRow oneRow;
                // Reads the shared report dataset, which must already be loaded. Each call appends
                // a fresh row per source row, so calling Summarize twice duplicates every
                // accession.
                foreach (DataRow sourceRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
                {
                    // Each source row gets its own count row; nothing merges rows that share an
                    // accession number.
                    oneRow = AddNewRow(sourceRow["access_nbr"].ToString(),
                        sourceRow["user_6"].ToString(),
                        sourceRow["aq_terms"].ToString());
                    UpdateCounts(sourceRow, oneRow);
                    
                    // Subfield 0 is the estimate and subfield 1 the actual for this column group.
                    // When both are non-zero the estimate is dropped, the same rule getEstimate
                    // applies. For example, 5 and 3 give Est 0, Actual 3, Total 3.
                    Cnt1 = getSubField(sourceRow["user_10"].ToString(), 0);
                    Cnt2 = getSubField(sourceRow["user_10"].ToString(), 1);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    // Cnt3 is always 0 here and adds nothing to Cntall.
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["ArchaeologyEst"] = (decimal)oneRow["ArchaeologyEst"] + Cnt1;
                    oneRow["ArchaeologyActual"] = (decimal)oneRow["ArchaeologyActual"] + Cnt2;
                    oneRow["ArchaeologyTotal"] = (decimal)oneRow["ArchaeologyTotal"] + Cntall;

                    // The same estimate/actual rule repeats for each department, using user_10
                    // pairs 12/13, 4/5, 8/9 and 16/17, then user_9 pairs 0/1, 4/5 and 8/9.
                    Cnt1 = getSubField(sourceRow["user_10"].ToString(), 12);
                    Cnt2 = getSubField(sourceRow["user_10"].ToString(), 13);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["EthnologyEst"] = (decimal)oneRow["EthnologyEst"] + Cnt1;
                    oneRow["EthnologyActual"] = (decimal)oneRow["EthnologyActual"] + Cnt2;
                    oneRow["EthnologyTotal"] = (decimal)oneRow["EthnologyTotal"] + Cntall;

                    Cnt1 = getSubField(sourceRow["user_10"].ToString(), 4);
                    Cnt2 = getSubField(sourceRow["user_10"].ToString(), 5);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["HistoryEst"] = (decimal)oneRow["HistoryEst"] + Cnt1;
                    oneRow["HistoryActual"] = (decimal)oneRow["HistoryActual"] + Cnt2;
                    oneRow["HistoryTotal"] = (decimal)oneRow["HistoryTotal"] + Cntall;

                    Cnt1 = getSubField(sourceRow["user_10"].ToString(), 8);
                    Cnt2 = getSubField(sourceRow["user_10"].ToString(), 9);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["ArchivalEst"] = (decimal)oneRow["ArchivalEst"] + Cnt1;
                    oneRow["ArchivalActual"] = (decimal)oneRow["ArchivalActual"] + Cnt2;
                    oneRow["ArchivalTotal"] = (decimal)oneRow["ArchivalTotal"] + Cntall;
                    // This matches getActual2, which tests subfields 8 and 9 before the estimate
                    // is dropped; both agree because a dropped estimate implies a non-zero actual.
                    if ((Cnt1 == 0) && (Cnt2 == 0))
                    {
                        if ((FormattedMemoTools.GetSubFieldValue(sourceRow["user_10"].ToString(), 11).ToLower() == "lf")
                    || (FormattedMemoTools.GetSubFieldValue(sourceRow["user_10"].ToString(), 11).ToLower() == "cf"))
                        {
                            Cntall = getSubField(sourceRow["user_10"].ToString(), 10);
                            oneRow["Archival2Actual"] = (decimal)oneRow["Archival2Actual"] + Cntall;
                            // The Archival2 total is the subfield 10 value times 1600. For
                            // example, 2.5 gives Archival2Actual 2.5 and Archival2Total 4000.
                            Cntall = Cntall*1600;
                            oneRow["Archival2Total"] = (decimal)oneRow["Archival2Total"] + Cntall;
                        }
                    }

                    Cnt1 = getSubField(sourceRow["user_10"].ToString(), 16);
                    Cnt2 = getSubField(sourceRow["user_10"].ToString(), 17);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["ArtEst"] = (decimal)oneRow["ArtEst"] + Cnt1;
                    oneRow["ArtActual"] = (decimal)oneRow["ArtActual"] + Cnt2;
                    oneRow["ArtTotal"] = (decimal)oneRow["ArtTotal"] + Cntall;

                    Cnt1 = getSubField(sourceRow["user_9"].ToString(), 0);
                    Cnt2 = getSubField(sourceRow["user_9"].ToString(), 1);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["BiologyEst"] = (decimal)oneRow["BiologyEst"] + Cnt1;
                    oneRow["BiologyActual"] = (decimal)oneRow["BiologyActual"] + Cnt2;
                    oneRow["BiologyTotal"] = (decimal)oneRow["BiologyTotal"] + Cntall;

                    Cnt1 = getSubField(sourceRow["user_9"].ToString(), 4);
                    Cnt2 = getSubField(sourceRow["user_9"].ToString(), 5);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["PaleontologyEst"] = (decimal)oneRow["PaleontologyEst"] + Cnt1;
                    oneRow["PaleontologyActual"] = (decimal)oneRow["PaleontologyActual"] + Cnt2;
                    oneRow["PaleontologyTotal"] = (decimal)oneRow["PaleontologyTotal"] + Cntall;


                    Cnt1 = getSubField(sourceRow["user_9"].ToString(), 8);
                    Cnt2 = getSubField(sourceRow["user_9"].ToString(), 9);
                    if ((Cnt2 != 0) && (Cnt1 != 0))
                    {
                        Cnt1 = 0;
                    }
                    Cnt3 = 0;
                    Cntall = Cnt1 + Cnt2 + Cnt3;
                    oneRow["GeologyEst"] = (decimal)oneRow["GeologyEst"] + Cnt1;
                    oneRow["GeologyActual"] = (decimal)oneRow["GeologyActual"] + Cnt2;
                    oneRow["GeologyTotal"] = (decimal)oneRow["GeologyTotal"] + Cntall;

                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Opens the report designer on the counts table under a fixed report name and the "access"
        /// category. Summarize should run first, or the table is empty.
        /// </summary>
        public void EditReport()
        {
            DataSet ds = new DataSet();
            // Adding BeltalorCounts to a DataSet throws if the table already belongs to another
            // DataSet, so only one of these report calls can succeed per instance.
            ds.Tables.Add(BeltalorCounts);
            ProficioReportSettings.LoadAndDesignForm(
                "BELTALOR Accession Verification-Count by Accession",
                "access",
                ds);
        }
        /// <summary>
        /// Same as EditReport() but passes reportID to pick a specific saved layout; the same
        /// single-owner rule for BeltalorCounts applies.
        /// </summary>
        public void EditReport(int reportID)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(BeltalorCounts);
            ProficioReportSettings.LoadAndDesignForm(
                reportID, "BELTALOR Accession Verification-Count by Accession",
                "access",
                ds);
        }
        /// <summary>
        /// Runs the named report against the counts table; it moves BeltalorCounts into a new
        /// DataSet just as the EditReport overloads do.
        /// </summary>
        public void RunReport()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(BeltalorCounts);
            FormProficioReports.RunReport("BELTALOR Accession Verification-Count by Accession", ds, "access");
        }
    }
}
