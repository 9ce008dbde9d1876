/*
 * Loads, creates and saves supplemental rows that hang off a parent record through record_id and
 * type_nbr, and works out trigger values for them. The trigger methods clone or reuse trigger
 * objects, drop those whose table mode or condition does not fit the current row, and fill their
 * automatic, original and default values in that order; ApplyTriggers then writes the collected
 * values back into the entity. Save stamps the update time, and SaveAndReclassify writes an audit
 * entry before saving and then sweeps the saved rows, either inline or through an asynchronous
 * delegate. The load methods build on the inherited Where and Query objects before calling Load,
 * and SetSort must run before the load it should order. Fields shared across calls are
 * mainEntityName, deaccessionApproved, inUpdateTriggerInfoList and wordsReclassified.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.AuditTrail;
using Alvavik.BusinessHybrid.Sweep;
using Alvavik.BusinessHybrid.Supplementals;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Nonspecific business behaior generic for all supplementals including common supplementals
	/// </summary>
	public abstract class SupplementalDataBase : _multrel, IBusinessEntityMappingLookups,
		IFullTextSearchSupport, ICommonViewSupport, IQuickEntrySupport
    {
		public const string VirtualColumnName_CatFld4 = "CatFld4";
		/// <summary>
		/// Fixed alias for the single selected value in both GetLatestSupplementalValue overloads,
		/// so the result is read back under the same name whatever column was selected.
		/// </summary>
		protected const string MultrelValueReturnColumn = "MultrelValue";

		/// <summary>
		/// Matches the signature of ActuallyReclassifyWords, so that method can be started with
		/// BeginInvoke and its bool result collected again with EndInvoke in
		/// OnReclassifyWordsCompletion.
		/// </summary>
		protected delegate bool ReclassifyWordsDelegate(DataDirectoryInfo dataDirectoryInfo);
		/// <summary>
		/// Table name passed to the constructor; CanAdd uses it to create a second instance of the
		/// same kind through the factory, and the sweep receives it together with each type number.
		/// </summary>
		protected EntityTableNames mainEntityName;
		/// <summary>
		/// Set only by OnReclassifyWordsCompletion from the EndInvoke result; the base
		/// ActuallyReclassifyWords returns false on every path, so it stays false unless an
		/// override returns otherwise.
		/// </summary>
		protected bool wordsReclassified;

		public override void Save()
		{
            // The update time is stamped before the row is saved; if stamping fails, the wrapped
            // exception is published and the original one is rethrown, so base.Save is never
            // reached.
            try
            {
                SupplementalDataTools.SetUpdateTime(this);
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(new Exception("Problem setting UpdateTime: " + ex.Message, ex));
                throw ex;
            }

			base.Save();
		}		
		 
	
		public SupplementalDataBase(EntityTableNames tableName)
		{
			// Kept for CanAdd and the sweep, which both need to know which supplemental table this
			// instance stands for.
			mainEntityName = tableName;
		}
		
		
		/// <summary>
		/// Collects one value per destination key, applies all values that were collected, and only
		/// then throws the combined error text, so triggers that succeeded are written to the
		/// entity even when other triggers failed.
		/// </summary>
		public void ApplyTriggers(ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, string userName)
		{
			ArrayList errorList = new ArrayList();
			Hashtable entityInfoHashTable = new Hashtable();
			PopulateTriggerHashTables(triggers, dataDirectoryInfo, userName, entityInfoHashTable, errorList);
			EntitiesInfo.ApplyValues(entityInfoHashTable, this, false);
			ThrowExceptionIfAppropriate(errorList);
		}
		
		
		private void PopulateTriggerHashTables(ArrayList triggers, DataDirectoryInfo dataDirectoryInfo, string userName,
			Hashtable entityValueInfoHashtable, ArrayList errorList)
		{
			foreach(RedTriggerInfo redTriggerInfo in triggers)
			{
				try
				{
					// ActivePromptMode is compared for equality, not tested as a flag, so only a
					// trigger whose active mode is exactly UseIfRequested is skipped here.
					if(redTriggerInfo.IsCanceled || redTriggerInfo.ActivePromptMode == PromptMode.UseIfRequested)
					{
						continue;
					}

					// The user setting is stored before the trigger type is checked, so it is
					// written even for trigger types that contribute no value; if Settings.Set
					// throws, the catch below records the error and this trigger adds no value.
					if(RedXmlTool.IsLikeXml(redTriggerInfo.AutomaticValue, "UserSetting"))
					{
						Settings.Set(userName, redTriggerInfo.TriggerTable, 
							dataDirectoryInfo.Directory + redTriggerInfo.DestinationTable + redTriggerInfo.StandardSupp.ToString(), 
							redTriggerInfo.DestinationField, redTriggerInfo.ActualValue);
					}
                
					TriggerType triggerType = redTriggerInfo.TriggerType;
					switch(triggerType)
					{
						// Only these two trigger types yield a value to apply;
						// SupplementalToModule and every other type are passed over.
						case TriggerType.Supplemental:
						case TriggerType.SupplementalCatNotesStart:
							EntityValueInfo entityValueInfo = new EntityValueInfo(redTriggerInfo.DestinationTable, 
								redTriggerInfo.DestinationField, redTriggerInfo.ActualValue);
							// The indexer replaces an existing entry, so when two triggers share a
							// key the later one in the list wins.
							entityValueInfoHashtable[entityValueInfo.Key] = entityValueInfo;
							break;
						default:
							// ignore
							break;
					}
				}
				catch(Exception ex)
				{
					// A failing trigger does not stop the loop; its exception is reported later,
					// after all triggers have been tried.
					errorList.Add(ex);
				}
			}
		}


		/// <summary>
		/// Joins the messages of all collected exceptions, one per line, into a single new
		/// Exception; for two errors "A" and "B" the message is "A" + NewLine + "B". Only the
		/// messages are kept, not the exceptions.
		/// </summary>
		private void ThrowExceptionIfAppropriate(ArrayList errorList)
		{
			if(errorList != null && errorList.Count > 0)
			{
				StringBuilder buf = new StringBuilder();
				foreach(Exception ex in errorList)
				{
					if(buf.Length > 0) buf.Append(Environment.NewLine);
					buf.Append(ex.Message);
				}			
				throw new Exception(buf.ToString());
			}
		}


		/// <summary>
		/// Returns copies of the stored triggers for this row's table and standard supplemental
		/// type, keeping only those allowed by the row state and condition, each with automatic and
		/// default values filled in.
		/// </summary>
		public ArrayList GetTriggerInfoList(
			DataDirectoryInfo dataDirectoryInfo, DataDirectoryInfo submoduleDirectory, string userName)
		{
			ArrayList errorList = new ArrayList();
			ArrayList returnList = new ArrayList();
			// The supplemental type is looked up by this row's Type_nbr; when none exists, an
			// empty list is returned before EndEdit is called.
			SupplementalType supp = dataDirectoryInfo.Supplementals[(int)this.Type_nbr];
	
			if(supp == null)
			{
				return returnList;
			}

			// The current edit is ended before fields are read; BeginEdit at the end reopens it
			// only when no error was collected.
			EndEdit();
						
			string standardSupp = supp.StandardSuppString;

			ArrayList triggerInfoList = 
				RedTriggerInfo.GetByDestinationTableAndStandardSupp(dataDirectoryInfo, this.MappingName, standardSupp);
			
			EntitiesInfo submoduleEntitiesInfo = null;
			// A submodule record is looked up only when there is at least one trigger and Cat_fld1
			// is set, because Cat_fld1 serves as that record's readable key.
			if(triggerInfoList.Count > 0 && !RedString.Empty(Cat_fld1))
			{
				submoduleEntitiesInfo = 
					EntitiesInfoFactory.CreateEntitiesInfo(SupplementalMetadata.GetSubmoduleTable(supp.StandardSuppEnum));

				// Only an entity that implements ISubmodule gets a connection string and is
				// loaded; otherwise the created entity is passed on without being loaded.
				if(submoduleEntitiesInfo is ISubmodule)
				{
					// This path uses the submodule directory's single ConnectionString, while
					// UpdateTriggerInfoList selects from ConnectionStrings by submodule table
					// name.
					submoduleEntitiesInfo.ConnectionString = submoduleDirectory.ConnectionString;
					submoduleEntitiesInfo.LoadByReadableKeyArray(new object[] { Cat_fld1 });
				}
			}


			foreach(RedTriggerInfo triggerInfo in triggerInfoList)
			{
				try
				{
					if(!this.CurrentDataAccessModeAllowed(triggerInfo))
					{
						continue;
					}

					if(!TriggerConditionIsMet(triggerInfo))
					{
						continue;
					}

					// Work is done on a clone, so the stored trigger objects keep their values and
					// each call returns fresh copies.
					RedTriggerInfo returnTriggerInfo = (RedTriggerInfo)triggerInfo.Clone();

					// Order matters: PopulateDefaultValue copies either ActualAutomaticValue or
					// ActualOriginalValue into ActualValue, so both must be set before it runs.
					this.PopulateAutomaticValue(returnTriggerInfo, dataDirectoryInfo, userName, submoduleEntitiesInfo);
					this.PopulateOriginalValue(returnTriggerInfo, dataDirectoryInfo);
					this.PopulateDefaultValue(returnTriggerInfo);
				
					returnList.Add(returnTriggerInfo);
				}
				catch(Exception ex)
				{
					errorList.Add(ex);
				}
			}            

			ThrowExceptionIfAppropriate(errorList);

			BeginEdit();
			return returnList;
		}




		/// <summary>
		/// Gets the triggers for any supplemental of a given type.  The submodule (mainEntitiesInfo)
		/// should have been loaded with LoadByPrimaryKeys() for all submodule triggers to be
		/// considered.  This routine also handles supplemental to supplemental triggers, in which
		/// case it would have to have been loaded by record, for the DestinationField (cat_fld1)
		/// to be loaded properly. 
		/// </summary>
		public ArrayList GetTriggerInfoListForSupplementalChange(DataDirectoryInfo dataDirectoryInfo, 
			string userName, EntitiesInfo mainModuleEntities, bool deaccessionApproved)
		{
			// Stored in the field because TriggerConditionIsMet reads it for DeaccessionDate
			// conditions; it stays set after this call and affects later trigger checks on this
			// instance.
			this.deaccessionApproved = deaccessionApproved;
			ArrayList errorList = new ArrayList();
			ArrayList returnList = new ArrayList();
			SupplementalType supp = dataDirectoryInfo.Supplementals[(int)this.Type_nbr];
	
			if(supp == null)
			{
				return returnList;
			}

			EndEdit();

			string standardSupp = supp.StandardSuppString;

			// The candidate triggers come from the main module entities rather than from this
			// row's table, as in GetTriggerInfoList.
			ArrayList triggerInfoList = RedTriggerInfo.GetSupplementalToModuleTriggers(dataDirectoryInfo, mainModuleEntities, standardSupp);

			foreach(RedTriggerInfo triggerInfo in triggerInfoList)
			{
				try
				{
					if(!this.CurrentDataAccessModeAllowed(triggerInfo))
					{
						continue;
					}

					// The condition is checked on the trigger as adjusted by the main module, but
					// the clone below is taken from the unadjusted trigger.
					if(!TriggerConditionIsMet(mainModuleEntities.GetAdjustedTrigger(triggerInfo)))
					{
						continue;
					}

					RedTriggerInfo returnTriggerInfo = (RedTriggerInfo)triggerInfo.Clone();

					// No submodule entity is passed, so a SupplementalCatNotesStart trigger whose
					// automatic value is a column name gets no value here; a SupplementalToModule
					// trigger reads the column from this row.
					this.PopulateAutomaticValue(returnTriggerInfo, dataDirectoryInfo, userName, null);
					this.PopulateOriginalValue(returnTriggerInfo, dataDirectoryInfo);
					this.PopulateDefaultValue(returnTriggerInfo);
				
					returnList.Add(returnTriggerInfo);
				}
				catch(Exception ex)
				{
					errorList.Add(ex);
				}
			}            

			ThrowExceptionIfAppropriate(errorList);
			BeginEdit();
			return returnList;
		}


		/// <summary>
		/// Guard against reentry: a nested call made while one is running returns false at once,
		/// and the finally block clears the flag on every exit.
		/// </summary>
		bool inUpdateTriggerInfoList;

		/// <summary>
		/// Populates autosuppval and (perhaps other fields) for passed TriggerInfoList.
		/// No default behavior because it's rather expensive to do it for all supplementals.
		/// </summary>
		/// <param name="dataDirectoryInfo">The DataDirectory that submodule is associated to</param>
		/// <param name="triggerInfoList">Provides a place to get meta info</param>
		/// <returns>True if autosuppval changed for any trigger, based on comparison to triggers argument</returns>
		public bool UpdateTriggerInfoList(DataDirectoryInfo dataDirectoryInfo, 
			DataDirectoryInfo submoduleDirectory, string userName, ArrayList triggerInfoList)
		{
			if(inUpdateTriggerInfoList)
			{
				return false;
			}
			inUpdateTriggerInfoList = true;
			try
			{
				// Unlike the Get methods, this updates the passed triggers in place and fills only
				// the automatic value, not the original or default values.
				bool updatedTriggerInfo = false;

				// A null list returns false before EndEdit; the finally block still clears the
				// guard.
				if(triggerInfoList == null)
				{
					return false;
				}

				ArrayList errorList = new ArrayList();
				EndEdit();

				// There is no null check on the supplemental type here, and this line is outside
				// the per-trigger try, so a missing type makes the call throw instead of returning
				// false.
				StandardSupps standardSuppEnum = dataDirectoryInfo.Supplementals[(int)this.Type_nbr].StandardSuppEnum;

				EntitiesInfo mainSubmoduleEntitiesInfo = null;
				if(triggerInfoList.Count > 0 && !RedString.Empty(Cat_fld1))
				{
					mainSubmoduleEntitiesInfo = 
						EntitiesInfoFactory.CreateEntitiesInfo(
							SupplementalMetadata.GetSubmoduleTable(standardSuppEnum));

					// Loading needs both an ISubmodule entity and a submodule directory; the
					// connection string is picked by the submodule table name from that directory.
					if(mainSubmoduleEntitiesInfo is ISubmodule && submoduleDirectory != null)
					{
						mainSubmoduleEntitiesInfo.ConnectionString = 
							submoduleDirectory.ConnectionStrings[SupplementalMetadata.GetSubmoduleTable(standardSuppEnum).ToString()];
                
						// Will only have submodule info to load when submodule is open.
						mainSubmoduleEntitiesInfo.LoadByReadableKeyArray(new object[] { Cat_fld1 });
					}
				}

				foreach(RedTriggerInfo triggerInfo in triggerInfoList)
				{
					try
					{
						if(!this.CurrentDataAccessModeAllowed(triggerInfo))
						{
							continue;
						}

						if(!TriggerConditionIsMet(triggerInfo))
						{
							continue;
						}

						// The flag is set whenever PopulateAutomaticValue reports that it set a
						// value; the old value is not compared, so a value rewritten unchanged
						// still makes the method return true.
						if(PopulateAutomaticValue(triggerInfo, dataDirectoryInfo, userName, mainSubmoduleEntitiesInfo))
						{
							updatedTriggerInfo = true;
						}

					}
					catch(Exception ex)
					{
						errorList.Add(ex);
					}
				}			
			
				ThrowExceptionIfAppropriate(errorList);

				// True means at least one trigger passed both filters and had its automatic value
				// set.
				return updatedTriggerInfo;
			}
			finally
			{
				inUpdateTriggerInfoList = false;
			}
		}

		/// <summary>
		/// Defaults to false, so DeaccessionDate conditions fail until
		/// GetTriggerInfoListForSupplementalChange is called with true.
		/// </summary>
		bool deaccessionApproved = false;
		/// <summary>
		/// Maps the row state to the required mode flag: Added needs Insert, Deleted needs Delete,
		/// Modified needs Update. For example, an Added row with a trigger whose modes hold only
		/// Update is rejected. Unchanged or Detached rows pass whatever the modes are.
		/// </summary>
		private bool CurrentDataAccessModeAllowed(RedTriggerInfo triggerInfo)
		{
			DataRowState dataRowState = this.RowState();
		
			switch(dataRowState)
			{
				case DataRowState.Added:
					if((triggerInfo.TriggerTableModes & TriggerTableModesEnum.Insert) == 0)
					{
						return false;
					}
					break;
				case DataRowState.Deleted:
					if((triggerInfo.TriggerTableModes & TriggerTableModesEnum.Delete) == 0)
					{
						return false;
					}
					break;
				default:
					// Only modified rows are checked against the update mode.
					if(dataRowState == DataRowState.Modified && 
						(triggerInfo.TriggerTableModes & TriggerTableModesEnum.Update) == 0)
					{
						return false;
					}
					break;
			}

			return true;
		}

		/// <summary>
		/// Only two trigger types can pass: SupplementalCatNotesStart for its four listed
		/// conditions, and SupplementalToModule for any condition except a DeaccessionDate one
		/// while deaccessionApproved is false. Every other type, Supplemental included, returns
		/// false, so the Get and Update methods never keep it.
		/// </summary>
		private bool TriggerConditionIsMet(RedTriggerInfo triggerInfo)
		{
			TriggerType triggerType = triggerInfo.TriggerType;
            switch(triggerType)
			{
				case TriggerType.SupplementalCatNotesStart:
                    // The comparison ignores case; a trigger whose standard supplemental type is
                    // Undefined is reported as an error instead of being skipped, and the caller's
                    // loop records it.
                    if(triggerInfo.StandardSupp.ToLower() == StandardSupps.Undefined.ToString().ToLower())
                    {
                        throw new Exception("Standard supplemental type could not be determined for trigger " + triggerInfo.Id.ToString() +
                            " where " + this.MappingName + ".id=" + this.Id.ToString());
                    }

					switch(triggerInfo.TriggerCondition)
					{
						case TriggerCondition.QUABEVIKLoansOut:
						case TriggerCondition.QUABEVIKLoansOutNotFutureNeed:
						case TriggerCondition.QUABEVIKLoansOutNotUsable:
						case TriggerCondition.QUABEVIKLoansOutNotFutureNeedAndNotUsable:
							return true;
						default:
							return false;
					}

				case TriggerType.SupplementalToModule:
					if(triggerInfo.StandardSupp.ToLower() == StandardSupps.Undefined.ToString().ToLower())
					{
						throw new Exception("Standard supplemental type could not be determined for trigger " + triggerInfo.Id.ToString() + 
							" for SupplementalToModule trigger");
					}

					switch(triggerInfo.TriggerCondition)
					{
						case TriggerCondition.DeaccessionDate:
							return deaccessionApproved;
						default:
							return true;
					}
				default:
					return false;
			}
		}
		
		
		/// <summary>
		/// Fills ActualAutomaticValue only when AutomaticValue is set and the prompt modes include
		/// PopulateOnNew or PopulateDuringSweep. Non-data cases are tried first, then three known
		/// XML-like tokens; any other XML-like value throws; a plain value is treated as a column
		/// name. Returns true when a value was set.
		/// </summary>
		private bool PopulateAutomaticValue(RedTriggerInfo triggerInfo, DataDirectoryInfo dataDirectoryInfo, 
			string userName, EntitiesInfo submoduleEntitiesInfo)
		{
			if(!RedString.Empty(triggerInfo.AutomaticValue))
			{
				if(((triggerInfo.PromptModes & PromptMode.PopulateOnNew) != 0) ||
					((triggerInfo.PromptModes & PromptMode.PopulateDuringSweep) != 0))
				{
					if(RedTriggerInfo.UpdateActualAutomaticValueForNonDataCases(triggerInfo, dataDirectoryInfo, userName))
					{
						return true;
					}
					else if(RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "YearOfStartDate"))
					{
						// A null start date gives an empty string rather than leaving the previous
						// value in place.
						if(this.IsColumnNull("dte_fld1"))
						{
							triggerInfo.ActualAutomaticValue = string.Empty;
						}
						else
						{
							triggerInfo.ActualAutomaticValue = DateTimeTools.GetDateYearString(Dte_fld1);
						}

						return true;
					}
					else if(RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "QUABEVIKLoansOutStatus"))
					{
						// Handled by triggercondition
						return false;
					} 
					else if(RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue, "DeaccessionedStatus"))
					{
						// With Cat_fld3 null the value is "DEACC"; with Cat_fld3 "X" it becomes
						// "DEACC - X".
						if(this.IsColumnNull("cat_fld3"))
						{
							triggerInfo.ActualAutomaticValue = "DEACC";
						}
						else
						{
							triggerInfo.ActualAutomaticValue = "DEACC - " + Cat_fld3;
						}
                        
						return true;
					}
					else if(RedXmlTool.IsLikeXml(triggerInfo.AutomaticValue))
					{
						// Any XML-like value not handled above is an error, so a new token needs
						// its own branch placed before this one.
						throw new Exception("Unable to populate automatic value for trigger " 
							+  triggerInfo.Id.ToString() + " where " + this.MappingName + ".id=" + this.s_Id + " because '" + triggerInfo.AutomaticValue + "' could not be understood.");
					}
            
					// From here on, AutomaticValue is a column name, read from the submodule for
					// SupplementalCatNotesStart and from this row for SupplementalToModule.
					switch(triggerInfo.TriggerType)
					{
						case TriggerType.SupplementalCatNotesStart:
							// With no submodule entity, the switch breaks and the method returns
							// false, leaving ActualAutomaticValue as it was.
							if(submoduleEntitiesInfo != null)
							{
								// The column name is mapped to a property name by the submodule's
								// master entity; this call is outside the try, so a failure here
								// propagates unwrapped.
								string propertyName = 
									((IBusinessEntityMappingLookups)submoduleEntitiesInfo.MasterEntity).ColumnNameToPropertyName(triggerInfo.AutomaticValue);
								try
								{
									submoduleEntitiesInfo.MasterEntity.GetType();
									// An empty submodule result still counts as populated: the
									// value becomes an empty string and true is returned.
									if(submoduleEntitiesInfo.MasterEntity.RowCount > 0)
									{
										object valueObject = 
											EntitiesInfo.GetColumn(submoduleEntitiesInfo.MasterEntity, propertyName);
										triggerInfo.ActualAutomaticValue = 
											(valueObject == null) ? string.Empty : valueObject.ToString();
									}
									else
									{
										triggerInfo.ActualAutomaticValue = string.Empty;
									}
									return true;
								}
								catch(Exception ex)
								{
									// The failure is rethrown with the trigger id, this row's id
									// and the requested column, followed by the inner message.
									throw new Exception("Unable to populate automatic value for trigger " 
										+  triggerInfo.Id.ToString() + " where " + this.MappingName + ".id=" + this.Id.ToString() + 
										" because could not get value from " + this.MappingName + "." 
										+ triggerInfo.AutomaticValue + ".  " + ex.Message);
								}
							}
							break;
						case TriggerType.SupplementalToModule:
							// The column name is mapped through this entity's own lookup and the
							// value is read from the current row; a null value becomes an empty
							// string.
							string supplementalPropertyName = ColumnNameToPropertyName(triggerInfo.AutomaticValue);
							try
							{
								this.GetType();
								object valueObject = 
									EntitiesInfo.GetColumn(this, supplementalPropertyName);
								triggerInfo.ActualAutomaticValue = 
									(valueObject == null) ? string.Empty : valueObject.ToString();
								return true;
							}
							catch
							{
								// Any read failure is replaced by a message naming the trigger,
								// row and column; the original message is not included.
								throw new Exception("Unable to populate automatic value for trigger " 
									+  triggerInfo.Id.ToString() + " where " + this.MappingName + ".id=" + this.Id.ToString() + 
									" because could not get value from " + this.MappingName + "." 
									+ triggerInfo.AutomaticValue + ".");
							}
						default:
							// Leave blank
							break;
					}
				}

			}
			return false;
		}


		/// <summary>
		/// Every branch returns true and none writes to the trigger, so ActualOriginalValue keeps
		/// whatever the trigger held when PopulateDefaultValue reads it.
		/// </summary>
		private bool PopulateOriginalValue(RedTriggerInfo triggerInfo, DataDirectoryInfo dataDirectoryInfo)
		{
			if(this.RowState() == DataRowState.Added)
			{
				// no original value
				return true;
			}
			else if((triggerInfo.PromptModes & PromptMode.SubmoduleToModuleSync) != 0)
			{
				// Actual original value for later update
				TriggerType triggerType = triggerInfo.TriggerType;
				switch(triggerType)
				{
					case TriggerType.SupplementalToModule:
						// The supplemental is loaded with the actual original values from the DB
						break;
					default:
						// use default value from database
						break;
				}
			}	
			return true;
		}


		/// <summary>
		/// Picks the value to offer: triggers that populate on new or during sweep take the
		/// automatic value, all others take the original value. For example, a trigger with
		/// PopulateOnNew and automatic value "DEACC" gets ActualValue "DEACC".
		/// </summary>
		private bool PopulateDefaultValue(RedTriggerInfo triggerInfo)
		{
			if(((triggerInfo.PromptModes & PromptMode.PopulateOnNew) != 0) ||
				((triggerInfo.PromptModes & PromptMode.PopulateDuringSweep) != 0))
			{
				triggerInfo.ActualValue = triggerInfo.ActualAutomaticValue;
			}
			else
			{
				triggerInfo.ActualValue = triggerInfo.ActualOriginalValue;
			}
			return true;
		}


		#region Public properties	
		/// <summary>
		/// Gets whether the current supplemental record has no end date or an end date
		/// that has not yet passed
		/// </summary>
		public bool IsCurrent
		{
			// Reads the current row only. Dte_fld2 is compared with today's date at midnight, so
			// an end date of today still counts as current; no rows gives false.
			get
			{
				if(this.RowCount > 0)
				{
					if(!this.IsColumnNull("dte_fld2")) // end date
					{
						return Dte_fld2 >= DateTime.Now.Date;
					}
					else
					{
						return true;
					}
				}
				else
				{
					return false;
				}
			}
		}
		


		/// <summary>
		/// Send "true" for mult_desc or "false" for Cat_fld1 for specialized case
		/// </summary>
		public bool IsSpecialMatchForCurrent(ArrayList triggers, bool useMultDesc)
		{
			// RowCount is checked first so the field is not read on an empty entity. Both sides
			// are trimmed; a field with no matching trigger compares against "", so a blank field
			// then matches.
			if(useMultDesc)
			{
				return this.RowCount > 0 && IsCurrent && this.Mult_desc.Trim() ==
					GetTriggerValueForField(triggers, "mult_desc").Trim();            
			}
			else
			{
				return this.RowCount > 0 && IsCurrent && this.Cat_fld1.Trim() ==
					GetTriggerValueForField(triggers, "cat_fld1").Trim();
			}
		}


		/// <summary>
		/// Destination fields are matched without regard to case or surrounding spaces; the first
		/// match wins, and a null value or no match gives "".
		/// </summary>
		private string GetTriggerValueForField(ArrayList triggers, string fieldName)
		{
			foreach(RedTriggerInfo triggerInfo in triggers)
			{
				if(triggerInfo.DestinationField.ToLower().Trim() == fieldName.ToLower().Trim())
				{
					if(triggerInfo.ActualValue == null)
					{
						return "";
					}
					else
					{
						return triggerInfo.ActualValue;
					}
				}
			}
			return "";
		}

		#endregion


		#region Recordset loading methods

		/// <summary>
		/// Only one-to-one types are limited: a separate instance from the factory loads at most
		/// one row for the record and type, and adding is allowed only when none exists. This
		/// instance's query is left untouched.
		/// </summary>
		public static bool CanAdd(int id, SupplementalType type, DataDirectoryInfo dataDirectory, EntityTableNames tableName)
		{        
			if(type.IsOneToOne)
			{
				SupplementalDataBase supplementalData = SupplementalDataFactory.Create(tableName, dataDirectory);
                supplementalData.ConnectionString = dataDirectory.ConnectionString;
                supplementalData.LoadByIdAndTypeNbr(id, type.TypeNumber, 1);
                return supplementalData.RowCount == 0;
			}
			return true;
		}

        /// <summary>
        /// Shorthand overloads: the start date defaults to the current time and the value table
        /// defaults to null.
        /// </summary>
        public void AddNew(int id, SupplementalType type, string readablePrimaryKey, DataDirectoryInfo dataDirectory)
        {
            AddNew(id, type, readablePrimaryKey, DateTime.Now, dataDirectory, null);
        }

        public void AddNew(int id, SupplementalType type, string readablePrimaryKey, DataDirectoryInfo dataDirectory,
            Hashtable valueInfoHashtable)
        {
            AddNew(id, type, readablePrimaryKey, DateTime.Now, dataDirectory, valueInfoHashtable);
        }

        public void AddNew(int id, SupplementalType type, string readablePrimaryKey, DateTime startDate,
            DataDirectoryInfo dataDirectory)
		{
            AddNew(id, type, readablePrimaryKey, startDate, dataDirectory, null);
		}

        public void AddNew(int id, SupplementalType type, string readablePrimaryKey, DateTime startDate,
            DataDirectoryInfo dataDirectory, Hashtable valueInfoHashtable)
		{
            // The check is repeated here, and AddNew throws instead of adding a second row to a
            // one-to-one type.
            if (!CanAdd(id, type, dataDirectory, mainEntityName))
			{
				throw new Exception("Cannot add a " + type.StandardSuppString + 
					" supplemental record for record id " + id.ToString() + ".  CanAdd() should be verified before calling AddNew()");
			}

            // For history-tracking types the newest row, by dte_fld1 then updatetime descending,
            // is loaded into this entity; if it has no end date, it is closed before the new row
            // is added and stays loaded next to it.
            if (type.IsHistoryTracker)
            {
                LoadByIdAndTypeNbr(id, type.TypeNumber, 1);
                if (RowCount == 1 && IsColumnNull("dte_fld2"))
                {
                    if (valueInfoHashtable != null)
                    {
                        // An end date under the "multreldte_fld1-1" key of the value table is used
                        // when present; if it cannot be parsed as a date, the error is swallowed
                        // and the old row keeps a null end date.
                        if (valueInfoHashtable["multreldte_fld1-1"] != null)
                        {
                            string endDateString = ((EntityValueInfo)valueInfoHashtable["multreldte_fld1-1"]).Value.ToString();
                            try
                            {
                                Dte_fld2 = Convert.ToDateTime(endDateString);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            // Without an explicit end date, the old row ends on the new row's
                            // start date, so the two periods join without a gap.
                            Dte_fld2 = startDate;
                        }
                    }
                    else
                    {
                        Dte_fld2 = startDate;
                    }
                }
            }

			// The new row becomes the current row, so the assignments below go to it and not to
			// the row closed above.
			AddNew();
			Record_id = id;
			Type_nbr = type.TypeNumber;
			if(type.IsHistoryTracker)
			{
				Dte_fld1 = startDate;
			}
			switch(type.StandardSuppEnum)
			{
				case StandardSupps.CatalogNotes:
					// Catalog notes keep the four-digit year of the start date as text in
					// Cat_fld3.
					Cat_fld3 = startDate.Year.ToString();
					break;
				case StandardSupps.Conservation:
				case StandardSupps.Maintenance:
					// Conservation and maintenance rows store the parent's readable key in
					// Cat_fld1, the field the trigger methods use to look up the submodule record.
					Cat_fld1 = readablePrimaryKey;
                    break;
                default:
                    break;
			}
		}
		
		
		/// <summary>
		/// The audit entry is written before Save, always with the "Modify" action; the sweep runs
		/// only when the system option has not turned it off.
		/// </summary>
		public virtual void SaveAndReclassify(DataDirectoryInfo dataDirectoryInfo, bool reclassifyInSeparateThread)
		{           
			AuditTrailFunctions auditTrailFunctions = new AuditTrailFunctions();
			auditTrailFunctions.SaveAuditTrail(this, this.Record_id, this.Record_id.ToString(), dataDirectoryInfo, "Modify");
            
			this.Save();
            if (!SystemOptions.Instance.SweepTurnOff)
            {
                if (reclassifyInSeparateThread)
                {
                    // Errors in the background sweep are published inside ActuallyReclassifyWords
                    // and are not thrown to this caller; the callback only records the result.
                    BeginReclassifyWords(dataDirectoryInfo, new AsyncCallback(OnReclassifyWordsCompletion), null);
                }
                else
                {
                    ActuallyReclassifyWords(dataDirectoryInfo);
                }
            }
        }

        protected IAsyncResult BeginReclassifyWords(DataDirectoryInfo dataDirectoryInfo, AsyncCallback callback, object asyncState)
        {
            ReclassifyWordsDelegate reclassifyWordsDelegate = new ReclassifyWordsDelegate(ActuallyReclassifyWords);
            return reclassifyWordsDelegate.BeginInvoke(dataDirectoryInfo, callback, asyncState);
        }

        protected void OnReclassifyWordsCompletion(IAsyncResult asyncResult)
        {
            // The remoting AsyncResult gives back the delegate that BeginInvoke was called on, and
            // EndInvoke must be called on that same delegate to finish the call.
            AsyncResult asyncResultObj = (AsyncResult)asyncResult;
		    ReclassifyWordsDelegate rcwDelegate = (ReclassifyWordsDelegate) asyncResultObj.AsyncDelegate;
		    this.wordsReclassified = rcwDelegate.EndInvoke(asyncResult);
        }


		/// <summary>
		/// Classifies with type numbers as key
		/// </summary>
		public Hashtable RecordIdsByTypeNumbers
		{
			// Groups the distinct record ids of all loaded rows by type_nbr, as int arrays. For
			// example, rows (type 3, record 10), (3, 10) and (5, 11) give {3: [10], 5: [11]}. A
			// new table is built on every read.
			get
			{
				if(RowCount == 0)
				{
					return new Hashtable();					
				}
				else
				{
					// Create array list hashtable of passed ids
					Hashtable rawArrayListHashtable = new Hashtable();
					// Iterates the rows of the table behind DefaultView, not the rows of the view,
					// so a filter set on the view does not narrow the result.
					for(int i = 0; i < DefaultView.Table.Rows.Count; i++)
					{
						int type_nbr = Convert.ToInt32(DefaultView.Table.Rows[i]["type_nbr"]);
						int recordId = Convert.ToInt32(DefaultView.Table.Rows[i]["record_id"]);
						if(rawArrayListHashtable[type_nbr] == null)
						{
							rawArrayListHashtable[type_nbr] = new ArrayList();
						}
						// Duplicate record ids within a type are dropped with a linear search of
						// the list.
						if(!((ArrayList)rawArrayListHashtable[type_nbr]).Contains(recordId))
						{
							((ArrayList)rawArrayListHashtable[type_nbr]).Add(recordId);
						}
					}
					// Get integer array values from arraylist hashtable and dump back into
					// planned hashtable
					Hashtable returnValue = new Hashtable();
					// The second pass copies each list into an exact-size int array, the type the
					// sweep expects.
					foreach(int key in rawArrayListHashtable.Keys)
					{
						int[] intArray = new int[((ArrayList)rawArrayListHashtable[key]).Count]; 
						int count = 0;
						foreach(int id in (ArrayList)rawArrayListHashtable[key])
						{
							intArray[count++] = id;
						}
						returnValue[key] = intArray;
					}
					return returnValue;
				}
			}
		}

        /// <summary>
        /// Runs one sweep per type number. Each loop step reads RecordIdsByTypeNumbers again,
        /// rebuilding the whole table to fetch that type's ids. Errors are published and swallowed,
        /// and the method returns false whether or not the sweep succeeded.
        /// </summary>
        protected virtual bool ActuallyReclassifyWords(DataDirectoryInfo dataDirectoryInfo)
        {
            try
            {
                if (dataDirectoryInfo != null && RowCount > 0)
                {
                    foreach (int type_nbr in this.RecordIdsByTypeNumbers.Keys)
                    {
                        SweepClass sweepClass = new SweepClass(dataDirectoryInfo);
                        sweepClass.SweepSupplementals((int[])RecordIdsByTypeNumbers[type_nbr], mainEntityName, type_nbr);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.Publish(ex);
            }
            return false;
        }

		#endregion


		#region load methods


        /// <summary>
        /// Not normally used in business logic, but useful when you need typenbr to be
        /// clear and don't yet know its implied type.
        /// </summary>
        public bool LoadByIdAndTypeNbr(int id, int typenbr)
		{
			// Passing -1 as maxCount means no Top limit.
			return LoadByIdAndTypeNbr(id, typenbr, -1);
		}

        /// <summary>
        /// Not normally used in business logic, but useful when you need typenbr to be
        /// clear and don't yet know its implied type.
        /// </summary>
		public bool LoadByIdAndTypeNbr(int id, int typenbr, int maxCount)
		{
			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			Where.Record_id.Value = id;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;

			// Newest first by dte_fld1, with updatetime breaking ties, so maxCount 1 returns the
			// latest row.
			Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
			Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);

			if(maxCount != -1)
			{
				Query.Top = maxCount;
			}
			return Query.Load();
		}


		public bool LoadByIdAndTypeNbrNoSort(int id, int[] typenbrs)
		{
			return LoadByIdAndTypeNbrNoSort(id, typenbrs, -1);
		}


		public bool LoadByIdAndTypeNbrNoSort(int id, int[] typenbrs, int maxCount)
		{
			Where.Record_id.Value = id;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;

			// The type numbers are turned into a list string for the In operand; the NoSort
			// methods add no ordering, so any order comes from an earlier SetSort call.
			Where.Type_nbr.Value = RedString.GetInClause(typenbrs);
			Where.Type_nbr.Operator = WhereParameter.Operand.In;

			if(maxCount != -1)
			{
				Query.Top = maxCount;
			}
			return Query.Load();
		}


		public bool LoadByIdsAndTypeNbrNoSort(int[] recordIds, int[] typenbrs)
		{
			Where.Record_id.Operator = WhereParameter.Operand.In;
			Where.Record_id.Value = RedString.GetInClause(recordIds);
			Where.Type_nbr.Value = RedString.GetInClause(typenbrs);
			Where.Type_nbr.Operator = WhereParameter.Operand.In;
			
			return Query.Load();
		}
		

		/// <summary>
		/// Loads rows by their own id column, not by record_id.
		/// </summary>
		public bool LoadByPrimaryKeys(int[] primaryKeyValues)
		{
			Where.Id.Value = RedString.GetInClause(primaryKeyValues);
			Where.Id.Operator = WhereParameter.Operand.In;

			return Query.Load();				
		}
	

		/// <summary>
		/// Every column of the match row is offered to SetWhereClause, but only recognized columns
		/// with non-empty values add a condition.
		/// </summary>
		public bool LoadMatches(int [] record_ids, DataRow matchRow, int typenbr)
		{
			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			Where.Record_id.Value = RedString.GetInClause(record_ids);
			Where.Record_id.Operator = WhereParameter.Operand.In;
			foreach(DataColumn column in matchRow.Table.Columns)
			{
				SetWhereClause(column.ColumnName, matchRow[column]);
			}			
			return Query.Load();			
		}


		/// <summary>
		/// Selects only the trigger destination fields, filtered by the triggers' values, as
		/// distinct rows. mult_desc is cut to its first 500 characters, and dates are rebuilt from
		/// year, month and day, so Distinct merges rows that differ only in time of day or in text
		/// beyond that length.
		/// </summary>
		public bool LoadMatchOptions(int [] record_ids, int typenbr, int maxCount, ArrayList triggers)
		{
			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			Where.Record_id.Value = RedString.GetInClause(record_ids);
			Where.Record_id.Operator = WhereParameter.Operand.In;

			foreach(RedTriggerInfo triggerInfo in triggers)
			{                                                
                string fieldName = triggerInfo.DestinationField;
                if (fieldName.ToLower() == "mult_desc".ToLower())
                {
                    Query.AddResultColumn("substring(" + fieldName + ",1,500)", fieldName);
                }
                else if (fieldName.ToLower() == "dte_fld1".ToLower() || fieldName.ToLower() == "dte_fld2".ToLower())
                {
                    // str(month, 2) pads month 3 to " 3", and replacing spaces with '0' gives
                    // "03", so the text always has the shape yyyymmdd before it is converted back
                    // to a date at midnight.
                    string dateField = "CONVERT(DateTime, replace(str(year(" +
                        fieldName + "),4)+str(month(" + fieldName + "),2)+str(day(" + fieldName + "),2),' ','0'))";

                    Query.AddResultColumn(dateField, fieldName);
                }
                else
                {
                    Query.AddResultColumn(fieldName);
                }

                // Each trigger's ActualValue also filters on its field; an empty or null value
                // adds no filter, so that field then varies freely among the options.
                SetWhereClause(fieldName, triggerInfo.ActualValue);

			}

			// Descending dte_fld1 order is added only when the trigger list holds a dte_fld1
			// entry.
			if(RedTriggerInfo.GetTriggerInfo(null, "dte_fld1", triggers) != null)
			{
				Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
			}

			Query.Distinct = true;
			if(maxCount != -1)
			{
				Query.Top = maxCount;
			}

			return Query.Load();			
		}


		/// <summary>
		/// Null or empty values and unrecognized column names add nothing. Names are matched
		/// without regard to case; date columns are compared on the date part only, and mult_desc
		/// becomes a prefix match, so "abc" filters with LIKE "abc%".
		/// </summary>
		private void SetWhereClause(string columnName, object columnValue)
		{
            if (columnValue != null)
            {
                if (!RedString.Empty(columnValue.ToString()))
                {
                    if (columnName.ToLower() == "cat_fld1".ToLower())
                    {
                        Where.Cat_fld1.Value = columnValue;
                        Where.Cat_fld1.Operator = WhereParameter.Operand.Equal;
                    }
                    if (columnName.ToLower() == "cat_fld2".ToLower())
                    {
                        Where.Cat_fld2.Value = columnValue;
                        Where.Cat_fld2.Operator = WhereParameter.Operand.Equal;
                    }
                    if (columnName.ToLower() == "cat_fld3".ToLower())
                    {
                        Where.Cat_fld3.Value = columnValue;
                        Where.Cat_fld3.Operator = WhereParameter.Operand.Equal;
                    }
                    if (columnName.ToLower() == "dte_fld1".ToLower())
                    {
                        WhereClauseInfo.SetWhereDateTimeEqualsDate(Where.Dte_fld1, Convert.ToDateTime(columnValue));
                    }
                    if (columnName.ToLower() == "dte_fld2".ToLower())
                    {
                        WhereClauseInfo.SetWhereDateTimeEqualsDate(Where.Dte_fld2, Convert.ToDateTime(columnValue));
                    }
                    if (columnName.ToLower() == "num_fld1".ToLower())
                    {
                        Where.Num_fld1.Value = columnValue;
                        Where.Num_fld1.Operator = WhereParameter.Operand.Equal;
                    }
                    if (columnName.ToLower() == "num_fld2".ToLower())
                    {
                        Where.Num_fld2.Value = columnValue;
                        Where.Num_fld2.Operator = WhereParameter.Operand.Equal;
                    }
                    if (columnName.ToLower() == "mult_desc".ToLower())
                    {
                        Where.Mult_desc.Value = columnValue + "%";
                        Where.Mult_desc.Operator = WhereParameter.Operand.Like;
                    }
                }
            }
		}


		/// <summary>
		/// Loads one row per type_nbr with its count for the record into this entity, replacing
		/// what was loaded, and returns that table, or null when the load returns false.
		/// </summary>
		public DataTable GetCounts(int id)
		{
			string sql = "select type_nbr, Count(*) as TotalCount from " + QuerySource + 
				" where record_id=" + id.ToString() + " group by type_nbr";
			if(LoadFromSql(sql, null, CommandType.Text))
			{
				return base.DataTable;
			}
			return null;
		}        


		/// <summary>
		/// The count is read back from this entity after loading, so whatever rows were loaded
		/// before are replaced; a failed load returns 0.
		/// </summary>
		public int GetCount(int id, int typenbr)
		{
			string sql = "select count(*) as TotalCount from " + MappingName + " where record_id=" + id.ToString() +
				" and type_nbr = " + typenbr.ToString();
			if(LoadFromSql(sql, null, CommandType.Text))
			{
                return (int)GetColumn("TotalCount");
			}
			return 0;
		}


		/// <summary>
		/// Loads every supplemental type for one record, ordered by type_nbr.
		/// </summary>
		public bool LoadById(int id)
		{
			Where.Record_id.Value = id;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;
			
			Query.AddOrderBy("type_nbr", WhereParameter.Dir.ASC);

			return Query.Load();
		}

        
		/// <summary>
		/// Only adds ORDER BY terms to the query, so it must be called before the load it should
		/// affect, as LoadBySupplemental does. The QUABEVIK customization uses a shorter set of
		/// special orderings; all other types fall back to newest first.
		/// </summary>
		public void SetSort(StandardSupps standardSupp)
		{
			if(Customization.Instance.CustomizationType == CustomizationType.QUABEVIK)
			{
				switch(standardSupp)
				{
					case StandardSupps.ComponentParts:
						Query.AddOrderBy("cat_fld1", WhereParameter.Dir.ASC);
						break;
					case StandardSupps.ContainerList:
						Query.AddOrderBy("substring(mult_desc,1,100)", WhereParameter.Dir.ASC);
						break;
					default:
						Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
						Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);
						break;
				}
			}
			else
			{
				switch(standardSupp)
				{    
					case StandardSupps.Citation:
					case StandardSupps.ComponentParts:            
						Query.AddOrderBy("cat_fld1", WhereParameter.Dir.ASC);
						break;
					case StandardSupps.Preservation:
						Query.AddOrderBy("cat_fld3", WhereParameter.Dir.DESC);
						Query.AddOrderBy("cat_fld2", WhereParameter.Dir.ASC);
						break;
					case StandardSupps.Sources:
						Query.AddOrderBy("cat_fld2", WhereParameter.Dir.DESC);
						break;
					case StandardSupps.ContainerList:
						Query.AddOrderBy("substring(mult_desc,1,100)", WhereParameter.Dir.ASC);
						break;
					case StandardSupps.Holdings:
						Query.AddOrderBy("num_fld1", WhereParameter.Dir.ASC);
						Query.AddOrderBy("id", WhereParameter.Dir.ASC);
						break;
					default:
						Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
                        Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);
						break;
				}
			}
		}


		/// <summary>
		/// The type-specific sort is set first, and then the unsorted load runs with that ordering
		/// still on the query.
		/// </summary>
		public bool LoadBySupplemental(int id, SupplementalType type)
		{
			SetSort(type.StandardSuppEnum);
			return LoadByIdAndTypeNbrNoSort(id, new int[]{type.TypeNumber});
		}


		public bool LoadBySupplemental(int id, SupplementalType type, int maxCount)
		{
			SetSort(type.StandardSuppEnum);
			return LoadByIdAndTypeNbrNoSort(id, new int[]{type.TypeNumber}, maxCount);
		}


		public bool LoadBySubmoduleId(string submoduleId, SupplementalType type)
		{
			return LoadBySubmoduleId(submoduleId, type.TypeNumber, -1);
		}

	
		public bool LoadBySubmoduleId(string submoduleId, SupplementalType type, int maxCount)
		{
			return LoadBySubmoduleId(submoduleId, type.TypeNumber, maxCount);
		}


		public bool LoadBySubmoduleId(string submoduleId, int typenbr)
		{
			return LoadBySubmoduleId(submoduleId, typenbr, -1);
		}


		/// <summary>
		/// Finds rows of one type whose Cat_fld1 equals the submodule id, newest first within each
		/// id; -1 means no Top limit.
		/// </summary>
		public bool LoadBySubmoduleId(string submoduleId, int typenbr, int maxCount)
		{
			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			Where.Cat_fld1.Value = submoduleId;
			Where.Cat_fld1.Operator = WhereParameter.Operand.Equal;

			Query.AddOrderBy("cat_fld1", WhereParameter.Dir.ASC);
			Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
            Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);

			if(maxCount != -1)
			{
				Query.Top = maxCount;
			}

			return Query.Load();
		}


		public bool LoadByModuleAndSubmodule(int id, string submoduleId, SupplementalType type, int maxCount)
		{
			return LoadByModuleAndSubmodule(id, submoduleId, type.TypeNumber, maxCount);
		}


		/// <summary>
		/// Same filter as LoadBySubmoduleId, but also restricted to a single parent record.
		/// </summary>
		public bool LoadByModuleAndSubmodule(int id, string submoduleId, int typenbr, int maxCount)
		{
			Where.Record_id.Value = id;
			Where.Record_id.Operator = WhereParameter.Operand.Equal;

			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			Where.Cat_fld1.Value = submoduleId;
			Where.Cat_fld1.Operator = WhereParameter.Operand.Equal;

			Query.AddOrderBy("dte_fld1", WhereParameter.Dir.DESC);
            Query.AddOrderBy("updatetime", WhereParameter.Dir.DESC);

			if(maxCount != -1)
			{
				Query.Top = maxCount;
			}
            
			return Query.Load();
		}
		

		/// <summary>
		/// Loads all rows of one type across every record, without ordering or a row limit.
		/// </summary>
		public bool LoadByTypeNbr(int typenbr)
		{
			Where.Type_nbr.Value = typenbr;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			return this.Query.Load();
		}


		/// <summary>
		/// Builds a composite format string selecting record_id, with numbered placeholders for the
		/// type number and cat_fld1; startPlaceHolders 2 gives "{2}" and "{3}". The counter is a
		/// by-value int, so the caller's value does not move; WriteLine also adds a trailing
		/// newline.
		/// </summary>
		public static string GenerateSQLLinkQuery(int startPlaceHolders, 
			DataDirectoryInfo dataDirectory, EntityTableNames mainEntityName)
		{
			SupplementalDataBase supplementalData = SupplementalDataFactory.Create(mainEntityName, dataDirectory);
			supplementalData.Query.AddResultColumn("record_id");

			
			// select {0} from {1} where {2} = {3} and {4} = {5}
			StringWriter writer = new StringWriter();
			writer.WriteLine("select {0} from {1} where {2} = {3} and {4} = {5}",
				supplementalData.Query.ResultColumnsClause, 
				supplementalData.QuerySource,
				"type_nbr", "{" + startPlaceHolders++ + "}",
				"cat_fld1", "{" + startPlaceHolders++ + "}"
				);
			return writer.ToString();
		}


		/// <summary>
		/// Each clause is added as its own condition, combined with the previous one through the
		/// clause's conjunction, and, unless only lookup records are wanted, wrapped in parentheses
		/// together with an OR IS NULL test on a tear-off parameter. The type number comes from the
		/// last non-null clause, and stays -1 when there is none.
		/// </summary>
		public string GetSelectStatementByClauseElements(DataDirectoryInfo dataDirectoryInfo, WhereClauseInfo[] supplementalClauseElements,
			bool justIncludeLookupRecords)
		{
			bool supplementalMostRecent = false;
			int suppTypeNbr = -1;
			foreach(WhereClauseInfo clause in supplementalClauseElements)
			{
				if(clause != null)
				{
					if(clause.SupplementalMostRecent)
					{
						// Need a flag here, because once most recent is added, it cant be removed.
						supplementalMostRecent = true;
					}

					if(!Alvavik.BusinessHybrid.Filter.JustIncludeLookupRecords(clause))
					{
						if(this.Query.WhereParameterCount > 0)
						{
							this.Query.AddConjunction(clause.Conjunction);
						}
						this.Query.OpenParenthesis();
					}

					IBusinessEntityMappingLookups entityIMPL = this;
					string propertyName = entityIMPL.ColumnNameToPropertyName(clause.FieldName);
					WhereParameter whereParameter = EntityTools.GetEntityWhereParameter(this, propertyName);
					clause.SetWhereParameterValues(dataDirectoryInfo, whereParameter);

					if(!Alvavik.BusinessHybrid.Filter.JustIncludeLookupRecords(clause))
					{
						// We use the TearOffParameter of the same name to check null
						WhereClauseInfo newInfo = 
							new WhereClauseInfo(propertyName, QuerySource, WhereParameter.Operand.IsNull, WhereParameter.Conj.Or, String.Empty, clause.PseudoFieldKey);
						whereParameter = EntityTools.GetTearOffParameter(this, propertyName);
						newInfo.SetWhereParameterValues(dataDirectoryInfo, whereParameter);
						
						this.Query.CloseParenthesis();
					}
					suppTypeNbr = clause.TypeNumber;
				}
			}

			string returnSql = GetSelectStatementByTypeNumber(suppTypeNbr);
			// When any clause asked for the most recent row and the view is installed, the table
			// name in the SQL is swapped for that view; otherwise the plain table is used.
			if(supplementalMostRecent && DataTools.AdministrateDatabaseSQL.MultrelMostRecentViewInstall(ConnectionString))
			{
				return returnSql.Replace("[multrel]", "[multrelmostrecentview]");
			}
			else
			{
				return returnSql;
			}
		}


		/// <summary>
		/// Adds a type filter and a record_id result column to whatever is already on the query,
		/// then returns the SQL text without running it.
		/// </summary>
		public string GetSelectStatementByTypeNumber(int typeNumber)
		{			
			Where.Type_nbr.Value = typeNumber;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;
			
			Query.AddResultColumn("record_id");

			return Query.GetSelectStatement();
		}


		/// <summary>
		/// Joins the distinct record ids of the loaded rows with commas in row order; ids 4, 4, 7
		/// give "4,7". The row cursor is moved by Rewind and MoveNext and is not put back; no rows
		/// gives "".
		/// </summary>
		public string GetInClause()
		{
			StringBuilder buf = new StringBuilder("");

			Hashtable idCountHash = new Hashtable();
			if(RowCount > 0)
			{
				Rewind();
				do
				{
					if(idCountHash[Record_id] == null)
					{
						idCountHash[Record_id] = Record_id;
						if(buf.Length > 0)
						{
							buf.Append(",");
						}
						buf.Append(Record_id.ToString());
					}
					
				}while(MoveNext());
				return buf.ToString();
			}
			return "";
		}

        public static decimal GetLatestSupplementalValue(int typeNbr, int recordID, string connectionString, EntityTableNames entityName)
        {
            // A null data directory is passed to the factory; only the given connection string is
            // used, and the type and record are bound as parameters instead of being joined into
            // the SQL.
            SupplementalDataBase supplementalData = SupplementalDataFactory.Create(entityName, null);
            supplementalData.ConnectionString = connectionString;
            string sql = "select top 1 num_fld1 as " + MultrelValueReturnColumn + " from " + supplementalData.QuerySource +
                " where type_nbr = @Type_nbr" +
                " and record_id = @Record_id" +
                " order by dte_fld1 desc, updatetime desc";

            ListDictionary spParams = new ListDictionary();
            spParams.Add(_multrel.Parameters.Type_nbr, typeNbr);
            spParams.Add(_multrel.Parameters.Record_id, recordID);
            
            try
            {
                supplementalData.LoadFromSql(sql, spParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }

            // No row or a null num_fld1 returns 0; a stored value is cast to decimal, so the
            // column must hold a decimal.
            if (supplementalData.RowCount > 0)
            {
                if(!supplementalData.IsColumnNull(MultrelValueReturnColumn))
                {
                    return (decimal)supplementalData.GetColumn(MultrelValueReturnColumn);
                }
            }
            return (decimal)0;
        }


        // Get latest value for a given column built into the multrel table.
        public static object GetLatestSupplementalValue(int typeNbr, int recordID, string connectionString, 
            EntityTableNames entityName, string columnName)
        {
            // The column name is joined into the SQL, so only a plain identifier, with optional
            // brackets, is accepted; "cat_fld1" passes and "a;b" is rejected with an
            // ArgumentException.
            if (columnName == null || !Regex.IsMatch(columnName, @"^\[?[A-Za-z_][A-Za-z0-9_]*\]?$"))
            {
                throw new ArgumentException("Invalid column name: " + columnName);
            }

            SupplementalDataBase supplementalData = SupplementalDataFactory.Create(entityName, null);
            supplementalData.ConnectionString = connectionString;
            string sql = "select top 1 " + columnName + " as " + MultrelValueReturnColumn + " from " + supplementalData.QuerySource +
                " where type_nbr = @Type_nbr" +
                " and record_id = @Record_id" +
                " order by dte_fld1 desc, updatetime desc";

            ListDictionary spParams = new ListDictionary();
            spParams.Add(_multrel.Parameters.Type_nbr, typeNbr);
            spParams.Add(_multrel.Parameters.Record_id, recordID);
            
            try
            {
                supplementalData.LoadFromSql(sql, spParams, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
            if (supplementalData.RowCount > 0)
            {
                if(!supplementalData.IsColumnNull(MultrelValueReturnColumn))
                {
                    return supplementalData.GetColumn(MultrelValueReturnColumn);
                }
            }
            // Returns null both when no row exists and when the newest row holds a null in that
            // column.
            return null;
        }

        /// <summary>
        /// Returns SQL selecting the record ids of one type, meant for use as an IN subquery;
        /// nothing is run against the database.
        /// </summary>
        public static string GetInClause(DataDirectoryInfo dataDirectoryInfo, EntityTableNames mainEntityName, int typeNumber)
		{
			SupplementalDataBase supplementalData = SupplementalDataFactory.Create(mainEntityName, dataDirectoryInfo);
			supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;			

			return supplementalData.GetSelectStatementByTypeNumber(typeNumber);
		}


		/// <summary>
		/// Creates an instance bound to the directory's connection string, because
		/// GetSelectStatementByClauseElements checks for the most-recent view through that
		/// connection.
		/// </summary>
		public static string GetInClause(DataDirectoryInfo dataDirectoryInfo, WhereClauseInfo[] supplementalClauseElement,
			EntityTableNames mainEntityName, bool justIncludeLookupRecords)
		{
			// Populate Supplemental where clause objects
			SupplementalDataBase supplementalData = SupplementalDataFactory.Create(mainEntityName, dataDirectoryInfo);
			supplementalData.ConnectionString = dataDirectoryInfo.ConnectionString;

			return supplementalData.GetSelectStatementByClauseElements(dataDirectoryInfo, supplementalClauseElement, justIncludeLookupRecords);
		}


		public bool GetRecords(int[] reckeys, int suppTypeNumber)
		{
			Where.Record_id.Value = RedString.GetInClause(reckeys);            
			
			// Required becaue we may be getting a large number of keys (and may get an error on the number of clauses allowed by the engine otherwise)
			Where.Record_id.Operator = WhereParameter.Operand.In;

			// Not really needed, but limits number of records returned
			Where.Type_nbr.Value = suppTypeNumber;
			Where.Type_nbr.Operator = WhereParameter.Operand.Equal;

			// Needed for adjacency
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);
			Query.AddOrderBy("id", WhereParameter.Dir.ASC);

			return Query.Load();    
		}


		/// <summary>
		/// Loads the next batch after a given record id, at most totalRecords rows. pk must be a
		/// boxed int: any other type, even a long, returns false, and the Top limit set above stays
		/// on the query.
		/// </summary>
		public bool GetRecordsForSweep(object pk, int totalRecords)
		{
			Query.Top = totalRecords;

			int intPk;
			try
			{
				intPk = (int)pk;
			}
			catch
			{
				return false;
			}
			Where.Record_id.Value = intPk;
			Where.Record_id.Operator = WhereParameter.Operand.GreaterThan;
			
			// Needed for adjacency
			Query.AddOrderBy("record_id", WhereParameter.Dir.ASC);

			return Query.Load();        
		}


		/// <summary>
		/// Builds a condition with the key formatted in directly; a key of 42 gives "[record_id]
		/// &gt; 42 ORDER BY [record_id] ASC".
		/// </summary>
		string IFullTextSearchSupport.GetRecordSelectionCondition(object pk)
		{
			return string.Format("[{0}] > {1} ORDER BY [{0}] ASC", "record_id", pk);
		}


		#endregion

		
		/// <summary>
		/// The body is empty, so calling it changes nothing on the query.
		/// </summary>
		public void AddStandardResultColumns()
		{
		}		
    }
}
