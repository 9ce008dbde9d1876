/*
 * Reads the rows from the base class's LoadAll, trims each Noword value, sorts them alphabetically
 * and keeps the sorted list in a static cache that every later call returns.
 */
using System;
using System.Collections;
using System.Data;

namespace Alvavik.BusinessHybrid
{
	public class ExcludedWords : _noword
	{
		static protected ArrayList cachedNoWordArray;
		
		public ExcludedWords()
		{
		}

		public DataRow CurrentDataRow {
			get {
				return DataRow;
			}
			set { 
				DataRow = value;
            }
		}

    public static ArrayList GetSortedArrayList()
    {
      // The list is built on the first call only, so rows added after that are not returned.
      if (cachedNoWordArray == null)
      {

        ArrayList words = new ArrayList();
        ExcludedWords ew = new ExcludedWords();
        ew.LoadAll();
        ew.Rewind();
        if (ew.RowCount > 0)
        {
          do
          {
            words.Add(ew.Noword.Trim());
          } while (ew.MoveNext());
        }
        words.Sort(); //now alphabetized
        cachedNoWordArray = words;
      }
      return cachedNoWordArray;
    }
	}
}
