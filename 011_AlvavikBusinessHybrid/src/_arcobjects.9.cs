/*
 * Builds filter conditions for queries on this entity. Each property of TearOffWhereParameter
 * pairs a column name string with a matching entry from _arcobjects.Parameters, wraps them in a
 * new WhereParameter, passes it to AddWhereParameter on the query reached through _clause._entity,
 * and returns it. Because that call happens inside the getter, reading a property is itself the
 * step that hands a condition to the query. The caller then works with the returned object, for
 * example to set a value or comparison. Every property follows this same create, add, return
 * sequence and differs only in the column string and the Parameters member.
 */
using System.Data.SqlClient;
using System.Data.Common;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		#region WhereClause
		
		public partial class WhereClause
		{
            #region TearOff's

			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Reading this getter has a side effect: each access builds a fresh WhereParameter
				/// and passes it to AddWhereParameter. Reading it twice, say once to set a value
				/// and again to inspect it, makes two such calls for Conser_Rank rather than one.
				/// </summary>
				public WhereParameter Conser_Rank
				{
					get
					{
						// The first argument is the column name as a string and the second the
						// matching member of the shared Parameters set. Both must refer to the
						// same column for the condition to line up with the parameter it uses.
						WhereParameter where = new WhereParameter("Conser_Rank", _arcobjects.Parameters.Conser_Rank);
						// The call comes before the return, so the query has already been given
						// this WhereParameter by the time the caller receives it.
						_clause._entity.Query.AddWhereParameter(where);
						// The object returned is the same instance that was just passed to
						// AddWhereParameter, not a new one.
						return where;
					}
				}

				public WhereParameter Other_Nbrs
				{
					get
					{
						WhereParameter where = new WhereParameter("Other_Nbrs", _arcobjects.Parameters.Other_Nbrs);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Handling
				{
					get
					{
						WhereParameter where = new WhereParameter("Handling", _arcobjects.Parameters.Handling);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_21
				{
					get
					{
						// The column string here is in lower case, "categ_21", while the property
						// and the Parameters member are written Categ_21. The string is passed
						// exactly as written.
						WhereParameter where = new WhereParameter("categ_21", _arcobjects.Parameters.Categ_21);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Categ_22
				{
					get
					{
						// Like Categ_21, the column string here is the lower-case "categ_22".
						WhereParameter where = new WhereParameter("categ_22", _arcobjects.Parameters.Categ_22);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter RFIstatus
				{
					get
					{
						WhereParameter where = new WhereParameter("RFIstatus", _arcobjects.Parameters.RFIstatus);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				public WhereParameter Element
				{
					get
					{
						WhereParameter where = new WhereParameter("Element", _arcobjects.Parameters.Element);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Tech_ware
				{
					get
					{
						WhereParameter where = new WhereParameter("Tech_ware", _arcobjects.Parameters.Tech_ware);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Assoc_id
				{
					get
					{
						WhereParameter where = new WhereParameter("Assoc_id", _arcobjects.Parameters.Assoc_id);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmcategory
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmcategory", _arcobjects.Parameters.Nmcategory);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmclass
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmclass", _arcobjects.Parameters.Nmclass);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmsubclass
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmsubclass", _arcobjects.Parameters.Nmsubclass);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmprimary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmprimary", _arcobjects.Parameters.Nmprimary);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmsecondary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmsecondary", _arcobjects.Parameters.Nmsecondary);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter Nmtertiary
				{
					get
					{
						WhereParameter where = new WhereParameter("Nmtertiary", _arcobjects.Parameters.Nmtertiary);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// From here to the end, the Std properties come in pairs whose names end in M and
				/// E. Each name maps to its own column string and Parameters member, so filtering
				/// on one member of a pair adds nothing for the other.
				/// </summary>
				public WhereParameter StdHeightM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdHeightM", _arcobjects.Parameters.StdHeightM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdHeightE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdHeightE", _arcobjects.Parameters.StdHeightE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWidthM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWidthM", _arcobjects.Parameters.StdWidthM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWidthE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWidthE", _arcobjects.Parameters.StdWidthE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdLengthM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdLengthM", _arcobjects.Parameters.StdLengthM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdLengthE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdLengthE", _arcobjects.Parameters.StdLengthE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdDiamM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdDiamM", _arcobjects.Parameters.StdDiamM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdDiamE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdDiamE", _arcobjects.Parameters.StdDiamE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdThickM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdThickM", _arcobjects.Parameters.StdThickM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdThickE
				{
					get
					{
						WhereParameter where = new WhereParameter("StdThickE", _arcobjects.Parameters.StdThickE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWeightM
				{
					get
					{
						WhereParameter where = new WhereParameter("StdWeightM", _arcobjects.Parameters.StdWeightM);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				public WhereParameter StdWeightE
				{
					get
					{
						// As with every getter in this class, _clause, its _entity and that
						// entity's Query must be non-null when this runs. Otherwise the member
						// access throws a NullReferenceException before any condition is added.
						WhereParameter where = new WhereParameter("StdWeightE", _arcobjects.Parameters.StdWeightE);
						_clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
			}
			#endregion
		}
		#endregion
	}
}
