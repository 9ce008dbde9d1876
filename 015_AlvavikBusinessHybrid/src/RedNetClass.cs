/*
 * Loads the lexicon class table into a filtered view and looks up its rows by abbreviation or
 * class name. One of the two Load methods must run first, since every lookup reads the netClass
 * field they set. Each lookup sets the view's sort to its key column, because FindRows searches on
 * the sort key, and then restores the previous sort. Searches see only rows that pass the current
 * RowFilter, so a lexicon hidden by the filter is reported as not found.
 */
using System;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.BusinessHybrid 
{
	public class RedNetClass
	{
		public RedNetClass()
		{
		}

		private Alvavik.BusinessHybrid.Lexicon.NetClass netClass;

		public void LoadNetClass()
		{
			netClass = new Alvavik.BusinessHybrid.Lexicon.NetClass();		//load the class options
			netClass.LoadAll();
			// Hides lexicons that are not installed, so lookups treat them as absent.
			netClass.DefaultView.RowFilter = GetRowFilterForClasses();
		}
		public void LoadNetClassObjNameOnly(string objNameFilter)
		{
			string FilterString = "";

			// The caller's text becomes the whole RowFilter, with no installed-lexicon exclusions
			// added.
			FilterString =((objNameFilter));
			netClass = new Alvavik.BusinessHybrid.Lexicon.NetClass();		//load the class options
			netClass.LoadAll();
			netClass.DefaultView.RowFilter = FilterString;
		}
		/// <summary>
		/// Each of the four lexicon flags missing from InstalledItems adds an exclusion on the ab
		/// column, with NM3 excluding 'nmx'; with all four installed the result is empty, so
		/// nothing is filtered.
		/// </summary>
		public static string GetRowFilterForClasses()
		{
			string FilterString = "";
			if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NOM) == 0)
				FilterString = "ab <> 'nom' and ";
			if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_AAT) == 0)
				FilterString += "ab <> 'aat' and ";
			if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_HCO) == 0)
				FilterString += "ab <> 'hco' and ";
			if ((SystemOptions.Instance.InstalledItems & MasterInstallItems.Lexicon_NM3) == 0)
				FilterString += "ab <> 'nmx'" ;

			// Removes a trailing 'and ': with only AAT missing, "ab <> 'aat' and " becomes "ab <>
			// 'aat' ". When NM3 is missing the text ends with the 'nmx' clause and nothing is
			// trimmed.
			if (FilterString.EndsWith("and "))
				FilterString = FilterString.Substring(0,FilterString.Length-4);
			
			return FilterString;
		}
		public static string GetRowFilterForClassesforObjName()
		{
			string FilterString = "";

			if (FilterString.EndsWith("and "))
				FilterString = FilterString.Substring(0,FilterString.Length-4);
			
			return FilterString;
		}


		/// <summary>
		/// Gives the class_name of the first matching row, or an empty string when no ab matches.
		/// </summary>
		public string  GetLexiconName(string Abbrev)
		{
            string ln = "";
			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "ab";
			
			System.Data.DataRowView[] drv = netClass.DefaultView.FindRows(Abbrev); 
			if (drv.Length > 0)	//if found, get the entry
				ln = drv[0]["class_name"].ToString();	
			netClass.DefaultView.Sort = savedSort;

			return ln;
		}

		public int  GetLexiconNbr(string LexiconName)
		{
			int classId = 0;

			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "class_name";
			System.Data.DataRowView[] drv = netClass.DefaultView.FindRows(LexiconName); 
			if (drv.Length > 0)	//if found, get the entry
				classId = System.Convert.ToInt32(drv[0]["class_id"]);
			netClass.DefaultView.Sort = savedSort;
			return classId;
		}
		public string  GetLexiconAbbrev(string LexiconName)
		{
            string ab = "";

			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "class_name";
			System.Data.DataRowView[] drv = netClass.DefaultView.FindRows(LexiconName); 
			if (drv.Length > 0)	//if found, get the entry
				ab = drv[0]["ab"].ToString().Trim();
			netClass.DefaultView.Sort = savedSort;
			return ab;
		}

		public string  GetLexiconTopTerm(string LexiconName)
		{
            string tp = "";

			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "class_name";

			System.Data.DataRowView [] drv = netClass.DefaultView.FindRows(LexiconName); 
			if (drv.Length > 0)	//if found, get the entry
                tp = drv[0]["toplevelterm"].ToString().Trim();
			netClass.DefaultView.Sort = savedSort;
			return tp;
		}

		public int  GetLexiconTopTermID(string LexiconName)
		{
            int tp = 0;

			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "class_name";
			
			System.Data.DataRowView[] drv = netClass.DefaultView.FindRows(LexiconName); 
			// A DBNull or non-numeric toplevelid makes Convert throw, and the empty catch leaves
			// the result at 0.
			if (drv.Length > 0 && drv[0]["toplevelid"] != null)	//if found, get the entry
				try
				{
                    tp = System.Convert.ToInt32(drv[0]["toplevelid"]);
				}
				catch{}

			netClass.DefaultView.Sort = savedSort;
			return tp;
		}

		public bool  IsLocked(string LexiconAbbrev)
		{
            bool tp = false;

			string savedSort = netClass.DefaultView.Sort;
			netClass.DefaultView.Sort = "ab";

            System.Data.DataRowView[] drv = netClass.DefaultView.FindRows(LexiconAbbrev);
            if (drv.Length > 0 && (bool)drv[0]["locked"] == true)	//if found, get the entry
				tp = true;
			netClass.DefaultView.Sort = savedSort;
			return tp;
		}

	}
}
