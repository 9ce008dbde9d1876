/*
 * Records data-management actions in the DataManagementLog table and looks up earlier entries.
 * AddNew appends one row and fills its columns. The Load overloads build a dOOdads where clause on
 * the action, backup option and affected directories, sort by ActionDate descending, and load the
 * matching rows into this same object. Enum arguments are compared by their ToString names, so the
 * Action and BackupOption columns hold enum names as text. The two-pair overloads reset the where
 * clause first and accept either of two action/backup-option combinations.
 */
#region Using Directives

using System;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Microsoft.ApplicationBlocks.ExceptionManagement;

#endregion

namespace Alvavik.BusinessHybrid
{
    #region DataManagementLog Entity Class

    /// <summary>
    /// Provides data entry and retrieval to the DataManagementLog table.
    /// </summary>
    public class DataManagementLog : _DataManagementLog
    {
        #region Instantiation

        public DataManagementLog()
        {
        }

        #endregion

        #region Add a new log entry

        /// <summary>
        /// AddNew() must run before the setters because it appends the new row and makes it
        /// current, so each assignment below writes to that row.
        /// </summary>
        public void AddNew(Guid id, string action, DateTime actionDate, string computerName, string zipFilePath,
            string backupOption, string userMain, string systemCode, string affectedDirectories)
        {
            AddNew();
            Id = id;
            Action = action;
            ActionDate = actionDate;
            ComputerName = computerName;
            ZipFilePath = zipFilePath;
            BackupOption = backupOption;
            // The userMain argument is stored in the UserName column.
            UserName = userMain;
            SystemCode = systemCode;
            AffectedDirectories = affectedDirectories;
        }

        #endregion  // AddNew Method
        #region Load methods

        /// <summary>
        /// Matches rows where all three columns equal the given values, with the three parameters
        /// joined by AND.
        /// </summary>
        public void LoadByActionAndBackupOptionAndAffectedDirectories(DataManagementActions action, 
            BackupOptions backupOption, string affectedDirectories)
        {
            // Because enum names are stored and compared as text, renaming an enum member stops
            // older log rows from matching.
            Where.Action.Value = action.ToString();
            Where.Action.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.BackupOption.Value = backupOption.ToString();
            Where.BackupOption.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Where.AffectedDirectories.Value = affectedDirectories;
            Where.AffectedDirectories.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            //  we choose the most recently created record
            Query.AddOrderBy(ColumnNames.ActionDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

            Query.Load();
        }

        /// <summary>
        /// Builds (Action = action1 AND BackupOption = backupOption1) OR (Action = action2 AND
        /// BackupOption = backupOption2), then ANDs the AffectedDirectories and SystemCode tests
        /// onto that group.
        /// </summary>
        public void LoadByActionAndBackupOptionAndAffectedDirectories(
            DataManagementActions action1, BackupOptions backupOption1,
            DataManagementActions action2, BackupOptions backupOption2,
            string affectedDirectories, string systemCode)
        {
            // Clears parameters left by any earlier query on this object so they are not folded
            // into this one.
            Where.WhereClauseReset();
            Query.OpenParenthesis();

            Query.OpenParenthesis();
            Where.Action.Value = action1.ToString();
            Where.Action.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Where.BackupOption.Value = backupOption1.ToString();
            Where.BackupOption.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.CloseParenthesis();

            Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
            Query.OpenParenthesis();

            // Where.Action already holds action1, so a second comparison on the same column needs
            // a separate tear-off parameter from EntityTools. Reusing Where.Action would overwrite
            // action1.
            MyGeneration.dOOdads.WhereParameter param1 = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, ColumnNames.Action);
            param1.Value = action2.ToString();
            param1.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            MyGeneration.dOOdads.WhereParameter param2 = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, ColumnNames.BackupOption);
            param2.Value = backupOption2.ToString();
            param2.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.CloseParenthesis();

            // Closing the outer parenthesis here keeps the OR inside the group. The
            // AffectedDirectories and SystemCode tests then apply to both alternatives rather than
            // only to the second.
            Query.CloseParenthesis();

            Where.AffectedDirectories.Value = affectedDirectories;
            Where.AffectedDirectories.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Where.SystemCode.Value = systemCode;
            Where.SystemCode.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            //  we choose the most recently created record
            Query.AddOrderBy(ColumnNames.ActionDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

            Query.Load();
        }

        /// <summary>
        /// Uses the same OR-of-two-pairs filter as the overload above but has no SystemCode test,
        /// so entries from any system code match.
        /// </summary>
        public void LoadByActionAndBackupOptionAndAffectedDirectories(
            DataManagementActions action1, BackupOptions backupOption1,
            DataManagementActions action2, BackupOptions backupOption2,
            string affectedDirectories)
        {
            Where.WhereClauseReset();
            Query.OpenParenthesis();
            Query.OpenParenthesis();
            Where.Action.Value = action1.ToString();
            Where.Action.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            Where.BackupOption.Value = backupOption1.ToString();
            Where.BackupOption.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.CloseParenthesis();

            Query.AddConjunction(MyGeneration.dOOdads.WhereParameter.Conj.Or);
            Query.OpenParenthesis();

            MyGeneration.dOOdads.WhereParameter param1 = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, ColumnNames.Action);
            param1.Value = action2.ToString();
            param1.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            MyGeneration.dOOdads.WhereParameter param2 = Alvavik.BusinessHybrid.Entities.EntityTools.GetTearOffParameter(this, ColumnNames.BackupOption);
            param2.Value = backupOption2.ToString();
            param2.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;
            Query.CloseParenthesis();

            Query.CloseParenthesis();
            Where.AffectedDirectories.Value = affectedDirectories;
            Where.AffectedDirectories.Operator = global::MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            //  we choose the most recently created record
            Query.AddOrderBy(ColumnNames.ActionDate, MyGeneration.dOOdads.WhereParameter.Dir.DESC);

            Query.Load();
        }

        #endregion  // Load methods
    }

    #endregion  // DataManagementLog Entity
}
