/*
 * Extends the nested TearOffWhereParameter of _ObjectsView with one property per view column, from
 * Sortable2 through ExhibitLbl. Each getter builds a new WhereParameter from a column name and the
 * matching _ObjectsView.Parameters entry, then adds it to the owning entity's Query through
 * _clause._entity. It returns the same instance it added. Nothing is cached, so every read adds
 * one more condition, and conditions reach the Query in the order the getters are read, whatever
 * order the properties are declared in.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public partial class _ObjectsView : SqlClientEntity, IBusinessEntityMappingLookups
	{
		
		public partial class WhereClause
		{
			
			public partial class TearOffWhereParameter
			{ 
				
				/// <summary>
				/// Reading this twice adds two Sortable2 conditions; to get a single condition,
				/// read it once and keep the returned object.
				/// </summary>
				public WhereParameter Sortable2
				{
					get 
					{	
						// The first argument names the view column; the second supplies the typed
						// SqlParameter for that column.
						WhereParameter where = new WhereParameter("Sortable2", _ObjectsView.Parameters.Sortable2);
						// The parameter is added before it is returned, so the condition is on the
						// Query even if the caller discards the result.
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable3
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable3", _ObjectsView.Parameters.Sortable3);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Here the column name and property name are spelled the same, so "Sortable4"
				/// names both the column and the Parameters entry.
				/// </summary>
				public WhereParameter Sortable4
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable4", _ObjectsView.Parameters.Sortable4);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable5
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable5", _ObjectsView.Parameters.Sortable5);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable6
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable6", _ObjectsView.Parameters.Sortable6);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable7
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable7", _ObjectsView.Parameters.Sortable7);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable8
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable8", _ObjectsView.Parameters.Sortable8);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable9
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable9", _ObjectsView.Parameters.Sortable9);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Reading Sortable2 and then Sortable10 adds two conditions to the Query in that
				/// order, one per read.
				/// </summary>
				public WhereParameter Sortable10
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable10", _ObjectsView.Parameters.Sortable10);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable11
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable11", _ObjectsView.Parameters.Sortable11);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable12
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable12", _ObjectsView.Parameters.Sortable12);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Sortable13
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable13", _ObjectsView.Parameters.Sortable13);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Sortable15 sits between Sortable13 and the spec_ columns, and Sortable14 comes
				/// much further down; neither placement changes anything, since a condition exists
				/// only once its getter is read.
				/// </summary>
				public WhereParameter Sortable15
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable15", _ObjectsView.Parameters.Sortable15);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// From here on the column name is lowercase, spec_1, while the property and the
				/// Parameters entry are Spec_1.
				/// </summary>
				public WhereParameter Spec_1
				{
					get 
					{	
						// This lowercase string is the column name handed to WhereParameter; it
						// must track the view's column spelling, while the property name can
						// differ from it.
						WhereParameter where = new WhereParameter("spec_1", _ObjectsView.Parameters.Spec_1);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_2
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_2", _ObjectsView.Parameters.Spec_2);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_3
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_3", _ObjectsView.Parameters.Spec_3);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_4
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_4", _ObjectsView.Parameters.Spec_4);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_5
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_5", _ObjectsView.Parameters.Spec_5);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Same shape as Spec_1: lowercase column spec_6 behind property Spec_6, with one
				/// new condition per read.
				/// </summary>
				public WhereParameter Spec_6
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_6", _ObjectsView.Parameters.Spec_6);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_7
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_7", _ObjectsView.Parameters.Spec_7);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_8
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_8", _ObjectsView.Parameters.Spec_8);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_9
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_9", _ObjectsView.Parameters.Spec_9);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_10
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_10", _ObjectsView.Parameters.Spec_10);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Filtering on two spec_ columns means reading two getters, such as Spec_11 and
				/// Spec_12; each read adds its own parameter.
				/// </summary>
				public WhereParameter Spec_11
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_11", _ObjectsView.Parameters.Spec_11);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_12
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_12", _ObjectsView.Parameters.Spec_12);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_13
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_13", _ObjectsView.Parameters.Spec_13);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_14
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_14", _ObjectsView.Parameters.Spec_14);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_15
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_15", _ObjectsView.Parameters.Spec_15);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Reading Spec_16 in a loop adds one spec_16 condition per pass, so code that
				/// rebuilds a filter has to read it once per filter.
				/// </summary>
				public WhereParameter Spec_16
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_16", _ObjectsView.Parameters.Spec_16);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_17
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_17", _ObjectsView.Parameters.Spec_17);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_18
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_18", _ObjectsView.Parameters.Spec_18);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_19
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_19", _ObjectsView.Parameters.Spec_19);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_20
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_20", _ObjectsView.Parameters.Spec_20);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Spec_21 pairs column spec_21 with the entry Parameters.Spec_21; the number in
				/// the column string and in the entry name must match.
				/// </summary>
				public WhereParameter Spec_21
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_21", _ObjectsView.Parameters.Spec_21);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_22
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_22", _ObjectsView.Parameters.Spec_22);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_23
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_23", _ObjectsView.Parameters.Spec_23);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_24
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_24", _ObjectsView.Parameters.Spec_24);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_25
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_25", _ObjectsView.Parameters.Spec_25);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Same lowercase-column pattern for spec_26.
				/// </summary>
				public WhereParameter Spec_26
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_26", _ObjectsView.Parameters.Spec_26);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_27
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_27", _ObjectsView.Parameters.Spec_27);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Spec_28
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_28", _ObjectsView.Parameters.Spec_28);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Last of the spec_ run; every property from Spec_1 through Spec_29 pairs a
				/// lowercase column with a capitalized property.
				/// </summary>
				public WhereParameter Spec_29
				{
					get 
					{	
						WhereParameter where = new WhereParameter("spec_29", _ObjectsView.Parameters.Spec_29);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Mixed case returns here: RecStatus, and Credit_Line through Handling below, pass
				/// a column name spelled exactly like the property.
				/// </summary>
				public WhereParameter RecStatus
				{
					get 
					{	
						WhereParameter where = new WhereParameter("RecStatus", _ObjectsView.Parameters.RecStatus);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// The underscore is kept in both the column string and the property name.
				/// </summary>
				public WhereParameter Credit_Line
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Credit_Line", _ObjectsView.Parameters.Credit_Line);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Artist_Dates
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Artist_Dates", _ObjectsView.Parameters.Artist_Dates);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Column Artist_Nationality pairs with Parameters.Artist_Nationality, following
				/// the same add-then-return steps.
				/// </summary>
				public WhereParameter Artist_Nationality
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Artist_Nationality", _ObjectsView.Parameters.Artist_Nationality);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Conser_Rank
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Conser_Rank", _ObjectsView.Parameters.Conser_Rank);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// A new WhereParameter for Other_Nbrs on each read, added to the same Query that
				/// every other getter here uses.
				/// </summary>
				public WhereParameter Other_Nbrs
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Other_Nbrs", _ObjectsView.Parameters.Other_Nbrs);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Handling
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Handling", _ObjectsView.Parameters.Handling);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Like the spec_ group, categ_21 and categ_22 put a lowercase column behind a
				/// capitalized property.
				/// </summary>
				public WhereParameter Categ_21
				{
					get 
					{	
						WhereParameter where = new WhereParameter("categ_21", _ObjectsView.Parameters.Categ_21);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Categ_22
				{
					get 
					{	
						WhereParameter where = new WhereParameter("categ_22", _ObjectsView.Parameters.Categ_22);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Column and property are both spelled RFIstatus, including the lowercase tail.
				/// </summary>
				public WhereParameter RFIstatus
				{
					get 
					{	
						WhereParameter where = new WhereParameter("RFIstatus", _ObjectsView.Parameters.RFIstatus);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Sortable14 is declared after RFIstatus rather than beside Sortable13, but it
				/// behaves like the other Sortable getters: one new condition per read.
				/// </summary>
				public WhereParameter Sortable14
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Sortable14", _ObjectsView.Parameters.Sortable14);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Column Assoc_id, spelled as the property, bound to Parameters.Assoc_id.
				/// </summary>
				public WhereParameter Assoc_id
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Assoc_id", _ObjectsView.Parameters.Assoc_id);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Nmcategory through Nmtertiary pass their column names with the same spelling as
				/// the property.
				/// </summary>
				public WhereParameter Nmcategory
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmcategory", _ObjectsView.Parameters.Nmcategory);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Nmclass
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmclass", _ObjectsView.Parameters.Nmclass);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Nmsubclass
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmsubclass", _ObjectsView.Parameters.Nmsubclass);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Nmprimary
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmprimary", _ObjectsView.Parameters.Nmprimary);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Reading Nmprimary, Nmsecondary and Nmtertiary in turn adds three conditions in
				/// that order.
				/// </summary>
				public WhereParameter Nmsecondary
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmsecondary", _ObjectsView.Parameters.Nmsecondary);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				public WhereParameter Nmtertiary
				{
					get 
					{	
						WhereParameter where = new WhereParameter("Nmtertiary", _ObjectsView.Parameters.Nmtertiary);
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				}
	
				/// <summary>
				/// Last property; like every getter above, it adds one new WhereParameter per read
				/// and returns that instance.
				/// </summary>
				public WhereParameter ExhibitLbl
				{
					get 
					{	
						WhereParameter where = new WhereParameter("ExhibitLbl", _ObjectsView.Parameters.ExhibitLbl);
						// The clause's entity reference is the link back to the Query, so every
						// condition lands on the entity the clause was built for.
						_clause._entity.Query.AddWhereParameter(where); 
						return where; 
					} 
				} 
			} 
		} 
	}
}
