/*
 * Moves data from a source database into the target schema. ConvertDataRow takes one source row
 * and records its key values through SetCurrentKeys. It then walks the mapping grid and sends each
 * mapped field to GetSpecialInstructionsAndUpdate or UpdateProficio, or holds supplemental
 * mappings for UpdateProficioSuppl, which builds and saves supplemental rows after the plain
 * fields are done. Special conversion text is a chain of '<...>' instructions that
 * applySpecialInstructions runs in order, each getting the previous result. GetTermID and
 * addRelation look up or create rows through the shared netTerm and netRelate entities, and
 * GetOtherTableKey follows a named DataSet relation to read a field from a related table.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormConversionMapping : Form
    {

        #region Term Stuff

        /// <summary>
        /// Returns -1 when the source ALT_TERMS table has no row with that lexicon_key. Otherwise
        /// it returns the term_id of the netTerm row whose name matches exactly, or inserts a new
        /// term whose id is argusTermID + addTo and returns that id. For example, argusTermID 42
        /// with addTo 5000 creates a term with id 5042, while an existing term keeps its own id and
        /// addTo is ignored.
        /// </summary>
        private int GetTermID(int argusTermID, DataRow lexiconTableRow, int addTo)
        {

            // gets proficio term id for argus term id.  first get term name from arugs then find the term by name in proficio.  Then
            // return proficio id

            int proficioID = argusTermID;

            // A fresh metadata entity on the source connection reads the source term row. The
            // database name is bracketed with any ']' doubled, so the USE statement names a single
            // database.
            DatabaseMetadataEntities Metadata = new DatabaseMetadataEntities();
            Metadata.ConnectionString = textSourceConnection.Text;
            Metadata.MasterEntity.LoadFromSql("use [" + comboSourceDataBase.Text.Replace("]", "]]") + "];" + "SELECT  * FROM [ALT_TERMS] WHERE [lexicon_key] = " + argusTermID, null);


            if (Metadata.MasterEntity.DefaultView.Count > 0)
            {
                // Only the first source row is used, and its term text is the key for finding the
                // target term by exact name.
                string nameOfTerm = Metadata.MasterEntity.DefaultView[0]["term"].ToString();
                netTerm.Where.Term.Value = nameOfTerm;
                netTerm.Where.Term.Operator = WhereParameter.Operand.Equal;
                // netTerm is shared form state: the filter set just above decides which rows this
                // load brings in and which row the Save below writes.
                netTerm.Query.Load();

                if (netTerm.DefaultView.Count > 0)
                {
                    proficioID = (int)netTerm.DefaultView[0]["term_id"];
                    // The lexicon text is lowercased before the search, so 'clt' in any case and
                    // anywhere in the value counts as already marked. Only unmarked terms are
                    // changed and saved.
                    if (netTerm.DefaultView[0]["lexicon"].ToString().ToLower().IndexOf("clt") == -1)
                    {
                        // mark term as clt if not already
                        if (netTerm.DefaultView[0]["lexicon"].ToString().Trim() == string.Empty)
                        {
                            // An empty or all-blank lexicon becomes exactly CLT.
                            netTerm.DefaultView[0]["lexicon"] = "CLT";
                        }
                        else
                        {
                            // A non-blank lexicon keeps its text and gets the suffix, so 'ABC' is
                            // saved as 'ABC --CLT'.
                            netTerm.DefaultView[0]["lexicon"] = netTerm.DefaultView[0]["lexicon"].ToString() + " --CLT";
                        }
                        netTerm.Save();
                    }
                }
                else
                {
                    // The new id is offset by addTo and is written explicitly, which is why
                    // identity_insert is switched on in the same batch before the INSERT.
                    proficioID += addTo;
                    // The insert goes through a raw SqlCommand on netTerm's connection string
                    // instead of the entity, on a connection this method opens and closes itself.
                    SqlConnection con = new SqlConnection(netTerm.ConnectionString);
                    con.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    // Every text value is wrapped in single quotes with embedded quotes doubled.
                    // cn receives the lexicon row's term_type, department and note come from
                    // lexiconTableRow, language comes from the source term row, record gets a new
                    // GUID, addedby is the fixed CONV marker and addeddate is the local time as
                    // text.
                    string stry = "set identity_insert net_term on;INSERT INTO [net_term] ([term],[term_id],[scope_note],[appr_term],[see_ref],[cn],[lexicon],[see_also],[department],[language],[record],[note],[addedby],[addeddate],[changedby],[changeddate]) " +
                        "VALUES ('" +
                        // name  -- required
                         nameOfTerm.Replace("'", "''") +
                         "', " +
                         // id  -- not required if identity, but required if user id
                        proficioID.ToString() +
                        ",'', " + // scope note -- not required
                        "'','',"  + // appr term and see ref -- not required
                        "'" + lexiconTableRow["term_type"].ToString().Replace("'", "''") + "', " + // term type col in sqlserver -- required
                        "'CLT'," + // put term into custodial lexicon
                         "'','" +  // see also -- not required
                        lexiconTableRow["Department"].ToString().Replace("'", "''") + "','"  + // department col in sqlserver -- required
                        Metadata.MasterEntity.DefaultView[0]["Language"].ToString().Replace("'", "''") + "','" + // Language - required
                        Guid.NewGuid() + "', '" + // record - required
                        lexiconTableRow["Info"].ToString().Replace("'", "''") +  "'," + // note -- col in sqlserver required
                        "'CONV','" + // added by -required
                        DateTime.Now.ToString() + // add date -required 
                        "','" +  // changed by -- not required
                        "','')";  // changed date -- not required;
                    cmd.CommandText = stry;
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
            }
            else
            {
                return -1;
            }

            return proficioID;
        }

        /// <summary>
        /// Makes sure netRelate holds a relation from term1 to term2 with the given relator, and
        /// that the third character of its class flag string is 'T'. A missing relation is added
        /// with a 16-character class string whose only 'T' is in that position. An existing one
        /// keeps its other flags and only has that position set.
        /// </summary>
        void addRelation(int term1, int term2, string relator, int addTo)
        {

            // The three filters are joined with AND, so only an exact term1, term2 and relation
            // match counts as existing; the same terms in the opposite order are a different row.
            netRelate.Where.Term1.Value = term1;
            netRelate.Where.Term1.Operator = WhereParameter.Operand.Equal;
            netRelate.Where.Term2.Value = term2;
            netRelate.Where.Term2.Operator = WhereParameter.Operand.Equal;
            netRelate.Where.Term2.Conjuction = WhereParameter.Conj.And;
            netRelate.Where.Relation.Value = relator;
            netRelate.Where.Relation.Operator = WhereParameter.Operand.Equal;
            netRelate.Where.Relation.Conjuction = WhereParameter.Conj.And;
            netRelate.Query.Load();

            if (netRelate.DefaultView.Count == 0)
            {
                // The new row is made from the view's underlying table so it has the entity's
                // columns, and Save writes it out.
                DataRow r = netRelate.DefaultView.Table.NewRow();
                r["term1"] = term1;
                r["term2"] = term2;
                r["relation"] = relator;
                r["class"] = "FFTFFFFFFFFFFFFF";
                netRelate.DefaultView.Table.Rows.Add(r);
                netRelate.Save();
            }
            else
            {
                // Only the first matching row is changed. Characters 0-1 and 3 onward are kept, so
                // 'FFFFTFFFFFFFFFFF' becomes 'FFTFTFFFFFFFFFFF'. A class string shorter than three
                // characters makes Substring throw.
                string classStr = netRelate.DefaultView[0]["class"].ToString();
                classStr = classStr.Substring(0, 2) + "T" + classStr.Substring(3);
                netRelate.DefaultView[0]["class"] = classStr;
                netRelate.Save();
            }
        }

        /// <summary>
        /// Fills CurrentKeys, keyed by target table name, with oneDataRow's key values as described
        /// by the proficioKeysXref rows whose SourceTableName matches sourceTableName, ignoring
        /// case. When several xref rows name the same target table, their values are joined with
        /// ';' in xref order, so a table keyed by a code 'A' and a number 7 ends up as 'A;7'.
        /// </summary>
        private void SetCurrentKeys(DataRow oneDataRow, string sourceTableName)
        {
            string currentProficioTable = "";
            // Setup keys
            foreach (DataRow oneRow in proficioKeysXref.DefaultView.Table.Rows)
            {
                if (sourceTableName.ToLower() == oneRow["SourceTableName"].ToString().ToLower())
                {
                    // For superfield sources the key value always comes from Sf_data, and the
                    // xref's SourceFieldName and special instructions are not used.
                    if (sourceTableName.ToLower() != "superfield")
                    {
                        string keyValue = "";
                        keyValue = oneDataRow[oneRow["SourceFieldName"].ToString()].ToString();
                        if (oneRow["SpecialInstructions"] != string.Empty)
                        {
                            // Special instructions run with SettingKeys true, key arguments of -1
                            // and empty strings, and the xref's key column and table; their result
                            // replaces the raw column value.
                            keyValue = applySpecialInstructions(oneRow["SpecialInstructions"].ToString(), keyValue, oneRow["ProficioKeyColumnName"].ToString(), -1, "", "", oneRow["ProficioTableName"].ToString(), -1, "", oneDataRow, true);
                        }
                        if (currentProficioTable == oneRow["ProficioTableName"].ToString())
                        {
                            CurrentKeys[oneRow["ProficioTableName"].ToString()] = CurrentKeys[oneRow["ProficioTableName"].ToString()] + ";" + keyValue;
                        }
                        else
                        {
                            CurrentKeys[oneRow["ProficioTableName"].ToString()] = keyValue;
                        }
                    }
                    else
                    {
                        string sfkeyValue = oneDataRow["Sf_data"].ToString();
                        if (currentProficioTable == oneRow["ProficioTableName"].ToString())
                        {
                            CurrentKeys[oneRow["ProficioTableName"].ToString()] = CurrentKeys[oneRow["ProficioTableName"].ToString()] + ";" + sfkeyValue;
                        }
                        else
                        {
                            CurrentKeys[oneRow["ProficioTableName"].ToString()] = sfkeyValue;
                        }
                    }
                }
                // This is updated on every xref row, matching or not. Only consecutive rows for
                // the same target table are joined, and the first match for a table overwrites
                // whatever an earlier call left there.
                currentProficioTable = oneRow["ProficioTableName"].ToString();
            }

        }

        /// <summary>
        /// Reads SourceFieldName from a row of another table in dataSet that is related to oneRow.
        /// The relation is found by the name SourceTableName, and oneRow's value in its first
        /// parent column is matched against its first child column. The first matching child row
        /// supplies the result; an empty string comes back when no relation has that name or no
        /// child row matches.
        /// </summary>
        private string GetOtherTableKey(DataRow oneRow, string SourceTableName, string SourceFieldName)
        {
            // user oneRow to get value of the key (tttable_id, 1), then find the row in tttable with matching key.  Then look up the field value

            DataRelation relation = dataSet.Relations[SourceTableName];
            if (relation == null)
            {
                return "";
            }
            DataTable childTable = relation.ChildTable;

            int id = -1;
            string newKey = "";
            DataRow[] rows = new DataRow[1];
            // primaryKeyInt picks the filter form: a numeric comparison, or a quoted string with
            // single quotes doubled as DataTable.Select expressions require. A parent value of
            // O'Neil gives the filter col = 'O''Neil'.
            if (primaryKeyInt == true)
            {
                id = Convert.ToInt32(oneRow[relation.ParentColumns[0].ToString()]);
                rows = childTable.Select(relation.ChildColumns[0].ToString() + " = " + id);
            }
            else
            {
                newKey = oneRow[relation.ParentColumns[0].ToString()].ToString();
                rows = childTable.Select(relation.ChildColumns[0].ToString() + " = '" + newKey.Replace("'", "''") + "'");
            }

            if (rows.Length > 0)
            {
                return rows[0][SourceFieldName].ToString();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Converts one source row. It resets RepeatFields, updates CurrentKeys, reads the primary
        /// key, and then acts on mappings for this source table that have both a target table and a
        /// target field.
        /// </summary>
        private void ConvertDataRow(string PrimaryKey, DataRow oneDataRow, string sourceTable)
        {
            RepeatFields = new ArrayList();
            SetCurrentKeys(oneDataRow, sourceTable);

            // Supplemental mappings are stored here in the order they are met, with room fixed at
            // 1000. The first null entry marks the end of the list for UpdateProficioSuppl.
            DataRow[] fieldMappingRows = new DataRow[1000];

            int keyValue = -1;
            string keyValueString = "";
            // A row with a null primary key is skipped entirely, after CurrentKeys has already
            // been updated. Decimal keys are converted to int, string keys go to keyValueString
            // and leave keyValue at -1, and any other type goes through Convert.ToInt32 with
            // keyValueString left empty.
            if (oneDataRow[PrimaryKey] is DBNull)
            {
                return;
            }
            else
            {
                if (oneDataRow[PrimaryKey] is Decimal)
                {
                    keyValue = Convert.ToInt32((decimal)oneDataRow[PrimaryKey]);
                }
                else if (oneDataRow[PrimaryKey] is string)
                {
                    keyValueString = oneDataRow[PrimaryKey].ToString();
               }
                else
                {
                    keyValue = Convert.ToInt32(oneDataRow[PrimaryKey]);
                }
            }

            bool supplementalSubClass = false;
            int supplRows = 0;

            // Grid rows are visited in their current display order, and GetDataSourceRowIndex maps
            // each one back to its AnalysisTable row, so sorting or filtering the grid changes
            // which mappings are seen and in what order.
            for (int i = 0; i < gridView7.RowCount; i++)
            {
                // check if data is mapped

                int rowIndex = gridView7.GetDataSourceRowIndex(i);

                string oneSourceTable = AnalysisTable.DefaultView[rowIndex]["SourceTableName"].ToString();
                string targetTableName = AnalysisTable.DefaultView[rowIndex]["TargetTable"].ToString();
                string targetDatabase = comboTargetDatabase.Text;
                string targetField = AnalysisTable.DefaultView[rowIndex]["TargetFieldName"].ToString();
                string specialConversion = AnalysisTable.DefaultView[rowIndex]["SpecialConversionFunction"].ToString();

                if (sourceTable.ToLower() == oneSourceTable.ToLower()
                    && targetTableName != string.Empty
                    && targetField != string.Empty)
                {
                    // Mapping anything to artifact, mstrcxt or context sets the form's
                    // CreateArchaeologyHierarchy flag, and this method never clears it.
                    if (targetTableName.ToLower() == "artifact" || targetTableName.ToLower() == "mstrcxt" || targetTableName.ToLower() == "context")
                    {
                        CreateArchaeologyHierarchy = true;
                    }
                    string suppType = AnalysisTable.DefaultView[rowIndex]["TargetSupplementalType"].ToString();
                    // Mappings with a supplemental type are not written here; they are held back
                    // and handled together after the loop.
                    if (suppType != string.Empty)
                    {
                        supplementalSubClass = true;
                        fieldMappingRows[supplRows] = AnalysisTable.DefaultView[rowIndex].Row;
                        supplRows++;
                    }
                    else
                    {
                        string sourceFieldName;
                        // A superfield source row carries one named field. The mapping applies
                        // only when the row's SF_NAME matches the mapping's SourceFieldName,
                        // ignoring case and outer spaces, and the value comes from sf_data_numeric
                        // when that is not null, otherwise from sf_data.
                        if (oneSourceTable.ToLower().IndexOf("superfield") > -1)
                        {
                            sourceFieldName = AnalysisTable.DefaultView[rowIndex]["SourceFieldName"].ToString();
                            if (oneDataRow["SF_NAME"].ToString().ToLower().Trim() != sourceFieldName.ToLower().Trim())
                            {
                                continue;
                            }
                            if (oneDataRow["sf_data_numeric"] is DBNull)
                            {
                                sourceFieldName = "sf_data";
                            }
                            else
                            {
                                sourceFieldName = "sf_data_numeric";
                            }
                        }
                        else
                        {
                            sourceFieldName = AnalysisTable.DefaultView[rowIndex]["SourceFieldName"].ToString();
                        }

                        int subField = -1;
                        // TargetSubField stays -1 when the column is null or cannot be cast to
                        // int; the empty catch swallows the cast failure.
                        try
                        {
                            if (AnalysisTable.DefaultView[rowIndex]["TargetSubField"] is DBNull)
                            {
                                subField = -1;
                            }
                            else
                            {
                                subField = (int)AnalysisTable.DefaultView[rowIndex]["TargetSubField"];
                            }
                        }
                        catch { }

                        string sourceFieldValue = "";

                        try
                        {
                            // Decimal columns turn null and zero into "0". Other decimals keep
                            // their own ToString text, such as 12.50.
                            if (oneDataRow.Table.Columns[sourceFieldName].DataType.FullName == "System.Decimal")
                            {
                                if (oneDataRow[sourceFieldName] is DBNull)
                                {
                                    sourceFieldValue = "0";
                                }
                                else
                                {
                                    if ((decimal)oneDataRow[sourceFieldName] == 0)
                                    {
                                        sourceFieldValue = "0";
                                    }
                                    else
                                    {
                                        sourceFieldValue = oneDataRow[sourceFieldName].ToString();
                                    }
                                }
                            }
                            else if (oneDataRow.Table.Columns[sourceFieldName].DataType.FullName == "System.Byte[]")
                            {
                                // Binary columns are not turned into text. The bytes go into the
                                // form's imageBlob, and the value passed on is the marker
                                // *imageblob.
                                imageBlob = (byte[])oneDataRow[sourceFieldName];
                                sourceFieldValue = "*imageblob";
                            }
                            else
                            {
                                sourceFieldValue = oneDataRow[sourceFieldName].ToString();
                                sourceFieldValue = sourceFieldValue.Replace("\t", " "); // tabs are useless
                                sourceFieldValue = sourceFieldValue.Replace("\r\n", System.Environment.NewLine);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A read error leaves sourceFieldValue empty, and the mapping below
                            // still runs with that empty value. A message is shown only while
                            // numericUpDownConvertOnly is greater than -1.
                            if (numericUpDownConvertOnly.Value > -1)
                            {
                                QuickForms.NormalMessage("Error converting a data row: " + System.Environment.NewLine + ex.Message);
                            }
                        }

                        // A mapping with special conversion text hands the raw value and every key
                        // and target detail to GetSpecialInstructionsAndUpdate. The instructions
                        // there decide what is written.
                        if (specialConversion != String.Empty)
                        {
                            GetSpecialInstructionsAndUpdate(specialConversion, sourceFieldValue, targetField, keyValue,
                                keyValueString, targetDatabase, targetTableName, subField, suppType, oneDataRow);
                        }
                        else
                        {
                            // A plain update also needs text in comboTargetDatabase.
                            // UpdateProficio is called with all of its boolean options false and
                            // an empty extra string.
                            if (targetTableName != string.Empty && targetDatabase != string.Empty && targetField != string.Empty)
                            {
                                // normal data update
                                UpdateProficio(sourceFieldValue, keyValue, keyValueString, targetDatabase, targetTableName, targetField,
                                    subField, suppType, false, false, false, false, "", oneDataRow);
                            }
                        }
                    }
                }
            }

            // Supplemental rows are built only after every plain field of this row has been
            // handled.
            if (supplementalSubClass)
            {
                UpdateProficioSuppl(keyValue, keyValueString, oneDataRow, fieldMappingRows);
            }
        }

        /// <summary>
        /// Builds supplemental records for one source row from the collected mapping rows. It first
        /// gathers each distinct 'type;table' pair, lowercased, so several fields of one type and
        /// table go into a single record. Then, for each pair whose type is known to
        /// dataDirectoryInfo, it fills one new row from all mappings of that type and saves it,
        /// unless a split or build instruction has already written rows of its own.
        /// </summary>
        private void UpdateProficioSuppl(int keyValue, string keyValueString, DataRow oneDataRow, DataRow[] MappingRows)
        {
            int supplsprocessed = 0;
            ArrayList supplementals = new ArrayList();

            foreach (DataRow oneMappingRow in MappingRows)
            {
                // The first null entry ends the list, matching the way ConvertDataRow fills the
                // array.
                if (oneMappingRow == null) { break; }
                string curSuppl = oneMappingRow["TargetSupplementalType"].ToString().ToLower() + ";" +
                    oneMappingRow["TargetTable"].ToString().ToLower();
                if (!supplementals.Contains(curSuppl))
                {
                    supplsprocessed++;
                    supplementals.Add(curSuppl);
                }
            }

            foreach (string curSuppl in supplementals)   // for each supplemental type, gather supp fields
            {
                string oneSyppl = curSuppl.Substring(0, curSuppl.IndexOf(";"));
                SortedList supplementals_table = dataDirectoryInfo.Supplementals.GetSortedList();
                // Types are looked up by their upper-cased name; a pair whose type is not in the
                // sorted list is skipped without notice.
                SupplementalType oneSupplType = (SupplementalType)supplementals_table[oneSyppl.ToUpper()];

                if (oneSupplType != null)
                {
                    string oneSupplTable = curSuppl.Substring(curSuppl.IndexOf(";") + 1).Trim();
                    // supplementalData is a form-level field, so it is replaced here for each
                    // supplemental table and all saves below go through it.
                    supplementalData = BusinessHybrid.Supplementals.SupplementalDataFactory.Create(oneSupplTable, dataDirectoryInfo);
                    supplementalData.ConnectionString = dataDirectoryInfo.ConnectionStrings[oneSupplTable];
                    // Loading a single row gives supplementalData the table's schema, so NewRow
                    // produces a row with the right columns.
                    supplementalData.Query.Top = 1;// just to get an empty one to fill with data
                    supplementalData.Query.Load();
                    DataRow newRecord = supplementalData.DefaultView.Table.NewRow();

                    // Load the key values for the supplemental

                    int tempKey = -1;
                    // getProficioKey resolves the target record key for this supplemental table
                    // into tempKey. The new row's record_id and type_nbr tie it to that record and
                    // to the supplemental type.
                    getProficioKey(keyValue, ref keyValueString, oneSupplTable, ref tempKey);
                    newRecord["record_id"] = tempKey;

                    int myType = oneSupplType.TypeNumber;
                    newRecord["type_nbr"] = myType;


                    // addOne records whether any field got a value. alreadythere is set by the
                    // uniquecatfld1 check, and once it is true it stops this record from being
                    // added.
                    bool addOne = false;

                    bool alreadythere = false;
                    // Load the field values

                    foreach (DataRow onerow in MappingRows)
                    {
                        if (onerow == null)
                        {
                            break;
                        }
                        // Mappings are matched on supplemental type only, not on target table.
                        if (onerow["TargetSupplementalType"].ToString().ToLower() == oneSyppl &&
                            OkToUpdateSuppl(oneDataRow, onerow["SpecialConversionFunction"].ToString()))
                        {
                            // The supplemental column name is the part of TargetFieldName before
                            // its first ';', so 'cat_fld1;text' targets cat_fld1. A name without
                            // ';' makes Substring throw.
                            string fieldname = onerow["TargetFieldName"].ToString().Substring(0, onerow["TargetFieldName"].ToString().IndexOf(";"));
                            string sourcefield = onerow["SourceFieldName"].ToString();
                            int subField = -1;
                            try
                            {
                                subField = (int)onerow["TargetSubField"];
                            }
                            catch { }

                            string newFieldValue = "";

                            // For date columns, special instructions run on the text first and the
                            // result is then converted. Dates before 1/1/1753, the lowest value of
                            // SQL Server's datetime type, are raised to that date. Text that will
                            // not convert leaves the column unset and does not count toward
                            // addOne.
                            if (newRecord.Table.Columns[fieldname].DataType.FullName == "System.DateTime")
                            {
                                try
                                {
                                    string foo = oneDataRow[sourcefield].ToString();
                                    if (onerow["SpecialConversionFunction"].ToString() != String.Empty)
                                    {
                                        foo = applySpecialInstructions(onerow["SpecialConversionFunction"].ToString(), foo, fieldname, keyValue,
                                            keyValueString, comboTargetDatabase.Text, onerow["TargetTable"].ToString(), subField,
                                            onerow["TargetSupplementalType"].ToString(), oneDataRow, false);
                                    }
                                    DateTime myDate = Convert.ToDateTime(foo);
                                    if (myDate >= Convert.ToDateTime("1/1/1753"))
                                    {
                                        newRecord[fieldname] = myDate;
                                        addOne = true;
                                    }
                                    else
                                    {
                                        newRecord[fieldname] = Convert.ToDateTime("1/1/1753");
                                        addOne = true;
                                    }
                                }
                                catch (Exception)
                                {
                                    // leave the date as is
                                }

                            }
                            else 
                            {
                                // Superfield rows take sf_data_numeric when it is not null, else
                                // sf_data, whatever sourcefield names. Decimal columns turn null
                                // into "0".
                                if (oneDataRow.Table.TableName.ToLower() == "superfield")
                                {
                                    if (oneDataRow["sf_data_numeric"] is DBNull)
                                    {
                                        newFieldValue = oneDataRow["sf_data"].ToString();
                                    }
                                    else
                                    {
                                        newFieldValue = oneDataRow["sf_data_numeric"].ToString();
                                    }
                                }
                                else if (newRecord.Table.Columns[fieldname].DataType.FullName == "System.Decimal")
                                {
                                    if (oneDataRow[sourcefield] is DBNull)
                                    {
                                        newFieldValue = "0";
                                    }
                                    else
                                    {
                                        newFieldValue = oneDataRow[sourcefield].ToString();
                                    }
                                }
                                else
                                {
                                    newFieldValue = oneDataRow[sourcefield].ToString();
                                }

                                if (onerow["SpecialConversionFunction"].ToString() != String.Empty)
                                {
                                    newFieldValue = applySpecialInstructions(onerow["SpecialConversionFunction"].ToString(), newFieldValue, fieldname, keyValue,
                                        keyValueString, comboTargetDatabase.Text, onerow["TargetTable"].ToString(), subField,
                                        onerow["TargetSupplementalType"].ToString(), oneDataRow, false);
                                }

                                bool boolAppend = onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<append") > -1;
                                bool boolStack = onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<stack") > -1;
                                bool boolRepeat = onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<repeat") > -1;
                                // updateField merges the new value into what newRecord already
                                // holds for this column, using the subfield and the <append,
                                // <stack and <repeat flags found in the instruction text.
                                newFieldValue = updateField(newRecord[fieldname].ToString(), subField, newFieldValue, boolAppend, boolStack, boolRepeat, false, fieldname, false);

                                if (newFieldValue.Trim() != string.Empty)
                                {
                                    addOne = true;
                                }

                                // <supplementalsplit writes one row per piece instead of a single
                                // record. The separator is the text after the 18-character tag,
                                // with quotes and '>' removed. Each piece from RedString.Split
                                // gets a copy of every column built so far in newRecord plus its
                                // own value, record_id and type_nbr. After saving, addOne is
                                // cleared and the loop ends, so later mappings of this type are
                                // not applied. An empty value just moves on to the next mapping.
                                if (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<supplementalsplit") > -1)
                                {
                                    if (newFieldValue != string.Empty)
                                    {
                                        // just update and be done
                                        string splitter = onerow["SpecialConversionFunction"].ToString().Substring(
                                            (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<supplementalsplit") + 18)).Replace("'", "").Replace("\"", "").Replace(">","").Trim();
                                        string[] values = RedString.Split(newFieldValue, splitter);
                                        foreach (string value in values)
                                        {
                                            DataRow oneRow = supplementalData.DefaultView.Table.NewRow();
                                            foreach (DataColumn col in supplementalData.DefaultView.Table.Columns)
                                            {
                                                oneRow[col.ColumnName] = newRecord[col.ColumnName];
                                            }
                                            oneRow[fieldname] = value;
                                            oneRow["record_id"] = tempKey;
                                            oneRow["type_nbr"] = myType;
                                            supplementalData.DefaultView.Table.Rows.Add(oneRow);
                                        }
                                        supplementalData.Save();
                                        addOne = false;
                                        break; // get out of for loop
                                    }
                                    continue;
                                }

                                if (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<buildsupplemental") > -1)
                                {
                                    // The instruction is first run against the text 'testing'. An
                                    // empty result, as from an <if> that yields nothing, means no
                                    // row is built.
                                    string testing = "testing";
                                    testing = applySpecialInstructions(onerow["SpecialConversionFunction"].ToString(), testing, fieldname, keyValue,
                                            keyValueString, comboTargetDatabase.Text, onerow["TargetTable"].ToString(), subField,
                                            onerow["TargetSupplementalType"].ToString(), oneDataRow, false);

                                    if (testing != string.Empty)
                                    {

                                        // get all the supplemental data
                                        string supplInstruction = onerow["SpecialConversionFunction"].ToString().Substring(
                                            (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<buildsupplemental") + 19)).Trim();
                                        // The build list is the text after the tag and one more
                                        // character, up to the next '>', with {date} replaced by
                                        // today's short date. For example, '<buildsupplemental
                                        // x;y>' yields parts x and y.
                                        supplInstruction = supplInstruction.Substring(0, supplInstruction.IndexOf(">"));
                                        supplInstruction = supplInstruction.Replace("{date}", System.DateTime.Now.ToShortDateString());
                                        string[] parts = supplInstruction.Split(';');

                                        DataRow oneRow = supplementalData.DefaultView.Table.NewRow();

                                        for (int j = 0; j < parts.Length; j++)
                                        {
                                            string partField = "";
                                            // Parts fill fixed columns by position: 0-2 go to
                                            // cat_fld1-3, 3-4 to num_fld1-2, 5-6 to dte_fld1-2, 7
                                            // to pat_fld1, 8 to mult_desc and 9 to Updatetime, and
                                            // parts past the tenth are ignored. Number and date
                                            // parts that fail to convert leave their column unset.
                                            // Part 9 is written only when the source column named
                                            // by the untrimmed part is non-empty.
                                            switch (j)
                                            {
                                                case 0:
                                                    partField = "cat_fld1";
                                                    oneRow[partField] = EvaluateExpression(parts[j].Trim(), oneDataRow, "");
                                                    break;
                                                case 1:
                                                    partField = "cat_fld2";
                                                    oneRow[partField] = EvaluateExpression(parts[j].Trim(), oneDataRow, "");
                                                    break;
                                                case 2:
                                                    partField = "cat_fld3";
                                                    oneRow[partField] = EvaluateExpression(parts[j].Trim(), oneDataRow, "");
                                                    break;
                                                case 3:
                                                    partField = "num_fld1";
                                                    try
                                                    {
                                                        oneRow[partField] = Convert.ToDecimal(EvaluateExpression(parts[j].Trim(), oneDataRow, ""));
                                                    }
                                                    catch { }
                                                    break;
                                                case 4:
                                                    partField = "num_fld2";
                                                    try
                                                    {
                                                        oneRow[partField] = Convert.ToDecimal(EvaluateExpression(parts[j].Trim(), oneDataRow, ""));
                                                    }
                                                    catch { }
                                                    break;
                                                case 5:
                                                    try
                                                    {
                                                        partField = "dte_fld1";
                                                        oneRow[partField] = Convert.ToDateTime(
                                                            FixDate(EvaluateExpression(parts[j].Trim(), oneDataRow, "")));
                                                    }
                                                    catch { }
                                                    break;
                                                case 6:
                                                    try
                                                    {
                                                        partField = "dte_fld2";
                                                        oneRow[partField] = Convert.ToDateTime(
                                                            FixDate(EvaluateExpression(parts[j].Trim(), oneDataRow, "")));
                                                    }
                                                    catch { }
                                                    break;
                                                case 7:
                                                    try
                                                    {
                                                        partField = "pat_fld1";
                                                        oneRow[partField] = Convert.ToDecimal(EvaluateExpression(parts[j].Trim(), oneDataRow, ""));
                                                    }
                                                    catch { }
                                                    break;
                                                case 8:
                                                    partField = "mult_desc";
                                                    oneRow[partField] = EvaluateExpression(parts[j].Trim(), oneDataRow, "");
                                                    break;
                                                case 9:
                                                    try
                                                    {
                                                        partField = "Updatetime";
                                                        if (oneDataRow[parts[j]].ToString() != string.Empty)
                                                        {
                                                            oneRow[partField] = Convert.ToDateTime(EvaluateExpression(parts[j].Trim(), oneDataRow, ""));
                                                        }
                                                    }
                                                    catch { }
                                                    break;
                                            }
                                        }
                                        // The built row does not copy newRecord's fields; it gets
                                        // only the part values plus record_id and type_nbr. It is
                                        // saved at once and clears addOne, though a later mapping
                                        // can set addOne again.
                                        oneRow["record_id"] = tempKey;
                                        oneRow["type_nbr"] = myType;
                                        supplementalData.DefaultView.Table.Rows.Add(oneRow);
                                        supplementalData.Save();
                                        addOne = false;
                                    }
                                }
                                else if (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<buildmainelocationsupplemental") > -1)
                                {
                                    // one supplemental row for each comma separated entry
                                    string locationInstruction = onerow["SpecialConversionFunction"].ToString().Substring(
                                        (onerow["SpecialConversionFunction"].ToString().ToLower().IndexOf("<buildmainelocationsupplemental") + 31)).Trim();
                                    // The instruction names five source columns separated by ';'.
                                    // Each column's text is split on commas, and the k-th entries
                                    // form one row: the first three are joined as 'a __b __c __'
                                    // into mult_desc, the fourth goes into dte_fld1, and the
                                    // fifth, converted to a date, into cat_fld1. Rows follow the
                                    // first column's entries, so 'Shed,Barn' gives two rows and
                                    // the other columns need at least as many entries; each row is
                                    // saved as soon as it is added.
                                    locationInstruction = locationInstruction.Substring(0, locationInstruction.IndexOf(">"));
                                    string[] locationFields = locationInstruction.Split(';');
                                    string[] firstValues = oneDataRow[locationFields[0]].ToString().Split(',');
                                    string[] secondValues = oneDataRow[locationFields[1]].ToString().Split(',');
                                    string[] thirdValues = oneDataRow[locationFields[2]].ToString().Split(',');
                                    string[] fourthValues = oneDataRow[locationFields[3]].ToString().Split(',');
                                    string[] fifthValues = oneDataRow[locationFields[4]].ToString().Split(',');

                                    for (int k = 0; k < firstValues.Length; k++)
                                    {
                                        DataRow locationRow = supplementalData.DefaultView.Table.NewRow();
                                        string description = "";
                                        description = description + firstValues[k] + " __";
                                        description = description + secondValues[k] + " __";
                                        description = description + thirdValues[k] + " __";
                                        locationRow["mult_desc"] = description;
                                        locationRow["dte_fld1"] = fourthValues[k];
                                        try
                                        {
                                            locationRow["cat_fld1"] = Convert.ToDateTime(fifthValues[k]);
                                        }
                                        catch { }
                                        locationRow["record_id"] = tempKey;
                                        locationRow["type_nbr"] = myType;
                                        supplementalData.DefaultView.Table.Rows.Add(locationRow);
                                        supplementalData.Save();
                                        addOne = false;
                                    }
                                }
                                else if (newFieldValue != string.Empty)
                                {
                                    // With exactly '<uniquecatfld1>' on cat_fld1, an existing
                                    // supplemental with the same cat_fld1, record and type marks
                                    // the record as already there, so it is still filled but never
                                    // added.
                                    if (onerow["SpecialConversionFunction"].ToString().ToLower() == "<uniquecatfld1>" && fieldname.ToLower() == "cat_fld1")
                                    {
                                        // if already existing, break, otherwise update
                                        if (IsSupplAlreadyThere(tempKey, newFieldValue, myType, oneSupplTable, dataDirectoryInfo))
                                        {
                                            alreadythere = true;
                                        }
                                    }
                                    newRecord[fieldname] = newFieldValue;
                                    addOne = true;
                                }
                            }
                        }
                    }
                    // A record is saved only when at least one field set addOne and no duplicate
                    // was found.
                    if (addOne == true && !alreadythere)
                    {
                        supplementalData.DefaultView.Table.Rows.Add(newRecord);
                        supplementalData.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Queries the given supplemental table for a row with this cat_fld1 value, record_id and
        /// type_nbr, all three joined with AND. Returns true when at least one such row exists.
        /// </summary>
        bool IsSupplAlreadyThere(int proficioKey, string newFieldValue, int typeNumber, string oneTable, DataDirectoryInfo dataDirectoryInfo)
        {
            SupplementalDataBase manMadeSysItem = BusinessHybrid.Supplementals.SupplementalDataFactory.Create(oneTable, dataDirectoryInfo);
            manMadeSysItem.ConnectionString = dataDirectoryInfo.ConnectionStrings[oneTable];
            manMadeSysItem.Where.Cat_fld1.Value = newFieldValue;
            manMadeSysItem.Where.Cat_fld1.Operator = WhereParameter.Operand.Equal;
            manMadeSysItem.Where.Record_id.Value = proficioKey;
            manMadeSysItem.Where.Record_id.Operator = WhereParameter.Operand.Equal;
            manMadeSysItem.Where.Record_id.Conjuction = WhereParameter.Conj.And;
            manMadeSysItem.Where.Type_nbr.Value = typeNumber;
            manMadeSysItem.Where.Type_nbr.Operator = WhereParameter.Operand.Equal;
            manMadeSysItem.Where.Type_nbr.Conjuction = WhereParameter.Conj.And;

            manMadeSysItem.Query.Load();
            if (manMadeSysItem.DefaultView.Count > 0)
            {
                return true;
            }
            return false;
        }

        bool OkToUpdateSuppl(DataRow oneDataRow, string specialInstructions)
        {
            if (specialInstructions == string.Empty)
            {
                return true;
            }
            return true;
        }

        /// <summary>
        /// Runs a chain of '&lt;...&gt;' instructions over a value. The text is split at every
        /// '&gt;', and each non-empty piece gets its '&gt;' back before applyEachSpecialInstruction
        /// handles it, taking the previous result as input. For example, '&lt;if
        /// A&gt;&lt;stack&gt;' becomes '&lt;if A&gt;' and then '&lt;stack&gt;', and the trailing
        /// empty piece is skipped. A '&gt;' inside one instruction would split it in two.
        /// </summary>
        private string applySpecialInstructions(string specialInstructions, string sourceFieldvalue, 
            string fieldName, int keyValue, string keyValueString, 
            string targetDatabase, string targetTable, int targetSubField, string targetSuppType, DataRow oneDataRow, bool SettingKeys)
        {
            //			<if [ARM_CONNECTION.CONNTYPE] = 5><constructionref [blank];[ARM_CONNECTION.CONNDATE]><dependencies [ARM_CONNECTION.CONNINITTAKENBY]><dependencies type=2>

            if (specialInstructions == string.Empty)
            {
                // Empty instructions return the value unchanged.
                return sourceFieldvalue;
            }

            string[] instructions = specialInstructions.Split('>');

            string moddedResponse = sourceFieldvalue;
            foreach (string oneInstruction in instructions)
            {
                if (oneInstruction != string.Empty)
                {
                    moddedResponse = applyEachSpecialInstruction(oneInstruction + ">", moddedResponse, fieldName, keyValue, keyValueString, targetDatabase, targetTable, targetSubField, targetSuppType, oneDataRow, SettingKeys);
                    // A piece containing <if that yields an empty string stops the chain and
                    // returns empty. The buildsupplemental check relies on this to skip building
                    // its row.
                    if (oneInstruction.IndexOf("<if") > -1)
                    {
                        if (moddedResponse == string.Empty)
                        {
                            return "";
                        }
                    }
                }
            }
            return moddedResponse;
        }
        #endregion
    }
}
