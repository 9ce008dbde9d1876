/*
 * Builds a one-row table of decimal totals for the BELTALOR Accession Verification report from the
 * rows of the report form's shared dataset. Each source row supplies counts from the formatted
 * memo fields user_10 and user_9, plus its acquisition terms in aq_terms. The constructor creates
 * the table with every column set to zero. Summarize then walks the source rows, adding
 * per-discipline estimate, actual and total figures, and calls UpdateCounts to add
 * per-acquisition-type figures. EditReport and RunReport hand the table to the report designer or
 * runner inside a new DataSet, so Summarize has to run before them or the report shows only zeros.
 */
#region using

using System;
using System.Data;

#endregion

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public class BELTALORAccessionVerification
    {
        #region fields
        /// <summary>
        /// The single accumulator for the whole report: one row, 50 decimal columns, created by
        /// MyInitialize and read and written only through DefaultView[0]. Nothing resets it after
        /// construction, so every Summarize call adds to what is already there.
        /// </summary>
        private DataTable BeltalorCounts;

        #endregion

        #region ctors
        /// <summary>
        /// The table and its one zeroed row must exist before any other method runs, because
        /// UpdateCounts, Summarize and the report methods all use DefaultView[0] without checking
        /// for it.
        /// </summary>
        public BELTALORAccessionVerification()
        {
            MyInitialize();
        }        
		#endregion

        #region Initialization
        /// <summary>
        /// Any exception during setup is caught and ignored. If one occurs, the table may lack
        /// columns or its row, and the first later access to DefaultView[0] or a missing column
        /// would throw in the caller.
        /// </summary>
        private void MyInitialize()
        {
            try
            {
                // Disciplines get Est, Actual and Total columns, with Archival2Actual and
                // Archival2Total added for the lf/cf quantity. Acquisition types get Est, Actual,
                // Actual2 and Total. Names must match the strings used in UpdateCounts and
                // Summarize exactly, since DataRow lookups by a name not defined in the table
                // throw.
                BeltalorCounts = new DataTable();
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

                // DefaultView.Table is BeltalorCounts itself, so this is an ordinary new row of
                // the same table.
                DataRow newRow = BeltalorCounts.DefaultView.Table.NewRow();
                // Each column must start at 0 rather than DBNull, because the accumulating code
                // casts the current value with (decimal), and that cast throws
                // InvalidCastException on DBNull. The int 0 is stored as decimal because the row
                // converts values to the column type.
                newRow["ArchaeologyEst"] = 0;
                newRow["ArchaeologyActual"] = 0;
                newRow["ArchaeologyTotal"] = 0;
                newRow["EthnologyEst"] = 0;
                newRow["EthnologyActual"] = 0;
                newRow["EthnologyTotal"] = 0;
                newRow["HistoryEst"] = 0;
                newRow["HistoryActual"] = 0;
                newRow["HistoryTotal"] = 0;
                newRow["ArchivalEst"] = 0;
                newRow["ArchivalActual"] = 0;
                newRow["ArchivalTotal"] = 0;
                newRow["Archival2Actual"] = 0;
                newRow["Archival2Total"] = 0;
                newRow["ArtEst"] = 0;
                newRow["ArtActual"] = 0;
                newRow["ArtTotal"] = 0;
                newRow["BiologyEst"] = 0;
                newRow["BiologyActual"] = 0;
                newRow["BiologyTotal"] = 0;
                newRow["PaleontologyEst"] = 0;
                newRow["PaleontologyActual"] = 0;
                newRow["PaleontologyTotal"] = 0;
                newRow["GeologyEst"] = 0;
                newRow["GeologyActual"] = 0;
                newRow["GeologyTotal"] = 0;
                newRow["GiftEst"] = 0;
                newRow["GiftActual"] = 0;
                newRow["GiftActual2"] = 0;
                newRow["GiftTotal"] = 0;
                newRow["ExchangeEst"] = 0;
                newRow["ExchangeActual"] = 0;
                newRow["ExchangeActual2"] = 0;
                newRow["ExchangeTotal"] = 0;
                newRow["PurchaseEst"] = 0;
                newRow["PurchaseActual"] = 0;
                newRow["PurchaseActual2"] = 0;
                newRow["PurchaseTotal"] = 0;
                newRow["FieldCollectionEst"] = 0;
                newRow["FieldCollectionActual"] = 0;
                newRow["FieldCollectionActual2"] = 0;
                newRow["FieldCollectionTotal"] = 0;
                newRow["TransfersEst"] = 0;
                newRow["TransfersActual"] = 0;
                newRow["TransfersActual2"] = 0;
                newRow["TransfersTotal"] = 0;
                newRow["IncomingLoansEst"] = 0;
                newRow["IncomingLoansActual"] = 0;
                newRow["IncomingLoansActual2"] = 0;
                newRow["IncomingLoansTotal"] = 0;

                // With no sort or filter on the view, this row is the one later reached as
                // DefaultView[0].
                BeltalorCounts.DefaultView.Table.Rows.Add(newRow);
            }
            catch
            {
            }
        }  

        #endregion

        #region Properties

        #endregion

        #region private methods
        /// <summary>
        /// Adds the actual count of every discipline for one row. In each memo field a discipline
        /// uses an even subfield index n for its estimate and n+1 for its actual. So this reads
        /// user_10 at 1, 5, 9, 13, 17 and user_9 at 1, 5, 9. Example: user_10 subfield 1 = 12 and
        /// subfield 5 = 3, all others 0 or non-numeric, gives 15.
        /// </summary>
        private decimal getActual(DataRow oneRow)
        {

            decimal actualCount = 0;

            actualCount += getSubField(oneRow["user_10"].ToString(), 1);   //Archaeology
            actualCount += getSubField(oneRow["user_10"].ToString(), 5);   //History
            actualCount += getSubField(oneRow["user_10"].ToString(), 9);   //Archival
            actualCount += getSubField(oneRow["user_10"].ToString(), 13);  //Ethnology
            actualCount += getSubField(oneRow["user_10"].ToString(), 17);  //Art
            actualCount += getSubField(oneRow["user_9"].ToString(), 1);    //Biology
            actualCount += getSubField(oneRow["user_9"].ToString(), 5);    //Paleo
            actualCount += getSubField(oneRow["user_9"].ToString(), 9);    //Geology

            return actualCount;
        }


        /// <summary>
        /// Returns the archival quantity only for rows whose archival estimate (user_10 subfield 8)
        /// and actual (subfield 9) are both zero, and whose unit in subfield 11 is "lf" or "cf" in
        /// any letter case. Example: subfield 10 = 2.5 with unit "LF" returns 2.5. The same
        /// quantity with a nonzero subfield 9 returns 0. This mirrors the archival branch inside
        /// Summarize.
        /// </summary>
        private decimal getActual2(DataRow oneRow)
        {

            if (getSubField(oneRow["user_10"].ToString(), 9) == 0 && getSubField(oneRow["user_10"].ToString(), 8) == 0)
            {
                if (Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "lf" ||
                    Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "cf")
                {
                    return getSubField(oneRow["user_10"].ToString(), 10);
                }
            }

            return 0;
        }


        /// <summary>
        /// Turns one subfield into a decimal, falling back to 0 whenever Convert.ToDecimal throws,
        /// such as for text that is not a number. Callers therefore cannot tell an empty, missing
        /// or malformed subfield from a real 0. Conversion uses the current culture's number
        /// format.
        /// </summary>
        private decimal getSubField(string field, int subField)
        {
            decimal retValue = 0;
            try
            {
                retValue = Convert.ToDecimal(Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(field, subField));
            }
            catch { }
            return retValue;
        }

        /// <summary>
        /// Adds each discipline's estimate (even index) only when that discipline's actual (the
        /// next index) is zero, so one figure per discipline counts and an actual replaces its
        /// estimate. Example: user_10 subfield 0 = 20 with subfield 1 = 0 adds 20. Subfield 4 = 5
        /// with subfield 5 = 7 adds nothing, giving 20 if the rest are 0.
        /// </summary>
        private decimal getEstimate(DataRow oneRow)
        {

            decimal estimatedCount = 0;

            if(getSubField(oneRow["user_10"].ToString(), 1)==0)
                estimatedCount += getSubField(oneRow["user_10"].ToString(), 0);
            if(getSubField(oneRow["user_10"].ToString(), 5) == 0)
                estimatedCount += getSubField(oneRow["user_10"].ToString(), 4);
            if(getSubField(oneRow["user_10"].ToString(), 9) == 0)
                estimatedCount += getSubField(oneRow["user_10"].ToString(), 8);
            if(getSubField(oneRow["user_10"].ToString(), 13) == 0)
                estimatedCount += getSubField(oneRow["user_10"].ToString(), 12);
            if (getSubField(oneRow["user_10"].ToString(), 17) == 0)
                estimatedCount += getSubField(oneRow["user_10"].ToString(), 16);
            if (getSubField(oneRow["user_9"].ToString(), 1) == 0)
                estimatedCount += getSubField(oneRow["user_9"].ToString(), 0);
            if (getSubField(oneRow["user_9"].ToString(), 5) == 0)
                estimatedCount += getSubField(oneRow["user_9"].ToString(), 4);
            if (getSubField(oneRow["user_9"].ToString(), 9) == 0)
                estimatedCount += getSubField(oneRow["user_9"].ToString(), 8);

            return estimatedCount;
        }


        /// <summary>
        /// Adds one source row's figures to the columns of its acquisition type. Called once per
        /// row by Summarize, before Summarize adds the discipline columns.
        /// </summary>
        private void UpdateCounts(DataRow oneRow)
        {

            // The text is lower-cased and trimmed so "  Gift of ..." still matches "gift". An
            // empty aq_terms becomes " ", which matches no prefix, so such a row adds nothing
            // here. Any text not starting with one of the six prefixes is likewise left out of
            // these totals.
            string acquisitionType = oneRow["aq_terms"].ToString().ToLower().Trim() + " ";

            //Total = (ArchivalActual2 * 1600) + Estimated + Actual
            decimal total = 0;
            decimal estimate = getEstimate(oneRow);
            decimal actual = getActual(oneRow);
            // Nonzero only under the archival lf/cf rule in getActual2, so Actual2 columns hold
            // raw lf/cf quantities, not item counts.
            decimal actual2 = getActual2(oneRow);   //linear feet/cubic feet

            // Example: estimate 20, actual 7 and actual2 0 give 27. A row with only an lf quantity
            // of 2 and no other counts gives 2 * 1600 = 3200.
            total = (actual2 * 1600) + estimate + actual;

            // The prefixes cannot overlap, so each row lands in at most one acquisition-type block
            // even though these are separate if statements.
            if (acquisitionType.StartsWith("gift"))
            {
                // Each column is read, cast and written back in place, so the row keeps a running
                // sum across all source rows.
                BeltalorCounts.DefaultView[0]["GiftEst"] = (decimal)BeltalorCounts.DefaultView[0]["GiftEst"] + estimate;
                BeltalorCounts.DefaultView[0]["GiftActual"] = (decimal)BeltalorCounts.DefaultView[0]["GiftActual"] + actual;
                BeltalorCounts.DefaultView[0]["GiftActual2"] = (decimal)BeltalorCounts.DefaultView[0]["GiftActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["GiftTotal"] = (decimal)BeltalorCounts.DefaultView[0]["GiftTotal"] + total;
            }
            if (acquisitionType.StartsWith("exch"))
            {
                BeltalorCounts.DefaultView[0]["ExchangeEst"] = (decimal)BeltalorCounts.DefaultView[0]["ExchangeEst"] + estimate;
                BeltalorCounts.DefaultView[0]["ExchangeActual"] = (decimal)BeltalorCounts.DefaultView[0]["ExchangeActual"] + actual;
                BeltalorCounts.DefaultView[0]["ExchangeActual2"] = (decimal)BeltalorCounts.DefaultView[0]["ExchangeActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["ExchangeTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ExchangeTotal"] + total;
            }
            if (acquisitionType.StartsWith("purch"))
            {
                BeltalorCounts.DefaultView[0]["PurchaseEst"] = (decimal)BeltalorCounts.DefaultView[0]["PurchaseEst"] + estimate;
                BeltalorCounts.DefaultView[0]["PurchaseActual"] = (decimal)BeltalorCounts.DefaultView[0]["PurchaseActual"] + actual;
                BeltalorCounts.DefaultView[0]["PurchaseActual2"] = (decimal)BeltalorCounts.DefaultView[0]["PurchaseActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["PurchaseTotal"] = (decimal)BeltalorCounts.DefaultView[0]["PurchaseTotal"] + total;
            }
            if (acquisitionType.StartsWith("field"))
            {
                BeltalorCounts.DefaultView[0]["FieldCollectionEst"] = (decimal)BeltalorCounts.DefaultView[0]["FieldCollectionEst"] + estimate;
                BeltalorCounts.DefaultView[0]["FieldCollectionActual"] = (decimal)BeltalorCounts.DefaultView[0]["FieldCollectionActual"] + actual;
                BeltalorCounts.DefaultView[0]["FieldCollectionActual2"] = (decimal)BeltalorCounts.DefaultView[0]["FieldCollectionActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["FieldCollectionTotal"] = (decimal)BeltalorCounts.DefaultView[0]["FieldCollectionTotal"] + total;
            }
            if (acquisitionType.StartsWith("trans"))
            {
                BeltalorCounts.DefaultView[0]["TransfersEst"] = (decimal)BeltalorCounts.DefaultView[0]["TransfersEst"] + estimate;
                BeltalorCounts.DefaultView[0]["TransfersActual"] = (decimal)BeltalorCounts.DefaultView[0]["TransfersActual"] + actual;
                BeltalorCounts.DefaultView[0]["TransfersActual2"] = (decimal)BeltalorCounts.DefaultView[0]["TransfersActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["TransfersTotal"] = (decimal)BeltalorCounts.DefaultView[0]["TransfersTotal"] + total;
            }
            if (acquisitionType.StartsWith("incom"))
            {
                BeltalorCounts.DefaultView[0]["IncomingLoansEst"] = (decimal)BeltalorCounts.DefaultView[0]["IncomingLoansEst"] + estimate;
                BeltalorCounts.DefaultView[0]["IncomingLoansActual"] = (decimal)BeltalorCounts.DefaultView[0]["IncomingLoansActual"] + actual;
                BeltalorCounts.DefaultView[0]["IncomingLoansActual2"] = (decimal)BeltalorCounts.DefaultView[0]["IncomingLoansActual2"] + actual2;
                BeltalorCounts.DefaultView[0]["IncomingLoansTotal"] = (decimal)BeltalorCounts.DefaultView[0]["IncomingLoansTotal"] + total;
            }

        }

        #endregion

        #region public methods

        /// <summary>
        /// Reads FormProficioReports.dataSet.Tables[0], which has to be filled before this call.
        /// Every source row needs user_10, user_9 and aq_terms columns, since a lookup of a column
        /// the table lacks throws. Any exception ends the loop at that row and is discarded,
        /// leaving the totals added up to that point.
        /// </summary>
        public void Summarize()
        {
            try
            {
                decimal estimatedCount = 0;
                decimal actualCount = 0;
                decimal actualCount2 = 0;
                decimal totalCount = 0;

                // DefaultView.Table is the underlying table, so this visits all of its rows, not
                // only those a filter on the view would show.
                foreach (DataRow oneRow in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
                {
                    UpdateCounts(oneRow);

                    // Archaeology uses user_10 subfields 0 (estimate) and 1 (actual). The same
                    // pattern repeats for each discipline below with its own index pair.
                    estimatedCount = getSubField(oneRow["user_10"].ToString(), 0);
                    actualCount = getSubField(oneRow["user_10"].ToString(), 1);
                    // When a row has both figures, the estimate is dropped so the total counts the
                    // actual alone. Example: estimate 50 and actual 48 add 0 to Est, 48 to Actual
                    // and 48 to Total. Estimate 50 with actual 0 adds 50 to Est and Total.
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    // Always 0 in these blocks, so each discipline total is just estimate plus
                    // actual.
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["ArchaeologyEst"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["ArchaeologyActual"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["ArchaeologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArchaeologyTotal"] + totalCount;

                    estimatedCount = getSubField(oneRow["user_10"].ToString(), 12);   //Ethnology
                    actualCount = getSubField(oneRow["user_10"].ToString(), 13);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["EthnologyEst"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["EthnologyActual"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["EthnologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["EthnologyTotal"] + totalCount;

                    estimatedCount = getSubField(oneRow["user_10"].ToString(), 4);    //History
                    actualCount = getSubField(oneRow["user_10"].ToString(), 5);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["HistoryEst"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["HistoryActual"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["HistoryTotal"] = (decimal)BeltalorCounts.DefaultView[0]["HistoryTotal"] + totalCount;

                    estimatedCount = getSubField(oneRow["user_10"].ToString(), 8);    //Archival
                    actualCount = getSubField(oneRow["user_10"].ToString(), 9);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["ArchivalEst"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["ArchivalActual"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["ArchivalTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArchivalTotal"] + totalCount;
 
                    //handle Archival using linear feet instead of photos
                    if (estimatedCount == 0 && actualCount == 0)
                    {                    
                        if (Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "lf" ||
                            Alvavik.BusinessHybrid.FormattedMemoTools.GetSubFieldValue(oneRow["user_10"].ToString(), 11).ToLower() == "cf")
                        {
                            // totalCount is reused here. Art recomputes it before using it again,
                            // so this value does not leak into the next block.
                            totalCount = getSubField(oneRow["user_10"].ToString(), 10);
                            BeltalorCounts.DefaultView[0]["Archival2Actual"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2Actual"] + totalCount;
                            totalCount *= 1600;
                            BeltalorCounts.DefaultView[0]["Archival2Total"] = (decimal)BeltalorCounts.DefaultView[0]["Archival2Total"] + totalCount;
                        }
                    }

                    estimatedCount = getSubField(oneRow["user_10"].ToString(), 16);   //Art
                    actualCount = getSubField(oneRow["user_10"].ToString(), 17);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["ArtEst"] = (decimal)BeltalorCounts.DefaultView[0]["ArtEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["ArtActual"] = (decimal)BeltalorCounts.DefaultView[0]["ArtActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["ArtTotal"] = (decimal)BeltalorCounts.DefaultView[0]["ArtTotal"] + totalCount;

                    // Biology, Paleontology and Geology read user_9 at the same index pairs (0/1,
                    // 4/5, 8/9) that the first three user_10 disciplines use.
                    estimatedCount = getSubField(oneRow["user_9"].ToString(), 0);    //Biology
                    actualCount = getSubField(oneRow["user_9"].ToString(), 1);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["BiologyEst"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["BiologyActual"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["BiologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["BiologyTotal"] + totalCount;

                    estimatedCount = getSubField(oneRow["user_9"].ToString(), 4);    //Paleo
                    actualCount = getSubField(oneRow["user_9"].ToString(), 5);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["PaleontologyEst"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["PaleontologyActual"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["PaleontologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["PaleontologyTotal"] + totalCount;

                    estimatedCount = getSubField(oneRow["user_9"].ToString(), 8);     //Geology
                    actualCount = getSubField(oneRow["user_9"].ToString(), 9);
                    if (actualCount != 0 && estimatedCount != 0)
                    {
                        estimatedCount = 0;
                    }
                    actualCount2 = 0;
                    totalCount = estimatedCount + actualCount + actualCount2;
                    BeltalorCounts.DefaultView[0]["GeologyEst"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyEst"] + estimatedCount;
                    BeltalorCounts.DefaultView[0]["GeologyActual"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyActual"] + actualCount;
                    BeltalorCounts.DefaultView[0]["GeologyTotal"] = (decimal)BeltalorCounts.DefaultView[0]["GeologyTotal"] + totalCount;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sends the current totals, under this report name and the "access" category, to the
        /// report designer.
        /// </summary>
        public void EditReport()
        {
            DataSet tmpDataSet = new DataSet();
            // A DataTable can belong to only one DataSet. Adding BeltalorCounts while it is still in an
            // earlier set throws, so a second report call on the same instance fails.
            tmpDataSet.Tables.Add(BeltalorCounts);
            ProficioReportSettings.LoadAndDesignForm("BELTALOR Accession Verification", "access", tmpDataSet);
        }

        /// <summary>
        /// Same as EditReport() but passes reportID through to the designer.
        /// </summary>
        public void EditReport(int reportID)
        {
            DataSet tmpDataSet = new DataSet();
            // The one-DataSet restriction noted in EditReport() holds across all three report
            // methods. Once any of them has run on this instance, a later call to any of them
            // throws here.
            tmpDataSet.Tables.Add(BeltalorCounts);
            ProficioReportSettings.LoadAndDesignForm(reportID, "BELTALOR Accession Verification", "access", tmpDataSet);
        }

        /// <summary>
        /// This prints the current totals under the report name "BELTALOR Accession Verification" and
        /// the "access" category, the same ones the designer uses.
        /// </summary>
        public void RunReport()
        {
            // The table goes in as it stands, so a report run before Summarize prints every column
            // as 0.
            DataSet tmpDataSet = new DataSet();
            tmpDataSet.Tables.Add(BeltalorCounts);
            FormProficioReports.RunReport("BELTALOR Accession Verification", tmpDataSet, "access");
        }
        #endregion
    }
}
