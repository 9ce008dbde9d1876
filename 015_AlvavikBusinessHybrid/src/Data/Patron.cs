using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The patron table of circulation: name, primary (a1..a5, state, zip) and alternate address,
	/// phone, e-mail (patron_c1), type. The name and address forms below are what the circulation
	/// memos, reports and the web site print.
	/// </summary>
	public class Patron : _patron
	{
		public Patron()
		{
		}

		/// <summary>
		/// A patron over one row that is already loaded (a report's current row).
		/// </summary>
		public Patron(DataRow row)
		{
			this.DataTable = row.Table;
			this.DataRow = row;
		}

		public bool LoadByReadablePrimaryKey(string patronNumber)
		{
			Where.Patron_nbr.Value = patronNumber;
			Where.Patron_nbr.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByPatronNumbers(string[] patronNumbers)
		{
			// An empty list still loads, matching nothing, so callers get the table's columns.
			Where.Patron_nbr.Value = (patronNumbers == null || patronNumbers.Length == 0) ? "''" : RedString.GetInClause(patronNumbers);
			Where.Patron_nbr.Operator = WhereParameter.Operand.In;
			return Query.Load();
		}

		/// <summary>Last name, then first: "Smith, Ann".</summary>
		public string FullName
		{
			get { return JoinNonEmpty(", ", s_Patron_lst.Trim(), s_Patron_fst.Trim()); }
		}

		/// <summary>Prefix, first, last and suffix: "Dr. Ann Smith Jr.".</summary>
		public string FullNameFirstThenLast
		{
			get { return JoinNonEmpty(" ", s_Pat_prefix.Trim(), s_Patron_fst.Trim(), s_Patron_lst.Trim(), s_Patron_suffix.Trim()); }
		}

		/// <summary>The primary address on one line: lines, city, state and zip.</summary>
		public string FullAddress1
		{
			get
			{
				string cityStateZip = JoinNonEmpty(" ", JoinNonEmpty(", ", s_Patron_a5.Trim(), s_Pat_state.Trim()), s_Pat_zip.Trim());
				return JoinNonEmpty(", ", s_Patron_a1.Trim(), s_Patron_a2.Trim(), s_Patron_a3.Trim(), s_Patron_a4.Trim(), cityStateZip);
			}
		}

		/// <summary>Name and primary address as the lines of a mailing label.</summary>
		public string FullNameAndAddress
		{
			get { return JoinNonEmpty(Environment.NewLine, FullNameFirstThenLast, AddressLines()); }
		}

		/// <summary>Name, agency (company/division) and primary address as label lines.</summary>
		public string NameAgencyAndAddress
		{
			get { return JoinNonEmpty(Environment.NewLine, FullNameFirstThenLast, s_Patron_cmp.Trim(), AddressLines()); }
		}

		public string EmailAddress
		{
			get { return s_Patron_c1.Trim(); }
		}

		public bool HasValidEmailAddress
		{
			get { return Regex.IsMatch(EmailAddress, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"); }
		}

		/// <summary>
		/// Keeps the current primary address and phone in the "old address" field (user_4), newest
		/// first under today's date. Only the row in memory changes; the caller saves.
		/// </summary>
		public void LogAddress()
		{
			string entry = DateTime.Today.ToShortDateString() + ": " + JoinNonEmpty("; ", FullAddress1, s_Patron_pho.Trim());
			string old = s_User_4;
			s_User_4 = RedString.Empty(old) ? entry : entry + Environment.NewLine + old;
		}

		/// <summary>The type (patron_typ) of the patron with this number, "" when there is none.</summary>
		public static string GetPatronType(DataDirectoryInfo dataDirectoryInfo, string patronNumber)
		{
			Patron patron = new Patron();
			patron.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			if (!patron.LoadByReadablePrimaryKey(patronNumber) || patron.RowCount == 0)
				return "";
			return patron.s_Patron_typ.Trim();
		}

		/// <summary>The patron numbers of the given record ids.</summary>
		public static string[] GetPatronNumberArray(DataDirectoryInfo dataDirectoryInfo, int[] recordIds)
		{
			ArrayList numbers = new ArrayList();
			if (recordIds == null || recordIds.Length == 0)
				return new string[0];
			Patron patron = new Patron();
			patron.ConnectionString = dataDirectoryInfo.ConnectionStrings["patron"];
			patron.Where.Id.Value = RedString.GetInClause(recordIds);
			patron.Where.Id.Operator = WhereParameter.Operand.In;
			if (patron.Query.Load() && patron.RowCount > 0)
			{
				do
				{
					numbers.Add(patron.s_Patron_nbr);
				} while (patron.MoveNext());
			}
			return (string[])numbers.ToArray(typeof(string));
		}

		private string AddressLines()
		{
			string cityStateZip = JoinNonEmpty(" ", JoinNonEmpty(", ", s_Patron_a5.Trim(), s_Pat_state.Trim()), s_Pat_zip.Trim());
			return JoinNonEmpty(Environment.NewLine, s_Patron_a1.Trim(), s_Patron_a2.Trim(), s_Patron_a3.Trim(), s_Patron_a4.Trim(), cityStateZip);
		}

		private static string JoinNonEmpty(string separator, params string[] parts)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string part in parts)
			{
				if (part == null || part.Length == 0)
					continue;
				if (sb.Length > 0)
					sb.Append(separator);
				sb.Append(part);
			}
			return sb.ToString();
		}
	}
}
