/*
 * Presents supplemental definitions without their stored "SN_" prefix, maps the name to
 * StandardSupps, and loads rows sorted by type_nbr.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

using NetSpell.SpellChecker;

using Alvavik.CommonHybrid;


namespace Alvavik.BusinessHybrid
{
  public class Supp2Metadata : _suppdefs
  {
	public StandardSupps StandardSupp
	{
		get
		{
			try
			{
				return (StandardSupps)Enum.Parse(typeof(StandardSupps), Supp_name, true);
			}
			catch { }
			// Any name that Enum.Parse rejects falls back to Undefined.
			return StandardSupps.Undefined;
		}
	}

	public override string Supp_name
	{
		get
		{
			return base.Supp_name.Substring("SN_".Length);
		}
		set
		{
			// Adds the prefix only when it is missing, so "SN_X" and "X" both store "SN_X".
			if (value.StartsWith("SN_"))
				base.Supp_name = value;	
			else
				base.Supp_name = "SN_"+value;
		}
	}

	public void LoadByDirectoryName(string directoryName)
	{
		Query.AddOrderBy("type_nbr", MyGeneration.dOOdads.WhereParameter.Dir.ASC);
		Query.Load();
	}
  }
}
