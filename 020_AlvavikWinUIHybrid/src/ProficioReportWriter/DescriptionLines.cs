/*
 * Flattens the multi-line "obj_mem" text of each row in the first table of
 * FormProficioReports.dataSet into one row per non-blank line, keyed by the source "record_id" and
 * the line's position, and hands that table to the report designer or runner. RunAnalysis has to
 * run before EditReport or RunReport, or the report gets an empty table; the table is never
 * cleared, so a second RunAnalysis appends every line again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    class DescriptionLines
    {
        // create a private data table 
        private DataTable DescriptionLine;

        public DescriptionLines()
        {
            MyInitialize();
        }

        private void MyInitialize()
        {
            this.DescriptionLine = new System.Data.DataTable();
            this.DescriptionLine.Columns.Add("RecordID", typeof(int));
            this.DescriptionLine.Columns.Add("LineNumber", typeof(int));
            this.DescriptionLine.Columns.Add("DescriptionLine");
        }

        public void RunAnalysis()
        {
            // go through the big table and 
            foreach (DataRow R in FormProficioReports.dataSet.Tables[0].DefaultView.Table.Rows)
            {
                // One control character is turned into a space before the split, so only the other
                // one separates lines.
                String description = R["obj_mem"].ToString();
                description = description.Replace ('\x0010', ' ');
                String[] lines =  description.Split('\x0013');

                for (int i = 0; i < lines.Length; i++)
                {
                    if (lines[i].Trim() != String.Empty)
                    {
                        DataRow newDR = this.DescriptionLine.DefaultView.Table.NewRow();
                        // The unboxing cast needs record_id to hold an int; DBNull or another
                        // numeric type throws InvalidCastException.
                        newDR["RecordID"] = (int)R["record_id"];
                        // The number counts all split pieces, blank ones included, so pieces "a",
                        // " ", "b" give rows numbered 1 and 3.
                        newDR["LineNumber"] = i + 1;
                        newDR["DescriptionLine"] = lines[i];
                        this.DescriptionLine.DefaultView.Table.Rows.Add(newDR);
                    }
                }
            }
        }

        public void EditReport(int reportID)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(this.DescriptionLine);
            ProficioReportSettings.LoadAndDesignForm(reportID, "DescriptionLines", "objects", ds);
        }

        public void RunReport()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(this.DescriptionLine);
            FormProficioReports.RunReport("DescriptionLines", ds, "objects");
        }
    }
}
