/*
 * Builds the normalization cross-reference for one directory, a table of rows that each map a
 * source table and field (or subfield) to a destination table and field, and shows it in a grid.
 * CreateXref empties NormalizationXref and fills it in a fixed sequence: override rows, rows from
 * AllMappedFields (some split into subfield rows by needsSpecialConversion), supplemental rows,
 * bypass rows for tables not being migrated, catch-all rows for unmapped default fields, "no
 * destination" companion rows, and library or archives extras. One counter is passed by ref
 * through every stage and helper, so each new row takes the next record_id in the order the stages
 * run. The finished table is audited row by row with DuplicateMappingFound, bound to the grid, and
 * the user sees either the list of duplicate destinations or a success message.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Alvavik.UpgradeTables;

using AMS.Form;
using Alvavik.WinUIControls;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Forms
{
    public partial class FormMigrationWizard : XtraForm
    {
  /// <summary>
  /// Rebuilds NormalizationXref from scratch for the given directory name. Later stages search rows
  /// added by earlier ones (the catch-all stage skips already mapped sources, the library stage
  /// skips existing source fields), so reordering the stages changes which rows get created.
  /// </summary>
  private void CreateXref(string directory)
        {
            // A client system id of 0 or below stops the build before anything is cleared, so the
            // grid and table keep whatever a previous run produced.
            if (Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID < 1)
            {
                QuickForms.NormalMessage("You need to have valid Product Key to migrate your data.  Please obtain one from Re:discovery Software, Inc.");
                return;
            }

            // NormalizationXref.DefaultView.Table is NormalizationXref itself, so every run starts
            // from an empty cross-reference while keeping its columns.
            NormalizationXref.DefaultView.Table.Rows.Clear();

            // DirectorytoMap picks whose mapping rows are read, while `directory` still supplies
            // the two-letter code, the migrate flags and the defaults path. Example: directory "A"
            // with LikeDirectory "B" whose Name is "Fine Arts" reads B's mapped and supplemental
            // rows and gets style ModelPrefix + "Fine_Arts".
            String DirectorytoMap = directory;
            String DirectoryLike = getDirectoryField(directory, "LikeDirectory");
            String DirectoryType = getDirectoryField(directory, "ProficioDirectoryType");
            // Spaces in the directory name become underscores when the style name is formed.
            String DirectoryStyle = ModelPrefix + getDirectoryField(DirectorytoMap, "Name").Replace(" ","_");
            if (DirectoryLike != string.Empty)
            {
                DirectoryStyle = ModelPrefix + getDirectoryField(DirectoryLike, "Name").Replace(" ", "_");
            }
            if (DirectoryLike != string.Empty)
            {
                DirectorytoMap = DirectoryLike;
            }
            // Shared record_id source for every row added below and in the helpers that take it by
            // ref.
            int counter = 0;

            // first add items from begin special overriden Xrefs...
            AddXrefOverrides(directory, DirectoryType, DirectoryStyle, ref counter);
            // now add items from maped fields
            SetUpMappedFields();

            // Only mapped-field rows for DirectorytoMap count, and only when MigrateTable approves
            // the source table for the real directory being built.
            foreach (DataRow oneRow in AllMappedFields.DefaultView.Table.Rows)
            {
                if (oneRow["directory"].ToString() == DirectorytoMap)
                {
                    if (MigrateTable(directory, SubModule2Table(oneRow["SourceTable"].ToString())))
                    {
                        // check for fields, use - order 0 1 2 3 (as following field orders)
                        if (needsSpecialConversion(oneRow, ref counter, directory, DirectoryStyle, DirectoryType))
                        {
                            // needsSpecialConversion has already added its own subfield rows, or
                            // has deliberately added none, so the plain one-to-one row must not be
                            // added as well.
                            continue;
                        }


                        // Plain one-to-one row: the whole source field goes to the destination
                        // field, marked by subfield index -1 on both sides instead of the 0 to 3
                        // indexes used by split rows.
                        DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = DirectoryStyle;
                        // The source side goes through SubModule2TableVisual while the destination
                        // side goes through SubModule2Table, so the two table names in a row can
                        // differ for the same input.
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = -1;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString()); ;
                        // A destination label containing "don't map" in any letter case sends the
                        // field to No_destination_field, which later excludes the row from
                        // companion rows and from the duplicate audit.
                        if (oneRow["DestinationLabel"].ToString().ToLower().IndexOf("don't map")>-1)
                        {
                            NewRow["DestinationField"] = "No_destination_field";
                        }
                        else
                        {
                        NewRow["DestinationField"] = oneRow["DestinationField"].ToString();
                        }
                        NewRow["DestinationSubfieldIndex"] = -1;
                        // Any mapped field whose source name is "artist" in any letter case gets
                        // this translation rule.
                        if (oneRow["SourceField"].ToString().ToLower() == "artist")
                        {
                            NewRow["TranslationRules"] = "<Translate Type=\"SlashDash2RFMArtist\"/>";
                        }
                        // Runs after the artist rule, so for a SpecialConversion row the rules
                        // from getXrefRules replace it. Only SpecialConversion rows that
                        // needsSpecialConversion declined (other directory types or other fields)
                        // reach this point.
                        if (oneRow["DestinationFieldFmt"].ToString() == "SpecialConversion")
                        {
                            NewRow["TranslationRules"] = getXrefRules(DirectoryType, oneRow["DestinationField"].ToString(), SubModule2Table(oneRow["DestinationTable"].ToString()));
                            NewRow["DestinationSubfieldIndex"] = getXrefIndex(DirectoryType, oneRow["DestinationField"].ToString(), SubModule2Table(oneRow["DestinationTable"].ToString()));
                        }

                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                }
            }

            // Supplemental mappings become rows with "Multrel" on both sides and empty field
            // names, carrying the source and target supplemental numbers instead. The empty
            // DestinationField keeps them out of the duplicate audit.
            foreach (DataRow oneRow in SupplementalTable.DefaultView.Table.Rows)
            {
                if (oneRow["directory"].ToString() == DirectorytoMap)
                {
                    // Rows whose target caption is "**unused**", compared without regard to case,
                    // produce no mapping.
                    if (oneRow["TargetSupplementalCaption"].ToString().ToLower() !="**unused**")
                    {
                    DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                    NewRow["record_id"] = counter;
                    counter++;
                    NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                    NewRow["CustomizationType"] = "NonCustom";
                    NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                    NewRow["CustomCollectionSubStyles"] = DirectoryStyle;
                    NewRow["SourceTable"] = "Multrel";
                    NewRow["SourceSubfieldIndex"] = -1;
                    NewRow["DestinationTable"] = "Multrel";
                    NewRow["DestinationSubfieldIndex"] = -1;
                    NewRow["SourceField"] = "";
                    NewRow["DestinationField"] = "";
                    NewRow["SourceSupplemental"] = oneRow["SourceSupplementalNumber"];
                    NewRow["DestinationSupplemental"] = oneRow["TargetSupplementalNumber"];

                    NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                }
            }

            // now add items from the defaults table
            DataRow[] SearchRes;

            // Located once here and used by every defaults read in the catch-all stage below.
            String defaultsPath = FindTable(getDirectoryField(directory, "Path"), "defaults");

            // Every table of this directory flagged not to migrate gets one row with
            // DestinationField "Bypass_Table"; this loop trims the stored directory name before
            // comparing.
            foreach (DataRow oneRow in MigrateTables.DefaultView.Table.Rows)
            {
                if ((oneRow["directory"].ToString().Trim() == directory) && (!(bool)oneRow["MigrateTable"]))
                {
                    DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                    NewRow["record_id"] = counter;
                    counter++;
                    NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                    NewRow["CustomizationType"] = "NonCustom";
                    NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                    NewRow["CustomCollectionSubStyles"] = DirectoryStyle;
                    NewRow["SourceTable"] = SubModule2Table(oneRow["TableName"].ToString());
                    NewRow["SourceField"] = "";
                    NewRow["SourceSubfieldIndex"] = -1;
                    NewRow["DestinationTable"] = SubModule2Table(oneRow["TableName"].ToString());
                    NewRow["DestinationField"] = "Bypass_Table";
                    NewRow["DestinationSubfieldIndex"] = -1;
                    NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                }
            }

            // Catch-all stage: for migrated tables named objects, group, series, fileunit or
            // biblio (compared lower-case), each defaults field that no row maps yet gets a row
            // sending it to categ_21.
            foreach (DataRow oneRow in MigrateTables.DefaultView.Table.Rows)
            {
                    String thisDirectory = oneRow["directory"].ToString();
                    String thisTableName = oneRow["tableName"].ToString().ToLower();
                    Boolean shouldMigrateTable = (Boolean)oneRow["MigrateTable"];

                    if (thisDirectory == directory &&
                        shouldMigrateTable)
                    {
                        if (thisTableName == "objects" || thisTableName == "group" ||
                        thisTableName == "series" ||
                        thisTableName == "fileunit" || thisTableName == "biblio")
                        {
                            // A fresh reader on the defaults table is opened for each qualifying
                            // table, filtered by the lower-cased database column.
                            TableInterface Ti = new TableInterface(defaultsPath, "defaults");
                            DataTable table = new DataTable();
                            try
                            {
                            table = Ti.Select("select * from defaults where lower(database) = '" + thisTableName + "'");
                            }
                            catch
                            {
                                // Returning here skips the companion, library, archives and audit
                                // stages and the grid refresh; rows added so far stay in
                                // NormalizationXref but are not shown.
                                QuickForms.NormalMessage("Unable to open a required Visual Re:discovery file." + Environment.NewLine + "This is probably due to a user running Visual Re:discovery.");
                                return;
                            }
                            table = FixDuplicates(table);

                            foreach (DataRow tableRow in table.DefaultView.Table.Rows)
                            {
                                // Fields that IsRealVisualField rejects get no catch-all row.
                                if (IsRealVisualField(tableRow["database"].ToString(), tableRow["field_name"].ToString()))
                                {
                                    // categ_21 is the catch-all destination itself, so it is never
                                    // routed to itself.
                                    if (tableRow["field_name"].ToString().ToLower().Trim() != "categ_21")
                                    {
                                        // now look to see if this field is needed for insert
                                        String SearchStr = "sourcetable = '" + tableRow["database"].ToString().Trim() + "' and sourcefield = '" + tableRow["field_name"].ToString().Trim() + "'";
                                        // Makes Select ignore letter case, so "Objects" matches
                                        // "objects"; the setting stays on the table and also
                                        // governs the later Select calls in AddOneLibraryField and
                                        // DuplicateMappingFound.
                                        NormalizationXref.CaseSensitive = false;
                                        SearchRes = NormalizationXref.Select(SearchStr);

                                        // A field is added only when no existing row has this
                                        // source table and field, including catch-all rows added
                                        // earlier in this same loop.
                                        if (SearchRes.Length == 0)
                                        {
                                            DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                                            NewRow["record_id"] = counter;
                                            counter++;
                                            NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                                            NewRow["CustomizationType"] = "NonCustom";
                                            NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                                            NewRow["CustomCollectionSubStyles"] = DirectoryStyle;
                                            NewRow["SourceTable"] = tableRow["database"].ToString();
                                            NewRow["SourceField"] = tableRow["field_name"].ToString();
                                            NewRow["SourceSubfieldIndex"] = -1;
                                            NewRow["DestinationTable"] = GetProficioTableName(DirectoryType, tableRow["database"].ToString());
                                            NewRow["DestinationField"] = "categ_21";
                                            NewRow["DestinationSubfieldIndex"] = -1;
                                            // The row keeps the source field name in SourceField
                                            // and asks for the AppendFieldNameAndData translation
                                            // when sending it to categ_21.
                                            NewRow["TranslationRules"] = "<Translate Type=\"AppendFieldNameAndData\"/>";

                                            NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                                        }
                                    }
                                }
                            }
                        }
                    }
            }

            // Now walk through the Xref table and add NoDestinationMapping entries where needed.
            ArrayList ModifiedRows = new ArrayList();
            // Rows are collected in ModifiedRows and added after the loop because adding to a
            // DataTable's Rows while a foreach walks it makes the enumerator throw.
            foreach (DataRow oneRow in NormalizationXref.DefaultView.Table.Rows)
            {
                // CreateXrefNoDestination decides which rows need a companion; the three checks
                // below then exclude catch-all, bypass and no-destination rows, compared trimmed
                // and lower-case.
                if (CreateXrefNoDestination(oneRow))
                {
                    if (oneRow["DestinationField"].ToString().ToLower().Trim() != "categ_21")
                    {
                        if (oneRow["DestinationField"].ToString().ToLower().Trim() != "bypass_table")
                        {
                            if (oneRow["DestinationField"].ToString().ToLower().Trim() != "no_destination_field")
                            {
                                // The companion reuses the row's destination field as its source
                                // field, keeps both table names and sends it to
                                // No_Destination_field. Example: a row with SourceTable "objects"
                                // and DestinationField "title" yields a row with SourceTable
                                // "objects", SourceField "title", DestinationField
                                // "No_Destination_field"; translation rules are not copied.
                                DataRow NDRow = NormalizationXref.DefaultView.Table.NewRow();
                                NDRow["record_id"] = counter;
                                counter++;
                                NDRow["clientsystemid"] = oneRow["clientsystemid"];
                                NDRow["CustomizationType"] = oneRow["CustomizationType"];
                                NDRow["CollectionStyles"] = oneRow["CollectionStyles"];
                                NDRow["CustomCollectionSubStyles"] = oneRow["CustomCollectionSubStyles"];
                                NDRow["SourceTable"] = oneRow["SourceTable"];
                                NDRow["SourceField"] = oneRow["DestinationField"];
                                NDRow["DestinationTable"] = oneRow["DestinationTable"];
                                NDRow["DestinationField"] = "No_Destination_field";
                                NDRow["DestinationSubfieldIndex"] = -1;
                                NDRow["SourceSubfieldIndex"] = -1;
                                ModifiedRows.Add(NDRow);
                            }
                        }
                    }
                }
            }
            // Appending after the walk means companion rows are never themselves checked for
            // companions.
            for (int i = 0; i < ModifiedRows.Count; i++)
            {
                DataRow AddMe = (DataRow)ModifiedRows[i];
                NormalizationXref.DefaultView.Table.Rows.Add(AddMe);
            }

            // Now add in the custom code stuff for the Library and Archives directory types
            AddLibraryOverrides(directory, DirectoryType, DirectoryStyle, ref counter);
            AddArchivesOverrides(directory, DirectoryType, DirectoryStyle, ref counter);

            // now audit for duplicates...
            String duplicatedEntries = "";
            int dupCounter = 0;
            // Every row of a duplicate group is reported, so two rows sharing a destination add
            // two lines and make dupCounter 2.
            foreach (DataRow oneRow in NormalizationXref.DefaultView.Table.Rows)
            {
                if (DuplicateMappingFound(oneRow))
                {
                    duplicatedEntries = duplicatedEntries + "Duplicate Mapping for table: " +
                        oneRow["DestinationTable"].ToString().Trim() +
                        " field: " + oneRow["DestinationField"].ToString().Trim() + Environment.NewLine;
                    dupCounter++;
                }
            }

            // now refresh grid...
            gridNormalizationCrossReference.DataSource = NormalizationXref.DefaultView;
            gridNormalizationCrossReference.Refresh();

            // Duplicates are reported but not removed; the rows stay in the table either way.
            if (dupCounter > 0)
            {
                QuickForms.NormalMessage(duplicatedEntries);
            }
            else
            {
                QuickForms.NormalMessage("Cross-reference mappings created");
            }
        }

        /// <summary>
        /// Returns true when CreateXref must skip its plain row for this mapped field. It only acts
        /// on SpecialConversion rows in "art" or "archives" directories (any letter case), where it
        /// either splits one source field into several subfield rows or, when the destination does
        /// not match the expected name, adds nothing at all. Every row it adds takes the next
        /// counter value.
        /// </summary>
        private Boolean needsSpecialConversion(DataRow oneRow, ref int counter, string directory, string dirStyle, string dirType)
        {
            // Mapped rows without the SpecialConversion format are always left to the caller.
            if (oneRow["DestinationFieldFmt"].ToString() != "SpecialConversion")
            {
                return false;
            }

            // Other directory types fall through so the caller builds a plain row with
            // getXrefRules and getXrefIndex.
            if (dirType.ToLower() != "art" && dirType.ToLower() != "archives")
            {
                return false;
            }

            if (dirType.ToLower() == "art")
            {
                // Art "class": source subfields 0, 1, 2 and 3 go to class, categ_2, phase and
                // context respectively, all as whole destination fields (index -1).
                if (oneRow["SourceField"].ToString().ToLower() == "class")
                {
                    if (oneRow["DestinationField"].ToString().ToLower() == "class")
                    {
                        DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 0;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "class";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 1;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "categ_2";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 2;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "phase";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 3;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "context";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                    // Reached whether or not the destination was "class", so a class source mapped
                    // elsewhere produces no row at all.
                    return true;
                }
                // Art "categ_1": source subfield 0 goes to categ_1 and subfield 1 to categ_3.
                if (oneRow["SourceField"].ToString().ToLower() == "categ_1")
                {
                    if (oneRow["DestinationField"].ToString().ToLower() == "categ_1")
                    {
                        DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 0;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "categ_1";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 1;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "categ_3";
                        NewRow["DestinationSubfieldIndex"] = -1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                    // As for class, a categ_1 source with another destination is dropped without a
                    // row.
                    return true;
                }
            }

            if (dirType.ToLower() == "archives")
            {
                // Archives "history" mapped to "abstract": subfields 0 and 1 go to abstract
                // subfields 0 and 1, and subfields 2 and 3 go to history subfields 0 and 1.
                if (oneRow["SourceField"].ToString().ToLower() == "history")
                {
                    if (oneRow["DestinationField"].ToString().ToLower() == "abstract")
                    {
                        DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 0;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "abstract";
                        NewRow["DestinationSubfieldIndex"] = 0;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 1;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "abstract";
                        NewRow["DestinationSubfieldIndex"] = 1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 2;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "history";
                        NewRow["DestinationSubfieldIndex"] = 0;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 3;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "history";
                        NewRow["DestinationSubfieldIndex"] = 1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                    // A history source with any other destination is skipped with no row.
                    return true;
                }
                // Archives "contents" mapped to "find_aids": subfields 0 and 1 go to find_aids 0
                // and 1, and subfields 2 and 3 go to contents 0 and 1.
                if (oneRow["SourceField"].ToString().ToLower() == "contents")
                {
                    if (oneRow["DestinationField"].ToString().ToLower() == "find_aids")
                    {
                        DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 0;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "find_aids";
                        NewRow["DestinationSubfieldIndex"] = 0;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 1;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "find_aids";
                        NewRow["DestinationSubfieldIndex"] = 1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 2;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "contents";
                        NewRow["DestinationSubfieldIndex"] = 0;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                        NewRow = NormalizationXref.DefaultView.Table.NewRow();
                        NewRow["record_id"] = counter;
                        counter++;
                        NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                        NewRow["CustomizationType"] = "NonCustom";
                        NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                        NewRow["CustomCollectionSubStyles"] = dirStyle;
                        NewRow["SourceTable"] = SubModule2TableVisual(oneRow["SourceTable"].ToString());
                        NewRow["SourceField"] = oneRow["SourceField"].ToString();
                        NewRow["SourceSubfieldIndex"] = 3;
                        NewRow["DestinationTable"] = SubModule2Table(oneRow["DestinationTable"].ToString());
                        NewRow["DestinationField"] = "contents";
                        NewRow["DestinationSubfieldIndex"] = 1;
                        NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
                    }
                    // A contents source with any other destination is skipped with no row.
                    return true;
                }
            }

            // Any other SpecialConversion field in an art or archives directory gets the caller's
            // plain row with rules from getXrefRules.
            return false;
        }

        /// <summary>
        /// Adds identity rows for local_nbr and callnbr: for "archives" on both fileunit and biblio
        /// (four rows), for "itemlevelarchives" on biblio only (two rows), any other type adds
        /// nothing. No existing rows are checked, so a field already mapped to the same destination
        /// table and field shows up in the duplicate audit.
        /// </summary>
        private void AddArchivesOverrides(string directory, string dirType, string dirStyle, ref int counter)
        {
            if (dirType.ToLower() == "archives")
            {
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "local_nbr", "fileunit");
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "callnbr", "fileunit");
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "local_nbr", "biblio");
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "callnbr", "biblio");
            }
            else if (dirType.ToLower() == "itemlevelarchives")
            {
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "local_nbr", "biblio");
                AddOneArchivesField(directory, dirType, dirStyle, ref counter, "callnbr", "biblio");
            }
        }

        /// <summary>
        /// Only "library" directories (any letter case) get these rows. Because AddOneLibraryField
        /// checks before adding, calling it twice with the same name adds at most one row.
        /// </summary>
        private void AddLibraryOverrides(string directory, string dirType, string dirStyle, ref int counter)
        {
            if (dirType.ToLower() != "library")
            {
                return;
            }

            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "local_nbr");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "origin");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "biblo");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "local_nbr");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "library");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "refer_dte");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "cat_nbr");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "material");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "ckout_dte");
            AddOneLibraryField(directory, dirType, dirStyle, ref counter, "due_dte");
        }

        /// <summary>
        /// Maps the field to the same table and field name, whole field on both sides, and always
        /// adds the row.
        /// </summary>
        private void AddOneArchivesField(string directory, string dirType, string dirStyle,
            ref int counter, string fieldName, string tableName)
        {
            DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
            NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
            NewRow["record_id"] = counter;
            counter++;
            NewRow["CustomizationType"] = "NonCustom";
            NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
            NewRow["CustomCollectionSubStyles"] = dirStyle;
            NewRow["SourceTable"] = tableName;
            NewRow["SourceField"] = fieldName;
            NewRow["SourceSubfieldIndex"] = -1;
            NewRow["DestinationTable"] = tableName;
            NewRow["DestinationField"] = fieldName;
            NewRow["DestinationSubfieldIndex"] = -1;

            NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
        }

        /// <summary>
        /// Adds a biblio-to-library row with No_destination_field for a field name that no row yet
        /// uses as SourceField in any table; an existing match anywhere suppresses it. Letter case
        /// in that search follows NormalizationXref.CaseSensitive, which CreateXref sets to false
        /// only when its catch-all stage reached a search.
        /// </summary>
        private void AddOneLibraryField(string directory, string dirType, string dirStyle,
            ref int counter, string fieldName)
        {
            DataRow[] Search = NormalizationXref.Select("SourceField = '" + fieldName + "'");
            if (Search.Length == 0)
            {
                DataRow NewRow = NormalizationXref.DefaultView.Table.NewRow();
                NewRow["clientsystemid"] = Alvavik.BusinessHybrid.SystemOptions.Instance.ClientSystemID;
                NewRow["record_id"] = counter;
                counter++;
                NewRow["CustomizationType"] = "NonCustom";
                NewRow["CollectionStyles"] = getDirectoryField(directory, "ProficioTwoLetterCode");
                NewRow["CustomCollectionSubStyles"] = dirStyle;
                NewRow["SourceTable"] = "biblio";
                NewRow["SourceField"] = fieldName;
                NewRow["SourceSubfieldIndex"] = -1;
                NewRow["DestinationTable"] = "library";
                NewRow["DestinationField"] = "No_destination_field";
                NewRow["DestinationSubfieldIndex"] = -1;

                NormalizationXref.DefaultView.Table.Rows.Add(NewRow);
            }
        }

        /// <summary>
        /// True when at least one other row shares this row's destination table and field. Select
        /// returns the row itself as well, so a unique mapping yields one match and two rows with
        /// the same destination yield two.
        /// </summary>
        private Boolean DuplicateMappingFound(DataRow oneXref)
        {
            // look to see if you have 2 xrefs of the same dest field
            String DestF = oneXref["DestinationField"].ToString();
            // Catch-all categ_21 rows are meant to share a destination, so they are never
            // reported.
            if (DestF.Trim().ToLower() == "categ_21")
            {
                return false;
            }
            String DestT = oneXref["DestinationTable"].ToString();
            // No-destination rows (any letter case, so companion rows too) and rows with an empty
            // destination field, such as supplemental rows, are exempt from the check.
            if (DestF.Trim().ToLower() == "no_destination_field")
                return false;
            if (DestF.Trim() == string.Empty)
                return false;

            DataRow[] matches = NormalizationXref.Select("DestinationField = '" + DestF +
                "' and DestinationTable = '" + DestT + "'");

            if (matches.Length > 1)
            {
                return true;
            }
            return false;
        }
    }
}
