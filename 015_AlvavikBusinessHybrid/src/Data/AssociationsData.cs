using System;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The Associations table: the named associations (assoc_id, association_name) that records
	/// can be linked to.
	/// </summary>
	public class AssociationsData : _Associations
	{
		public AssociationsData()
		{
		}

		/// <summary>Every association, by name.</summary>
		public bool LoadAllAssociations()
		{
			Query.AddOrderBy(ColumnNames.Association_name, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		/// <summary>The associations with these ids, by name; none for an empty list.</summary>
		public bool LoadAssociations(int[] assocIds)
		{
			Where.Assoc_id.Value = (assocIds == null || assocIds.Length == 0) ? "'-1'" : RedString.GetInClause(assocIds);
			Where.Assoc_id.Operator = WhereParameter.Operand.In;
			Query.AddOrderBy(ColumnNames.Association_name, WhereParameter.Dir.ASC);
			return Query.Load();
		}

		public bool LoadByAssociationName(string associationName)
		{
			Where.Association_name.Value = associationName;
			Where.Association_name.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}

		public bool LoadByAssocID(int assocId)
		{
			Where.Assoc_id.Value = assocId;
			Where.Assoc_id.Operator = WhereParameter.Operand.Equal;
			return Query.Load();
		}
	}
}
