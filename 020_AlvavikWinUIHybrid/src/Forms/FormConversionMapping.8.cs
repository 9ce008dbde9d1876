/*
 * Copies a Visual FoxPro table into a SQL Server database and provides several of the conversion
 * form's other handlers. loadTableToSql reads the whole source table through the VFP OLE DB
 * provider into a DataSet. It builds a CREATE TABLE whose column types are inferred from that data
 * using getMaxLength and getLargestValue. It then issues one INSERT per source row through the
 * same metadata entity. The remaining handlers pick and persist the working directory, empty a
 * fixed set of tables after confirmations, switch the source-type inputs, open a notes document,
 * reset counts and dispose designer components.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.SystemFramework;

using Microsoft.Win32;
using Microsoft.VisualBasic.FileIO;
using MyGeneration.dOOdads;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormConversionMapping : Form
    {
        /// <summary>
        /// tableName is a full .dbf path: its directory becomes the OLE DB data source and its file
        /// name without extension becomes both the FoxPro table queried and the SQL Server table
        /// created.
        /// </summary>
        private void loadTableToSql(string tableName, string targetDatabase)
        {
            // dmd runs every SQL Server statement below, against the connection typed in
            // textSourceConnection; each statement begins with USE targetDatabase or names it
            // explicitly.
            DatabaseMetadataEntities dmd = new DatabaseMetadataEntities();
            dmd.ConnectionString = textSourceConnection.Text;
            System.Data.OleDb.OleDbCommand myOleDbCommand = new System.Data.OleDb.OleDbCommand();
            System.Data.OleDb.OleDbDataAdapter myOleDbDataAdapter = new System.Data.OleDb.OleDbDataAdapter();
            System.Data.OleDb.OleDbConnection myOleDbConnection = new System.Data.OleDb.OleDbConnection();

            myOleDbConnection.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + Path.GetDirectoryName(tableName);

            DataSet myDataSet = new DataSet();

            myOleDbCommand.CommandText = "SELECT * FROM " + Path.GetFileNameWithoutExtension(tableName);
            myOleDbCommand.Connection = myOleDbConnection;

            myOleDbDataAdapter.SelectCommand = myOleDbCommand;

            // Fill loads every row into memory, so both the type inference and the insert loop
            // work from this single in-memory copy.
            myOleDbDataAdapter.Fill(myDataSet, Path.GetFileNameWithoutExtension(tableName));

            DataTable fromTable = myDataSet.Tables[0];
            // The created table name is upper-cased, while the later SELECT and INSERT use the
            // name as given; SQL Server name matching then depends on the database collation.
            string sqlTable = "USE " + targetDatabase + ";SET ANSI_NULLS ON;SET QUOTED_IDENTIFIER ON;" +
            "CREATE TABLE [dbo]." + quoteIdentifier(Path.GetFileNameWithoutExtension(tableName).ToUpper()) + "(";

            int len;

            // Each recognised type appends one nullable column definition ending in a comma; a
            // column of any other type gets no definition.
            foreach (DataColumn dc in fromTable.DefaultView.Table.Columns)
            {
                len = -1;
                string columnName = quoteIdentifier(dc.ColumnName);
                if (dc.DataType.FullName == "System.String")
                {
                    // The width is the longest trimmed value, at least 1; for example, a longest
                    // value of 40 characters gives nvarchar(40), and 300 gives nvarchar(max).
                    len = getMaxLength(fromTable, dc.ColumnName);

                    if (len > 256)
                    {
                        sqlTable += columnName + " [nvarchar] (max) NULL,";
                    }
                    else
                    {
                        sqlTable += columnName + " [nvarchar] (" + len.ToString() + ") NULL,";
                    }

                }
                else if (dc.DataType.FullName == "System.DateTime")
                {
                    sqlTable += columnName + " [datetime]" + "  NULL,";
                }
                else if (dc.DataType.FullName == "System.Decimal")
                {
                    // Precision is the character length of the largest value's text, including any
                    // decimal point, and scale is the number of digits after the point. For
                    // example, 1234.56 gives "1234.56", so decimal(7,2). The fallback value 10
                    // gives decimal(2,0).
                    decimal largest = getLargestValue(fromTable, dc.ColumnName);
                    string str = largest.ToString();
                    int decimalDigits = 0;
                    if (str.IndexOf(".") > -1)
                    {
                        string str2 = str.Substring(str.IndexOf(".") + 1);
                        decimalDigits = str2.Length;
                    }
                    sqlTable += columnName + " [decimal] (" + str.Length.ToString() + "," + decimalDigits.ToString() + ") NULL,";
                }
                else if (dc.DataType.FullName == "System.Boolean")
                {
                    sqlTable += columnName + " [bit]" + "  NULL,";
                }
                else if (dc.DataType.FullName == "System.Int32")
                {
                    sqlTable += columnName + " [int]" + "  NULL,";
                }
                else if (dc.DataType.FullName == "System.Byte[]")
                {
                    sqlTable += columnName + " [varbinary] (max) NULL,";
                }
                else if (dc.DataType.FullName == "System.Byte[]")
                {
                    sqlTable += columnName + " [varbinary] (max) NULL,";
                }
            }
            // The last column definition keeps its trailing comma before the closing parenthesis.
            sqlTable += ")";

            // If the CREATE throws, for instance because the table already exists, the exception
            // is dropped and the insert step still runs.
            try
            {
                dmd.MasterEntity.LoadFromSql(sqlTable, null, CommandType.Text);
            }
            catch (Exception exx)
            {
            }
            int cnt = 0;
            string ErrorMessage = "";
            string sqlInsert = "";
            try
            {
                // Selecting from the target table gives dmd its column list, which is used only to
                // name the INSERT columns.
                ErrorMessage = "USE " + targetDatabase + "; select * from " + quoteIdentifier(Path.GetFileNameWithoutExtension(tableName));
                dmd.MasterEntity.LoadFromSql(ErrorMessage, null, CommandType.Text);
                sqlInsert = "INSERT INTO " + quoteIdentifier(targetDatabase) + ".[dbo]." + quoteIdentifier(Path.GetFileNameWithoutExtension(tableName)) + " (";

                // The column names come from the target table, but the values below follow the
                // source column order, so the two line up only when the target has the same
                // columns in the same order.
                foreach (DataColumn dc in dmd.MasterEntity.DefaultView.Table.Columns)
                {
                    sqlInsert += quoteIdentifier(dc.ColumnName) + ",";
                }
                if (sqlInsert.EndsWith(","))
                {
                    sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
                }
                sqlInsert += ") VALUES (";

                // cnt is the 1-based record number reported in ImportExceptions.
                foreach (DataRow dr in fromTable.DefaultView.Table.Rows)
                {
                    cnt++;

                    string data = "";

                    foreach (DataColumn dc in fromTable.DefaultView.Table.Columns)
                    {
                        if (dc.DataType.FullName == "System.String" || dc.DataType.FullName == "System.DateTime")
                        {
                            if (dc.DataType.FullName == "System.DateTime")
                            {
                                // A DBNull date makes Convert.ToDateTime throw, which, like any
                                // failure inside this try, ends the remaining inserts with no
                                // message.
                                DateTime dd = Convert.ToDateTime(dr[dc.ColumnName]);
                                string ss = dd.ToString();
                                // A date before 1753, the earliest SQL Server datetime, is written
                                // as 1/1/1800 and logged to ImportExceptions with the table,
                                // record number and field.
                                if (dd < Convert.ToDateTime("01/01/1753"))
                                {
                                    data += "'01/01/1800'" + ",";
                                    ImportExceptions += "Table: " + tableName + " record # " + cnt.ToString() + " has an invalid date: " + dr[dc.ColumnName].ToString() + " in the field: " + dc.ColumnName + ". Set to 1/1/1800" + Environment.NewLine;
                                }
                                else if (ss == "12/30/1899 12:00:00 AM")
                                {
                                    data += "null" + ",";
                                }
                                else
                                {
                                    // Text and date values are trimmed and single quotes are
                                    // doubled, so O'Neil becomes 'O''Neil'.
                                    data += "'" + dr[dc.ColumnName].ToString().Trim().Replace("'", "''") + "'" + ",";
                                }
                            }
                            else
                            {
                                data += "'" + dr[dc.ColumnName].ToString().Trim().Replace("'", "''") + "'" + ",";
                            }
                        }
                        else if (dc.DataType.FullName == "System.Byte[]")
                        {
                            // Binary values are sent as the text of the value's ToString wrapped
                            // in CONVERT(varbinary, ...).
                            data += "CONVERT(varbinary" + ",'" + dr[dc.ColumnName].ToString().Trim().Replace("'", "''") + "')" + ",";
                        }
                        else if (dc.DataType.FullName == "System.Boolean")
                        {
                            // Booleans become 1 or 0 to fit the bit columns.
                            if ((bool)dr[dc.ColumnName]) { data += "1" + ","; }
                            else { data += "0" + ","; }
                        }
                        else
                        {
                            // Numeric and other values are written unquoted, using their
                            // current-culture ToString.
                            data += dr[dc.ColumnName].ToString() + ",";
                        }
                    }
                    if (data.EndsWith(","))
                    {
                        data = data.Substring(0, data.Length - 1);
                    }
                    data += ")";
                    string sql = sqlInsert + data;
                    // Each row is sent as its own statement, so rows inserted before a failure
                    // stay in the table.
                    dmd.MasterEntity.LoadFromSql(sql, null, CommandType.Text);
                }
            }
            catch (Exception exx)
            {
            }
            myOleDbConnection.Close();
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket; for example, a]b becomes
        /// [a]]b].
        /// </summary>
        private static string quoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Starts at 1, so an empty table or a column of blank strings still yields a width of 1.
        /// DBNull values convert to empty text.
        /// </summary>
        private int getMaxLength(DataTable theTable, string FieldName)
        {
            int ret = 1;
            foreach (DataRow dr in theTable.DefaultView.Table.Rows)
            {
                if (dr[FieldName].ToString().Trim().Length > ret)
                {
                    ret = dr[FieldName].ToString().Trim().Length;
                }
            }
            return ret;
        }

        /// <summary>
        /// Starts from 0, so a column holding only negative values yields 0.
        /// </summary>
        private decimal getLargestValue(DataTable theTable, string FieldName)
        {
            // If any cell cannot be cast to decimal, for example a DBNull, the scan stops and 10
            // is returned instead.
            try
            {
                decimal ret = new decimal(0);
                foreach (DataRow dr in theTable.DefaultView.Table.Rows)
                {
                    if ((decimal)dr[FieldName] > ret)
                    {
                        ret = (decimal)dr[FieldName];
                    }
                }
                return ret;
            }
            catch
            {
            }
            return new decimal(10);
        }

        private void linkWorkingDirectory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            folderBrowserDialog1.ShowNewFolderButton = false;
            folderBrowserDialog1.Description = "Choose your working directory that *.xml and .txt files.";
            folderBrowserDialog1.SelectedPath = textWorkingDirectory.Text;
            // Nothing happens unless the dialog is confirmed with a different path than the
            // current one.
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog() && textWorkingDirectory.Text != folderBrowserDialog1.SelectedPath)
            {
                textWorkingDirectory.Text = folderBrowserDialog1.SelectedPath;
                // The process current directory is changed before MyInitialize so relative file
                // names resolve inside the new working directory.
                Directory.SetCurrentDirectory(textWorkingDirectory.Text);
                MyInitialize();
                // The choice is saved to WorkingDirectory.txt under startDirectory rather than the
                // working directory itself.
                File.WriteAllText(Path.Combine(startDirectory, "WorkingDirectory.txt"), textWorkingDirectory.Text);
            }
        }

        /// <summary>
        /// After the first confirmation, every table in the sequence is truncated against
        /// dataDirectoryInfo's connection. MEDIA needs its own confirmation, and IMAGES needs two.
        /// </summary>
        private void linkLabel22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (QuickForms.Sure("For the database: " + dataDirectoryInfo.Name + " are you sure you want to delete all data from the tables:" +
                Environment.NewLine +
                "ACCESS, ARTIST, CONSERV, EXHIBT, MULTREL, LIBRARY, OBJECTS, SPECIAL, OLOANF, OLOANT, DEAC, MAINT, RESTRICT, ARTIFACT, CONTEXT, MSTRCXT, ARCOBJECTS, ARCHEOLOGYRELATIONSHIPS, PATRON, GENA, GENB, SITE, GROUP, SERIES, FILEUNIT, BIBLIO and NUMBERFILE?") == DialogResult.Yes)
            {
                DatabaseMetadata tempData = new DatabaseMetadata();
                // The connection string is copied from dataDirectoryInfo.ConnectionString; for
                // IMAGES it is replaced below.
                tempData.ConnectionString = dataDirectoryInfo.ConnectionString;
                truncate("ACCESS", tempData);
                truncate("ARTIST", tempData);
                truncate("CONSERV", tempData);
                truncate("EXHIBT", tempData);
                truncate("DEAC", tempData);
                truncate("MAINT", tempData);
                truncate("MULTREL", tempData);
                truncate("OBJECTS", tempData);
                truncate("SPECIAL", tempData);
                truncate("OLOANF", tempData);
                truncate("OLOANT", tempData);
                truncate("PATRON", tempData);
                truncate("GENA", tempData);
                truncate("GENB", tempData);
                truncate("SITE", tempData);
                truncate("RESTRICT", tempData);
                truncate("SITE", tempData);
                truncate("ARTIFACT", tempData);
                truncate("CONTEXT", tempData);
                truncate("MSTRCXT", tempData);
                truncate("ARCOBJECTS", tempData);
                truncate("ARCHEOLOGYRELATIONSHIPS", tempData);
                truncate("GROUP", tempData);
                truncate("SERIES", tempData);
                truncate("FILEUNIT", tempData);
                truncate("BIBLIO", tempData);
                truncate("MULTRELGROUP", tempData);
                truncate("MULTRELSERIES", tempData);
                truncate("MULTRELFILEUNIT", tempData);
                truncate("MULTRELBIBLIO", tempData);
                truncate("LIBRARY", tempData);
                truncate("NUMBERFILE", tempData);
                truncate("MultrelArcObjects", tempData);
                truncate("MultrelArtifact", tempData);
                truncate("MultrelContext", tempData);
                truncate("MultrelMasterContext", tempData);
                truncate("MultrelSite", tempData);
                truncate("nagpra", tempData);
                truncate("Projfile", tempData);
                if (QuickForms.Sure("For the database: " + dataDirectoryInfo.Name + " are you sure you want to delete all data from the tables:" +
                Environment.NewLine +
                "MEDIA?") == DialogResult.Yes)
                {
                    truncate("MEDIA", tempData);
                }
                if (QuickForms.Sure("Are you sure you want to delete all data from the tables:" +
                Environment.NewLine + "IMAGES?") == DialogResult.Yes)
                {
                    if (QuickForms.Sure("Be carefull...Other directories might be using the images data shared in the IMAGES table" +
                    Environment.NewLine + "Are you still sure you want to delete all data from the IMAGES table?") == DialogResult.Yes)
                    {
                        // IMAGES lives behind ConnectionStringTools.DbfConnectionString rather
                        // than the current data directory, so the connection is switched before
                        // that truncate.
                        tempData.ConnectionString = ConnectionStringTools.DbfConnectionString;
                        truncate("IMAGES", tempData);
                    }
                }
            }
        }

        /// <summary>
        /// The name is placed in brackets without escaping. Any exception is dropped, so a missing
        /// table does not stop the caller's sequence.
        /// </summary>
        private void truncate(string tableName, DatabaseMetadata tempData)
        {
            try
            {
                tempData.LoadFromSql("TRUNCATE TABLE [" + tableName + "] ", null, CommandType.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The comparison ignores case. Any text other than foxpro or one starting with comma
        /// leaves the inputs as they are.
        /// </summary>
        private void comboBoxEditSourceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxEditSourceType.Text.ToLower() == "foxpro")
            {
                setFoxpro();
            }
            else if (comboBoxEditSourceType.Text.ToLower().StartsWith("comma"))
            {
                setComma();
            }
        }

        /// <summary>
        /// A FoxPro source needs only a location, so the field and text delimiter inputs and their
        /// labels are hidden.
        /// </summary>
        private void setFoxpro()
        {
            label11.Text = "Source Database Location";
            label15.Visible = false;
            label16.Visible = false;
            textFieldDelimiter.Visible = false;
            textTextDelimiter.Visible = false;
        }

        /// <summary>
        /// A delimited text source needs field and text delimiters, so their inputs and labels are
        /// shown.
        /// </summary>
        private void setComma()
        {
            label11.Text = "Source Import File";
            label15.Visible = true;
            label16.Visible = true;
            textFieldDelimiter.Visible = true;
            textTextDelimiter.Visible = true;
        }

        private void linkLabel23_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The existence check uses a path relative to the process current directory, which
            // linkWorkingDirectory_LinkClicked sets to the working directory; the file is created
            // empty there if missing.
            if (!File.Exists("ConversionNotes.doc"))
            {
                File.Create(Path.Combine(textWorkingDirectory.Text, "ConversionNotes.doc")).Close();
            }
            RunCommand("ConversionNotes.doc");
        }

        /// <summary>
        /// With UseShellExecute set, a document name is opened by the program registered for its
        /// extension, resolved from the working directory given in textWorkingDirectory.
        /// </summary>
        public void RunCommand(string fileName)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.WorkingDirectory = textWorkingDirectory.Text;
            startInfo.FileName = fileName;
            startInfo.Arguments = "";
            startInfo.UseShellExecute = true;
            startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
            startInfo.RedirectStandardOutput = false;

            System.Diagnostics.Process.Start(startInfo);
            startInfo.Arguments = "";
            System.Diagnostics.Process.Start(startInfo);
        }

        /// <summary>
        /// Leaving the connection box reloads the database list, so it reflects whatever connection
        /// text was typed.
        /// </summary>
        private void textSourceConnection_Leave(object sender, EventArgs e)
        {
            LoadDatabases();
        }

        /// <summary>
        /// Rebuilds the analysis grid's field counts and then confirms with a message.
        /// </summary>
        private void linkLabel24_Click(object sender, EventArgs e)
        {
            RebuildAnalysisGridCounts();
            QuickForms.NormalMessage("Field counts are reset.");
        }

        /// <summary>
        /// Rebuilds the source table list and record counts and then confirms with a message.
        /// </summary>
        private void linkResetRecordCounts_Click(object sender, EventArgs e)
        {
            BuildSourceTables();
            QuickForms.NormalMessage("Source tables and counts are reset.");
        }

        /// <summary>
        /// Disposes designer-created components only when called from Dispose(), not from the
        /// finalizer, then lets the base Form release its handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
