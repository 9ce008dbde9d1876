using System;
using System.Data;
using System.Collections;

using MyGeneration.dOOdads;

using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.BusinessHybrid.Lexicon;
using Alvavik.BusinessHybrid.Interfaces;
using System.Collections.Specialized;

namespace Alvavik.BusinessHybrid.Entities
{
	#region Class AuthoritiesEntities
	///<summary>
	///
	///	Use this class when working with <see cref="AuthoritiesData"/>,
	///	<see cref="ObjectPropertiesData"/>, and any other tables in the search module
	///	(e.g. "supplementals")
	///
	///</summary>

	public class AuthoritiesEntities : EntitiesInfo
	{
		#region Members
		public const string DefaultBrowseTermDelimiter = "  ";
		public static Hashtable RecordTypeLookup = null;	//initialized when RecordType requested

		#endregion Members
		#region Public Properties

		/// <summary>
		/// This value is NOT stored in a field!
		/// We use the current objets term to create a new one to use
		/// NOTE:  Do NOT call unless data has been read from an entity!
		/// </summary>
		public MarcTools.ValidTags ValidTagsEnum
		{
			get
			{
				// Falls back to main/added entry plus subject when the entity has no data to
				// answer from.
				try
				{
					return AuthoritiesEntity.ValidTagsEnum;
				}
				catch
				{
					return MarcTools.ValidTags.MainOrAddedEntry | MarcTools.ValidTags.Subject;
				}
			}
		}


		public override bool SupportsMARC
		{
			get { return true; }
		}

		public static StringCollection RecordTypeFields()
		{
			StringCollection fields = new StringCollection();
			fields.Add("TermType");
			return fields;
		}

		public static string GetRecordType(DataDirectoryInfo dataDirectoryInfo, string termType, string connectionString)
		{
			// Unlike the library lookup, term type is used as stored, only trimmed, with no
			// database lookup.
			if (termType == null || termType.Trim() == string.Empty)
				return "Blank";
			return termType.Trim();
		}

		public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
		{
			// Can return null or an empty TermType for a loaded row. "Blank" is only used when no
			// row is present.
			if (AuthoritiesEntity.RowCount > 0 || AuthoritiesEntity.RowState() == DataRowState.Added)
				return AuthoritiesEntity.s_TermType;
			return "Blank";
		}

		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			return AuthoritiesEntity.LoadByReadablePrimaryKey(readablePrimaryKey);
		}

		public override bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			// Authorities never carry supplementals, whatever the directory says.
			return false;
		}

		public override bool SupportsTableSharing
		{
			get { return true; }
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Authorities; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.Authorities; }
		}

		public override string PrimaryKeyColumn
		{
			get { return "record_id"; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "Term"; }
		}

		public override string CommonViewNameColumn
		{
			get { return "Term"; }
		}

		public override string CommonViewDescriptionColumn
		{
			get { return "MARCTagsCode"; }
		}

		public override bool SupportsImages
		{
			get { return false; }
		}

		/// <summary>
		/// The <see cref="AuthoritiesData"/> object you can use for accessing the MasterEntity
		/// in your code. Generally, the master entity is the entity you're asking this
		/// class to work upon.
		/// You never need to call the generic <see cref="BusinessEntity"/>'s AcceptChanges() or Load().
		/// You can always use this class's version of those methods instead.
		/// </summary>
		public AuthoritiesData AuthoritiesEntity
		{
			get { return (AuthoritiesData)MasterEntity; }
			set { MasterEntity = value; }
		}
		#endregion

		#region Public Methods

		public AuthoritiesEntities()
		{
			this.TagKeyField = "record_id";
		}

		protected override BusinessEntity CreateMasterEntity()
		{
			//in the search db, Authorities is our Master table to edit
			return new AuthoritiesData();
		}

		protected override BusinessEntity CreateMasterView()
		{
			//in the search db, Authorities is our view table to read only
			return new AuthoritiesData();
		}
		#endregion

		#region Loading data

		public override void LoadByPrimaryKey(object primaryKey)
		{
			AuthoritiesEntity.LoadByPrimaryKey((int)primaryKey);
		}
		#endregion

		public override string GetCaptionSummary(DataRow row)
		{
			try { return (string)row["Term"]; }
			catch { return ""; }
		}

		/// <summary>
		/// Examine a field and determine a single string to be used as a view column.
		/// Typically I call this a "Browse term", but any string is allowed.
		/// This method only handles some types of fields, though.  Other fields are handled by subclasses;
		/// e.g. ArchivesBrowseTermHandler.
		/// If asked for a browse term a field type we don't yet recognize, we'l give what we can-
		/// typically we'll take the first subfield, which is usually the description.
		/// </summary>
		/// <param name="fieldName">
		/// Likely the field (column) name from the database.  However, if the field has subprefields
		/// and a parent matches this fieldName, we rename the fieldName for our searches.
		/// </param>
		/// <param name="redFieldValue">
		/// Any memo (red) data typically makes this coversion
		/// </param>
		/// <returns></returns>
		public static string GetBrowseTerm(DataDirectoryInfo dataDirectoryInfo, string fieldName, string redFieldValue)
		{
			// Field names match case-insensitively. A null name throws NullReferenceException.
			switch (fieldName.ToLower())
			{
				case "personalname":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.PersonalNameEntry, redFieldValue);

				}
				case "corporatename":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.CorporateNameEntry, redFieldValue);
				}
				case "meetingname":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.MeetingNameEntry, redFieldValue);
				}
				case "uniformtitle":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.UniformTitle, redFieldValue);
				}
				case "topicterm":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.TopicalTermSubject, redFieldValue);
				}
				case "geographicterm":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.GeographicTerm, redFieldValue);
				}
				case "genreform":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.GenreSubject, redFieldValue);
				}
				case "occupation":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.Occupation, redFieldValue);
				}
				case "function":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.Function, redFieldValue);
				}
				case "subdivision":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.Subdivision, redFieldValue);
				}
				case "otherterm":
				{
					return GetBrowseTerm(dataDirectoryInfo, fieldName, MarcTools.ArchivesEntries.Other, redFieldValue);
				}
			}
			// Unrecognised fields fall back to subfield 0 of the memo value.
			return FormattedMemoTools.GetSubFieldValue(redFieldValue, 0);
		}

		private static string GetBrowseTerm(DataDirectoryInfo dataDirectoryInfo, string fieldName, decimal marcxrefOrder, string redFieldValue)
		{
			// The lookup runs against the directory redirected for "authorities", not the caller's
			// own, so the xref table comes from the authorities database.
			dataDirectoryInfo = dataDirectoryInfo.Redirects["authorities"];
			MarcxrefData marcxrefInfo = new MarcxrefData();
			marcxrefInfo.ConnectionString = dataDirectoryInfo.ConnectionString;
			// A missing xref row for this order falls back to subfield 0, just like an unknown
			// field.
			if (marcxrefInfo.GetMarcxrefByOrder(EntityTableNames.Authorities.ToString(), marcxrefOrder))
				return MarcTools.CombineStrings(dataDirectoryInfo, marcxrefInfo, marcxrefInfo.s_Exp_calc, 0, redFieldValue);
			// No Marcxref Table
			return FormattedMemoTools.GetSubFieldValue(redFieldValue, 0);
		}
	}
	#endregion
}
