#region Namespaces
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using XCrypt;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;
#endregion

namespace Alvavik.BusinessHybrid
{
	public partial class MarcTools
	{
		#region Methods

		/// <summary>
		/// Retrieves archival part in MARC for the given level (group, series, file unit, item)
		/// </summary>
		private string GetArchivalParts( string level, string importCalc, DataRow dataRow )
		{
			string level1 = "";

			string subtagValue 
				= dataRow["marc_fld"].ToString();
			string[] subTags 
				= RedString.Split( subtagValue, "$" );
			string delimiters 
				= "/-#.";

			int delimsPos 
				= importCalc.ToLower().IndexOf("delimiters=");
		
			if( delimsPos > -1 )
			{
				// Takes everything after the 11 characters of "delimiters=" and strips ">", so
				// "<delimiters=|;:,>" gives "|;:,". At least four characters must remain, or the
				// Substring calls below throw.
				delimiters 
					= importCalc.Substring( delimsPos +11 ).Replace( ">", "" );
			}
		
			// Each level is split on a single character. The defaults split "12/3-4#5" into group
			// "12", series "3", file unit "4" and item "5".
			string[] delimiterArray =
				new string [4] 
				{	
					delimiters.Substring(0, 1), 
					delimiters.Substring(1, 1), 
					delimiters.Substring(2, 1), 
					delimiters.Substring(3, 1) 
				};

			int pos1 = -1;
			int pos2 = -1;

			foreach( string subtag in subTags )
			{
				if( subtag.StartsWith( "a" ) )
				{
					string tagdata = subtag.Substring( 1 );
					// Every known level returns here, so only the first "a" subtag is read. An
					// unknown level falls through to the next subtag and then returns "".
					switch ( level.ToLower() )
					{
						case "group":
							pos1 = 0;
							pos2 = tagdata.IndexOf( delimiterArray[0] );
							// Group runs from the start up to the earliest delimiter that is
							// present, tried in order, or to the end of the text.
							if( pos2 == -1 )
							{
								pos2 = tagdata.IndexOf( delimiterArray[1] );
							}
							if( pos2 == -1 )
							{
								pos2 = tagdata.IndexOf( delimiterArray[2] );
							}
							if( pos2 == -1 )
							{
								pos2 = tagdata.Length;
							}

							level1 = tagdata.Substring( pos1, pos2 - pos1 );
							return level1;
							
						case "series":
							// A missing first delimiter means there is no series part, so "" is
							// returned instead of a substring.
							if( tagdata.IndexOf( delimiterArray[0] ) == -1 )
							{
								return "";
							}
							pos1 = tagdata.IndexOf( delimiterArray[0] ) + 1;
							pos2 = tagdata.IndexOf( delimiterArray[1] );
							if( pos2 == -1 )
							{
								pos2 = tagdata.IndexOf( delimiterArray[2] );
							}
							if( pos2 == -1 )
							{
								pos2 = tagdata.Length;
							}

							level1 = tagdata.Substring( pos1, pos2 - pos1 );
							return level1;

						case "fileunit":
							if( tagdata.IndexOf( delimiterArray[1] ) == -1 )
							{
								return "";
							}
							pos1 = tagdata.IndexOf( delimiterArray[1] ) + 1;
							pos2 = tagdata.IndexOf( delimiterArray[2] );
							if( pos2 == -1 )
							{
								pos2 = tagdata.Length;
							}

							level1 = tagdata.Substring( pos1, pos2 - pos1 );
							return level1;

						case "item":
							if( tagdata.IndexOf( delimiterArray[2] ) == -1 )
							{
								return "";
							}
							pos1 = tagdata.IndexOf( delimiterArray[2] ) + 1;
							pos2 = tagdata.Length;

							level1 = tagdata.Substring( pos1, pos2 - pos1 );
							return level1;
					}

				}
			}
			// Not found.
			return "";
		}

		// Returns true if the specified row (from Marcxref table) should be converted
		// to or from MARC/Red (taking the condition field into account).
		// If row is specified, it should appear in the contents of marcxrefData.  (If it doesn't
		// appear (for example, if it's been filtered out), then you'll get weird results because
		// the fields on marcxrefData won't match up with the condition column in row.)
		private bool MarcToRedConditionMet( DataRowView row, Hashtable existingTagCounts)
		{
			return MarcToRedConditionMet (row, existingTagCounts, false);
		}

		// Returns true if the specified row (from Marcxref table) should be converted
		// to or from MARC/Red (taking the condition field into account).
		// If row is specified, it should appear in the contents of marcxrefData.  (If it doesn't
		// appear (for example, if it's been filtered out), then you'll get weird results because
		// the fields on marcxrefData won't match up with the condition column in row.)
		private bool MarcToRedConditionMet( DataRowView row, Hashtable existingTagCounts,
			bool ignoreOnlyWhenAdding)
		{
			string condition = marcxrefData.s_Icond.Trim();

			if( RedString.Empty( condition ) 
				|| MarcxrefData.ConditionIsConstantTrue( condition ) )
			{
				return true;
			}
			if( MarcxrefData.ConditionIsConstantFalse( condition ) )
			{
				return false;
			}

			// Conditional xml like this:
			// <OnlyWhenAdding></OnlyWhenAdding>
			if( !RedXmlTool.IsLikeXml( condition ) )
			{
				AddLogEntry( new LogMessageInfo( 
					LogSeverity.Error,
					string.Concat(
						"Cannot parse condition '",
						condition,
						"' for marcxref record (",
						marcxrefEntities.GetCaptionSummary (marcxrefData.GetCurrentDataRow () ),
						")." ) 
					) );
				return false;
			}

			// An OnlyWhenAdding condition stops the import when the master record is not newly
			// added. This check runs before the null-row shortcut, so it applies even without a
			// row.
			if( !ignoreOnlyWhenAdding && OnlyWhenFirstAddingRedData() 
				&& redEntitiesInfo.MasterEntity.RowState() != DataRowState.Added)
			{
				return false;
			}
			if( row == null )
			{
				return true;
			}

			// A record-type clause on its own decides the result. Combined with another clause, it
			// can only veto, and the clauses below then decide.
			if( RedXmlTool.IsLikeXml( condition, RecordTypesText ) )
			{
				if( RedXmlTool.IsLikeXmlElement( condition, RecordTypesText ) )
				{
					return ConditionCompatibleRecordTypes( condition, marcFmtRecordType );
				}
				// We want the conditional statement to now determine whether or not
				// further constraining will take place, so add this check:
				else if( !ConditionCompatibleRecordTypes( condition, marcFmtRecordType ) )
				{
					return false;
				}
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.FieldContainsText ) )
			{
				return ConditionCompareWithSearchText( condition, row, Comparisons.Contains );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.FieldDoesNotContainText ) )
			{
				return ConditionCompareWithSearchText( condition, row, Comparisons.DoesNotContain );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.FieldEqualsText ) )
			{
				return ConditionCompareWithSearchText( condition, row, Comparisons.Equals );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.FieldDoesNotEqualText ) )
			{
				return ConditionCompareWithSearchText( condition, row, Comparisons.DoesNotEqual );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.Indicator1EqualsText ) )
			{
				return ConditionCompareWithIndicator( condition, row, Comparisons.Equals, true );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.Indicator1DoesNotEqualText ) )
			{
				return ConditionCompareWithIndicator( condition, row, Comparisons.DoesNotEqual, true );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.Indicator2EqualsText ) )
			{
				return ConditionCompareWithIndicator( condition, row, Comparisons.Equals, false );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.Indicator2DoesNotEqualText ) )
			{
				return ConditionCompareWithIndicator( condition, row, Comparisons.DoesNotEqual, false );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.TagsExistText ) )
			{
				return ConditionTagsExistCheck( condition, existingTagCounts, Comparisons.Contains );
			}
			if( RedXmlTool.IsLikeXml( condition, MarcTools.TagsDoNotExistText ) )
			{
				return ConditionTagsExistCheck( condition, existingTagCounts, Comparisons.DoesNotContain );
			}
			// OnlyWhenAdding was already handled above, so reaching this point means the condition
			// passes.
			if( RedXmlTool.IsLikeXml( condition, MarcTools.OnlyWhenAddingText ) )
			{
				return true;
			}

			AddLogEntry( new LogMessageInfo( 
				LogSeverity.Error,
				string.Concat(
					"Cannot parse condition '",
					condition,
					"' for marcxref record (",
					marcxrefEntities.GetCaptionSummary (marcxrefData.GetCurrentDataRow()),
					")." ) 
				) );

			return false;
		}

		private void RemoveExistingRedData()
		{
			// We want to remove all specified Red data for the Marc field in question,
			// (such as all related creators regardless of role, all related topics regardless
			// of role, all extent data, all related parties regardless of role, and all 
			// supplemental data).

			string redTable;
			string redField;
			int redSubfieldIndex;
			string redSupplementalName;
			string[] redRecordTypes;
			bool conditionCheckBeforeChanging;

			GetMarcxrefFieldInfo (out redTable, out redField, out redSubfieldIndex,
				out redSupplementalName, out redRecordTypes, 
				out conditionCheckBeforeChanging);

			IPseudoFieldMetadata f = GetFieldMetadata (redTable, redSupplementalName, 
				redRecordTypes[0], redField, redSubfieldIndex);

			// Returns only after the field metadata lookup, so a failing lookup still shows up for
			// record types that don't apply.
			if (! CompatibleRecordTypes (redRecordTypes, marcFmtRecordType))
			{
				return;
			}

			// Get the data...
			if (redTable.ToUpper () == redEntitiesInfo.MasterEntityTableName.ToUpper ())
			{
				string s;
				s = ((IBusinessEntityMappingLookups) redEntitiesInfo.MasterEntity).PropertyNameToColumnName (redField);
				if (RedString.Empty (s))
				{
					return;
				}
				object c = redEntitiesInfo.GetColumn (s);

				string value = c == null ? string.Empty : c.ToString ();

				// A subfield's type is taken from its parent formatted field.
				if (f is FormattedMemoSubfieldMetadata && f.ParentField != null)
				{
					f = f.ParentField;
				}

				switch (f.RedFieldType)
				{
						// It's not repeatable.
					case ERedFieldType.Formatted:
						// With no subfield index, a non-repeatable formatted field is left
						// untouched rather than blanked.
						if (redSubfieldIndex != -1)
						{
							value = FormattedMemoTools.SetSubFieldValue (value, string.Empty, redSubfieldIndex);
							redEntitiesInfo.MasterEntity.SetColumn (s, value);
						}
						break;
							// If it's repeatable, we remove all subfields from all rows.
					case ERedFieldType.PossiblyRepeatableFormatted:
						if (redSubfieldIndex != -1)
						{
							int x = FormattedMemoTools.GetNumRows (value);
							// Clears the subfield in every row of a repeatable memo. Other
							// subfields are kept.
							for (int i = 0; i < x; i++)
							{
								value = FormattedMemoTools.SetSubFieldValue (value, string.Empty,
									redSubfieldIndex, i);
							}
							redEntitiesInfo.MasterEntity.SetColumn (s, value);
						}
						break;
					default:
						EntitiesInfo.SetColumn (redEntitiesInfo.MasterEntity, s, "");
						break;
				}
			}

			// MULTREL table, with supplemental name:
			if (redTable.ToUpper () == "MULTREL" 
				&& redEntitiesInfo.PrimaryKeyValue is System.Int32)
			{
				SupplementalDataBase data 
					= GetSupplementalData (redSupplementalName, (int) redEntitiesInfo.PrimaryKeyValue);
				if (data.RowCount > 0)
				{
					data.Rewind ();
					do
					{
						// Check for Red field data:
						string column;
						column 
							= ((IBusinessEntityMappingLookups) data).PropertyNameToColumnName (redField);
						if (!RedString.Empty (column))
						{
							// Maybe strip the data (if not strippable, all rows are removed):
							if (f is FormattedMemoSubfieldMetadata)
							{
								f = f.ParentField;
							}

							if (f.RedFieldType == ERedFieldType.Formatted
								|| f.RedFieldType == ERedFieldType.PossiblyRepeatableFormatted)
							{
								object column2 = data.GetColumn (column);
								string value 
									= column2 == null ? string.Empty : column2.ToString ();
								if (UpdateRedData (f, ref value, string.Empty, redSubfieldIndex, 
									0, true))
								{
									EntitiesInfo.SetColumn (data, column, value);
								}
							}
							else
							{
								// Remove the data from the entity:
								EntitiesInfo.SetColumn (data, column, string.Empty);
							}
						}
					}
					while (data.MoveNext ());
				}
			}
		}

		// Is the condition talking about a record type that matches the current record type?
		private bool ConditionCompatibleRecordTypes (string condition, string marcFmtRecordType)
		{
			string[] conditionRecordTypes;
			GetRecordTypesInfo (condition, out conditionRecordTypes);
			return CompatibleRecordTypes (conditionRecordTypes, marcFmtRecordType);
		}

		private bool CompatibleRecordTypes (string[] recordTypes, string marcFmtRecordType)
		{
			return RedString.Contains (recordTypes, marcFmtRecordType, true)
				|| RedString.Contains (recordTypes, "Blank", true);
		}

		/// <summary>
		/// Saves all the red (PastPerfect) data.  (It's required that RedToMarc be called
		/// with save set to true before executing this method.)
		/// </summary>
		public void SaveRedToMarc()
		{
			// Saves every loaded MARC entity. RedToMarc must already have filled marcFmtDataList.
			foreach( BusinessEntity de in marcFmtDataList.Values )
			{
				de.Save();
			}
		}

		// Red data should be a "row" from the entity table; and, the related data
		// from Marc table should be written to the Marc tables.
		public bool RedToMarc( EntityTableNames mainRedTable, object primaryKeyValue, bool save )
		{
			// The reporting tables are created on first use and then reused across calls, so
			// actions from several records add up.
			if( updateActionsTable == null )
			{
				CreateReportingTables( false );
			}

			if( !LoadMarcXrefData( mainRedTable ) )
			{
				AddLogEntry( new LogMessageInfo( LogSeverity.Error,
					"Unable to load MARC mapping data for " + mainRedTable.ToString() ) );
				return false;
			}
			if( !LoadRedData( mainRedTable, primaryKeyValue) )
			{
				AddLogEntry( new LogMessageInfo( LogSeverity.Error,
					"Unable to load " + mainRedTable.ToString() + " table data (and related data) for record_id=" 
					+ primaryKeyValue.ToString() ) );
				return false;
			}
			marcFmtData = LoadMarcFmtData( mainRedTable, primaryKeyValue, true );
			if( marcFmtData == null )
			{
				AddLogEntry( new LogMessageInfo( LogSeverity.Error,
					"Unable to load MARC record data for " + mainRedTable.ToString()
					+ " table with record_id=" + primaryKeyValue.ToString() ) );
				return false;
			}

			ProcessRedToMarc();
			// Pending entries are merged only after every mapping row has been processed, so
			// several mappings can feed one MARC entry.
			ApplyPendingMarcfmtData();
			if( save )
			{
				SaveRedToMarc();
			}
			return true;
		}

		private void ApplyPendingMarcfmtData()
		{
			string caption 
				= redEntitiesInfo.GetCaptionAndTitle( redEntitiesInfo.MasterEntity.GetCurrentDataRow() );
			// The hash table has a synchronization key as the key; and a tag
			foreach( string synchKey in pendingMarcData.Keys )
			{
				MarcInfo m = (MarcInfo) pendingMarcData[ synchKey ];
				// Find the existing marc entry, or create one.
				marcFmtData.DefaultView.Sort = "SynchKey";
				DataRowView[] drv 
					= marcFmtData.DefaultView.FindRows( m.SynchronizationKey );

				if( drv.Length == 0 )
				{
					// Renumbering has to happen before AddNew, so that the new row's Seq_nbr takes
					// the slot that was freed.
					int seqNoOfInsert 
						= DetermineSequenceNumberAndAdjustOthers( m.SynchronizationKey );
					marcFmtData.AddNew();
					marcFmtData.s_Header = m.Tag;
					marcFmtData.s_SynchKey = m.SynchronizationKey;
					marcFmtData.s_Marc_fld = m.Data;
					marcFmtData.s_Indicators = m.Indicators;
					marcFmtData.Record_id = (int) this.redEntitiesInfo.PrimaryKeyValue;
					marcFmtData.s_RelatedTable = this.redEntitiesInfo.MasterEntityTableName;
					marcFmtData.Seq_nbr = seqNoOfInsert;
				}
				else
				{
					string oldMarcData = drv [ 0 ] [ "marc_fld" ] is DBNull 
						? "" 
						: (string) drv [ 0 ] [ "marc_fld" ];
					// Collapses "$.." to "." before merging, so a stray subfield marker before
					// punctuation is not carried into the existing entry.
					m.Data = m.Data.Replace( "$..", "." );
					drv [ 0 ] [ "marc_fld" ] 
						= AddMarcData( m.Tag, m.SynchronizationKey, oldMarcData, m.Data );
					string oldIndicators = drv [ 0 ] [ "indicators" ] is DBNull
						? "" 
						: (string) drv [ 0 ] [ "indicators" ];
					drv [ 0 ] [ "indicators" ] 
						= m.GetIndicatorsToApply( oldIndicators );
				}
			}
			// Record and remove the empty rows
			ArrayList alRowsToRemove = new ArrayList ();
			int updates = 0;

			if (marcFmtData.RowCount > 0)
			{
				marcFmtData.DefaultView.Sort = "seq_nbr";

				marcFmtData.Rewind();
				do
				{
					// Determine if rows are to have data removed:
					marcFmtData.s_Marc_fld = marcFmtData.s_Marc_fld.Replace( "$..", "."
						).Replace( "$,,", "," ).Replace("$::", ":").Replace("$//", "/");
					if (marcFmtData.s_Marc_fld == ".")
					{
						marcFmtData.s_Marc_fld = string.Empty;
					}
					// Drops one character from a doubled or dangling trailing period. For example,
					// "abc.." becomes "abc." and "x)." becomes "x)". Text of two characters or
					// fewer is left alone.
					if (marcFmtData.s_Marc_fld.Length > 2 
						&&
						(
						marcFmtData.s_Marc_fld.Substring( marcFmtData.s_Marc_fld.Length - 2 )
						== ".."
						||
						marcFmtData.s_Marc_fld.Substring( marcFmtData.s_Marc_fld.Length - 2 )
						== ")."
						||
						marcFmtData.s_Marc_fld.Substring( marcFmtData.s_Marc_fld.Length - 2 )
						== "-."
						))
					{
						marcFmtData.s_Marc_fld = marcFmtData.s_Marc_fld.Substring( 
							0, marcFmtData.s_Marc_fld.Length - 1 );
					}
					if( RedString.Empty( marcFmtData.s_Marc_fld ) )
					{
						// Only rows that were loaded and then emptied are reported as deletes.
						// Rows added in this run and left empty are just discarded.
						if( marcFmtData.RowState() == DataRowState.Modified )
						{
							updates++;
							AddUpdateActionEntry( 
								(int) this.redEntitiesInfo.PrimaryKeyValue, 
								caption, marcFmtData.s_Header,
								UpdateActions.Delete,
								GetMarcIndicatorsPlusData( this.marcFmtData, DataRowVersion.Original ),
								string.Empty );
						}
						alRowsToRemove.Add( marcFmtData.GetCurrentDataRow() );
						// In a do-while loop, continue still evaluates MoveNext, so iteration
						// carries on.
						continue;
					}
					// Rows whose indicators and data end up unchanged are reported as Unchanged
					// and are not logged.
					switch ( GetMarcDataRowState() )
					{
						case DataRowState.Added:
							updates++;
							AddUpdateActionEntry( 
								(int) this.redEntitiesInfo.PrimaryKeyValue, 
								caption, this.marcFmtData.s_Header,
								UpdateActions.Insert,
								string.Empty,
								GetMarcIndicatorsPlusData( this.marcFmtData, DataRowVersion.Current ) );
							break;
						case DataRowState.Modified:
							updates++;
							AddUpdateActionEntry( 
								(int) this.redEntitiesInfo.PrimaryKeyValue, 
								caption, this.marcFmtData.s_Header,
								UpdateActions.Update,
								GetMarcIndicatorsPlusData( this.marcFmtData, DataRowVersion.Original ),
								GetMarcIndicatorsPlusData( this.marcFmtData, DataRowVersion.Current ) );
							break;
					}
				}
					while ( marcFmtData.MoveNext() );

				// Remove empty rows:
				foreach( DataRow row in alRowsToRemove )
				{
					row.Delete();
				}

				// With exactly one logged change, the 005 transaction-date change is rolled back
				// together with its most recently logged action, provided 005 is mapped and
				// modified.
				if( updates == 1 )
				{
					UndoTransactionDateChange();
				}
				// Make sure seq_nbr are correct now that we've removed empty rows:
				if( this.marcFmtData.RowCount > 0)
				{
					this.marcFmtData.Rewind();
					int currentSeqNo = 0;
					do
					{
						this.marcFmtData.Seq_nbr = currentSeqNo++;
					} while( this.marcFmtData.MoveNext() );
				}
			}
		}
        
		private void UndoTransactionDateChange()
		{
			if( ! marcTagForTransactionDateInXref)
			{
				return;
			}
			string old = marcFmtData.DefaultView.Sort;
			marcFmtData.DefaultView.Sort = "header";
			DataRowView[] dataRows = marcFmtData.DefaultView.FindRows( "005" );
			if( dataRows != null && dataRows.Length > 0
				&& dataRows[0].Row.RowState == DataRowState.Modified )
			{
				dataRows[0]["marc_fld"] = dataRows[0].Row["marc_fld", DataRowVersion.Original];
				// Removes the last row of the update actions table, which is taken to be the 005
				// entry just logged.
				this.GetUpdateActionsTable (true).Rows [this.GetUpdateActionsTable (true).Rows.Count - 1].Delete ();
			}
			// Restores the caller's sort, because other code depends on the view order.
			marcFmtData.DefaultView.Sort = old;
		}

		private DataRowState GetMarcDataRowState()
		{
			// A row that is Modified but holds the same text as before is treated as Unchanged.
			if( marcFmtData.RowState() == DataRowState.Modified 
				&& this.GetMarcIndicatorsPlusData (marcFmtData, DataRowVersion.Original) 
				== this.GetMarcIndicatorsPlusData (marcFmtData, DataRowVersion.Current) )
			{
				return DataRowState.Unchanged;
			}
			return marcFmtData.RowState();
		}

		private string GetMarcIndicatorsPlusData( MarcfmtData _marcfmtData, DataRowVersion dataRowVersion)
		{
			object indicators = _marcfmtData.GetColumn ("indicators", dataRowVersion);
			if (indicators == null) indicators = "";
			object marcData = _marcfmtData.GetColumn ("marc_fld", dataRowVersion);
			if (marcData == null) marcData = "";
			// Trailing spaces are trimmed, so padding alone never counts as a change.
			return indicators.ToString () + marcData.ToString ().TrimEnd (new char [] { ' ' });
		}

		// Renumbers the sequence numbers in preparation for an insert and
		// returns the sequence number for this insert.
		int DetermineSequenceNumberAndAdjustOthers(string synchronizationKey )
		{
			this.marcFmtData.DefaultView.Sort = "seq_nbr";
			int tag, subfield, occurrence;
			ExtractSynchronizationKeyParts( synchronizationKey, out tag, out subfield, out occurrence );
			// The tag is padded to five digits and its first three are kept. For example, 24501
			// gives "245", for comparison with header values of rows that have no SynchKey.
			string tag2 = tag.ToString().PadLeft( 5, '0').Substring( 0, 3);
			// Walks from the highest seq_nbr downward and moves up by one every row that sorts
			// after the new key. The first row that does not sort after it fixes the insert slot
			// at its seq + 1. If every row moved, the new row gets 0.
			for( int i = marcFmtData.RowCount - 1; i >= 0; i-- )
			{
				string currentTag = (string) this.marcFmtData.DefaultView[i]["header"];
				string currentSynchKey = "";
				if( this.marcFmtData.DefaultView[i]["SynchKey"] is string )
				{
					currentSynchKey = (string) this.marcFmtData.DefaultView[i]["SynchKey"];
				}
				int seqNo = (int) this.marcFmtData.DefaultView[i]["seq_nbr"];
				// Rows with a SynchKey are compared by key. Rows without one are compared by their
				// three-character tag.
				if( (!RedString.Empty( currentSynchKey ) 
					&& synchronizationKey.CompareTo( currentSynchKey ) < 0)
					||
					(RedString.Empty( currentSynchKey ) 
					&& tag2.CompareTo( currentTag ) < 0 ))
				{
					marcFmtData.DefaultView[i]["seq_nbr"] = seqNo + 1;
				}
				else
				{
					return seqNo + 1;
				}
			}
			return 0;
		}

		// This will convert the red data to marc based on the contents
		// of marcxrefData.
		private void ProcessRedToMarc()
		{
			this.marcxrefData.Rewind();
			do
			{
				// Set before any skip, so tag 005 counts as mapped even when its row is skipped.
				if( marcxrefData.s_Tag == "005" )
				{
					this.marcTagForTransactionDateInXref = true;
				} 
				// OnlyWhenAdding mappings apply only while the record has no MARC rows at all.
				if( OnlyWhenFirstAddingMarcData() && marcFmtData.RowCount > 0 )
				{
					continue;
				}
				// If the tag already exists, skip these rows:
				if( OnlyIfTagDoesNotExist() && TagExists() )
				{
					continue;
				}

				string condition = this.marcxrefData.s_Condition.Trim();

				// If the condition is false, skip these rows:
				if( MarcxrefData.ConditionIsConstantFalse( condition ) )
				{
					continue;
				}

				// A CheckBeforeChanging condition is evaluated up front. If it fails, the existing
				// MARC data for the tag is left in place.
				if ( RedXmlTool.IsLikeXml( marcxrefData.s_Condition, CheckBeforeChangingText ) )
				{
					if( ! RedToMarcConditionMet( 0, 0 ) )
					{
						continue;
					}
				}

				// Clear out Marc tags before adding the new data:
				RemoveExistingMarcfmtData();

				// Typically only one row will be processed when a translation is done; 
				// processing repeats by default.
				// We need some way to handle situations where we need to 
				// add repeated, stacked, and even repeated stacked tags.
				if( marcxrefData.Stacked
					||
					marcxrefData.s_File.ToUpper().Contains( "MULTREL" )
					)
				{
					int stackCount, repeatingCount;
					bool isRepeatable;
					this.GetCounts( out stackCount, out repeatingCount, out isRepeatable );
					
					// Early exit in this scenario, where iterations results in
					// no data to process.
					if( repeatingCount <= 0 
						|| stackCount <= 0)
					{
						continue;
					}

					// Cases of stacking or repeating stacking
					switch( this.marcxrefData.WhichStackedEntriesEnum )
					{
						case RowsToInclude.First:
							// Repeating stacking
							if( isRepeatable && marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToRepeatingStackedMarc)
							{
								ProcessRedToMarc( 0, -1, 0 );
							}
							// Stacking
							else
							{
								ProcessRedToMarc( 0, 0, 0 );
							}
							break;
						case RowsToInclude.Last:
							// Repeating stacking
							if( isRepeatable)
							{
								if(marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToRepeatingStackedMarc)
								{
									ProcessRedToMarc( repeatingCount - 1, -1 , 0);
								}
								else
								{
									ProcessRedToMarc( repeatingCount - 1, 0 , 0);
								}
							}
							// Stacking
							else
							{
								ProcessRedToMarc( 0, stackCount - 1, 0 );
							}
								
							break;
						case RowsToInclude.AllButFirst:
							int iBAF;
							if( isRepeatable )
							{
								// Starts at 1 to skip the first entry. The last argument, iBAF -
								// 1, still numbers the written occurrences from 0.
								for( iBAF = 1; iBAF < repeatingCount; iBAF++ )
								{
									if(marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToRepeatingStackedMarc)
									{
										ProcessRedToMarc( iBAF, -1, iBAF - 1 );
									}
									else
									{
										ProcessRedToMarc( iBAF, 0, iBAF - 1 );
									}
								}
							}
							else
							{
								// Same as above for stacked entries: the first stack part is
								// skipped and output numbering starts at 0.
								for( iBAF = 1; iBAF < stackCount; iBAF++ )
								{
									ProcessRedToMarc( 0, iBAF, iBAF - 1 );
								}
							}
							break;
						case RowsToInclude.All:
						default:
							if( isRepeatable )
							{
								for( int i = 0; i < repeatingCount; i++)
								{
									if(marcxrefData.RepeatStackScenario == RepeatStackScenarios.RedToRepeatingStackedMarc)
									{
										ProcessRedToMarc( i, -1, i );
									}
									else
									{
										ProcessRedToMarc( i, 0, i );
									}
								}
							}
							else
							{
								for( int i = 0; i < stackCount; i++)
								{
									ProcessRedToMarc( 0, i, i );
								}
							}
							break;
					}
				}
				else
				{
					ProcessRedToMarc( 0, 0, 0 );
				}
			}
				while( this.marcxrefData.MoveNext() );
		}

		private bool OnlyWhenFirstAddingMarcData()
		{
			string condition = this.marcxrefData.s_Condition.Trim();
			if( RedXmlTool.IsLikeXml( condition, MarcTools.OnlyWhenAddingText ) )
			{
				return true;
			}
			return false;
		}

		private bool OnlyWhenFirstAddingRedData()
		{
			string icond = marcxrefData.s_Icond.Trim();
			if( RedXmlTool.IsLikeXml( icond, MarcTools.OnlyWhenAddingText ) )
			{
				return true;
			}
			return false;
		}

		private bool OnlyIfTagDoesNotExist()
		{
			string condition = this.marcxrefData.s_Condition.Trim();
			if( RedXmlTool.IsLikeXml( condition, MarcTools.TagDoesNotExistText ) )
			{
				return true;
			}
			return false;
		}

		private bool TagExists()
		{
			marcFmtData.DefaultView.Sort = "header";
			DataRowView[] drv = marcFmtData.DefaultView.FindRows( marcxrefData.s_Tag );
			return ( drv != null && drv.Length > 0);
		}

		private void RemoveExistingMarcfmtData()
		{
			marcFmtData.DefaultView.Sort = "header";
			DataRowView[] drv = marcFmtData.DefaultView.FindRows( marcxrefData.s_Tag );

			// The assumption in the following code is that we won't remove subtags
			// if the field is subjects or other access points (yes, this is an assumption!).
			if( drv == null )
			{
				return;
			}

			ValidTags checkBoth;
			foreach( DataRowView dr in drv )
			{
				// For subject-type tags, the loop stops without clearing anything, so existing
				// access points are kept.
				checkBoth = GetValidAuthTag (marcxrefData.s_Tag);
				if ((checkBoth & ValidTags.Subject) != 0)
				{
					break;
				}

				// If there is no subtag, the Red field isn't in a subtag, so all we need to do
				// is remove everything:
				if( marcxrefData.s_Subfield.Trim().Length == 0 )
				{
					// With no subfield in the mapping, the whole field is blanked. An emptied row
					// is deleted later by ApplyPendingMarcfmtData.
					dr["marc_fld"] = "";
				}
				else
				{
					// We know we're dealing with a subtag situation, so remove the subtag:
					dr["marc_fld"] 
						= RemoveSubtags( marcxrefData.s_Subfield.Trim()[ 0 ], dr[ "marc_fld" ].ToString() );
				}
			}
		}

		public static string RemoveSubtags( char subtag, string marcData )
		{
			// Settle for this more efficient, if somewhat repetitious logic...
			bool look = false;
			string tagData = marcData;
			do
			{
				// Find the first subtag:
				int first = tagData.IndexOf( "$" + subtag );
				if( first == -1 )
				{
					// Done.  No longer in subtag or not found at all.
					look = true;
				}
				else
				{
					// Find the next subtag (after the 2 chars of the subtag marker):
					int next = tagData.IndexOf( "$", first + 2 );
					if( next == -1 )
					{
						// No next subtag; this is the last one
						look = true;

						// Remove all.
						tagData = tagData.Substring( 0, first );
					}
					else
					{
						// Remove from first through next - 1:
						tagData = tagData.Substring (0, first) + tagData.Substring (next);
					}
				}
			}
			while( !look );

			return tagData;
		}

		public static string[] GetSubtagData( char subtag, string marcData )
		{
			// Settle for this more efficient, if somewhat repetitious logic...
			bool look = false;
			ArrayList data = new ArrayList ();
			string tagData = marcData;
			do
			{
				// Find the first subtag:
				int first = tagData.IndexOf( "$" + subtag );
				if( first == -1 )
				{
					// Done.  No longer in subtag or not found at all.
					look = true;
				}
				else
				{
					// Find the next subtag:
					int next = tagData.IndexOf( "$", first + 2 );
					if (next == -1)
					{
						// No next subtag; this is the last one
						look = true;
						data.Add (tagData.Substring (first + 2));

						// Remove all.
						tagData = tagData.Substring( 0, first );
					}
					else
					{
						// Remove from first through next - 1:
						data.Add (tagData.Substring (first + 2, next - first - 2));
						tagData = tagData.Substring (0, first) + tagData.Substring (next);
					}
				}
			}
			while( !look );

			return (string[] ) data.ToArray (typeof (string));
		}

		private void GetCounts( out int stackedEntriesCount, out int repeatingEntriesCount, out bool isRepeatableFieldType)
		{
			// Defaults of 1 are what remain if the field cannot be found or its metadata lookup
			// throws.
			stackedEntriesCount = 1;
			repeatingEntriesCount = 1;
			isRepeatableFieldType = false;

			if( marcxrefData.s_File.Trim().ToUpper() == ((EntityTableNames) this.redEntitiesInfo.EntityTableName).ToString().ToUpper() )
			{
				// Entity table is the source:
				string redField 
					= ((IBusinessEntityMappingLookups) redEntitiesInfo.MasterEntity).PropertyNameToColumnName (this.marcxrefData.FieldField);
				if (RedString.Empty (redField))
				{
					if (!RedString.Empty (this.marcxrefData.FieldField))
					{
						AddLogEntry (new LogMessageInfo (LogSeverity.Error, 
							"No field found: " + this.redEntitiesInfo.EntityTableName.ToString().ToUpper() 
							+ "." + this.marcxrefData.FieldField));
					}
					return;
				}

				// Get the data...
				object c = redEntitiesInfo.GetColumn( redField );

				string value 
					= c == null ? string.Empty : c.ToString();

				try
				{
					switch (this.directoryInfo [this.marcxrefData.s_File.Trim()].FieldData [redField] [redRecordType].RedFieldType)
					{
							// Multiply by number of repeat
						case ERedFieldType.PossiblyRepeatableFormatted:
							// A repeatable memo repeats once per row. An empty value gives
							// whatever GetNumRows returns, which may be 0 and would skip the
							// mapping.
							repeatingEntriesCount = FormattedMemoTools.GetNumRows (value);
							isRepeatableFieldType = true;
							break;
						case ERedFieldType.Formatted:
							string subfield = value;
							if (marcxrefData.FieldSubtagIndex != -1)
							{
								subfield = FormattedMemoTools.GetSubFieldValue (value, 
									marcxrefData.FieldSubtagIndex);
								// Stacked parts are counted in the chosen subfield only, split on
								// " --".
								stackedEntriesCount 
									= FormattedMemoTools.GetNumRows (subfield, " --");
							}
							else
							{
								stackedEntriesCount = 1;
							}
							break;
						default:
							stackedEntriesCount 
								= FormattedMemoTools.GetNumRows (value, " --");
							break;
					}
				}
				catch (Exception ex)
				{
					AddLogEntry( new LogMessageInfo( LogSeverity.Error,
						Language.Language.TranslateMessage( "Error accessing defaults data for " )
							+ this.marcxrefData.s_File.Trim () + "." + redField + ": " + ex.Message ));
					return;
				}
			}

			if( marcxrefData.s_File.Trim().ToUpper() == EntityTableNames.Multrel.ToString().ToUpper() )
			{
				// Multrel is the source:

				SupplementalDataBase data 
					= GetSupplementalData( marcxrefData.SupplementalName, 
						(int) this.redEntitiesInfo.PrimaryKeyValue );
				// One repetition per supplemental row. No rows gives 0, and the caller then skips
				// the mapping.
				repeatingEntriesCount = data.RowCount;
				isRepeatableFieldType = true;
			}
		}

		private SupplementalDataBase GetSupplementalData( 
			string supplementalName, int masterTablePrimaryKeyValue )
		{
			string dataKey 
				= GetRedDataKey( masterTablePrimaryKeyValue, 
					EntityTableNames.Multrel.ToString(), supplementalName );
			// Supplemental data is cached per master key and supplemental name, so later lookups
			// share the same entity and its edits.
			SupplementalDataBase data = currentRedData[ dataKey ] as SupplementalDataBase;
			if( data == null )
			{
				data = Supplementals.SupplementalDataFactory.Create(this.redEntitiesInfo.EntityTableName, this.directoryInfo);
				data.ConnectionString = this.directoryInfo.ConnectionString;
				data.LoadBySupplemental( masterTablePrimaryKeyValue,
					directoryInfo.Supplementals[ supplementalName ] );
				currentRedData[ dataKey ] = data;
			}
			return data;
		}
		#endregion
	}
}
