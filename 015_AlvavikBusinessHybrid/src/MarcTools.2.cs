/*
 * Turns MARC rows held in marcFmtData into pending Red field values, driven row by row by the
 * mapping cursor marcxrefData. ProcessMarcToRed first runs PrepareMarcFmtForMarcToRed, which
 * counts tags, captures the 000, 007 and 008 control data and the 130 nonfiling digit, and stores
 * stripped copies of MARC text in tweakedMarcData. It then works out the record type and walks
 * every mapping row, filtering marcFmtData to the mapped tag, deriving a value per matching row
 * from subfield text or an import-calc directive, and merging it into pendingRedData. Repeated
 * values are joined with " --", and UpdateRedData uses the same separator when merging a pending
 * value into a stored field value. Several helpers rewind the shared marcxrefData cursor and
 * re-sort the shared marcFmtData view, so callers reset both before relying on them.
 */
using System;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class MarcTools
	{

        /// <summary>
        /// Merges pendingData into currentData according to the field's RedFieldType and writes the
        /// result back through the ref parameter; the return value is true only when the final
        /// string differs from the value passed in. Stacked values are joined with " --" with no
        /// space after the dashes.
        /// </summary>
        private bool UpdateRedData(IPseudoFieldMetadata fieldMetadata, ref string currentData, 
                                                 string pendingData, int subfieldIndex, int stackedIndex, bool addStacked)
        {
            // All edits go to this copy so the comparison at the end can still see the original
            // value.
            string sRedData = currentData;
            switch (fieldMetadata.RedFieldType)
            {
                case Alvavik.CommonHybrid.ERedFieldType.FormattedCode:
                    // formatted code - subfield list, stored using formattedMemo encoding
                    if (subfieldIndex != -1)
                    {
                        // For a self-documenting formatted memo, a non-empty value is wrapped with
                        // the label of the target subfield before storing, so the stored text
                        // carries its own label.
                        if (pendingData != string.Empty && fieldMetadata is Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder &&
                            ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.SelfDocumenting)
                        {
                            // An index past the end of the subfield list only logs a warning;
                            // pendingData stays unwrapped and is still stored by the block below.
                            // Example: index 3 with 3 subfields logs "Subfield 4 defined in
                            // marcxref but only 3 subfields exist".
                            if (subfieldIndex >= ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields.Count)
                            {
                                AddLogEntry(new Alvavik.SystemFramework.LogMessageInfo(Alvavik.SystemFramework.LogSeverity.Warning, 
                                                                     "Subfield " + (subfieldIndex + 1) + 
                                                                     " defined in marcxref but only " + ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields.Count + 
                                                                     " subfields exist for " + ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FieldLabel));
                            }
                            else
                            {
                                Alvavik.BusinessHybrid.IPseudoFieldMetadata subFieldMetadata = (Alvavik.BusinessHybrid.IPseudoFieldMetadata)((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields[subfieldIndex];
                                pendingData = FormattedMemoTools.MakeSelfDocValue(subFieldMetadata.FieldLabel, pendingData);
                            }
                        }
                        // An empty pending value leaves the subfield untouched, so a blank MARC
                        // value never clears existing formatted-code data.
                        if (pendingData != string.Empty)
                        {
                            // When stacking, the new value is appended to the subfield's existing
                            // text; otherwise it replaces it. Example: existing "A", pending "B",
                            // addStacked true gives "A --B".
                            string sExistingData = FormattedMemoTools.GetSubFieldValue(sRedData, subfieldIndex);
                            if (addStacked)
                            {
                                if (sExistingData != string.Empty)
                                    sExistingData += " --";
                                sExistingData += pendingData;
                            }
                            else
                                sExistingData = pendingData;
                            sRedData = FormattedMemoTools.SetSubFieldValue(sRedData, sExistingData, subfieldIndex);
                        }
                    }
                    else
                    {
                        // catch case when subfield is defined for non formatted memo
                        if (pendingData != string.Empty)
                        {
                            // With no subfield index, a pending value containing " __" replaces
                            // the whole field, while any other value is appended directly with no
                            // separator.
                            if (pendingData.IndexOf(" __") > -1)
					            sRedData = pendingData;
				            else
					            sRedData += pendingData;
                        }

                    }
                    break;
                // Unlike formatted code, a keyword writes pendingData even when it is empty,
                // placing it at the given subfield and stacked position, or replacing the whole
                // value when there is no subfield.
                case Alvavik.CommonHybrid.ERedFieldType.Keyword:
                    // keyword - subfield list, stored using formattedMemo encoding
                    if (subfieldIndex != -1)
                        sRedData = FormattedMemoTools.SetSubFieldValue(sRedData, pendingData, subfieldIndex, stackedIndex);
                    else
                        sRedData = pendingData;

                    break;

                // An empty current value simply takes the pending value. Otherwise the pending
                // value is split on " --" and each non-empty piece not already present is appended
                // (stacking) or becomes the whole value (not stacking, so the last new piece
                // wins). Because the duplicate check runs against the growing string, repeated
                // pieces inside pendingData are added once. Example: current "A --B", pending "B
                // --C", stacked gives "A --B --C".
                default:
			        if (RedString.Empty(sRedData))
				        sRedData = pendingData;
			        else if (!RedString.Empty(pendingData))
			        {
				        string [] sArray = Alvavik.SystemFramework.RedString.Split(pendingData, " --");
				        for (int i=0; i < sArray.Length; i++)
				        {
					        if (!RedString.Empty(sArray[i]) && !DuplicateData(sRedData.Trim(), sArray[i].Trim()))
					        {
						        if (addStacked)
							        sRedData += " --" + sArray[i];
						        else
							        sRedData = sArray[i];
					        }
				        }
			        }
			        break;
            }

            // String comparison is by value, so rebuilding an identical string still counts as
            // unchanged.
            bool dataChanged = sRedData != currentData;
            currentData = sRedData;
            return dataChanged;

        }


		/// <summary>
		/// True when pendingData exactly matches, case-sensitively, one of the " --" separated
		/// pieces of redData. No trimming happens here; UpdateRedData trims before calling,
		/// StorePendingRedData does not.
		/// </summary>
		private bool DuplicateData(string redData, string pendingData)
		{
			string [] subTags = RedString.Split(redData, " --");

			foreach (string subTag in subTags)
			{
				if (pendingData == subTag)
					return true;
			}

			return false;
		}


        /// <summary>
        /// Runs the full MARC-to-Red pass: prepare the MARC rows, determine the record type, then
        /// visit every mapping row and store a pending value for each matching MARC row whose
        /// synchronization key and conditions fit the mapping.
        /// </summary>
        private void ProcessMarcToRed()
        {
            // Resetting the counters here makes the adjusted entry indexes restart at 0 for every
            // pass.
            this.adjustedEntryIndexHashtable = new System.Collections.Hashtable();
            System.Collections.Hashtable existingTagCounts;

            // Must run before the record type and DetermineRedData, because both read the tag
            // counts and the stripped MARC text it produces.
            PrepareMarcFmtForMarcToRed(out existingTagCounts, out this.tweakedMarcData);
		
            this.marcFmtData.DefaultView.Sort = "seq_nbr, header";
            // Worked out before the main loop because the record-type helpers move the shared
            // marcxrefData cursor; the loop below rewinds it again.
            this.marcFmtRecordType = GetMarcFmtRecordType(existingTagCounts);

            // Increases once per stored value across all tags and is passed into each pending key.
            int marcRecordSequence = 0;

            this.marcxrefData.Rewind();
            do
            {
                // A null row checks the mapping-level condition only; each MARC row is checked
                // again below.
                if (MarcToRedConditionMet(null, existingTagCounts))
                {
                    this.RemoveExistingRedData();

                    // Limits the view to MARC rows whose header equals the mapped tag, sorted so
                    // rows are visited in seq_nbr order.
                    this.marcFmtData.DefaultView.RowFilter = "header = '" + this.marcxrefData.s_Tag + "'";
                    this.marcFmtData.DefaultView.Sort = "seq_nbr, header";
                    // No matching rows: the filter is cleared at once and the mapping row
                    // contributes nothing.
                    if (this.marcFmtData.DefaultView.Count == 0)
                        this.marcFmtData.DefaultView.RowFilter = "";
                    else
                    {

                        foreach (System.Data.DataRowView rowView in this.marcFmtData.DefaultView)
                        {

                            // Rows whose SynchKey is not a string, such as a database null, are
                            // skipped.
                            string synchKey = (rowView["SynchKey"] is string) ? rowView["SynchKey"].ToString() : null;
                            if (synchKey != null)
                            {
                                // The same flag is passed to StorePendingRedData, which decodes
                                // the key again with it.
                                bool shouldIncrementEntryIndex = this.marcxrefData.WhichStackedEntriesEnum == RowsToInclude.AllButFirst;
                                int orderDigit, tagIndex, subFieldIndex;
                                ExtractSynchronizationKeyParts(synchKey, out orderDigit, out tagIndex, out subFieldIndex, shouldIncrementEntryIndex);

                            // Only rows whose order digit equals the mapping's OrderBase are used,
                            // so each mapping row picks its own group of tag occurrences.
                            if (orderDigit == this.marcxrefData.OrderBase)
                            {

                                if (MarcToRedConditionMet(rowView, existingTagCounts))
                                {
                                    string redData = DetermineRedData(rowView, existingTagCounts);
                                    // Each literal "<CR>" marker in the derived value becomes a
                                    // real line break before storing.
                                    redData = redData.Replace("<CR>", Environment.NewLine);
                                    this.StorePendingRedData(rowView, redData, shouldIncrementEntryIndex, marcRecordSequence);
                                    marcRecordSequence++;
                                }
                            }
                        }
                    }
                        // Clearing the filter leaves the full view for the next mapping row and
                        // for other helpers.
                        this.marcFmtData.DefaultView.RowFilter = "";
                    }
                }
            } while (this.marcxrefData.MoveNext());
		}


        /// <summary>
        /// Chooses a record-type lookup by the related table name, case-insensitively; an empty
        /// marcFmtData or any table other than library or authorities yields "Blank".
        /// </summary>
        private string GetMarcFmtRecordType(System.Collections.Hashtable existingTagCounts)
        {
            if (this.marcFmtData.RowCount > 0)
            {
                switch (this.marcFmtData.s_RelatedTable.ToLower())
                {
                    case "library":
                        return GetMarcFmtLibraryRecordType(existingTagCounts);

                    case "authorities":
                        return GetMarcFmtAuthoritiesRecordType(existingTagCounts);
                }
            }
            return "Blank";
        }


        /// <summary>
        /// Scans the mapping for library "category" entries, finds the MARC rows with that tag, and
        /// hands the first non-empty derived value to LibraryEntities.GetRecordType. "Blank" is
        /// returned when no mapping row yields a value; an early return leaves the marcxrefData
        /// cursor mid-scan.
        /// </summary>
        private string GetMarcFmtLibraryRecordType(System.Collections.Hashtable existingTagCounts)
        {

            this.marcxrefData.Rewind();
            do
            {
			    if ((this.marcxrefData.s_File.Trim().ToLower() == "library") && (this.marcxrefData.s_Field.Trim().ToLower() == "category"))
			    {
				    // FindRows searches the sort key, so the view must be sorted by header before
				    // the lookup.
				    this.marcFmtData.DefaultView.Sort = "header";
				    System.Data.DataRowView [] rowViews = this.marcFmtData.DefaultView.FindRows(this.marcxrefData.s_Tag);
				    if (rowViews != null)
				    {
					    foreach (System.Data.DataRowView rowView in rowViews)
					    {
                            string synchKey = (rowView["SynchKey"] is string) ? rowView["SynchKey"].ToString() : null;
                            if (synchKey != null)
                            {
                                bool shouldIncrementEntryIndex = this.marcxrefData.WhichStackedEntriesEnum == RowsToInclude.AllButFirst;
                                int orderDigit, tagIndex, subFieldIndex;
                                ExtractSynchronizationKeyParts(synchKey, out orderDigit, out tagIndex, out subFieldIndex, shouldIncrementEntryIndex);

                            if (orderDigit == this.marcxrefData.OrderBase)
						    {
							    // This lookup passes true as an extra argument to the condition
							    // check, which the authorities variant does not.
							    if (MarcToRedConditionMet(rowView, existingTagCounts, true))
							    {
								    string redData = DetermineRedData(rowView, existingTagCounts);
								    redData = redData.Replace("<CR>", Environment.NewLine);
								    if (!RedString.Empty(redData))
								    {
									    // Success!!!!
									    return Alvavik.BusinessHybrid.Entities.LibraryEntities.GetRecordType(this.directoryInfo, redData, this.directoryInfo.ConnectionString);
								    }
							    }
						    }
					    }
				    }
			    }
			    }
            } while (this.marcxrefData.MoveNext());

            return "Blank";
        }


        /// <summary>
        /// Same scan as the library variant, but for the authorities "termtype" mapping, with the
        /// first non-empty value passed to AuthoritiesEntities.GetRecordType and "Blank" when none
        /// is found.
        /// </summary>
        private string GetMarcFmtAuthoritiesRecordType(System.Collections.Hashtable existingTagCounts)
        {

            this.marcxrefData.Rewind();
            do
            {
                if ((this.marcxrefData.s_File.Trim().ToLower() == "authorities") && 
                    (this.marcxrefData.s_Field.Trim().ToLower() == "termtype"))
			    {
				    this.marcFmtData.DefaultView.Sort = "header";
				    System.Data.DataRowView [] rowViews = this.marcFmtData.DefaultView.FindRows(this.marcxrefData.s_Tag);
				    if (rowViews != null)
				    {
					    foreach (System.Data.DataRowView rowView in rowViews)
					    {
                            string synchKey = (rowView["SynchKey"] is string) ? rowView["SynchKey"].ToString() : null;
                            if (synchKey != null)
                            {
                                bool shouldIncrementEntryIndex = this.marcxrefData.WhichStackedEntriesEnum == RowsToInclude.AllButFirst;
                                int orderDigit, tagIndex, subFieldIndex;
                                ExtractSynchronizationKeyParts(synchKey, out orderDigit, out tagIndex, out subFieldIndex, shouldIncrementEntryIndex);

                            if (orderDigit == this.marcxrefData.OrderBase)
						    {
							    if (MarcToRedConditionMet(rowView, existingTagCounts))
							    {
								    string redData = DetermineRedData(rowView, existingTagCounts);
								    redData = redData.Replace("<CR>", Environment.NewLine);
								    if (!RedString.Empty(redData))
								    {
									    // Success!!!!
									    return Alvavik.BusinessHybrid.Entities.AuthoritiesEntities.GetRecordType(this.directoryInfo, redData, this.directoryInfo.ConnectionString);
								    }
							    }
						    }
					    }
				    }
			    }
			    }
            } while (this.marcxrefData.MoveNext());

            return "Blank";
        }


        /// <summary>
        /// Resets per-record state, counts each tag, captures the 000, 007 and 008 data padded to
        /// 24, 40 and 40 characters, and takes the 130 nonfiling digit from the indicators. It then
        /// applies the strip rules of the mapping rows, storing adjusted MARC text per row in
        /// tweakedMarcData.
        /// </summary>
        private void PrepareMarcFmtForMarcToRed(out System.Collections.Hashtable existingTagCounts, out System.Collections.Hashtable tweakedMarcData)
		{
			// Initialize marc leaders
			this.marc000Data             = "".PadRight(24);
			// The blank defaults keep these buffers at fixed length when the tag is absent;
			// PadRight never shortens a longer value.
			this.marc008Data             = "".PadRight(40);
			this.marc007Data             = "".PadRight(40);
			this.uniformTitleNonfilingNumber = null;

            existingTagCounts = new System.Collections.Hashtable();
            tweakedMarcData = new System.Collections.Hashtable();
			foreach (System.Data.DataRowView view in this.marcFmtData.DefaultView)
			{
				System.Data.DataRow row = view.Row;
				string tag = row["header"].ToString();

				// count instances of this marc tag
				if (!existingTagCounts.Contains(tag))
					existingTagCounts[tag] = 1;
				else
					existingTagCounts[tag] = (int)existingTagCounts[tag] + 1;

				if (tag == "000")
					this.marc000Data = row["marc_fld"].ToString().PadRight(24);

				if (tag == "008")
					this.marc008Data = row["marc_fld"].ToString().PadRight(40);

				if (tag == "007")
					this.marc007Data = row["marc_fld"].ToString().PadRight(40);

				// Authorities rows take the second indicator character, other rows the first, and
				// "0" when the indicators are too short. Example: indicators " 4" on an
				// authorities row gives "4".
				if (tag == "130")
				{
					if (row["relatedTable"].ToString().Trim().ToLower() == "authorities")
						this.uniformTitleNonfilingNumber = row["indicators"].ToString().Length > 1 ? row["indicators"].ToString().Substring(1, 1) : "0";
					else
						this.uniformTitleNonfilingNumber = row["indicators"].ToString().Length > 0 ? row["indicators"].ToString().Substring(0, 1) : "0";
				}
			}

			this.marcxrefData.Rewind();
			do
			{
				if (RedXmlTool.IsLikeXml(this.marcxrefData.s_Imp_calc, MarcTools.StripTextAtEndText) ||
                    RedXmlTool.IsLikeXml(this.marcxrefData.s_Imp_calc, MarcTools.StripTextAfterSubtagText))
				{
					// FindRows needs the view sorted by header to locate all rows for the mapped
					// tag.
					this.marcFmtData.DefaultView.Sort = "header";
					System.Data.DataRowView [] rowViews = this.marcFmtData.DefaultView.FindRows(this.marcxrefData.s_Tag);
					if (rowViews != null)
					{
						foreach (System.Data.DataRowView rowView in rowViews)
						{
							System.Data.DataRow row = rowView.Row;

							// Rows without string MARC text are left as they are.
							string recordMarcData = row[ "marc_fld" ] is string ? row[ "marc_fld" ].ToString() : null;
							if (recordMarcData == null)
								continue;

							// Starting from an earlier adjusted copy lets several strip rules on
							// the same row build on each other.
							if (tweakedMarcData[GetTweakedMarcDataKey(rowView.Row)] is string)
								recordMarcData = (string)tweakedMarcData[GetTweakedMarcDataKey(rowView.Row)];

							// Without search text the rule does nothing for this row.
							string matchText = RedXmlTool.GetPropertyValue(MarcTools.SearchTextText, this.marcxrefData.s_Imp_calc);
							if (!RedString.Empty(matchText))
							{							
								// Strips the search text only when the whole field ends with it.
								// Example: "Title /" with " /" gives position 5, which equals 7 -
								// 2, so the stored text is "Title".
								if (RedXmlTool.IsLikeXml(this.marcxrefData.s_Imp_calc, MarcTools.StripTextAtEndText))
								{
									int position = recordMarcData.LastIndexOf(matchText);
									if (position != -1 && position == recordMarcData.Length - matchText.Length)
										tweakedMarcData[GetTweakedMarcDataKey(rowView.Row)] = recordMarcData.Substring(0, position);
								}
								else if (!RedString.Empty(this.marcxrefData.s_Subfield))
								{

									// For each occurrence of the subfield code, the segment up to
									// the next "$" is checked for ending in the search text, and
									// only that match is removed. Example: "$aTitle /$cAuthor",
									// subfield a, text " /" becomes "$aTitle$cAuthor".
									int fromIndex  = 0;
									int startIndex = recordMarcData.IndexOf("$" + this.marcxrefData.s_Subfield, fromIndex);
									while (startIndex != -1)
									{
										int nextStartIndex = recordMarcData.IndexOf("$", startIndex + 1);
										string thisSubTag;
										if (nextStartIndex == -1)
											thisSubTag = recordMarcData.Substring(startIndex);
										else
											thisSubTag = recordMarcData.Substring(startIndex, nextStartIndex - startIndex);
										int position = thisSubTag.LastIndexOf(matchText);
										if (position != -1 && position == thisSubTag.Length - matchText.Length)
											recordMarcData = recordMarcData.Substring(0, startIndex + position) + (nextStartIndex == -1 ? "" : recordMarcData.Substring(nextStartIndex));
										// Searching again from one past the last start guarantees
										// progress even after the string has been shortened.
										fromIndex = startIndex + 1;
										startIndex = recordMarcData.IndexOf("$" + this.marcxrefData.s_Subfield, fromIndex);
									}
									// The result is stored even when nothing was removed, so later
									// lookups find this row's text here.
									tweakedMarcData[GetTweakedMarcDataKey(rowView.Row)] = recordMarcData;
								}
							}
						}
					}
				}

			} while (this.marcxrefData.MoveNext());
		}


        
        /// <summary>
        /// Identifies one MARC row by record id, tag and sequence number, joined with underscores;
        /// the same key is used when storing and reading stripped text.
        /// </summary>
        private static string GetTweakedMarcDataKey(System.Data.DataRow row)
        {
            return row["record_id"].ToString() + "_" +
                   row["header"].ToString() + "_" +
                   row["seq_nbr"].ToString();
        }


        /// <summary>
        /// Records one derived value in pendingRedData. It repositions marcFmtData on the row,
        /// decodes the synchronization key, reads the target table, field and subfield from the
        /// current mapping row, adjusts the entry index and builds the pending key. A new key gets
        /// a new entry; an existing one is extended only for Memo or Unicode fields.
        /// </summary>
        private void StorePendingRedData(System.Data.DataRowView row, string redData, 
                                         bool shouldIncrementEntryIndex, int MarcRecordSequence)
        {
            this.marcFmtData.MoveToDataRow(row);
            int orderDigit, tagIndex, subFieldIndex;
            ExtractSynchronizationKeyParts(marcFmtData.s_SynchKey, out orderDigit, out tagIndex, out subFieldIndex, shouldIncrementEntryIndex);

            string tableName, fieldName;
            int subfieldIndex;
            string recordType;
            string[] subRedFields;
            bool repeatWithinTag;
            GetMarcxrefFieldInfo(out tableName, out fieldName, out subfieldIndex, out recordType, out subRedFields, out repeatWithinTag);

			// store possible pending Authorities marcfmt data in case not already found in existing Authorities data
			this.StorePendingAuthoritiesMarcfmtData(row, redData);

			// The entry index from the key is replaced by a running counter unless the mapping
			// repeats within the tag.
			tagIndex = GetAdjustedEntryIndex(tableName, recordType, fieldName, tagIndex, subfieldIndex);
            string pendingKey = GetPendingRedDataKey(tableName, recordType, fieldName, tagIndex, subfieldIndex, MarcRecordSequence);

            // The as cast yields null when no entry exists for this key yet.
            MarcTools.RedDataInfo info = this.pendingRedData[pendingKey] as MarcTools.RedDataInfo;
            if (info == null)
            {
                info = new MarcTools.RedDataInfo(tableName, recordType, subRedFields, fieldName, tagIndex, subfieldIndex, repeatWithinTag, redData);
                this.pendingRedData[pendingKey] = info;
            }
            else
            {
                // a better way to determine this would be to check the repeat on stack option, but
                // right now we need to handle any that could repeat on stack
                Alvavik.BusinessHybrid.IPseudoFieldMetadata fieldMetadata = GetFieldMetadata(tableName, recordType, subRedFields[0], fieldName, subfieldIndex);
                // Empty or already-present values are ignored, and other field types keep their
                // first value. Example: existing "X" and new "Y" on a memo field give "X --Y".
                if (!RedString.Empty(redData) &&
                    !DuplicateData(info.Data, redData) &&
                    (fieldMetadata.FieldDataType == Alvavik.SystemFramework.EFieldType.Memo ||
                     fieldMetadata.FieldDataType == Alvavik.SystemFramework.EFieldType.Unicode))
                {
                    info.Data = info.Data + " --" + redData;
                }                
            }
        }


        /// <summary>
        /// When the mapping repeats within the tag or uses the RedToRepeatingStackedMarc scenario,
        /// the key's entry index is kept. Otherwise a counter per table, supplemental name, field
        /// and subfield is returned, starting at 0 and rising by one per call: three calls with the
        /// same key give 0, 1, 2.
        /// </summary>
        private int GetAdjustedEntryIndex(string tableName, string supplementalName, string fieldName, int entryIndex, int subfieldIndex)
        {
			if (this.marcxrefData.RepeatWithinTag || this.marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToRepeatingStackedMarc)
				return entryIndex;

			if (this.adjustedEntryIndexHashtable == null)
				this.adjustedEntryIndexHashtable = new System.Collections.Hashtable();

	        string hashtableKey = GetAdjustedEntryIndexKey(tableName, supplementalName, fieldName, subfieldIndex);

			if (this.adjustedEntryIndexHashtable[hashtableKey] == null)
				this.adjustedEntryIndexHashtable[hashtableKey] = 0;
			else
				this.adjustedEntryIndexHashtable[hashtableKey] = (int)this.adjustedEntryIndexHashtable[hashtableKey] + 1;

			return (int) this.adjustedEntryIndexHashtable[hashtableKey];
        }


		/// <summary>
		/// Lowercasing makes names that differ only in case share one counter.
		/// </summary>
		public static string GetAdjustedEntryIndexKey(string tableName, string supplementalName, string fieldName, int subfieldIndex)
		{
			return tableName.ToLower() + "," + supplementalName.ToLower() + "," + fieldName.ToLower() + "," + subfieldIndex.ToString();
		}


		/// <summary>
		/// Remembers a value for a mapping whose export calc reads from authorities, unless the
		/// value is empty, already pending with an overlapping tag flag, or already found in the
		/// authorities data. Entries are keyed by the lowercased value; the ValidTags flags of
		/// every tag seen are OR-ed together.
		/// </summary>
		private void StorePendingAuthoritiesMarcfmtData(System.Data.DataRowView row, string redData)
		{
			if (!RedXmlTool.IsLikeXml(this.marcxrefData.s_Exp_calc, MarcTools.GetFromAuthoritiesText) ||
				 RedString.Empty(redData) ||
				 this.PendingAuthoritiesMarcfmtDataAlreadyContains(row, redData) ||
			     this.ExistingAuthoritiesDataContains(row, redData))
				return;

			// Both tables are created together, so the null check on one covers both.
			if (this.pendingAuthoritiesMarcfmtData == null)
			{
				this.pendingAuthoritiesMarcfmtData       = new System.Collections.Hashtable();
				this.pendingAuthoritiesMarcfmtValidTags  = new System.Collections.Hashtable();
			}

			ValidTags thisTag = GetValidTag(row["header"].ToString());
			string    thisKey = redData.ToLower();

			if (this.pendingAuthoritiesMarcfmtValidTags[thisKey] == null)
			{
				this.pendingAuthoritiesMarcfmtValidTags[thisKey] = thisTag;
				this.pendingAuthoritiesMarcfmtData[thisKey]      = row;
			}
			else
			{
				this.pendingAuthoritiesMarcfmtValidTags[thisKey] = (ValidTags)this.pendingAuthoritiesMarcfmtValidTags[thisKey] | thisTag;
				// The first row seen is kept unless a row whose tag carries the Subject flag
				// arrives, which then replaces it.
				if ((thisTag & ValidTags.Subject) != 0)
					this.pendingAuthoritiesMarcfmtData[thisKey] = row;  // pick subject tag to add if available
			}
		}


		/// <summary>
		/// Loads the authorities record whose readable key equals the value. The result is true
		/// when it exists and either its ValidTags share a flag with this row's tag or a 001
		/// marcfmt row exists for it; the second lookup runs only when the flags do not overlap.
		/// </summary>
		private bool ExistingAuthoritiesDataContains(System.Data.DataRowView row, string redData)
		{
			AuthoritiesData authoritiesData = new AuthoritiesData();
			authoritiesData.ConnectionString = this.directoryInfo.ConnectionStrings["authorities"];
			authoritiesData.Query.AddResultColumn("record_id");
			authoritiesData.Query.AddResultColumn("CallNumber_2");
			ValidTags thisTag = GetValidTag(row["header"].ToString());

			return authoritiesData.LoadByReadablePrimaryKey(redData) && 
				   ((authoritiesData.ValidTagsEnum & thisTag) != 0 || 
				this.ExistingAuthoritiesMarcfmtDataFromValidSource(authoritiesData.Record_id));
		}


		/// <summary>
		/// Reports whether the marcfmt data holds an authorities 001 row for the given record id,
		/// querying through the Marcfmt connection string.
		/// </summary>
		private bool ExistingAuthoritiesMarcfmtDataFromValidSource(int primaryKeyValue)
		{
			MarcfmtData marcfmtData = new MarcfmtData();
			marcfmtData.ConnectionString = this.directoryInfo.ConnectionStrings["Marcfmt"];
			marcfmtData.Query.AddResultColumn("record_id");

			return marcfmtData.GetMarcfmtByRecordIDAndTag(primaryKeyValue, "001", "authorities");
		}


		/// <summary>
		/// False until anything is pending; otherwise true when the same value, compared in
		/// lowercase, was already recorded with a tag flag shared by this row's tag.
		/// </summary>
		private bool PendingAuthoritiesMarcfmtDataAlreadyContains(System.Data.DataRowView row, string redData)
		{
			if (this.pendingAuthoritiesMarcfmtData == null)
				return false;

			ValidTags thisTag = GetValidTag(row["header"].ToString());
			string    thisKey = redData.ToLower();

			return this.pendingAuthoritiesMarcfmtValidTags[thisKey] != null && 
				   ((ValidTags)(this.pendingAuthoritiesMarcfmtValidTags[thisKey]) & thisTag) != 0;
		}


        /// <summary>
        /// Reads the target of the current mapping row and resolves its metadata; the mapping's
        /// record type goes in the supplemental-type position and the first sub field name in the
        /// record-type position. The initial values of recordType and subfieldIndex are overwritten
        /// by the out parameters.
        /// </summary>
        private Alvavik.BusinessHybrid.IPseudoFieldMetadata GetFieldMetadata()
        {
            string tableName;
            string fieldName;
            string recordType = StandardSupps.Undefined.ToString();
            int subfieldIndex = -1;
            string[] subRedFields;
            bool repeatWithinTag;
            this.GetMarcxrefFieldInfo(out tableName, out fieldName, out subfieldIndex, out recordType, out subRedFields, out repeatWithinTag);

			return this.GetFieldMetadata(tableName, recordType, subRedFields[0], fieldName, subfieldIndex);
        }


        /// <summary>
        /// Returns null when the table or field name is empty. MULTREL fields are looked up in the
        /// supplemental set for the given type, others in the table's field data by lowercased name
        /// and record type. For a formatted memo with an in-range subfield index, the subfield's
        /// own metadata is returned instead; an out-of-range index returns the parent field.
        /// </summary>
        private Alvavik.BusinessHybrid.IPseudoFieldMetadata GetFieldMetadata(string tableName, string supplementalType, string recordType, string fieldName, int subfieldIndex)
        {
            if (Alvavik.SystemFramework.RedString.Empty(tableName) || Alvavik.SystemFramework.RedString.Empty(fieldName))
                return null;

            // Hard Coded switch on file, not very OO
            Alvavik.BusinessHybrid.IPseudoFieldMetadata fieldMetadata;
            if (tableName.ToUpper() == "MULTREL")
				fieldMetadata = this.directoryInfo.Supplementals[supplementalType][(string)fieldName.ToLower()];
            else
                fieldMetadata = this.directoryInfo[tableName].FieldData[(string)fieldName.ToLower()][recordType];

            if (fieldMetadata is Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder && 
                subfieldIndex != -1 &&
                ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata != null &&
                ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields != null &&
                ((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields.Count > subfieldIndex)
            {
                fieldMetadata = (Alvavik.BusinessHybrid.IPseudoFieldMetadata)((Alvavik.BusinessHybrid.Interfaces.IFormattedMemoMetadataHolder)fieldMetadata).FormattedMemoMetadata.Subfields[subfieldIndex];
            }
            return fieldMetadata;
        }


		/// <summary>
		/// Builds the Red value for one MARC row. A directive import calc without the default
		/// marker is handed to DetermineRedDataFromImpCalc. Otherwise the row's MARC text, or its
		/// stripped copy, is returned whole unless the mapping names exactly one subfield code, in
		/// which case that subfield's values are joined with " --".
		/// </summary>
		private string DetermineRedData(System.Data.DataRowView row, System.Collections.Hashtable existingTagCounts)
		{
			string importCalc = this.marcxrefData.s_Imp_calc.Trim();
			if (RedXmlTool.IsLikeXml(importCalc) && !RedXmlTool.IsLikeXml(importCalc, MarcTools.DoDefaultText))
				return this.DetermineRedDataFromImpCalc(importCalc, row, existingTagCounts);

			// Look up marc data
			string marcData = row[ "marc_fld" ] is string ? row[ "marc_fld" ].ToString() : null;
			if (this.tweakedMarcData[GetTweakedMarcDataKey(row.Row)] is string)
				marcData = this.tweakedMarcData[GetTweakedMarcDataKey(row.Row)].ToString();

			// Look up subtag
			string subTag = this.marcxrefData.s_Subfield.Trim();

	        try
	        {
				// Simple Marc Tag to Red field,
				// if marcxref:Subtag column does not contain exactly one character
				// return marc data
				if (subTag.Length != 1)
					return marcData;

				string result = "";
				string[] subTagData = GetSubtagData(subTag[0], marcData);
				for (int i=0; i < subTagData.Length; i++)
				{
					// In the RedToStackedMarc scenario First keeps only the first value and
					// AllButFirst drops it. Example: values A, B, C with AllButFirst give "B --C".
					if (this.marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToStackedMarc)
					{
						if (this.marcxrefData.WhichStackedEntriesEnum == RowsToInclude.First && i > 0)
							break;
						if (this.marcxrefData.WhichStackedEntriesEnum == RowsToInclude.AllButFirst && i == 0)
							continue;
					}
					string thisData = subTagData[i];
					// The separator is added only after a non-empty result, so leading empty
					// values never produce a leading " --".
					if (!RedString.Empty(result))
						result += " --";
					result += thisData;
				}

				return result;

			}
			catch (Exception e)
			{
				AddLogEntry(new Alvavik.SystemFramework.LogMessageInfo(Alvavik.SystemFramework.LogSeverity.Error, Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Error determining Red data for marcData") + "='" + marcData + "', subtag='" + subTag + "': " + e.Message));
		        // After logging, the import calc text itself is returned as the value.
		        return importCalc;
			}
		}

		/// <summary>
		/// Joins several subfield values of one MARC row using properties from the import calc: a
		/// count, a default separator, whether to drop the separator for blanks and whether to
		/// include stacked values. The first string uses the unsuffixed properties and no
		/// separator.
		/// </summary>
		public string CombineStrings(string importCalc, System.Data.DataRow row)
		{
			string marcData = row[ "marc_fld" ] is string ? row[ "marc_fld" ].ToString() : null;
			// tweakedMarcData is checked for null because this public method can run when no
			// preparation pass has filled it.
			if (this.tweakedMarcData != null && this.tweakedMarcData[GetTweakedMarcDataKey(row)] is string)
				marcData = this.tweakedMarcData[GetTweakedMarcDataKey(row)].ToString();

            int stringsCount = 0;
			// Use any value loaded in <StringsCount> to replace the above default
 			stringsCount = System.Convert.ToInt32(RedXmlTool.GetPropertyValue(MarcTools.StringsCountText, importCalc));

			string separator = RedXmlTool.GetPropertyValue(MarcTools.SeparatorStringText, importCalc);
			bool ignoreSeparatorWhenBlank = RedXmlTool.GetPropertyValue(MarcTools.IgnoreSeparatorWhenBlankText, importCalc).ToLower() == "true";
			bool includeStackedItems = RedXmlTool.GetPropertyValue(MarcTools.IncludeStackedItemsText, importCalc).ToLower() == "true";

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int i=0, k=1; i < stringsCount; i++, k++)
			{
				// The subtag starts as a single space and stays so when the properties set
				// nothing.
				string subtag = " ";
				string thisSeparator = "";
				if (i == 0)
				 this.UpdateMarcInfoWithProperties(importCalc, ref subtag, "");
				else
				{
				    thisSeparator = separator;
                    // The separator override is read with suffix i while the subtag properties use
                    // suffix k, one higher. Example: i = 1 reads SeparatorString1 and suffix "2".
                    if (RedXmlTool.IsLikeXml(importCalc, "SeparatorString" + i))
                    thisSeparator = RedXmlTool.GetPropertyValue("SeparatorString" + i, importCalc);

				    this.UpdateMarcInfoWithProperties(importCalc, ref subtag, k.ToString());
        }

				// An empty subtag string falls back to a space code.
				char subT = subtag.Length > 0 ? subtag[0] : ' ';

				string[] subTagData = GetSubtagData(subT, marcData);
                // Without stacked items only the first value of the subfield is appended.
                if (includeStackedItems)
                {
				    for (int j=0; j < subTagData.Length; j++)
				        AppendToCombinedString(sb, thisSeparator, ignoreSeparatorWhenBlank, subTagData, j);
			    }
			    else
			    {
				    // don't include stacked subtag elements
				    AppendToCombinedString(sb, thisSeparator, ignoreSeparatorWhenBlank, subTagData, 0);
			    }
            }

		    return sb.ToString();
            }

		/// <summary>
		/// Sums the stored counts of the tags named by the condition properties, defaulting to the
		/// mapping's own tag; tags never seen add nothing. Example: 650 counted twice and 651 once
		/// gives "3".
		/// </summary>
		public string TagsCount(string importCalc, System.Data.DataRow row, System.Collections.Hashtable existingTagCounts)
		        {
                string operation = "OR";
            	string[] matchTagArray = null;
			this.UpdateMarcInfoWithConditionProperties(importCalc, ref matchTagArray, ref operation);
			if (matchTagArray == null || matchTagArray.Length < 1)
				matchTagArray = new string[] {this.marcxrefData.s_Tag};

			int count = 0;
			foreach (string matchTag in matchTagArray)
			{
				if (existingTagCounts[matchTag] is int)
					count += (int)existingTagCounts[matchTag];
            }
			return count.ToString();
        }
        


        /// <summary>
        /// Runs the first directive that matches, in this fixed order, and returns its result; the
        /// archival ones match when the text starts with "&lt;" and the directive name, ignoring
        /// case. Text matching no directive returns null.
        /// </summary>
        private string DetermineRedDataFromImpCalc(string importCalc, System.Data.DataRowView row, System.Collections.Hashtable existingTagCounts)
		{
			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.ConstantValueText))
				return RedXmlTool.GetPropertyValue(MarcTools.ValueText, importCalc);

			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.GetTransactionDateText))
				return GetTransactionDate(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.GetValidTagsText))
				return GetValidTags(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.GetAdjustedDateText))
				return GetAdjustedDate(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.CombineStringsText))
				return this.CombineStrings(importCalc, row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, MarcTools.TagsCountText))
				return TagsCount(importCalc, row.Row, existingTagCounts);

			if (RedXmlTool.IsLikeXml(importCalc, GetControlField008Text))
				return GetControlField008(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, GetControlField007Text))
				return GetFixedField007map(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, GetRFMFromSubTagsText))
				return GetRFMFromSubTags(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, UseIndCalcText))
				return UseIndCalc(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, GetTag049aText))
				return GetTag049a(row.Row);

			if (RedXmlTool.IsLikeXml(importCalc, GetTag300cText))
				return GetTag300c(row.Row);

			if (importCalc.ToLower().StartsWith("<" + MarcTools.GetGroupNumber.ToLower()))
				return this.GetArchivalParts("group", importCalc, row.Row);

			if (importCalc.ToLower().StartsWith("<" + MarcTools.GetSeriesNumber.ToLower()))
				return this.GetArchivalParts("series", importCalc, row.Row);

			if (importCalc.ToLower().StartsWith("<" + MarcTools.GetFileUnitNumber.ToLower()))
				return this.GetArchivalParts("fileunit", importCalc, row.Row);

			if (importCalc.ToLower().StartsWith("<" + MarcTools.GetItemNumber.ToLower()))
				return this.GetArchivalParts("item", importCalc, row.Row);

			return null;
	}

	}
}
