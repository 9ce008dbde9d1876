/*
 * Drives several COM wrapper objects that run reports, MARC conversion, export and import, web
 * transfer and saved keyword or filter lookups outside this process. Each wrapper is filled with
 * named settings through Set and then started with one Call method. Each report and MARC call, and
 * the first web transfer call, splits a connection string with getParm into database, user,
 * password and server, and derives a DBF name with getDBF. Report methods rewrite the loading
 * entity's last query into a SELECT * form, and either join it to a per-user temporary tag set
 * named LastReport or add the filter and grid state to it. State is kept between calls: SetKey
 * supplies the key used by RunReport, the int[] MARC overloads reuse the entities info stored
 * earlier, and the web transfer wrapper built by the first record call is reused by the image and
 * finish calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MyGeneration.dOOdads;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports.UserDesigner;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Language;
using Alvavik.BusinessHybrid.Security;
using Alvavik.FoxProInteroperability;

using Alvavik.WinUIControls;
using Alvavik.WinUIHybrid.Handlers;
using Alvavik.WinUIHybrid.Interfaces;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.UpgradeTools;

using SystemColors = System.Drawing.SystemColors;
using Microsoft.ApplicationBlocks.ExceptionManagement;
namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Each report or MARC call creates a fresh wrapper and stores it in its field, overwriting the
    /// previous one; only foxWeb, with mediaData, is kept and reused from one call to the next.
    /// </summary>
    public class FoxProInterface
    {
       
            /// <summary>
            /// Supplies the connection string for RunReport, RunOneReport and RunBlankReport, the
            /// directory name sent as CDIRNAME or DIRECTORYNAME, and the Category used by
            /// SetModule's fallback.
            /// </summary>
            protected DataDirectoryInfo datadirectoryinfo;
            /// <summary>
            /// Read only by ModifyRecord, for the module name it shows.
            /// </summary>
            protected ModuleInfoBase moduleinfo;
            /// <summary>
            /// Replaced by every public method that takes an EntitiesInfo; the int[] MARC overloads
            /// read whatever value an earlier call left here.
            /// </summary>
            protected EntitiesInfo entitiesinfo;
            /// <summary>
            /// Set only by SetKey. Both RunReport overloads pass it to Convert.ToDecimal for CKEY,
            /// so it must hold a number before they run; a null string converts to 0.
            /// </summary>
            protected string ckeyvalue;
            /// <summary>
            /// Report wrapper; AddWhereClause writes CLOCALFILTER and CLOCALSORT into it, so
            /// ModifyReport creates it before calling AddWhereClause.
            /// </summary>
            protected ComCallReportsExeWrapper foxInterface;
            /// <summary>
            /// MARC wrapper, created anew by each MARC conversion, export or import method.
            /// </summary>
            protected ComCallMarcExeWrapper foxMarc;
            /// <summary>
            /// Web transfer wrapper, created once by WebTransferOneMainFileRecord and never reset
            /// here, so later transfers on the same instance keep the settings of the first one.
            /// </summary>
            protected ComCallWebTransferExeWrapper foxWeb;
            /// <summary>
            /// Built together with foxWeb and reused to produce the media reference for every
            /// main-file record.
            /// </summary>
            protected MediaData mediaData;

            
                #region Public Methods

                    /// <summary>
                    /// Initialize the internal parameters to operate with FOX.
                    /// </summary>
                    public FoxProInterface(DataDirectoryInfo dataDirectoryInfo, ModuleInfoBase moduleInfo, EntitiesInfo entitiesInfo)
                    {
                        // Only stores the three references; no wrapper is created until a report,
                        // MARC or web method runs.
                        datadirectoryinfo = dataDirectoryInfo;
                        moduleinfo = moduleInfo;
                        entitiesinfo = entitiesInfo;
                    }

                    /// <summary>
                    /// Sets the entities info and the key read later by ModifyRecord and by both
                    /// RunReport overloads; call it before those methods, since they never set
                    /// ckeyvalue themselves.
                    /// </summary>
                    public void SetKey(EntitiesInfo entitiesInfo, string KeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        ckeyvalue = KeyValue;
                    }

                    /// <summary>
                    /// Shows, as plain text, the directory name, current key, module, table mapping
                    /// name and, when available, the key field name; nothing is sent to any
                    /// wrapper.
                    /// </summary>
                    public void ModifyRecord()
                    {
                        StringBuilder sb = new StringBuilder("");
                        sb.Append("DirectoryName:" + datadirectoryinfo.Name + Environment.NewLine);
                        sb.Append("CurrentKey:" + ckeyvalue + Environment.NewLine);
                        sb.Append("Module:" + moduleinfo.Name + Environment.NewLine);
                        sb.Append("Table:" + entitiesinfo.MasterEntity.MappingName + Environment.NewLine);
                        // The as-cast yields null for a master entity that does not implement
                        // ITagKey, and then the key field line is simply left out.
                        ITagKey myITagKeyInterface = entitiesinfo.MasterEntity as ITagKey;
                        if (myITagKeyInterface != null)
                        {
                            sb.Append("Key Field Name:" + myITagKeyInterface.TagKeyField);
                        }
                        Forms.QuickForms.ShowOutput(sb.ToString());
                    }




                    /// <summary>
                    /// Runs a report over exactly the rows in the loading entity's DefaultView:
                    /// their keys go into a temporary LastReport tag set and the query is rewritten
                    /// to select only rows in that set, ordered by the set's rank column.
                    /// </summary>
                    public void RunReport(EntitiesInfo entitiesInfo, string ReportName, Filter CurrentFilter, GridView MainGridView, object CurrentPrimaryKeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        string ConnectionString = datadirectoryinfo.ConnectionString;
                        // Each getParm call returns the text after KEYWORD= up to the next
                        // semicolon, e.g. DATABASE=Lib_Main;UID=sa gives Lib_Main for DATABASE.
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        // A new wrapper is built here and every value the report needs is set on
                        // it below.
                        foxInterface = new ComCallReportsExeWrapper();

                        foxInterface.Set("SQLCONNECTION", EntireConnectionString);
                        foxInterface.Set("CUSERNAME", EntireUserName);
                        foxInterface.Set("CPASSWORD", EntirePassword);
                        foxInterface.Set("CSERVER", EntireServer);
                        foxInterface.Set("CDIRNAME", datadirectoryinfo.Name);
                        // getDBF keeps the database name up to its first underscore and adds _DBF,
                        // e.g. Lib_Main becomes Lib_DBF.
                        foxInterface.Set("CDBFDIRECTORY", getDBF(EntireConnectionString));
                        foxInterface.Set("CINSTITUTIONNAME", Alvavik.BusinessHybrid.SystemOptions.Instance.InstitutionName);
                        foxInterface.Set("CALALIAS", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDATABASENAME", entitiesinfo.MasterEntity.MappingName);
                        // When running from a WinUIHybridExe\bin build folder, the FoxPro files
                        // are taken from the VisualAlvavik folder beside it. Otherwise they
                        // are taken from ..\VisualAlvavik relative to the base directory.
                        // BaseDirectory ends with a separator, so the ".." form needs no leading
                        // backslash.
                        string Directory = AppDomain.CurrentDomain.BaseDirectory;
                        // Both strings are upper-cased, so the match ignores case. Example: a base
                        // directory ending in \WinUIHybridExe\bin\Debug\ is cut just before
                        // \WinUIHybridExe and then gets \VisualAlvavik appended.
                        int TestExeLocation = Directory.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                        if (TestExeLocation > -1)
                        {
                            Directory = Directory.Substring(0, TestExeLocation);
                            Directory += "\\VisualAlvavik";
                        }
                        else
                        {
                            Directory += "..\\VisualAlvavik";
                        }
                        foxInterface.Set("CDIRECTORYPATH", Directory);
                        foxInterface.Set("CCONFIGFILE", Directory + "\\rediscov.cfg");
                        // Convert.ToDecimal throws for a non-numeric key; this happens outside the
                        // try block below, so the exception reaches the caller before any tag set
                        // is touched.
                        foxInterface.Set("CKEY", Convert.ToDecimal(ckeyvalue));
                        // SetModule picks a module code from the table name, e.g. FILEUNIT gives
                        // ARCHIVES.
                        foxInterface.Set("CMODULE", SetModule(entitiesinfo.MasterEntity.MappingName));
                        foxInterface.Set("CORDER", "");
                        foxInterface.Set("CSCREENNAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CSECURITYFILE", "red.sec");

                        // **SQLSELECTCOMMAND is built by first taking the entitiesinfo.EntityForLoading.Query.LastQuery
                        // then changing that to just: Select * from table [Where ...] [Order by ...]
                        string SQLCommand = entitiesInfo.EntityForLoading.Query.LastQuery;
                        // The first seven characters are kept as the verb, and the text must
                        // contain FROM [<QuerySource>], or IndexOf gives -1 and Substring throws.
                        // Example: SELECT [a], [b] FROM [Obj] WHERE ... becomes SELECT  * FROM
                        // [Obj] WHERE ...
                        SQLCommand = SQLCommand.Substring(0, 7) + " * " + SQLCommand.Substring(SQLCommand.IndexOf("FROM [" + entitiesinfo.EntityForLoading.QuerySource  + "]"));

                        // -- The idea here is to create a Tagset Filter, so the SQLCommand can use a where clause against it
                        // **Delete the LastReport Tagset for the user - no dialog, no warning
                        TagSets.QuickDelete(datadirectoryinfo, RedSecurity.CurrentUser.UserName, entitiesinfo.MasterEntityTableName, "LastReport");
                        // Returns the new set's Id, or -1 when building it failed; that number
                        // goes straight into the join written by ChangeWhereCommand.
                        int TagSetNum = BuildTemporaryTagSet();
                        // Replaces any WHERE and ORDER BY in the query with a join on
                        // TagSetRecords for this set, a key test against the set, and an order by
                        // rank.
                        string NewSQLCommand = ChangeWhereCommand(TagSetNum, SQLCommand);

                        // Database name taken from the entities' own connection string, with
                        // double quotes removed so it can prefix .dbo.
                        string NewSqlCommand2 = this.getParm(entitiesinfo.ConnectionString, "DATABASE").Replace("\"", "");
                        // Qualifies the master table, e.g. FROM [Obj becomes FROM
                        // Lib_Main.dbo.[Obj; only text that starts with FROM [ followed by the
                        // mapping name is changed.
                        NewSQLCommand = NewSQLCommand.Replace("FROM [" + entitiesinfo.MasterEntity.MappingName,
                                        "FROM " + NewSqlCommand2.Trim() + ".dbo.[" + entitiesinfo.MasterEntity.MappingName);

                        // The rewritten query is the only row source the report receives; CORDER
                        // is sent empty.
                        foxInterface.Set("SQLSELECTCOMMAND", NewSQLCommand);
                        foxInterface.Set("ACTION_SELECTED", "Run Report/Form/Label");
                        foxInterface.Set("REPORT_NAME", ReportName);
                        // A failure inside the report wrapper is published through
                        // ExceptionManager and not rethrown, so the LastReport set is still
                        // deleted afterwards.
                        try
                        {
                            foxInterface.CallReports();
                        }
                        catch (Exception Ex)
                        {
                            ExceptionManager.Publish(Ex);
                        }
                        // **Delete the LastReport Tagset for the user - no dialog, no warning
                        TagSets.QuickDelete(datadirectoryinfo, RedSecurity.CurrentUser.UserName, entitiesinfo.MasterEntityTableName, "LastReport");
                    }


                    /// <summary>
                    /// Runs a report for the loading entity's current query. When OutputFile is not
                    /// empty, the report runs unattended and writes its output there. CDIRNAME is
                    /// always "BELTALOR", and REPORT_NAME is built as &lt;fox
                    /// dir&gt;\reports\&lt;table&gt;\&lt;ReportName&gt;.
                    /// </summary>
                    public void RunReport(EntitiesInfo entitiesInfo, string ReportName, string OutputFile, string OutputType)
                    {
                        // Follows the same tag-set flow as the other RunReport overload; ckeyvalue
                        // must still have been set through SetKey.
                        entitiesinfo = entitiesInfo;
                        string ConnectionString = datadirectoryinfo.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxInterface = new ComCallReportsExeWrapper();

                        foxInterface.Set("SQLCONNECTION", EntireConnectionString);
                        foxInterface.Set("CUSERNAME", EntireUserName);
                        foxInterface.Set("CPASSWORD", EntirePassword);
                        foxInterface.Set("CSERVER", EntireServer);
                        // The fixed directory name here replaces the data directory's own name
                        // used by the other report methods.
                        foxInterface.Set("CDIRNAME", "BELTALOR");
                        foxInterface.Set("CDBFDIRECTORY", getDBF(EntireConnectionString));
                        foxInterface.Set("CINSTITUTIONNAME", Alvavik.BusinessHybrid.SystemOptions.Instance.InstitutionName);

                        // Only String.Empty skips this block, so a null OutputFile also switches
                        // on unattended output and is passed to the wrapper as null.
                        if (OutputFile != String.Empty)
                        {
                            foxInterface.Set("RUNAUTOMATICALLY", "YES");
                            foxInterface.Set("OUTPUTNAME", OutputFile);
                            foxInterface.Set("OUTPUTOPTION", OutputType);
                        }

                        foxInterface.Set("CALALIAS", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDATABASENAME", entitiesinfo.MasterEntity.MappingName);
                        // Same VisualAlvavik lookup as in the other RunReport overload; the result
                        // is also the root of REPORT_NAME below.
                        string Directory = AppDomain.CurrentDomain.BaseDirectory;
                        int TestExeLocation = Directory.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                        if (TestExeLocation > -1)
                        {
                            Directory = Directory.Substring(0, TestExeLocation);
                            Directory += "\\VisualAlvavik";
                        }
                        else
                        {
                            Directory += "..\\VisualAlvavik";
                        }
                        foxInterface.Set("CDIRECTORYPATH", Directory);
                        foxInterface.Set("CCONFIGFILE", Directory + "\\rediscov.cfg");
                        // Throws for a non-numeric ckeyvalue before any tag set work, as in the
                        // other overload.
                        foxInterface.Set("CKEY", Convert.ToDecimal(ckeyvalue));
                        foxInterface.Set("CMODULE", SetModule(entitiesinfo.MasterEntity.MappingName));
                        foxInterface.Set("CORDER", "");
                        foxInterface.Set("CSCREENNAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CSECURITYFILE", "red.sec");

                        // **SQLSELECTCOMMAND is built by first taking the entitiesinfo.EntityForLoading.Query.LastQuery
                        // then changing that to just: Select * from table [Where ...] [Order by ...]
                        string SQLCommand = entitiesInfo.EntityForLoading.Query.LastQuery;
                        // Cuts at the first FROM anywhere in the query, matched case-sensitively,
                        // rather than at FROM [<QuerySource>]; a query with no upper-case FROM
                        // makes IndexOf return -1 and Substring throw.
                        SQLCommand = SQLCommand.Substring(0, 7) + " * " + SQLCommand.Substring(SQLCommand.IndexOf("FROM"));

                        // -- The idea here is to create a Tagset Filter, so the SQLCommand can use a where clause against it
                        // **Delete the LastReport Tagset for the user - no dialog, no warning
                        TagSets.QuickDelete(datadirectoryinfo, RedSecurity.CurrentUser.UserName, entitiesinfo.MasterEntityTableName, "LastReport");
                        // The set again holds every DefaultView row of the loading entity, in view
                        // order.
                        int TagSetNum = BuildTemporaryTagSet();
                        string NewSQLCommand = ChangeWhereCommand(TagSetNum, SQLCommand);

                        // Database prefix taken from the entities' connection string, as in the
                        // other overload.
                        string NewSqlCommand2 = this.getParm(entitiesinfo.ConnectionString, "DATABASE").Replace("\"", "");
                        NewSQLCommand = NewSQLCommand.Replace("FROM [" + entitiesinfo.MasterEntity.MappingName,
                                        "FROM " + NewSqlCommand2.Trim() + ".dbo.[" + entitiesinfo.MasterEntity.MappingName);

                        foxInterface.Set("SQLSELECTCOMMAND", NewSQLCommand);
                        foxInterface.Set("ACTION_SELECTED", "Run Report/Form/Label");
                        // Example: report Summary on table Obj gives <VisualAlvavik
                        // folder>\reports\Obj\Summary.
                        foxInterface.Set("REPORT_NAME", Directory + "\\reports\\" + entitiesinfo.MasterEntity.MappingName + "\\" + ReportName);
                        try
                        {
                            foxInterface.CallReports();
                        }
                        catch (Exception Ex)
                        {
                            ExceptionManager.Publish(Ex);
                        }
                        // **Delete the LastReport Tagset for the user - no dialog, no warning
                        TagSets.QuickDelete(datadirectoryinfo, RedSecurity.CurrentUser.UserName, entitiesinfo.MasterEntityTableName, "LastReport");
                    }

                    /// <summary>
                    /// Creates a LastReport tag set for the current user and master table, adds
                    /// each key of the loading entity's DefaultView, saves it and returns its Id;
                    /// any exception in these steps gives -1 instead.
                    /// </summary>
                    private int BuildTemporaryTagSet()
                    {
                        try
                        {
                            TagSets TempSet = new TagSets();
                            TempSet.ConnectionString = datadirectoryinfo.ConnectionString;
                            // The set is created with RecordSetViewScope.Available and a fixed
                            // description, then named and saved before any records are added.
                            TempSet.CreateNewRecordSet(entitiesinfo.MasterEntityTableName, RedSecurity.CurrentUser.UserName, RecordSetViewScope.Available, "Created from a report");
                            TempSet.Name = "LastReport";
                            TempSet.Save();
                            TempSet.LoadSetRecords();

                            // The loop index i is passed with each key, so the second argument
                            // runs 0, 1, 2 and so on in the view's current order;
                            // ChangeWhereCommand orders the report by TagSetRecords.rank.
                            for (int i = 0; i < entitiesinfo.EntityForLoading.DefaultView.Count; i++)
                            {
                                // Convert.ToInt32 needs the primary key column to hold numeric
                                // values; a text key throws and the whole method returns -1.
                                int key = Convert.ToInt32(entitiesinfo.EntityForLoading.DefaultView[i][entitiesinfo.PrimaryKeyColumn]);
                                TempSet.AddRecordToRecordSet(key, i);
                            }
                            // Second save, this time with the user name, after all records have
                            // been added.
                            TempSet.Save(RedSecurity.CurrentUser.UserName);
                            // The Id assigned by the save is what the SQL join and key test refer
                            // to.
                            return TempSet.Id;
                        }
                        catch (Exception)
                        {
                            // Any exception, even from a single row, makes the result -1; whatever
                            // was saved before it stays in place here and is left to the caller's
                            // QuickDelete.
                            return -1;
                        }
                    }

                    /// <summary>
                    /// Cuts the query at its first ' where ' or, if there is none, at its first '
                    /// order ', both matched ignoring case, and appends a LEFT OUTER JOIN on
                    /// TagSetRecords for the set, a WHERE that keeps only keys in the set, and an
                    /// order by rank. The query's own filter and sort are discarded.
                    /// </summary>
                    private string ChangeWhereCommand(int TagSetNumber, string SQLCommand)
                    {
                        // All this does is to make the join necessary so all this tagsets entries (which are the ones visible to the user) get searched by the report
                        string WhereClause = " LEFT OUTER JOIN TagSetRecords ON " + this.FixKey(entitiesinfo.MasterEntityTableName, entitiesinfo.PrimaryKeyColumn) + 
                                                " = TagSetRecords.reckey and TagSetsID = " + TagSetNumber.ToString() +
                                                " WHERE " + this.FixKey(entitiesinfo.MasterEntityTableName, entitiesinfo.PrimaryKeyColumn) + 
                                                " IN (SELECT reckey FROM TagSetRecords WHERE TagSetsID=" + TagSetNumber.ToString() + ") ";

                        const string SORT_ORDER = "order by TagSetRecords.rank";

                        // The search needs a space on both sides, so WHERE directly followed by a
                        // parenthesis is not found. Example: SELECT  * FROM [Obj] WHERE ([x] =
                        // 'a') ORDER BY [y] is cut to SELECT  * FROM [Obj], then with set 42 gets
                        // the join, the test TagSetsID=42 and order by TagSetRecords.rank.
                        int WhereClausePlace = SQLCommand.ToLower().IndexOf(" where ");
                        int OrderByPlace = SQLCommand.ToLower().IndexOf(" order ");
                        // With neither clause present the whole query is kept and the join text is
                        // simply appended.
                        if (WhereClausePlace == -1)
                        {
                            // no where clause
                            if (OrderByPlace == -1)
                            {
                                // no order by clause
                                SQLCommand = SQLCommand + " " + WhereClause + SORT_ORDER;
                            }
                            else
                            {
                                // order clause present
                                SQLCommand = SQLCommand.Substring(0, OrderByPlace) + " " + WhereClause + " " + SORT_ORDER;
                            }
                        }
                        else
                        {
                            // Both branches drop everything from WHERE onward, ORDER BY included,
                            // and differ only by one space before the sort order.
                            if (OrderByPlace == -1)
                            {
                                // don't worry about it - just add the text at the end
                                SQLCommand = SQLCommand.Substring(0, WhereClausePlace) + " " + WhereClause + SORT_ORDER;
                            }
                            else
                            {
                                SQLCommand = SQLCommand.Substring(0, WhereClausePlace) + " " + WhereClause + " " + SORT_ORDER;
                            }
                        }
                        return SQLCommand;
                    }
                    /// <summary>
                    /// Qualifies an ID key field with its table name; any other field is only bracketed
                    /// </summary>
                    private string FixKey(string TableName, string FieldName)
                    {
                        // The test ignores case. Example: table Obj with field ID gives Obj.[ID];
                        // field record_id gives [record_id].
                        if (FieldName.ToLower().Equals("id"))
                        {
                            return TableName + ".[" + FieldName + "]";
                        }
                        else
                        {
                            return "[" + FieldName + "]";
                        }
                    }

                    /// <summary>
                    /// Rewrites each 'between ...)' span in the query into BETWEEN 'begin' AND
                    /// 'end' using the literal bounds of the filter's Between clauses; a command
                    /// without 'between ' is returned unchanged.
                    /// </summary>
                    public string UpdateBetween(string SqlCommand, Filter CurrentFilter)
                    {
                        // Matched ignoring case, with the trailing space required.
                        int BetweenPlace = SqlCommand.ToLower().IndexOf("between ");
                        if (BetweenPlace == -1)
                        {
                            return SqlCommand;
                        }
                        else
                        {
                            int Counter = 0;
                            string Beginning = "";
                            string Ending = "";
                            // The n-th Between entry of WhereClause is paired with the n-th
                            // 'between' text: a non-Between entry only advances Counter and the
                            // same occurrence is tried against the next entry.
                            while (BetweenPlace > -1)
                            {
                                // End of the span is the first ')' after 'between'; everything
                                // from that parenthesis onward is kept.
                                int StartPosition = SqlCommand.IndexOf(")", BetweenPlace);
                                if (((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Operator == WhereParameter.Operand.Between)
                                {
                                    WhereClauseInfo TempWhere = (WhereClauseInfo)CurrentFilter.WhereClause[Counter];
                                    // Null bounds become empty strings and apostrophes are
                                    // doubled, so O'Neil is written as 'O''Neil'.
                                    Beginning = (TempWhere.BetweenBeginValue ?? "").Replace("'", "''");
                                    Ending = (TempWhere.BetweenEndValue ?? "").Replace("'", "''");
                                    // Example: x between @p1 AND @p2) AND ... with bounds 1 and 9
                                    // becomes x zzz '1' AND '9') AND ...; the zzz marker keeps the
                                    // next search from finding this occurrence again.
                                    SqlCommand = SqlCommand.Substring(0, BetweenPlace) + "zzz '" + Beginning + "' AND '" + Ending + "'" + SqlCommand.Substring(StartPosition);
                                    BetweenPlace = SqlCommand.ToLower().IndexOf("between ");
                                }
                                Counter++;
                            }
                            // Every zzz marker becomes BETWEEN once all occurrences are handled.
                            SqlCommand = SqlCommand.Replace("zzz", "BETWEEN");
                        }
                        return SqlCommand;
                    }

                    /// <summary>
                    /// For each 'TOP ', matched ignoring case, appends four zeros to the count that
                    /// follows, multiplying a whole number by 10000. Example: SELECT TOP 5 * FROM
                    /// [Obj] becomes SELECT TOP 50000 * FROM [Obj].
                    /// </summary>
                    public string ChangeTopParameter(string SqlCommand)
                    {
                        int StartAt = 0;
                        string UpCaseSQL;
                        while (SqlCommand.ToUpper().IndexOf("TOP ", StartAt) > -1)
                        {
                            UpCaseSQL = SqlCommand.ToUpper();
                            int TopPosition = UpCaseSQL.IndexOf("TOP ", StartAt);
                            // Starts just after 'TOP ' and then walks to the next space, which
                            // marks the end of the count.
                            int ParameterPosition = TopPosition + 4;
                            while (SqlCommand.Substring(ParameterPosition, 1) == string.Empty)
                            {
                                ParameterPosition++;
                            }
                            while (SqlCommand.Substring(ParameterPosition, 1).Equals(" ") == false)
                            {
                                ParameterPosition++;
                            }
                            // The space after the count is replaced by 0000 and a space, so the
                            // count gains four digits and stays separated from the next word.
                            SqlCommand = SqlCommand.Substring(0, ParameterPosition) + "0000 " + SqlCommand.Substring(ParameterPosition + 1);
                            // Searching resumes where the zeros were inserted, so the same TOP is
                            // not found again.
                            StartAt = ParameterPosition;
                        }
                        return SqlCommand;
                    }

                    /// <summary>
                    /// Maps a table name, compared in upper case, to a module code: GROUP, SERIES,
                    /// FILEUNIT, BIBLIO and LIBRARY give ARCHIVES; COVER, FACILITY and ANSWER give
                    /// ACP; the four AIP tables give AIP; CMRYEAR gives BELTALOR.
                    /// </summary>
                    public string SetModule(string TableName)
                    {
                        TableName = TableName.ToUpper();
                        if (TableName.Equals("GROUP") ||
                            TableName.Equals("SERIES") ||
                            TableName.Equals("FILEUNIT") ||
                            TableName.Equals("BIBLIO") ||
                            TableName.Equals("LIBRARY"))
                        {
                            return "ARCHIVES";
                        }
                        else if (TableName.Equals("COVER") ||
                                 TableName.Equals("FACILITY") ||
                                 TableName.Equals("ANSWER"))
                        {

                            return "ACP";
                        }
                        else if (TableName.Equals("AIPCAT") ||
                                 TableName.Equals("AIPACC") ||
                                 TableName.Equals("AIPCINV") ||
                                 TableName.Equals("AIPCNTL"))
                        {
                            return "AIP";
                        }
                        else if (TableName.Equals("CMRYEAR"))
                        {
                            return "BELTALOR";
                        }
                        else
                        {
                            // Any other table gives the data directory's Category in upper case,
                            // so Category must not be null here.
                            return datadirectoryinfo.Category.ToUpper();
                        }
                    }

                    /// <summary>
                    /// Runs a report for a single record: instead of reusing the grid query or a
                    /// tag set, it sends a top-1 select for the given key.
                    /// </summary>
                    public void RunOneReport(EntitiesInfo entitiesInfo, string ReportName, Filter CurrentFilter, GridView MainGridView, object CurrentPrimaryKeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        // Connection details come from the data directory, while the database
                        // prefix in the query comes from the entities' connection string below.
                        string ConnectionString = datadirectoryinfo.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxInterface = new ComCallReportsExeWrapper();

                        foxInterface.Set("SQLCONNECTION", EntireConnectionString);
                        foxInterface.Set("CUSERNAME", EntireUserName);
                        foxInterface.Set("CPASSWORD", EntirePassword);
                        foxInterface.Set("CSERVER", EntireServer);
                        foxInterface.Set("CDIRNAME", datadirectoryinfo.Name);
                        foxInterface.Set("CDBFDIRECTORY", getDBF(EntireConnectionString));
                        foxInterface.Set("CALALIAS", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDATABASENAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CINSTITUTIONNAME", Alvavik.BusinessHybrid.SystemOptions.Instance.InstitutionName);
                        string Directory = AppDomain.CurrentDomain.BaseDirectory;
                        int TestExeLocation = Directory.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                        if (TestExeLocation > -1)
                        {
                            Directory = Directory.Substring(0, TestExeLocation);
                            Directory += "\\VisualAlvavik";
                        }
                        else
                        {
                            Directory += "..\\VisualAlvavik";
                        }
                        foxInterface.Set("CDIRECTORYPATH", Directory);
                        foxInterface.Set("CCONFIGFILE", Directory + "\\rediscov.cfg");
                        // The same module choice as the other report methods.
                        foxInterface.Set("CMODULE", SetModule(entitiesinfo.MasterEntity.MappingName));
                        foxInterface.Set("CORDER", "");
                        foxInterface.Set("CSCREENNAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CSECURITYFILE", "red.sec");

                        string SQLCommand;
                        string CKey;
                        // An int key is written bare; any other non-null value is cast to string,
                        // so a boxed long or decimal throws InvalidCastException here. A null key
                        // becomes ''.
                        if (CurrentPrimaryKeyValue is int)
                        {
                            CKey = ((int)CurrentPrimaryKeyValue).ToString();
                        }
                        else
                        {
                            // Apostrophes are doubled, e.g. AB'C is sent as 'AB''C'.
                            CKey = "'" + ((string)CurrentPrimaryKeyValue ?? "").Replace("'", "''") + "'";
                        }
                        // CKEY is sent as text here, unlike the decimal sent by RunReport.
                        foxInterface.Set("CKEY", CKey);

                        string NewSqlCommand2 = this.getParm(entitiesinfo.ConnectionString, "DATABASE").Replace("\"", "");
                        // Example: database Lib_Main, table Obj, key column ID and key 12 give
                        // Select top 1 * from Lib_Main.dbo.[Obj] where ID=12.
                        SQLCommand = "Select top 1 * from " + NewSqlCommand2.Trim() + ".dbo.[" + entitiesinfo.MasterEntity.MappingName + "] where " + entitiesinfo.PrimaryKeyColumn + "=" + CKey;
                        foxInterface.Set("SQLSELECTCOMMAND", SQLCommand);
                        foxInterface.Set("ACTION_SELECTED", "Run Report/Form/Label");
                        foxInterface.Set("REPORT_NAME", ReportName);
                        // Sent empty, so no grid filter or sort reaches this single-record report.
                        foxInterface.Set("CLOCALFILTER", "");
                        foxInterface.Set("CLOCALSORT", "");
                        try
                        {
                            foxInterface.CallReports();
                        }
                        catch (Exception Ex)
                        {
                            ExceptionManager.Publish(Ex);
                        }
                    }
                    /// <summary>
                    /// Like RunOneReport, but with the Run Blank action: the query is a top-1
                    /// select on the table with no key condition, and CKEY is the current key only
                    /// when the grid has rows.
                    /// </summary>
                    public void RunBlankReport(EntitiesInfo entitiesInfo, string ReportName, Filter CurrentFilter, GridView MainGridView, object CurrentPrimaryKeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        string ConnectionString = datadirectoryinfo.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxInterface = new ComCallReportsExeWrapper();

                        foxInterface.Set("SQLCONNECTION", EntireConnectionString);
                        foxInterface.Set("CUSERNAME", EntireUserName);
                        foxInterface.Set("CPASSWORD", EntirePassword);
                        foxInterface.Set("CSERVER", EntireServer);
                        foxInterface.Set("CALALIAS", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDATABASENAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDIRNAME", datadirectoryinfo.Name);
                        foxInterface.Set("CDBFDIRECTORY", getDBF(EntireConnectionString));
                        foxInterface.Set("CINSTITUTIONNAME", Alvavik.BusinessHybrid.SystemOptions.Instance.InstitutionName);
                        string Directory = AppDomain.CurrentDomain.BaseDirectory;
                        int TestExeLocation = Directory.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                        if (TestExeLocation > -1)
                        {
                            Directory = Directory.Substring(0, TestExeLocation);
                            Directory += "\\VisualAlvavik";
                        }
                        else
                        {
                            Directory += "..\\VisualAlvavik";
                        }
                        foxInterface.Set("CDIRECTORYPATH", Directory);
                        foxInterface.Set("CCONFIGFILE", Directory + "\\rediscov.cfg");
                        foxInterface.Set("CMODULE", SetModule(entitiesinfo.MasterEntity.MappingName));
                        foxInterface.Set("CORDER", "");
                        foxInterface.Set("CSCREENNAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CSECURITYFILE", "red.sec");

                        string SQLCommand;
                        string CKey;
                        // With an empty grid CurrentPrimaryKeyValue is never read, so it may be
                        // null.
                        if (MainGridView.RowCount > 0)  // handle blank screen here
                        {
                            if (CurrentPrimaryKeyValue is int)
                            {
                                CKey = ((int)CurrentPrimaryKeyValue).ToString();
                            }
                            else
                            {
                                CKey = "'" + (string)CurrentPrimaryKeyValue + "'";
                            }
                            foxInterface.Set("CKEY", CKey);
                        }
                        else
                        {
                            // An empty string tells the wrapper there is no current record.
                            foxInterface.Set("CKEY", "");
                        }
                        string NewSqlCommand2 = this.getParm(entitiesinfo.ConnectionString, "DATABASE").Replace("\"", "");
                        // Example: Lib_Main and table Obj give Select top 1 * from
                        // Lib_Main.dbo.Obj.
                        SQLCommand = "Select top 1 * from " + NewSqlCommand2.Trim() + ".dbo." + entitiesinfo.MasterEntity.MappingName;

                        foxInterface.Set("SQLSELECTCOMMAND", SQLCommand);
                        foxInterface.Set("ACTION_SELECTED", "Run Blank");
                        foxInterface.Set("REPORT_NAME", ReportName);
                        foxInterface.Set("CLOCALFILTER", "");
                        try
                        {
                            // Every exception from the wrapper is dropped without publishing, so a
                            // failed blank run gives the caller no signal.
                            foxInterface.CallReports();
                        }
                        catch
                        {
                        }
                    }

                    /// <summary>
                    /// Finds KeyWord anywhere in the string, ignoring case, skips the keyword and
                    /// one more character for the = sign, and returns the text up to the next
                    /// semicolon or to the end. The first occurrence wins, so the keyword must not
                    /// appear earlier inside another key or value; quotes around a value are kept.
                    /// </summary>
                    public string getParm(string FullString, string KeyWord)
                    {
                        KeyWord = KeyWord.ToUpper();
                        // Example: for UID in Server=db1;UID=u;PWD=p the keyword starts at 11, so
                        // the value starts at 11 + 3 + 1 = 15, the u.
                        int BeginPosition = FullString.ToUpper().IndexOf(KeyWord) + KeyWord.Length + 1;
                        // The semicolon search is done on the original string, from the start of
                        // the value.
                        int EndPosition = FullString.IndexOf(";", BeginPosition);
                        if (BeginPosition > -1)
                        {
                            if (EndPosition > -1)
                            {
                                return FullString.Substring(BeginPosition, EndPosition - BeginPosition);
                            }
                            else
                            {
                                // Covers the last pair of the string, which has no trailing
                                // semicolon.
                                return FullString.Substring(BeginPosition);
                            }
                        }
                        else return "";
                    }

                    /// <summary>
                    /// Opens a report for editing with the Change Report/Form/Label action. Unlike
                    /// the run methods, the query keeps its own WHERE and ORDER BY, gains the
                    /// filter's non-Between conditions, loses conditions that hold @ parameters,
                    /// and gains any SORTABLE columns the grid state refers to.
                    /// </summary>
                    public void ModifyReport(EntitiesInfo entitiesInfo, string ReportName, Filter CurrentFilter, GridView MainGridView, object CurrentPrimaryKeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        // Connection details come from the loading entity rather than from the
                        // data directory, as in the MARC methods.
                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxInterface = new ComCallReportsExeWrapper();

                        foxInterface.Set("SQLCONNECTION", EntireConnectionString);
                        foxInterface.Set("CUSERNAME", EntireUserName);
                        foxInterface.Set("CPASSWORD", EntirePassword);
                        foxInterface.Set("CALALIAS", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CDATABASENAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CINSTITUTIONNAME", Alvavik.BusinessHybrid.SystemOptions.Instance.InstitutionName);
                        foxInterface.Set("CSERVER", EntireServer);
                        string Directory = AppDomain.CurrentDomain.BaseDirectory;
                        int TestExeLocation = Directory.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                        if (TestExeLocation > -1)
                        {
                            Directory = Directory.Substring(0, TestExeLocation);
                            Directory += "\\VisualAlvavik";
                        }
                        else
                        {
                            Directory += "..\\VisualAlvavik";
                        }
                        foxInterface.Set("CDIRECTORYPATH", Directory);
                        foxInterface.Set("CCONFIGFILE", Directory + "\\rediscov.cfg");
                        foxInterface.Set("CKEY", "");
                        foxInterface.Set("CMODULE", SetModule(entitiesinfo.MasterEntity.MappingName));
                        // CORDER is objid here, where the run methods send it empty.
                        foxInterface.Set("CORDER", "objid");
                        foxInterface.Set("CSCREENNAME", entitiesinfo.MasterEntity.MappingName);
                        foxInterface.Set("CSECURITYFILE", "red.sec");
                        foxInterface.Set("CDIRNAME", datadirectoryinfo.Name);
                        foxInterface.Set("CDBFDIRECTORY", getDBF(EntireConnectionString));

                        //**SQLSELECTCOMMAND is built by first taking the entitiesinfo.EntityForLoading.Query.LastQuery
                        //And then changing that to just: Select * from table [Where ...] [Order by ...]
                        string SQLCommand = entitiesInfo.EntityForLoading.Query.LastQuery;

                        // Cut at the first case-sensitive FROM, keeping the first seven
                        // characters, as in the second RunReport overload.
                        SQLCommand = SQLCommand.Substring(0, 7) + " * " + SQLCommand.Substring(SQLCommand.IndexOf("FROM"));

                        // Also writes the grid's column filters and sort to this wrapper as
                        // CLOCALFILTER and CLOCALSORT.
                        string FixedCommand = AddWhereClause(SQLCommand, CurrentFilter, MainGridView);
                        // Must follow AddWhereClause: these Get calls read back the CLOCALFILTER
                        // and CLOCALSORT values it has just set on this wrapper.
                        FixedCommand = AddSortFields(FixedCommand, foxInterface.Get("CLOCALFILTER").ToString(), foxInterface.Get("CLOCALSORT").ToString());
                        foxInterface.Set("SQLSELECTCOMMAND", FixedCommand);
                        foxInterface.Set("ACTION_SELECTED", "Change Report/Form/Label");
                        foxInterface.Set("REPORT_NAME", ReportName);
                        try
                        {
                            foxInterface.CallReports();
                        }
                        catch (Exception Ex)
                        {
                            ExceptionManager.Publish(Ex);
                        }
                    }

                    /// <summary>
                    /// Example: Lib_Main gives Lib_DBF, and "Lib_Main" in quotes gives "Lib_DBF":
                    /// the opening quote survives the cut, so a closing one is added. The name must
                    /// contain an underscore, or Substring gets -1 and throws.
                    /// </summary>
                    private string getDBF(string DataBaseString)
                    {
                        int Begin = DataBaseString.IndexOf("_");
                        string Result = DataBaseString.Substring(0, Begin) + "_DBF";
                        if (Result[0] == '"') Result += "\"";
                        return Result;
                    }

                    /// <summary>
                    /// Returns the query with the filter's non-Between conditions ANDed on, its
                    /// ORDER part kept at the end and every parenthesised @ parameter condition
                    /// removed; as a side effect it writes the grid's column filters and sort to
                    /// foxInterface, which must already exist.
                    /// </summary>
                    protected string AddWhereClause(string SqlCommand, Filter CurrentFilter, GridView MainGridView)
                    {
                        // Only an upper-case 'WHERE ' counts; finding one starts the clause
                        // counter at 1 instead of 0.
                        int CountFilters = SqlCommand.IndexOf("WHERE ");
                        int AdditionalFilters = 0;

                        if (CountFilters > -1)
                        {
                            AdditionalFilters = 1;
                        }
                        string Remainder = "";  // This is to take care of Order by clauses in the conditional configuration
                        // Matched case-sensitively. Example: SELECT  * FROM [Obj] WHERE (x) ORDER
                        // BY [y] is split into the part before ORDER and the Remainder ORDER BY
                        // [y], which is added back after the new conditions.
                        int OrderPosition = SqlCommand.IndexOf("ORDER");
                        if (OrderPosition > -1)
                        {
                            Remainder = SqlCommand.Substring(OrderPosition);
                            SqlCommand = SqlCommand.Substring(0, OrderPosition);
                        }

                        int Counter = 0;
                        string NewWhereClause = "";
                        string FullWhereClause = "";
                        // A null filter or an empty WhereClause list adds no conditions.
                        if (CurrentFilter != null && CurrentFilter.WhereClause.Count > 0)
                        {
                            string OperatorString = "";
                            string TempValue = "";
                            for (; Counter < CurrentFilter.WhereClause.Count; Counter++)
                            {
                                // Between entries are left out of the text built here.
                                if (((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Operator != WhereParameter.Operand.Between)
                                {
                                    FullWhereClause = ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).FieldName;
                                    OperatorString = ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Operator.ToString();
                                    TempValue = ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Value;
                                    // The value is wrapped in the clause's Prefix and Suffix, e.g.
                                    // prefix X, value abc and suffix Y give XabcY.
                                    TempValue = ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Prefix + TempValue;
                                    TempValue += ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Suffix;
                                    // Apostrophes are doubled after wrapping, so ones in the
                                    // prefix or suffix are doubled too.
                                    TempValue = TempValue.Replace("'", "''");
                                    // Each condition reads field, the operator's enum name, then
                                    // the value in single quotes, whatever the field's type.
                                    FullWhereClause = FullWhereClause + " " + OperatorString + " '" + TempValue + "' ";
                                    // The Conjunction goes in front only once the counter exceeds
                                    // 1; with a WHERE already present, the first added condition
                                    // has none and the second and later ones get theirs.
                                    if (AdditionalFilters > 1)
                                    {
                                        FullWhereClause = ((WhereClauseInfo)CurrentFilter.WhereClause[Counter]).Conjunction + " " + FullWhereClause;
                                    }
                                    AdditionalFilters++;
                                    NewWhereClause += FullWhereClause;
                                }
                            }
                        }
                        // check to see if various columns have local filters set
                        string LocalFilter = "";
                        string LocalSort = "";
                        // Walks every grid column: non-empty column filter strings are collected,
                        // and each column with a sort index overwrites LocalSort, so only the last
                        // such column in column order is sent.
                        for (Counter = 0; Counter < MainGridView.Columns.Count; Counter++)
                        {
                            if (MainGridView.Columns[Counter].FilterInfo != null && MainGridView.Columns[Counter].FilterInfo.FilterString.Length > 0)
                            {
                                // The same counter decides the AND here, shared with the filter
                                // conditions above.
                                if (AdditionalFilters > 1)
                                {
                                    LocalFilter = LocalFilter + " AND " + MainGridView.Columns[Counter].FilterInfo.FilterString;
                                }
                                else
                                {
                                    LocalFilter += MainGridView.Columns[Counter].FilterInfo.FilterString;
                                }
                                AdditionalFilters++;
                            }
                            if (MainGridView.Columns[Counter].SortIndex > -1)
                            {
                                // Example: a column title sorted ascending gives title ASCENDING,
                                // the enum name in upper case.
                                LocalSort = MainGridView.Columns[Counter].FieldName + " " + MainGridView.Columns[Counter].SortOrder.ToString().ToUpper();
                            }
                        }
                        if (LocalFilter.Length > 0)
                        {
                            // Square brackets are removed from the collected filter, e.g. [title]
                            // = 'x' becomes title = 'x'.
                            LocalFilter = LocalFilter.Replace("[", "");
                            LocalFilter = LocalFilter.Replace("]", "");
                            foxInterface.Set("CLOCALFILTER", LocalFilter);
                        }
                        else
                        {
                            foxInterface.Set("CLOCALFILTER", "");
                        }
                        // An empty value is still written, so the wrapper never keeps a sort from
                        // before.
                        if (LocalSort.Length > 0)
                        {
                            foxInterface.Set("CLOCALSORT", LocalSort);
                        }
                        else
                        {
                            foxInterface.Set("CLOCALSORT", "");
                        }

                        // The new conditions are wrapped in parentheses and joined to the existing
                        // text with AND.
                        if (NewWhereClause.Length > 0)
                        {
                            SqlCommand = SqlCommand + " AND (" + NewWhereClause + ")";
                        }
                        if (Remainder.Length > 0)
                        {
                            SqlCommand = SqlCommand + " " + Remainder;
                        }

                        // Parameter conditions are stripped last, after the ORDER part has been
                        // added back.
                        SqlCommand = FixParameters(SqlCommand);

                        return SqlCommand;
                    }

                    /// <summary>
                    /// Finds which of SORTABLE1 to SORTABLE15 appear in the query, the local filter
                    /// or the local order, and adds them to the select list by inserting them
                    /// before every upper-case FROM. Example: SORTABLE3 used only in the local
                    /// order turns SELECT  * FROM [Obj] into SELECT  * , SORTABLE3 From [Obj].
                    /// </summary>
                    private string AddSortFields(string SqlCommand, string LocalFilter, string LocalOrder)
                    {
                        int Counter = 1;
                        int MaxRange = 15;
                        string AdditionalFields = "";

                        for (; Counter <= MaxRange; Counter++)
                        {
                            string SortableToTest = "SORTABLE" + Counter.ToString().Trim();
                            // The three tests are alternatives, so each name is added at most once
                            // even if it appears in several places.
                            if (SqlCommand.IndexOf(SortableToTest) > -1)
                            {
                                AdditionalFields = AdditionalFields + ", " + SortableToTest;
                            }
                            else if (LocalFilter.IndexOf(SortableToTest) > -1)
                            {
                                AdditionalFields = AdditionalFields + ", " + SortableToTest;
                            }
                            else if (LocalOrder.IndexOf(SortableToTest) > -1)
                            {
                                AdditionalFields = AdditionalFields + ", " + SortableToTest;
                            }
                        }
                        // The inserted keyword is written From, so the case-sensitive Replace
                        // would not match it on a second pass.
                        return (SqlCommand.Replace("FROM", AdditionalFields + " From"));
                    }

                    /// <summary>
                    /// Removes every condition that still contains an @ parameter by deleting the
                    /// parenthesised span around it, then collapses doubled spaces and drops a
                    /// conjunction or NOT left right after WHERE. A query without @ is returned
                    /// unchanged.
                    /// </summary>
                    private string FixParameters(string SqlCommand)
                    {
                        if (SqlCommand.IndexOf("@") < 0)
                        {
                            return SqlCommand;
                        }
                        else
                        {
                            int From, To = 0;
                            int AtPosition = SqlCommand.IndexOf("@");
                            while (AtPosition > -1)
                            {
                                int UpCounter = AtPosition;
                                // Walks left from the @ to the nearest opening parenthesis.
                                while (SqlCommand.Substring(UpCounter, 1) != "(" & UpCounter > 0)
                                {
                                    UpCounter--;
                                }
                                From = UpCounter;
                                UpCounter = AtPosition;
                                // Walks right to the nearest closing parenthesis; that parenthesis
                                // is removed too.
                                while (SqlCommand.Substring(UpCounter, 1) != ")" & UpCounter > 0)
                                {
                                    UpCounter++;
                                }
                                To = UpCounter;
                                // Example: WHERE ([b] = @p1) AND ([a] = 'x') loses ([b] = @p1) and
                                // becomes WHERE followed by AND ([a] = 'x'), which the cleanup
                                // below turns into a plain WHERE ([a] = 'x').
                                SqlCommand = SqlCommand.Substring(0, From) + SqlCommand.Substring(To + 1);
                                // The search restarts from the beginning because the removal
                                // shifted all later positions.
                                AtPosition = SqlCommand.IndexOf("@");
                            }
                            // Repeated until no double space remains, since one Replace pass over
                            // three spaces leaves two.
                            while (SqlCommand.IndexOf("  ") > -1)
                            {
                                SqlCommand = SqlCommand.Replace("  ", " ");
                            }

                            // The longer WHERE AND NOT form is replaced first, so its NOT goes
                            // too; the shorter forms below would leave it behind.
                            SqlCommand = SqlCommand.Replace("WHERE AND NOT", "WHERE ");
                            SqlCommand = SqlCommand.Replace("WHERE AND", "WHERE ");
                            SqlCommand = SqlCommand.Replace("WHERE OR", "WHERE ");
                            SqlCommand = SqlCommand.Replace("WHERE NOT", "WHERE ");
                            return SqlCommand;
                        }
                    }

                    /// <summary>
                    /// Converts one record with the MARC wrapper: sets the connection pieces,
                    /// source table and record id, then runs the conversion and the finishing step,
                    /// each in its own try so the finishing step runs even after a failed
                    /// conversion. Errors from both are dropped.
                    /// </summary>
                    public void OneMARCRecord(EntitiesInfo entitiesInfo, object CurrentPrimaryKeyValue)
                    {
                        entitiesinfo = entitiesInfo;
                        // Connection details come from the loading entity, not from the data
                        // directory.
                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxMarc = new ComCallMarcExeWrapper();

                        foxMarc.Set("DATABASESOURCE", EntireConnectionString);
                        foxMarc.Set("USERNAME", EntireUserName);
                        foxMarc.Set("USERPASSWORD", EntirePassword);
                        foxMarc.Set("SERVERNAME", EntireServer);
                        foxMarc.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                        foxMarc.Set("DBFDIRECTORY", getDBF(EntireConnectionString));

                        // Any mapping name containing GROUP, in any case, is sent as [GROUP];
                        // other names are sent as they are.
                        if (entitiesinfo.MasterEntity.MappingName.ToUpper().IndexOf("GROUP") > -1)
                        {
                            foxMarc.Set("SOURCETABLE", "[GROUP]");
                        }
                        else
                        {
                            foxMarc.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);
                        }

                        // CurrentPrimaryKeyValue must be a boxed int; anything else throws
                        // InvalidCastException here, before the wrapper is called.
                        foxMarc.Set("RECORDID", (int)CurrentPrimaryKeyValue);

                        try
                        {
                            foxMarc.CallRedToMARC();
                        }
                        catch (Exception)
                        {
                        }
                        try
                        {
                            foxMarc.CallFinishRedToMARC();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    /// <summary>
                    /// Collects the record_id value of each DefaultView row, in view order, and
                    /// passes the array to the int[] overload, which relies on the entitiesinfo set
                    /// here.
                    /// </summary>
                    public void MultipleMARCRecords(EntitiesInfo entitiesInfo, StatusBar statusBar)
                    {
                        entitiesinfo = entitiesInfo;
                        int[] RecordIds = new int[entitiesInfo.EntityForLoading.DefaultView.Count];
                        for (int i = 0; i < entitiesinfo.EntityForLoading.DefaultView.Count; i++)
                        {
                            // record_id values must be boxed ints; DBNull or another numeric type
                            // throws here.
                            RecordIds[i] = (int)entitiesinfo.EntityForLoading.DefaultView[i]["record_id"];
                        }
                        MultipleMARCRecords(RecordIds, statusBar);
                    }

                    /// <summary>
                    /// Converts each id with one wrapper: settings are made once, RECORDID changes
                    /// per record, and the finishing step runs once at the end. entitiesinfo must
                    /// already be set by the other overload or an earlier call.
                    /// </summary>
                    public void MultipleMARCRecords(int[] primaryKeys, StatusBar statusBar)
                    {
                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxMarc = new ComCallMarcExeWrapper();

                        foxMarc.Set("DATABASESOURCE", EntireConnectionString);
                        foxMarc.Set("USERNAME", EntireUserName);
                        foxMarc.Set("USERPASSWORD", EntirePassword);
                        foxMarc.Set("SERVERNAME", EntireServer);
                        foxMarc.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                        foxMarc.Set("DBFDIRECTORY", getDBF(EntireConnectionString));

                        if (entitiesinfo.MasterEntity.MappingName.ToUpper().IndexOf("GROUP") > -1)
                        {
                            foxMarc.Set("SOURCETABLE", "[GROUP]");
                        }
                        else
                        {
                            foxMarc.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);
                        }

                        int Counter = 0;
                        // An empty array skips the loop, and the finishing step still runs.
                        foreach (int RecordIndex in primaryKeys)
                        {
                            Counter++;
                            // Progress text such as Working on record [3] of [10]... goes through
                            // Language.TranslateMessage before display.
                            statusBar.Text = Language.TranslateMessage("Working on record [" + Counter.ToString() + "] of [" + primaryKeys.Length.ToString() + "]...");
                            foxMarc.Set("RECORDID", RecordIndex);
                            // A failure on one record is dropped and the loop carries on with the
                            // next.
                            try
                            {
                                foxMarc.CallRedToMARC();
                            }
                            catch (Exception)
                            {
                            }
                        }
                        try
                        {
                            foxMarc.CallFinishRedToMARC();
                        }
                        catch (Exception)
                        {
                        }
                        // The final count is read from the loading entity's DefaultView.
                        statusBar.Text = entitiesinfo.EntityForLoading.DefaultView.Count.ToString() + " Re:discovery records processed.";
                    }

                    /// <summary>
                    /// Exports one record to ExportFileName and returns how many records the
                    /// wrapper reports as exported; a failed call leaves the result at 0.
                    /// </summary>
                    public int ExportOneMARCRecord(EntitiesInfo entitiesInfo, object CurrentPrimaryKeyValue, string ExportFileName)
                    {
                        int NumberExported = 0;

                        entitiesinfo = entitiesInfo;
                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxMarc = new ComCallMarcExeWrapper();

                        foxMarc.Set("DATABASESOURCE", EntireConnectionString);
                        foxMarc.Set("USERNAME", EntireUserName);
                        foxMarc.Set("USERPASSWORD", EntirePassword);
                        foxMarc.Set("SERVERNAME", EntireServer);
                        foxMarc.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                        foxMarc.Set("DBFDIRECTORY", getDBF(EntireConnectionString));
                        // The export file name is the only setting that separates this from the
                        // conversion methods' setup.
                        foxMarc.Set("EXPORTFILENAME", ExportFileName);

                        if (entitiesinfo.MasterEntity.MappingName.ToUpper().IndexOf("GROUP") > -1)
                        {
                            // Same [GROUP] rule as the conversion methods.
                            foxMarc.Set("SOURCETABLE", "[GROUP]");
                        }
                        else
                        {
                            foxMarc.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);
                        }

                        // Must be a boxed int, as in OneMARCRecord.
                        foxMarc.Set("RECORDID", (int)CurrentPrimaryKeyValue);

                        try
                        {
                            foxMarc.CallExportToMARC();
                            // NUMBEREXPORTED is read only after a successful call; Convert.ToInt32
                            // failing here also ends up in the catch.
                            NumberExported += Convert.ToInt32(foxMarc.Get("NUMBEREXPORTED"));
                        }
                        catch (Exception)
                        {
                        }
                        // The finishing export step runs even if the export call failed.
                        try
                        {
                            foxMarc.CallFinishExport();
                        }
                        catch (Exception)
                        {
                        }
                        return NumberExported;
                    }

                    /// <summary>
                    /// Builds the id array from record_id of each DefaultView row, as in
                    /// MultipleMARCRecords, and returns the export total of the int[] overload.
                    /// </summary>
                    public int ExportMultipleMARCRecords(EntitiesInfo entitiesInfo, StatusBar statusBar, string ExportFileName)
                    {
                        entitiesinfo = entitiesInfo;
                        int[] RecordIds = new int[entitiesInfo.EntityForLoading.DefaultView.Count];
                        for (int i = 0; i < entitiesinfo.EntityForLoading.DefaultView.Count; i++)
                        {
                            RecordIds[i] = (int)entitiesinfo.EntityForLoading.DefaultView[i]["record_id"];
                        }
                        return ExportMultipleMARCRecords(RecordIds, statusBar, ExportFileName);
                    }

                    /// <summary>
                    /// Exports each id into the same file with one wrapper, running the finishing
                    /// step once at the end. entitiesinfo must already be set.
                    /// </summary>
                    public int ExportMultipleMARCRecords(int[] primaryKeys, StatusBar statusBar, string ExportFileName)
                    {
                        int NumberExported = 0;

                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxMarc = new ComCallMarcExeWrapper();

                        foxMarc.Set("DATABASESOURCE", EntireConnectionString);
                        foxMarc.Set("USERNAME", EntireUserName);
                        foxMarc.Set("USERPASSWORD", EntirePassword);
                        foxMarc.Set("SERVERNAME", EntireServer);
                        foxMarc.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                        foxMarc.Set("DBFDIRECTORY", getDBF(EntireConnectionString));
                        foxMarc.Set("EXPORTFILENAME", ExportFileName);

                        if (entitiesinfo.MasterEntity.MappingName.ToUpper().IndexOf("GROUP") > -1)
                        {
                            foxMarc.Set("SOURCETABLE", "[GROUP]");
                        }
                        else
                        {
                            foxMarc.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);
                        }

                        // The total adds each record's NUMBEREXPORTED; a record whose export
                        // throws adds nothing, so the result can be lower than primaryKeys.Length.
                        int Counter = 0;
                        foreach (int RecordIndex in primaryKeys)
                        {
                            Counter++;
                            statusBar.Text = Language.TranslateMessage("Working on record [" + Counter.ToString() + "] of [" + primaryKeys.Length.ToString() + "]...");
                            foxMarc.Set("RECORDID", RecordIndex);
                            try
                            {
                                foxMarc.CallExportToMARC();
                                NumberExported += Convert.ToInt32(foxMarc.Get("NUMBEREXPORTED"));
                            }
                            catch (Exception)
                            {
                            }
                        }
                        try
                        {
                            foxMarc.CallFinishExport();
                        }
                        catch (Exception)
                        {
                        }
                        // The message counts the ids handled, which can differ from the exported
                        // total returned.
                        statusBar.Text = Language.TranslateMessage("[" + primaryKeys.Length.ToString() + "] Re:discovery records processed.");
                        return NumberExported;
                    }

                    /// <summary>
                    /// Imports records from importFileName into the master table and returns
                    /// NUMBERUPDATED from the wrapper; on failure the exception is published and 0
                    /// is returned.
                    /// </summary>
                    public int ImportMARCRecords(EntitiesInfo entitiesInfo, string importFileName)
                    {
                        int NumberUpdated = 0;

                        entitiesinfo = entitiesInfo;
                        string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                        string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                        string EntireUserName = getParm(ConnectionString, "UID");
                        string EntirePassword = getParm(ConnectionString, "PWD");
                        string EntireServer = getParm(ConnectionString, "SERVER");
                        foxMarc = new ComCallMarcExeWrapper();

                        foxMarc.Set("DATABASESOURCE", EntireConnectionString);
                        foxMarc.Set("USERNAME", EntireUserName);
                        foxMarc.Set("USERPASSWORD", EntirePassword);
                        foxMarc.Set("SERVERNAME", EntireServer);
                        foxMarc.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                        foxMarc.Set("DBFDIRECTORY", getDBF(EntireConnectionString));
                        foxMarc.Set("IMPORTFILENAME", importFileName);
                        // The mapping name is sent as is, without the [GROUP] rule used by the
                        // export and conversion methods.
                        foxMarc.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);

                        try
                        {
                            foxMarc.CallImportMARC();
                            NumberUpdated += Convert.ToInt32(foxMarc.Get("NUMBERUPDATED"));
                        }
                        catch (Exception Ex)
                        {
                            ExceptionManager.Publish(Ex);
                        }
                        return NumberUpdated;
                    }

                    /// <summary>
                    /// Sends one main-file record and its media reference through the web transfer
                    /// wrapper. The wrapper and mediaData are built on the first call only, so the
                    /// connection, source table and OutputPath from that call stay in force for
                    /// later calls.
                    /// </summary>
                    public void WebTransferOneMainFileRecord(EntitiesInfo entitiesInfo, object CurrentPrimaryKeyValue, string OutputPath)
                    {
                        entitiesinfo = entitiesInfo;
                        // Later calls skip this block, so their OutputPath and connection values
                        // are not sent.
                        if (foxWeb == null)
                        {
                            // Same VisualAlvavik lookup as the report methods; here it is sent
                            // once as CDIRECTORYPATH.
                            string CurrentDirectoryPath = AppDomain.CurrentDomain.BaseDirectory;
                            int TestExeLocation = CurrentDirectoryPath.ToUpper().IndexOf("\\WinUIHybridExe\\bin\\".ToUpper());
                            if (TestExeLocation > -1)
                            {
                                CurrentDirectoryPath = CurrentDirectoryPath.Substring(0, TestExeLocation);
                                CurrentDirectoryPath += "\\VisualAlvavik";
                            }
                            else
                            {
                                CurrentDirectoryPath += "..\\VisualAlvavik";
                            }

                            entitiesinfo = entitiesInfo;
                            string ConnectionString = entitiesinfo.EntityForLoading.ConnectionString;
                            string EntireConnectionString = getParm(ConnectionString, "DATABASE");
                            string EntireUserName = getParm(ConnectionString, "UID");
                            string EntirePassword = getParm(ConnectionString, "PWD");
                            string EntireServer = getParm(ConnectionString, "SERVER");
                            foxWeb = new ComCallWebTransferExeWrapper();

                            foxWeb.Set("CDIRECTORYPATH", CurrentDirectoryPath);
                            foxWeb.Set("DATABASESOURCE", EntireConnectionString);
                            foxWeb.Set("USERNAME", EntireUserName);
                            foxWeb.Set("USERPASSWORD", EntirePassword);
                            foxWeb.Set("SERVERNAME", EntireServer);
                            foxWeb.Set("DIRECTORYNAME", datadirectoryinfo.Name);
                            foxWeb.Set("DBFDIRECTORY", getDBF(EntireConnectionString));

                            // Same [GROUP] rule as the MARC methods, applied only when the wrapper
                            // is first built.
                            if (entitiesinfo.MasterEntity.MappingName.ToUpper().IndexOf("GROUP") > -1)
                            {
                                foxWeb.Set("SOURCETABLE", "[GROUP]");
                            }
                            else
                            {
                                foxWeb.Set("SOURCETABLE", entitiesinfo.MasterEntity.MappingName);
                            }

                            foxWeb.Set("OUTPUTPATH", OutputPath);
                            mediaData = new MediaData();
                            // The media connection string is looked up by master table name in the
                            // data directory's ConnectionStrings.
                            mediaData.ConnectionString = datadirectoryinfo.ConnectionStrings[entitiesinfo.MasterEntityTableName];
                        }

                        // ExtractMedia runs for every record with the current entities' mapping
                        // name and key; the key must be a boxed int.
                        foxWeb.Set("MEDIAREFERENCEFILE", mediaData.ExtractMedia(entitiesinfo.MasterEntity.MappingName, (int)CurrentPrimaryKeyValue));
                        foxWeb.Set("RECORDID", (int)CurrentPrimaryKeyValue);

                        // Errors are dropped, so one failed record does not stop a caller looping
                        // over many.
                        try
                        {
                            foxWeb.CallAddMainFileAndMediaRecord();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    /// <summary>
                    /// Adds an image record to the current web transfer; does nothing until
                    /// WebTransferOneMainFileRecord has created the wrapper.
                    /// </summary>
                    public void WebTransferOneImageFileRecord(int ImageKey, string ImageFileName)
                    {
                        if (foxWeb == null)
                        {
                            return;
                        }

                        foxWeb.Set("IMAGEKEY", ImageKey);
                        foxWeb.Set("IMAGENAME", ImageFileName);

                        try
                        {
                            foxWeb.CallAddImageRecord();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    /// <summary>
                    /// Closes the web transfer; foxWeb is left in place, so a later main-file call
                    /// reuses this wrapper and its settings.
                    /// </summary>
                    public void WebTransferFinish()
                    {
                        if (foxWeb == null)
                        {
                            return;
                        }

                        try
                        {
                            // Errors from the finishing step are dropped like those of the record
                            // calls.
                            foxWeb.CallFinishWebTransfer();
                        }
                        catch (Exception)
                        {
                        }
                    }

                    /// <summary>
                    /// Asks the keywords wrapper for saved keywords under directoryPath and returns
                    /// RETURNSTRING as text.
                    /// </summary>
                    public string GetSavedKeywords(string directoryPath)
                    {
                        ComCallKeywordsExeWrapper foxKeywords = new ComCallKeywordsExeWrapper();
                        foxKeywords.Set("DIRECTORYPATH", directoryPath);

                        try
                        {
                            foxKeywords.CallGetSavedKeywords();
                            return foxKeywords.Get("RETURNSTRING").ToString();
                        }
                        catch (Exception)
                        {
                        }

                        // Reached when the call or the read throws, including when RETURNSTRING
                        // comes back null.
                        return null;
                    }

                    /// <summary>
                    /// Reads the saved filters for directoryPath and renders them as an HTML table
                    /// of file and filter, turning each reference to a field of tableName into
                    /// bracketed label text from the data directory. tableName is used only for
                    /// this rendering and is not sent to the wrapper.
                    /// </summary>
                    public string GetSavedFilters(string directoryPath, string tableName)
                    {
                        // Stays null when the call or the read throws.
                        string returnString = null;
                        ComCallKeywordsExeWrapper foxKeywords = new ComCallKeywordsExeWrapper();
                        foxKeywords.Set("DIRECTORYPATH", directoryPath);

                        try
                        {
                            foxKeywords.CallGetSavedFilters();
                            returnString = foxKeywords.Get("RETURNSTRING").ToString();
                        }
                        catch (Exception)
                        {
                        }

                        if (RedString.Empty(returnString))
                        {
                            return null;
                        }

                        // Line ends are normalised: where NewLine is CR LF, the first Replace
                        // turns CR LF into CR LF LF and the second turns that back into CR LF, so
                        // a lone CR and a CR LF both end up as CR LF before the split.
                        string[] split = RedString.Split(returnString.Replace("\r", Environment.NewLine).Replace("\r\n\n", Environment.NewLine), Environment.NewLine);
                        StringBuilder sb = new StringBuilder();
                        sb.Append(HTMLTools.HtmlHeader("Saved Filters from Visual Version"));
                        sb.Append(HTMLTools.HtmlHeaderTag(2, "Saved Filters from Visual Version", "center"));
                        sb.Append(HTMLTools.HtmlHeaderTag(3, datadirectoryinfo.Caption + " - " + tableName, "center"));
                        sb.Append(HTMLTools.TableStart("1", null, "1", null, "black", "1", null, "verdana", "80"));
                        sb.Append(HTMLTools.TableRowStart());
                        sb.Append(HTMLTools.TableHeader("File"));
                        sb.Append(HTMLTools.TableHeader("Filter"));
                        sb.Append(HTMLTools.TableRowEnd());

                        int ix;
                        string s;
                        string thisOne;
                        string fieldCode;
                        bool headerOnly;
                        string problems;
                        string fieldName;
                        // Field references are searched in two forms, <table>.<code> and
                        // <table>-><code>.
                        string[] pieceNames = new string[] { ".", "->" };
                        foreach (string thisFile in split)
                        {
                            if (!RedString.Empty(thisFile))
                            {
                                // One such line anywhere discards everything built so far and
                                // yields null.
                                if (thisFile.ToLower().Contains("error: directory not found"))
                                {
                                    return null;
                                }

                                sb.Append(HTMLTools.TableRowStart());
                                // Each line is read as File:<name>;<filter>; without a semicolon
                                // only the file cell is written for the row.
                                ix = thisFile.IndexOf(";");
                                if (ix == -1)
                                {
                                    sb.Append(HTMLTools.TableCell(thisFile.Replace("File:", ""), false, false));
                                }
                                else
                                {
                                    sb.Append(HTMLTools.TableCell(thisFile.Substring(0, ix).Replace("File:", ""), false, false));
                                    // s is the filter text whose field references are replaced in
                                    // place.
                                    s = thisFile.Substring(ix + 1);
                                    foreach (string pieceName in pieceNames)
                                    {
                                        // The search ignores case, e.g. BIBLIO.F12 matches for
                                        // tableName biblio.
                                        ix = s.ToLower().IndexOf(tableName.ToLower() + pieceName);
                                        while (ix != -1)
                                        {
                                            // from is the first character after the separator and
                                            // is always kept in the code; the scan then stops at
                                            // the first character that is neither letter, digit
                                            // nor underscore. Example: in biblio.f12 = 'x', from
                                            // is 7 and the code is f12.
                                            int from = ix + tableName.Length + pieceName.Length;
                                            int iy = from + 1;
                                            for (; iy < s.Length; iy++)
                                            {
                                                if (!char.IsLetterOrDigit(s[iy]) && s[iy] != '_')
                                                {
                                                    break;
                                                }
                                            }
                                            fieldCode = s.Substring(from, iy - from);
                                            // Maps the code to a field name and returns headerOnly
                                            // and problems through out parameters; these choose
                                            // the bracket text below.
                                            fieldName = ClientUpgrade.GetFieldAfterNormalizationXref(datadirectoryinfo, tableName, fieldCode, out headerOnly, out problems);
                                            thisOne = "[";
                                            // With problems present, headerOnly gives a bracketed
                                            // message quoting the code and the problems, and
                                            // otherwise a ??: marker goes before the label.
                                            if (!RedString.Empty(problems))
                                            {
                                                if (headerOnly)
                                                {
                                                    thisOne += "Visual " + fieldCode + " has issue in Proficio: " + problems + "]";
                                                }
                                                else
                                                {
                                                    thisOne += "??:";
                                                }
                                            }
                                            try
                                            {
                                                if (!RedString.Empty(fieldName))
                                                {
                                                    // The label comes from the field's default metadata;
                                                    // if the brackets end up holding nothing, the text
                                                    // becomes the field name with its code and a
                                                    // no-label note.
                                                    thisOne += datadirectoryinfo[tableName].FieldData[fieldName].DefaultFieldMetadata.FieldLabel + "]";
                                                    if (RedString.Empty(thisOne.Replace("[", "").Replace("]", "")))
                                                    {
                                                        thisOne = "[" + fieldName + "(Visual " + fieldCode + ") has no label in Proficio]";
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                                // If the lookup throws, the text falls back to the
                                                // field name and code in brackets; with no field
                                                // name it stays as built so far.
                                                if (!RedString.Empty(fieldName))
                                                {
                                                    thisOne = "[" + fieldName + "(Visual " + fieldCode + ")" + "]";
                                                }
                                            }
                                            // Every occurrence of the exact matched text is
                                            // replaced, then the case-insensitive search starts
                                            // again from the beginning of the updated string.
                                            s = s.Replace(s.Substring(ix, tableName.Length + pieceName.Length + fieldCode.Length), thisOne);
                                            ix = s.ToLower().IndexOf(tableName.ToLower() + pieceName);
                                        }
                                    }
                                    // The filter cell is written only for lines that had a
                                    // semicolon.
                                    sb.Append(HTMLTools.TableCell(s, false, false));
                                }
                                sb.Append(HTMLTools.TableRowEnd());
                            }
                        }
                        sb.Append(HTMLTools.TableEnd());
                        sb.Append(HTMLTools.HtmlEnd());
                        return sb.ToString();
                    }
                #endregion
        }
}
