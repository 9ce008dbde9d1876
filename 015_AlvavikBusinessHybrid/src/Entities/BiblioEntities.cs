/*
 * Wraps the archives Biblio table as an entity. It supplies key, display and circulation column
 * names, and it maps category values to archive record types through a static in-memory cache.
 * Save walks every row of the master entity to stamp modify values, replace nulls and apply custom
 * changes. It then builds a changed-field list with SweepClass, adds two calculated fields and
 * versatile lookup fields, writes an audit trail entry, saves, and optionally reclassifies with
 * that list. When the collection sub-style contains SUPPORTDB, the custom step treats categ_*
 * fields as bug-tracking data and emails people found in the AUTOEMAIL lookup table.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using MyGeneration.dOOdads;
using System.Data;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.AuditTrail;


namespace Alvavik.BusinessHybrid.Entities
{
    /// <summary>
    /// Holds one BiblioData as MasterEntity. BiblioEntity is a typed view of that same object, so
    /// setting either one replaces what the other returns.
    /// </summary>
    public class BiblioEntities : EntitiesInfo, ICirculatable, IAssociationSupportedEntity
    {
        #region MELNEDOR_RecordType constants
        /// <summary>
        /// Record type string for legislative records. MELNEDOR_IsRecordLegislative decides
        /// legislative status from the series number alone and does not compare against this value.
        /// </summary>
        public const string MELNEDOR_RecordType_Legislative = "LEGISLATIVE";
        #endregion

        /// <summary>
        /// This table is needed because the same category value can be referenced in file audit trail and modern audit trail reports and both need values from the lookup table.
        /// Performance improves by this table being in memory - can be much faster if there are many
        /// records that reference the same category value.
        /// </summary>
        public static Hashtable RecordTypeLookup;
        /// <summary>
        /// Fixed true, whatever record is loaded.
        /// </summary>
        public override bool SupportsMARC
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Names the column that GetRecordType reads the category from. A new collection is built
        /// on each call, so a caller may change it without affecting other callers.
        /// </summary>
        public static StringCollection RecordTypeFields()
        {
            StringCollection returnValue = new StringCollection();
            returnValue.Add("category");
            return returnValue;
        }

        /// <summary>
        /// Maps a category value to an archives record type. Results are cached in RecordTypeLookup
        /// under a trimmed, lower-cased key. A null category is treated as empty. On a cache miss
        /// it loads the lookup row from the category field's authority table override, or from
        /// "Category" when none is set. A found row stores GetArchivesTypeValue and returns it. Any
        /// exception, or no cached value, yields "Blank".
        /// </summary>
        public static string GetRecordType(string category, string connectionString, DataDirectoryInfo directoryInfo)
        {
            try
            {
                if (category == null)
                {
                    category = string.Empty;
                }
                // Normalizing here lets differently spaced or cased values share one cache entry:
                // " Map " and "map" both become "map".
                category = category.Trim().ToLower();
                // The table is created lazily on first use and is shared by every instance, since
                // the field is static.
                if (RecordTypeLookup == null)
                {
                    RecordTypeLookup = new Hashtable();
                }
                // Misses are not stored. A category with no lookup row is therefore queried again
                // on each call and returns "Blank" each time.
                if (RecordTypeLookup[category] == null)
                {
                    LookupData ldata = new LookupData();
                    ldata.ConnectionString = connectionString;
                    // Reads the table name from the directory metadata of the Biblio table's
                    // "category" field. An exception anywhere in this chain is caught below and
                    // gives "Blank".
                    string tableName = directoryInfo[EntityTableNames.Biblio.ToString()].FieldData["category"].DefaultFieldMetadata.AuthorityTableOverride;
                    if (RedString.Empty(tableName))
                    {
                        tableName = "Category";
                    }
                    if(ldata.LoadByLookupKeyValue(tableName, category))  // We created a specific lookup for archives category types to be able to set this up in this manner
                    {
                       
                        // The cache key comes from the lookup row's own Tbl_value, trimmed and
                        // lower-cased, not from the argument. The assignment expression yields the
                        // stored value, and the as-cast turns a non-string into null.
                        return (RecordTypeLookup[ldata.Tbl_value.Trim().ToLower()] = ldata.GetArchivesTypeValue()) as string;
                    }
                }
                // Reached on a cache hit, or when no lookup row matched. A missing or non-string
                // entry reads as null here.
                string value = RecordTypeLookup[category] as string;
                if (value == null)
                {
                    return "Blank";
                }
                else
                {
                    return value;
                }
            }
            catch
            {
                // Database, metadata or cast failures all degrade to "Blank" instead of
                // propagating to the caller.
                return "Blank";
            }
        }

        /// <summary>
        /// Memoizes per instance. When a row is loaded or newly added and its category equals the
        /// last one seen, the previous record type is returned without using the static cache. With
        /// no row, the memo is cleared and "Blank" is returned.
        /// </summary>
        public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
        {
            if (this.BiblioEntity.RowCount > 0 || this.BiblioEntity.RowState() == DataRowState.Added)
            {
                // Compares the raw, unnormalized string. "Map" followed by "map " counts as a
                // change and goes back through the static lookup, which then normalizes both to
                // the same key.
                if (BiblioEntity.s_Category == this.lastCategory)
                {
                    return this.lastRecordType;
                }
                this.lastCategory = BiblioEntity.s_Category;
                return this.lastRecordType = GetRecordType(BiblioEntity.s_Category, BiblioEntity.ConnectionString, DataDirectoryInfo);
            }
            else
            {
                // Clearing lastCategory forces a fresh lookup once a row is loaded again, even if
                // that row's category matches the one seen before.
                this.lastCategory = null;
                return this.lastRecordType = "Blank";
            }
        }
        /// <summary>
        /// Per-instance memo for GetRecordType. lastCategory holds the category exactly as read
        /// from the row.
        /// </summary>
        private string lastRecordType;
        private string lastCategory;

        /// <summary>
        /// Quick method that looks at series number field exclusively to see if it is a legislative record.
        /// </summary>
        /// <param name="seriesNumber"></param>
        /// <returns></returns>
        public static bool MELNEDOR_IsRecordLegislative(string seriesNumber)
        {

            // A series number is legislative only when the raw string has at least 9 characters,
            // exactly 5 characters remain after dots and spaces are removed, and the first two of
            // those, upper-cased, are checked against RH, RS, TH and TS. "R.H. 1 2 3" has 10
            // characters and strips to "RH123", so its prefix "RH" is checked. "RH123" alone has
            // only 5 characters and returns false.
            if (seriesNumber != null)
            {
                if (seriesNumber.Length >= 9)
                {
                    if (seriesNumber.Replace(".", "").Replace(" ", "").Length == 5)
                    {
                        return RedString.Contains(new string[] { "RH", "RS", "TH", "TS" }, seriesNumber.Replace(".", "").Replace(" ", "").Substring(0, 2).ToUpper());
                    }
                }
            }
            return false;
        }




        /// <summary>
        /// Supplementals are allowed for every directory; the argument is not read.
        /// </summary>
        public override bool SupportsSupplementals(DataDirectoryInfo _directory)
        {
            return true;
        }

        #region Entity Overrides

        #region Key Values

        /// <summary>
        /// Readable key columns in hierarchy order: group, series, file unit, then biblio number.
        /// ReadablePrimaryKeyArray returns its values in this same order.
        /// </summary>
        public override string[] ReadablePrimaryKeyColumnArray
        {
            get
            {
                return
                new string[]{
                    "group_nbr",
                    "series_nbr",
                    "fileunit_nbr",
                    "biblio_nbr"};
            }

        }

        /// <summary>
        /// Quick reference to the group number, series number, file unit number and biblio number as an array  containing the
        /// primary key fields for the archive data file table.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public override object[] ReadablePrimaryKeyArray
        {
            get
            {
                // Returns null when there is no master entity or it holds no rows, so callers must
                // handle a missing key. The values come from the string accessors of the current
                // row.
                if (this.MasterEntity != null)
                {
                    if (this.MasterEntity.RowCount > 0)
                    {
                        return new object[]
                        {
                            this.BiblioEntity.s_Group_nbr,
                            this.BiblioEntity.s_Series_nbr,
                            this.BiblioEntity.s_Fileunit_nbr,
                            this.BiblioEntity.s_Biblio_nbr
                        };
                    }
                }
                return null;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Returns without doing anything when there is no entity or it is empty. For each row it
        /// stamps modify values (only if forced or modified, and not when
        /// ignoreChangeByAndChangeDate is set), replaces nulls and applies custom changes, which
        /// can send email for bug records. The changed-field list is built before
        /// MasterEntity.Save, so it is computed while the row changes are still pending.
        /// </summary>
        public override void Save(DataDirectoryInfo dataDirectoryInfo, string userName, bool reclassifyInSeparateThread, bool forceSave, bool ignoreChangeByAndChangeDate)
        {
            if (this.MasterEntity == null || this.MasterEntity.RowCount == 0)
            {
                return;
            }
            // Ends any pending edit before rewinding, so the values being edited on the current
            // row are included in the loop.
            this.MasterEntity.EndEdit();
            this.MasterEntity.Rewind();
            do
            {
                // forceSave stamps the row even when RowModified is false.
                // ignoreChangeByAndChangeDate suppresses stamping entirely, whatever the other
                // flags are.
                if (!ignoreChangeByAndChangeDate)
                {
                    if (forceSave || this.RowModified)
                    {
                        this.ApplyAutoModifyValues(userName);
                    }
                }

                // Runs before the custom step, so CustomModifyValuesBeforeSave sees the row after
                // null replacement.
                EntitiesInfo.ReplaceNullValues(this.MasterEntity);
                this.CustomModifyValuesBeforeSave(dataDirectoryInfo);

                // Closes any edit opened by the value changes above before moving on. The loop
                // ends when MoveNext returns false.
                this.MasterEntity.EndEdit();
            } while (this.MasterEntity.MoveNext());

            SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
            this.ModifiedFieldList = sweepClass.CreateModifiedList();
            // FindChangedFields fills the list started by CreateModifiedList by examining this
            // entity. The result can be null, which the check below guards against.
            this.ModifiedFieldList = sweepClass.FindChangedFields(this, this.ModifiedFieldList);

            /************
            * Mark related information fields as modified so records can be shown in trap facets for items that have images and/or related information fields
            * ***************/
            if (this.ModifiedFieldList != null)
            {
                // Added whenever a list exists, whether or not any image or title data actually
                // changed in this save.
                this.AddCalculatedField("RelatedImageInfo", this.ModifiedFieldList);
                this.AddCalculatedField("RelatedTitleInfo", this.ModifiedFieldList);
            }
            // Runs even when the list is null. Whatever it returns becomes the list that
            // Reclassify receives.
            this.ModifiedFieldList = this.AddVersatileLookupFields(sweepClass, dataDirectoryInfo, this.ModifiedFieldList);

            AuditTrailFunctions auditTrailFunctions = new AuditTrailFunctions();
            // The audit entry is written before the database save and is always labeled "Modify",
            // including for newly added rows.
            auditTrailFunctions.SaveAuditTrail(this.MasterEntity, this.PrimaryKeyValue, this.ReadablePrimaryKeyValue.ToString(), dataDirectoryInfo, "Modify");

            // If SaveAuditTrail throws, execution never reaches this line and nothing is saved.
            this.MasterEntity.Save();

            if (this.ReclassifyOnSave)
            {
                // Reclassification gets the field list built above, including the calculated and
                // lookup fields. It runs on another thread when reclassifyInSeparateThread is set.
                this.Reclassify(dataDirectoryInfo, reclassifyInSeparateThread, ModifiedFieldList);
            }
        }

        /// <summary>
        /// Appends a row naming a BIBLIO field to the list's underlying table, which must have
        /// TableName and FieldName columns. A field already in the list is added again rather than
        /// merged.
        /// </summary>
        protected void AddCalculatedField(string FieldName, DataTable FieldList)
        {
            DataRow newRow = FieldList.DefaultView.Table.NewRow();
            newRow["TableName"] = "BIBLIO";
            newRow["FieldName"] = FieldName;
            FieldList.DefaultView.Table.Rows.Add(newRow);
        }


        /// <summary>
        /// Called for each row during Save. After the base changes, it rebuilds the author and
        /// title sort values except under QUABEVIK. Then, only for SUPPORTDB collections, it sends
        /// bug notification emails. Each block below tests FieldHasChanged on its own, so one save
        /// can send several emails.
        /// </summary>
        public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
        {
            base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

            // The QUABEVIK customization keeps Sortable2 and Sortable3 as entered.
            if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
            {
                // Sortable3 is derived from author and Sortable2 from title, each in the form
                // LibraryData formats them.
                this.BiblioEntity.Sortable3 = LibraryData.FormatAuthor(this.BiblioEntity.s_Author);
                this.BiblioEntity.Sortable2 = LibraryData.FormatTitle(this.BiblioEntity.s_Title);
            }
            // A case-insensitive substring test: a sub-style of "supportdb-main" matches, and so
            // does "SupportDB".
            if (dataDirectoryInfo.CustomCollectionSubStyle.ToUpper().IndexOf("SUPPORTDB") > -1)
            {
                #region SupportDBBugEmailUpdates

                // One LookupData object serves every recipient lookup. Each successful
                // LoadByLookupKeyValue replaces its row, which is why s_Tbl_desc is read right
                // after each call.
                LookupData auto = new LookupData();
                auto.ConnectionString = dataDirectoryInfo.ConnectionString;
                String emailTo = "";
                String subjectTo = "";
                String bodyText = "";
                
                // The BUG MANAGER entry's description becomes the default recipient. emailTo
                // carries over between blocks, so a block whose own lookup fails sends to whatever
                // address an earlier lookup left.
                if(auto.LoadByLookupKeyValue("AUTOEMAIL","BUG MANAGER"))
                {
                    emailTo = auto.s_Tbl_desc;
                }

                // Email Team on bug priority change
                if (MasterEntity.FieldHasChanged("categ_13") && BiblioEntity.s_Categ_13 != "New bug" && BiblioEntity.s_Categ_8 != "Resolved")
                {
                    // Runs when categ_13 changed and the record is neither "New bug" in categ_13
                    // nor "Resolved" in categ_8. It repeats the BUG MANAGER lookup made above.
                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", "BUG MANAGER"))
                    {
                        emailTo = auto.s_Tbl_desc;
                    }
                                

                    // Body lines are joined with Environment.NewLine. The date uses a three-letter
                    // month, a two-digit day and a four-digit year.
                    bodyText = "Bug Priority Updated - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                    bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                    subjectTo = "Bug Priority Updated - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                    // Every send in this method uses the circulation sender and BCC addresses from
                    // SystemOptions and passes false for the fourth argument.
                    RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                }

                // Email Team on New Bug Assignment
                if (MasterEntity.FieldHasChanged("categ_5") && BiblioEntity.s_Categ_13 != "New bug" && BiblioEntity.s_Categ_8 != "Resolved")
                {
                    // Looks up the assignee (categ_5) in AUTOEMAIL. If there is no entry, emailTo
                    // keeps the address left by earlier lookups.
                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                    {
                        emailTo = auto.s_Tbl_desc;
                    }

                    // This body has no Steps line, unlike the other notices.
                    bodyText = "New bug Assignment - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                    bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                    subjectTo = "New bug Assignment - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                    RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                }              

                // Email Corp and Hub on Bug in Awaiting Testing
                if (MasterEntity.FieldHasChanged("categ_8") && BiblioEntity.s_Categ_8 == "Awaiting Testing")
                {
                    // Built when categ_8 has just become "Awaiting Testing". It goes to the
                    // entered-by user (User_4) and then to the Patron_nbr entry, each only when
                    // that lookup succeeds.
                    bodyText = "Awaiting Testing - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                    bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();

                    subjectTo = "Awaiting Testing - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_User_4.ToString()))
                    {
                        emailTo = auto.s_Tbl_desc;
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }

                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Patron_nbr.ToString()))
                    {
                        emailTo = auto.s_Tbl_desc;
                        // The second send also requires the Patron_nbr entry to hold a non-empty
                        // address.
                        if (emailTo != "")
                        {
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                        }
                    }                   
                }



                // Email Corp and Hub on Bug being set to Awaiting Information
                if (MasterEntity.FieldHasChanged("categ_8") && BiblioEntity.s_Categ_8 == "Awaiting Information")
                {
                    // Same recipients as the Awaiting Testing block. Here the Patron_nbr send goes
                    // out whenever that lookup succeeds.
                    bodyText = "Awaiting Information - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                    bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();

                    subjectTo = "Awaiting Information - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_User_4.ToString()))
                    {
                        emailTo = auto.s_Tbl_desc;
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }

                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Patron_nbr.ToString()))
                    {
                        emailTo = auto.s_Tbl_desc;
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }
                }
                
                // Email Patron and Hub on bug changes        
                if (!MasterEntity.FieldHasChanged("categ_13")) // This is to not send a fix version change email on creation of a new bug.
                { 
                    // Sends when description, steps, resolution or priority changed while categ_13
                    // did not. The recipient is the assignee's AUTOEMAIL entry, or the address
                    // left from earlier.
                    if (MasterEntity.FieldHasChanged("categ_9") || MasterEntity.FieldHasChanged("categ_11") || MasterEntity.FieldHasChanged("categ_12") || MasterEntity.FieldHasChanged("Sortable15"))
                    {
                        if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                        {
                            emailTo = auto.s_Tbl_desc;
                        }

                        bodyText = "Bug Change - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                        bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                        subjectTo = "Bug Change - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }
                }
                // Email Corp and Hub on Bug being Resolved
                if (MasterEntity.FieldHasChanged("categ_8") && BiblioEntity.s_Categ_8 == "Resolved")
                {
                    bodyText = "Resolved #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                    bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                    bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();

                    subjectTo = "Resolved - ID #" + BiblioEntity.s_Biblio_nbr.ToString();

                    // When categ_13 is "New bug", only the assignee is told. Otherwise the
                    // Patron_nbr entry is told when it is non-blank. Then the entered-by user and
                    // the assignee both get email if they differ, or the assignee alone if they
                    // are the same person, so nobody gets it twice.
                    if (BiblioEntity.s_Categ_13 == "New bug")
                    {
                        if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                        {
                            emailTo = auto.s_Tbl_desc;
                            RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                        }
                    }
                    else
                    {
                        // The blank test uses the trimmed value, so a Patron_nbr of only spaces
                        // skips the lookup.
                        if ((BiblioEntity.s_Patron_nbr.ToString().Trim() != String.Empty) && (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.Patron_nbr.ToString())))
                        {
                            emailTo = auto.s_Tbl_desc;
                            RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                        }
                        // Both sides are trimmed: "X " and "X" count as the same person and get a
                        // single email.
                        if (BiblioEntity.s_User_4.ToString().Trim() != BiblioEntity.s_Categ_5.ToString().Trim())
                        {
                            if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_User_4.ToString()))
                            {
                                emailTo = auto.s_Tbl_desc;
                                RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                            }
                            if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                            {
                                emailTo = auto.s_Tbl_desc;
                                RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                            }
                        }
                        else
                        {
                            if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                            {
                                emailTo = auto.s_Tbl_desc;
                                RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                            }

                        }

                    }
                }

                // Email Hub on Bug being marked as open and was not open
                if (MasterEntity.FieldHasChanged("categ_8") && BiblioEntity.s_Categ_8 == "Open")
                {
                    // Reads categ_8 as it was before this edit, with null treated as empty text.
                    // bodyText is used here only to hold the old status and is overwritten before
                    // anything is sent.
                    if(MasterEntity.GetColumn("categ_8",DataRowVersion.Original) == null)
                        {
                            bodyText = "";
                        }
                        else
                        {
                            bodyText = MasterEntity.GetColumn("categ_8",DataRowVersion.Original).ToString();
                        }
                    
                    // Only a move into Open from some other status, or from none, sends "Bug is
                    // Back". If the original status was already Open, nothing is sent.
                    if (bodyText != "Open")
                    {
                        if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Categ_5.ToString()))
                        {
                            emailTo = auto.s_Tbl_desc;
                        }

                        bodyText = "Bug is Back - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                        bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                        subjectTo = "Bug is Back - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);

                    
                    }
                }


                // Email developer on bug being assigned while Open
                if ((MasterEntity.FieldHasChanged("categ_13")) && (BiblioEntity.s_Categ_13 == "New bug") && (BiblioEntity.s_Categ_8 != "Resolved"))  // Prevents emails when bugs are resolved in the same save with fix version 
                {
                    // Forces categ_8 to Open on the row being saved. The categ_8 checks above have
                    // already run, so this change triggers none of their emails in this pass.
                    BiblioEntity.Categ_8 = "Open";
                    if (auto.LoadByLookupKeyValue("AUTOEMAIL", "BUG MANAGER"))
                    {
                        emailTo = auto.s_Tbl_desc;
                    }
                    // With no project in Sub_geo, the email goes to BUG MANAGER. With a project,
                    // it goes to that project's AUTOEMAIL entry (falling back to BUG MANAGER when
                    // none exists), and the body adds a Project line.
                    if (BiblioEntity.s_Sub_geo == "")
                    {
                        bodyText = "New Bug Added - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                        bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                        subjectTo = "New Bug Added - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }
                    if (BiblioEntity.s_Sub_geo != "")
                    {
                        if (auto.LoadByLookupKeyValue("AUTOEMAIL", BiblioEntity.s_Sub_geo))
                        {
                            emailTo = auto.s_Tbl_desc;
                        }
                        bodyText = "New Bug Added - ID #" + BiblioEntity.s_Biblio_nbr.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Date: " + DateTime.Today.ToString("MMM dd yyyy") + Environment.NewLine;
                        bodyText = bodyText + "Entered By: " + BiblioEntity.s_User_4.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Priority: " + BiblioEntity.s_Sortable15.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Assigned to: " + BiblioEntity.s_Categ_5.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Steps: " + BiblioEntity.s_Categ_11.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Description: " + BiblioEntity.s_Categ_9.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Project: " + BiblioEntity.s_Sub_geo.ToString() + Environment.NewLine;
                        bodyText = bodyText + "Resolution: " + BiblioEntity.s_Categ_12.ToString();
                        subjectTo = "New Bug Added - ID #" + BiblioEntity.s_Biblio_nbr.ToString();
                        RedEmail.SendEmailInter(SystemOptions.Instance.EmailCirculationFromAddress, emailTo, subjectTo, bodyText, false, SystemOptions.Instance.EmailCirculationBCCAddress);
                    }

                }
                #endregion
            }
        }

        #endregion

        #region File Descriptors
        /// <summary>
        /// Author and Title return fixed column names, not the record's author or title.
        /// </summary>
        public string Author
        {
            get
            {
                return "author";
            }
        }

        public string Title
        {
            get
            {
                return "title";
            }
        }
        #endregion

        #region EntityTableName
        /// <summary>
        /// The same enum name is what the static GetRecordType uses to find the category field's
        /// metadata.
        /// </summary>
        public override EntityTableNames EntityTableName
        {
            get
            {
                return EntityTableNames.Biblio;
            }
        }
        #endregion

        #region GetModuleName() Function
        public override ModuleNames ModuleName
        {
            get
            {
                return ModuleNames.ArchivesBiblio;
            }
        }
        #endregion

        #region File Setup
        /// <summary>
        /// The numeric record_id is the database key: LoadByPrimaryKey casts to int and Delete
        /// passes Record_id. biblio_nbr is the readable number shown to users.
        /// </summary>
        public override string PrimaryKeyColumn
        {
            get
            {
                return "record_id";
            }
        }

        public override string ReadablePrimaryKeyColumn
        {
            get
            {
                return "biblio_nbr";
            }
        }

        /// <summary>
        /// This reports whether the Entity has an RecStatus column. It is virtual, so it will be replaced in derived
        /// Entities when appropriate.
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        public override string DraftRecordColumnName
        {
            get
            {
                // Under QUABEVIK the entity reports no draft column (null); otherwise it reports
                // RecStatus.
                if (Customization.Instance.CustomizationType != CustomizationType.QUABEVIK)
                {
                    return "RecStatus";
                }
                return null;
            }
        }

        public override string ItemStatusColumnName
        {
            get
            {
                return "ItemStatus";
            }
        }

        /// <summary>
        /// The common view shows title as the name, author as the description and origin as the
        /// details. DatesColumn also maps to origin.
        /// </summary>
        public override string CommonViewNameColumn
        {
            get
            {
                return "title";
            }
        }

        public override string CommonViewDescriptionColumn
        {
            get
            {
                return "author";
            }
        }

        public override string CommonViewDetailsColumn
        {
            get
            {
                return "origin";
            }
        }

        /// <summary>
        /// file_name holds the image link, and SupportsImages is fixed true.
        /// </summary>
        public override string ImageLinkColumn
        {
            get
            {
                return "file_name";
            }
        }

        public override bool SupportsImages
        {
            get
            {
                return true;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// The cast throws InvalidCastException if MasterEntity holds any type other than
        /// BiblioData. A null MasterEntity passes through as null.
        /// </summary>
        public Archives.BiblioData BiblioEntity
        {
            get
            {
                return (Archives.BiblioData)this.MasterEntity;
            }
            set
            {
                this.MasterEntity = value;
            }
        }


        #region IEntityTable implementation
        public BiblioEntities()
        {
            // Uses the same record_id column as PrimaryKeyColumn.
            this.TagKeyField = "record_id";
        }

        protected override BusinessEntity CreateMasterEntity()
        {
            // The master entity and the master view are separate BiblioData instances.
            return new Archives.BiblioData();
        }

        protected override BusinessEntity CreateMasterView()
        {
            return new Archives.BiblioData();
        }

        public override void LoadByPrimaryKey(object primaryKey)
        {
            // The key must be a boxed int. Any other type, including a string of digits, throws
            // InvalidCastException when unboxed.
            this.BiblioEntity.LoadByPrimaryKey((int)primaryKey);
        }
        #endregion

        public override string GetCaptionSummary(DataRow row)
        {

            try
            {
                // Combines the four key columns of the row into the full archive number. A missing
                // column, DBNull or non-string value throws on the cast and yields an empty
                // string.
                return
                    ArchiveNumbers.GetFullNumber(
                        (string)row["group_nbr"],
                        (string)row["series_nbr"],
                        (string)row["fileunit_nbr"],
                        (string)row["biblio_nbr"]);
            }
            catch
            {
                return "";
            }
        }
        public override string GetCaptionAndTitle(DataRow row)
        {
            string titleText = string.Empty;

            // If the title can't be read as a string, the caption is returned followed by two
            // spaces and no title.
            try
            {
                titleText = ((string)row["title"]).Trim();
            }
            catch
            {
            }
            return GetCaptionSummary(row) + "  " + titleText;
        }

        /// <summary>
        /// Deletes the current row by its record_id. Returns false without deleting when no row is
        /// loaded.
        /// </summary>
        public override bool Delete(DataDirectoryInfo dataDirectoryInfo)
        {
            if (this.BiblioEntity != null)
            {
                if (this.BiblioEntity.RowCount > 0)
                {
                    return this.Delete(dataDirectoryInfo, BiblioEntity.Record_id);
                }
            }
            return false;
        }

        #region ICirculatable Members
        /// <summary>
        /// For the archives module, the TitleColumn is always "title"
        /// </summary>        
        public string TitleColumn
        {
            get
            {
                return "title";
            }
        }

        /// <summary>
        /// The archives module has a barcode column.
        /// </summary>
        public bool HasBarCodeColumn
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Returns "Barcode" for the archives module.
        /// </summary>
        public string BarCodeColumn
        {
            get
            {
                return "Barcode";
            }
        }

        public bool HasAuthorColumn
        {
            get
            {
                return true;
            }
        }

        public string AuthorColumn
        {
            get
            {
                return "author";
            }

        }
        public bool HasCircStatusColumn
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// status is the circulation column, distinct from ItemStatus, which ItemStatusColumnName
        /// reports.
        /// </summary>
        public string CircStatusColumn
        {
            get
            {
                return "status";
            }
        }

        public string ItemNumber
        {
            get
            {
                // Reads from EntityForLoading, cast to BiblioData, rather than from MasterEntity.
                return ((Archives.BiblioData)this.EntityForLoading).GetArchiveNumber().FullNumber;
            }
        }

        public string CategoryColumn
        {
            get
            {
                // The same column that GetRecordType maps to a record type.
                return "category";
            }
        }
        #endregion

        public string DatesColumn
        {
            get
            {
                return "origin";
            }

        }

        public string LocationColumn
        {
            get
            {
                return "location";
            }
        }


        #region IAssociationSupportedEntity Members

        void IAssociationSupportedEntity.AssociateWith(int associationId)
        {
            // Rewrites Assoc_id through AssociationTools and saves right away through
            // BiblioData.Save. This bypasses this class's Save, so no audit trail, sweep or
            // reclassify happens.
            this.BiblioEntity.BeginEdit();
            this.BiblioEntity.Assoc_id = AssociationTools.UpdateAssociationStringWithNewAssociation(this.BiblioEntity.Assoc_id, associationId);
            this.BiblioEntity.EndEdit();
            this.BiblioEntity.Save();
        }

        string IAssociationSupportedEntity.Associations
        {
            get
            {
                // Returns the association string exactly as stored on the row.
                return BiblioEntity.Assoc_id;
            }

        }

        void IAssociationSupportedEntity.RemoveAssociation(int associationId)
        {
            // Mirror of AssociateWith: removes the id through AssociationTools and saves directly,
            // outside this class's Save pipeline.
            this.BiblioEntity.BeginEdit();
            this.BiblioEntity.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(this.BiblioEntity.Assoc_id, associationId);
            this.BiblioEntity.EndEdit();
            this.BiblioEntity.Save();
        }
        #endregion



    }
}
