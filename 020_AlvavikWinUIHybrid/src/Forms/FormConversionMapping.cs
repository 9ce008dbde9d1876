/*
 * Lets a user map tables of a source SQL Server database to a target database and check the chosen
 * join keys. LoadDatabases fills the two database pickers. Choosing a source database runs
 * BuildSourceTables, which lists the dbo tables and caches each one's sp_spaceused row count in
 * tableCounts; BuildProficioTables does the same for the target database without caching. Each row
 * of SourceTableStructure joins a main table to a related table and a sub-related table through
 * key columns or formulas. BuildPullDowns fills the column pickers for the focused row and flags
 * keys whose distinct count differs from the cached row count. BuildTableView turns the rows for
 * one view into a LEFT JOIN query for browsing, and SaveTables writes the form's state to files.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Utils;
using Alvavik.SystemFramework;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.WinUIControls;
using Alvavik.CommonHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
	public partial class FormConversionMapping : System.Windows.Forms.Form
	{
        /// <summary>
        /// Wraps an identifier in square brackets and doubles any closing bracket inside it, so
        /// "Order]X" becomes "[Order]]X]" and cannot end the quoted name early.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

		/// <summary>
		/// Fills both database pickers by running sp_databases: the source list over the connection
		/// string typed in textSourceConnection, the target list over
		/// ConnectionStringTools.DbfConnectionString. Each list gets the trimmed database_name of
		/// every returned row.
		/// </summary>
		private void LoadDatabases()
		{
			try
			{
                this.dbmetadata = new DatabaseMetadataEntities();
                this.dbmetadata.ConnectionString = this.textSourceConnection.Text;
                // dbmetadata2 is created here and reused later by getSize, which overwrites its
                // connection string on each call.
                this.dbmetadata2 = new DatabaseMetadataEntities();
                this.dbmetadata2.ConnectionString = ConnectionStringTools.DbfConnectionString;
                this.dbmetadata.MasterEntity.LoadFromSql("execute sp_databases", null, CommandType.Text);
                // Each combo is cleared only after its own query has run. If the source query
                // fails, both combos keep their old items. If the target query fails, the source
                // combo is already empty and is not refilled.
                comboSourceDataBase.Properties.Items.Clear();
                this.dbmetadata2.MasterEntity.LoadFromSql("execute sp_databases", null, CommandType.Text);
                comboTargetDatabase.Properties.Items.Clear(); 
                string temp1;
                foreach(DataRow rowItem in this.dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    temp1 = rowItem["database_name"].ToString().Trim();
                    comboSourceDataBase.Properties.Items.Add(temp1);
                }
                string temp2;
                foreach (DataRow rowItem in this.dbmetadata2.MasterEntity.DefaultView.Table.Rows)
                {
                    temp2 = rowItem["database_name"].ToString().Trim();
                    comboTargetDatabase.Properties.Items.Add(temp2);
                 }
			}
			catch(Exception exc)
			{
				// A failure of either query or either loop ends the method with a message box and
				// does not rethrow.
				QuickForms.NormalMessage("Error loading databases: " + exc.Message);
			}
		}

        /// <summary>
        /// The inInitialize guard stops this handler from querying while the form is being set up.
        /// Source tables are rebuilt before field counts are.
        /// </summary>
        private void comboSourceDataBase_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (this.inInitialize == true) return; 
            this.BuildSourceTables();
            this.BuildTableFieldCounts();
        }

        /// <summary>
        /// Lists the tables of the selected source database in the SourceTables grid, each with its
        /// row count. Only rows whose Table_Type is "table", whose owner is "dbo" and whose name is
        /// not "dtproperties" are kept, compared case-insensitively.
        /// </summary>
        private void BuildSourceTables()
        {
            if (comboSourceDataBase.Text == string.Empty)   return;
            try
            {
                // Clears the rows of the view's underlying table, so the grid loses every row and
                // not just the filtered ones.
                this.SourceTables.DefaultView.Table.Rows.Clear(); 
                if (this.dbmetadata == null)  this.dbmetadata = new DatabaseMetadataEntities();
                this.dbmetadata.ConnectionString = this.textSourceConnection.Text;
                // "use" and sp_tables run in one batch, so sp_tables lists the tables of the
                // chosen database rather than the connection's default one.
                this.dbmetadata.MasterEntity.LoadFromSql("use " + QuoteName(comboSourceDataBase.Text)  + ";execute sp_tables", null, CommandType.Text);
                string temp;
                DataRow newRow;
                foreach (DataRow rowItem in this.dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    if (rowItem["Table_Type"].ToString().ToLower() == "table" &&
                        rowItem["Table_Name"].ToString().ToLower() != "dtproperties" && 
                        rowItem["Table_Owner"].ToString().ToLower() == "dbo")
                    {
                        temp = rowItem["Table_Name"].ToString().Trim();
                        // Table names are appended to repositoryItemComboBox1 and
                        // repositoryItemComboBox3. This method does not clear those lists, so
                        // names from an earlier selection stay in them.
                        this.repositoryItemComboBox1.Items.Add(temp);
                        this.repositoryItemComboBox3.Items.Add(temp);
                        // getSize works through dbmetadata2, so the dbmetadata rows this loop is
                        // reading are not replaced. tableCounts keeps the count, or -1, under the
                        // table name for BuildPullDowns and HasDuplicates.
                        this.tableCounts[temp] = this.getSize(temp, this.comboSourceDataBase.Text, this.textSourceConnection.Text);   
                        newRow = this.SourceTables.DefaultView.Table.NewRow();
                        newRow["TableName"] = temp;
                        newRow["RecordCount"] = this.tableCounts[temp];
                        this.SourceTables.DefaultView.Table.Rows.Add(newRow); 
                    }
                }
                this.gridControl2.DataSource = this.SourceTables.DefaultView;
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Error building source tables: " + System.Environment.NewLine + ex.Message); 
            }
        }

        /// <summary>
        /// Same listing as BuildSourceTables, but for the target database over DbfConnectionString
        /// and with its own metadata object. It does not touch tableCounts or the pick lists.
        /// </summary>
        private void BuildProficioTables()
        {
            if (comboTargetDatabase.Text == string.Empty) return;
            try
            {
                this.ProficioTables.DefaultView.Table.Rows.Clear();
                DatabaseMetadataEntities proficioDatabase = new DatabaseMetadataEntities();
                proficioDatabase.ConnectionString = ConnectionStringTools.DbfConnectionString;
                proficioDatabase.MasterEntity.LoadFromSql("use " + QuoteName(comboTargetDatabase.Text) + ";execute sp_tables", null, CommandType.Text);
                string temp;
                DataRow newRow;
                foreach (DataRow rowItem in proficioDatabase.MasterEntity.DefaultView.Table.Rows)
                {
                    if (rowItem["Table_Type"].ToString().ToLower() == "table" &&
                        rowItem["Table_Name"].ToString().ToLower() != "dtproperties" && 
                        rowItem["Table_Owner"].ToString().ToLower() == "dbo")
                    {
                        temp = rowItem["Table_Name"].ToString().Trim();
                        newRow = this.ProficioTables.DefaultView.Table.NewRow();
                        newRow["TableName"] = temp;
                        // Target counts go straight into the row and are not cached.
                        newRow["RecordCount"] = this.getSize(temp, comboTargetDatabase.Text, ConnectionStringTools.DbfConnectionString);
                        this.ProficioTables.DefaultView.Table.Rows.Add(newRow); 
                     }
                }
                this.gridControl11.DataSource = this.ProficioTables.DefaultView;
            } 
            catch(Exception ex)
            {
                QuickForms.NormalMessage("Error building Proficio tables: " + System.Environment.NewLine + ex.Message); 
            }
       }
        /// <summary>
        /// Runs sp_spaceused on the table in the given database and returns the "rows" value of the
        /// first result row. It returns -1 when there is no result row or the value cannot be
        /// converted; for example, a DBNull makes Convert.ToInt32 throw, and the empty catch turns
        /// that into -1.
        /// </summary>
        private int getSize(string tableName, string dataBase, string connection)
        {
            // The connection string is overwritten on every call, so afterwards dbmetadata2 points
            // at whichever connection the last caller passed, and its MasterEntity holds
            // sp_spaceused output.
            if (this.dbmetadata2 == null) this.dbmetadata2 = new DatabaseMetadataEntities(); 
            this.dbmetadata2.ConnectionString = connection;
            this.dbmetadata2.MasterEntity.LoadFromSql("use " + QuoteName(dataBase) + ";execute sp_spaceused " + QuoteName(tableName), null, CommandType.Text);
            if (this.dbmetadata2.MasterEntity.DefaultView.Count > 0)
            {
                try
                {
                    return Convert.ToInt32(this.dbmetadata2.MasterEntity.DefaultView[0]["rows"]);
                }
                catch
                {
                }
            }
            return -1;
        }

        private void repositoryItemComboBox1_SelectedValueChanged(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Appends a blank mapping row to SourceTableStructure for the user to fill in through the
        /// grid.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DataRow newRow = this.SourceTableStructure.DefaultView.Table.NewRow(); 
            this.SourceTableStructure.DefaultView.Table.Rows.Add(newRow); 
        }

        /// <summary>
        /// Every edited cell rebuilds the column pull-downs and duplicate flags for the focused
        /// row.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (this.inInitialize == true) return;
            this.BuildPullDowns();
       }

        /// <summary>
        /// Reads the nine table, key and formula columns of the focused mapping row. For each of
        /// the main, related and sub-related tables it fills a column pick list, then recomputes
        /// the duplicate flag only when the table or its effective key differs from the values
        /// cached in the focused* fields.
        /// </summary>
        private void BuildPullDowns()
        {
            int focusedRow = this.gridView1.FocusedRowHandle; 
            if (focusedRow < 0) return; 

            string temp1 = ""; 
            string temp2 = ""; 
            string temp3 = ""; 
            string temp4 = ""; 
            string temp5 = ""; 
            string temp6 = ""; 
            string temp7 = "";
            string temp8 = "";
            string temp9 = ""; 

            
                // Converts the grid row handle to a data-source index, which is the position used
                // in SourceTableStructure.DefaultView below. A negative handle was rejected
                // earlier.
                focusedRow = this.gridView1.GetDataSourceRowIndex(focusedRow);
                if (focusedRow < this.SourceTableStructure.DefaultView.Count)
                {
                    temp1 = this.SourceTableStructure.DefaultView[focusedRow]["MainTable"].ToString();
                    temp2 = this.SourceTableStructure.DefaultView[focusedRow]["MainTableKey"].ToString();
                    temp3 = this.SourceTableStructure.DefaultView[focusedRow]["MainTableKeyFormula"].ToString();
                    temp4 = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTable"].ToString();
                    temp5 = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableKey"].ToString();
                    temp6 = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableKeyFormula"].ToString();
                    temp7 = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTable"].ToString();
                    temp8 = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableKey"].ToString();
                    temp9 = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableKeyFormula"].ToString();
                }
                else
                {
                    return; 
                }
           
            // Each pick-list entry has the form "column;type;maxlength". For example, an int
            // column CustNo whose character_maximum_length is null gives "CustNo;int;". KeyToUse
            // later cuts such an entry back to "CustNo".
            this.repositoryItemComboBox2.Items.Clear();
            // Main Pull Downs
            if (temp1 != string.Empty)
            {
                this.dbmetadata.ConnectionString = this.textSourceConnection.Text;
                // This query uses dbmetadata, which LoadDatabases or BuildSourceTables must have
                // created. The table name is placed in a literal with single quotes doubled, so
                // O'Brien becomes 'O''Brien'. Matching is on table_name alone, in any schema.
                this.dbmetadata.MasterEntity.LoadFromSql("use " + QuoteName(this.comboSourceDataBase.Text) + ";SELECT table_name,ordinal_position,column_name,data_type,  is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name =  '" + temp1.Replace("'", "''") + "'  ORDER BY ordinal_position", null, CommandType.Text);
                // The column count is stored only the first time a table is seen; an existing
                // entry is not refreshed here.
                if (tableFieldCounts[temp1] == null) tableFieldCounts[temp1] = this.dbmetadata.MasterEntity.DefaultView.Count; 
                foreach (DataRow col in this.dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    this.repositoryItemComboBox2.Items.Add(col["Column_Name"].ToString() + ";" + col["Data_Type"].ToString() + ";" + col["character_maximum_Length"].ToString());
                }
            }
            // Related Pull Downs
            this.repositoryItemComboBox4.Items.Clear();
            if (temp4 != string.Empty)
            {
                this.dbmetadata.ConnectionString = this.textSourceConnection.Text;
                this.dbmetadata.MasterEntity.LoadFromSql("use " + QuoteName(this.comboSourceDataBase.Text) + ";SELECT table_name,ordinal_position,column_name,data_type,  is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name =  '" + temp4.Replace("'", "''") + "'  ORDER BY ordinal_position", null, CommandType.Text);
                foreach (DataRow col in this.dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    this.repositoryItemComboBox4.Items.Add(col["Column_Name"].ToString() + ";" + col["Data_Type"].ToString() + ";" + col["character_maximum_Length"].ToString());
                }
            }
            // SubRelated Pull Downs
            this.repositoryItemComboBox15.Items.Clear();
            if (temp7 != string.Empty)
            {
                this.dbmetadata.ConnectionString = this.textSourceConnection.Text;
                this.dbmetadata.MasterEntity.LoadFromSql("use " + QuoteName(this.comboSourceDataBase.Text) + ";SELECT table_name,ordinal_position,column_name,data_type,  is_nullable,character_maximum_length FROM information_schema.COLUMNS WHERE table_name =  '" + temp7.Replace("'", "''") + "'  ORDER BY ordinal_position", null, CommandType.Text);
                foreach (DataRow col in this.dbmetadata.MasterEntity.DefaultView.Table.Rows)
                {
                    this.repositoryItemComboBox15.Items.Add(col["Column_Name"].ToString() + ";" + col["Data_Type"].ToString() + ";" + col["character_maximum_Length"].ToString());
                }
            }

            // If the main table differs from the cached one, the duplicate flag is recomputed and
            // the cached row count is copied. If the table is the same, the flag is recomputed
            // only when the effective key changes. For example, key "CustNo;int;" with formula
            // "CustNo+Branch" changes the key from "CustNo" to "CustNo+Branch" and queries again.
            if (temp1 != string.Empty)
            {
                if (this.focusedMainTable != temp1)
                {
                    this.SourceTableStructure.DefaultView[focusedRow]["MainTableDuplicatesFound"]  = this.HasDuplicates(temp1, this.KeyToUse(temp2, temp3));
                    // The count comes from the tableCounts entry that BuildSourceTables stored
                    // from sp_spaceused.
                    this.SourceTableStructure.DefaultView[focusedRow]["MainTableCount"] = (int)this.tableCounts[temp1];
                    this.focusedMainTable = temp1;
                    this.focusedMainTableKey = temp2;
                    this.focusedMainTableKeyFormula = temp3; 
                }
                else
                {
                    if (this.KeyToUse(this.focusedMainTableKey , this.focusedMainTableKeyFormula ) != this.KeyToUse(temp2 ,temp3 ))
                    {
                        this.SourceTableStructure.DefaultView[focusedRow]["MainTableDuplicatesFound"] = this.HasDuplicates(temp1, this.KeyToUse(temp2, temp3));
                    }
                    this.focusedMainTableKey = temp2;
                    this.focusedMainTableKeyFormula = temp3; 
                }
            }
            // Related and sub-related tables follow the same rule as the main table. Here the
            // cached key is updated only when the effective key changed, since otherwise it
            // already matches.
            if (temp4 != string.Empty)
            {
                if (this.focusedRelatedTable != temp4)
                {
                    this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableDuplicatesFound"] = this.HasDuplicates(temp4, this.KeyToUse(temp5, temp6));
                    this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableCount"] = (int)this.tableCounts[temp4];
                    this.focusedRelatedTable = temp4;
                    this.focusedRelatedTableKey = temp5;
                    this.focusedRelatedTableKeyFormula = temp6;
                }
                else
                {
                    if (this.KeyToUse(this.focusedRelatedTableKey , this.focusedRelatedTableKeyFormula ) != this.KeyToUse(temp5 , temp6 ))
                    {
                        this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableDuplicatesFound"] = this.HasDuplicates(temp4, this.KeyToUse(temp5, temp6));
                        this.focusedRelatedTableKey = temp5;
                        this.focusedRelatedTableKeyFormula = temp6;
                    }
                }
            }
            if (temp7 != string.Empty)
            {
                if (this.focusedSubRelatedTable != temp7)
                {
                    this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableDuplicatesFound"] = this.HasDuplicates(temp7, this.KeyToUse(temp8, temp9));
                    this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableCount"] = (int)this.tableCounts[temp7];
                    this.focusedSubRelatedTable = temp7;
                    this.focusedSubRelatedTableKey = temp8;
                    this.focusedSubRelatedTableKeyFormula = temp9;
                }
                else
                {
                    if (this.KeyToUse(this.focusedSubRelatedTableKey , this.focusedSubRelatedTableKeyFormula ) != this.KeyToUse(temp8 , temp9 ))
                    {
                        this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableDuplicatesFound"] = this.HasDuplicates(temp7, this.KeyToUse(temp8, temp9));
                        this.focusedSubRelatedTableKey = temp8;
                        this.focusedSubRelatedTableKeyFormula = temp9;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the number of distinct key values differs from the cached row count.
        /// With 100 cached rows, 97 distinct values gives true and 100 gives false. A cached count
        /// of -1 never matches, so it gives true.
        /// </summary>
        private bool HasDuplicates(string tableName, string key)
        {
            // An empty key, a table named superfield in any case, or a failing query (after a
            // message) gives false.
            if (key == string.Empty) return false;
            if (tableName.ToLower() == "superfield") return false;   // Special cas for superfield!
            DatabaseMetadataEntities db = new DatabaseMetadataEntities();
            db.ConnectionString = this.textSourceConnection.Text;
            try
            {
                // Key and table name go into the SQL text as they stand, so a key formula may be
                // any expression valid in both a select list and ORDER BY.
                db.MasterEntity.LoadFromSql("use " + QuoteName(this.comboSourceDataBase.Text) + ";SELECT DISTINCT " + key + " FROM " + tableName + " order by " + key, null, CommandType.Text);
                if (db.MasterEntity.DefaultView.Count == (int)tableCounts[tableName]) return false;
            }
            catch (Exception ex)
            {
                QuickForms.NormalMessage("Field: " + key + "is invalid" + System.Environment.NewLine + ex.Message); 
                return false; 
            }
            return true;
        }

        /// <summary>
        /// Picks the expression used as a join or uniqueness key and cuts it at the first ';'. Key
        /// "CustNo;int;" with an empty formula gives "CustNo". Formula "Sort:Name" (any case) also
        /// falls back to the key. Formula "LEFT(Code,3);varchar" gives "LEFT(Code,3)".
        /// </summary>
        private string KeyToUse(string Key, string KeyFormula)
        {
            if (KeyFormula == string.Empty || (KeyFormula.ToLower().IndexOf("sort:") > -1))
            {
                if (Key.IndexOf(";") > -1)
                {
                    return Key.Substring(0, Key.IndexOf(";")); 
                }
                else
                    return Key;
            }
            if (KeyFormula.IndexOf(";") > -1)
            {
                return KeyFormula.Substring(0, KeyFormula.IndexOf(";"));
            }
            else
                return KeyFormula; 
        }
        /// <summary>
        /// When the formula contains "sort:" in any case, returns " ORDER BY " followed by
        /// everything after the first colon, so "Sort:Name DESC" gives " ORDER BY Name DESC".
        /// Otherwise it returns an empty string.
        /// </summary>
        private string getOrder(string Key, string KeyFormula)
        {
            if (KeyFormula.ToLower().IndexOf("sort:") > -1)
            {
                return " ORDER BY " + KeyFormula.Substring(KeyFormula.IndexOf(":") + 1);
            }
            else
                return "";  
       }

        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.SaveTables(); 
        }

        /// <summary>
        /// Writes the form's tables and settings to relative paths, so the files land in the
        /// process's current directory and replace any existing copies. The file names here must
        /// match whatever reads them back.
        /// </summary>
        private void SaveTables()
        {
            this.SourceTableStructure.WriteXml("SourceTableStrucure.xml");
            this.SourceTables.WriteXml("SourceTables.xml");
            this.AnalysisTable.WriteXml("AnalysisTable.xml");
            this.SuperFieldMapping.WriteXml("SuperFieldMapping.xml"); 

            this.filterSets.WriteXml("FilterSets.xml");
            this.recordSets.WriteXml("RecordSets.xml"); 

            System.IO.File.WriteAllText("SourceDataBase.txt", this.comboSourceDataBase.Text);
            System.IO.File.WriteAllText("TargetDataBase.txt", this.comboTargetDatabase.Text);
            System.IO.File.WriteAllText("MasterTable.txt", this.comboBoxEditMasterTable.Text); 
            System.IO.File.WriteAllText("ViewSelect.txt", this.comboBoxViewSelect.Text);
            // The source connection string is written as the single line of Connections.txt.
            System.IO.File.WriteAllLines("Connections.txt", new string [] {this.textSourceConnection.Text}); 
            System.IO.File.WriteAllText("RecordCount.txt", this.numericUpDownRecords.Value.ToString()); 
        }

        /// <summary>
        /// Loads the newly focused row's nine values into the focused* cache before calling
        /// BuildPullDowns. That way BuildPullDowns sees no change, skips the duplicate queries and
        /// only rebuilds the pick lists. When the index is out of range, the cache stays as it was
        /// and BuildPullDowns returns early too.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.inInitialize == true) return; 
            int focusedRow = this.gridView1.FocusedRowHandle;
            if (focusedRow < 0) return; 
            focusedRow = this.gridView1.GetDataSourceRowIndex(focusedRow); 
            if (focusedRow < this.SourceTableStructure.DefaultView.Count)
            {
                this.focusedMainTable = this.SourceTableStructure.DefaultView[focusedRow]["MainTable"].ToString();
                this.focusedMainTableKey = this.SourceTableStructure.DefaultView[focusedRow]["MainTableKey"].ToString();
                this.focusedMainTableKeyFormula = this.SourceTableStructure.DefaultView[focusedRow]["MainTableKeyFormula"].ToString();
                this.focusedRelatedTable = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTable"].ToString();
                this.focusedRelatedTableKey = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableKey"].ToString();
                this.focusedRelatedTableKeyFormula = this.SourceTableStructure.DefaultView[focusedRow]["RelatedTableKeyFormula"].ToString();
                this.focusedSubRelatedTable = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTable"].ToString();
                this.focusedSubRelatedTableKey = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableKey"].ToString();
                this.focusedSubRelatedTableKeyFormula = this.SourceTableStructure.DefaultView[focusedRow]["SubRelatedTableKeyFormula"].ToString();
            }
            this.BuildPullDowns(); 
        }

        private void linkLabel3_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.BroweSourceTable();
        }

        /// <summary>
        /// Opens a table browser for the row focused in gridView2, read from SourceTables, using
        /// the source database and connection.
        /// </summary>
        private void BroweSourceTable()
        {
            int focusedRow = this.gridView2.FocusedRowHandle;
            if (focusedRow < 0) return; 
            focusedRow = this.gridView2.GetDataSourceRowIndex(focusedRow);
            if (focusedRow < this.SourceTables.DefaultView.Count)
            {
                this.BrowseTable(this.SourceTables.DefaultView[focusedRow]["TableName"].ToString(), this.comboSourceDataBase.Text, this.textSourceConnection.Text); 
            }
        }

        private void BrowseTable(string tableName, string dataBase, string connectionString)
        {
            FormBrowseTable bt = new FormBrowseTable(tableName, dataBase, connectionString); 
            // Show rather than ShowDialog leaves the window modeless, so several browsers can be
            // open beside this form.
            bt.Show(); 
        }

        private void setGrid3DataSource(DataView defaultView)
        {
           // Clearing the columns first lets the grid build its columns from the new view's schema
           // instead of keeping those of the previous view. Each column is then set to a fixed
           // width of 80.
           this.gridView3.Columns.Clear();
           this.gridControl3.DataSource = defaultView;
           foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridView3.Columns)
           {
               col.Width = 80;
           }
       }

       private void setGrid7DataSource(DataView defaultView)
       {
           this.gridControl7.DataSource = defaultView;
        }

        /// <summary>
        /// Deletes the focused mapping row through DataRowView.Delete. A row added since the last
        /// AcceptChanges is removed outright; any other row is marked deleted.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            int focusedRow = this.gridView1.FocusedRowHandle;
            if (focusedRow < 0) return; 
            focusedRow = this.gridView1.GetDataSourceRowIndex(focusedRow); 
            if (focusedRow < this.SourceTableStructure.DefaultView.Count)
            {
                this.SourceTableStructure.DefaultView[focusedRow].Delete();
            }
        }

        private void xtraTabPage2_Enter(object sender, System.EventArgs e)
        {
            this.buildViewsPullDown();
        }

        /// <summary>
        /// Puts each distinct MainTable value from the mapping rows into both the view selector and
        /// the master-table combo. The Contains check on the view selector keeps repeats out of
        /// both lists, and an empty MainTable adds an empty entry.
        /// </summary>
        private void buildViewsPullDown()
        {
            this.comboBoxViewSelect.Properties.Items.Clear();
            this.comboBoxEditMasterTable.Properties.Items.Clear(); 
            foreach (DataRow tableItem in this.SourceTableStructure.DefaultView.Table.Rows)
            {
                string temp = tableItem["MainTable"].ToString();
                if (this.comboBoxViewSelect.Properties.Items.Contains(temp) == false)
                {
                    this.comboBoxViewSelect.Properties.Items.Add(temp);
                    this.comboBoxEditMasterTable.Properties.Items.Add(temp);
                }
            }
        }

        /// <summary>
        /// Both filter lists start with a blank entry, then get every filter whose ViewName exactly
        /// matches the selected view, compared case-sensitively.
        /// </summary>
        private void buildFilterSets()
        {
            this.repositoryItemComboBox13.Items.Clear();
            this.repositoryItemComboBox13.Items.Add("");
            this.comboBoxEditFilterSet.Properties.Items.Clear();
            this.comboBoxEditFilterSet.Properties.Items.Add(""); 
            foreach (DataRow rowItem in this.filterSets.DefaultView.Table.Rows)
            {
                if (this.comboBoxViewSelect.Text == rowItem["ViewName"].ToString())
                {
                    this.repositoryItemComboBox13.Items.Add(rowItem["Filter"].ToString());
                    this.comboBoxEditFilterSet.Properties.Items.Add(rowItem["Filter"].ToString());
                }
            }
        }

        private void buildMajorDataFilterSets()
        {
            this.repositoryItemComboBox16.Items.Clear();
            this.repositoryItemComboBox16.Items.Add("");
            // This return comes after repositoryItemComboBox16 is cleared but before the
            // major-data combo is cleared. With no master table, the grid list holds only the
            // blank entry and the combo keeps its earlier items.
            if (this.comboBoxEditMasterTable.Text == string.Empty) return;
            this.comboBoxEditMajorDataFilterSet.Properties.Items.Clear();
            this.comboBoxEditMajorDataFilterSet.Properties.Items.Add(""); 
            foreach (DataRow rowItem in this.recordSets.DefaultView.Table.Rows)
            {
                if (rowItem["ViewName"].ToString() == this.comboBoxEditMasterTable.Text)
                {
                    this.repositoryItemComboBox16.Items.Add(rowItem["RecordSet"].ToString());
                    this.comboBoxEditMajorDataFilterSet.Properties.Items.Add(rowItem["RecordSet"].ToString());
                }
            }

        }
        /// <summary>
        /// The browse view is built for the new selection before the master-table combo is set to
        /// the same name.
        /// </summary>
        private void comboBoxViewSelect_SelectedValueChanged(object sender, System.EventArgs e)
        {
            this.BuildBrowseView();
            this.comboBoxEditMasterTable.Text = this.comboBoxViewSelect.Text; 
        }

        /// <summary>
        /// Shows a status message, replaces browseDB with an empty metadata object when no view is
        /// selected, and calls BuildDataSetView(true, -1, ""). It then limits AnalysisTable to rows
        /// whose SourceView equals the selection, with single quotes doubled, binds that to grid 7
        /// and applies SetFilters.
        /// </summary>
        private void BuildBrowseView()
        {
            this.statusBar1.Text = "Loading source data...";
            if (this.comboBoxViewSelect.Text == string.Empty)
            {
                this.browseDB = new BusinessHybrid.Entities.DatabaseMetadataEntities();
            }
 
            this.BuildDataSetView(true,-1,"");
            this.AnalysisTable.DefaultView.RowFilter = "SourceView = '" + this.comboBoxViewSelect.Text.Replace("'", "''") + "'"; 
            this.setGrid7DataSource(this.AnalysisTable.DefaultView);
            this.SetFilters();

            this.statusBar1.Text = "";
        }
        /// <summary>
        /// Builds selectStatement as "USE [db];SELECT TOP n * FROM view", then adds a LEFT JOIN for
        /// each mapping row whose MainTable equals the selected view and, when the row has one, a
        /// second join for its sub-related table. The view name goes into the SQL unquoted.
        /// </summary>
        private void BuildTableView(bool buildPullDownControls)
        {
            if (this.comboBoxViewSelect.Text == string.Empty) return;
            if (buildPullDownControls)
            {
                // When pull-down controls are rebuilt, ViewFieldXref is reset and ViewTableNames
                // starts with the view, followed by each related and sub-related name before any
                // alias is applied, so a table can appear more than once.
                this.buildFilterSets();
                this.ViewFieldXref = new System.Collections.ArrayList();
                this.ViewTableNames = new System.Collections.ArrayList();
                ViewTableNames.Add(this.comboBoxViewSelect.Text);
            }
            // TOP takes the numeric box's value; a value of 100 limits the result to 100 rows.
            this.selectStatement = "USE " + QuoteName(this.comboSourceDataBase.Text) + ";SELECT TOP " + this.numericUpDownRecords.Value.ToString() + "  * FROM " + this.comboBoxViewSelect.Text + " ";

            string tempFirstKey = ""; 
            string tempRelatedKeys = ""; 

            foreach (DataRow rowItem in this.SourceTableStructure.DefaultView.Table.Rows)
            {
                string tempMainTable = rowItem["MainTable"].ToString().Trim();
                if (tempMainTable == this.comboBoxViewSelect.Text)
                {
                    if (tempFirstKey == string.Empty)  tempFirstKey = rowItem["MainTableKey"].ToString().Trim(); 
                    string tempRelatedTable = rowItem["RelatedTable"].ToString().Trim();
                    string tempSubRelatedTable = rowItem["SubRelatedTable"].ToString().Trim();
                    if (tempRelatedTable != string.Empty)
                    {
                        if (buildPullDownControls)
                        {
                            ViewTableNames.Add(tempRelatedTable); 
                        }
                        string tempTableName = tempRelatedTable;
                        int i = 0; 
                        // Adding ';' to the end of the list and searching for ";name;" matches
                        // whole names only, so "Customer" is not confused with "CustomerType". Two
                        // rows relating Orders to Customer give "LEFT JOIN Customer ON ..." and
                        // then "LEFT JOIN Customer AS Customer1 ON ... = Customer1.key", and the
                        // list becomes ";Customer;Customer1".
                        while ((tempRelatedKeys + ";").IndexOf(";" + tempRelatedTable + ";") > -1)
                        {
                            i++;
                            tempRelatedTable = rowItem["RelatedTable"].ToString().Trim() + i.ToString();
                            tempTableName = rowItem["RelatedTable"].ToString().Trim() + " AS " + rowItem["RelatedTable"].ToString().Trim() + i.ToString(); 
                        }

                        this.selectStatement = this.selectStatement + "LEFT JOIN " + tempTableName + " ON " + tempMainTable + "." + this.KeyToUse(rowItem["MainTableKey"].ToString(), rowItem["MainTableKeyFormula"].ToString()) + " = " + tempRelatedTable + "." + this.KeyToUse(rowItem["RelatedTableKey"].ToString(), rowItem["RelatedTableKeyFormula"].ToString()) + " ";
                        tempRelatedKeys = tempRelatedKeys + ";" + tempRelatedTable; 
                        if (tempSubRelatedTable != string.Empty)
                        {
                            if (buildPullDownControls)
                            {
                                ViewTableNames.Add(tempSubRelatedTable); 
                            }
                            tempTableName = tempSubRelatedTable; 
                            i = 0; 
                            while ((tempRelatedKeys + ";").IndexOf(";" + tempSubRelatedTable + ";") > -1)
                            {
                                i++;
                                tempSubRelatedTable = rowItem["SubRelatedTable"].ToString().Trim() + i.ToString();
                                tempTableName = rowItem["SubRelatedTable"].ToString().Trim() + " AS " + rowItem["SubRelatedTable"].ToString().Trim() + i.ToString();
                            }

                            // The sub-related join starts from the related table's
                            // RelatedToSubRelatedKey, cut at ';' because the formula is empty, on
                            // the related table's alias (possibly Customer1). Its alias is chosen
                            // against the same list as the related tables.
                            this.selectStatement = this.selectStatement + "LEFT JOIN " + tempTableName + " ON " + tempRelatedTable + "." + this.KeyToUse(rowItem["RelatedToSubRelatedKey"].ToString(), "") + " = " + tempSubRelatedTable + "." + this.KeyToUse(rowItem["SubRelatedTableKey"].ToString(),rowItem["SubRelatedTableKeyFormula"].ToString()) + " ";
                            tempRelatedKeys = tempRelatedKeys + ";" + tempSubRelatedTable; 
                        }

                    }
                }
            }
            // tempFirstKey is the raw MainTableKey of the first matching row, expected in the
            // "column;type;length" form the pull-downs produce. For example, "OrderNo;int;" gives
            // "WHERE Orders.OrderNo > -1".
            if ((tempFirstKey != string.Empty))   this.selectStatement = this.selectStatement + " WHERE " + this.comboBoxViewSelect.Text + "." + tempFirstKey.Substring(0, tempFirstKey.IndexOf(";")) + " > -1"; 

            // Every call loads into a new browseDB. Grid 3 is rebound only when pull-down controls
            // are built; otherwise the rows are left in browseDB.
            this.browseDB = new BusinessHybrid.Entities.DatabaseMetadataEntities();
            this.browseDB.ConnectionString = this.textSourceConnection.Text;
            this.browseDB.MasterEntity.LoadFromSql(this.selectStatement, null, CommandType.Text);
            if (buildPullDownControls) this.setGrid3DataSource(this.browseDB.MasterEntity.DefaultView);
        }
    }
}
