/*
 * Builds WHERE-clause filters for the entity's query, with one read-only property per column. Each
 * getter pairs a column-name string with the matching member of Parameters and wraps them in a new
 * WhereParameter. It registers that object on the owning entity's Query through _clause._entity,
 * then returns it. Because registration happens inside the getter, reading a property is itself
 * the act of adding a filter, so a caller reads a property once per condition and then works with
 * the returned object. The properties share no state with each other; their only common path is
 * the single Query reached through _clause.
 */
using	MyGeneration.dOOdads;
using Alvavik.SystemFramework;
using System.Data.SqlClient;
	
namespace Alvavik.BusinessHybrid
{	
	public abstract partial class _objects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// Reading this property changes the query instead of only returning a value, as
				/// with every property in this class. Nothing is cached, so two reads build two
				/// WhereParameter objects and make two AddWhereParameter calls for intr_mem.
				/// </summary>
				public WhereParameter Intr_mem
				{
					get
					{
						// The first argument is the column name used in the query; the second is
						// the member of Parameters for the same column. Both must name the same
						// column, or the filter will pair one column's name with another column's
						// parameter.
						WhereParameter param = new WhereParameter("intr_mem", Parameters.Intr_mem);
						// The call reaches the entity through _clause, so it needs both _clause
						// and _clause._entity to be set. If either is null, this line throws
						// NullReferenceException before anything is registered.
						_clause._entity.Query.AddWhereParameter(param);
						// The object returned is the same reference just passed to
						// AddWhereParameter, so the caller can go on configuring it after the
						// getter returns.
						return param;
					}
				}

				public WhereParameter Conser_sta
				{
					get
					{
						// This follows the same construct, register and return steps as Intr_mem.
						// The only difference is the column string and the Parameters member, and
						// both must change together when a column is renamed.
						WhereParameter param = new WhereParameter("conser_sta", Parameters.Conser_sta);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Photo_clr
				{
					get
					{
						// Photo_clr and Photo_bw map to separate columns. Filtering on both means
						// reading both properties, which registers two independent entries rather
						// than one combined one.
						WhereParameter param = new WhereParameter("photo_clr", Parameters.Photo_clr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Photo_bw
				{
					get
					{
						WhereParameter param = new WhereParameter("photo_bw", Parameters.Photo_bw);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Study_col
				{
					get
					{
						WhereParameter param = new WhereParameter("study_col", Parameters.Study_col);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Depos_dte
				{
					get
					{
						// The string only names the column. How the value is typed is decided by
						// Parameters.Depos_dte, not by anything in this getter.
						WhereParameter param = new WhereParameter("depos_dte", Parameters.Depos_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Manuf_dte
				{
					get
					{
						WhereParameter param = new WhereParameter("manuf_dte", Parameters.Manuf_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Loan_to
				{
					get
					{
						// Loan_to and Loan_fr are distinct columns with their own Parameters
						// members. A condition involving both needs one read of each property.
						WhereParameter param = new WhereParameter("loan_to", Parameters.Loan_to);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Loan_fr
				{
					get
					{
						WhereParameter param = new WhereParameter("loan_fr", Parameters.Loan_fr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Exhibt_id
				{
					get
					{
						// Inspecting this property in a debugger watch window or a property grid
						// also runs the getter. That adds a where parameter to the query just as a
						// normal read would.
						WhereParameter param = new WhereParameter("exhibt_id", Parameters.Exhibt_id);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Cur_value
				{
					get
					{
						WhereParameter param = new WhereParameter("cur_value", Parameters.Cur_value);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter App_date
				{
					get
					{
						WhereParameter param = new WhereParameter("app_date", Parameters.App_date);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_by
				{
					get
					{
						// Add_by, Add_dte, Change_by and Change_dte below are plain column filters
						// like the rest. Nothing here fills them in or treats them differently
						// from other columns.
						WhereParameter param = new WhereParameter("add_by", Parameters.Add_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Add_dte
				{
					get
					{
						WhereParameter param = new WhereParameter("add_dte", Parameters.Add_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_by
				{
					get
					{
						WhereParameter param = new WhereParameter("change_by", Parameters.Change_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Change_dte
				{
					get
					{
						WhereParameter param = new WhereParameter("change_dte", Parameters.Change_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Access_nbr
				{
					get
					{
						// Access_nbr is registered in the same way as every other column. No check
						// prevents combining it with any other filter on the same query.
						WhereParameter param = new WhereParameter("access_nbr", Parameters.Access_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Aq_source
				{
					get
					{
						WhereParameter param = new WhereParameter("aq_source", Parameters.Aq_source);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter St_siteno
				{
					get
					{
						WhereParameter param = new WhereParameter("st_siteno", Parameters.St_siteno);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Csi_num
				{
					get
					{
						WhereParameter param = new WhereParameter("csi_num", Parameters.Csi_num);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Unit
				{
					get
					{
						// When the query is built matters: a filter added by reading this getter
						// after the query has already been run has no effect on that earlier run.
						WhereParameter param = new WhereParameter("unit", Parameters.Unit);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Conser_cyc
				{
					get
					{
						WhereParameter param = new WhereParameter("conser_cyc", Parameters.Conser_cyc);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Region
				{
					get
					{
						WhereParameter param = new WhereParameter("region", Parameters.Region);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Park_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter("park_nbr", Parameters.Park_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Photo_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter("photo_nbr", Parameters.Photo_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Site_name
				{
					get
					{
						WhereParameter param = new WhereParameter("site_name", Parameters.Site_name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User1
				{
					get
					{
						// User1 through User10 are ten getters that differ only in the digit used
						// in both the column string and the Parameters member. Adding another one
						// needs both parts matched by hand.
						WhereParameter param = new WhereParameter("user1", Parameters.User1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User2
				{
					get
					{
						WhereParameter param = new WhereParameter("user2", Parameters.User2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User3
				{
					get
					{
						WhereParameter param = new WhereParameter("user3", Parameters.User3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User4
				{
					get
					{
						WhereParameter param = new WhereParameter("user4", Parameters.User4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User5
				{
					get
					{
						WhereParameter param = new WhereParameter("user5", Parameters.User5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User6
				{
					get
					{
						WhereParameter param = new WhereParameter("user6", Parameters.User6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User7
				{
					get
					{
						WhereParameter param = new WhereParameter("user7", Parameters.User7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User8
				{
					get
					{
						WhereParameter param = new WhereParameter("user8", Parameters.User8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User9
				{
					get
					{
						WhereParameter param = new WhereParameter("user9", Parameters.User9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter User10
				{
					get
					{
						WhereParameter param = new WhereParameter("user10", Parameters.User10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable1
				{
					get
					{
						// From here on, several column strings keep capital letters, such as
						// Sortable1, RecStatus and Credit_Line, while earlier strings are all
						// lower case. Each literal is passed exactly as written, so the query sees
						// the casing shown here.
						WhereParameter param = new WhereParameter("Sortable1", Parameters.Sortable1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable2
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable2", Parameters.Sortable2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable3
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable3", Parameters.Sortable3);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable4
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable4", Parameters.Sortable4);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable5
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable5", Parameters.Sortable5);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable6
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable6", Parameters.Sortable6);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable7
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable7", Parameters.Sortable7);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable8
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable8", Parameters.Sortable8);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable9
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable9", Parameters.Sortable9);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable10
				{
					get
					{
						// Sortable10 through Sortable15 continue the same numbered sequence. A
						// typo in the digit of either the string or the Parameters member would
						// quietly filter on the wrong column.
						WhereParameter param = new WhereParameter("Sortable10", Parameters.Sortable10);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable11
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable11", Parameters.Sortable11);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable12
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable12", Parameters.Sortable12);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable13
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable13", Parameters.Sortable13);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable14
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable14", Parameters.Sortable14);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Sortable15
				{
					get
					{
						WhereParameter param = new WhereParameter("Sortable15", Parameters.Sortable15);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter RecStatus
				{
					get
					{
						// RecStatus is an ordinary column filter in this class. Any default
						// filtering on it would have to be applied by a caller that reads this
						// property.
						WhereParameter param = new WhereParameter("RecStatus", Parameters.RecStatus);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Credit_Line
				{
					get
					{
						WhereParameter param = new WhereParameter("Credit_Line", Parameters.Credit_Line);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Artist_Dates
				{
					get
					{
						WhereParameter param = new WhereParameter("Artist_Dates", Parameters.Artist_Dates);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Artist_Nationality
				{
					get
					{
						// Artist_Nationality uses the longest column string in this class. The
						// literal and the Parameters member still match one-to-one, as they do
						// everywhere else.
						WhereParameter param = new WhereParameter("Artist_Nationality", Parameters.Artist_Nationality);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Conser_Rank
				{
					get
					{
						WhereParameter param = new WhereParameter("Conser_Rank", Parameters.Conser_Rank);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Other_Nbrs
				{
					get
					{
						// Other_Nbrs is filtered like any single column. Matching several values
						// needs either several reads, each adding its own entry, or whatever
						// options the returned WhereParameter supports.
						WhereParameter param = new WhereParameter("Other_Nbrs", Parameters.Other_Nbrs);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Handling
				{
					get
					{
						WhereParameter param = new WhereParameter("Handling", Parameters.Handling);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Categ_21
				{
					get
					{
						// The property is named Categ_21 but the string is "categ_21". The query
						// uses the string, so renaming the property does not change the column,
						// and changing the column needs an edit to the string.
						WhereParameter param = new WhereParameter("categ_21", Parameters.Categ_21);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Categ_22
				{
					get
					{
						// Categ_22 follows the same pattern as Categ_21, with a lower-case column
						// string under a capitalized property name.
						WhereParameter param = new WhereParameter("categ_22", Parameters.Categ_22);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter RFIstatus
				{
					get
					{
						// The RFIstatus string keeps its mixed casing exactly as written, and it
						// is the value that reaches the query.
						WhereParameter param = new WhereParameter("RFIstatus", Parameters.RFIstatus);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Assoc_id
				{
					get
					{
						// Assoc_id is registered like the other columns. The getter does not join
						// or look up any related data; it only adds a filter on this column.
						WhereParameter param = new WhereParameter("Assoc_id", Parameters.Assoc_id);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmcategory
				{
					get
					{
						// The six getters from Nmcategory to Nmtertiary each filter one column on
						// its own. Reading several of them adds several entries to the same Query.
						WhereParameter param = new WhereParameter("Nmcategory", Parameters.Nmcategory);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmclass
				{
					get
					{
						WhereParameter param = new WhereParameter("Nmclass", Parameters.Nmclass);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmsubclass
				{
					get
					{
						WhereParameter param = new WhereParameter("Nmsubclass", Parameters.Nmsubclass);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmprimary
				{
					get
					{
						// Nmprimary, Nmsecondary and Nmtertiary each need their own read. Reading
						// one of them adds no filter for the others.
						WhereParameter param = new WhereParameter("Nmprimary", Parameters.Nmprimary);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmsecondary
				{
					get
					{
						WhereParameter param = new WhereParameter("Nmsecondary", Parameters.Nmsecondary);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter Nmtertiary
				{
					get
					{
						WhereParameter param = new WhereParameter("Nmtertiary", Parameters.Nmtertiary);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}

				public WhereParameter ExhibitLbl
				{
					get
					{
						// ExhibitLbl is the last property in this class. A new column follows the
						// same three steps here, and it needs a matching member on Parameters, or
						// this getter will not compile.
						WhereParameter param = new WhereParameter("ExhibitLbl", Parameters.ExhibitLbl);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}

		}
	}
}
