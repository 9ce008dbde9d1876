/*
 * Builds a lookup definition (table, key field, display fields, captions, target module) from a
 * field's link metadata or from a fixed table per field type, then loads and caches the lookup
 * rows. Constructing with metadata runs setLookupFields, which picks a table and its defaults and
 * hands them to SelectFile. LoadData then checks the cache on the directory redirect for the
 * table, and either attaches to an instance already cached there or runs RefreshLoadedData.
 * RefreshLoadedData builds the query from the key and the parsed display fields, adds filters from
 * ColumnValues for some entities, and loads the rows. It then drops directory rows the user has no
 * rights to, adds computed columns and raises DataUpdated, which attached instances relay to their
 * own subscribers.
 */
using System;
using System.Collections;

using System.Data;
using System.DirectoryServices;

using MyGeneration.dOOdads;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Summary description for RedStandardLookup.
    /// </summary>
    public class RedStandardLookups : ICacheDataObject
    {
        /// <summary>
        /// Name of the expression column that RefreshLoadedData adds to the loaded table; it holds
        /// TRIM of the primary key, so dropdowns bound to it get a trimmed string.
        /// </summary>
        private const string shortenedColumn = "Shortened";
        // Configured columns and captions
        private string tableName = "";    // the table we want to read
        private string primaryKey = "";     // the field we will pass back
        private string primaryKeyCaption = "";  // the column caption
        private string secondaryField = "";     // the description we want to read
        /// <summary>
        /// Each entry may hold several pieces joined by ';' or '+', including quoted IIF display
        /// strings; GetSecondaryFields splits them into query columns and an optional formula.
        /// secondaryField always mirrors the first entry.
        /// </summary>
        private string[] secondaryFields;  // multiple descriptions we want to read
        private string secondaryCaption;   //  also the column caption
        /// <summary>
        /// Module the lookup links to; SelectFile takes it from the caller, or from getTargetModule
        /// when the caller passes Undefined.
        /// </summary>
        private ModuleNames selectedModule;
        /// <summary>
        /// Caption shown for the link; SelectFile sets it through GetModuleDescription, and Gena or
        /// Genb app settings can replace it during a refresh.
        /// </summary>
        private string lookUpDescription;
        /// <summary>
        /// Starts true and is cleared by SelectFile for the NETCLASS and DATABASEMETADATA tables;
        /// nothing sets it back to true.
        /// </summary>
        private bool canLink = true;
        // attributes derived from metadata and used when no file is supplied
        private IPseudoFieldMetadata fieldMetadata; // entity column/pseudo field we derive this lookup to support
            /// <summary>
            /// Entity set loaded by RefreshLoadedData for this instance; the LookupData property
            /// returns the cached instance's data instead whenever cachedStandardLookup is set.
            /// </summary>
            private EntitiesInfo lookupData;
            /// <summary>
            /// Created on the first read of ColumnValues; callers put current record values under
            /// keys such as "site" and "master", and CustomizeLookupIfAppropriate turns them into
            /// query filters.
            /// </summary>
            private Hashtable columnValues;

        // Inspection methods
        public string TableName { get { return tableName; } }
        public string PrimaryKey { get { return primaryKey; } }
        public string PrimaryKeyCaption { get { return primaryKeyCaption; } }
        public string SecondaryField { get { return secondaryField; } }
        public string[] SecdondaryFields { get { return secondaryFields; } }
        public string SecondaryCaption { get { return secondaryCaption; } }
        public ModuleNames SelectedModule { get { return selectedModule; } }
        public string LookUpDescription { get { return lookUpDescription; } }
        public bool CanLink { get { return canLink; } }

        /// <summary>
        /// Leaves every setting empty, with canLink true, until SetByFieldType is called.
        /// </summary>
        public RedStandardLookups()
        {
        }

        /// <summary>
        /// Stores the metadata and derives the whole lookup from it at once; if the link settings
        /// cannot be resolved, setLookupFields publishes the exception and rethrows it out of the
        /// constructor.
        /// </summary>
        public RedStandardLookups(IPseudoFieldMetadata fieldMetadata)
        {
            this.fieldMetadata = fieldMetadata;

            setLookupFields();
        }

        /// <summary>
        /// Splits each secondaryFields entry into plain column names for the query and, where an
        /// entry has more than one piece, a DataColumn expression returned in calcFormula. ';' is
        /// treated like '+'. Pieces containing a quote are display strings whose tested field is
        /// taken from inside IIF(len(...)), and a '*' in a field piece keeps it out of the formula.
        /// Example: "patron_lst+IIF(len(patron_fst)&gt;0,', ','')+patron_fst" yields patron_lst,
        /// patron_fst, patron_fst, and the whole string comes back as calcFormula.
        /// </summary>
        public string[] GetSecondaryFields(out string calcFormula)
        {
            ArrayList oArrayList = new ArrayList();
            calcFormula = "";
            foreach (string s in secondaryFields)
            {
                string safe = "";
                string s2 = s.Replace(";", "+");
                // The piece count is the number of '+' signs reported by RedString.GetOccurs plus
                // one; an entry with a single piece is added as is and contributes no formula.
                int occurs = RedString.GetOccurs(s2, "+") + 1;
                if (occurs == 1)
                {
                    oArrayList.Add(s2);
                    continue;
                }
                int i1 = 1;
                int last1 = -1;
                int next1 = -1;
                string ss = "";
                while (i1 <= occurs)
                {
                    // Each pass takes the text between the previous '+' and the next one, or the
                    // tail after the last '+'. Empty pieces, such as the one between the signs in
                    // "a++b", are skipped.
                    next1 = s2.IndexOf("+", last1 + 1);
                    if (next1 > -1)
                        ss = s2.Substring(last1 + 1, next1 - last1 - 1);
                    else
                        ss = s2.Substring(last1 + 1);
                    if (ss.Length > 0)
                    {
                        if (ss.IndexOf("'") == -1)
                        {
                            // field name
                            oArrayList.Add(ss.Replace("*", ""));
                            // A starred field is still queried, with the star removed, but it is
                            // left out of the formula.
                            if (ss.IndexOf("*") == -1)
                                safe = safe + ss + "+";
                        }
                        else
                        {
                            // display string
                            safe = safe + ss + "+";
                            // pick out tested field
                            ss = ss.ToLower().Replace("iif(", "");
                            // The tested field is recovered by lower-casing, dropping "iif(" and
                            // "len(", then cutting at the first ')' and at the first ',';
                            // "IIF(len(patron_fst)>0,', ','')" reduces to "patron_fst".
                            ss = ss.Replace("len(", "");
                            if (ss.IndexOf(")") > -1)
                                ss = ss.Substring(0, ss.IndexOf(")"));
                            int c = ss.IndexOf(",");
                            if (c > -1)
                                ss = ss.Substring(0, c);
                            oArrayList.Add(ss);
                        }
                    }
                    last1 = next1;
                    i1 = i1 + 1;
                }
                // Trims the '+' appended after each kept piece. For "patron_fst;patron_nbr" the
                // formula becomes "patron_fst+patron_nbr", so a plain multi-field entry also
                // produces a calculated column.
                if (safe.EndsWith("+"))
                    safe = safe.Substring(0, safe.Length - 1);
                if (!RedString.Empty(safe))
                {
                    // Only one entry across secondaryFields may produce a formula; a second one
                    // throws, and RefreshLoadedData catches and publishes the exception.
                    if (!RedString.Empty(calcFormula))
                        throw new Exception("Cannot currently have more than one calculated display field");
                    calcFormula = safe;
                }
            }
            // The typed string[] keeps pieces in the order they were met, duplicates included.
            return (string[])oArrayList.ToArray(typeof(string));
        }

        /// <summary>
        /// Without metadata nothing is set. When the metadata names a link table or a non-empty
        /// first display field, the table, key and display fields come from it, with table-based
        /// defaults filled in; otherwise the fixed mapping in SetByFieldType is used.
        /// </summary>
        public void setLookupFields()
        {
            if (fieldMetadata == null)
                return;
            if (fieldMetadata.LinkEntityTable != EntityTableNames.None ||
                (fieldMetadata.LinkDisplayFields.Length >= 1 && !RedString.Empty(fieldMetadata.LinkDisplayFields[0])))
            {
                try
                {
                    string stringTable = fieldMetadata.LinkEntityTable.ToString();
                    string apName = "";
                    string calcFormula = "";
                    // With no link table, RedFieldTypeTools.UpdateLookupInfo supplies the table
                    // name from the field type; only stringTable is read afterwards, and apName
                    // and calcFormula are not used again.
                    if (fieldMetadata.LinkEntityTable == EntityTableNames.None)
                        RedFieldTypeTools.UpdateLookupInfo(fieldMetadata.RedFieldType, ref stringTable, ref apName, ref calcFormula);

                    // Passing Undefined makes SelectFile derive the module from the table name. An
                    // empty display field array makes SelectFile fail on secondaryFields[0], which
                    // the catch below publishes and rethrows.
                    SelectFile(
                        stringTable,
                        GetPrimaryField(stringTable, fieldMetadata.LinkLookupKey.ToString()),
                        fieldMetadata.FieldLabel,
                        GetAdjustedSecondaryFields(stringTable, fieldMetadata.LinkDisplayFields),
                        ModuleNames.Undefined);
                }
                catch (Exception ex)
                {
                    // The exception is published and then rethrown, so construction with such
                    // metadata fails.
                    ExceptionManager.Publish(ex);
                    throw ex;
                }
                return;
            }
            SetByFieldType(fieldMetadata.RedFieldType);
        }

        /// <summary>
        /// Fixed mapping from field type to table, key, key caption, display field(s), caption and
        /// module, all through the single-caption SelectFile overload. A field type not listed here
        /// leaves every setting unchanged.
        /// </summary>
        public void SetByFieldType(ERedFieldType fieldType)
        {
            switch (fieldType)
            {
                case ERedFieldType.PayeeNbr:
                    // The display entry has several '+' pieces, so GetSecondaryFields turns it
                    // into a calculated "Last, First" column, or just the last name when
                    // patron_fst is empty.
                    SelectFile("patron", "patron_nbr", "Name ID",
                        "patron_lst+IIF(len(patron_fst)>0,', ','')+patron_fst", "Name",
                        ModuleNames.NamesAndAddresses);
                    break;
                case ERedFieldType.PayeeLastName:
                    // Two ';'-joined display fields: both become query columns and, since neither
                    // is starred, also the formula "patron_fst+patron_nbr". RefreshLoadedData also
                    // sorts this field type by last name and then first name.
                    SelectFile("patron", "patron_lst", "Last Name",
                        "patron_fst;patron_nbr", "First Name;Patron Number",
                        ModuleNames.NamesAndAddresses);
                    break;
                case ERedFieldType.ArtistHuman:
                    SelectFile("artist", "author_nam", "Artist/Maker",
                        "title", "Description",
                        ModuleNames.Artists);
                    break;
                case ERedFieldType.ExhibitID:
                    SelectFile("exhibt", "exhibt_id", "Exhibit ID",
                        "exhibt_dsc", "Description",
                        ModuleNames.Exhibits);
                    break;
                case ERedFieldType.LoanInNbr:
                    SelectFile("oloanf", "loan_id", "Loan ID",
                        "loan_desc", "Description",
                        ModuleNames.LoansIn);
                    break;
                case ERedFieldType.LoanOutNbr:
                    SelectFile("oloant", "loan_id", "Loan ID",
                        "loan_desc", "Description",
                        ModuleNames.LoansOut);
                    break;
                case ERedFieldType.MasterContextName:
                    SelectFile("mstrcxt", "master", "Master Context",
                        "site;descriptio", "Site;Description",
                        ModuleNames.ArcheologyMasterContexts);
                    break;
                case ERedFieldType.SiteName:
                    // The module depends on the site table's redirect: the Archeology collection
                    // style routes to ArcheologyArtifacts. Any other style, or metadata that is
                    // not a FieldMetadata, routes to Sites.
                    SelectFile("site", "site_id", "Site",
                        "sitename", "Description", fieldMetadata is FieldMetadata && ((FieldMetadata)fieldMetadata).FieldMetadataManager.TableFieldMetadata.DataDirectoryInfo.Redirects[EntityTableNames.Site.ToString()].CollectionStyle == ECollectionStyle.Archeology ? ModuleNames.ArcheologyArtifacts : ModuleNames.Sites);
                    break;
                case ERedFieldType.ContextName:
                    SelectFile("context", "context", "Context",
                        "site;master;gis_pos", "Site;Master Context;Context Type",
                        ModuleNames.ArcheologyContexts);
                    break;
                case ERedFieldType.Scientific:
                    SelectFile("net_term", "term", "Term",
                        "scope_note", "Scope",
                        ModuleNames.Lexicon);
                    break;
                // ScientificListSci and ScientificListGeo use the same settings as Scientific.
                case ERedFieldType.ScientificListSci:
                    SelectFile("net_term", "term", "Term",
                        "scope_note", "Scope",
                        ModuleNames.Lexicon);
                    break;
                case ERedFieldType.ScientificListGeo:
                    SelectFile("net_term", "term", "Term",
                        "scope_note", "Scope",
                        ModuleNames.Lexicon);
                    break;
                // The lexicon table uses term as both the key and the display field.
                case ERedFieldType.ScientificListComNam:
                    SelectFile("lexicon", "term", "Term",
                        "term", "Scope",
                        ModuleNames.Lexicon);
                    break;
                case ERedFieldType.DeacNbr:
                    SelectFile("deac", "deac_nbr", "Deac Nbr",
                        "comment", "Comment",
                        ModuleNames.Deaccessions);
                    break;
                case ERedFieldType.ResNbr:
                    SelectFile("restrict", "res_nbr", "Restrictions Nbr",
                        "user6", "Display Note",
                        ModuleNames.Restrictions);
                    break;
                case ERedFieldType.ConsNbr:
                    SelectFile(EntityTableNames.Conserv.ToString(), "cat_nbr", "Catalog Nbr",
                        "cons_desc", "Description",
                        ModuleNames.Conservation);
                    break;
                case ERedFieldType.MaintNbr:
                    SelectFile(EntityTableNames.Maint.ToString(), "cat_nbr", "Catalog Nbr",
                        "purpose", "Purpose",
                        ModuleNames.Maintenance);
                    break;
                case ERedFieldType.NetClass:
                    // The NETCLASS table makes SelectFile clear canLink, so this lookup cannot
                    // link.
                    SelectFile(EntityTableNames.Netclass.ToString(), "ab", "Lexicon Names",
                        "class_name" + MetaData.multiFieldDelim + "IIF(locked,'','')", "Description",
                        ModuleNames.NetClass);
                    break;
                case ERedFieldType.CatNbr:
                    SelectFile("Objects", "cat_nbr", "Catalog Nbr",
                        "cat_nam", "Description",
                        ModuleNames.Collections);
                    break;
                case ERedFieldType.GenFld:
                    SelectFile("Gena", "gen_id", "Id",
                        "gen_desc", "Description",
                        ModuleNames.Gena);
                    break;
                case ERedFieldType.Gen2Fld:
                    SelectFile("Genb", "gen_id", "Id",
                        "gen_desc", "Description",
                        ModuleNames.Genb);
                    break;
                case ERedFieldType.AccessioningNbr:
                    SelectFile("Access", "access_nbr", "Accession Nbr",
                        "aq_source", "Source",
                        ModuleNames.Accessions);
                    break;
                case ERedFieldType.ArtifactNbr:
                    SelectFile("artifact", "art_id", "Artifact",
                        "site;user_6", "Site;Artifact Id",
                        ModuleNames.ArcheologyArtifacts);
                    break;
            }
        }

        /// <summary>
        /// Returns a same-length array in which each entry equal to string.Empty is replaced by the
        /// table's default display field, matched case-insensitively. Null entries, and empty
        /// entries for tables not listed, pass through unchanged. The PATRON and ACCESS defaults
        /// are multi-piece entries joined by MetaData.multiFieldDelim.
        /// </summary>
        private string[] GetAdjustedSecondaryFields(string stringTable, string[] secondaryFields)
        {
            // A new array is filled, so the caller's metadata array is not modified.
            string[] orig = new string[secondaryFields.Length];
            for (int i = 0; i < secondaryFields.Length; i++)
            {
                string s1 = secondaryFields[i];
                if (s1 == string.Empty)
                {
                    switch (stringTable.ToUpper())
                    {
                        case "PATRON":
                            s1 = "patron_lst" + MetaData.multiFieldDelim + "IIF(len(patron_fst)>0,', ','')" + MetaData.multiFieldDelim + "patron_fst";
                            break;
                        case "OBJECTS":
                            s1 = "cat_nam";
                            break;
                        case "ARTIST":
                            s1 = "title";
                            break;
                        case "ACCESS":
                            s1 = "aq_status" + MetaData.multiFieldDelim + "IIF(len(aq_terms)>0,', ','')" + MetaData.multiFieldDelim + "aq_terms";
                            break;
                        case "CONSERV":
                            s1 = "cons_desc";
                            break;
                        case "EXHIBIT":
                            s1 = "exhibt_dsc";
                            break;
                        case "EXHIBT":
                            s1 = "exhibt_dsc";
                            break;
                        case "OLOANT":
                            s1 = "Loan_desc";
                            break;
                        case "OLOANF":
                            s1 = "Loan_desc";
                            break;
                        case "MAINT":
                            s1 = "purpose";
                            break;
                        case "DEACC":
                            s1 = "type";
                            break;
                        case "RESTRICT":
                            s1 = "access";
                            break;
                        case "SITE":
                            s1 = "sitename";
                            break;
                        case "GENA":
                            s1 = "gen_desc";
                            break;
                        case "GENB":
                            s1 = "gen_desc";
                            break;
                        case "GROUP":
                            s1 = "group_nam";
                            break;
                        case "SERIES":
                            s1 = "series_nam";
                            break;
                        case "FILEUNIT":
                            s1 = "title";
                            break;
                        case "BIBLIO":
                            s1 = "title";
                            break;
                        case "ARTIFACT":
                            s1 = "user_6";
                            break;
                        case "CONTEXT":
                            s1 = "gis_pos";
                            break;
                        case "MSTRCXT":
                            s1 = "descriptio";
                            break;
                        case "SLIDES":
                            s1 = "cat_nam";
                            break;
                        case "ORDER":
                            s1 = "supplier";
                            break;
                        case "PROJFILE":
                            s1 = "location";
                            break;
                    }
                }
                orig[i] = s1;
            }
            return orig;
        }

        /// <summary>
        /// Provide the default secondary field to use if none are given
        /// </summary>
        private string GetSecondaryField(string stringTable, string SecondaryField)
        {
            // Uses the same defaults as GetAdjustedSecondaryFields, for a single name; a non-empty
            // name or an unlisted table returns the input unchanged.
            if (SecondaryField == string.Empty)
            {
                switch (stringTable.ToUpper())
                {
                    case "PATRON":
                        return "patron_lst" + MetaData.multiFieldDelim + "IIF(len(patron_fst)>0,', ','')" + MetaData.multiFieldDelim + "patron_fst";
                    case "OBJECTS":
                        return "cat_nam";
                    case "ARTIST":
                        return "title";
                    case "ACCESS":
                        return "aq_status" + MetaData.multiFieldDelim + "IIF(len(aq_terms)>0,', ','')" + MetaData.multiFieldDelim + "aq_terms";
                    case "CONSERV":
                        return "cons_desc";
                    case "EXHIBIT":
                        return "exhibt_dsc";
                    case "EXHIBT":
                        return "exhibt_dsc";
                    case "OLOANT":
                        return "Loan_desc";
                    case "OLOANF":
                        return "Loan_desc";
                    case "MAINT":
                        return "purpose";
                    case "DEACC":
                        return "type";
                    case "RESTRICT":
                        return "access";
                    case "SITE":
                        return "sitename";
                    case "GENA":
                        return "gen_desc";
                    case "GENB":
                        return "gen_desc";
                    case "GROUP":
                        return "group_nam";
                    case "SERIES":
                        return "series_nam";
                    case "FILEUNIT":
                        return "title";
                    case "BIBLIO":
                        return "title";
                    case "ARTIFACT":
                        return "user_6";
                    case "CONTEXT":
                        return "gis_pos";
                    case "MSTRCXT":
                        return "descriptio";
                    case "SLIDES":
                        return "cat_nam";
                    case "ORDER":
                        return "supplier";
                    case "PROJFILE":
                        return "location";
                    default:
                        return SecondaryField;
                }
            }
            else
            {
                return SecondaryField;
            }

        }

        /// <summary>
        /// Provide the default primary field to use if none are given
        /// </summary>
        private string GetPrimaryField(string stringTable, string PrimaryField)
        {
            // An explicit key is returned as given. An empty key gets the table's default, and
            // unlisted tables keep the empty string.
            if (PrimaryField == string.Empty)
            {
                switch (stringTable.ToUpper())
                {
                    case "PATRON":
                        return "patron_nbr";
                    case "OBJECTS":
                        return "cat_nbr";
                    case "ARTIST":
                        return "author_nam";
                    case "ACCESS":
                        return "access_nbr";
                    case "CONSERV":
                        return "cat_nbr";
                    case "EXHIBIT":
                        return "exhibt_id";
                    case "EXHIBT":
                        return "exhibt_id";
                    case "OLOANT":
                        return "loan_id";
                    case "OLOANF":
                        return "loan_id";
                    case "MAINT":
                        return "cat_nbr";
                    case "DEACC":
                        return "deac_nbr";
                    case "RESTRICT":
                        return "res_nbr";
                    case "SITE":
                        return "site_id";
                    case "GENA":
                        return "gen_id";
                    case "GENB":
                        return "gen_id";
                    case "GROUP":
                        return "group_nbr";
                    case "SERIES":
                        return "series_nbr";
                    case "FILEUNIT":
                        // The FILEUNIT and BIBLIO keys join local_nbr, a quoted '-' literal and
                        // callnbr with MetaData.multiFieldDelim. The ARTIFACT, CONTEXT and MSTRCXT
                        // keys likewise combine site with their own identifiers.
                        return "local_nbr" + MetaData.multiFieldDelim + @"'-'" + MetaData.multiFieldDelim + "callnbr";
                    case "BIBLIO":
                        return "local_nbr" + MetaData.multiFieldDelim + @"'-'" + MetaData.multiFieldDelim + "callnbr";
                    case "ARTIFACT":
                        return "site" + MetaData.multiFieldDelim + "context" + MetaData.multiFieldDelim + "art_id";
                    case "CONTEXT":
                        return "site" + MetaData.multiFieldDelim + "context";
                    case "MSTRCXT":
                        return "site" + MetaData.multiFieldDelim + "master";
                    case "SLIDES":
                        return "cat_nbr";
                    case "ORDER":
                        return "order_id";
                    default:
                        return PrimaryField;
                }
            }
            else
            {
                return PrimaryField;
            }


        }

        /// <summary>
        /// Array overload used for metadata-driven lookups. The first entry becomes secondaryField
        /// and the caption is fixed to "Description", so an empty array throws at
        /// secondaryFields[0]. The description is looked up from the upper-cased table name.
        /// </summary>
        private void SelectFile(
            string table,
            string primeKey, string primeCaption,
            string[] secondaryFields,
            ModuleNames targetModule)
        {
            // Undefined asks getTargetModule, which returns Undefined again for an unknown table.
            if (targetModule == ModuleNames.Undefined)
                targetModule = getTargetModule(table);
            tableName = table;
            lookUpDescription = GetModuleDescription(tableName.ToUpper());
            primaryKey = primeKey;
            primaryKeyCaption = primeCaption;
            this.secondaryFields = secondaryFields;
            this.secondaryField = secondaryFields[0];
            this.secondaryCaption = "Description";
            selectedModule = targetModule;
            // This only ever clears canLink, so a lookup made unlinkable stays so even if
            // SelectFile runs again for another table.
            if (table.ToUpper() == "NETCLASS" || table.ToUpper() == "DATABASEMETADATA")
                canLink = false;
        }

        /// <summary>
        /// Single-entry overload used by SetByFieldType; it wraps the one display entry in an
        /// array, so GetSecondaryFields and CacheKey see the same shape as with the array overload.
        /// </summary>
        private void SelectFile(
            string table,
            string primeKey, string primeCaption,
            string secondaryField, string secondaryCaption,
            ModuleNames targetModule)
        {
            if (targetModule == ModuleNames.Undefined)
                targetModule = getTargetModule(table);
            tableName = table;
            lookUpDescription = GetModuleDescription(tableName.ToUpper());
            primaryKey = primeKey;
            primaryKeyCaption = primeCaption;
            this.secondaryFields = new string[] { secondaryField };
            this.secondaryField = secondaryField;
            this.secondaryCaption = secondaryCaption;
            selectedModule = targetModule;
            if (table.ToUpper() == "NETCLASS" || table.ToUpper() == "DATABASEMETADATA")
                canLink = false;
        }

        /// <summary>
        /// Case-insensitive map from table to module. Unlisted tables give Undefined, including
        /// GROUP and SERIES, which have defaults in GetPrimaryField.
        /// </summary>
        private ModuleNames getTargetModule(string table)
        {
            switch (table.ToUpper())
            {
                case "OBJECTS":
                    return ModuleNames.Collections;
                case "ACCESS":
                    return ModuleNames.Accessions;
                case "EXHIBT":
                    return ModuleNames.Exhibits;
                case "EXHIBIT":
                    return ModuleNames.Exhibits;
                case "OLOANT":
                    return ModuleNames.LoansOut;
                case "OLOANF":
                    return ModuleNames.LoansIn;
                case "PATRON":
                    return ModuleNames.NamesAndAddresses;
                case "NET_TERM":
                    return ModuleNames.Lexicon;
                case "MAINT":
                    return ModuleNames.Maintenance;
                case "DEAC":
                    return ModuleNames.Deaccessions;
                case "RESTRICT":
                    return ModuleNames.Restrictions;
                case "CONSERV":
                    return ModuleNames.Conservation;
                case "SITES":
                    return ModuleNames.Sites;
                case "SITE":
                    return ModuleNames.Sites;
                case "ARTIST":
                    return ModuleNames.Artists;
                case "DATABASEMETADATA":
                    return ModuleNames.DataBaseMetaData;
                case "PROJFILE":
                    return ModuleNames.Project;
                case "GENA":
                    return ModuleNames.Gena;
                case "GENB":
                    return ModuleNames.Genb;
                case "BIBLIO":
                    return ModuleNames.ItemLevelOnly;
                case "MSTRCXT":
                    return ModuleNames.ArcheologyMasterContexts;
                case "CONTEXT":
                    return ModuleNames.ArcheologyContexts;
                case "AUTHORITIES":
                    return ModuleNames.Authorities;
                case "LIBRARY":
                    return ModuleNames.Library;
                case "DEFAULTS":
                    return ModuleNames.Defaults;
                default:
                    return ModuleNames.Undefined;

            }
        }

        #region ICacheDataObject Members
        /// <summary>
        /// Concatenates the table, key and display list, so two lookups over one table share a
        /// cache entry only when their key and display fields also match. It is computed on each
        /// read, so it changes if secondaryFields is replaced, as CustomizeLookupIfAppropriate does
        /// for MELNEDOR.
        /// </summary>
        public string CacheKey
        {
            get
            {
                return tableName + primaryKey + RedString.GetFriendlyStringList(secondaryFields);
            }
        }
        /// <summary>
        /// Returns only the table name, so every lookup over one table reports the same refresh key
        /// whatever its columns.
        /// </summary>
        public string TriggerRefreshDataKey
        {
            get
            {
                return tableName;
            }
        }
        public EntitiesInfo LookupData
        {
            get
            {
                // While this instance is attached to another cached instance, that instance's data
                // is returned, so its refreshes show through here.
                if (cachedStandardLookup != null)
                    return cachedStandardLookup.LookupData;
                else
                    return lookupData;
            }
            set
            {
                // Only this instance's own field is set; while attached, the getter keeps
                // returning the cached instance's data.
                if (Object.ReferenceEquals(lookupData, value))
                    return;

                lookupData = value;

            }
        }

        public Hashtable ColumnValues
        {
            get
            {
                // Created on the first read, so the getter never returns null.
                if (columnValues == null)
                    columnValues = new Hashtable();
                return columnValues;
            }
        }

        #region DataUpdated
        /// <summary>
        /// True when at least one handler is attached to DataUpdated.
        /// </summary>
        public bool HasUpdateEvents
        {
            get
            {
                return DataUpdates != null;
            }
        }
        /// <summary>
        /// Private backing event; the public DataUpdated accessors forward to it, so
        /// HasUpdateEvents and OnDataUpdated can test and raise it.
        /// </summary>
        private event EventHandler DataUpdates;
        public event EventHandler DataUpdated
        {
            add
            {
                DataUpdates += value;
            }
            remove
            {
                DataUpdates -= value;
            }
        }

        /// <summary>
        /// Raised at the end of each successful RefreshLoadedData, and relayed from a cached
        /// instance this one is attached to.
        /// </summary>
        public virtual void OnDataUpdated(EventArgs ea)
        {
            if (DataUpdates != null)
                DataUpdates(this, ea);
        }
        #endregion

        #region RefreshLoadedData
        /// <summary>
        /// Returns this instance's own loaded data, unlike LookupData, which may return a cached
        /// instance's data.
        /// </summary>
        public object CacheData
        {
            get
            {
                return lookupData;
            }
        }
        /// <summary>
        /// Builds and runs the query for this lookup against the given directory. It returns the
        /// loaded EntitiesInfo, or null after publishing any exception. Order matters:
        /// CustomizeLookupIfAppropriate can replace secondaryFields, so it runs before
        /// GetSecondaryFields, and the rights filter and computed columns need the rows already
        /// loaded.
        /// </summary>
        public object RefreshLoadedData(DataDirectoryInfo dataDirectory)
        {
            try
            {
                // Create the appropriate Entity based on the table name
                lookupData = EntitiesInfoFactory.CreateEntitiesInfo(TableName);
                // Tables named LEXICON, or whose first three characters contain NET (such as
                // net_term or netclass), are not given the directory's connection string here; all
                // others take the directory's string for the entity's mapping name.
                if (TableName.ToUpper() != "LEXICON" && TableName.ToUpper().Substring(0, 3).IndexOf("NET") == -1)
                    lookupData.EntityForLoading.ConnectionString = dataDirectory.ConnectionStrings[lookupData.EntityForLoading.MappingName];
                // Payee last-name lookups sort by last name and then first name before the key;
                // every lookup ends with the key in ascending order.
                if (fieldMetadata != null && fieldMetadata.RedFieldType == ERedFieldType.PayeeLastName)
                {
                    lookupData.EntityForLoading.Query.AddOrderBy("patron_lst", WhereParameter.Dir.ASC);
                    lookupData.EntityForLoading.Query.AddOrderBy("patron_fst", WhereParameter.Dir.ASC);
                }
                lookupData.EntityForLoading.Query.AddOrderBy(PrimaryKey, WhereParameter.Dir.ASC);
                // The key is always a result column, so the Shortened expression column added
                // below can refer to it.
                lookupData.EntityForLoading.Query.AddResultColumn(PrimaryKey);

                // Make any customizations that should be relative to the input values
                CustomizeLookupIfAppropriate(lookupData, dataDirectory);

                string calcFormula = "";
                string[] fields = GetSecondaryFields(out calcFormula);

                // Each column is added on its own and any failure is swallowed, so one column that
                // cannot be added does not stop the load; blank names are skipped before trying.
                foreach (string ss in fields)
                    if (ss.Trim() != string.Empty)
                    {
                        try
                        {
                            lookupData.EntityForLoading.Query.AddResultColumn(ss);
                        }
                        catch { }
                    }
                // The entity's tag key field is fetched too when one is defined.
                if (lookupData.TagKeyField.Trim() != string.Empty)
                    lookupData.EntityForLoading.Query.AddResultColumn(lookupData.TagKeyField);

                lookupData.EntityForLoading.Query.Load();

                // When not every directory is to be shown, a directory row is kept only if the
                // current principal holds at least one of the seven listed rights for the row's
                // Name.
                if (SystemOptions.Instance.ShowAllDirectories == false &&
                    this.LookupData.MasterEntityTableName.ToLower() == "databasemetadata")
                {
                    // Check for rights to this directory
                    ArrayList skip = new ArrayList();
                    foreach (DataRow dr in lookupData.EntityForLoading.DefaultView.Table.Rows)
                    {
                        if (!RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Authority_Tables)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Data_Entry)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Financial)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.ImportExport)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Reports)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Research)
                            && !RedSecurity.CurrentPrincipal.HasRights(dr["Name"].ToString(), ESecurityRights.Special))
                        {
                            skip.Add(dr);
                        }
                    }
                    // Rows are removed in a second pass, because removing them inside the foreach
                    // over Rows would invalidate that enumeration.
                    foreach (DataRow dr in skip)
                    {
                        lookupData.EntityForLoading.DefaultView.Table.Rows.Remove(dr);
                    }
                }

                // Mask off PrimaryKey to prevent NULLS in dropdowns
                lookupData.EntityForLoading.DefaultView.Table.Columns.Add(
                    new DataColumn(shortenedColumn, typeof(string), "TRIM(" + PrimaryKey + ")"));
                // The formula from GetSecondaryFields becomes a string expression column named
                // "calculated"; DataColumn expressions evaluate IIF, LEN and '+' concatenation row
                // by row.
                if (calcFormula.Length > 0)
                    lookupData.EntityForLoading.DefaultView.Table.Columns.Add(new DataColumn("calculated", typeof(string), calcFormula));

                // Notifies subscribers, including lookups attached to this instance through
                // LoadData.
                OnDataUpdated(EventArgs.Empty);

                return lookupData;
            }
            catch (Exception ex)
            {
                // The failure is published and swallowed; lookupData may already hold a partly
                // built entity.
                ExceptionManager.Publish(ex);
            }

            return null;
        }

        /// <summary>
        /// Some standard lookups may need to be further tuned based on other information. Check to see if
        /// we have additional information and use it to refine the lookup as appropriate. This updated lookup
        /// should not be cached so one call may be very different from the next
        /// </summary>
        private void CustomizeLookupIfAppropriate(global::Alvavik.BusinessHybrid.Entities.EntitiesInfo lookupData, DataDirectoryInfo dataDirectory)
        {
            // Park Lookup
            if (lookupData.EntityForLoading is ParkLookupData)
            {
                // Park lookups read from the system "Dbf" connection, replacing any connection
                // string set earlier.
                lookupData.EntityForLoading.ConnectionString = SystemMetadata.Instance["Dbf"].ConnectionString;
            }

            // Lookup for DatabaseMetadata
            if (lookupData.EntityForLoading is DatabaseMetadata)
            {
                // Directory lists also use the system "Dbf" connection rather than the directory's
                // own.
                lookupData.EntityForLoading.ConnectionString = SystemMetadata.Instance["Dbf"].ConnectionString;
                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.Status.Operator = WhereParameter.Operand.Equal;
                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.Status.Value = "Active";

                // Collects collection-style names for an In or NotIn filter; RedString.GetInClause
                // turns the list into the filter value.
                ArrayList al = new ArrayList();
                // Only Active directories are listed. Under QUABEVIK, the list narrows to the
                // family of the current directory's collection style, and a style outside both
                // families gets no collection-style filter at all. Every other installation type
                // hides the Common, Custom and Shared styles.
                switch (Customization.Instance.CustomizationType)
                {
                    case CustomizationType.QUABEVIK:
                        switch (dataDirectory.CollectionStyle)
                        {
                            case ECollectionStyle.CulturalResources:
                            case ECollectionStyle.NaturalHistory:
                            case ECollectionStyle.Art:
                            case ECollectionStyle.Accessories:
                                al.Add(ECollectionStyle.CulturalResources.ToString());
                                al.Add(ECollectionStyle.NaturalHistory.ToString());
                                al.Add(ECollectionStyle.Art.ToString());
                                al.Add(ECollectionStyle.Accessories.ToString());
                                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Operator = WhereParameter.Operand.In;
                                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Value = RedString.GetInClause(al);
                                break;
                            case ECollectionStyle.Archives:
                            case ECollectionStyle.Library:
                            case ECollectionStyle.ItemLevelArchives:
                                al.Add(ECollectionStyle.Archives.ToString());
                                al.Add(ECollectionStyle.ItemLevelArchives.ToString());
                                al.Add(ECollectionStyle.Library.ToString());
                                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Operator = WhereParameter.Operand.In;
                                ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Value = RedString.GetInClause(al);
                                break;
                        }
                        break;
                    default:
                        al.Add(ECollectionStyle.Common.ToString());
                        al.Add(ECollectionStyle.Custom.ToString());
                        al.Add(ECollectionStyle.Shared.ToString());
                        ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Operator = WhereParameter.Operand.NotIn;
                        ((DatabaseMetadata)(lookupData.EntityForLoading)).Where.CollectionStyle.Value = RedString.GetInClause(al);
                        break;
                }
            }

            // Gena
            if (lookupData.EntityForLoading is GenaData)
            {
                // An appSettings entry keyed by the directory name followed by the Gena table name
                // replaces the description; a null or empty setting leaves it as is.
                string newdescA = System.Configuration.ConfigurationManager.AppSettings[dataDirectory.Name + EntityTableNames.Gena.ToString()];
                if (newdescA != string.Empty && newdescA != null)
                    lookUpDescription = newdescA;
                // Replaces the display list with one four-piece entry, which changes CacheKey and
                // is the entry that GetSecondaryFields parses afterwards in this refresh.
                if (dataDirectory.CustomCollectionSubStyle == "MELNEDOR")
                {
                    // For MELNEDOR, we can't skip around with only one secondary listed
                    secondaryFields = new string[] { "gen_fld3" + MetaData.multiFieldDelim + "IIF(len(gen_fld2)>0,', ','')" + MetaData.multiFieldDelim + "gen_fld2" + MetaData.multiFieldDelim + "gen_fld4" };
                }
            }

            if (lookupData.EntityForLoading is GenbData)
            {
                // Same override as for Gena, keyed by the directory name followed by the Genb
                // table name.
                string newdescB = System.Configuration.ConfigurationManager.AppSettings[dataDirectory.Name + EntityTableNames.Genb.ToString()];
                if (newdescB != string.Empty && newdescB != null)
                    lookUpDescription = newdescB;
            }

            // Mstrcxt
            if (lookupData.EntityForLoading is MstrcxtData &&
                ColumnValues["site"] is string && !RedString.Empty((string)ColumnValues["site"]))
            {
                ((MstrcxtData)(lookupData.EntityForLoading)).Where.Site.Operator = WhereParameter.Operand.Equal;
                ((MstrcxtData)(lookupData.EntityForLoading)).Where.Site.Value = ColumnValues["site"];
            }

            // Context
            if (lookupData.EntityForLoading is ContextData)
            {
                // The site and master filters apply independently, each only when ColumnValues
                // holds a non-empty string under that key; any other value, including null, adds
                // no filter.
                if (ColumnValues["site"] is string && !RedString.Empty((string)ColumnValues["site"]))
                {
                    ((ContextData)(lookupData.EntityForLoading)).Where.Site.Operator = WhereParameter.Operand.Equal;
                    ((ContextData)(lookupData.EntityForLoading)).Where.Site.Value = ColumnValues["site"];
                }
                if (ColumnValues["master"] is string && !RedString.Empty((string)ColumnValues["master"]))
                {
                    ((ContextData)(lookupData.EntityForLoading)).Where.Master.Operator = WhereParameter.Operand.Equal;
                    ((ContextData)(lookupData.EntityForLoading)).Where.Master.Value = ColumnValues["master"];
                }
            }

        }
        /// <summary>
        /// Uses the directory's redirect for TableName as the cache. If an entry exists under
        /// CacheKey, this instance attaches to the cached one and relays its DataUpdated; an entry
        /// that is this instance itself is ignored, so its own data is used. Otherwise this
        /// instance loads its data and stores itself in the cache. Either way, the result comes
        /// through LookupData.
        /// </summary>
        public EntitiesInfo LoadData(DataDirectoryInfo dataDirectory)
        {
            if (dataDirectory.Redirects[TableName].CachedData.IsCached(CacheKey))
            {
                // Attaches only once; later calls reuse the existing link and subscription.
                if (cachedStandardLookup == null)
                {
                    cachedStandardLookup = dataDirectory.Redirects[TableName].CachedData.GetCacheDataObject(CacheKey) as RedStandardLookups;
                    if (Object.ReferenceEquals(cachedStandardLookup, this))
                        cachedStandardLookup = null;
                    else
                        this.cachedStandardLookup.DataUpdated += new EventHandler(cachedStandardLookup_DataUpdated);
                }
            }
            else
            {
                // The instance is stored in the cache even when the refresh failed and returned
                // null.
                RefreshLoadedData(dataDirectory.Redirects[TableName]);

                dataDirectory.Redirects[TableName].CachedData.CacheDataObject(this);
            }

            return this.LookupData;
        }

        /// <summary>
        /// With cacheOption false the cache is neither read nor written: the instance detaches from
        /// any cached instance and refreshes from dataDirectory directly, returning null on
        /// failure.
        /// </summary>
        public EntitiesInfo LoadData(DataDirectoryInfo dataDirectory, bool cacheOption)
        {
            if (cacheOption)
                return LoadData(dataDirectory);

            cachedStandardLookup = null;

            return RefreshLoadedData(dataDirectory) as EntitiesInfo;
        }
        /// <summary>
        /// Always bypasses the cache in the same way; neither flag changes the behaviour.
        /// </summary>
        public EntitiesInfo LoadData(DataDirectoryInfo dataDirectory, bool cacheOption, bool deleteRefresh)
        {
            cachedStandardLookup = null;

            return RefreshLoadedData(dataDirectory) as EntitiesInfo;
        }
        #endregion RefreshLoadedData

        #endregion

        #region GetModuleDescription
        ///<summary>
        /// Create the appropriate new link description. This is what will be
        /// displayed on the screen to the user.
        /// </summary>
        /// <param name="table">the name of the table or view being linked to</param>
        private string GetModuleDescription(string table)
        {
            // SelectFile passes the table name already upper-cased. Unlisted tables fall back to
            // RedString.Proper of that name, and NETCLASS maps to a caption that begins with a
            // space.
            switch (table.ToUpper())
            {
                case "OBJECTS":
                    return "Catalog Records";
                case "EXHIBT":
                    return "Exhibits";
                case "EXHIBIT":
                    return "Exhibits";
                case "OLOANT":
                    return "Out-going Loans";
                case "OLOANF":
                    return "In-coming Loans";
                case "PATRON":
                    return "Names and Addresses";
                case "NET_TERM":
                    return "Lexicon";
                case "MAINT":
                    return "Maintenance";
                case "NETCLASS":
                    return " Lexicon Names";
                case "DATABASEMETADATA":
                    return "Directories";
                case "PROJFILE":
                    return "Projects";
                case "GENA":
                    return "GenA";
                case "GENB":
                    return "GenB";
                default:
                    return RedString.Proper(table);
            }
        }
        #endregion

        #region Cache Management

        /// <summary>
        /// Set by LoadData when another instance already holds this CacheKey, so that LookupData
        /// reads through it; cleared by the LoadData overloads that bypass the cache.
        /// </summary>
        RedStandardLookups cachedStandardLookup;

        /// <summary>
        /// Re-raises the cached instance's update as this instance's own, passing the same
        /// EventArgs.
        /// </summary>
        private void cachedStandardLookup_DataUpdated(object sender, EventArgs e)
        {
            OnDataUpdated(e);
        }

        #endregion Cache Management
    }
}
