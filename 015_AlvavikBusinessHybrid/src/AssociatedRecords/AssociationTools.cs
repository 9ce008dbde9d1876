/*
 * Links records to association ids in two places: a row in the association table held by
 * AssocRecsEntities and, for entities implementing IAssociationSupportedEntity, a
 * semicolon-delimited id string kept on the record itself. Adding and removing go through
 * AssocRecsEntities first and then update the entity's own string when the entity supports it. The
 * string helpers parse and rebuild that delimited list. The directory list narrows system metadata
 * down to the collection styles accepted for associations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid.AssociatedRecords {
	public static class AssociationTools {
		#region Class Member Declarations
		private const Char DELIMITER = ';';
		/// <summary>
		/// Collection styles whose directories may take part in associations; filled once by the
		/// static constructor and read by DirectoriesAvailableForAssociation.
		/// </summary>
		private static List<ECollectionStyle> _supportedCollectionStyles;
		#endregion

		#region Constructors
		static AssociationTools() {
			// define the types of directories that we will allow associations from 
			_supportedCollectionStyles = new List<ECollectionStyle>();
			// art
			_supportedCollectionStyles.Add( ECollectionStyle.Art );
			// archives
			_supportedCollectionStyles.Add( ECollectionStyle.Archives );
			// archeology
			_supportedCollectionStyles.Add( ECollectionStyle.Archeology );
			// cultural resources
			_supportedCollectionStyles.Add( ECollectionStyle.CulturalResources );
			// natural history
			_supportedCollectionStyles.Add( ECollectionStyle.NaturalHistory );
			// library
			_supportedCollectionStyles.Add( ECollectionStyle.Library );
			// item level archives
			_supportedCollectionStyles.Add( ECollectionStyle.ItemLevelArchives );
			// accessories
			_supportedCollectionStyles.Add( ECollectionStyle.Accessories );
			// shared
			_supportedCollectionStyles.Add( ECollectionStyle.Shared );
		}
		#endregion

		#region Static Methods
		/// <summary>
		/// Splits on ';' and keeps only the pieces that parse as int, so "4;x;9;" gives [4, 9]. The
		/// empty piece after a trailing delimiter and any non-numeric text are dropped, and
		/// duplicates are kept. The input must not be null, since Split is called on it directly.
		/// </summary>
		public static int[] ParseAssociationIds( string assocIds ) {
			List<int> idList = new List<int>();

			int id;
			foreach( string idString in assocIds.Split( DELIMITER ) ) {
				if( int.TryParse( idString, out id ) ) {
					idList.Add( id );
				}
			}

			return idList.ToArray();
		}

		/// <summary>
		/// Builds a fresh array on every read, in the caption-sorted order of the system metadata
		/// list, holding only directories whose style is in _supportedCollectionStyles.
		/// </summary>
		public static DataDirectoryInfo[] DirectoriesAvailableForAssociation {
			get {
				List<DataDirectoryInfo> result = new List<DataDirectoryInfo>();
				foreach( DataDirectoryInfo info in SystemMetadata.Instance.DirectoriesCaptionSortedList.Values ) {
					if( _supportedCollectionStyles.Contains( info.CollectionStyle ) ) {
						result.Add( info );
					}
				}

				return result.ToArray();
			}
		}
        /// <summary>
        /// The association row is added before the interface check, so it is written even when the
        /// method returns false because the record keeps no association string of its own.
        /// </summary>
        public static bool AssociateRecord(EntitiesInfo recordInfo, DataDirectoryInfo recordDataDirectory, int associationId)
        {
            AssocRecsEntities assocRecs = new AssocRecsEntities();
            assocRecs.AddAssociation(recordDataDirectory.Name, recordInfo.MasterEntityTableName, (int)recordInfo.PrimaryKeyValue, associationId);

			bool success = true;

			IAssociationSupportedEntity assocSupported = recordInfo as IAssociationSupportedEntity; 

			if( object.ReferenceEquals(assocSupported, null ) ) {
				success = false;
			}
			else {
				assocSupported.AssociateWith( associationId );
			}

			return success;
        }
		/// <summary>
		/// Appends the id plus a trailing delimiter only if the id is not already present. For
		/// example, "3;7;" with 9 gives "3;7;9;", while 7 returns the input unchanged.
		/// </summary>
		public static string UpdateAssociationStringWithNewAssociation( string associationString, int associationId ) {
			string resultString = associationString;
			List<int> idList = new List<int>( ParseAssociationIds( associationString ) );

			if( !idList.Contains( associationId ) ) {
				resultString = resultString + associationId.ToString() + AssociationTools.DELIMITER;
			}

			return resultString;
		}
		/// <summary>
		/// Rebuilds the string from the parsed ids, so unparsable pieces vanish and every kept id
		/// ends with ';'. For example, "3;7;9;" without 7 gives "3;9;", and removing the only id
		/// gives "".
		/// </summary>
		public static string RemoveAssociationFromAssociationString( string associationString, int associationId ) {
			string resultString = "";

			List<int> idList = new List<int>( ParseAssociationIds( associationString ) );
			foreach( int id in idList ) {
				if( id != associationId ) {
					resultString = resultString + id.ToString() + AssociationTools.DELIMITER;
				}
			}

			return resultString;
		}
		/// <summary>
		/// Reads the association row before deleting it, because its directory, table, record and
		/// association ids are needed to load the linked entity and clear the id from its string.
		/// The table name is trimmed before it serves as the factory and connection-string key.
		/// </summary>
		public static void RemoveAssociation( int assocRecId ) {
			AssocRecsEntities assoc = new AssocRecsEntities();
			DataRow tmp = assoc.LoadAssociatedRecord( assocRecId );
			DataDirectoryInfo dataDirInfo = SystemMetadata.Instance.GetDataDirectoryInfo( (string)tmp[ "Directory_name" ] );

			String tableName = (string)tmp[ "Table_name" ];
			tableName = tableName.Trim();
			EntitiesInfo tmpE = EntitiesInfoFactory.CreateEntitiesInfo( tableName );
			tmpE.ConnectionString = dataDirInfo.ConnectionStrings[ tableName ];
            
			tmpE.LoadByPrimaryKey( tmp["Record_id"] );
			IAssociationSupportedEntity assocSupp = tmpE as IAssociationSupportedEntity;
			if( !object.ReferenceEquals( assocSupp, null ) ) {
				assocSupp.RemoveAssociation( (int)tmp["Assoc_id"] );
			}

			assoc.RemoveAssociation( assocRecId );

		}
		/// <summary>
		/// Removes by directory, table, primary key and association id rather than by association
		/// row id, then clears the id from the entity's string when that is supported.
		/// </summary>
		public static void RemoveAssociation( DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entitiesInfo, int assocId ) {
			AssocRecsEntities assocRecs = new AssocRecsEntities();
			assocRecs.RemoveAssociation( dataDirectoryInfo.Name, entitiesInfo.MasterEntityTableName, (int)entitiesInfo.PrimaryKeyValue, assocId );

			// remove this record from the entity's association string
			IAssociationSupportedEntity assocSupported = entitiesInfo as IAssociationSupportedEntity;
			if( !object.ReferenceEquals( assocSupported, null ) ) {
				assocSupported.RemoveAssociation( assocId );
			}
		}


		#endregion
	}
}
