using System;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The supplemental types (libtyp rows) a directory offers, by its customization and
	/// collection style, and the naming rules of the standard supplementals.
	/// </summary>
	public class SupplementalMetadata : _libtyp
	{
		public const string StandardSuppPrefix = "SN_";

		/// <summary>
		/// Loads the supplemental types of a directory, in type number order.
		/// </summary>
		public void LoadByDirectoryName(string directoryName)
		{
			EntityTools.UpdateWhereClauseForCustomization(this, SystemMetadata.Instance[directoryName]);
			this.Query.AddOrderBy(ColumnNames.Type_nbr, WhereParameter.Dir.ASC);
			this.Query.Load();
		}

		/// <summary>
		/// Loads the type of a directory that stands for one standard supplemental.
		/// </summary>
		public void LoadByStandardName(string directoryName, StandardSupps standardSupp)
		{
			this.LoadByDirectoryName(directoryName);
			this.Filter = ColumnNames.SnStandard + " = '" + standardSupp.ToString() + "' OR "
				+ ColumnNames.SnStandard + " = '" + StandardSuppPrefix + standardSupp.ToString() + "'";
		}

		/// <summary>
		/// Gives the type rows of this customization that stand for a standard supplemental, and
		/// have no SnStandard yet, the SN_ name their type name parses to. Rows whose name is no
		/// standard supplemental are left alone.
		/// </summary>
		public void PopulateDefaultSnStandard()
		{
			EntityTools.UpdateWhereClauseForCustomization(this, null);
			this.Query.Load();
			if (this.RowCount == 0)
				return;
			this.Rewind();
			do
			{
				object snStandard = this.GetColumn(ColumnNames.SnStandard);
				if (snStandard == null || snStandard is DBNull || snStandard.ToString().Trim().Length == 0)
				{
					StandardSupps supp = ParseStandardSupp(Convert.ToString(this.GetColumn(ColumnNames.Type_name)));
					if (supp != StandardSupps.Undefined)
						this.SetColumn(ColumnNames.SnStandard, StandardSuppPrefix + supp.ToString());
				}
			} while (this.MoveNext());
			this.Save();
		}

		/// <summary>
		/// Offers a new directory the standard supplementals of its customization: each type row
		/// with an SnStandard that neither applies to All styles nor lists the directory's
		/// collection style gets that style's two-letter code added to its CollectionStyles.
		/// </summary>
		public void AddEntriesforNewDirectory(DataDirectoryInfo directoryInfo)
		{
			string code = CollectionStyleItem.GetTwoLetterCode(directoryInfo.CollectionStyle);
			EntityTools.UpdateWhereClauseForCustomization(this, null);
			this.Query.Load();
			if (this.RowCount == 0)
				return;
			this.Rewind();
			do
			{
				string snStandard = Convert.ToString(this.GetColumn(ColumnNames.SnStandard)).Trim();
				string styles = Convert.ToString(this.GetColumn(ColumnNames.CollectionStyles)).Trim();
				if (snStandard.Length > 0 && string.Compare(styles, "All", true) != 0
					&& styles.ToUpper().IndexOf(code.ToUpper()) == -1)
					this.SetColumn(ColumnNames.CollectionStyles, styles.Length == 0 ? code : styles + "," + code);
			} while (this.MoveNext());
			this.Save();
		}

		/// <summary>
		/// The form standard supplemental names are compared in: without the SN_ prefix and
		/// surrounding blanks, upper case. Null gives an empty key.
		/// </summary>
		public static string GetStandardSuppAsKey(string standardSupp)
		{
			if (standardSupp == null)
				return string.Empty;
			string key = standardSupp.Trim();
			if (key.ToUpper().StartsWith(StandardSuppPrefix))
				key = key.Substring(StandardSuppPrefix.Length);
			return key.Trim().ToUpper();
		}

		/// <summary>
		/// The StandardSupps member a name stands for; Undefined for any other name.
		/// </summary>
		public static StandardSupps ParseStandardSupp(string standardSupp)
		{
			string key = GetStandardSuppAsKey(standardSupp);
			foreach (StandardSupps supp in Enum.GetValues(typeof(StandardSupps)))
			{
				if (supp.ToString().ToUpper() == key)
					return supp;
			}
			return StandardSupps.Undefined;
		}

		/// <summary>
		/// The module table whose records a standard supplemental links to (for instance the
		/// Conservation supplemental to the conservation records); Undefined when it links to
		/// none.
		/// </summary>
		public static string GetSubmoduleTable(StandardSupps standardSupp)
		{
			switch (standardSupp)
			{
				case StandardSupps.Conservation:
					return EntityTableNames.Conserv.ToString();
				case StandardSupps.Deaccess:
					return EntityTableNames.Deac.ToString();
				case StandardSupps.Exhibit:
					return EntityTableNames.Exhibt.ToString();
				case StandardSupps.LoansIn:
					return EntityTableNames.Oloanf.ToString();
				case StandardSupps.LoansOut:
					return EntityTableNames.Oloant.ToString();
				case StandardSupps.Maintenance:
					return EntityTableNames.Maint.ToString();
				case StandardSupps.Restrict:
					return EntityTableNames.Restrict.ToString();
				case StandardSupps.NAGPRA:
					return EntityTableNames.Nagpra.ToString();
				case StandardSupps.Accession:
					return EntityTableNames.Access.ToString();
				case StandardSupps.Gena:
					return EntityTableNames.Gena.ToString();
				case StandardSupps.Genb:
					return EntityTableNames.Genb.ToString();
				default:
					return EntityTableNames.Undefined.ToString();
			}
		}
	}
}
