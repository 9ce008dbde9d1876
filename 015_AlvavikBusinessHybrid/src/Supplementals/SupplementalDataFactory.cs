using System;

using Alvavik.CommonHybrid;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.Supplementals
{
	/// <summary>
	/// BusinessHybrid is neutral with regards to all these data tables.
	/// Because business rules are constantly changing, and new data is 
	/// being added all the time, really SupplementalDataFactory should
	/// be in the calling part of your stream.
	/// </summary>
	public class SupplementalDataFactory
	{
		/// <summary>
		/// Any name that does not parse, or that makes the other overload throw, returns null
		/// instead of an exception. Letter case is ignored.
		/// </summary>
		public static SupplementalDataBase Create(string tableName, DataDirectoryInfo dataDirectoryInfo)
		{
		    try
			{
				EntityTableNames enTableName = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), tableName, true );
				return SupplementalDataFactory.Create(enTableName, dataDirectoryInfo);
			}
			catch
			{
			}
			return null;
		}

		public static SupplementalDataBase Create(EntityTableNames tableName, DataDirectoryInfo dataDirectoryInfo)
		{
			switch (tableName)
			{
				// Objects and Library share the same supplemental handler, which is given the
				// table name.
				case EntityTableNames.Objects:
				case EntityTableNames.Library:
					return new SupplementalData(tableName);
				case EntityTableNames.Group:
					return new SupplementalDataGroup(tableName);
				case EntityTableNames.Series:
					return new SupplementalDataSeries(tableName);
				case EntityTableNames.FileUnit:
					return new SupplementalDataFileUnit(tableName);
				case EntityTableNames.Biblio:
					return new SupplementalDataBiblio(tableName);
				case EntityTableNames.Site:
					// Site records get supplemental data only in an archeology collection; without
					// directory info the result is null.
					if (dataDirectoryInfo == null || dataDirectoryInfo.CollectionStyle != ECollectionStyle.Archeology)
					{
						return null;
					}
					return new SupplementalDataSite(tableName);
				case EntityTableNames.Mstrcxt:
					return new SupplementalDataMasterContext(tableName);
				case EntityTableNames.Context:
					return new SupplementalDataContext(tableName);
				case EntityTableNames.Artifact:
					return new SupplementalDataArtifact(tableName);
				case EntityTableNames.Arcobjects:
					return new SupplementalDataArcObjects(tableName);
				// Callers must allow for null, both here and for unknown names.
				default:
					return null;
			}		
		}
	}
}
