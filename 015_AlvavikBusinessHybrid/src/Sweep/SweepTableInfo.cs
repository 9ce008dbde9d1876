/*
 * Wraps one entity table for a sweep. It builds parallel field lists, creates a configured
 * business entity, loads records into it and finds rows by the main ID. LoadFieldArrays fills the
 * three public arrays from either supplemental metadata or the table's own field metadata. Each
 * LoadRecords overload creates a fresh entity through CreateMainEntity. One fetches by an ID list,
 * optionally limited to modified fields; the other fetches an increment, after adding lookup
 * joins. FindsRows and MoveToRecord search the loaded entity's DefaultView sorted by the main ID
 * field, so records must be loaded, or Entity set, before they are called.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using MyGeneration.dOOdads;
using Alvavik.CommonHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Archives;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Sweep
{
	public class SweepTableInfo
	{
		/// <summary>
		/// These arrays are parallel: each qualifying field adds exactly one entry to all three, so
		/// index i describes the same field everywhere. They are only appended to, so a second
		/// LoadFieldArrays call duplicates every entry.
		/// </summary>
		public readonly ArrayList FieldArray = new ArrayList();
		public readonly ArrayList TypeArray = new ArrayList();
		public readonly ArrayList FlexDateArray = new ArrayList();

		private readonly DataDirectoryInfo _dataDirectoryInfo;
		private readonly EntityTableNames _parentTableName;
		private readonly EntityTableNames _entityTableName;
		private readonly string _tableName = "";
		/// <summary>
		/// Not readonly, because when it is empty CreateMainEntity fills it with the entity's
		/// TagKeyField.
		/// </summary>
		private string _mainIdFieldName = "";
		private BusinessEntity _entity;
		/// <summary>
		/// The value -1 selects no single supplemental type; for Multrel tables LoadFieldArrays
		/// then collects fields from every type.
		/// </summary>
		private readonly int _suppTypeNumber;


		public SweepTableInfo( DataDirectoryInfo dataDirectoryInfo, EntityTableNames entityTableName,
		                       string recKeyFieldName, int suppTypeNumber, EntityTableNames parentTableName )
		{
			_dataDirectoryInfo = dataDirectoryInfo;
			_entityTableName = entityTableName;
			_tableName = _entityTableName.ToString();
			_mainIdFieldName = recKeyFieldName;
			_suppTypeNumber = suppTypeNumber;

			_parentTableName = parentTableName;
		}


		public BusinessEntity Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}

		public int SuppTypeNumber
		{
			get
			{
				return _suppTypeNumber;
			}
		}

		/// <summary>
		/// Reads the main ID column of the entity's current row, and returns -1 when there is no
		/// entity or it has no rows.
		/// </summary>
		public int MainID
		{
			get
			{
				if( _entity != null && _entity.RowCount > 0 )
				{
					return Convert.ToInt32( _entity.GetColumn( _mainIdFieldName ) );
				}
				else return -1;
			}
		}


		public void LoadFieldArrays()
		{
			// For Multrel, fields come from supplemental definitions, and only fields with a
			// non-empty FieldLabel are taken.
			if( EntityTableNames.Multrel == _entityTableName )
			{
				SupplementalType suppType;
				if( _suppTypeNumber != -1 )
				{
					suppType = _dataDirectoryInfo.Supplementals[_suppTypeNumber];
					// A type whose WordType is empty contributes no fields at all.
					if( suppType.WordType.Length > 0 )
					{
						foreach( SupplementalField field in suppType.Fields.Values )
						{
							if( !RedString.Empty( field.FieldLabel ) )
							{
								FieldArray.Add( field.FieldName );
								TypeArray.Add( suppType.WordType );
								if( field.RedFieldType == ERedFieldType.FlexDate )
								{
									FlexDateArray.Add( true );
								}
								else
								{
									FlexDateArray.Add( false );
								}
							}
						}
					}
				}
				else
				{
					SupplementalType type;
					foreach( Object objType in _dataDirectoryInfo.Supplementals.Types.Values )
					{
						type = (SupplementalType)objType;
						if( type.WordType.Length > 0 )
						{
							foreach( SupplementalField field in type.Fields.Values )
							{
								if( !RedString.Empty( field.FieldLabel ) )
								{
									FieldArray.Add( field.FieldName );
									TypeArray.Add( type.WordType );
									if( field.RedFieldType == ERedFieldType.FlexDate )
									{
										FlexDateArray.Add( true );
									}
									else
									{
										FlexDateArray.Add( false );
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// For other tables, each field whose default metadata has a non-empty WordType is
				// taken, in the sorted list's order.
				foreach( FieldMetadataManager fieldMetadataManager in _dataDirectoryInfo[_tableName].FieldData.FieldMetadataManagerSortedList.Values )
				{
					if( fieldMetadataManager.DefaultFieldMetadata.WordType.Length > 0 )
					{
						FieldArray.Add( fieldMetadataManager.DefaultFieldMetadata.FieldName );
						TypeArray.Add( fieldMetadataManager.DefaultFieldMetadata.WordType );
						if( fieldMetadataManager.DefaultFieldMetadata.RedFieldType == ERedFieldType.FlexDate )
						{
							FlexDateArray.Add( true );
						}
						else
						{
							FlexDateArray.Add( false );
						}
					}
				}

			}
		}

		public void LoadRecords( int[] recordIds )
		{
			LoadRecords( recordIds, null, false );
		}
		/// <summary>
		/// When onlyLoadModifiedFields is set and the list has rows, the query returns the tag key
		/// column plus each listed field whose WordType is not blank; otherwise all columns load.
		/// Each list row must have TableName and FieldName columns. The field is looked up in its
		/// TableName's metadata but added as a result column of the main entity.
		/// </summary>
		public void LoadRecords( int[] recordIds, DataTable ModifiedFieldList, bool onlyLoadModifiedFields )
		{
			_entity = CreateMainEntity();
			if( _entity == null )
			{
				// With no entity created, nothing loads and _entity stays null.
				return;
			}
			if( onlyLoadModifiedFields && ModifiedFieldList != null && ModifiedFieldList.DefaultView.Count > 0 )
			{
				_entity.Query.AddResultColumn( ( (ITagKey)_entity ).TagKeyField );
				for( int i = 0; i < ModifiedFieldList.DefaultView.Count; i++ )
				{
					TableMetadata tableMetadata = _dataDirectoryInfo.GetTableMetadata( ModifiedFieldList.DefaultView[i]["TableName"].ToString() );
					string wordTech = tableMetadata.FieldData[ModifiedFieldList.DefaultView[i]["FieldName"].ToString()].DefaultFieldMetadata.WordType.Trim();
					if( wordTech != string.Empty )
					{
						_entity.Query.AddResultColumn( ModifiedFieldList.DefaultView[i]["FieldName"].ToString() );
					}
				}
			}
			( (IFullTextSearchSupport)_entity ).GetRecords( recordIds, _suppTypeNumber );
		}

		/// <summary>
		/// Groups the main table's WordDecodingCode and VersatileLookup fields by their linked
		/// table. For each linked table it adds one join clause, one temporary-variable clause and
		/// one cleanup clause to the query. Any exception is swallowed, so the sweep continues
		/// without the remaining lookup joins, keeping any clauses already added.
		/// </summary>
		private void UpdateEntityForVersatileLookupData( int incrementStep, string recordSelectionCondition )
		{
			try
			{
				Dictionary<string, List<string>> tableDisplayFieldPairs = new Dictionary<string, List<string>>();
				Dictionary<string, List<FieldMetadataManager>> tableFieldMetadataPairs = new Dictionary<string, List<FieldMetadataManager>>();
				foreach( FieldMetadataManager fieldMetadataManager in _dataDirectoryInfo[_entity.MappingName].FieldData.FieldMetadataManagerSortedList.Values )
				{
					if( fieldMetadataManager != null )
					{
						if( fieldMetadataManager.RedFieldType == ERedFieldType.WordDecodingCode ||
							fieldMetadataManager.RedFieldType == ERedFieldType.VersatileLookup )
						{
							if( !tableDisplayFieldPairs.ContainsKey( fieldMetadataManager.LinkEntityTable.ToString() ) )
							{
								tableDisplayFieldPairs.Add( fieldMetadataManager.LinkEntityTable.ToString(), new List<string>() );
								tableFieldMetadataPairs.Add( fieldMetadataManager.LinkEntityTable.ToString(), new List<FieldMetadataManager>() );
							}
							// Only the first display field is used, cut at its first dot, so
							// "Name.Sub" becomes "Name".
							string fieldName = fieldMetadataManager.LinkDisplayFields[0];
							if( fieldName.IndexOf( "." ) > -1 )
								fieldName = fieldName.Substring( 0, fieldName.IndexOf( "." ) );
							tableDisplayFieldPairs[fieldMetadataManager.LinkEntityTable.ToString()].Add( fieldName );
							tableFieldMetadataPairs[fieldMetadataManager.LinkEntityTable.ToString()].Add( fieldMetadataManager );
						}
					}
				}

				int tableCount = 0;
				string joinClause;
				string temporaryVariablesContent;
				string cleanupVariablesContent;
				foreach( string tableName in tableDisplayFieldPairs.Keys )
				{
					// tableCount numbers the linked tables 0, 1, 2 in dictionary order, and
					// incrementStep and the selection condition are passed through for the
					// generated expressions.
					VersatileLookupHelper.GetExpressionsForSweep( tableFieldMetadataPairs[tableName].ToArray(), _dataDirectoryInfo,
																 _entity.MappingName, tableDisplayFieldPairs[tableName].ToArray(),
																 tableCount++, incrementStep, recordSelectionCondition,
																 out joinClause, out temporaryVariablesContent, out cleanupVariablesContent );
					_entity.Query.AddJoinClause( joinClause );
					_entity.Query.AddCreateTemporaryVariablesClause( temporaryVariablesContent );
					_entity.Query.AddCleanupTemporaryVariablesClause( cleanupVariablesContent );
				}
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Returns false when no entity can be created, otherwise the result of GetRecordsForSweep.
		/// The lookup clauses get the same selection condition for startingId, so they match the
		/// batch that is fetched.
		/// </summary>
		public bool LoadRecords( int startingId, int increment )
		{
			_entity = CreateMainEntity();
			if( _entity == null )
			{
				return false;
			}
			UpdateEntityForVersatileLookupData( increment, ( (IFullTextSearchSupport)_entity ).GetRecordSelectionCondition( startingId ) );
			return ( (IFullTextSearchSupport)_entity ).GetRecordsForSweep( startingId, increment );
		}

		/// <summary>
		/// Multrel entities come from the supplemental factory keyed by the parent table, and all
		/// others from the entity factory. The connection string is chosen by the entity's
		/// MappingName. _mainIdFieldName is filled from TagKeyField only while it is still empty.
		/// </summary>
		private BusinessEntity CreateMainEntity()
		{
			BusinessEntity entity;
			if( _entityTableName == EntityTableNames.Multrel )
			{
				entity = SupplementalDataFactory.Create( _parentTableName, _dataDirectoryInfo );
			}
			else
			{
				entity = EntityFactory.CreateNewEntity( _entityTableName );
			}
			if( entity != null )
			{
				entity.ConnectionString = _dataDirectoryInfo.ConnectionStrings[entity.MappingName];

				if( RedString.Empty( _mainIdFieldName ) )
				{
					_mainIdFieldName = ( (ITagKey)entity ).TagKeyField;
				}

				// Only these listed entity types receive the DataDirectoryInfo; any other entity
				// is returned without it.
				if( entity is ObjectsData )
					( (ObjectsData)entity ).DataDirectoryInfo = _dataDirectoryInfo;

				if( entity is GroupData )
					( (GroupData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is SeriesData )
					( (SeriesData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is FileUnitData )
					( (FileUnitData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is BiblioData )
					( (BiblioData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is LibraryData )
					( (LibraryData)entity ).DataDirectoryInfo = _dataDirectoryInfo;

				if( entity is Archeology.ArcobjectsData )
					( (Archeology.ArcobjectsData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is Archeology.ArtifactData )
					( (Archeology.ArtifactData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is Archeology.ContextData )
					( (Archeology.ContextData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is Archeology.MstrcxtData )
					( (Archeology.MstrcxtData)entity ).DataDirectoryInfo = _dataDirectoryInfo;
				if( entity is SiteData )
					( (SiteData)entity ).DataDirectoryInfo = _dataDirectoryInfo;


			}
			return entity;
		}

		/// <summary>
		/// Returns every view row whose main ID equals mainId, so one ID can yield several rows; an
		/// absent entity or an empty table yields an empty array.
		/// </summary>
		public DataRowView[] FindsRows( int mainId )
		{
			if( _entity == null )
				return new DataRowView[0];
			if( _entity.RowCount == 0 )
				return new DataRowView[0];
			else
			{
				AddSortKey();
				return Entity.DefaultView.FindRows( mainId );
			}
		}

		public void MoveToRecord( int mainId )
		{
			// Rewinding first leaves the entity at its first row when no row matches. This method
			// requires a loaded, non-null entity.
			_entity.Rewind();
			DataRow foundRow = FindDataRow( mainId );
			if( foundRow != null )
			{
				_entity.MoveToDataRow( foundRow );
			}
		}

		/// <summary>
		/// Returns null when the entity has no rows or no row has this main ID.
		/// </summary>
		private DataRow FindDataRow( int mainId )
		{
			if( AddSortKey() )
			{
				int index = _entity.DefaultView.Find( mainId );
				if( index > -1 )
				{
					return _entity.DefaultView[index].Row;
				}
				else return null;
			}
			else return null;
		}

		/// <summary>
		/// DataView.Find and FindRows search on the Sort column, so Sort must be the main ID field.
		/// It is assigned only when it differs, because setting Sort rebuilds the view's index.
		/// Returns false for an empty entity.
		/// </summary>
		private bool AddSortKey()
		{
			if( _entity.RowCount >= 1 )
			{
				if( _entity.DefaultView.Sort != _mainIdFieldName )
				{
					_entity.DefaultView.Sort = _mainIdFieldName;
				}
				return true;
			}
			else return false;
		}
	}
}
