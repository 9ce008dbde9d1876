/*
 * Holds the supplemental types defined for one data directory, built from its metadata rows and
 * keyed in Types by type number. Lookups go either straight by type number or by scanning Types
 * for a matching standard supplemental string or enum value. GetSortedList orders the named types
 * by name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Alvavik.SystemFramework;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public class SupplementalsCollection
	{
        #region Indexors
        /// <summary>
        /// Direct Hashtable lookup by type number; an absent key returns null.
        /// </summary>
        public SupplementalType this[int type]
        {
            get
            {
                return (SupplementalType)Types[type];
            }
        }

        /// <summary>
        /// The argument is first normalised with GetStandardSuppAsKey and then compared against
        /// every type. The first match wins, and no match gives null.
        /// </summary>
        public SupplementalType this[string standardSupp]
        {
            get
            {
                string standardSuppAsKey = SupplementalMetadata.GetStandardSuppAsKey(standardSupp);
                foreach (DictionaryEntry tableDictionaryEntry in Types)
                {
                    if (((SupplementalType)tableDictionaryEntry.Value).StandardSuppString == standardSuppAsKey)
                    {
                        return (SupplementalType)tableDictionaryEntry.Value;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Undefined is refused by throwing inside the try. That case and any other failure are
        /// published through the exception manager and end in null, as does a miss.
        /// </summary>
        public SupplementalType this[StandardSupps supp]
        {
            get
            {
                try
                {
                    if (supp == StandardSupps.Undefined)
                    {
                        throw new Exception("Attempt to access supplemental type by StandardSupps.Undefined");
                    }
                    foreach (DictionaryEntry tableDictionaryEntry in Types)
                    {
                        if (((SupplementalType)tableDictionaryEntry.Value).StandardSuppEnum == supp)
                        {
                            return (SupplementalType)tableDictionaryEntry.Value;
                        }
                    }
                }
                catch (Exception exc)
                {
                    Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(exc);
                }
                return null;
            }
        }
        #endregion

        #region Class Member Declarations
        public Hashtable Types = new Hashtable();
		private SupplementalMetadata supplementalMetadata;
		#endregion

		#region Constructors
        public SupplementalsCollection(DataDirectoryInfo directory)
        {
            LoadSupplementalTypes(directory);
        }

        /// <summary>
        /// Keys are TypeName values, so the list comes back ordered by type name; types with an
        /// empty name are left out.
        /// </summary>
        public SortedList GetSortedList()
        {
            // want to return list in sorted order by name
            SortedList sortedList = new SortedList();

            // build the list
            foreach(DictionaryEntry tableDictionaryEntry in Types)
            {
				if( !RedString.Empty( ((SupplementalType)tableDictionaryEntry.Value).TypeName ) ) {
					// sorted list will throw exception for duplicate names
					sortedList.Add( ((SupplementalType)tableDictionaryEntry.Value).TypeName, tableDictionaryEntry.Value);    
				}
            }
            // return the sorted list
			return sortedList;
        }
		#endregion

		#region Loaders
		/// <summary>
		/// Creates one SupplementalType per metadata row, keyed by its type number, so a later row
		/// with the same number replaces the earlier one. Types is not cleared first, so a second
		/// call adds to the existing entries.
		/// </summary>
		public void LoadSupplementalTypes( DataDirectoryInfo directory ) {
			supplementalMetadata = new SupplementalMetadata();
			supplementalMetadata.LoadByDirectoryName( directory.Name );
			if( supplementalMetadata.RowCount > 0 ) {
				supplementalMetadata.Rewind();
				do {
					Types[ supplementalMetadata.Type_nbr ] = new SupplementalType( directory, supplementalMetadata );
				} while( supplementalMetadata.MoveNext() );
			}
		}
		#endregion
	}
}
