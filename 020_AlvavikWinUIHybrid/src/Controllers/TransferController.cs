/*
 * Copies records from the current data directory into another directory, or into a different
 * module's table in the same directory, and reports how each record was handled. TransferRecords
 * asks the user for a destination and a duplicate policy, confirms, then runs TransferItems on a
 * background delegate while a cancellable progress dialog is shown modally; the completion
 * callback closes that dialog. TransferItems looks for a duplicate of each source row in the
 * destination and then ignores it, updates it, adds another copy or synchronizes by change date.
 * It then rebuilds archaeology relationships and, optionally, reclassifies full-text words for the
 * destination keys it wrote. Counters, the destination table name and the relationship caches are
 * instance fields, so one instance should run one transfer at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Security;
using System.Windows.Forms;

using Microsoft.ApplicationBlocks.ExceptionManagement;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Security;
using Alvavik.CommonHybrid;
using Alvavik.WinUIHybrid.ApplicationFramework;
using Alvavik.WinUIHybrid.Forms;
using Alvavik.WinUIHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Controllers
{
	public class TransferController 
	{
		/// <summary>
		/// Caption handed to the system status progress at the start of each transfer run.
		/// </summary>
		public const string TransferringRecordsString = "Transferring Item(s)";
		
		#region state variables
		
		/// <summary>
		/// Source directory. Records are read through its connection strings, and the destination
		/// list leaves it out.
		/// </summary>
		protected DataDirectoryInfo dataDirectoryInfo;
		/// <summary>
		/// Metadata for the module being transferred. Most entry points return early or do nothing
		/// when it is null.
		/// </summary>
		protected EntitiesInfo entities;
		/// <summary>
		/// Target table inside the destination. It stays null until the first TransferItems run
		/// sets it to the master table. When it names another table, rows are mapped field by field
		/// through an Xref XML file instead of being copied entity for entity.
		/// </summary>
		protected string destinationTable;
		/// <summary>
		/// Optional status sink. StartProgress and FinishProgress skip it when it is null, as it is
		/// after the parameterless constructor.
		/// </summary>
		protected SystemStatusInfo systemStatus;
		
		#endregion // state variables
		
		#region counters

		/// <summary>
		/// Synchronize-mode duplicates whose destination copy changed after the synchronization
		/// date. They appear only in the count summary row, never in the IndicateResults message.
		/// </summary>
		private int skippedDuplicateCount;
		private int ignoredDuplicateCount;
		private int updatedDuplicateCount;
		private int addedDuplicateCount;
		/// <summary>
		/// Non-duplicate records written to the destination, or counted when justCount is set.
		/// </summary>
		private int addedRecordCount;
		/// <summary>
		/// Records whose copy returned null, whose new mapped record reported failure, or whose
		/// different-module transfer threw.
		/// </summary>
		private int failureCount;
		/// <summary>
		/// Set when the full-text reclassification of the written destination keys reports failure.
		/// </summary>
		private bool sweepFailed;
		private bool archaeologyUpdateFailed;
		/// <summary>
		/// Source relationships between arcobject and artifact numbers. They are loaded only while
		/// this field is null, so they stay in place across runs on the same instance. Set the
		/// property to null to force a reload.
		/// </summary>
		private DataTable arcobjectArtifactRelationships;
		/// <summary>
		/// Maps an archaeology full number (the row's caption summary) to its destination record
		/// id. Entries come from copied records and from lookups in GetDestinationRecordId.
		/// </summary>
		private SortedList destinationArchaeologyNumberToRecordIdXref;
		
		#endregion // counters
		
		#region public methods

		/// <summary>
		/// Forwards to the status sink when one was supplied. It is paired with FinishProgress
		/// around each run.
		/// </summary>
		public void StartProgress(string caption)
		{
			if (systemStatus != null)
			{
				systemStatus.StartProgress(caption);
			}
		}
	
		public void FinishProgress()
		{
			if (systemStatus != null)
			{
				systemStatus.FinishProgress();
			}
		}

		/// <summary>
		/// Used to prevent Popup feedback when transfers are executed in the background thread.
		/// </summary>
		bool popupMessageFeedback = true; 
		
		#endregion // public methods
		
		#region constructors
		
		/// <summary>
		/// Stores the source directory, the module metadata and the optional status sink used by
		/// every transfer method.
		/// </summary>
		public TransferController(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities, SystemStatusInfo systemStatus)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.entities = entities;
			this.systemStatus = systemStatus;
		}

		/// <summary>
		/// Leaves every field null. TransferRecords and TransferRecordsToDifferentModule then
		/// return false because entities is null.
		/// </summary>
		public TransferController(): base()
		{
		}
		
		#endregion // constructors

		#region initialize and finalize

		/// <summary>
		/// Resets the per-run counters at the start of each transfer. The relationship caches and
		/// archaeologyUpdateFailed are not cleared here.
		/// </summary>
		private void InitializeCounters()
		{
			skippedDuplicateCount = 0;
			ignoredDuplicateCount = 0;
			updatedDuplicateCount = 0;
			addedDuplicateCount = 0;
			addedRecordCount = 0;
			failureCount = 0;
			sweepFailed = false;
		}

		/// <summary>
		/// Builds one message from the non-zero counters in a fixed order: canceled, failed,
		/// ignored, updated, added duplicates, transferred, sweep. For example, failureCount 1 with
		/// addedRecordCount 3 gives "1 record failed to transfer.  3 records transferred.  ". The
		/// message is shown only while popupMessageFeedback is true.
		/// </summary>
		private void IndicateResults()
		{
			string canceledString = "";
			// Reads the instance field, which TransferRecords assigns. A ProgressInfo passed
			// straight to TransferItems does not make this field non-null.
			if (progressInfo != null)
			{
				if (progressInfo.CanceledByUser)
				{
					canceledString = "Transfer canceled before all records were processed.  ";
				}
			}

			string failedString = "";
			if (failureCount > 0)
			{
				string suffix = failureCount == 1 ? "" : "s";
				failedString = failureCount.ToString() + " record" + suffix + " failed to transfer.  ";
			}

			string ignoredString = "";
			if (ignoredDuplicateCount > 0)
			{
				string suffix = ignoredDuplicateCount == 1 ? "" : "s";
				ignoredString = ignoredDuplicateCount.ToString() + " duplicate record" + suffix + " ignored.  ";
			}

			string updatedString = "";
			if (updatedDuplicateCount > 0)
			{
				string suffix = updatedDuplicateCount == 1 ? "" : "s";
				updatedString = updatedDuplicateCount.ToString() + " duplicate record" + suffix + " updated.  ";
			}
			
			string addedDuplicateString = "";
			if (addedDuplicateCount > 0)
			{
				string suffix = addedDuplicateCount == 1 ? "" : "s";
				addedDuplicateString = addedDuplicateCount.ToString() + " duplicate record" + suffix + " added.  ";
			}
			
			string addedString = "";
			if (addedRecordCount > 0)
			{
				string suffix = addedRecordCount == 1 ? "" : "s";
				addedString = addedRecordCount.ToString() + " record" + suffix + " transferred.  ";
			}

			string sweepFailedMessage = "";
			if (sweepFailed)
			{
				sweepFailedMessage = "There was a problem sweeping the records.  ";
			}			

			// Stays silent when TransferItems ran with a ProgressInfo, so no dialog is raised from
			// a background thread.
			if (popupMessageFeedback)
				QuickForms.NormalMessage(
								canceledString
								+ failedString 
								+ ignoredString
								+ updatedString
								+ addedDuplicateString
								+ addedString
								+ sweepFailedMessage);
		}

		#endregion

		/// <summary>
		/// Acts only for an archaeology-style destination and the Context, Feature, Level and
		/// Arcobject tables. It reloads each written destination record by key and asks
		/// MassArcheologyLinkController to save its relationship, TPQ and coordinate data.
		/// </summary>
		private bool UpdateArchaeology(DataDirectoryInfo destinationDirectory, EntityTableNames tableName, int[] destinationPrimaryKeyValues, ProgressInfo progressInfo, string progressDescriptionBase)
		{
			if (destinationDirectory.CollectionStyle == ECollectionStyle.Archeology && destinationPrimaryKeyValues != null)
			{
				if 
					((tableName == EntityTableNames.Context
					|| tableName == EntityTableNames.Feature
					|| tableName == EntityTableNames.Level
					|| tableName == EntityTableNames.Arcobject))
				{
					if (progressInfo != null)
					{
						progressInfo.Description = progressDescriptionBase + " (updating archaeology relationship, TPQ, and coordinate data where applicable)";
					}
					
					foreach
						(int primaryKeyValue in destinationPrimaryKeyValues)
					{
						// A new entity per key, so each load starts empty. The connection string
						// is keyed by the source master table name, not by tableName.
						EntitiesInfo destinationEntity = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
						destinationEntity.ConnectionString = destinationDirectory.ConnectionStrings[this.entities.MasterEntityTableName];
						destinationEntity.LoadByPrimaryKey(primaryKeyValue);
						
						MassArcheologyLinkController.SaveArcheologyRelationshipIfAppropriate(destinationDirectory, destinationEntity, null, null, false, false, true);
					}
				}
			}
			
			return true;
		}

		private ArrayList destinationDirectoryList;
		
		/// <summary>
		/// Rebuilds the list on every get by scanning all directories in caption order. It keeps
		/// active directories other than the source that have a module for this entity and match
		/// the source's category and collection style, unless the entity is compatible across them.
		/// TransferRecords reads it twice, so two scans are made.
		/// </summary>
		public ArrayList DestinationDirectoryList
		{
			get 
			{ 
				this.destinationDirectoryList = new ArrayList();
				
				foreach
					(DataDirectoryInfo directoryInfo in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values)
				{
					// skip current directory
					if (directoryInfo.Name != this.dataDirectoryInfo.Name)
					{
						// skip directories that are not active
						if (directoryInfo.DatabaseStatus == DatabaseStatus.Active)
						{
							// skip directories that do not have a module for this entity
							TableModuleInfo moduleInfo = ModuleInfoCollection.GetTableModuleInfo(directoryInfo.Name, directoryInfo.GetModuleName(entities.MasterEntityTableName).ToString());
							
							if (moduleInfo != null)
							{
								// A category mismatch is allowed only when the entity declares
								// itself compatible across categories. The collection-style test
								// below follows the same rule.
								if
									(
									(directoryInfo.Category == this.dataDirectoryInfo.Category)
									|| entities.CompatibleAcrossCategories
									)
								{
									if
										(
										(directoryInfo.CollectionStyle == this.dataDirectoryInfo.CollectionStyle)
										|| entities.CompatibleAcrossCollectionStyles
										)
									{
										this.destinationDirectoryList.Add(directoryInfo);
									}
								}
							}
						}
					}
				}
				
				return this.destinationDirectoryList; 
			}
		}

		/// <summary>
		/// Number of rows the chosen source selection covers. It is used to size the progress bar.
		/// </summary>
		int GetRecordCount(ArrayList selectedItems, ArrayList allVisibleItems, IFormTransfer form)
		{
			if (form.SourceSelection == SourceSelection.SelectedItems)
			{
				return selectedItems.Count;
			}
			else
			{
				return allVisibleItems.Count;
			}
		}

		/// <summary>
		/// Asks for confirmation with text such as "Are you sure you want to transfer the 1
		/// selected record to X, ignoring any duplicate records?". Any action other than ignore or
		/// update gets the adding wording.
		/// </summary>
		bool SureToTransfer(ArrayList selectedItems, ArrayList allVisibleItems, IFormTransfer form)
		{
			string itemString;

			if (form.SourceSelection == SourceSelection.SelectedItems)
			{
				string recordSuffix = selectedItems.Count == 1 ? "" : "s";

				itemString = "the " + selectedItems.Count + " selected record" + recordSuffix;
			}
			else
			{
				string recordSuffix = allVisibleItems.Count == 1 ? "" : "s";
				
				itemString = "the " + allVisibleItems.Count + " visible record" + recordSuffix;
			}

			string destinationString = form.DestinationCaption;

			string actionString;
			switch (form.DuplicateRecordAction)
			{
				case DuplicateRecordAction.IgnoreDuplicate:
					actionString = ", ignoring any duplicate records?";
					break;

				case DuplicateRecordAction.UpdateDestination:
					actionString = ", updating any duplicate records?";
					break;

				default:
					actionString = ", adding duplicate records?";
					break;
			}

			string message = "Are you sure you want to transfer " + itemString + " to " + destinationString + actionString;

			return (QuickForms.Sure(message) == DialogResult.Yes);
		}

		/// <summary>
		/// Returns false when there is no entity, no transfer permission, no destination, or the
		/// source and destination share storage. It returns true otherwise, even if the user
		/// cancels a dialog.
		/// </summary>
		public bool TransferRecords(ArrayList selectedItems, ArrayList allVisibleItems)
		{
			if (entities == null)
			{
				return false;
			}

			if (! entities.CanTransferRecords && ! entities.CanTransferRecordstoDisk)
			{
				return false;
			}

			if (this.DestinationDirectoryList.Count == 0)
			{
				QuickForms.NormalMessage("You have no directories to tranfer to.  This function is only used in systems with multiple data directories.");
				return false; 
			}
			
			FormTransferRecords form = new FormTransferRecords(); 
			form.DestinationDirectoryList = this.DestinationDirectoryList;
			// Individual image and multimedia modules may not choose a duplicate action.
			form.AllowDuplicateActionSelection = ! (entities.ModuleName == ModuleNames.IndividualImages || entities.ModuleName == ModuleNames.IndividualMultiMedia);
			form.ShowDialog();

			if (! form.IsCancelled())
			{
				if (SureToTransfer(selectedItems, allVisibleItems, form))
				{
					// Redirects give the directory that actually stores the master table. If both
					// sides resolve to the same one, a transfer would copy records into
					// themselves.
					DataDirectoryInfo sourceStoragelocationInfo = dataDirectoryInfo.Redirects[entities.MasterEntityTableName];				
					DataDirectoryInfo destinationStorageLocationInfo = form.DestinationDirectory.Redirects[entities.MasterEntityTableName];
					if (destinationStorageLocationInfo == sourceStoragelocationInfo)
					{
						QuickForms.NormalMessage("The '[" + form.DestinationDirectory.Caption + "]' directory and the '[" + dataDirectoryInfo.Caption + "]' directory both use '[" + sourceStoragelocationInfo.Caption + "]' for [" + entities.MasterEntityTableName + "] data because of table sharing.  Cannot transfer records into themselves.");
						return false; 
					}
					
					// The maximum is the record count plus one. The loop advances once per row and
					// the sweep step once more, so 5 records give a maximum of 6.
					this.progressInfo = new ProgressInfo(Alvavik.BusinessHybrid.Language.Language.TranslateMessage("Transferring Records"), destinationStorageLocationInfo.Caption + " - " + entities.ModuleName, 0, (GetRecordCount(selectedItems, allVisibleItems, form) + 1));
					this.formProgress = new FormProgressWithCancel(this.progressInfo);
					
					ArrayList sourceItems = allVisibleItems;
					if (form.SourceSelection == SourceSelection.SelectedItems)
					{
						sourceItems = selectedItems;
					}
					// Makes TransferItems advance CurrentPosition. Without it the bar would not
					// move.
					this.updateProgressCount = true; 				
					// Runs the five-argument TransferItems overload on a thread-pool thread with
					// reclassify on. Because progressInfo is non-null, that run turns popup
					// feedback off.
					IAsyncResult result =  this.BeginTransferItems(sourceItems, destinationStorageLocationInfo, form.DuplicateRecordAction, this.progressInfo,true, new AsyncCallback(OnTransferItemsCompletion), null);
					// Blocks the UI thread until OnTransferItemsCompletion calls Finish on this
					// dialog.
					this.formProgress.ShowDialog(null);	
					// Popups are back on here, so the summary and archaeology exceptions appear on
					// the UI thread after the background run.
					this.popupMessageFeedback = true; // turn on feedback after the transfer

					this.IndicateResults();
					if (destinationStorageLocationInfo.CollectionStyle == ECollectionStyle.Archeology)
					{
						if (this.popupMessageFeedback)
						{
							MassArcheologyLinkController.ShowArchaeologyExceptions();
						}
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Short overloads default copyImages to true and pass no imaging data, image folder or
		/// media data.
		/// </summary>
		void TransferItems(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, bool reclassify)
		{
			this.TransferItems(items, destinationDirectory, duplicateRecordAction, null, true, null, null, reclassify, null);
		}

		void TransferItems(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool reclassify)
		{
			this.TransferItems(items, destinationDirectory, duplicateRecordAction, progressInfo, true, null, null, reclassify, null);
		}

		/// <summary>
		/// this is common transfer routine for transfers to other directories and archives
		/// </summary>
		public void TransferItems(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, MediaData originalMediaData)
		{
			// Forwards with justCount off, no summary or skip tables, and DateTime.MinValue as the
			// synchronization date.
			this.TransferItems(items, destinationDirectory, duplicateRecordAction, progressInfo, copyImages, originalImagingData, sourceFullImageFolderPath, false, null, null, DateTime.MinValue, reclassify, originalMediaData);		
		}

		/// <summary>
		/// this is common transfer routine for transfers to other directories and archives
		/// </summary>
		void TransferItems(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool justCount, DataTable transferActionsTable, DataTable recordsToSkipTable, DateTime synchronizationDate, bool reclassify, MediaData originalMediaData)
		{
			// Each per-row progress description is built from this base, for example "Transferring
			// (3 of 10)".
			string progressDescriptionBase;
			// Popups are suppressed whenever a ProgressInfo is supplied, because such runs report
			// through the progress dialog instead.
			this.popupMessageFeedback = (progressInfo == null); // DontMessageWhenCalledFromProgress
			if (progressInfo != null)
			{
				progressDescriptionBase = progressInfo.Description;
			}
			else
			{
				progressDescriptionBase = string.Empty;
			}
			
			if (entities != null)
			{
				if (entities.CanTransferRecords || entities.CanTransferRecordstoDisk)
				{
					StartProgress(TransferringRecordsString);
				
					// Counters are reset before the relationship cache is filled and before any
					// row is handled.
					InitializeCounters();


					// The relationship data must exist before the loop, which uses it to relink
					// copied Stratigraphy and Arcobject records.
					this.GetArcobjectArtifactRelationshipsIfAppropriate(items, progressInfo, progressDescriptionBase);
				
					// Distinct destination keys written in this run. They are later passed to
					// UpdateArchaeology and the full-text sweep.
					ArrayList updatedPrimaryKeyValues = new ArrayList();

					// One-based, so after the loop itemCount - 1 is the number of rows actually
					// handled, including when the user cancels.
					int itemCount = 1;
					string moduleCaption = ModuleInfoCollection.GetModuleCaption(destinationDirectory, entities.ModuleName.ToString());
					string readableKey = "";
				
					// Each item must be a DataRow; the foreach cast throws otherwise.
					foreach (DataRow row in items)
					{
						// -1 means no destination key was reported for this row, as in count mode,
						// ignored duplicates and mapped-table paths.
						int updatedDestinationPrimaryKeyValue = -1;

						if (progressInfo != null)
						{
							progressInfo.Description = progressDescriptionBase + " (" + (itemCount).ToString() + " of " + items.Count.ToString() + ")";
							if (this.updateProgressCount)
							{
								progressInfo.CurrentPosition += 1;
							}
						}
					
					
						BusinessEntity destinationMasterEntity = null;
						try
						{
							// The destination table defaults to the master table the first time it
							// is needed.
							if (this.destinationTable == null)
							{
								this.destinationTable = entities.MasterEntityTableName;
							}
						
							// On the mapped-table path, a duplicate is found by looking up cat_nbr
							// with a readable key built from the source row.
							if (this.destinationTable != entities.MasterEntityTableName)
							{
								readableKey = "";
							
								destinationMasterEntity = EntityFactory.CreateNewEntity(this.destinationTable);
								destinationMasterEntity.ConnectionString = destinationDirectory.ConnectionStrings[this.destinationTable];
							
								if (entities.MasterEntityTableName.ToLower() == EntityTableNames.Arcobject.ToString().ToLower())
								{
									// Arcobject key format is site//context#art_id, so site A,
									// context 12 and art_id 5 give A//12#5.
									readableKey = row["site"].ToString() + @"//" + row["context"].ToString() + @"#" + row["art_id"].ToString();
									MyGeneration.dOOdads.WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(destinationMasterEntity, "cat_nbr");
									whereParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
									whereParameter.Value = readableKey;
									destinationMasterEntity.Query.Load();

									// One or more matching rows keep the entity as the duplicate;
									// none sets it to null, meaning the row is new.
									if (destinationMasterEntity.RowCount >= 1)
									{
										destinationMasterEntity = destinationMasterEntity; 
									}
									else
									{
										destinationMasterEntity = null;
									}
								}
								else
								if (entities.MasterEntityTableName.ToLower() == EntityTableNames.Stratigraphy.ToString().ToLower())
								{
									// Stratigraphy key format is site~cat_nbr, so site A and
									// cat_nbr 40 give A~40.
									readableKey = row["site"] + "~" + row["cat_nbr"];
									
									MyGeneration.dOOdads.WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(destinationMasterEntity, "cat_nbr");
									whereParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;
									whereParameter.Value = readableKey;
									destinationMasterEntity.Query.Load();

									if (destinationMasterEntity.RowCount >= 1)
									{
										destinationMasterEntity = destinationMasterEntity; 
									}
									else
									{
										destinationMasterEntity = null;
									}
								}
							}
							else
							{
								// On the same-table path, the entity metadata decides what counts
								// as a duplicate in the destination.
								destinationMasterEntity = entities.FindDuplicateMasterEntity(row, dataDirectoryInfo, destinationDirectory);
							}
						}
						catch (Exception ex)
						{
							FinishProgress();
							QuickForms.NormalMessage("Cannot transfer due to problem accessing destination data: [" + Environment.NewLine + ex.Message + "]");
							return;
						}

						// A duplicate was found, so the chosen DuplicateRecordAction decides what
						// happens to it.
						if (destinationMasterEntity != null)
						{
							switch (duplicateRecordAction)
							{
								case DuplicateRecordAction.IgnoreDuplicate:
									ignoredDuplicateCount++;
									break;

								case DuplicateRecordAction.UpdateDestination:
						
									// Count mode only tallies what would happen and writes
									// nothing.
									if (justCount)
									{
										updatedDuplicateCount++;
									}
									else
									{
										// Mapped-table update: reloads the source by primary key
										// and the destination by readable key, overwrites the
										// mapped fields, saves, then replaces the destination's
										// images and media (Modify true).
										if (destinationTable != entities.MasterEntityTableName)
										{
											EntitiesInfo sourceTableEntity = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
											sourceTableEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
											sourceTableEntity.LoadByPrimaryKey(row[sourceTableEntity.PrimaryKeyColumn]);
											
											
											EntitiesInfo destinationTableEntity = EntitiesInfoFactory.CreateEntitiesInfo(destinationTable);
											destinationTableEntity.ConnectionString = destinationDirectory.ConnectionStrings[this.destinationTable];
											
											destinationTableEntity.LoadByReadablePrimaryKey(readableKey);
											
											DataRow destinationRow = destinationTableEntity.MasterEntity.GetCurrentDataRow();
											
											DataTable lookupXRefTable = new DataTable();
											
											lookupXRefTable.Columns.Add("SourceTable");
											lookupXRefTable.Columns.Add("SourceField");
											lookupXRefTable.Columns.Add("DestinationField");
											lookupXRefTable.TableName = "Xref";
											// The mapping file name joins the source and
											// destination table names, so tables A and B read
											// "ABXref.XML". The relative path resolves against the
											// process's current directory.
											lookupXRefTable.ReadXml(entities.MasterEntityTableName + this.destinationTable + "Xref.XML");
											
											foreach(DataRow lookupXRefRow in lookupXRefTable.DefaultView.Table.Rows)
											{
												// SourceTable holds
												// table;sourceKeyColumn;relatedKeyColumn. When its
												// first part is the master table (case-insensitive),
												// the field is copied straight from the source
												// record.
												string sourceTable = lookupXRefRow["SourceTable"].ToString().Split(';')[0];
												string sourceField = lookupXRefRow["SourceField"].ToString();
												string destinationField = lookupXRefRow["DestinationField"].ToString();
																							
												if (sourceTable.ToLower() == entities.MasterEntityTableName.ToLower())
												{
													destinationRow[destinationField] = sourceTableEntity.MasterEntity.DefaultView[0][sourceField];
												}
												else
												{
													string keyValue = sourceTableEntity.MasterEntity.DefaultView[0][lookupXRefRow["SourceTable"].ToString().Split(';')[1]].ToString();
													// Otherwise the value is fetched from the related
													// table through GetRelatedData, keyed by the source
													// column named in the second part.
													destinationRow[destinationField] = GetRelatedData(lookupXRefRow["SourceTable"].ToString(), keyValue, sourceField, dataDirectoryInfo);
												}
											}

											destinationTableEntity.Save(destinationDirectory, RedSecurity.CurrentUser.UserName, true, true);									
											AddEntityImages(sourceTableEntity, destinationTableEntity, sourceFullImageFolderPath, true);
											AddMedia(sourceTableEntity, destinationTableEntity, dataDirectoryInfo, destinationDirectory, sourceFullImageFolderPath, true);
											updatedDuplicateCount++;
										}
										else
										{
											//Primary Entity.
											BusinessEntity copiedEntity = entities.CopyEntitiesInfo(row, dataDirectoryInfo, destinationDirectory, destinationMasterEntity, copyImages, originalImagingData, sourceFullImageFolderPath, false, originalMediaData, out updatedDestinationPrimaryKeyValue);
											// Given the existing destination entity,
											// CopyEntitiesInfo overwrites it and reports the
											// written key through the out value. A null result
											// counts as a failure.
											if (copiedEntity != null)
											{
												updatedDuplicateCount++;
											}
											else
											{
												failureCount++;
											}
										}
									}
									break;

								case DuplicateRecordAction.AddDuplicate:
							
									if (destinationTable != entities.MasterEntityTableName)
									{
										if (justCount)
										{
											addedDuplicateCount++;
										}
										else
										{
											AddNewDestinationEntity(destinationDirectory, row, readableKey, sourceFullImageFolderPath);	
											addedDuplicateCount++;
										}
									}
									else
									{
										if (justCount)
										{
											addedDuplicateCount++;
										}
										else
										{
											// Passing null as the target makes CopyEntitiesInfo
											// create a new destination record even though a
											// duplicate exists.
											BusinessEntity copiedEntity = entities.CopyEntitiesInfo(row, dataDirectoryInfo, destinationDirectory, null, copyImages, originalImagingData, sourceFullImageFolderPath, false, originalMediaData, out updatedDestinationPrimaryKeyValue);
											if (copiedEntity != null)
											{	
												addedDuplicateCount++;
											}
											else
											{
												failureCount++;
											}
										}
									}
									break;

								// Compares change dates. If the source is not newer, the row is
								// ignored. If it is newer but the destination also changed after
								// the synchronization date, it is skipped as a conflict. Otherwise
								// it is copied. With date S, a source changed at S+5 and a
								// destination changed at S+2 is skipped.
								case DuplicateRecordAction.Synchronize:
									EntitiesInfo sourceEntity = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
									sourceEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
									sourceEntity.LoadByPrimaryKey(row[entities.PrimaryKeyColumn]);
							
									DateTime sourceChangeDateTime = sourceEntity.ChangeDate;

									EntitiesInfo destinationEntity = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
									destinationEntity.ConnectionString = destinationDirectory.ConnectionStrings[entities.MasterEntityTableName];
									// The destination record is loaded through the primary key of
									// the duplicate found above.
									destinationEntity.LoadByPrimaryKey(destinationMasterEntity.GetColumn(entities.PrimaryKeyColumn));
							
									DateTime destinationChangeDateTime = destinationEntity.ChangeDate;

									if (sourceChangeDateTime <= destinationChangeDateTime)
									{
										ignoredDuplicateCount++;
									}
									else
									{
										// With the DateTime.MinValue passed by the shorter
										// overloads, any real destination change date counts as
										// later, so newer source records are skipped rather than
										// copied.
										if (destinationChangeDateTime > synchronizationDate)
										{
											skippedDuplicateCount++;					
											if (justCount)
											{
												// Conflicts are listed only in count mode and only
												// when a skip table was supplied.
												if (recordsToSkipTable != null)
												{
													// Values must follow the skip table's column order:
													// module, destination caption, changed by, changed
													// at, then the same three for the source.
													recordsToSkipTable.Rows.Add(new object[] {	moduleCaption,
																								destinationEntity.ReadablePrimaryKeyCaption, destinationEntity.ChangeBy, destinationEntity.ChangeDate, 
																								sourceEntity.ReadablePrimaryKeyCaption, sourceEntity.ChangeBy, sourceEntity.ChangeDate});
												}
											}
										}
										else
										{
											if (justCount)
											{
												updatedDuplicateCount++;
											}
											else
											{
												BusinessEntity copiedEntity = entities.CopyEntitiesInfo(row, dataDirectoryInfo, destinationDirectory, destinationMasterEntity, copyImages, originalImagingData, sourceFullImageFolderPath, false, originalMediaData, out updatedDestinationPrimaryKeyValue);
												if (copiedEntity != null)
												{
													updatedDuplicateCount++;
												}
												else
												{
													failureCount++;
												}
											}
										}
									}
									break;
							}
						}
						else
						{
							// No duplicate exists, so a new destination record is counted or
							// created.
							if (this.destinationTable != entities.MasterEntityTableName)
							{
								if (justCount)
								{
									addedRecordCount++;
								}
								else
								{
									// AddNewDestinationEntity updates addedRecordCount or
									// failureCount itself, so no counter changes here.
									AddNewDestinationEntity(destinationDirectory, row, readableKey, sourceFullImageFolderPath);
								}
							}
							else
							{
								//Primary Entity.
								if (justCount)
								{
									addedRecordCount++;
								}
								else
								{
									BusinessEntity copiedEntity = entities.CopyEntitiesInfo(row, dataDirectoryInfo, destinationDirectory, null, copyImages, originalImagingData, sourceFullImageFolderPath, false,originalMediaData, out updatedDestinationPrimaryKeyValue);
									if (copiedEntity != null)
									{
										addedRecordCount++;
									}
									else
									{
										failureCount++;
									}
								}
							}
						}

						// Post-processing runs only for real writes, never in count mode.
						if (!justCount)
						{
							if (updatedDestinationPrimaryKeyValue != -1)
							{
								// Keys are kept distinct so the archaeology update and the sweep
								// touch each record once.
								if (!updatedPrimaryKeyValues.Contains(updatedDestinationPrimaryKeyValue))
								{
									updatedPrimaryKeyValues.Add(updatedDestinationPrimaryKeyValue);
								}
							}

							if (entities.EntityTableName == EntityTableNames.Stratigraphy || entities.EntityTableName == EntityTableNames.Arcobject)
							{
								if (updatedDestinationPrimaryKeyValue != -1)
								{
									// The caption summary serves as the full number that links
									// this record to its relationships.
									string catnbr = entities.GetCaptionSummary(row);

									if (destinationArchaeologyNumberToRecordIdXref == null)
									{
										destinationArchaeologyNumberToRecordIdXref = new SortedList();
									}

									// Records the new destination id under this number, so later
									// relationships resolve without a database lookup.
									destinationArchaeologyNumberToRecordIdXref[catnbr] = updatedDestinationPrimaryKeyValue;
									if (this.SourceArcobjectArtifactRelationships != null)
									{
										if (entities.EntityTableName == EntityTableNames.Arcobject)
										{
											// FindRows searches on the sort key, so Sort is set
											// first. For Arcobject rows, matches are relationships
											// whose ArtifactFullNumber equals this record's
											// number.
											this.SourceArcobjectArtifactRelationships.DefaultView.Sort = "ArtifactFullNumber";
											DataRowView[] foundRows = SourceArcobjectArtifactRelationships.DefaultView.FindRows(catnbr);
											if (foundRows != null)
											{
												if (foundRows.Length > 0)
												{
													foreach (DataRowView dataRowView in foundRows)
													{
														// Both sides are resolved to destination ids. A pair
														// where either id is -1 is not saved.
														int arcobjectTableIndex = GetDestinationRecordId(destinationDirectory, dataRowView["ArcobjectsFullNumber"].ToString());
														int artifactTableIndex = GetDestinationRecordId(destinationDirectory, catnbr);
														if (arcobjectTableIndex != -1 && artifactTableIndex != -1)
														{
															ArcheologyRelationshipsData.UpdateAndSaveRelationship(destinationDirectory, EntityTableNames.Stratigraphy.ToString(), arcobjectTableIndex, EntityTableNames.Arcobject.ToString(), artifactTableIndex);
														}
													}
												}
											}
										}

										if (entities.EntityTableName == EntityTableNames.Stratigraphy)
										{
											// The Stratigraphy mirror of the block above: it
											// matches on ArcobjectsFullNumber and resolves the
											// artifact side from each found row.
											this.SourceArcobjectArtifactRelationships.DefaultView.Sort = "ArcobjectsFullNumber";
											DataRowView[] foundRows = SourceArcobjectArtifactRelationships.DefaultView.FindRows(catnbr);
											if (foundRows != null)
											{
												if (foundRows.Length > 0)
												{
													foreach (DataRowView dataRowView in foundRows)
													{
														int arcobjectTableIndex = GetDestinationRecordId(destinationDirectory, catnbr);
														int artifactTableIndex = GetDestinationRecordId(destinationDirectory, dataRowView["ArtifactFullNumber"].ToString());
														if (arcobjectTableIndex != -1 && artifactTableIndex != -1)
														{
															ArcheologyRelationshipsData.UpdateAndSaveRelationship(destinationDirectory, EntityTableNames.Stratigraphy.ToString(), arcobjectTableIndex, EntityTableNames.Arcobject.ToString(), artifactTableIndex);
														}
													}
												}
											}
										}
									}	//if (this.SourceArcobjectArtifactRelationships != null)
								}	//if (updatedDestinationPrimaryKeyValue != -1)
							}	//if (entities.EntityTableName == EntityTableNames.Stratigraphy || entities.EntityTableName == EntityTableNames.Arcobject)
						}	//if (!justCount)

						itemCount++;

						if (progressInfo != null)
						{
							// Cancellation is checked after each row, so the current row always
							// finishes first.
							if (progressInfo.CanceledByUser)
							{
								break;
							}
						}
					}	//foreach (DataRow row in items)

					// The archaeology update runs only when something was written and the user did
					// not cancel.
					if (!justCount && updatedPrimaryKeyValues.Count > 0)
					{
						if (progressInfo == null || ! progressInfo.CanceledByUser)
						{
							if (!UpdateArchaeology(destinationDirectory, entities.EntityTableName, (int[])updatedPrimaryKeyValues.ToArray(typeof(int)), progressInfo, progressDescriptionBase))
							{
								this.archaeologyUpdateFailed = true;
							}
						}
					}

					// Reclassification applies only when the master entity supports full-text
					// search and the caller asked for it.
					if (entities.MasterEntity is IFullTextSearchSupport)
					{
						if
							(reclassify)
						{
							if (! justCount && updatedPrimaryKeyValues.Count > 0)
							{
								if (progressInfo == null || ! progressInfo.CanceledByUser)
								{
									if (progressInfo != null)
									{
										progressInfo.Description = progressDescriptionBase + " (sweeping records)";
										if (this.updateProgressCount)
										{
											// This is the extra progress step that the plus one in
											// the progress maximum allows for.
											progressInfo.CurrentPosition += 1;
										}
									}
									
									if (!entities.ActuallyReclassifyWords2(destinationDirectory, (int[])updatedPrimaryKeyValues.ToArray(typeof(int)), true))
									{
										sweepFailed = true;
									}
								}
							}					
						}
					}
											
					// In count mode, adds one summary row: module, rows handled, ignored, added
					// (new plus duplicate), updated and skipped.
					if (justCount && transferActionsTable != null)
					{
						transferActionsTable.Rows.Add(new object[] {moduleCaption, itemCount - 1, ignoredDuplicateCount, addedRecordCount + addedDuplicateCount, updatedDuplicateCount, skippedDuplicateCount});
					}

					// Progress is finished before the summary so the status display is cleared
					// first.
					FinishProgress();

					IndicateResults();
					if (destinationDirectory.CollectionStyle == ECollectionStyle.Archeology)
					{
						if (this.popupMessageFeedback)
						{
							MassArcheologyLinkController.ShowArchaeologyExceptions();
						}
					}
				}
			}
		}				


		/// <summary>
		/// Creates one new record in destinationTable from a source row. It fills it through the
		/// Xref mapping, saves it, attaches images and media, and updates the added or failure
		/// counter.
		/// </summary>
		void AddNewDestinationEntity(DataDirectoryInfo destinationDirectory, DataRow row, string readableKey, string sourceFullImageFolderPath)
		{
			EntitiesInfo sourceEntity = EntitiesInfoFactory.CreateEntitiesInfo(entities.MasterEntityTableName);
			sourceEntity.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
			
			sourceEntity.LoadByPrimaryKey(row[sourceEntity.PrimaryKeyColumn]);
			
			
			EntitiesInfo destinationEntity = EntitiesInfoFactory.CreateEntitiesInfo(destinationTable);
			destinationEntity.ConnectionString = destinationDirectory.ConnectionStrings[this.destinationTable];
			
			// Loads at most one destination row before AddNew, then sets Top back to -1 for later
			// queries.
			destinationEntity.MasterEntity.Query.Top = 1;
			destinationEntity.MasterEntity.Query.Load();
			destinationEntity.MasterEntity.Query.Top = -1;
			
			destinationEntity.AddNew(RedSecurity.CurrentUser.UserName);
			
			DataRow destinationRow = destinationEntity.MasterEntity.GetCurrentDataRow();
			
			// The readable key built by the caller, for example A//12#5 or A~40. It is empty for
			// other master tables.
			destinationRow[destinationEntity.ReadablePrimaryKeyColumn] = readableKey;
			
			DataTable lookupXRefTable = new DataTable();
			
			lookupXRefTable.Columns.Add("SourceTable");
			lookupXRefTable.Columns.Add("SourceField");
			lookupXRefTable.Columns.Add("DestinationField");
			lookupXRefTable.TableName = "Xref";
			// Uses the same mapping file and SourceTable format as the update path in
			// TransferItems.
			lookupXRefTable.ReadXml(entities.MasterEntityTableName + this.destinationTable + "Xref.XML");
			
			foreach(DataRow lookupXRefRow in lookupXRefTable.DefaultView.Table.Rows)
			{
				string sourceTable = lookupXRefRow["SourceTable"].ToString().Split(';')[0];
				string sourceField = lookupXRefRow["SourceField"].ToString();
				string destinationField = lookupXRefRow["DestinationField"].ToString();
				
				if (sourceTable.ToLower() == entities.MasterEntityTableName.ToLower())
				{
					destinationRow[destinationField] = sourceEntity.MasterEntity.DefaultView[0][sourceField];
				}
				else
				{
					string keyValue = sourceEntity.MasterEntity.DefaultView[0][lookupXRefRow["SourceTable"].ToString().Split(';')[1]].ToString();
					destinationRow[destinationField] = GetRelatedData(lookupXRefRow["SourceTable"].ToString(), keyValue, sourceField, dataDirectoryInfo);
				}
			}
			
			{
				bool succeeded = true;
				// The save comes first, so the new record has its primary key and image link
				// before images and media are attached to it.
				succeeded = AddEntityInfo(destinationEntity, destinationDirectory);
				succeeded = AddEntityImages(sourceEntity, destinationEntity, sourceFullImageFolderPath, false);
				succeeded = AddMedia(sourceEntity, destinationEntity, dataDirectoryInfo, destinationDirectory, sourceFullImageFolderPath, false);
				
				if (succeeded)
				{
					addedRecordCount++;
				}
				else
				{
					failureCount++;
				}
			}
		}
		
		
		/// <summary>
		/// Expects RelatedString as table;sourceKeyColumn;relatedKeyColumn, and any other part
		/// count returns "". It selects the related key and sourceField from the table where the
		/// related key equals keyValue, doubling quotes so O'Neil becomes 'O''Neil'. It returns the
		/// first row's field, or "" when there is no row or any exception occurs.
		/// </summary>
		string GetRelatedData(string RelatedString, string keyValue, string sourceField, DataDirectoryInfo sourceDataDirectoryInfo)
		{
			try
			{
				string[] splitString = RelatedString.Split(';');
				
				if (splitString.Length != 3) { return ""; }

				EntitiesInfo entityInfo = EntitiesInfoFactory.CreateEntitiesInfo(splitString[0]);
				entityInfo.ConnectionString = sourceDataDirectoryInfo.ConnectionStrings[splitString[0]];

				string sql = "SELECT " + splitString[2] + ", " + sourceField + " FROM " + entityInfo.MasterEntityTableName + " WHERE " + splitString[2] + " = '" + (keyValue == null ? "" : keyValue.Replace("'", "''")) + "'";
				entityInfo.MasterEntity.LoadFromSql(sql, null, System.Data.CommandType.Text);
				
				if (entityInfo.MasterEntity.DefaultView.Count > 0)
				{
					return entityInfo.MasterEntity.DefaultView[0][sourceField].ToString();
				}
			}
			catch {}
			return "";
		}

		
		/// <summary>
		/// Returns false when either side lacks multimedia support. With Modify set, the
		/// destination's existing media rows are deleted first. Otherwise a blank row is added and
		/// marked deleted before loading.
		/// </summary>
		bool AddMedia(EntitiesInfo sourceEntity, EntitiesInfo destinationEntity, DataDirectoryInfo sourceDirectory, DataDirectoryInfo destinationDirectory, string sourceFullImageFolderPath, bool Modify)
		{
			MediaData sourceMedia = null;
			if (!sourceEntity.SupportsMultimedia || !destinationEntity.SupportsMultimedia) { return false; }

			sourceMedia = new MediaData();
			sourceMedia.ConnectionString  = sourceDirectory.ConnectionStrings[sourceMedia.MappingName];
			sourceMedia.GetMediaByKey(sourceEntity.MasterEntityTableName, (int)sourceEntity.PrimaryKeyValue);
			
			MediaData destinationMedia = new MediaData();
			destinationMedia.ConnectionString  = destinationDirectory.ConnectionStrings[destinationMedia.MappingName];

			if (Modify)
			{
				destinationMedia.GetMediaByKey(destinationEntity.MasterEntityTableName, (int)destinationEntity.PrimaryKeyValue);
				// LoadDataRow matches incoming values against the table's primary key, so id is
				// made the key before any rows are loaded.
				destinationMedia.DefaultView.Table.PrimaryKey = new DataColumn[] {destinationMedia.DefaultView.Table.Columns["id"]};
					
				if (destinationMedia.RowCount > 0)
				{
					destinationMedia.DeleteAll();
				}
			}
			else
			{
				destinationMedia.AddNew();
				destinationMedia.MarkAsDeleted();	
				destinationMedia.DefaultView.Table.PrimaryKey = new DataColumn[] {destinationMedia.DefaultView.Table.Columns["id"]};				
			}

			if (sourceMedia.RowCount > 0)
			{
				int parentRowIndex = -1;

				// BeginLoadData suspends notifications, index upkeep and constraints during the
				// bulk load; EndLoadData turns them back on.
				destinationMedia.DefaultView.Table.BeginLoadData();

				// The RowCount guard ensures the first pass sees a valid row. MoveNext then steps
				// through the rest, giving one pass per source media row.
				do
				{
					DataRow destinationRow = destinationMedia.DefaultView.Table.LoadDataRow(sourceMedia.CreateDataLoadObject(destinationMedia.DefaultView.Table, "id", -1, ref parentRowIndex), false);
							
					// Each copied row is re-pointed at the destination table and record id.
					destinationRow["relatedTable"] = destinationEntity.MasterEntityTableName;
					destinationRow["record_id"] = destinationEntity.PrimaryKeyValue;

					EntitiesInfo.CopyMediaFilesIfAppropriate(sourceMedia, sourceFullImageFolderPath);
							
				} while (sourceMedia.MoveNext());

				destinationMedia.DefaultView.Table.EndLoadData();
			}
			

			// One save writes both the deletions and the newly loaded rows.
			destinationMedia.Save();

			return true;
		}
		
		/// <summary>
		/// Mirrors AddMedia for images, keyed by image_id. Image rows are copied only when the
		/// system option is on, and the method returns true when the option is off.
		/// </summary>
		bool AddEntityImages(EntitiesInfo sourceEntity, EntitiesInfo destinationEntity, string sourceFullImageFolderPath, bool Modify)
		{
			if (!sourceEntity.SupportsImages || !destinationEntity.SupportsImages) { return false; }
			
			// Copy Images if Switch is on.
			if (SystemOptions.Instance.CopyImagesWhenCopyingRecord)
			{
				ImagingData sourceImagingData = new ImagingData();
				sourceImagingData.LoadByImageKey(sourceEntity.MasterEntity.DefaultView[0][sourceEntity.ImageLinkColumn].ToString());

				ImagingData destinationImagingData = new ImagingData();
				
				if (Modify)
				{
					destinationImagingData.LoadByImageKey(destinationEntity.MasterEntity.GetCurrentDataRow()[destinationEntity.ImageLinkColumn].ToString());
					destinationImagingData.DefaultView.Table.PrimaryKey = new DataColumn[] {destinationImagingData.DefaultView.Table.Columns["image_id"]};
					
					if (destinationImagingData.RowCount > 0)
					{
						destinationImagingData.DeleteAll();
					}
				}
				else
				{
					destinationImagingData.AddNew();
					destinationImagingData.MarkAsDeleted();
					destinationImagingData.DefaultView.Table.PrimaryKey = new DataColumn[] {destinationImagingData.DefaultView.Table.Columns["image_id"]};
				}


				if (sourceImagingData.RowCount > 0)
				{
					int parentRowIndex = -1;

					destinationImagingData.DefaultView.Table.BeginLoadData();

					do
					{
						DataRow destinationRow = destinationImagingData.DefaultView.Table.LoadDataRow(sourceImagingData.CreateDataLoadObject(destinationImagingData.DefaultView.Table, "image_id", -1, ref parentRowIndex), false);
							
						// Copied images take the destination record's image link value as their
						// image_key.
						destinationRow["image_key"] = destinationEntity.MasterEntity.DefaultView[0][destinationEntity.ImageLinkColumn].ToString();

						EntitiesInfo.CopyImageFilesIfAppropriate(sourceImagingData, sourceFullImageFolderPath);
							
					} while (sourceImagingData.MoveNext());

					destinationImagingData.DefaultView.Table.EndLoadData();
				}
			
				destinationImagingData.Save();
			}
			
			return true;
		}
		
		bool AddEntityInfo(EntitiesInfo destinationEntity, DataDirectoryInfo destinationDataDirectoryInfo)
		{
			destinationEntity.Save(destinationDataDirectoryInfo, RedSecurity.CurrentUser.UserName, true, true);
			
			return true;
		}

		/// <summary>
		/// Returns the cached id when there is one. Otherwise it resolves the number through
		/// ArcheologyCommonTools and caches the result, so a repeated number is looked up once. The
		/// cross-reference must already exist, as TransferItems ensures before calling.
		/// </summary>
		int GetDestinationRecordId(DataDirectoryInfo destinationDirectory, string fullNumber)
		{
			if (destinationArchaeologyNumberToRecordIdXref[fullNumber] is int)
			{
				return (int)destinationArchaeologyNumberToRecordIdXref[fullNumber];
			}
			
			EntityTableNames tableName;
			int primaryKeyValue;
			ArcheologyCommonTools.GetArcheologyInfoFromFullNumber(destinationDirectory, fullNumber, out tableName, out primaryKeyValue);
			destinationArchaeologyNumberToRecordIdXref[fullNumber] = primaryKeyValue;
			
			return primaryKeyValue;
		}
		
		/// <summary>
		/// Loads the source relationships once for Stratigraphy or Arcobject transfers, limited to
		/// the record ids being transferred. Stratigraphy ids go in as artifact keys and Arcobject
		/// ids as arcobject keys.
		/// </summary>
		void GetArcobjectArtifactRelationshipsIfAppropriate(ArrayList items, ProgressInfo progressInfo, string progressDescriptionBase)
		{
			if (this.entities == null)
			{
				return;
			}

			if (entities.EntityTableName == EntityTableNames.Stratigraphy || entities.EntityTableName == EntityTableNames.Arcobject)
			{
				if (this.SourceArcobjectArtifactRelationships == null)
				{
					if (progressInfo != null)
					{
						progressInfo.Description = progressDescriptionBase + " (gathering archaeology relationship info)";
					}
					int[] artifactTablePrimaryKeys = entities.EntityTableName == EntityTableNames.Stratigraphy ? GetItemIds(items) : null;
					int[] arcobjectsTablePrimaryKeys = entities.EntityTableName == EntityTableNames.Arcobject ? GetItemIds(items) : null;
					this.SourceArcobjectArtifactRelationships = ArcheologyRelationshipsData.GetArcobjectsArtifactsRelationships(this.dataDirectoryInfo, artifactTablePrimaryKeys, arcobjectsTablePrimaryKeys);
				}
			}
		}
		
		/// <summary>
		/// Distinct record_id values in first-seen order. Each row needs an int record_id column.
		/// </summary>
		static int[] GetItemIds(ArrayList items)
		{
			List<int> result = new List<int>();
			foreach (DataRow row in items)
			{
				if (!result.Contains((int)row["record_id"]))
				{
					result.Add((int)row["record_id"]);
				}
			}
			return result.ToArray();
		}

		/// <summary>
		/// Lets a caller seed or reuse the relationship data across several runs.
		/// </summary>
		public DataTable SourceArcobjectArtifactRelationships
		{
			get
			{
				return this.arcobjectArtifactRelationships;
			}
			set
			{
				this.arcobjectArtifactRelationships = value;
			}
		}
		
		/// <summary>
		/// Lets a caller share number-to-id mappings across several runs.
		/// </summary>
		public SortedList DestinationArchaeologyNumberToRecordIdXref
		{
			get
			{
				return this.destinationArchaeologyNumberToRecordIdXref;
			}
			set
			{
				this.destinationArchaeologyNumberToRecordIdXref = value;
			}
		}
		
		/// <summary>
		/// Moves records into another module's table in the same directory. It needs at least one
		/// Special trigger from the source table to destinationTableName and returns false when
		/// there is none.
		/// </summary>
		public bool TransferRecordsToDifferentModule(ArrayList selectedItems, ArrayList allVisibleItems, string destinationTableName)
		{
			if (this.entities == null)
			{
				return false;
			}
			
			if (! entities.CanTransferRecords && ! entities.CanTransferRecordstoDisk)
			{
				return false;
			}

			ArrayList triggers = RedTriggerInfo.GetByTypeTableAndDestinationTable(this.dataDirectoryInfo, TriggerType.Special, entities.MasterEntityTableName, destinationTableName);
			
			if (triggers.Count == 0)
			{
				return false;
			}


			FormTransfertoDifferentModule form = new FormTransfertoDifferentModule();
			form.SourceModuleCaption = ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, entities.ModuleName.ToString());
			form.DestinationModuleCaption = ModuleInfoCollection.GetModuleCaption(dataDirectoryInfo, dataDirectoryInfo.GetModuleName(destinationTableName).ToString());

			form.ShowDialog();

			if (! form.IsCancelled())
			{
				if (SureToTransfer(selectedItems, allVisibleItems, form))
				{
					if (form.SourceSelection == SourceSelection.SelectedItems)
					{
						TransferItemsToDifferentModule(selectedItems, destinationTableName, triggers, form.DuplicateRecordAction);
					}
					else
					{
						TransferItemsToDifferentModule(allVisibleItems, destinationTableName, triggers, form.DuplicateRecordAction);
					}
				}
			}
			
			return true;
		}
		
		/// <summary>
		/// For each row, it loads the source, refreshes automatic values, and builds a new
		/// destination record by applying the triggers. It then checks for an existing record with
		/// the same readable key and applies the duplicate action. Other actions do nothing for a
		/// duplicate. A failing row is published and counted, and the loop continues.
		/// </summary>
		void TransferItemsToDifferentModule(ArrayList items, string destinationTableName, ArrayList triggers, DuplicateRecordAction duplicateRecordAction)
		{
			if (entities != null)
			{
				if (entities.CanTransferRecords || entities.CanTransferRecordstoDisk)
				{
					StartProgress(TransferringRecordsString);

					InitializeCounters();

					foreach (DataRow row in items)
					{
						try
						{
							EntitiesInfo sourceEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(entities.EntityTableName);
							sourceEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntityTableName];
							sourceEntitiesInfo.LoadByPrimaryKey(row[entities.PrimaryKeyColumn]);

							// Rows whose source record no longer loads are skipped without being
							// counted.
							if (sourceEntitiesInfo.MasterEntity.RowCount != 1)
							{
								continue;
							}

							sourceEntitiesInfo.RefreshAutomaticValues(triggers, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
							
							
							EntitiesInfo destinationEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(destinationTableName);
							destinationEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[destinationTableName];
							destinationEntitiesInfo.AddNew(((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
							
							destinationEntitiesInfo.ApplyTriggers(triggers, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
							

							EntitiesInfo exisitingDestinationEntitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(destinationTableName);
							exisitingDestinationEntitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[destinationTableName];
							// The readable key produced by the triggers decides whether the
							// destination already holds this record.
							exisitingDestinationEntitiesInfo.LoadByReadablePrimaryKey(destinationEntitiesInfo.ReadablePrimaryKeyValue);
				
							if (exisitingDestinationEntitiesInfo.MasterEntity.RowCount < 1)
							{
								exisitingDestinationEntitiesInfo = null;
							}

							if (exisitingDestinationEntitiesInfo != null)
							{
								switch(duplicateRecordAction)
								{
									case DuplicateRecordAction.IgnoreDuplicate:
										ignoredDuplicateCount++;
										break;

									case DuplicateRecordAction.UpdateDestination:
										exisitingDestinationEntitiesInfo.ApplyTriggers(triggers, dataDirectoryInfo, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
										exisitingDestinationEntitiesInfo.Save(dataDirectoryInfo, false, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
										updatedDuplicateCount++;
										break;

									case DuplicateRecordAction.AddDuplicate:
										destinationEntitiesInfo.Save(dataDirectoryInfo, false, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
										addedDuplicateCount++;
										break;
								}
							}
							else
							{
								destinationEntitiesInfo.Save(dataDirectoryInfo, false, ((System.Security.Principal.GenericIdentity)RedSecurity.CurrentIdentity).Name);
								addedRecordCount++;
							}
						}
						catch (Exception ex)
						{
							ExceptionManager.Publish(ex);
							failureCount++;
						}
					}

					FinishProgress();

					IndicateResults();
				}
			}
		}
		

		public void TransferAllChangedSinceSyncDate(DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, MediaData originalMediaData, DateTime synchronizingDate)
		{
			// DateTime.MinValue means no filter. Otherwise the master query is limited to records
			// changed on or after the given date before TransferAll loads it.
			if (synchronizingDate != DateTime.MinValue)
			{
				if (entities.ChangeDateColumn != null)
				{
					MyGeneration.dOOdads.WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(entities.MasterEntity, entities.ChangeDateColumn);
					whereParameter.Value = synchronizingDate;
					whereParameter.Operator = MyGeneration.dOOdads.WhereParameter.Operand.GreaterThanOrEqual;
				}
			}
			
			this.TransferAll(destinationDirectory, duplicateRecordAction, progressInfo, copyImages, originalImagingData, sourceFullImageFolderPath, reclassify, originalMediaData);

		}
		

		public void TransferAll(DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool reclassify, MediaData originalMediaData)
		{
			
			// Restricts the load to the primary key and readable key columns. Those rows become
			// the items handed to TransferItems.
			entities.MasterEntity.Query.AddResultColumn(entities.PrimaryKeyColumn);
			for (int keyColumnIndex = 0; keyColumnIndex < entities.ReadablePrimaryKeyColumnArray.Length; keyColumnIndex++)
			{
				entities.MasterEntity.Query.AddResultColumn(entities.ReadablePrimaryKeyColumnArray[keyColumnIndex]);
			}
			
			entities.MasterEntity.Query.Load();
			
			ArrayList items = new ArrayList();
			
			foreach(DataRow row in entities.MasterEntity.DefaultView.Table.Rows)
			{
				items.Add(row);
			}
			
			TransferItems(items, destinationDirectory, duplicateRecordAction, progressInfo, copyImages, originalImagingData, sourceFullImageFolderPath, reclassify, originalMediaData); 		
		}
		
		//This routine is used by the Sycnrhoninze Function with skip options.  Called From Function in Module Level Directories Menu.
		public void TransferAll(DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool copyImages, ImagingData originalImagingData, string sourceFullImageFolderPath, bool justCount, DataTable transferActionsTable, DataTable recordsToSkipTable, DateTime synchronizationDate, bool reclassify, MediaData originalMediaData)
		{
			// Same load as the overload above, but it forwards count mode, the summary and skip
			// tables and the synchronization date.
			entities.MasterEntity.Query.AddResultColumn(entities.PrimaryKeyColumn);
			for (int keyColumnIndex = 0; keyColumnIndex < entities.ReadablePrimaryKeyColumnArray.Length; keyColumnIndex++)
			{
				entities.MasterEntity.Query.AddResultColumn(entities.ReadablePrimaryKeyColumnArray[keyColumnIndex]);
			}
			
			entities.MasterEntity.Query.Load();
			
			ArrayList items = new ArrayList();
			
			foreach(DataRow row in entities.MasterEntity.DefaultView.Table.Rows)
			{
				items.Add(row);
			}
			
			TransferItems(items, destinationDirectory, duplicateRecordAction, progressInfo, copyImages, originalImagingData, sourceFullImageFolderPath, justCount, transferActionsTable, recordsToSkipTable, synchronizationDate, reclassify, originalMediaData);
		}

	
		/// <summary>
		/// Set only by TransferRecords in this class. While false, TransferItems does not advance
		/// CurrentPosition.
		/// </summary>
		protected bool updateProgressCount;
		/// <summary>
		/// Matches the five-argument TransferItems overload, so that overload can run on a
		/// thread-pool thread.
		/// </summary>
		protected delegate void TransferItemsDelegate(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool reclassify);
		protected ProgressInfo progressInfo;
		protected IFormProgress formProgress;

		/// <summary>
		/// Invokes the delegate asynchronously and returns at once. The callback runs on the worker
		/// thread when TransferItems ends.
		/// </summary>
		protected IAsyncResult BeginTransferItems(ArrayList items, DataDirectoryInfo destinationDirectory, DuplicateRecordAction duplicateRecordAction, ProgressInfo progressInfo, bool reclassify, AsyncCallback callback, object asyncState)
		{
			TransferItemsDelegate execute = new TransferItemsDelegate(this.TransferItems);
			return execute.BeginInvoke(items, destinationDirectory, duplicateRecordAction, progressInfo, reclassify, callback, asyncState);
		}

		protected void OnTransferItemsCompletion(IAsyncResult asyncResult)
		{
			// EndInvoke completes the call and brings any exception from TransferItems onto this
			// thread. Finish then closes the modal progress dialog that TransferRecords is blocked
			// on.
			AsyncResult result = (AsyncResult)asyncResult;
			TransferItemsDelegate execute = (TransferItemsDelegate)result.AsyncDelegate;
			execute.EndInvoke(asyncResult);
			this.formProgress.Finish();
		}
	}
}
