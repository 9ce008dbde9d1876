/*
 * Keeps a sortable column filled with the first characters of a memo column in a SQL Server table.
 * It does this either through a generated AFTER INSERT, UPDATE trigger or through custom trigger
 * SQL. The static templates are SQL text with tag placeholders, and UpdateTriggers fills them with
 * string Replace before running them on its own connection. A call takes one of three paths: run a
 * custom trigger after dropping any trigger of the same name, backfill every row with one UPDATE,
 * or drop and recreate the standard trigger. Generated and dropped trigger names follow the same
 * tr_<table><field>_UI pattern, so recreating replaces the earlier trigger.
 */
namespace Alvavik.BusinessHybrid
{
    using System;
    using System.Data.SqlClient;
    using Alvavik.SystemFramework;
    using System.Windows.Forms;

    public class DatabaseTriggers
    {
        /// <summary>
        /// Placeholders are replaced textually, so each tag must appear in the templates exactly as
        /// written here. The NoTrigger and TriggerWithStoredProcedure tags are instead searched for
        /// inside custom trigger SQL.
        /// </summary>
        public const string SortableFieldNameTag = "<SortableFieldName>";
        public const string MemoFieldNameTag = "<MemoFieldName>";
        public const string TableNameTag = "<TableName>";
        public const string PrimaryKeyFieldTag = "<PrimaryKeyField>";
        public const string SortableLengthTag = "<SortableLength>";
        public const string CustomTriggerNameTag = "<CustomTriggerName>";
        public const string NoTriggerTag = "<NoTrigger>";
        public const string TriggerWithStoredProcedureTag = "<TriggerWithStoredProcedure>";
        public const string NoPickList = "<NoPickList>";

		/// <summary>
		/// Drops the named trigger only when sysobjects lists an object of that name with type
		/// 'TR', so running it when no such trigger exists does nothing.
		/// </summary>
		public static string DropCustomTriggerTemplate = "" +
			"IF EXISTS (SELECT name FROM sysobjects" + Environment.NewLine + 
			"    WHERE name = '" + CustomTriggerNameTag + "' AND type = 'TR')" + Environment.NewLine + 
			"  DROP TRIGGER " + CustomTriggerNameTag;
        /// <summary>
        /// For table orders and field sort_name the trigger name becomes tr_orderssort_name_UI, the
        /// same name CreateTriggerTemplate produces.
        /// </summary>
        public static string DropTriggerTemplate = "" +
            "IF EXISTS (SELECT name FROM sysobjects" + Environment.NewLine +
            "    WHERE name = 'tr_" + TableNameTag + SortableFieldNameTag + "_UI' AND type = 'TR')" + Environment.NewLine +
            "  DROP TRIGGER tr_" + TableNameTag + SortableFieldNameTag + "_UI";

        /// <summary>
        /// Fires after inserts and updates. When the memo column was written, it reads the primary
        /// key from the Inserted pseudo-table into an integer variable and sets that row's sortable
        /// column to substring(memo, 1, length). The primary key column must therefore be an
        /// integer.
        /// </summary>
        public static string CreateTriggerTemplate = "" +
            "CREATE TRIGGER tr_" + TableNameTag + SortableFieldNameTag + "_UI ON [" + TableNameTag + "] AFTER UPDATE, INSERT" + Environment.NewLine +
            "AS" + Environment.NewLine +
            "  DECLARE @" + PrimaryKeyFieldTag + " integer" + Environment.NewLine +
            "  IF UPDATE(" + MemoFieldNameTag + ")" + Environment.NewLine +
            "    BEGIN" + Environment.NewLine +
            "      SELECT @" + PrimaryKeyFieldTag + " = " + PrimaryKeyFieldTag + " FROM Inserted" + Environment.NewLine +
            "      Update [" + TableNameTag + "] SET " + SortableFieldNameTag + " = substring(" + MemoFieldNameTag + ", 1, " + SortableLengthTag + ") where " + PrimaryKeyFieldTag + " = @" + PrimaryKeyFieldTag + Environment.NewLine +
            "    END" + Environment.NewLine +
            "  RETURN";

        /// <summary>
        /// Has no WHERE clause: with a length of 20 it rewrites the sortable column of every row to
        /// the first 20 characters of its memo.
        /// </summary>
        public static string ExecuteTriggerOnAllRecordsTemplate = "" +
            "UPDATE [" + TableNameTag + "] SET " + SortableFieldNameTag + " = substring(" + MemoFieldNameTag + ", 1, " + SortableLengthTag + ")";


        public DatabaseTriggers()
        {
        }

        /// <summary>
        /// Updates the tables trigger information according to the sortable field defaults.
        /// </summary>
        /// <param name="dataDirectoryInfo"></param>
        public static void UpdateTriggers(DataDirectoryInfo dataDirectoryInfo, string tableName, string primaryKeyField, string sortableFieldName, string memoFieldName, 
            decimal sortableLength, string customTriggerSql, bool updateAllDataToReflectTrigger)
        {
            // The finally block closes this connection on every path, including the early returns
            // and the exceptions thrown below.
            SqlConnection connection = new SqlConnection(dataDirectoryInfo.ConnectionString);
            connection.Open();
            try
            {

                // Custom SQL takes precedence: when it is present, the memo field, primary key and
                // backfill flag are not used.
                if (!RedString.Empty(customTriggerSql))
                {
					// The marker tags are matched case-insensitively anywhere in the text, and
					// either one makes the method return without running any SQL.
					if(customTriggerSql.ToLower().IndexOf(NoTriggerTag.ToLower()) != -1)
                    {
                        return;
                    }
					if(customTriggerSql.ToLower().IndexOf(TriggerWithStoredProcedureTag.ToLower()) != -1)
                    {
                        return;
                    }
                    
					int nCreatePos = customTriggerSql.ToLower().IndexOf("create trigger");
					if(nCreatePos == -1)
					{
						throw new Exception("The " + tableName + "." + sortableFieldName +
							" defaults definition's custom trigger definition, '" + customTriggerSql + "', does not create a trigger.  "+
							"Aborting trigger updates.");
					}

					// assume a basic trigger creation; get name
					int nTriggerNameStartPos = nCreatePos + "create trigger ".Length;
					// The name runs from just after "create trigger " to the next space, so
					// "CREATE TRIGGER tr_x ON t" yields tr_x. If no space follows the name,
					// IndexOf returns -1 and Substring throws.
					int nTriggerNameEndPos = customTriggerSql.IndexOf(" ", nTriggerNameStartPos);
					string customTriggerName = customTriggerSql.Substring(nTriggerNameStartPos, nTriggerNameEndPos - nTriggerNameStartPos) ;

					// Dropping first lets the CREATE TRIGGER in the custom SQL succeed when a
					// trigger with that name already exists.
					string dropCommandText = DropCustomTriggerTemplate.Replace(CustomTriggerNameTag, customTriggerName);

					SqlCommand command = new SqlCommand(dropCommandText, connection);
					command.ExecuteNonQuery();

					command = new SqlCommand(customTriggerSql, connection);
					command.ExecuteNonQuery();
                }
                else
                {
                    // Both remaining paths build SQL around the memo column, so either one
                    // requires it.
                    if (memoFieldName == null)
                    {
                        throw new Exception("No valid memo field definition (expected in field_lbl like '<ARTIST>') "
                                + "or custom trigger definition (expected in field_calc) "
                                + " for " + tableName + "." + sortableFieldName + " defaults definition.  "
                                + "Aborting trigger updates.");
                    }
                    // A call either backfills existing rows or recreates the trigger, never both.
                    if (updateAllDataToReflectTrigger)
                    {
                        string commandText = ExecuteTriggerOnAllRecordsTemplate.Replace(TableNameTag, tableName).Replace(
                            SortableFieldNameTag, sortableFieldName).Replace(MemoFieldNameTag, memoFieldName).Replace(
                            "<SortableLength>", sortableLength.ToString());
                        SqlCommand command = new SqlCommand(commandText, connection);
                        // Uses the long timeout from SystemOptions because the statement touches
                        // every row.
                        command.CommandTimeout = SystemOptions.Instance.SqlCommandTimeoutLong;
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        // The primary key is needed only by the trigger text, not by the backfill.
                        if (primaryKeyField == null)
                        {
                            throw new Exception("No primary key field definition (expected in RedFieldType as 'PrimaryKey') "
                                    + " for " + tableName + " defaults definitions.  "
                                    + "Aborting trigger updates.");
                        }

                        // The trigger with the same generated name is dropped before the new one
                        // is created.
                        string commandText = DropTriggerTemplate.Replace(TableNameTag, tableName).Replace(
                            SortableFieldNameTag, sortableFieldName);
                        SqlCommand command = new SqlCommand(commandText, connection);
                        command.ExecuteNonQuery();

                        commandText = CreateTriggerTemplate.Replace(TableNameTag, tableName).Replace(
                            PrimaryKeyFieldTag, primaryKeyField).Replace(SortableFieldNameTag, sortableFieldName).Replace(
                            MemoFieldNameTag, memoFieldName).Replace(SortableLengthTag, sortableLength.ToString());
                        command = new SqlCommand(commandText, connection);
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                connection.Close();
            }
        }

    }
}
