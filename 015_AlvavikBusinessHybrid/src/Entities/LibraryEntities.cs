/*
 * Adapts the library catalogue table to the shared EntitiesInfo contract. It also acts as a
 * circulation item through ICirculatable and as a record that can carry associations. Record types
 * come from the Category column: each category is looked up in an authority table once and cached
 * in a static table shared by all instances. Each instance also remembers its last category so
 * that repeat calls skip even the cache. Before saving, the sortable author, title and call-number
 * fields are recomputed, and Categ_14 is filled from the holdings supplemental count or defaulted
 * to "1". Most members read the typed LibraryEntity wrapper around MasterEntity.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.AssociatedRecords;
using Alvavik.BusinessHybrid.Supplementals;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.BusinessHybrid.Entities
{
	#region Class LibraryEntities
	///<summary>
	///
	///	Use this class when working with <see cref="LibraryEntity"/> and any other tables in
	///	the library module (e.g. "supplementals")
	///
	///</summary>

	public class LibraryEntities : EntitiesInfo,
		ICirculatable,
		IAssociationSupportedEntity
	{
		#region Members

		/// <summary>
		/// Shared by every instance and keyed by trimmed, lowercased category. It is created lazily
		/// on first use, and nothing in this class clears it, so authority changes made after a
		/// category is cached are not seen.
		/// </summary>
		public static Hashtable RecordTypeLookup = null;	//initialized when RecordType requested
		/// <summary>
		/// Together with lastCategory, this field forms a per-instance cache for
		/// GetRecordType(DataDirectoryInfo). A null lastCategory means no row was loaded on the
		/// last call.
		/// </summary>
		private string lastRecordType;
		private string lastCategory;

		#endregion

		#region Public Properties

		public override bool LoadByReadablePrimaryKey(object readablePrimaryKey)
		{
			// The as-cast turns a non-string key into null instead of throwing.
			return LibraryEntity.LoadByReadablePrimaryKey(readablePrimaryKey as string);
		}

		public override bool SupportsMARC
		{
			get { return true; }
		}

		public static StringCollection RecordTypeFields()
		{
			StringCollection fields = new StringCollection();
			fields.Add("Category");
			return fields;
		}

		/// <summary>
		/// The connection string is used only when the category is not yet cached. Any exception,
		/// such as a Category field missing from the directory metadata, yields "Blank".
		/// </summary>
		public static string GetRecordType(DataDirectoryInfo directoryInfo, string category, string connectionString)
		{
			try
			{
				if (category == null)
					category = string.Empty;
				// Normalising before the lookup makes " Books " and "books" share a single cache
				// entry. A null category becomes the empty-string key.
				category = category.Trim().ToLower();

				if (RecordTypeLookup == null)
					RecordTypeLookup = new Hashtable();
				// A failed lookup stores nothing. The same unknown category therefore queries the
				// database again on every call and returns "Blank" each time.
				if (RecordTypeLookup[category] == null)
				{
					LookupData data = new LookupData();
					data.ConnectionString = connectionString;
					// The authority table to search comes from the default metadata of the Library
					// table's Category field in this directory.
					string authority = directoryInfo[EntityTableNames.Library.ToString()].FieldData["Category"].DefaultFieldMetadata.AuthorityTableKeyToUse;
					if (data.LoadByLookupKeyValue(authority, category))
						RecordTypeLookup[category] = data.GetArchivesTypeValue().Trim().ToLower();
				}
				string reqcordType = RecordTypeLookup[category] as string;
				return reqcordType == null ? "Blank" : reqcordType;
			}
			catch
			{
				return "Blank";
			}
		}

		public override string GetRecordType(DataDirectoryInfo DataDirectoryInfo)
		{
			// A loaded or newly added row is required; otherwise the instance cache is reset and
			// "Blank" is returned.
			if (LibraryEntity.RowCount > 0 || LibraryEntity.RowState() == DataRowState.Added)
			{
				// The comparison uses the raw category, before the static method trims and
				// lowercases it. So " Books" and "Books" count as different here, though the
				// second call is still served from the static cache.
				if (LibraryEntity.s_Category == lastCategory)
					return lastRecordType;

				lastCategory = LibraryEntity.s_Category;
				lastRecordType = GetRecordType(DataDirectoryInfo, LibraryEntity.s_Category, LibraryEntity.ConnectionString);
			}
			else
			{
				lastCategory = null;
				lastRecordType = "Blank";
			}
			return lastRecordType;
		}

		public override bool SupportsSupplementals(DataDirectoryInfo _directory)
		{
			return true;
		}

		public override EntityTableNames EntityTableName
		{
			get { return EntityTableNames.Library; }
		}

		public override ModuleNames ModuleName
		{
			get { return ModuleNames.Library; }
		}

		public override string PrimaryKeyColumn
		{
			get { return "Record_id"; }
		}

		public override string ReadablePrimaryKeyColumn
		{
			get { return "Callnbr"; }
		}

		public override string DraftRecordColumnName
		{
			get { return "RecStatus"; }
		}

		public override string ItemStatusColumnName
		{
			get { return "ItemStatus"; }
		}

		public override string CommonViewNameColumn
		{
			get { return "Author"; }
		}

		public override string CommonViewDescriptionColumn
		{
			get { return "Abstract"; }
		}

		public override string CommonViewDetailsColumn
		{
			get { return "Title"; }
		}

		public override string ImageLinkColumn
		{
			get { return "File_name"; }
		}

		public override bool SupportsImages
		{
			get { return true; }
		}

		/// <summary>
		/// The <see cref="LibraryData"/> object you can use for accessing the MasterEntity
		/// in your code. Generally, the master entity is the entity you're asking this
		/// class to work upon.
		/// You never need to call the generic <see cref="BusinessEntity"/>'s AcceptChanges() or Load().
		/// You can always use this class's version of those methods instead.
		/// </summary>
		public LibraryData LibraryEntity
		{
			get { return (LibraryData)MasterEntity; }
			set { MasterEntity = value; }
		}
		#endregion

		#region Public Methods

		public LibraryEntities()
		{
			this.TagKeyField = "Record_id";
		}

		/// <summary>
		/// The library module doesn't actually have data tables- just a view.  Therefore, our view is
		/// our master table
		/// (other versions use ObjectView, etc. as their views)
		/// </summary>
		/// <returns></returns>
		protected override BusinessEntity CreateMasterEntity()
		{
			return new LibraryData();
		}

		protected override BusinessEntity CreateMasterView()
		{
			return new LibraryData();
		}

		#endregion

		#region Loading data

		public override void LoadByPrimaryKey(object primaryKey)
		{
			LibraryEntity.LoadByPrimaryKey((int)primaryKey);
		}

		#endregion

		#region save

		public override void CustomModifyValuesBeforeSave(DataDirectoryInfo dataDirectoryInfo)
		{
			// The base adjustments run first, and then the sortable copies are rebuilt from the
			// current author, title and call number.
			base.CustomModifyValuesBeforeSave(dataDirectoryInfo);

			// 'Sortable' sort fields are called by name:'_xxx' in the DBF files
			LibraryEntity.Sortable3 = LibraryData.FormatAuthor(LibraryEntity.s_Author);
			LibraryEntity.Sortable2 = LibraryData.FormatTitle(LibraryEntity.s_Title);
			LibraryEntity.s_Sortable1 = LibraryData.FormatSortable1(LibraryEntity.s_Callnbr);

			// Categ_14 defaults to "1" only if it is empty, when the record has no id yet (null or
			// 0) or the directory has no holdings supplemental. Otherwise it is set to the
			// holdings count for this record, raised to at least 1. Example: zero holdings rows
			// gives "1", and three gives "3".
			if ((LibraryEntity.IsColumnNull("Record_id")) || LibraryEntity.Record_id == 0 ||
				dataDirectoryInfo.Supplementals[StandardSupps.Holdings] == null)
			{
				if (RedString.Empty(LibraryEntity.s_Categ_14))
					LibraryEntity.s_Categ_14 = "1";
			}
			else
			{
				// The factory supplies this entity's supplemental class, and its connection string
				// must be set before GetCount runs against it.
				SupplementalDataBase holdings = SupplementalDataFactory.Create(EntityTableName, dataDirectoryInfo);
				holdings.ConnectionString = dataDirectoryInfo.ConnectionString;
				int typenum = (dataDirectoryInfo.Supplementals[StandardSupps.Holdings].TypeNumber);
				int count = holdings.GetCount(LibraryEntity.Record_id, typenum);
				if (count < 1)	//should always be at least 1
					count = 1;
				LibraryEntity.s_Categ_14 = count.ToString();
			}
		}

		#endregion

		public override string GetCaptionSummary(DataRow row)
		{
			try { return (string)row["Callnbr"]; }
			catch { return ""; }
		}

		/// <summary>
		/// If any of the three columns is missing or null, the cast throws and the whole result is
		/// empty, not partial.
		/// </summary>
		public override string GetCaptionAndTitle(DataRow row)
		{
			try
			{
				return (string)row["Callnbr"]
				+ " (Title) " + (string)row["Title"]
				+ " (Author) " + (string)row["Author"];
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Returns false without deleting when no entity exists or no row is loaded. Otherwise it
		/// passes the loaded Record_id to the two-argument Delete overload.
		/// </summary>
		public override bool Delete(DataDirectoryInfo dataDirectoryInfo)
		{
			if (LibraryEntity == null)
				return false;
			if (LibraryEntity.RowCount < 1)	// not loaded
				return false;
			return this.Delete(dataDirectoryInfo, LibraryEntity.Record_id);
		}
		#region ICirculatable Members

		public string TitleColumn
		{
			get { return "Title"; }
		}

		public bool HasBarCodeColumn
		{
			get { return true; }
		}

		public string BarCodeColumn
		{
			get { return "Barcode"; }
		}

		public bool HasAuthorColumn
		{
			get { return true; }
		}

		public string AuthorColumn
		{
			get { return "Author"; }
		}

		public bool HasCircStatusColumn
		{
			get { return true; }
		}

		public string CircStatusColumn
		{
			get { return "Circ_status"; }
		}

		public string ItemNumber
		{
			// Reads from EntityForLoading rather than LibraryEntity, so that entity must be a
			// LibraryData or the cast throws.
			get { return ((LibraryData)EntityForLoading).s_Callnbr; }
		}

		public string CategoryColumn
		{
			get { return "Category"; }
		}

		public string DatesColumn
		{
			get { return "Pub_year"; }
		}

		public string LocationColumn
		{
			get { return "Location"; }
		}

		#endregion

		#region IAssociationSupportedEntity Members

		/// <summary>
		/// Rewrites the Assoc_id string with the new id inside an edit block, then calls Save on
		/// the entity at once. Each association change is therefore written immediately.
		/// </summary>
		void IAssociationSupportedEntity.AssociateWith(int associationId)
		{
			LibraryEntity.BeginEdit();
			LibraryEntity.Assoc_id = AssociationTools.UpdateAssociationStringWithNewAssociation(LibraryEntity.Assoc_id, associationId);
			LibraryEntity.EndEdit();
			LibraryEntity.Save();
		}

		string IAssociationSupportedEntity.Associations
		{
			get { return LibraryEntity.Assoc_id; }
		}

		/// <summary>
		/// Mirrors AssociateWith: the id is removed from Assoc_id, and the entity is saved straight
		/// away.
		/// </summary>
		void IAssociationSupportedEntity.RemoveAssociation(int associationId)
		{
			LibraryEntity.BeginEdit();
			LibraryEntity.Assoc_id = AssociationTools.RemoveAssociationFromAssociationString(LibraryEntity.Assoc_id, associationId);
			LibraryEntity.EndEdit();
			LibraryEntity.Save();
		}

		#endregion
	}
	#endregion
}
