/*
 * Static helpers for records arranged in a hierarchy of levels: sites and sub sites, master and
 * sub master contexts, contexts, artifacts and arcobjects. One group builds a Hashtable of values
 * an entity carries along when it moves. These are its site, master and context numbers, tpq
 * fields and coordinates. A second group finds children by building Filter objects whose where
 * clauses are nested subselects on the archeologyrelationships table, then loads only primary keys
 * and turns them into RedUrl entries. A third resolves a record's parent, falling back to a
 * recursive upward search by number, and a last method finds or creates a parent from a full
 * number. The only shared state is the IsSubRecordString key constant.
 */
using System;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;
using System.Collections;
using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.BusinessHybrid.Archeology {
	/// <summary>
	/// Holds no instance state; every member is static, and the methods call each other only
	/// through their parameters and return values.
	/// </summary>
	public class ArcheologyCommonTools {
        /// <summary>
        /// Hashtable key whose value is "Y" or "N"; the null-entities branch rewrites it to "N"
        /// only when the key is already present.
        /// </summary>
        public const string IsSubRecordString = "IsSubRecord";
		/// <summary>
		/// Starts from an empty table, so with null entities the result is simply empty; with
		/// entities, it holds only the keys the matching table case below writes.
		/// </summary>
		public static Hashtable GetArcheologyChangedValues(EntitiesInfo _entities, bool onlyFieldsThatChanged
            , EDataAccessMode dataAccessMode, bool includeTpq, string tpq, string contextTpqBase, bool isSubRecord, bool useEntityForLoading) {
			Hashtable	changedValues	= new Hashtable();
			UpdateArcheologyChangedValues(changedValues, _entities, onlyFieldsThatChanged, dataAccessMode, includeTpq
                , tpq, contextTpqBase, isSubRecord, useEntityForLoading);
			return		changedValues;
		}

        /// <summary>
        /// Mutates the caller's table in place, so keys from earlier calls survive unless a case
        /// overwrites or blanks them. In update mode, onlyFieldsThatChanged limits writes to fields
        /// the entity reports as changed. Otherwise every spatial key for the table is written.
        /// </summary>
        public static void UpdateArcheologyChangedValues(Hashtable changedValues, EntitiesInfo _entities
            , bool onlyFieldsThatChanged, EDataAccessMode dataAccessMode, bool includeTpq, string tpq, string contextTpqBase, bool isSubRecord, bool useEntityForLoading) {

			// With no entity, every key already in the table is kept but set to an empty string,
			// which records that all tracked values were cleared.
			if(_entities == null) {
				// Keys are copied to a list first because assigning through the indexer while
				// enumerating Hashtable.Keys invalidates the enumerator.
				ArrayList		nullKeys	= new ArrayList();
				foreach(string sKey in changedValues.Keys) {
					nullKeys.Add(sKey);
				}

				foreach(string sKey in nullKeys) {
					changedValues[sKey]		= "";
				}

				// After blanking, the sub-record flag is reset to "N" rather than left empty, but
				// only if the caller had put it in the table.
				if(changedValues[IsSubRecordString] != null) {
                    changedValues[IsSubRecordString]	= "N";
				}
			}
			else {
				// The same switch reads from either the loading entity or the master entity, so
				// both must hold the row being examined.
				BusinessEntity	entity	= (useEntityForLoading) ? _entities.EntityForLoading : _entities.MasterEntity;
				switch(_entities.EntityTableName) {
					// Artifacts record their site, master and context numbers on update, and may
					// also carry the tpq along with them.
					case EntityTableNames.Artifact: {
						// Artifacts can move anywhere they want, so put spacial values into changed values.
						if(dataAccessMode == EDataAccessMode.Update) {
							// Each spatial field is written when full mode is requested or the
							// field itself changed; values come back through "as string", so a
							// non-string column yields null.
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("site")) {
								changedValues["site"]		= entity.GetColumn("site") as string;
							}
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("master")) {
								changedValues["master"]		= entity.GetColumn("master") as string;
							}
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("context")) {
								changedValues["context"]	= entity.GetColumn("context") as string;
							}
						}

						// If we are getting tpq data and (we are not updating, or there are values in
						//	the hash table, or the tpq has changed), record the tpq so that it
						//	moves with the artifact.
						if(includeTpq && (dataAccessMode != EDataAccessMode.Update || changedValues.Count > 0 
							|| entity.FieldHasChanged("tpq") || entity.FieldHasChanged("tpq_base"))) {

							// Copy the previously-entered TPQ to whereever it is going
							changedValues["tpq"]				= tpq;
							// The tpq passed in is copied to the destination and marked as not
							// being a base; the caller's tpq argument is used, not the entity's
							// column.
							changedValues["tpq_base"]			= "N";
							// When this artifact is the tpq base, context.tpq_base gets the
							// artifact's full number. Otherwise, on an update where the original
							// row version had "Y" and the current one has "N", context.tpq_base is
							// set to "" so the base is cleared.
							if(((ArtifactData)entity).s_Tpq_base == "Y") {
								// If we are going to store the tpq in the base context, record it.
								changedValues["context.tpq_base"]	= ((ArtifactData)entity).GetArcheologyNumber().FullNumber;
							}
							else if(dataAccessMode == EDataAccessMode.Update && ((ArtifactData)entity).s_Tpq_base == "N" 
								&& (string)entity.GetColumn("tpq_base", System.Data.DataRowVersion.Original) == "Y") {

								// If it was tpq_base but is no longer, erase the current tpq base.
								changedValues["context.tpq_base"]	= "";
							}
						}
						break;
					}
					// Contexts follow the artifact pattern for spatial fields. The context tpq
					// base is supplied by the caller, and coordinate changes are recorded as well.
					case EntityTableNames.Context: {
						// Contexts can move anywhere they want, so put spacial values into changed values.
						if(dataAccessMode == EDataAccessMode.Update) {
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("site")) {
								changedValues["site"]	= entity.GetColumn("site") as string;
							}
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("master")) {
								changedValues["master"]		= entity.GetColumn("master") as string;
							}
							if(!onlyFieldsThatChanged || entity.FieldHasChanged("context")) {
								changedValues["context"]	= entity.GetColumn("context") as string;
							}
						}

						// The condition uses changedValues.Count, which includes entries placed in
						// the table before this call, so a prior spatial change is enough to pull
						// in the tpq. Unlike the artifact case, a change to tpq_base alone does
						// not trigger it.
						if(includeTpq && (dataAccessMode != EDataAccessMode.Update || changedValues.Count > 0 
                            || entity.FieldHasChanged("tpq"))) {
							// The tpq is written with tpq_base "N". context.tpq_base is added only
							// when contextTpqBase is non-empty, so an empty argument leaves any
							// earlier value in place.
							changedValues["tpq"]				= tpq;
							changedValues["tpq_base"]			= "N";
                            // If there was an artifact in this context with a tpq base,
                            // then provide the id of the artifact to move the tpq_base to.
                            if (!RedString.Empty(contextTpqBase)) {
							    changedValues["context.tpq_base"]	= contextTpqBase;
                            }
						}

						// If the coordinates change, attach the connected arcobjects record to this record.
						if(entity.FieldHasChanged("xcoord") || entity.FieldHasChanged("ycoord") 
							|| entity.FieldHasChanged("zcoord")) {

							// This is not gated on the data access mode. A change to any one axis
							// writes all three current values together with their original row
							// versions, so for example only zcoord changing still produces six
							// keys.
							changedValues["xcoord"]				= entity.GetColumn("xcoord") as string;
							changedValues["originalxcoord"]		= entity.GetColumn("xcoord", System.Data.DataRowVersion.Original) as string;

							changedValues["ycoord"]				= entity.GetColumn("ycoord") as string;
							changedValues["originalycoord"]		= entity.GetColumn("ycoord", System.Data.DataRowVersion.Original) as string;

							changedValues["zcoord"]				= entity.GetColumn("zcoord") as string;
							changedValues["originalzcoord"]		= entity.GetColumn("zcoord", System.Data.DataRowVersion.Original) as string;
						}
						break;
					}
					// Master contexts only record anything in update mode, and never write tpq or
					// coordinates.
					case EntityTableNames.Mstrcxt: {
						// Master contexts can move anywhere they want, so put spacial values into changed values.
						if(dataAccessMode == EDataAccessMode.Update) {
                            // A sub record writes just the flag "Y", and only in full mode; with
                            // onlyFieldsThatChanged it writes nothing at all.
                            if (isSubRecord) {
                                if(!onlyFieldsThatChanged) {
                                    changedValues[IsSubRecordString]	= "Y";  // Sub record become master or master becoming subrecord
                                }
                            }
                            else {
							    if(!onlyFieldsThatChanged || entity.FieldHasChanged("site")) {
								    changedValues["site"]	= entity.GetColumn("site") as string;
							    }
							    if(!onlyFieldsThatChanged || entity.FieldHasChanged("master")) {
								    changedValues["master"]		= entity.GetColumn("master") as string;
							    }
							    // The context key is blanked only if it is already in the table,
							    // so a fresh table does not gain a context key here.
							    if(!onlyFieldsThatChanged && changedValues["context"] != null) {
								    changedValues["context"]	= "";
							    }
                                if(!onlyFieldsThatChanged) {
                                    changedValues[IsSubRecordString]	= "N";  // Master becoming subrecord
                                }
                            }
						}
						break;
					}
					// Sites mirror the master context case but are one level higher, so both
					// master and context are blanked when present.
					case EntityTableNames.Site: {
						// Sites can move anywhere they want, so put spacial values into changed values.
						if(dataAccessMode == EDataAccessMode.Update) {
                            if (isSubRecord) {
                                if(!onlyFieldsThatChanged) {
                                    changedValues[IsSubRecordString]	= "Y";  // Sub record become master or master becoming subrecord
                                }
                            }
                            else {
							    if(!onlyFieldsThatChanged || entity.FieldHasChanged("site_id")) {
								    // The site number is read from the site_id column but stored
								    // under the same "site" key used by the other tables.
								    changedValues["site"]	= entity.GetColumn("site_id") as string;
							    }
							    if(!onlyFieldsThatChanged && changedValues["master"] != null) {
								    changedValues["master"]		= "";
							    }
							    if(!onlyFieldsThatChanged && changedValues["context"] != null) {
								    changedValues["context"]	= "";
							    }
                                if(!onlyFieldsThatChanged) {
                                    changedValues[IsSubRecordString]	= "N";  // Master becoming subrecord
                                }
                            }
						}
						break;
					}
					// Arcobjects add nothing; tables with no case here also leave the table
					// untouched.
					case EntityTableNames.Arcobjects: {
						break;
					}
				}
			}
		}

        /// <summary>
        /// This method gets a list of records that are the immediate children of a hierarchical archeological record.
        /// </summary>
        /// <param name="dataDirectoryInfo">Main directory object.</param>
        /// <param name="archeologyRecords">The list of records to add children to.</param>
        /// <param name="parentTable">Table name to find children of.</param>
        /// <param name="parentRecordId">Primary key to find children of.</param>
        /// <param name="childrenToGet">Which level children to get.</param>
		public static void GetChildRecordIds(DataDirectoryInfo dataDirectoryInfo, RedUrlCollection archeologyRecords, EntityTableNames parentTable, int parentRecordId, ArchivesChildrenToGet childrenToGet) {
			// Get the archeology number
			ArcheologyNumbers			archeologyNumber;
			string masterContext;
			string context;
			// Reads the parent's number and master/context values; only the number is used below,
			// as the readable key array handed to each filter.
			GetArcheologyNumberInfo(dataDirectoryInfo, parentTable, parentRecordId, out archeologyNumber, out masterContext, out context);

			// Every block below runs when sourceLevel is at or above the child level it searches,
			// so a higher source level triggers more queries. A site, for example, reaches every
			// block, while an artifact reaches only the arcobjects block.
			ArcheologyLevels			sourceLevel			= ArcheologyNumbers.GetLevel(parentTable);
            // This is passed to GetRelationFilterObject, which rebuilds an ArcheologyNumbers from
            // it for the filter's summary text.
            Object[] keyValues = archeologyNumber.ReadablePrimaryKeyArray;

            Filter relationshipObject;
			// Sub sites and sub master contexts are skipped as children when sub-record
			// descendants are excluded; the other levels are searched in every mode.
			if(sourceLevel <= ArcheologyLevels.Site && childrenToGet != ArchivesChildrenToGet.AllChildrenExceptSubRecordDescendents) { 
				// Find sites
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.SubSite, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              false);
				// A fresh entities object is used per level, with its own per-table connection
				// string from the directory.
				SiteEntities				siteEntities		= new SiteEntities();
				siteEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Site.ToString()];
				// Only the primary key column is requested, because AddRecordIds reads nothing
				// else.
				siteEntities.EntityForLoading.Query.AddResultColumn(siteEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(siteEntities);
				siteEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, siteEntities);
			}

			// Master contexts are found for any source down to the sub site level, in every
			// childrenToGet mode.
			if(sourceLevel <= ArcheologyLevels.SubSite) {
				// Find master contexts
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.MasterContext, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              false);
				MasterContextEntities		mctxEntities		= new MasterContextEntities();
				mctxEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Mstrcxt.ToString()];
				mctxEntities.EntityForLoading.Query.AddResultColumn(mctxEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(mctxEntities);
				mctxEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, mctxEntities);
			}

			if(sourceLevel <= ArcheologyLevels.MasterContext && childrenToGet != ArchivesChildrenToGet.AllChildrenExceptSubRecordDescendents) { 
				// Find sub master contexts
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.SubMasterContext, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              false);
				MasterContextEntities		mctxEntities		= new MasterContextEntities();
				mctxEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Mstrcxt.ToString()];
				mctxEntities.EntityForLoading.Query.AddResultColumn(mctxEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(mctxEntities);
				mctxEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, mctxEntities);
			}

			if(sourceLevel <= ArcheologyLevels.SubMasterContext) {
				// Find contexts
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.Context, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              false);
				ContextEntities				ctxEntities			= new ContextEntities();
				ctxEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Context.ToString()];
				ctxEntities.EntityForLoading.Query.AddResultColumn(ctxEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(ctxEntities);
				ctxEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, ctxEntities);
			}

			if(sourceLevel <= ArcheologyLevels.Context) {
				// Find artifacts
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.Artifact, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              false);
				ArtifactEntities			artiEntities		= new ArtifactEntities();
				artiEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Artifact.ToString()];
				artiEntities.EntityForLoading.Query.AddResultColumn(artiEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(artiEntities);
				artiEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, artiEntities);
			}

			// Arcobjects use arcobjectsMode true, which only affects the filter when the source
			// level is Undefined and the parentless filter is built.
			if(sourceLevel <= ArcheologyLevels.Artifact) {
				// Find arcobjects
				relationshipObject	= GetRelationFilterObject(sourceLevel, 
					                                          parentRecordId, 
					                                          keyValues, 
					                                          ArcheologyLevels.Objects, 
					                                          dataDirectoryInfo, 
					                                          childrenToGet,
                                                              true);
				ArcobjectsEntities			arcoEntities		= new ArcobjectsEntities();
				arcoEntities.ConnectionString					= dataDirectoryInfo.ConnectionStrings[EntityTableNames.Arcobjects.ToString()];
				arcoEntities.EntityForLoading.Query.AddResultColumn(arcoEntities.PrimaryKeyColumn);
				relationshipObject.ApplyFilter(arcoEntities);
				arcoEntities.EntityForLoading.Query.Load();

				AddRecordIds(dataDirectoryInfo, archeologyRecords, arcoEntities);
			}
		}

        /// <summary>
        /// This method adds records to the list of archeological records.
        /// </summary>
        /// <param name="dataDirectoryInfo">Main directory object.</param>
        /// <param name="archeologyRecords">The list of records to add children to.</param>
        /// <param name="entities">The list of records to get ids from.</param>
		public static void AddRecordIds(DataDirectoryInfo dataDirectoryInfo, RedUrlCollection archeologyRecords, EntitiesInfo entities) {
			// Guarding on RowCount is needed because the do-while reads the current row before
			// MoveNext is checked. Rewind puts the cursor on the first row so each loaded row
			// becomes one RedUrl, built with the master table name and the key cast to int.
			if(entities != null && entities.EntityForLoading.RowCount > 0) {
				entities.EntityForLoading.Rewind();
				do {
					archeologyRecords.Add(new RedUrl(dataDirectoryInfo, 
                                                     entities.MasterEntityTableName, 
                                                     (int) entities.EntityForLoading.GetColumn(entities.PrimaryKeyColumn)));
				} while(entities.EntityForLoading.MoveNext());
			}
		}

        /// <summary>
        /// All three outputs are set to null first and stay null when no row has the given primary
        /// key, so callers must check archeologyNumber before using it.
        /// </summary>
        public static void GetArcheologyNumberInfo(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKeyValue, out ArcheologyNumbers archeologyNumber
            , out string masterContext, out string context) {

            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            entitiesInfo.AddStandardResultColumns();
            WhereParameter param = EntityTools.GetEntityWhereParameter(entitiesInfo.MasterEntity, entitiesInfo.PrimaryKeyColumn);
            param.Value = primaryKeyValue;
            param.Operator = WhereParameter.Operand.Equal;
            // The query loads the standard result columns for the one row whose primary key column
            // equals primaryKeyValue.
            entitiesInfo.MasterEntity.Query.Load();

            archeologyNumber = null;
            masterContext = null;
            context = null;

            // If we didn't find the record, get out.
            if (entitiesInfo.MasterEntity.RowCount == 0) {
                return;
            }

            // Load the values into archeology numbers
            archeologyNumber = new ArcheologyNumbers(entitiesInfo.GetCaptionSummary(entitiesInfo.MasterEntity.GetCurrentDataRow()));
            // master and context are read through GetColumn with "as string", so tables without
            // those columns or with non-string values give null.
            masterContext = entitiesInfo.GetColumn("master") as string;
            context = entitiesInfo.GetColumn("context") as string;
		}

        /// <summary>
        /// Turns a full number back into its table and integer key. Both outputs are always
        /// assigned, with -1 as the key when the table is Undefined or no row matches.
        /// </summary>
        public static void GetArcheologyInfoFromFullNumber(DataDirectoryInfo dataDirectoryInfo, string fullNumber, out EntityTableNames tableName, out int primaryKeyValue) {
            // Load the archeological number
            ArcheologyNumbers archeologyNumber = new ArcheologyNumbers(fullNumber);

            // The table is decided entirely by parsing the number; an unparseable number is
            // expected to yield Undefined and returns early.
            tableName = archeologyNumber.TableName;
            primaryKeyValue = -1;
            if(tableName == EntityTableNames.Undefined) {
                return;
            }

            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionStrings[tableName.ToString()];
            // Only the primary key column is requested before the lookup by the number's readable
            // key array.
            entitiesInfo.MasterEntity.Query.AddResultColumn(entitiesInfo.PrimaryKeyColumn);

            if (entitiesInfo.LoadByReadableKeyArray(archeologyNumber.ReadablePrimaryKeyArray)) {
                primaryKeyValue = (int)entitiesInfo.PrimaryKeyValue;
            }
        }

        /// <summary>
        /// Extracts the spatial numbers from a typed entity and delegates to the key-based
        /// overload. Returns null, not an empty collection, for tables other than master context,
        /// context and artifact, or when the site number is empty.
        /// </summary>
        public static RedUrlCollection GetActualParentOrNearestAncestor(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities) {
            string site = "";
            string master = "";
            string context1 = "";

            // Each table supplies only the numbers above it: a master context gives its site, a
            // context adds its master, and an artifact adds its context too.
            switch (entities.EntityTableName) {
                case EntityTableNames.Mstrcxt:
                    site = ((MstrcxtData)(entities.MasterEntity)).s_Site;
                    break;
                case EntityTableNames.Context:
                    site = ((ContextData)(entities.MasterEntity)).s_Site;
                    master = ((ContextData)(entities.MasterEntity)).s_Master;
                    break;
                case EntityTableNames.Artifact:
                    site = ((ArtifactData)(entities.MasterEntity)).s_Site;
                    master = ((ArtifactData)(entities.MasterEntity)).s_Master;
                    context1 = ((ArtifactData)(entities.MasterEntity)).s_Context;
                    break;
                default:
                    return null;
            }

            if (RedString.Empty(site)) {
                return null;
            }
            int pk = -1;
            // A newly added row has no stored key yet, so -1 is passed and the relationship lookup
            // works from the trail node with that key.
            if(entities.RowState() != System.Data.DataRowState.Added) {
                pk = (int)entities.PrimaryKeyValue;
            }

            return ArcheologyCommonTools.GetActualParentOrNearestAncestor(dataDirectoryInfo, entities.EntityTableName, pk, site, master, context1);
        }

        /// <summary>
        /// Returns a single-entry collection for a parent recorded in the relationships table.
        /// Otherwise it falls back to the nearest existing record derived from the numbers.
        /// </summary>
        public static RedUrlCollection GetActualParentOrNearestAncestor(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, int primaryKeyValue, string site, string masterContext, string context) {
            ArrayList trail = new ArrayList();

            // The trail holds just this one node, so only the immediate hierarchical parents of
            // this record are looked up.
            trail.Add(new ArcheologyTrailNodeData(tableName, primaryKeyValue));

            // Send the trail.
            ArcheologyRelationshipsData rel = new ArcheologyRelationshipsData();
            rel.DataDirectoryInfo = dataDirectoryInfo;
            rel.ConnectionString = dataDirectoryInfo.ConnectionString;
            rel.GetHierarchicalParents(trail);

            // RowCount 0 means no relationship row links this record to a parent, so the spatial
            // numbers are used instead.
            if (rel.RowCount == 0) {
                // No parents found.  Look for the nearest ancestor.
                return GetNearestAncestor(dataDirectoryInfo, tableName, site, masterContext, context);
            }

            // An actual parent exists.
            RedUrlCollection urls = new RedUrlCollection();
            // The parent is taken from rel's ParentTable and ParentRecordId as they stand after
            // the load, so only one URL is returned even when several rows were found.
            urls.Add(new RedUrl(dataDirectoryInfo, rel.ParentTable, rel.ParentRecordId));
            return urls;
        }

        /// <summary>
        /// Same extraction as the first GetActualParentOrNearestAncestor overload, but it skips the
        /// relationships table and goes straight to the number-based search; it also returns null
        /// for unsupported tables or an empty site.
        /// </summary>
        public static RedUrlCollection GetNearestAncestor(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities) {
            string site = "";
            string master = "";
            string context = "";

            switch (entities.EntityTableName) {
                case EntityTableNames.Mstrcxt:
                    site = ((MstrcxtData)(entities.MasterEntity)).s_Site;
                    break;
                case EntityTableNames.Context:
                    site = ((ContextData)(entities.MasterEntity)).s_Site;
                    master = ((ContextData)(entities.MasterEntity)).s_Master;
                    break;
                case EntityTableNames.Artifact:
                    site = ((ArtifactData)(entities.MasterEntity)).s_Site;
                    master = ((ArtifactData)(entities.MasterEntity)).s_Master;
                    context = ((ArtifactData)(entities.MasterEntity)).s_Context;
                    break;
                default:
                    return null;
            }

            if (RedString.Empty(site)) {
                return null;
            }


            return GetNearestAncestor(dataDirectoryInfo, entities.EntityTableName, site, master, context);
        }
        /// <summary>
        /// Starts the search from the first candidate above the record itself, computed by
        /// GetNearestAncestorLevelInfo from the record's own level. The record is therefore never
        /// returned as its own ancestor.
        /// </summary>
        public static RedUrlCollection GetNearestAncestor(DataDirectoryInfo dataDirectoryInfo, EntityTableNames tableName, string site, string masterContext, string context) {
            int nearestAncestorLevel;
            string nearestAncestorSite;
            string nearestAncestorMasterContext;
            GetNearestAncestorLevelInfo((int)ArcheologyNumbers.GetLevel(tableName), 
                site, masterContext, out nearestAncestorLevel, out nearestAncestorSite, out nearestAncestorMasterContext);
            return GetNearestAncestor(dataDirectoryInfo, nearestAncestorLevel, nearestAncestorSite, nearestAncestorMasterContext, context);
        }

        /// <summary>
        /// Computes the next candidate one step up. Normally that is one level lower in number with
        /// the same site and master. When the level maps to the site or master context table and
        /// the number contains a dot, it instead keeps the level and trims the number to the part
        /// before the first dot.
        /// </summary>
        private static void GetNearestAncestorLevelInfo(int level, string site, string masterContext, out int nearestAncestorLevel
            , out string nearestAncestorSite, out string nearestAncestorMasterContext) {
            // This default is the plain step up; the switch below only overrides it for dotted
            // site and master numbers.
            nearestAncestorLevel = level - 1;
            nearestAncestorSite = site;
            nearestAncestorMasterContext = masterContext;

            switch (ArcheologyNumbers.GetTable((ArcheologyLevels)level)) {
                case EntityTableNames.Site: {
					// Example: site "12.3" at this level gives site "12" with the same level, so a
					// sub site's containing site is tried before moving up a level; "12" has no
					// dot and just steps up.
					int iChar = site.IndexOf(".");
					if(iChar != -1) {
                        nearestAncestorSite = site.Substring(0, iChar);
						nearestAncestorLevel = level;
                    }
					break;
                }
                // Same trimming for master context numbers, for example "4.2" becomes "4". It uses
                // the first dot, so "4.2.1" becomes "4" in one step.
                case EntityTableNames.Mstrcxt: {
					int iChar = masterContext.IndexOf(".");
					if(iChar != -1) {
                        nearestAncestorMasterContext = masterContext.Substring(0, iChar);
						nearestAncestorLevel = level;
                    }
					break;
                }
            }
        }

        /// <summary>
        /// This method returns the lowest level containing parent.
        /// </summary>
        /// <param name="dataDirectoryInfo">Main directory object.</param>
        /// <param name="level">Archeological level to start looking for the ancestor at.</param>
        /// <param name="site">Site number of ancestor to check for.</param>
        /// <param name="masterContext">Master Context number of ancestor to check for.  Is ignored when level is top level- sites.</param>
        /// <param name="context">Context number of ancestor to check for.  Is ignored when level is not context.</param>
        public static RedUrlCollection GetNearestAncestor(DataDirectoryInfo dataDirectoryInfo, int level, string site, string masterContext, string context) {
            // A negative level means the search ran past the top with nothing found; this returns
            // an empty collection rather than null.
            if (level < 0) {
                return new RedUrlCollection();
            }

            // Build the archeology number.
            ArcheologyNumbers archeologyNumber;
            // The level is mapped to its table, and the number is built from the parts that table
            // is keyed by.
            EntityTableNames sourceTable = ArcheologyNumbers.GetTable((ArcheologyLevels)level);
            switch (sourceTable) {
                case EntityTableNames.Site:
                    archeologyNumber = new ArcheologyNumbers(sourceTable, site);
                    break;
                case EntityTableNames.Mstrcxt:
                    archeologyNumber = new ArcheologyNumbers(sourceTable, site, masterContext);
                    break;
                default:
                    // All deeper tables are keyed by site plus context; masterContext is not part
                    // of their number here.
                    archeologyNumber = new ArcheologyNumbers(sourceTable, site, context);
                    break;
            }

            // Load the ancestor record.
            EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(sourceTable);
            entitiesInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
            entitiesInfo.AddRequiredResultColumns(false);
            // Only the required result columns are loaded, looked up by the readable key array of
            // the number just built.
            entitiesInfo.LoadByReadableKeyArray(archeologyNumber.ReadablePrimaryKeyArray);

            // The first existing record found is returned as the only entry, so the result holds
            // at most one URL.
            if (entitiesInfo.MasterEntity.RowCount > 0) {
                RedUrlCollection urls = new RedUrlCollection();
                urls.Add(new RedUrl(dataDirectoryInfo, sourceTable.ToString(), (int)entitiesInfo.PrimaryKeyValue));
                return urls;
            }

            // Go up another level
            int nearestAncestorLevel;
            string nearestAncestorSite;
            string nearestAncestorMasterContext;
            // On a miss, the next candidate is computed and the method recurses. Each step either
            // shortens a dotted number or lowers the level, so the recursion ends at a found
            // record or at level -1.
            GetNearestAncestorLevelInfo(level, site, masterContext, out nearestAncestorLevel, out nearestAncestorSite, out nearestAncestorMasterContext);
            return GetNearestAncestor(dataDirectoryInfo, nearestAncestorLevel, nearestAncestorSite, nearestAncestorMasterContext, context);
        }

        /// <summary>
        /// Builds a filter for destination records that no qualifying relationship row lists as a
        /// child, labelled "No Parent" in its where summary.
        /// </summary>
        public static Filter GetParentlessFilterObject(EntityTableNames destinationTable, DataDirectoryInfo dataDirectoryInfo, bool arcobjectsMode) {
            ArcheologyLevels destinationLevel = ArcheologyNumbers.GetLevel(destinationTable);
            Filter relationshipObject = new Filter(destinationTable.ToString(), dataDirectoryInfo);
            relationshipObject.RowsToReturn = -1;

            String recordSelect;
            // In arcobjects mode, a destination record counts as having a parent only when its
            // relationship row's parent table is something other than site, master context or
            // context.
            if (arcobjectsMode) {
                recordSelect = "select childRecordId from archeologyrelationships where childtable = '" + destinationTable.ToString()
                    + "' and parentTable not in ('" + EntityTableNames.Site.ToString()
                    + "', '" + EntityTableNames.Mstrcxt.ToString() + "', '" + EntityTableNames.Context.ToString() + "')";
            }
            else {
                // Otherwise every relationship counts except those whose parent is an arcobjects
                // record, since arcobjects appear as parents of artifacts in that table.
                recordSelect = "select childRecordId from archeologyrelationships where childtable = '" + destinationTable.ToString()
                    + "' and parentTable <> '" + EntityTableNames.Arcobjects.ToString() + "'";
            }
            // The subselect is attached as a NOT IN condition on record_id of the destination
            // table.
            relationshipObject.AddWhereClause(new WhereClauseInfo("record_id", destinationTable.ToString(), WhereParameter.Operand.NotIn
                    , WhereParameter.Conj.Or, recordSelect, ""));

            // Use this to override the "where summary"
            relationshipObject.OverrideWhereSummary = "No Parent";
            return relationshipObject;
        }

		/// <summary>
		/// Chooses which filter to build from how the two levels compare. An Undefined source gives
		/// the parentless filter, equal levels give null, a shallower source gives a children
		/// filter, and a deeper source gives the arcobjects-to-artifact filter.
		/// </summary>
		public static Filter GetRelationFilterObject(ArcheologyLevels sourceLevel, int sourcePrimaryKey
            , object[] sourceKeyFields, ArcheologyLevels destinationLevel, DataDirectoryInfo dataDirectoryInfo
			, ArchivesChildrenToGet childrenToGet, bool arcobjectsMode) {

			EntityTableNames			sourceTable			= ArcheologyNumbers.GetTable(sourceLevel);
			EntityTableNames			destinationTable	= ArcheologyNumbers.GetTable(destinationLevel);

            // This check comes before the source number is built, so an Undefined source never
            // needs key fields.
            if (sourceLevel == ArcheologyLevels.Undefined) {
                return GetParentlessFilterObject(destinationTable, dataDirectoryInfo, arcobjectsMode);
            }
			// The source number is used only for the summary text of the filter that is returned.
			ArcheologyNumbers			sourceArchNum		= new ArcheologyNumbers(sourceTable, sourceKeyFields);

			// Callers that pass equal levels get null back, not a filter.
			if(sourceLevel == destinationLevel) {
				return null;
			}

			// When the source is deeper than the destination, the destination level is ignored and
			// the result always targets artifacts linked to the source as an arcobjects parent.
			if(sourceLevel < destinationLevel) {
                // Find children.
                return GetChildrenFilterObject(sourceLevel, sourcePrimaryKey, sourceArchNum, destinationLevel, dataDirectoryInfo, childrenToGet);
			}
			else {
                // Find parents
                return GetArcobjectsArtifactsFilterObject(sourcePrimaryKey, sourceArchNum, dataDirectoryInfo);
            }
		}

        /// <summary>
        /// Selects artifacts that the relationships table lists as children of the arcobjects
        /// record with the given key.
        /// </summary>
        private static Filter GetArcobjectsArtifactsFilterObject(int sourcePrimaryKey, ArcheologyNumbers parentArcheologyNumber, DataDirectoryInfo dataDirectoryInfo) {
            EntityTableNames destinationTable = EntityTableNames.Artifact;
            Filter relationshipObject = new Filter(destinationTable.ToString(), dataDirectoryInfo);
            relationshipObject.RowsToReturn = -1;

            // The key is concatenated into the SQL text as an integer.
            String recordSelect = "select childRecordId from archeologyrelationships where childtable = 'artifact'"
                + " and parentTable = '" + EntityTableNames.Arcobjects.ToString()
			    + "' and parentrecordid = " + sourcePrimaryKey.ToString();
            relationshipObject.AddWhereClause(new WhereClauseInfo("record_id", destinationTable.ToString(), WhereParameter.Operand.In
                    , WhereParameter.Conj.Or, recordSelect, ""));

			// Use this to override the "where summary"
			if(parentArcheologyNumber != null) {
				relationshipObject.OverrideWhereSummary = "Related to '" + parentArcheologyNumber.FullNumber + "'";
			}

			return relationshipObject;
        }

		/// <summary>
		/// Builds one OR-ed IN clause per combination of including or skipping each intermediate
		/// level between source and destination. This lets a child be matched through any chain of
		/// recorded relationships rather than only a direct link.
		/// </summary>
		private static Filter GetChildrenFilterObject(ArcheologyLevels _sourceLevel, int sourcePrimaryKey
			, ArcheologyNumbers parentArcheologyNumber, ArcheologyLevels _destinationLevel, DataDirectoryInfo dataDirectoryInfo
			, ArchivesChildrenToGet childrenToGet) {
			EntityTableNames			_sourceTable		= ArcheologyNumbers.GetTable(_sourceLevel);
			EntityTableNames			_destinationTable	= ArcheologyNumbers.GetTable(_destinationLevel);
			Filter						relationshipObject	= new Filter(_destinationTable.ToString(), dataDirectoryInfo);
			relationshipObject.RowsToReturn					= -1;

			int							sourceLevel			= (int) _sourceLevel;
			int							destinationLevel	= (int) _destinationLevel;
			// Levels are treated as consecutive integers, so each intermediate is found by adding
			// one. The nesting handles up to five intermediates between source and destination.
			int							childLevel1			= sourceLevel + 1;
			// Example: if destination is three above source, there are two intermediates, giving 2
			// × 2 = 4 AddClause calls with four-element arrays; adjacent levels take the single
			// direct clause in the else branch.
			if(childLevel1 < destinationLevel) {
				// No auto-traversal of sub levels
				for(int child1 = 0; child1 < 2; ++child1) { // 0 = exclude children
					int			childLevel2	= childLevel1 + 1;
					if(childLevel2 < destinationLevel) {
						for(int child2 = 0; child2 < 2; ++child2) { // 0 = exclude children
							int			childLevel3	= childLevel2 + 1;
							if(childLevel3 < destinationLevel) {
								for(int child3 = 0; child3 < 2; ++child3) { // 0 = exclude children
									int			childLevel4	= childLevel3 + 1;
									if(childLevel4 < destinationLevel) {
										for(int child4 = 0; child4 < 2; ++child4) { // 0 = exclude children
											int			childLevel5	= childLevel4 + 1;
											if(childLevel5 < destinationLevel) {
												for(int child5 = 0; child5 < 2; ++child5) { // 0 = exclude children
                                                    // The source and destination are always marked
                                                    // included; only the intermediates vary between the
                                                    // combinations.
                                                    AddClause(relationshipObject, sourcePrimaryKey
														, new int[7] {sourceLevel, childLevel1, childLevel2, childLevel3, childLevel4, childLevel5, destinationLevel}
														, new bool[7] {true, GetLevelIncluded(child1 == 1, childLevel1, childrenToGet)
                                                                    , GetLevelIncluded(child2 == 1, childLevel2, childrenToGet)
                                                                    , GetLevelIncluded(child3 == 1, childLevel3, childrenToGet)
                                                                    , GetLevelIncluded(child4 == 1, childLevel4, childrenToGet)
                                                                    , GetLevelIncluded(child5 == 1, childLevel5, childrenToGet)
                                                                    , true});
                                                }
                                            }
                                            else {
                                                AddClause(relationshipObject, sourcePrimaryKey
                                                    , new int[6] {sourceLevel, childLevel1, childLevel2, childLevel3, childLevel4, destinationLevel}
                                                    , new bool[6] {true, GetLevelIncluded(child1 == 1, childLevel1, childrenToGet)
                                                                , GetLevelIncluded(child2 == 1, childLevel2, childrenToGet)
                                                                , GetLevelIncluded(child3 == 1, childLevel3, childrenToGet)
                                                                , GetLevelIncluded(child4 == 1, childLevel4, childrenToGet)
                                                                , true});
                                            }
                                        }
                                    }
                                    else {
                                        AddClause(relationshipObject, sourcePrimaryKey
                                            , new int[5] {sourceLevel, childLevel1, childLevel2, childLevel3, destinationLevel}
                                            , new bool[5] {true, GetLevelIncluded(child1 == 1, childLevel1, childrenToGet)
                                                        , GetLevelIncluded(child2 == 1, childLevel2, childrenToGet)
                                                        , GetLevelIncluded(child3 == 1, childLevel3, childrenToGet)
                                                        , true});
                                    }
                                }
                            }
                            else {
                                AddClause(relationshipObject, sourcePrimaryKey
                                    , new int[4] {sourceLevel, childLevel1, childLevel2, destinationLevel}
                                    , new bool[4] {true, GetLevelIncluded(child1 == 1, childLevel1, childrenToGet)
                                                , GetLevelIncluded(child2 == 1, childLevel2, childrenToGet)
                                                , true});
                            }
                        }
                    }
                    else {
                        AddClause(relationshipObject, sourcePrimaryKey
                            , new int[3] {sourceLevel, childLevel1, destinationLevel}
                            , new bool[3] {true, GetLevelIncluded(child1 == 1, childLevel1, childrenToGet), true});
                    }
                }
			}
			else {
				// Adjacent levels need no intermediates, so one clause linking source directly to
				// destination is enough.
				AddClause(relationshipObject, sourcePrimaryKey
					, new int[2] {sourceLevel, destinationLevel}
					, new bool[2] {true, true});
			}

			// Use this to override the "where summary"
			if(parentArcheologyNumber != null) {
				// The summary says "Related to" when every path is searched or the levels are
				// adjacent. It says "Directly related to" when some intermediate levels were not
				// searched.
				if(childrenToGet == ArchivesChildrenToGet.AllChildren || destinationLevel - sourceLevel < 2) {
					relationshipObject.OverrideWhereSummary = "Related to '" + parentArcheologyNumber.FullNumber + "'";
				}
				else {
					relationshipObject.OverrideWhereSummary = "Directly related to '" + parentArcheologyNumber.FullNumber + "'";
				}
			}

			return relationshipObject;
		}

        /// <summary>
        /// Returns true only when the loop asked for the level and the mode allows it. AllChildren
        /// allows every level, and AllChildrenExceptSubRecordDescendents allows all but the sub
        /// site and sub master context levels. Any other mode turns every intermediate off, leaving
        /// only direct links, repeated across the combinations.
        /// </summary>
        private static bool GetLevelIncluded(bool levelIncluded, int level, ArchivesChildrenToGet childrenToGet) {
            return levelIncluded && (childrenToGet == ArchivesChildrenToGet.AllChildren
                || (childrenToGet == ArchivesChildrenToGet.AllChildrenExceptSubRecordDescendents && level != (int)ArcheologyLevels.SubSite && level != (int)ArcheologyLevels.SubMasterContext));
        }

        /// <summary>
        /// Turns one path of levels into a nested subselect and adds it to the filter as an OR-ed
        /// IN on record_id. Duplicate paths produced by excluded levels add identical clauses,
        /// which do not change the results.
        /// </summary>
        private static void AddClause(Filter filter, int sourcePrimaryKey, int[] levels, bool[] levelsIncluded) {
            // For an arcobjects destination, the path must include the level just before it. Paths
            // that skip that level add nothing, so arcobjects are reached only through that level.
            if(levels[levels.Length - 1] == (int)ArcheologyLevels.Objects && !levelsIncluded[levels.Length - 2]) {
                return;
            }

            // wherePart accumulates the condition for the latest included level; since the source
            // is always included, its first value always comes from the source key.
            string			wherePart			= "";
			for(int levelIndex = 0; levelIndex < levels.Length; ++levelIndex) {
                if(levelsIncluded[levelIndex]) {
					int				level				= levels[levelIndex];
					EntityTableNames	tableName			= ArcheologyNumbers.GetTable((ArcheologyLevels) level);
                    // The last entry is the destination and closes the chain; earlier included
                    // entries only extend wherePart.
                    if (levelIndex == levels.Length - 1) {
						string				where1;
                        // Arcobjects are linked in the opposite direction, as parents of
                        // artifacts, so their ids come from parentRecordId. Every other
                        // destination reads childRecordId of rows whose child table is the
                        // destination.
                        if(level == (int)ArcheologyLevels.Objects) {
							where1						= "select parentRecordId from archeologyrelationships where parenttable = '" + tableName.ToString() + "' and " + wherePart;
                        }
                        else {
							where1						= "select childRecordId from archeologyrelationships where childtable = '" + tableName.ToString() + "' and " + wherePart;
                        }
                        filter.AddWhereClause(new WhereClauseInfo("record_id", tableName.ToString(), WhereParameter.Operand.In
                                , WhereParameter.Conj.Or, where1, ""));
                    }
					else {
						// The first included level anchors on the source key. For example, a
						// source key of 5 gives "parentTable = '<source table>' and parentrecordid
						// = 5", meaning rows whose parent is this record.
						if(wherePart == "") {
							// An artifact source is anchored as the child of its rows instead,
							// matching the arcobjects-to-artifact direction of those links.
							if(level == (int)ArcheologyLevels.Artifact) {
								wherePart					= "childTable = '" + tableName.ToString() + "' and childrecordid = " + sourcePrimaryKey.ToString();
                            }
                            else {
								wherePart					= "parentTable = '" + tableName.ToString() + "' and parentrecordid = " + sourcePrimaryKey.ToString();
                            }
                        }
                        else if(level == (int)ArcheologyLevels.Artifact) {
							// An intermediate artifact keeps the artifact as the child side: it
							// restricts to artifact child ids reached by the previous condition,
							// so a following arcobjects step can select their parents.
							wherePart					= "ChildTable = '" + tableName.ToString() + "' and childrecordid in (select childrecordid from archeologyrelationships where childtable = '" + tableName.ToString() + "' and " + wherePart + ")";
                        }
                        else {
							// An intermediate level becomes the parent side of the next hop: its
							// parent ids must be child ids of this table reached by the previous
							// condition. Each included level therefore nests one more subselect.
							wherePart					= "parentTable = '" + tableName.ToString() + "' and parentrecordid in (select childrecordid from archeologyrelationships where childtable = '" + tableName.ToString() + "' and " + wherePart + ")";
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Get an archeology parent from the directory (or create one if it doesn't exist)
		/// </summary>
		public static void GetOrCreateArchaeologyParent(DataDirectoryInfo directory, EntitiesInfo entities, string fullNumber
			, ArrayList upgradeMessages, out EntityTableNames parentTable, out int parentRecordID) {

			// Get the archeology number
			string  site;
			// site, mstrCxt and cxt are the expected parent parts, computed from the full number
			// and the entity's master column.
			string	mstrCxt;
			string	cxt;
			ArcheologyNumbers.GetExpectedParentValues(fullNumber, entities.MasterEntity.GetColumn("master") as string
				, out site, out mstrCxt, out cxt);

			// Figure out the parent's table and primary key
			// If there is a context, it has to be a context
			parentTable				= EntityTableNames.Site;
			// These defaults are what callers receive when the number yields no parent parts at
			// all.
			parentRecordID			= -1;
			// The deepest non-empty part decides the parent table: a context part wins over a
			// master context part, which wins over a site part.
			if(RedString.Empty(cxt) == false) {
				parentTable				= EntityTableNames.Context;
			}
			// Else if there is a master context, it has to be a master context
			else if(RedString.Empty(mstrCxt) == false) {
				parentTable				= EntityTableNames.Mstrcxt;
			}
			// Else if there is a site, it has to be a site
			else if(RedString.Empty(site) == false) {
				parentTable				= EntityTableNames.Site;
			}
			else {
				// With no parts, the method returns Site and -1 without querying or creating
				// anything.
				return;
			}

			// Attempt to load the missing record.
			EntitiesInfo				parentEntity		= EntitiesInfoFactory.CreateEntitiesInfo(parentTable);
			// The parent lookup uses the per-table connection string and only the required result
			// columns.
			parentEntity.ConnectionString					= directory.ConnectionStrings[parentTable.ToString()];
			parentEntity.AddRequiredResultColumns(false);
			// Each table is matched by equality on every number part that identifies it; a site is
			// matched on its site_id column.
			switch(parentTable) {
				case EntityTableNames.Context: {
					((ContextData)parentEntity.MasterEntity).Where.Site.Value		= site;
					((ContextData)parentEntity.MasterEntity).Where.Site.Operator	= WhereParameter.Operand.Equal;
					((ContextData)parentEntity.MasterEntity).Where.Master.Value		= mstrCxt;
					((ContextData)parentEntity.MasterEntity).Where.Master.Operator	= WhereParameter.Operand.Equal;
					((ContextData)parentEntity.MasterEntity).Where.Context.Value	= cxt;
					((ContextData)parentEntity.MasterEntity).Where.Context.Operator	= WhereParameter.Operand.Equal;
					break;
				}
				case EntityTableNames.Mstrcxt: {
					((MstrcxtData)parentEntity.MasterEntity).Where.Site.Value		= site;
					((MstrcxtData)parentEntity.MasterEntity).Where.Site.Operator	= WhereParameter.Operand.Equal;
					((MstrcxtData)parentEntity.MasterEntity).Where.Master.Value		= mstrCxt;
					((MstrcxtData)parentEntity.MasterEntity).Where.Master.Operator	= WhereParameter.Operand.Equal;
					break;
				}
				case EntityTableNames.Site: {
					((SiteData)parentEntity.MasterEntity).Where.Site_id.Value		= site;
					((SiteData)parentEntity.MasterEntity).Where.Site_id.Operator	= WhereParameter.Operand.Equal;
					break;
				}
			}
			// When Load reports a match, the key is read from the loaded row and nothing is
			// created.
			if(parentEntity.MasterEntity.Query.Load() == true) {
				parentRecordID					= (int) parentEntity.PrimaryKeyValue;
			}
			else {
				// The parent doesn't exit, so create it
				parentEntity.AddNew("CONV");
				// The new row gets the same number parts that were used for the lookup, so a later
				// call with the same full number finds it instead of adding another.
				switch(parentTable) {
					case EntityTableNames.Context: {
						((ContextData)parentEntity.MasterEntity).s_Site		= site;
						((ContextData)parentEntity.MasterEntity).s_Master	= mstrCxt;
						((ContextData)parentEntity.MasterEntity).s_Context	= cxt;
						break;
					}
					case EntityTableNames.Mstrcxt: {
						((MstrcxtData)parentEntity.MasterEntity).s_Site		= site;
						((MstrcxtData)parentEntity.MasterEntity).s_Master	= mstrCxt;
						break;
					}
					case EntityTableNames.Site: {
						((SiteData)parentEntity.MasterEntity).s_Site_id		= site;
						break;
					}
				}
				// Add a note to the new record.
				parentEntity.MasterEntity.SetColumn(parentEntity.CommonViewNameColumn, "Added by Fieldware to be parent of " + fullNumber);
				// The key is read from the entity after Save, and both AddNew and Save use the
				// "CONV" value.
				parentEntity.Save(directory, "CONV", false, false);
				parentRecordID					= (int) parentEntity.PrimaryKeyValue;
				// upgradeMessages must be non-null whenever a parent has to be created. Each
				// creation adds one information message with the table, new key, caption summary
				// and the child's full number.
				upgradeMessages.Add(new LogMessageInfo(LogSeverity.Information, "Had to add " + parentEntity.MasterEntityTableName 
					+ " record " + parentRecordID + " - " + parentEntity.GetCaptionSummary(parentEntity.MasterEntity.GetCurrentDataRow())
					+ " - to be parent of " + fullNumber));
			}
		}
	}
}
