/*
 * Builds filter conditions for queries on _ArcobjectsMultrelView, with one accessor for each
 * column. Each getter creates a new WhereParameter from a column-name string and the matching
 * entry in _ArcobjectsMultrelView.Parameters. It hands that object to AddWhereParameter on the
 * query reached through _clause._entity.Query, then returns it to the caller. A new object is made
 * and registered on every read, so one column can carry several conditions in the same query.
 * Every read also counts, even when its result is not used. AddWhereParameter is called in the
 * order the properties are read, not the order they are declared here.
 */
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public partial class _ArcobjectsMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			public partial class TearOffWhereParameter
			{
                /// <summary>
                /// The first argument is the column name given to WhereParameter, here "Handling"
                /// with its capital letter. The second is the entry of the same name taken from
                /// _ArcobjectsMultrelView.Parameters. Nothing here checks that the two refer to the
                /// same column, so editing one without the other pairs a column name with the wrong
                /// entry.
                /// </summary>
                public WhereParameter Handling 
                { 
	                // The parameter is registered with the query before it is returned. A caller
	                // that reads Handling and drops the result has still added a condition to the
	                // query, and a later read adds another one.
	                get { WhereParameter where = new WhereParameter("Handling", _ArcobjectsMultrelView.Parameters.Handling); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Reading Other_Nbrs twice gives two separate WhereParameter objects and makes two
                /// AddWhereParameter calls, both naming "Other_Nbrs". This is how two conditions on
                /// the same column end up in one query.
                /// </summary>
                public WhereParameter Other_Nbrs 
                { 
	                get { WhereParameter where = new WhereParameter("Other_Nbrs", _ArcobjectsMultrelView.Parameters.Other_Nbrs); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// If _clause is null, or its _entity is null, evaluating _clause._entity.Query
                /// throws NullReferenceException. That happens after the WhereParameter has been
                /// built but before AddWhereParameter runs, so nothing is added.
                /// </summary>
                public WhereParameter Conser_Rank 
                { 
	                get { WhereParameter where = new WhereParameter("Conser_Rank", _ArcobjectsMultrelView.Parameters.Conser_Rank); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Parameters is reached through the class name, not through the entity, so the
                /// entry for Artist_Nationality does not depend on which entity instance the clause
                /// is attached to.
                /// </summary>
                public WhereParameter Artist_Nationality 
                { 
	                get { WhereParameter where = new WhereParameter("Artist_Nationality", _ArcobjectsMultrelView.Parameters.Artist_Nationality); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The query is looked up through _clause._entity each time instead of being stored
                /// in this object. A read therefore registers with whatever entity _clause refers
                /// to at the moment of that read.
                /// </summary>
                public WhereParameter Artist_Dates 
                { 
	                get { WhereParameter where = new WhereParameter("Artist_Dates", _ArcobjectsMultrelView.Parameters.Artist_Dates); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The literal "Credit_Line" is a plain string, not nameof(Credit_Line). Renaming
                /// this property leaves the column name sent to the query unchanged, and renaming
                /// the column means editing the string by hand.
                /// </summary>
                public WhereParameter Credit_Line 
                { 
	                get { WhereParameter where = new WhereParameter("Credit_Line", _ArcobjectsMultrelView.Parameters.Credit_Line); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// RecStatus is handled like every other column here, with no default added for it.
                /// Filtering on it happens only if a caller reads this property.
                /// </summary>
                public WhereParameter RecStatus 
                { 
	                get { WhereParameter where = new WhereParameter("RecStatus", _ArcobjectsMultrelView.Parameters.RecStatus); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The Sortable accessors are declared from 15 down to 1, but that order has no
                /// effect. Reading Sortable15 and then Sortable1 calls AddWhereParameter first with
                /// "Sortable15" and then with "Sortable1".
                /// </summary>
                public WhereParameter Sortable15 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable15", _ArcobjectsMultrelView.Parameters.Sortable15); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable14 
                { 
	                // The only side effect of this getter is the single AddWhereParameter call.
	                // Nothing is cached in the TearOffWhereParameter instance between reads.
	                get { WhereParameter where = new WhereParameter("Sortable14", _ArcobjectsMultrelView.Parameters.Sortable14); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable13 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable13", _ArcobjectsMultrelView.Parameters.Sortable13); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// A debugger watch or tooltip that evaluates Sortable12 runs this getter. That
                /// evaluation adds a condition to the query exactly as a read from code would.
                /// </summary>
                public WhereParameter Sortable12 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable12", _ArcobjectsMultrelView.Parameters.Sortable12); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable11 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable11", _ArcobjectsMultrelView.Parameters.Sortable11); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Reading Sortable10 inside a loop adds one condition per pass. For example, three
                /// passes leave three "Sortable10" parameters registered on the query.
                /// </summary>
                public WhereParameter Sortable10 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable10", _ArcobjectsMultrelView.Parameters.Sortable10); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable9 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable9", _ArcobjectsMultrelView.Parameters.Sortable9); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable8 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable8", _ArcobjectsMultrelView.Parameters.Sortable8); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable7 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable7", _ArcobjectsMultrelView.Parameters.Sortable7); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable6 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable6", _ArcobjectsMultrelView.Parameters.Sortable6); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// As with the other Sortable accessors, the string passed here matches the
                /// property name exactly, capitals included: "Sortable5".
                /// </summary>
                public WhereParameter Sortable5 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable5", _ArcobjectsMultrelView.Parameters.Sortable5); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable4 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable4", _ArcobjectsMultrelView.Parameters.Sortable4); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable3 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable3", _ArcobjectsMultrelView.Parameters.Sortable3); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Sortable2 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable2", _ArcobjectsMultrelView.Parameters.Sortable2); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Sortable1 is the last accessor whose literal keeps the property's capitals.
                /// Every accessor below it, from User10 to Categ_10, passes an all-lowercase
                /// literal.
                /// </summary>
                public WhereParameter Sortable1 
                { 
	                get { WhereParameter where = new WhereParameter("Sortable1", _ArcobjectsMultrelView.Parameters.Sortable1); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The property is User10, but the column name passed is "user10". Any code that
                /// rebuilds column names from property names has to lowercase them for this
                /// accessor and every one after it in this class.
                /// </summary>
                public WhereParameter User10 
                { 
	                // The returned object is the same one just passed to AddWhereParameter. The
	                // caller works on the registered instance, not on a separate copy made by this
	                // getter.
	                get { WhereParameter where = new WhereParameter("user10", _ArcobjectsMultrelView.Parameters.User10); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User9 
                { 
	                get { WhereParameter where = new WhereParameter("user9", _ArcobjectsMultrelView.Parameters.User9); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User8 
                { 
	                get { WhereParameter where = new WhereParameter("user8", _ArcobjectsMultrelView.Parameters.User8); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User7 
                { 
	                get { WhereParameter where = new WhereParameter("user7", _ArcobjectsMultrelView.Parameters.User7); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User6 
                { 
	                get { WhereParameter where = new WhereParameter("user6", _ArcobjectsMultrelView.Parameters.User6); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The User accessors run from User10 down to User1. As with the Sortable group,
                /// the declaration order does not affect the order in which conditions are added.
                /// </summary>
                public WhereParameter User5 
                { 
	                get { WhereParameter where = new WhereParameter("user5", _ArcobjectsMultrelView.Parameters.User5); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User4 
                { 
	                get { WhereParameter where = new WhereParameter("user4", _ArcobjectsMultrelView.Parameters.User4); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User3 
                { 
	                get { WhereParameter where = new WhereParameter("user3", _ArcobjectsMultrelView.Parameters.User3); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter User2 
                { 
	                get { WhereParameter where = new WhereParameter("user2", _ArcobjectsMultrelView.Parameters.User2); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// User1 follows the same pattern: a new "user1" parameter is built and registered
                /// on each read, with no check on whether one is already present.
                /// </summary>
                public WhereParameter User1 
                { 
	                get { WhereParameter where = new WhereParameter("user1", _ArcobjectsMultrelView.Parameters.User1); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Site_name differs from its literal "site_name" only in the first letter. The
                /// other accessors from here on that contain an underscore differ from their
                /// literals in the same way.
                /// </summary>
                public WhereParameter Site_name 
                { 
	                get { WhereParameter where = new WhereParameter("site_name", _ArcobjectsMultrelView.Parameters.Site_name); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Photo_nbr 
                { 
	                get { WhereParameter where = new WhereParameter("photo_nbr", _ArcobjectsMultrelView.Parameters.Photo_nbr); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Park_nbr 
                { 
	                get { WhereParameter where = new WhereParameter("park_nbr", _ArcobjectsMultrelView.Parameters.Park_nbr); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Region 
                { 
	                get { WhereParameter where = new WhereParameter("region", _ArcobjectsMultrelView.Parameters.Region); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Conser_cyc and Conser_sta are separate columns with separate Parameters entries.
                /// They have nothing in common with the capitalised Conser_Rank above, whose
                /// literal keeps its capitals.
                /// </summary>
                public WhereParameter Conser_cyc 
                { 
	                get { WhereParameter where = new WhereParameter("conser_cyc", _ArcobjectsMultrelView.Parameters.Conser_cyc); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Unit 
                { 
	                get { WhereParameter where = new WhereParameter("unit", _ArcobjectsMultrelView.Parameters.Unit); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Csi_num 
                { 
	                get { WhereParameter where = new WhereParameter("csi_num", _ArcobjectsMultrelView.Parameters.Csi_num); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Like the other getters, this one neither reads nor validates any value. It only
                /// ties the "st_siteno" name to its Parameters entry, and the caller sets anything
                /// else on the returned object.
                /// </summary>
                public WhereParameter St_siteno 
                { 
	                get { WhereParameter where = new WhereParameter("st_siteno", _ArcobjectsMultrelView.Parameters.St_siteno); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Aq_source 
                { 
	                get { WhereParameter where = new WhereParameter("aq_source", _ArcobjectsMultrelView.Parameters.Aq_source); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Access_nbr 
                { 
	                get { WhereParameter where = new WhereParameter("access_nbr", _ArcobjectsMultrelView.Parameters.Access_nbr); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Change_dte, Change_by, Add_dte and Add_by each register their own parameter.
                /// Reading any pair of them adds two conditions in the order they were read.
                /// </summary>
                public WhereParameter Change_dte 
                { 
	                get { WhereParameter where = new WhereParameter("change_dte", _ArcobjectsMultrelView.Parameters.Change_dte); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Change_by 
                { 
	                get { WhereParameter where = new WhereParameter("change_by", _ArcobjectsMultrelView.Parameters.Change_by); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Add_dte 
                { 
	                get { WhereParameter where = new WhereParameter("add_dte", _ArcobjectsMultrelView.Parameters.Add_dte); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Add_by 
                { 
	                get { WhereParameter where = new WhereParameter("add_by", _ArcobjectsMultrelView.Parameters.Add_by); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// App_date gives the column name "app_date". Whatever type information the
                /// condition carries comes from the Parameters.App_date entry, not from this
                /// getter.
                /// </summary>
                public WhereParameter App_date 
                { 
	                get { WhereParameter where = new WhereParameter("app_date", _ArcobjectsMultrelView.Parameters.App_date); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Cur_value 
                { 
	                get { WhereParameter where = new WhereParameter("cur_value", _ArcobjectsMultrelView.Parameters.Cur_value); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Exhibt_id 
                { 
	                get { WhereParameter where = new WhereParameter("exhibt_id", _ArcobjectsMultrelView.Parameters.Exhibt_id); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Loan_fr and Loan_to are separate columns with their own accessors. Reading both
                /// gives two conditions, first "loan_fr" and then "loan_to" when read in that
                /// order.
                /// </summary>
                public WhereParameter Loan_fr 
                { 
	                get { WhereParameter where = new WhereParameter("loan_fr", _ArcobjectsMultrelView.Parameters.Loan_fr); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Loan_to 
                { 
	                get { WhereParameter where = new WhereParameter("loan_to", _ArcobjectsMultrelView.Parameters.Loan_to); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Manuf_dte 
                { 
	                get { WhereParameter where = new WhereParameter("manuf_dte", _ArcobjectsMultrelView.Parameters.Manuf_dte); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Depos_dte 
                { 
	                get { WhereParameter where = new WhereParameter("depos_dte", _ArcobjectsMultrelView.Parameters.Depos_dte); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Study_col 
                { 
	                get { WhereParameter where = new WhereParameter("study_col", _ArcobjectsMultrelView.Parameters.Study_col); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Photo_bw and Photo_clr share the "photo_" prefix with Photo_nbr above, but each
                /// passes its own literal and Parameters entry.
                /// </summary>
                public WhereParameter Photo_bw 
                { 
	                get { WhereParameter where = new WhereParameter("photo_bw", _ArcobjectsMultrelView.Parameters.Photo_bw); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Photo_clr 
                { 
	                get { WhereParameter where = new WhereParameter("photo_clr", _ArcobjectsMultrelView.Parameters.Photo_clr); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Conser_sta 
                { 
	                get { WhereParameter where = new WhereParameter("conser_sta", _ArcobjectsMultrelView.Parameters.Conser_sta); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Intr_mem 
                { 
	                get { WhereParameter where = new WhereParameter("intr_mem", _ArcobjectsMultrelView.Parameters.Intr_mem); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter File_name 
                { 
	                get { WhereParameter where = new WhereParameter("file_name", _ArcobjectsMultrelView.Parameters.File_name); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Pic_loc, Slide_loc, Location and Store_loc are four independent accessors. A
                /// condition on one has no link to conditions on the others unless the caller sets
                /// one up.
                /// </summary>
                public WhereParameter Pic_loc 
                { 
	                get { WhereParameter where = new WhereParameter("pic_loc", _ArcobjectsMultrelView.Parameters.Pic_loc); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Slide_loc 
                { 
	                get { WhereParameter where = new WhereParameter("slide_loc", _ArcobjectsMultrelView.Parameters.Slide_loc); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Location 
                { 
	                get { WhereParameter where = new WhereParameter("location", _ArcobjectsMultrelView.Parameters.Location); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Store_loc 
                { 
	                get { WhereParameter where = new WhereParameter("store_loc", _ArcobjectsMultrelView.Parameters.Store_loc); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The property is Tpq and the literal is "tpq". The only difference is the case of
                /// the first letter.
                /// </summary>
                public WhereParameter Tpq 
                { 
	                get { WhereParameter where = new WhereParameter("tpq", _ArcobjectsMultrelView.Parameters.Tpq); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Fnd_dte 
                { 
	                get { WhereParameter where = new WhereParameter("fnd_dte", _ArcobjectsMultrelView.Parameters.Fnd_dte); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Manu_yyyy 
                { 
	                get { WhereParameter where = new WhereParameter("manu_yyyy", _ArcobjectsMultrelView.Parameters.Manu_yyyy); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Each_flg registers "each_flg" through the same two-hop path,
                /// _clause._entity.Query, as every other accessor.
                /// </summary>
                public WhereParameter Each_flg 
                { 
	                get { WhereParameter where = new WhereParameter("each_flg", _ArcobjectsMultrelView.Parameters.Each_flg); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Origin 
                { 
	                get { WhereParameter where = new WhereParameter("origin", _ArcobjectsMultrelView.Parameters.Origin); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Size, Weight, Color and Style have short names, but they follow the same pattern
                /// as the rest: build a new parameter, register it, return it.
                /// </summary>
                public WhereParameter Size 
                { 
	                get { WhereParameter where = new WhereParameter("size", _ArcobjectsMultrelView.Parameters.Size); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Weight 
                { 
	                get { WhereParameter where = new WhereParameter("weight", _ArcobjectsMultrelView.Parameters.Weight); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Color 
                { 
	                get { WhereParameter where = new WhereParameter("color", _ArcobjectsMultrelView.Parameters.Color); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Style 
                { 
	                get { WhereParameter where = new WhereParameter("style", _ArcobjectsMultrelView.Parameters.Style); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// The Categ accessors cover only numbers 20 down to 10. A filter on any other
                /// Categ number cannot be built through this class.
                /// </summary>
                public WhereParameter Categ_20 
                { 
	                get { WhereParameter where = new WhereParameter("categ_20", _ArcobjectsMultrelView.Parameters.Categ_20); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_19 
                { 
	                get { WhereParameter where = new WhereParameter("categ_19", _ArcobjectsMultrelView.Parameters.Categ_19); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_18 
                { 
	                get { WhereParameter where = new WhereParameter("categ_18", _ArcobjectsMultrelView.Parameters.Categ_18); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_17 
                { 
	                get { WhereParameter where = new WhereParameter("categ_17", _ArcobjectsMultrelView.Parameters.Categ_17); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Reading Categ_16 twice and Categ_15 once leaves three conditions on the query:
                /// two named "categ_16" and one named "categ_15".
                /// </summary>
                public WhereParameter Categ_16 
                { 
	                get { WhereParameter where = new WhereParameter("categ_16", _ArcobjectsMultrelView.Parameters.Categ_16); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_15 
                { 
	                get { WhereParameter where = new WhereParameter("categ_15", _ArcobjectsMultrelView.Parameters.Categ_15); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_14 
                { 
	                get { WhereParameter where = new WhereParameter("categ_14", _ArcobjectsMultrelView.Parameters.Categ_14); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_13 
                { 
	                get { WhereParameter where = new WhereParameter("categ_13", _ArcobjectsMultrelView.Parameters.Categ_13); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_12 
                { 
	                get { WhereParameter where = new WhereParameter("categ_12", _ArcobjectsMultrelView.Parameters.Categ_12); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                public WhereParameter Categ_11 
                { 
	                get { WhereParameter where = new WhereParameter("categ_11", _ArcobjectsMultrelView.Parameters.Categ_11); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
                
                /// <summary>
                /// Categ_10 ends the list of accessors. Adding a new column here means a new
                /// property with the same three steps: a lowercase literal, the matching Parameters
                /// entry, and the AddWhereParameter call before the return.
                /// </summary>
                public WhereParameter Categ_10 
                { 
	                get { WhereParameter where = new WhereParameter("categ_10", _ArcobjectsMultrelView.Parameters.Categ_10); _clause._entity.Query.AddWhereParameter(where); return where; }
                } 
			}
		}
	}
}
