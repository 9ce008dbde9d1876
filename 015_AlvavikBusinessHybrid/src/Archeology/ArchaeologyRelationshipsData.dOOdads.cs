#region "Imported Namespaces"
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Security;
#endregion

namespace Alvavik.BusinessHybrid.Archeology
{
    /// <summary>
    /// Catalogue links between records of different tables, each row naming a parent table and
    /// record id and a child table and record id. Saving through this class also stamps change_by
    /// and change_dte on every record a saved link touches.
    /// </summary>
    public class ArcheologyRelationshipsData : _ArcheologyRelationships
    {
        #region "Public Constants"
        /// <summary>
        /// Must match the column alias in GetArcobjectsArtifactsRelationships, e.g. site "A1 " and
        /// cat_nbr " 7" give "A1~7".
        /// </summary>
        public const string ArcobjectsFullNumberColumn = "ArcobjectsFullNumber";
        /// <summary>
        /// Must match the column alias in GetArcobjectsArtifactsRelationships, e.g. site "A1",
        /// context "3" and art_id "12" give "A1//3#12".
        /// </summary>
        public const string ArtifactFullNumberColumn = "ArtifactFullNumber";
        #endregion //"Public Constants"

        #region "Private Fields"
        private DataDirectoryInfo dataDirectoryInfo;
        /// <summary>
        /// When set, Save skips the change stamping and does not need DataDirectoryInfo.
        /// </summary>
        private bool ignoreRelatedRecordChangeByDateOn;
        #endregion //"Private Fields"

        #region "Public Enumerations"

		public EntityTableNames ParentTableEnum
		{
			get
			{
				// Matched case-insensitively, so "artifact" and "Artifact" give the same value. A
				// stored name with no matching enum member throws.
				return (EntityTableNames)Enum.Parse(typeof(EntityTableNames), this.s_ParentTable, true);
			}
		}

		public EntityTableNames ChildTableEnum
		{
			get
			{
				return (EntityTableNames)Enum.Parse(typeof(EntityTableNames), this.s_ChildTable, true);
			}
		}

		#endregion //"Public Enumerations"

        /// <summary>
        /// Loads the relationship.
        /// </summary>
        /// <param name="parentTableName">Name of the parent table.</param>
        /// <param name="parentRecordId">The parent record id.</param>
        /// <param name="childTableName">Name of the child table.</param>
        /// <param name="childRecordId">The child record id.</param>
        public bool LoadRelationship(string parentTableName, int parentRecordId, string childTableName, int childRecordId)
        {
            this.Where.ParentTable.Value = parentTableName;
            this.Where.ParentTable.Operator = WhereParameter.Operand.Equal;

            // A parentRecordId of -1 drops the parent id filter, so any link from the parent table
            // to this child matches. UpdateAndSaveRelationship relies on this to find the child's
            // existing link.
            if (parentRecordId != -1)
            {
                this.Where.ParentRecordId.Value = parentRecordId;
                this.Where.ParentRecordId.Operator = WhereParameter.Operand.Equal;
            }

            this.Where.ChildTable.Value = childTableName;
            this.Where.ChildTable.Operator = WhereParameter.Operand.Equal;

            this.Where.ChildRecordId.Value = childRecordId;
            this.Where.ChildRecordId.Operator = WhereParameter.Operand.Equal;

            return this.Query.Load();
        }

        /// <summary>
        /// Adds the and save relationship if none already.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Name of the parent table.</param>
        /// <param name="parentRecordId">The parent record id.</param>
        /// <param name="childTableName">Name of the child table.</param>
        /// <param name="childRecordId">The child record id.</param>
        public static void AddAndSaveRelationshipIfNoneAlready(DataDirectoryInfo dataDirectoryInfo, string parentTableName, int parentRecordId, string childTableName, int childRecordId)
        {
            // See if it already exists, and if not, insert it.
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            // Needed because Save throws without it.
            entity.DataDirectoryInfo = dataDirectoryInfo;
            entity.ConnectionString = dataDirectoryInfo.ConnectionString;
            // See if the relationship exists now. We don't care if it is exactly the same, if we have this particular relation no harm is done and it saves conflicts.
            if (entity.LoadRelationship(parentTableName, parentRecordId, childTableName, childRecordId) == false)
            {
                // Adding only when no identical link exists keeps the same parent and child from
                // being linked twice.
                AddAndSaveRelationship(dataDirectoryInfo, parentTableName, parentRecordId, childTableName, childRecordId);
            }
        }

        /// <summary>
        /// Updates the and save relationship.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Name of the parent table.</param>
        /// <param name="parentRecordId">The parent record id.</param>
        /// <param name="childTableName">Name of the child table.</param>
        /// <param name="childRecordId">The child record id.</param>
        public static void UpdateAndSaveRelationship(DataDirectoryInfo dataDirectoryInfo, string parentTableName, int parentRecordId, string childTableName, int childRecordId)
        {
            // See if the relationship exists now. We don't care if it is exactly the same, if we have this particular relation no harm is done and it saves conflicts.
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            entity.ConnectionString = dataDirectoryInfo.ConnectionString;
            // An identical link already exists, so nothing is deleted or stamped.
            if (entity.LoadRelationship(parentTableName, parentRecordId, childTableName, childRecordId) == true)
            {
                // Already exists.
                return;
            }

            // Delete any existing records and then insert the & save.
            entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            entity.ConnectionString = dataDirectoryInfo.ConnectionString;
            // Finds the child's current link from any record of the same parent table. Removing it
            // before the insert makes the new link replace the old one rather than add a second
            // parent.
            if (entity.LoadRelationship(parentTableName, -1, childTableName, childRecordId) == true)
            {
                entity.MarkAsDeleted();
                // This save also stamps the old parent and the child as changed.
                entity.Save();
            }

            AddAndSaveRelationship(dataDirectoryInfo, parentTableName, parentRecordId, childTableName, childRecordId);
        }

        /// <summary>
        /// Adds and save a new relationship.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Parent table.</param>
        /// <param name="parentRecordId">Parent table PK value.</param>
        /// <param name="childTableName">Child table.</param>
        /// <param name="childRecordId">Child table PK value.</param>
        public static void AddAndSaveRelationship(DataDirectoryInfo dataDirectoryInfo, string parentTableName, int parentRecordId, string childTableName, int childRecordId)
        {
            // Passing false means the linked records get their change_by and change_dte stamped.
            AddAndSaveRelationship(dataDirectoryInfo, parentTableName, parentRecordId, childTableName, childRecordId, false);
        }

        /// <summary>
        /// Adds the and save relationship.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Name of the parent table.</param>
        /// <param name="parentRecordId">The parent record id.</param>
        /// <param name="childTableName">Name of the child table.</param>
        /// <param name="childRecordId">The child record id.</param>
        /// <param name="ignoreRelatedRecordChangeByDateOn">if set to <c>true</c> [ignore related record change by date on].</param>
        public static void AddAndSaveRelationship(DataDirectoryInfo dataDirectoryInfo, string parentTableName, int parentRecordId, string childTableName, int childRecordId, bool ignoreRelatedRecordChangeByDateOn)
        {
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            // Set before Save, which reads it to decide whether to stamp the linked records.
            entity.IgnoreRelatedRecordChangeByDateOn=ignoreRelatedRecordChangeByDateOn;
            entity.ConnectionString = dataDirectoryInfo.ConnectionString;
            entity.AddNew();
            entity.s_ParentTable = parentTableName;
            entity.ParentRecordId = parentRecordId;
            entity.s_ChildTable = childTableName;
            entity.ChildRecordId = childRecordId;

            // Save stamps the parent and child records before the link row is written.
            entity.Save();
        }

        /// <summary>
        /// Gets child primary keys.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="parentPrimaryKeyValues">An array of primary keys for the parent table to use in the operation.</param>
        /// <param name="childTableName">The child table</param>
        /// <returns>An empty array if there are no child values.</returns>
        public static int[] GetChildPrimaryKeys(DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName, int[] parentPrimaryKeyValues, EntityTableNames childTableName)
        {
            // -1 means no child is excluded.
            return GetChildPrimaryKeys(dataDirectoryInfo, parentTableName, parentPrimaryKeyValues, childTableName,  -1);
        }

        /// <summary>
        /// Gets child primary keys.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="parentPrimaryKeyValues">An array of primary keys for the parent table to use in the operation.</param>
        /// <param name="childTableName">The child table</param>
        /// <param name="childPrimaryKeyNotToInclude">The child primary key not to include.</param>
        /// <returns>An empty array if there are no child values.</returns>
        public static int[] GetChildPrimaryKeys(DataDirectoryInfo dataDirectoryInfo, EntityTableNames parentTableName, int[] parentPrimaryKeyValues, EntityTableNames childTableName, int childPrimaryKeyNotToInclude)
        {
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            // Uses the named connection string, while the add and update helpers use the
            // directory's default connection string.
            entity.ConnectionString = dataDirectoryInfo.ConnectionStrings["ArcheologyRelationships"];
            return entity.GetChildPrimaryKeys(parentTableName, parentPrimaryKeyValues, childTableName, childPrimaryKeyNotToInclude);
        }

        /// <summary>
        /// Gets child primary keys.
        /// </summary>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="parentPrimaryKeyValues">An array of primary keys for the parent table to use in the operation.</param>
        /// <param name="childTableName">The child table</param>
        /// <param name="childPrimaryKeyNotToInclude">The child primary key not to include. -1 signals not to have it.</param>
        /// <returns>An empty array if there are no child values.</returns>
        public int[] GetChildPrimaryKeys(EntityTableNames parentTableName, int[] parentPrimaryKeyValues, EntityTableNames childTableName, int childPrimaryKeyNotToInclude)
        {
            ArrayList record_ids = new ArrayList();

            // We are just going to get all the child records for all the parents, we will eliminate any that are repeats so we end up with
            // only one of each child.
            this.Where.ParentTable.Value = parentTableName.ToString();
            this.Where.ParentTable.Operator = WhereParameter.Operand.Equal;

            // Get records for this parent.
            this.Where.ParentRecordId.Value = RedString.GetInClause(parentPrimaryKeyValues);
            // All parents go into one IN query, so a child linked to several of them comes back
            // once per link. Duplicates are removed below.
            this.Where.ParentRecordId.Operator = WhereParameter.Operand.In;

            this.Where.ChildTable.Value = childTableName.ToString();
            this.Where.ChildTable.Operator = WhereParameter.Operand.Equal;

            // Do not get records for this child.
            if (childPrimaryKeyNotToInclude != -1)
            {
                // -1 is the sentinel for "exclude nothing", so a real child id of -1 can never be
                // excluded.
                this.Where.ChildRecordId.Value = childPrimaryKeyNotToInclude;
                this.Where.ChildRecordId.Operator = WhereParameter.Operand.NotEqual;
            }
            // Only the child id column is loaded. Other columns on this instance are not filled.
            this.Query.AddResultColumn("ChildRecordId");
            this.Query.Load();

            if (this.RowCount > 0)
            {
                // Runs only when rows exist. With no rows the result is an empty array, not null.
                do
                {
                    // Keeps the first occurrence of each id in load order, e.g. child ids 5, 7, 5
                    // give {5, 7}.
                    if (!record_ids.Contains(this.ChildRecordId))
                    {
                        record_ids.Add(this.ChildRecordId);
                    }
                }
                while (this.MoveNext() == true);
            }

            // Send back the array.
            return (int[])record_ids.ToArray(typeof(int));
        }

        /// <summary>
        /// Gets the hierarchical parents.
        /// </summary>
        /// <param name="currentRecords">The current records.</param>
        public void GetHierarchicalParents(ArrayList currentRecords)
        {
            // Default mode skips links whose parent is an Arcobjects record.
            this.GetHierarchicalParents(currentRecords, false);
        }

        /// <summary>
        /// Gets the hierarchical parents.
        /// </summary>
        /// <param name="currentRecords">The current records.</param>
        /// <param name="arcobjectsMode">if set to <c>true</c> [arcobjects mode].</param>
        public void GetHierarchicalParents(ArrayList currentRecords, bool arcobjectsMode)
        {
            // Arcobjects mode skips parents in Site, Mstrcxt and Context. The other mode skips
            // only Arcobjects parents, so the two walks stay in separate hierarchies.
            if (arcobjectsMode)
            {
                this.Where.ParentTable.Value = "'Site','Mstrcxt','Context'";
                this.Where.ParentTable.Operator = WhereParameter.Operand.NotIn;
            }
            else
            {
                this.Where.ParentTable.Value = EntityTableNames.Arcobjects.ToString();
                this.Where.ParentTable.Operator = WhereParameter.Operand.NotEqual;
            }

            // The full filter is: parent table filter AND ((ChildTable = t1 AND ChildRecordId =
            // r1) OR (ChildTable = t2 AND ChildRecordId = r2) ...).
            this.Query.AddConjunction(WhereParameter.Conj.AND);
            this.Query.OpenParenthesis();

            int recordCount = 0;
            WhereParameter tearOffParameter;
            // An empty list still needs something inside the parentheses. Child id -1 matches no
            // rows unless a record id is -1.
            if (currentRecords.Count == 0)
            {
                // not going to get any records anyway.
                tearOffParameter = this.Where.ChildRecordId;
                tearOffParameter.Value = -1;
                tearOffParameter.Operator = WhereParameter.Operand.Equal;
            }
            else
            {
                // Every item must be an ArcheologyTrailNodeData, or the cast in the foreach
                // throws.
                foreach (ArcheologyTrailNodeData node in currentRecords)
                {
                    if (recordCount > 0)
                    {
                        this.Query.AddConjunction(WhereParameter.Conj.OR);
                    }

                    this.Query.OpenParenthesis();

                    // Table
                    if (recordCount == 0)
                    {
                        // The first node uses the built-in Where parameter. Each later node needs
                        // a tear-off copy because one Where parameter holds only a single value.
                        tearOffParameter = this.Where.ChildTable;
                    }
                    else
                    {
                        tearOffParameter = EntityTools.GetTearOffParameter(this, "ChildTable");
                    }
                    tearOffParameter.Value = node.TableName.ToString();
                    tearOffParameter.Operator = WhereParameter.Operand.Equal;
                    // AND ties the table and the id of the same node together inside its
                    // parentheses.
                    tearOffParameter.Conjuction = WhereParameter.Conj.AND;

                    // Record ID
                    if (recordCount == 0)
                    {
                        tearOffParameter = this.Where.ChildRecordId;
                    }
                    else
                    {
                        tearOffParameter = EntityTools.GetTearOffParameter(this, "ChildRecordId");
                    }
                    tearOffParameter.Value = node.RecordId;
                    tearOffParameter.Operator = WhereParameter.Operand.Equal;
                    tearOffParameter.Conjuction = WhereParameter.Conj.AND;

                    this.Query.CloseParenthesis();
                    recordCount++;
                }
            }

            // Closes the group opened after the table filter, so the OR terms stay inside the AND.
            this.Query.CloseParenthesis();
            // Results stay loaded on this instance for the caller to read.
            this.Query.Load();
        }

        /// <summary>
        /// Gets the hierarchical children.
        /// </summary>
        /// <param name="currentRecords">The current records.</param>
        /// <param name="arcobjectsMode">if set to <c>true</c> [arcobjects mode].</param>
        public void GetHierarchicalChildren(ArrayList currentRecords, bool arcobjectsMode)
        {
            // Mirrors GetHierarchicalParents with parent and child swapped: the table filter
            // applies to the child and the nodes match the parent.
            if (arcobjectsMode)
            {
                this.Where.ChildTable.Value = "'Site','Mstrcxt','Context'";
                this.Where.ChildTable.Operator = WhereParameter.Operand.NotIn;
            }
            else
            {
                this.Where.ChildTable.Value = EntityTableNames.Arcobjects.ToString();
                this.Where.ChildTable.Operator = WhereParameter.Operand.NotEqual;
            }

            this.Query.AddConjunction(WhereParameter.Conj.AND);
            this.Query.OpenParenthesis();

            int recordCount = 0;
            WhereParameter tearOffParameter;
            // Parent id -1 matches no rows unless a record id is -1.
            if (currentRecords.Count == 0)
            {
                // not going to get any records anyway.
                tearOffParameter = this.Where.ParentRecordId;
                tearOffParameter.Value = -1;
                tearOffParameter.Operator = WhereParameter.Operand.Equal;
            }
            else
            {
                foreach (ArcheologyTrailNodeData node in currentRecords)
                {
                    if (recordCount > 0)
                    {
                        this.Query.AddConjunction(WhereParameter.Conj.OR);
                    }

                    this.Query.OpenParenthesis();

                    // Table
                    if (recordCount == 0)
                    {
                        // The first node uses the built-in parameter and later nodes use tear-off
                        // copies, as in GetHierarchicalParents.
                        tearOffParameter = this.Where.ParentTable;
                    }
                    else
                    {
                        tearOffParameter = EntityTools.GetTearOffParameter(this, "ParentTable");
                    }
                    tearOffParameter.Value = node.TableName.ToString();
                    tearOffParameter.Operator = WhereParameter.Operand.Equal;
                    tearOffParameter.Conjuction = WhereParameter.Conj.AND;

                    // Record ID
                    if (recordCount == 0)
                    {
                        tearOffParameter = this.Where.ParentRecordId;
                    }
                    else
                    {
                        tearOffParameter = EntityTools.GetTearOffParameter(this, "ParentRecordId");
                    }
                    tearOffParameter.Value = node.RecordId;
                    tearOffParameter.Operator = WhereParameter.Operand.Equal;
                    tearOffParameter.Conjuction = WhereParameter.Conj.AND;

                    this.Query.CloseParenthesis();
                    recordCount++;
                }
            }

            this.Query.CloseParenthesis();
            this.Query.Load();
        }

        /// <summary>
        /// Gets the child count.
        /// </summary>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="parentPrimaryKeyValue">The primary key value.</param>
        /// <param name="childTableName">The child tables name.</param>
        /// <param name="childPrimaryKeyInClause">The child primary key in clause.</param>
        /// <returns>0 if there are no child values.</returns>
        public int GetCount(string parentTableName, int parentPrimaryKeyValue, string childTableName, string childPrimaryKeyInClause)
        {
            // Table names go in as quoted literals with quotes doubled. The id list is inserted
            // as-is and must be a comma-separated list of integers, e.g. "3,8,12".
            string sql =
                "select count(*) as Count FROM [" + this.MappingName
                + "] where ParentTable = '" + EscapeSqlLiteral(parentTableName)
                + "' and ParentRecordId = " + parentPrimaryKeyValue
                + " and ChildTable = '" + EscapeSqlLiteral(childTableName)
                + "' and ChildRecordId in (" + childPrimaryKeyInClause + ")";

            this.LoadFromSql(sql, null, CommandType.Text);
            if (this.RowCount > 0)
            {
                // count(*) always returns one row, so the fallback of 0 is reached only if the
                // load gives no rows.
                return (int)this.GetColumn("Count");
            }

            return 0;
        }

        /// <summary>
        /// Gets the parent count.
        /// </summary>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="childTableName">The child tables name.</param>
        /// <param name="childPrimaryKeyInClause">The child primary key in clause.</param>
        /// <returns>0 if there are no child values.</returns>
        public int GetParentCount(string parentTableName, string childTableName, string childPrimaryKeyInClause)
        {
            // Counts links across all parent records of the parent table, not just one. The id
            // list is inserted as-is.
            string sql =
                "select count(*) as Count FROM [" + this.MappingName
                + "] where ParentTable = '" + EscapeSqlLiteral(parentTableName)
                + "' and ChildTable = '" + EscapeSqlLiteral(childTableName)
                + "' and ChildRecordId in (" + childPrimaryKeyInClause + ")";

            this.LoadFromSql(sql, null, CommandType.Text);
            if (this.RowCount > 0)
            {
                return (int)this.GetColumn("Count");
            }

            return 0;
        }

        /// <summary>
        /// Gets the child count.
        /// </summary>
        /// <param name="parentTableName">Table for which to count the dependents.</param>
        /// <param name="parentPrimaryKeyInClause">The Parent primary key.</param>
        /// <param name="childTableName">The child tables name.</param>
        /// <returns>0 if there are no child values.</returns>
        public int GetChildCount(string parentTableName, string parentPrimaryKeyInClause, string childTableName)
        {
            // The parent id list is inserted as-is inside IN (...). An empty string leaves an
            // empty IN list.
            string sql =
                "select count(*) as Count FROM [" + this.MappingName
                + "] where ParentTable = '" + EscapeSqlLiteral(parentTableName)
                + "' and ParentRecordId in (" + parentPrimaryKeyInClause
                + ") and ChildTable = '" + EscapeSqlLiteral(childTableName) + "'";

            this.LoadFromSql(sql, null, CommandType.Text);
            if (this.RowCount > 0)
            {
                return (int)this.GetColumn("Count");
            }

            return 0;
        }

        /// <summary>
        /// Deletes all dependent children of a parent table.
        /// </summary>
        /// <param name="tableName">Table for which to count the dependents.</param>
        /// <param name="primaryKeyValue">The primary key value.</param>
        public void Delete(string tableName, int primaryKeyValue)
        {
            // Removes every link where the record is the parent or the child. This goes straight
            // to the database, so Save's change stamping does not run.
            string sql =
                "DELETE FROM [" + this.MappingName
                + "] where (ParentTable = '" + EscapeSqlLiteral(tableName)
                + "' and ParentRecordId = " + primaryKeyValue
                + ") or (ChildTable = '" + EscapeSqlLiteral(tableName)
                + "' and ChildRecordId = " + primaryKeyValue + ")";

            // The long timeout covers deletes that touch many links.
            this.LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        /// <summary>
        /// Deletes the specified parent table name.
        /// </summary>
        /// <param name="parentTableName">Name of the parent table.</param>
        /// <param name="parentPrimaryKeyValue">The parent primary key value.</param>
        /// <param name="childTableName">Name of the child table.</param>
        /// <param name="childPrimaryKeyInClause">The child primary key in clause.</param>
        public void Delete(string parentTableName, int parentPrimaryKeyValue, string childTableName, string childPrimaryKeyInClause)
        {
            // Removes only the listed children of one parent. No change stamping happens.
            string sql =
                "DELETE FROM [" + this.MappingName
                + "] where ParentTable = '" + EscapeSqlLiteral(parentTableName)
                + "' and ParentRecordId = " + parentPrimaryKeyValue
                + " and ChildTable = '" + EscapeSqlLiteral(childTableName)
                + "' and ChildRecordId in (" + childPrimaryKeyInClause + ")";

            this.LoadFromSqlNoExec(sql, null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutLong);
        }

        /// <summary>
        /// Doubles single quotes so the value can be placed inside a SQL string literal.
        /// </summary>
        /// <param name="value">The value.</param>
        private static string EscapeSqlLiteral(string value)
        {
            // Null passes through, so a null name puts an empty literal between the quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        #region Public Properties
        /// <summary>
        /// The ArcheologeyRelationships data is a bit special because we need to update the focus tables as we save, so the DataDirectory becomes very important.
        /// </summary>
        /// <value>The data directory info.</value>
        public DataDirectoryInfo DataDirectoryInfo
        {
            get
            {
                return dataDirectoryInfo;
            }
            set
            {
                dataDirectoryInfo = value;
            }
        }

        /// <summary>
        /// Sets a value indicating whether [ignore related record change by date on].
        /// </summary>
        /// <value><c>true</c> if [ignore related record change by date on]; otherwise, <c>false</c>.</value>
        public bool IgnoreRelatedRecordChangeByDateOn
        {
            set
            {
                this.ignoreRelatedRecordChangeByDateOn = value;
            }
        }
        #endregion //Public Properties

        #region Data Save Code
        /// <summary>
        /// Saves this instance.
        /// </summary>
        public override void Save()
        {
            // Writes the rows with no change stamping and without needing DataDirectoryInfo.
            if (this.ignoreRelatedRecordChangeByDateOn)
            {
                base.Save();
                return;
            }

            if (this.DataDirectoryInfo == null)
            {
                throw new Exception("ArchaeologyRelationshipsData instances MUST have DataDirectoryInfo set before saving. It is a special case because it needs to update the change by and change date settings for the related records.");
            }

            // Find out which rows are in each table to update.
            // changed/added rows.
            // deleted rows.
            if (this.DataTable == null)
            {
                return;
            }
            DataRow row;
            DataRowCollection rows = this.DataTable.Rows;
            // Maps each lowercased table name to the distinct record ids whose change fields must
            // be stamped.
            Hashtable tablesPrimaryKeys = new Hashtable();
            string table;
            int primaryKey;
            for (int index = 0; index < rows.Count; index++)
            {
                row = rows[index];

                switch (row.RowState)
                {
                    case DataRowState.Added:
                        // Save parent table primary keys
                        table = row["ParentTable"].ToString().ToLower();
                        primaryKey = (int)row["ParentRecordId"];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);

                        // Save child table primary keys.
                        table = row["ChildTable"].ToString().ToLower();
                        primaryKey = (int)row["ChildRecordId"];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);
                        continue;

                    case DataRowState.Modified:
                        // Save the original parent and child table primary keys.
                        table = row["ParentTable", DataRowVersion.Original].ToString().ToLower();
                        primaryKey = (int)row["ParentRecordId", DataRowVersion.Original];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);

                        table = row["ChildTable", DataRowVersion.Original].ToString().ToLower();
                        primaryKey = (int)row["ChildRecordId", DataRowVersion.Original];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);

                        // Save the current parent and child table primary keys.
                        table = row["ParentTable"].ToString().ToLower();
                        primaryKey = (int)row["ParentRecordId"];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);

                        table = row["ChildTable"].ToString().ToLower();
                        primaryKey = (int)row["ChildRecordId"];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);
                        continue;

                    case DataRowState.Deleted:
                        // Save parent table primary keys
                        table = row["ParentTable", DataRowVersion.Original].ToString().ToLower();
                        primaryKey = (int)row["ParentRecordId", DataRowVersion.Original];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);

                        // Save child table primary keys.
                        table = row["ChildTable", DataRowVersion.Original].ToString().ToLower();
                        primaryKey = (int)row["ChildRecordId", DataRowVersion.Original];
                        this.AddTablePrimaryKey(tablesPrimaryKeys, table, primaryKey);
                        break;

                    default:
                        continue;
                }
            }

            // Update the ChangeCount and ChangeDate value for each table/primarykeys combination.
            EntityTableNames tableName;
            Hashtable focusFields;
            EntityValueInfo valueInfo;
            foreach (string tableNameString in tablesPrimaryKeys.Keys)
            {
                // A table name that matches no EntityTableNames member throws here, before any row
                // is written.
                tableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), tableNameString, true);
                focusFields = new Hashtable();
                // The current identity's name and the local time are stored as text in each
                // touched record.
                valueInfo = new EntityValueInfo(tableNameString, "change_by", RedSecurity.CurrentIdentity.Name);
                focusFields[valueInfo.Key] = valueInfo;

                valueInfo = new EntityValueInfo(tableNameString, "change_dte", DateTime.Now.ToString());
                focusFields[valueInfo.Key] = valueInfo;

                // All ids for one table are stamped in one call, e.g. links artifact 5→7 and
                // artifact 5→9 give one call for ids {5, 7, 9} when all are artifacts.
                EntitiesInfo.FastUpdate(this.dataDirectoryInfo, RedSecurity.CurrentIdentity.Name, tableName, ((List<int>)tablesPrimaryKeys[tableNameString]).ToArray(), focusFields, false, false, true);
            }

            // The links are written only after every related record is stamped. If stamping
            // throws, no link change is written.
            base.Save();
        }

        /// <summary>
        /// Adds the table primary key.
        /// </summary>
        /// <param name="tablePrimaryKeys">The table primary keys.</param>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="primaryKey">The primary key.</param>
        private void AddTablePrimaryKey(Hashtable tablePrimaryKeys, string tableName, int primaryKey)
        {
            // Creates each table's list the first time and never adds an id twice.
            if (tablePrimaryKeys[tableName] == null)
            {
                tablePrimaryKeys[tableName] = new List<int>();
            }

            if (!((List<int>)tablePrimaryKeys[tableName]).Contains(primaryKey))
            {
                ((List<int>)tablePrimaryKeys[tableName]).Add(primaryKey);
            }
        }
        #endregion //Data Save Code

        #region Data Retrieval Code

        /// <summary>
        /// Gets the ARCobjects artifacts relationships.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="arcobjectsPrimaryKeyValues">The ARCobjects primary key values.</param>
        /// <param name="artifactPrimaryKeyValues">The artifact primary key values.</param>
        public static DataTable GetArcobjectsArtifactsRelationships(DataDirectoryInfo dataDirectoryInfo, int[] arcobjectsPrimaryKeyValues, int[] artifactPrimaryKeyValues)
        {
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            entity.ConnectionString = dataDirectoryInfo.ConnectionStrings["ArcheologyRelationships"];
            string whereClause = "";
            // When both lists are given, a row matches if either its artifact or its arcobject is
            // listed.
            if (arcobjectsPrimaryKeyValues != null && arcobjectsPrimaryKeyValues.Length > 0 && artifactPrimaryKeyValues != null && artifactPrimaryKeyValues.Length > 0)
            {
                // Ids are inserted as an IN list. Empty or null lists add no filter at all.
                whereClause = " AND (artifact.record_ID IN (" + RedString.GetInClause(artifactPrimaryKeyValues) + ") OR arcobjects.record_ID IN (" + RedString.GetInClause(arcobjectsPrimaryKeyValues) + "))";
            }
            else
            {
                if (arcobjectsPrimaryKeyValues != null && arcobjectsPrimaryKeyValues.Length > 0)
                {
                    whereClause = " AND arcobjects.record_ID IN (" + RedString.GetInClause(arcobjectsPrimaryKeyValues) + ")";
                }

                if (artifactPrimaryKeyValues != null && artifactPrimaryKeyValues.Length > 0)
                {
                    whereClause = " AND artifact.record_ID IN (" + RedString.GetInClause(artifactPrimaryKeyValues) + ")";
                }
            }

            // Only ARCobjects→artifact links are joined. The name parts are trimmed before
            // joining, so padded columns give compact numbers.
            string sql =
            @"select ltrim(rtrim(ARCobjects.[site])) + '~' + ltrim(rtrim(ARCobjects.[cat_nbr])) as ArcobjectsFullNumber, 
ltrim(rtrim(artifact.site))+ '//' + ltrim(rtrim(artifact.context)) + '#' + ltrim(rtrim(artifact.art_id)) as ArtifactFullNumber
from ARCobjects, artifact, ArcheologyRelationships
where ArcheologyRelationships.ParentTable = 'ARCobjects'
And ArcheologyRelationships.ChildTable = 'artifact'
and  ArcheologyRelationships.ParentRecordID = ARCobjects.record_ID
And ArcheologyRelationships.ChildRecordID = artifact.record_ID" + whereClause + @" order by ltrim(rtrim(ARCobjects.[site])) + '~' + ltrim(rtrim(ARCobjects.[cat_nbr])),
ltrim(rtrim(artifact.site))+ '//' + ltrim(rtrim(artifact.context)) + '#' + ltrim(rtrim(artifact.art_id))";

            if (entity.LoadFromSql(sql, null, CommandType.Text))
            {
                // Null is returned when the load reports no rows.
                return entity.DataTable;
            }

            return null;
        }

        /// <summary>
        /// Gets the ARCobjects artifacts relationships.
        /// </summary>
        /// <param name="dataDirectoryInfo">The data directory info.</param>
        /// <param name="artifactPrimaryKeyValues">The artifact primary key values.</param>
        public static int[] GetArcobjectsArtifactsRelationships(DataDirectoryInfo dataDirectoryInfo, int[] artifactPrimaryKeyValues)
        {
            ArcheologyRelationshipsData entity = new ArcheologyRelationshipsData();
            entity.DataDirectoryInfo = dataDirectoryInfo;
            entity.ConnectionString = dataDirectoryInfo.ConnectionStrings["ArcheologyRelationships"];
            string whereClause = "";
            // With no artifact ids, every ARCobjects→artifact link is returned.
            if (artifactPrimaryKeyValues != null && artifactPrimaryKeyValues.Length > 0)
            {
                whereClause = " AND artifact.record_ID IN (" + RedString.GetInClause(artifactPrimaryKeyValues) + ")";
            }

            string sql =
            @"select ARCobjects.[record_id] from ARCobjects, artifact, ArcheologyRelationships
where ArcheologyRelationships.ParentTable = 'ARCobjects'
And ArcheologyRelationships.ChildTable = 'artifact'
and  ArcheologyRelationships.ParentRecordID = ARCobjects.record_ID
And ArcheologyRelationships.ChildRecordID = artifact.record_ID" + whereClause + @" order by ltrim(rtrim(ARCobjects.[site])) + '~' + ltrim(rtrim(ARCobjects.[cat_nbr])),
ltrim(rtrim(artifact.site))+ '//' + ltrim(rtrim(artifact.context)) + '#' + ltrim(rtrim(artifact.art_id))";

            int[] returnValue = null;
            // Returns null rather than an empty array when nothing matches.
            if (entity.LoadFromSql(sql, null, CommandType.Text) && entity.DefaultView.Count > 0)
            {
                returnValue = new int[entity.DefaultView.Count];
                int index = 0;
                // Walks the underlying table rows, which the array size assumes match the view
                // count. Order follows the sort in the SQL.
                foreach (DataRow row in entity.DefaultView.Table.Rows)
                {
                    returnValue[index] = (int)row["record_id"];
                    index++;
                }

                return returnValue;
            }

            return null;
        }
        #endregion //Data Retrieval Code

    }
}
