using System;
using System.Data;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid.ACP
{
	/// <summary>
	/// The answer table of the ACP survey: one answer per park (acronym), facility (fackey) and
	/// question number (nr).
	/// </summary>
	public class AnswerData : _answer
	{
		public AnswerData()
		{
		}

		public bool LoadByAcronym(string acronym)
		{
			Where.Acronym.Value = acronym;
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>The answers of one facility of a park; an empty facility matches every facility.</summary>
		public bool LoadByAcronymAndFacility(string acronym, string facility)
		{
			if (RedString.Empty(facility))
				return LoadByAcronym(acronym);
			Where.Acronym.Value = acronym;
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			Where.Fackey.Value = Convert.ToInt32(facility.Trim());
			Where.Fackey.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>keys: acronym, facility key and question number (the last two optional).</summary>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			Where.Acronym.Value = keys[0];
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			if (keys.Length > 1 && keys[1] != null && !RedString.Empty(keys[1].ToString()))
			{
				Where.Fackey.Value = Convert.ToInt32(keys[1]);
				Where.Fackey.Operator = WhereParameter.Operand.Equal;
			}
			if (keys.Length > 2 && keys[2] != null)
			{
				Where.Nr.Value = keys[2].ToString();
				Where.Nr.Operator = WhereParameter.Operand.Equal;
			}
			return Query.Load();
		}

		/// <summary>Deletes the answers of the parks named in inClause (a quoted list as RedString.GetInClause makes it).</summary>
		public void DeleteWhereAcronymIn(string inClause)
		{
			AcpTools.DeleteWhereAcronymIn(this, Where.Acronym, inClause);
		}

		/// <summary>A filter on the answers of a park, and of one of its facilities when facility is given.</summary>
		public static Alvavik.BusinessHybrid.Filter GenerateFilterObject(string acronym, string facility, DataDirectoryInfo dataDirectoryInfo)
		{
			Alvavik.BusinessHybrid.Filter filter = Alvavik.BusinessHybrid.Filter.GenerateFilterObject("answer", "acronym", WhereParameter.Operand.Equal, acronym, dataDirectoryInfo);
			if (!RedString.Empty(facility))
				filter.AddWhereClause(new WhereClauseInfo("fackey", "answer", WhereParameter.Operand.Equal, WhereParameter.Conj.And, facility, ""));
			return filter;
		}
	}

	/// <summary>
	/// The cover table of the ACP survey: one cover sheet per park, with who completed the survey
	/// (comp1/compdt1, then comp2/compdt2).
	/// </summary>
	public class CoverData : _cover
	{
		public CoverData()
		{
		}

		public bool LoadByReadablePrimaryKey(string acronym)
		{
			Where.Acronym.Value = acronym;
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public void DeleteWhereAcronymIn(string inClause)
		{
			AcpTools.DeleteWhereAcronymIn(this, Where.Acronym, inClause);
		}

		/// <summary>
		/// Records on the park's cover sheet who completed answers and when: the first completer
		/// goes in comp1, anyone else in comp2; a completer already there gets the new date.
		/// Nothing happens when the park has no cover sheet.
		/// </summary>
		public static void VerifyCompletedBy(string connectionString, string acronym, string completedBy, DateTime date)
		{
			CoverData cover = new CoverData();
			cover.ConnectionString = connectionString;
			if (!cover.LoadByReadablePrimaryKey(acronym) || cover.RowCount == 0)
				return;
			string who = completedBy.Trim();
			if (RedString.Empty(cover.s_Comp1) || string.Compare(cover.s_Comp1.Trim(), who, true) == 0)
			{
				cover.Comp1 = who;
				cover.Compdt1 = date;
			}
			else
			{
				cover.Comp2 = who;
				cover.Compdt2 = date;
			}
			cover.Save();
		}
	}

	/// <summary>
	/// The facility table of the ACP survey: the facilities of a park, numbered per park by fackey.
	/// </summary>
	public class FacilityData : _facility
	{
		public FacilityData()
		{
		}

		public bool LoadByReadablePrimaryKey(string acronym, int facilityKey)
		{
			Where.Acronym.Value = acronym;
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			Where.Fackey.Value = facilityKey;
			Where.Fackey.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		/// <summary>keys: acronym and facility key.</summary>
		public bool LoadByReadableKeyArray(object[] keys)
		{
			if (keys.Length > 1 && keys[1] != null && !RedString.Empty(keys[1].ToString()))
				return LoadByReadablePrimaryKey(keys[0] as string, Convert.ToInt32(keys[1]));
			Where.Acronym.Value = keys[0];
			Where.Acronym.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public void DeleteWhereAcronymIn(string inClause)
		{
			AcpTools.DeleteWhereAcronymIn(this, Where.Acronym, inClause);
		}

		/// <summary>The next facility key of a park: one more than its highest, 1 for its first.</summary>
		public static int GetNextFacilityKey(DataDirectoryInfo dataDirectoryInfo, string acronym)
		{
			FacilityData facility = new FacilityData();
			facility.ConnectionString = dataDirectoryInfo.ConnectionStrings[facility.MappingName];
			facility.Where.Acronym.Value = acronym;
			facility.Where.Acronym.Operator = WhereParameter.Operand.Equal;
			int highest = 0;
			if (facility.Query.Load())
			{
				do
				{
					if (!facility.IsColumnNull(ColumnNames.Fackey) && facility.Fackey > highest)
						highest = facility.Fackey;
				} while (facility.MoveNext());
			}
			return highest + 1;
		}
	}

	internal static class AcpTools
	{
		/// <summary>Loads the rows whose acronym is in inClause and deletes them.</summary>
		internal static void DeleteWhereAcronymIn(BusinessEntity entity, WhereParameter acronym, string inClause)
		{
			if (RedString.Empty(inClause))
				return;
			acronym.Value = inClause;
			acronym.Operator = WhereParameter.Operand.In;
			if (entity.Query.Load())
			{
				entity.DeleteAll();
				entity.Save();
			}
		}
	}
}
