/*
 * Reads the index view rows for one table into a hashtable keyed by trimmed, lowercased view name,
 * then serves lookups by name or by display order. The three-argument Load resolves complex syntax
 * only after the plain load has refilled the table. Exceptions are swallowed, so Loaded is set
 * only after a complete read.
 */
using System;
using Alvavik.BusinessHybrid.Entities;
using System.Collections;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Summary description for IndexViewMetadata.
	/// </summary>
	public class IndexViewMetadata : Metadata
    {
		#region properties
		public Hashtable IndexViews
		{
			get{return this.indexViewHashtable;}
		}
		#endregion

		#region private member vars
		private Hashtable indexViewHashtable=new Hashtable();
		#endregion

		#region constructors
		public IndexViewMetadata()
		{
		}

		#endregion

		#region methods

		/// <summary>
		/// Normalizes the name the same way Load builds keys, so " Notes " finds key "notes"; an
		/// unknown name gives null.
		/// </summary>
		public IndexViewItem this[string viewName]
		{
			get
			{
				return (IndexViewItem)this.indexViewHashtable[viewName.Trim().ToLower()];
			}
		}

		/// <summary>
		/// Matches DisplayOrder, not position, by a linear scan; with duplicate orders the item
		/// returned depends on hashtable enumeration order.
		/// </summary>
		public IndexViewItem this[int id]
		{
			get
			{
				foreach(IndexViewItem indexViewItem in this.indexViewHashtable.Values)
				{
					if(indexViewItem.DisplayOrder==id)
						return indexViewItem;
				}
				return null;
			}
		}

		public void Load(string tableName, DataDirectoryInfo dataDirectoryInfo, TableFieldMetadata tableFieldMetadata)
		{
			this.Load(tableName, dataDirectoryInfo);
			foreach(DictionaryEntry et in this.IndexViews)
			{
				((IndexViewItem)et.Value).ResolveComplexSyntax(tableFieldMetadata);
			}
		}

		public void Load(string tableName, DataDirectoryInfo dataDirectoryInfo)
		{
			try
			{
				this.indexViewHashtable.Clear();
				IndexDescriptions indexDescriptions=new IndexDescriptions();
				indexDescriptions.DataDirectoryInfo=dataDirectoryInfo.Redirects[tableName];
				indexDescriptions.ConnectionString=dataDirectoryInfo.ConnectionStrings[tableName];
				
				indexDescriptions.GetByTableName(tableName);
				if(indexDescriptions.RowCount>0)
				{
					indexDescriptions.Rewind();
					do
					{
						IndexViewItem iv=indexDescriptions.GetIndexViewItem();
						// Names that are equal after trimming and lowercasing collide, and the
						// later row replaces the earlier one.
						this.indexViewHashtable[iv.ViewName.Trim().ToLower()]=iv;
					}
					while(indexDescriptions.MoveNext());
				}
				this.Loaded=true;
			}
			catch
			{
				
			}
		}
		#endregion
	}
}
