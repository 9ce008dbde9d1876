/*
 * Wraps the supplemental fields metadata so callers see supplement names without the "SN_" prefix
 * they are stored with. Supp_name strips the prefix on read and adds it on write, StandardSupp
 * parses the bare name, and LoadByDirectoryAndStandardSupp filters on the prefixed name ordered by
 * fld_rank.
 */
using System;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public class Supp2FieldsMetadata : _suppflds
	{
		public StandardSupps StandardSupp
		{
			get
			{
				try
				{
					return (StandardSupps)Enum.Parse(typeof(StandardSupps), this.Supp_name, true);
				}
				catch
				{
					return StandardSupps.Undefined;
				}
			}
		}

		public override string Supp_name
		{
			get
			{
				// The first three characters are always cut, so a stored "SN_Location" reads as
				// "Location".
				return base.Supp_name.Substring("SN_".Length);
			}
			set
			{
				// Both "Location" and "SN_Location" are stored as "SN_Location", so the prefix
				// never doubles.
				if (value.StartsWith("SN_"))
				{
					base.Supp_name = value;
				}
				else
				{
					base.Supp_name = "SN_" + value;
				}
			}
		}
		
		public void LoadByDirectoryAndStandardSupp(string directoryName, StandardSupps standardSupp)
		{
			this.Where.Supp_name.Value = "SN_" + standardSupp.ToString();
			this.Where.Supp_name.Operator = WhereParameter.Operand.Equal;
			this.Query.AddOrderBy("fld_rank", WhereParameter.Dir.ASC);
			this.Query.Load();
		}
	}
}
