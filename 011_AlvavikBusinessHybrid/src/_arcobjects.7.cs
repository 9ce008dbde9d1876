/*
 * Builds the filter part of queries on the _arcobjects entity by handing out WhereParameter
 * objects that are registered with the entity's Query as soon as they are read.
 * TearOffWhereParameter creates and registers a new parameter on every property read. Each
 * parameter pairs a lowercase column name with the matching entry of _arcobjects.Parameters. The
 * WhereClause properties wrap those TearOff reads in lazily filled _W fields, so a caller can read
 * the same property many times and still add only one condition for that column. WhereClauseReset
 * clears every cached field and then flushes the Query's where parameters, so the cache and the
 * query are emptied together.
 */
using dOOdads = MyGeneration.dOOdads;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using MyGeneration;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, IBusinessEntityMappingLookups
	{
		public partial class WhereClause
		{
			#region TearOff's

			public partial class TearOffWhereParameter
			{
				/// <summary>
				/// The clause whose _entity supplies the Query that every parameter built here is
				/// added to. It is set once in the constructor and not checked for null, so a null
				/// clause only shows up as an exception on the first property read.
				/// </summary>
				private _arcobjects.WhereClause _clause;

				/// <summary>
				/// Stores only the clause reference; nothing reaches the Query until one of the
				/// properties below is read.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					_clause = clause;
				}
				
	
				/// <summary>
				/// Every read builds a new WhereParameter and adds it to the Query. Reading
				/// Record_id twice on the same tear-off therefore registers two record_id
				/// conditions, so keep the returned instance when only one condition is wanted.
				/// </summary>
				public WhereParameter Record_id
				{
					get
					{
						// The first argument names the column in lowercase, and the second is the
						// shared parameter definition for that column from _arcobjects.Parameters.
						// The two must refer to the same field, or the condition is built against
						// a mismatched column and parameter.
						WhereParameter param = new WhereParameter("record_id", _arcobjects.Parameters.Record_id);
						// Registration happens here, before the caller has set any value or
						// operator. The caller then configures the condition through the reference
						// returned on the next line.
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Artist
				{
					get
					{
						// Same pattern as Record_id; each tear-off property differs only in the
						// column string and the Parameters entry paired with it.
						WhereParameter param = new WhereParameter("artist", _arcobjects.Parameters.Artist);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Status
				{
					get
					{
						WhereParameter param = new WhereParameter("status", _arcobjects.Parameters.Status);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Cat_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter("cat_nbr", _arcobjects.Parameters.Cat_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Parts
				{
					get
					{
						// Like every property in this class, this adds a filter on the parts
						// column when read, even if the caller discards the result.
						WhereParameter param = new WhereParameter("parts", _arcobjects.Parameters.Parts);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Cat_nam
				{
					get
					{
						WhereParameter param = new WhereParameter("cat_nam", _arcobjects.Parameters.Cat_nam);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Cat_by
				{
					get
					{
						WhereParameter param = new WhereParameter("cat_by", _arcobjects.Parameters.Cat_by);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Cat_dte
				{
					get
					{
						// A date column goes through the same path as the text columns; any typing
						// comes from the Parameters entry, not from code in this class.
						WhereParameter param = new WhereParameter("cat_dte", _arcobjects.Parameters.Cat_dte);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Obj_mem
				{
					get
					{
						WhereParameter param = new WhereParameter("obj_mem", _arcobjects.Parameters.Obj_mem);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Site
				{
					get
					{
						WhereParameter param = new WhereParameter("site", _arcobjects.Parameters.Site);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Area
				{
					get
					{
						WhereParameter param = new WhereParameter("area", _arcobjects.Parameters.Area);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Context
				{
					get
					{
						WhereParameter param = new WhereParameter("context", _arcobjects.Parameters.Context);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Seq_nbr
				{
					get
					{
						WhereParameter param = new WhereParameter("seq_nbr", _arcobjects.Parameters.Seq_nbr);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Master
				{
					get
					{
						WhereParameter param = new WhereParameter("master", _arcobjects.Parameters.Master);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Phase
				{
					get
					{
						WhereParameter param = new WhereParameter("phase", _arcobjects.Parameters.Phase);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Obj_cnt
				{
					get
					{
						WhereParameter param = new WhereParameter("obj_cnt", _arcobjects.Parameters.Obj_cnt);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Maker
				{
					get
					{
						WhereParameter param = new WhereParameter("maker", _arcobjects.Parameters.Maker);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Count is not a tally of parameters or rows: like Class, Type and Name below, it
				/// only adds a filter on the column of that name.
				/// </summary>
				public WhereParameter Count
				{
					get
					{
						WhereParameter param = new WhereParameter("count", _arcobjects.Parameters.Count);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Class
				{
					get
					{
						WhereParameter param = new WhereParameter("class", _arcobjects.Parameters.Class);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Type
				{
					get
					{
						WhereParameter param = new WhereParameter("type", _arcobjects.Parameters.Type);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				/// <summary>
				/// Name filters the name column; it is not the name of the clause or the entity.
				/// </summary>
				public WhereParameter Name
				{
					get
					{
						WhereParameter param = new WhereParameter("name", _arcobjects.Parameters.Name);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Material
				{
					get
					{
						WhereParameter param = new WhereParameter("material", _arcobjects.Parameters.Material);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Form
				{
					get
					{
						WhereParameter param = new WhereParameter("form", _arcobjects.Parameters.Form);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Categ_1
				{
					get
					{
						// Categ_1 and Categ_2 are built like the others, with the column string
						// written with an underscore before the digit.
						WhereParameter param = new WhereParameter("categ_1", _arcobjects.Parameters.Categ_1);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
	
				public WhereParameter Categ_2
				{
					get
					{
						WhereParameter param = new WhereParameter("categ_2", _arcobjects.Parameters.Categ_2);
						_clause._entity.Query.AddWhereParameter(param);
						return param;
					}
				}
			}
			
		#endregion
			

			#region Members
			
			/// <summary>
			/// Reads through TearOff only on first access and keeps the result in _Depos_dte_W.
			/// Later reads return that same, already registered parameter instead of adding another
			/// depos_dte condition to the Query.
			/// </summary>
			public WhereParameter Depos_dte
			{
				get
				{
					// A null field means nothing has been registered for this column since
					// construction or since the last WhereClauseReset.
					if(_Depos_dte_W == null)
					{
						_Depos_dte_W = TearOff.Depos_dte;
					}
					return _Depos_dte_W;
				}
			}
			
			public WhereParameter Manuf_dte
			{
				get
				{
					if(_Manuf_dte_W == null)
					{
						_Manuf_dte_W = TearOff.Manuf_dte;
					}
					return _Manuf_dte_W;
				}
			}
			
			/// <summary>
			/// Loan_to and Loan_fr are separate columns with separate cached fields, so filtering
			/// on both registers two conditions, one for each first read.
			/// </summary>
			public WhereParameter Loan_to
			{
				get
				{
					if(_Loan_to_W == null)
					{
						_Loan_to_W = TearOff.Loan_to;
					}
					return _Loan_to_W;
				}
			}
			
			public WhereParameter Loan_fr
			{
				get
				{
					if(_Loan_fr_W == null)
					{
						_Loan_fr_W = TearOff.Loan_fr;
					}
					return _Loan_fr_W;
				}
			}
			
			public WhereParameter Exhibt_id
			{
				get
				{
					if(_Exhibt_id_W == null)
					{
						_Exhibt_id_W = TearOff.Exhibt_id;
					}
					return _Exhibt_id_W;
				}
			}
			
			/// <summary>
			/// Example: reading Cur_value to set its value, then reading Cur_value again to set its
			/// operator, works on one parameter. The second read finds _Cur_value_W non-null and
			/// skips the TearOff call, so the Query still holds a single cur_value condition.
			/// </summary>
			public WhereParameter Cur_value
			{
				get
				{
					if(_Cur_value_W == null)
					{
						_Cur_value_W = TearOff.Cur_value;
					}
					return _Cur_value_W;
				}
			}
			
			public WhereParameter App_date
			{
				get
				{
					if(_App_date_W == null)
					{
						_App_date_W = TearOff.App_date;
					}
					return _App_date_W;
				}
			}
			
			public WhereParameter Add_by
			{
				get
				{
					if(_Add_by_W == null)
					{
						_Add_by_W = TearOff.Add_by;
					}
					return _Add_by_W;
				}
			}
			
			/// <summary>
			/// Add_dte and Change_dte are cached independently of Add_by and Change_by, so
			/// filtering on who and when adds one condition per property read first.
			/// </summary>
			public WhereParameter Add_dte
			{
				get
				{
					if(_Add_dte_W == null)
					{
						_Add_dte_W = TearOff.Add_dte;
					}
					return _Add_dte_W;
				}
			}
			
			public WhereParameter Change_by
			{
				get
				{
					if(_Change_by_W == null)
					{
						_Change_by_W = TearOff.Change_by;
					}
					return _Change_by_W;
				}
			}
			
			public WhereParameter Change_dte
			{
				get
				{
					if(_Change_dte_W == null)
					{
						_Change_dte_W = TearOff.Change_dte;
					}
					return _Change_dte_W;
				}
			}
			
			public WhereParameter Access_nbr
			{
				get
				{
					if(_Access_nbr_W == null)
					{
						_Access_nbr_W = TearOff.Access_nbr;
					}
					return _Access_nbr_W;
				}
			}
			
			public WhereParameter Aq_source
			{
				get
				{
					if(_Aq_source_W == null)
					{
						_Aq_source_W = TearOff.Aq_source;
					}
					return _Aq_source_W;
				}
			}
			
			public WhereParameter St_siteno
			{
				get
				{
					if(_St_siteno_W == null)
					{
						_St_siteno_W = TearOff.St_siteno;
					}
					return _St_siteno_W;
				}
			}
			
			public WhereParameter Csi_num
			{
				get
				{
					if(_Csi_num_W == null)
					{
						_Csi_num_W = TearOff.Csi_num;
					}
					return _Csi_num_W;
				}
			}
			
			public WhereParameter Unit
			{
				get
				{
					if(_Unit_W == null)
					{
						_Unit_W = TearOff.Unit;
					}
					return _Unit_W;
				}
			}
			
			public WhereParameter Conser_cyc
			{
				get
				{
					if(_Conser_cyc_W == null)
					{
						_Conser_cyc_W = TearOff.Conser_cyc;
					}
					return _Conser_cyc_W;
				}
			}
			
			public WhereParameter Region
			{
				get
				{
					if(_Region_W == null)
					{
						_Region_W = TearOff.Region;
					}
					return _Region_W;
				}
			}
			
			public WhereParameter Park_nbr
			{
				get
				{
					if(_Park_nbr_W == null)
					{
						_Park_nbr_W = TearOff.Park_nbr;
					}
					return _Park_nbr_W;
				}
			}
			
			public WhereParameter Photo_nbr
			{
				get
				{
					if(_Photo_nbr_W == null)
					{
						_Photo_nbr_W = TearOff.Photo_nbr;
					}
					return _Photo_nbr_W;
				}
			}
			
			public WhereParameter Site_name
			{
				get
				{
					if(_Site_name_W == null)
					{
						_Site_name_W = TearOff.Site_name;
					}
					return _Site_name_W;
				}
			}
			
			/// <summary>
			/// User1 through User10 are ten separate cached parameters, each with its own _W field,
			/// and WhereClauseReset clears all ten one by one.
			/// </summary>
			public WhereParameter User1
			{
				get
				{
					if(_User1_W == null)
					{
						_User1_W = TearOff.User1;
					}
					return _User1_W;
				}
			}
			
			public WhereParameter User2
			{
				get
				{
					if(_User2_W == null)
					{
						_User2_W = TearOff.User2;
					}
					return _User2_W;
				}
			}
			
			public WhereParameter User3
			{
				get
				{
					if(_User3_W == null)
					{
						_User3_W = TearOff.User3;
					}
					return _User3_W;
				}
			}
			
			public WhereParameter User4
			{
				get
				{
					if(_User4_W == null)
					{
						_User4_W = TearOff.User4;
					}
					return _User4_W;
				}
			}
			
			public WhereParameter User5
			{
				get
				{
					if(_User5_W == null)
					{
						_User5_W = TearOff.User5;
					}
					return _User5_W;
				}
			}
			
			public WhereParameter User6
			{
				get
				{
					if(_User6_W == null)
					{
						_User6_W = TearOff.User6;
					}
					return _User6_W;
				}
			}
			
			public WhereParameter User7
			{
				get
				{
					if(_User7_W == null)
					{
						_User7_W = TearOff.User7;
					}
					return _User7_W;
				}
			}
			
			public WhereParameter User8
			{
				get
				{
					if(_User8_W == null)
					{
						_User8_W = TearOff.User8;
					}
					return _User8_W;
				}
			}
			
			public WhereParameter User9
			{
				get
				{
					if(_User9_W == null)
					{
						_User9_W = TearOff.User9;
					}
					return _User9_W;
				}
			}
			
			public WhereParameter User10
			{
				get
				{
					if(_User10_W == null)
					{
						_User10_W = TearOff.User10;
					}
					return _User10_W;
				}
			}
			
			/// <summary>
			/// Sortable1 through Sortable15 use the same lazy cache. WhereClauseReset lists all
			/// fifteen fields, so a new property in this run needs its field cleared there too, or
			/// its cached parameter would outlive the flush.
			/// </summary>
			public WhereParameter Sortable1
			{
				get
				{
					if(_Sortable1_W == null)
					{
						_Sortable1_W = TearOff.Sortable1;
					}
					return _Sortable1_W;
				}
			}
			
			public WhereParameter Sortable2
			{
				get
				{
					if(_Sortable2_W == null)
					{
						_Sortable2_W = TearOff.Sortable2;
					}
					return _Sortable2_W;
				}
			}
			
			public WhereParameter Sortable3
			{
				get
				{
					if(_Sortable3_W == null)
					{
						_Sortable3_W = TearOff.Sortable3;
					}
					return _Sortable3_W;
				}
			}
			
			public WhereParameter Sortable4
			{
				get
				{
					if(_Sortable4_W == null)
					{
						_Sortable4_W = TearOff.Sortable4;
					}
					return _Sortable4_W;
				}
			}
			
			public WhereParameter Sortable5
			{
				get
				{
					if(_Sortable5_W == null)
					{
						_Sortable5_W = TearOff.Sortable5;
					}
					return _Sortable5_W;
				}
			}
			
			public WhereParameter Sortable6
			{
				get
				{
					if(_Sortable6_W == null)
					{
						_Sortable6_W = TearOff.Sortable6;
					}
					return _Sortable6_W;
				}
			}
			
			public WhereParameter Sortable7
			{
				get
				{
					if(_Sortable7_W == null)
					{
						_Sortable7_W = TearOff.Sortable7;
					}
					return _Sortable7_W;
				}
			}
			
			public WhereParameter Sortable8
			{
				get
				{
					if(_Sortable8_W == null)
					{
						_Sortable8_W = TearOff.Sortable8;
					}
					return _Sortable8_W;
				}
			}
			
			public WhereParameter Sortable9
			{
				get
				{
					if(_Sortable9_W == null)
					{
						_Sortable9_W = TearOff.Sortable9;
					}
					return _Sortable9_W;
				}
			}
			
			public WhereParameter Sortable10
			{
				get
				{
					if(_Sortable10_W == null)
					{
						_Sortable10_W = TearOff.Sortable10;
					}
					return _Sortable10_W;
				}
			}
			
			public WhereParameter Sortable11
			{
				get
				{
					if(_Sortable11_W == null)
					{
						_Sortable11_W = TearOff.Sortable11;
					}
					return _Sortable11_W;
				}
			}
			
			public WhereParameter Sortable12
			{
				get
				{
					if(_Sortable12_W == null)
					{
						_Sortable12_W = TearOff.Sortable12;
					}
					return _Sortable12_W;
				}
			}
			
			public WhereParameter Sortable13
			{
				get
				{
					if(_Sortable13_W == null)
					{
						_Sortable13_W = TearOff.Sortable13;
					}
					return _Sortable13_W;
				}
			}
			
			public WhereParameter Sortable14
			{
				get
				{
					if(_Sortable14_W == null)
					{
						_Sortable14_W = TearOff.Sortable14;
					}
					return _Sortable14_W;
				}
			}
			
			public WhereParameter Sortable15
			{
				get
				{
					if(_Sortable15_W == null)
					{
						_Sortable15_W = TearOff.Sortable15;
					}
					return _Sortable15_W;
				}
			}
			
			public WhereParameter RecStatus
			{
				get
				{
					if(_RecStatus_W == null)
					{
						_RecStatus_W = TearOff.RecStatus;
					}
					return _RecStatus_W;
				}
			}
			
			public WhereParameter Credit_Line
			{
				get
				{
					if(_Credit_Line_W == null)
					{
						_Credit_Line_W = TearOff.Credit_Line;
					}
					return _Credit_Line_W;
				}
			}
			
			/// <summary>
			/// Artist_Dates and Artist_Nationality are cached separately from the Artist column on
			/// the tear-off. Reading Artist through the TearOff neither fills nor clears these
			/// fields.
			/// </summary>
			public WhereParameter Artist_Dates
			{
				get
				{
					if(_Artist_Dates_W == null)
					{
						_Artist_Dates_W = TearOff.Artist_Dates;
					}
					return _Artist_Dates_W;
				}
			}
			
			public WhereParameter Artist_Nationality
			{
				get
				{
					if(_Artist_Nationality_W == null)
					{
						_Artist_Nationality_W = TearOff.Artist_Nationality;
					}
					return _Artist_Nationality_W;
				}
			}
			
			public WhereParameter Conser_Rank
			{
				get
				{
					if(_Conser_Rank_W == null)
					{
						_Conser_Rank_W = TearOff.Conser_Rank;
					}
					return _Conser_Rank_W;
				}
			}
			
			public WhereParameter Other_Nbrs
			{
				get
				{
					if(_Other_Nbrs_W == null)
					{
						_Other_Nbrs_W = TearOff.Other_Nbrs;
					}
					return _Other_Nbrs_W;
				}
			}
			
			public WhereParameter Handling
			{
				get
				{
					if(_Handling_W == null)
					{
						_Handling_W = TearOff.Handling;
					}
					return _Handling_W;
				}
			}
			
			/// <summary>
			/// Categ_21 and Categ_22 are cached like the rest. They are cleared near the end of
			/// WhereClauseReset, after Handling, rather than next to Categ_1 to Categ_20.
			/// </summary>
			public WhereParameter Categ_21
			{
				get
				{
					if(_Categ_21_W == null)
					{
						_Categ_21_W = TearOff.Categ_21;
					}
					return _Categ_21_W;
				}
			}
			
			public WhereParameter Categ_22
			{
				get
				{
					if(_Categ_22_W == null)
					{
						_Categ_22_W = TearOff.Categ_22;
					}
					return _Categ_22_W;
				}
			}
			
			public WhereParameter RFIstatus
			{
				get
				{
					if(_RFIstatus_W == null)
					{
						_RFIstatus_W = TearOff.RFIstatus;
					}
					return _RFIstatus_W;
				}
			}
			
			public WhereParameter Element
			{
				get
				{
					if(_Element_W == null)
					{
						_Element_W = TearOff.Element;
					}
					return _Element_W;
				}
			}
			
			public WhereParameter Tech_ware
			{
				get
				{
					if(_Tech_ware_W == null)
					{
						_Tech_ware_W = TearOff.Tech_ware;
					}
					return _Tech_ware_W;
				}
			}
			
			public WhereParameter Assoc_id
			{
				get
				{
					if(_Assoc_id_W == null)
					{
						_Assoc_id_W = TearOff.Assoc_id;
					}
					return _Assoc_id_W;
				}
			}
			
			/// <summary>
			/// The Nm properties down to Nmtertiary each read the TearOff member of the same name
			/// and cache it under their own field.
			/// </summary>
			public WhereParameter Nmcategory
			{
				get
				{
					if(_Nmcategory_W == null)
					{
						_Nmcategory_W = TearOff.Nmcategory;
					}
					return _Nmcategory_W;
				}
			}
			
			public WhereParameter Nmclass
			{
				get
				{
					if(_Nmclass_W == null)
					{
						_Nmclass_W = TearOff.Nmclass;
					}
					return _Nmclass_W;
				}
			}
			
			public WhereParameter Nmsubclass
			{
				get
				{
					if(_Nmsubclass_W == null)
					{
						_Nmsubclass_W = TearOff.Nmsubclass;
					}
					return _Nmsubclass_W;
				}
			}
			
			public WhereParameter Nmprimary
			{
				get
				{
					if(_Nmprimary_W == null)
					{
						_Nmprimary_W = TearOff.Nmprimary;
					}
					return _Nmprimary_W;
				}
			}
			
			public WhereParameter Nmsecondary
			{
				get
				{
					if(_Nmsecondary_W == null)
					{
						_Nmsecondary_W = TearOff.Nmsecondary;
					}
					return _Nmsecondary_W;
				}
			}
			
			public WhereParameter Nmtertiary
			{
				get
				{
					if(_Nmtertiary_W == null)
					{
						_Nmtertiary_W = TearOff.Nmtertiary;
					}
					return _Nmtertiary_W;
				}
			}
			
			public WhereParameter StdHeightM
			{
				get
				{
					if(_StdHeightM_W == null)
					{
						_StdHeightM_W = TearOff.Nmtertiary;
					}
					return _StdHeightM_W;
				}
			}
			
			public WhereParameter StdHeightE
			{
				get
				{
					if(_StdHeightE_W == null)
					{
						_StdHeightE_W = TearOff.Nmtertiary;
					}
					return _StdHeightE_W;
				}
			}
			
			public WhereParameter StdWidthM
			{
				get
				{
					if(_StdWidthM_W == null)
					{
						_StdWidthM_W = TearOff.Nmtertiary;
					}
					return _StdWidthM_W;
				}
			}
			
			public WhereParameter StdWidthE
			{
				get
				{
					if(_StdWidthE_W == null)
					{
						_StdWidthE_W = TearOff.Nmtertiary;
					}
					return _StdWidthE_W;
				}
			}
			
			public WhereParameter StdLengthM
			{
				get
				{
					if(_StdLengthM_W == null)
					{
						_StdLengthM_W = TearOff.Nmtertiary;
					}
					return _StdLengthM_W;
				}
			}
			
			public WhereParameter StdLengthE
			{
				get
				{
					if(_StdLengthE_W == null)
					{
						_StdLengthE_W = TearOff.Nmtertiary;
					}
					return _StdLengthE_W;
				}
			}
			
			public WhereParameter StdDiamM
			{
				get
				{
					if(_StdDiamM_W == null)
					{
						_StdDiamM_W = TearOff.Nmtertiary;
					}
					return _StdDiamM_W;
				}
			}
			
			public WhereParameter StdDiamE
			{
				get
				{
					if(_StdDiamE_W == null)
					{
						_StdDiamE_W = TearOff.Nmtertiary;
					}
					return _StdDiamE_W;
				}
			}
			
			public WhereParameter StdThickM
			{
				get
				{
					if(_StdThickM_W == null)
					{
						_StdThickM_W = TearOff.Nmtertiary;
					}
					return _StdThickM_W;
				}
			}
			
			public WhereParameter StdThickE
			{
				get
				{
					if(_StdThickE_W == null)
					{
						_StdThickE_W = TearOff.Nmtertiary;
					}
					return _StdThickE_W;
				}
			}
			
			public WhereParameter StdWeightM
			{
				get
				{
					if(_StdWeightM_W == null)
					{
						_StdWeightM_W = TearOff.Nmtertiary;
					}
					return _StdWeightM_W;
				}
			}
			
			public WhereParameter StdWeightE
			{
				get
				{
					if(_StdWeightE_W == null)
					{
						_StdWeightE_W = TearOff.Nmtertiary;
					}
					return _StdWeightE_W;
				}
			}
					
			#endregion

			/// <summary>
			/// Returns the clause to an empty state between queries by first setting every cached
			/// _W field to null and then flushing the Query's where parameters. Both halves are
			/// needed. Flushing alone would leave cached parameters that the getters keep returning
			/// while the Query no longer holds them, so values set on them would have no effect.
			/// Nulling alone would leave the old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				#region Members
				
				// Every field the WhereClause caches is cleared here, from Record_id through the
				// Categ, Style, location and photo columns down to the Std measurements. The
				// fields are independent, so the order of these assignments does not matter.
				this._Record_id_W = null;
				
				this._Artist_W = null;
				
				this._Status_W = null;
				
				this._Cat_nbr_W = null;
				
				this._Parts_W = null;
				
				this._Cat_nam_W = null;
				
				this._Cat_by_W = null;
				
				this._Cat_dte_W = null;
				
				this._Obj_mem_W = null;
				
				this._Site_W = null;
				
				this._Area_W = null;
				
				this._Context_W = null;
				
				this._Seq_nbr_W = null;
				
				this._Master_W = null;
				
				this._Phase_W = null;
				
				this._Obj_cnt_W = null;
				
				this._Maker_W = null;
				
				this._Count_W = null;
				
				this._Class_W = null;
				
				this._Type_W = null;
				
				this._Name_W = null;
				
				this._Material_W = null;
				
				this._Form_W = null;
				
				this._Categ_1_W = null;
				
				this._Categ_2_W = null;
				
				// Categ_3 to Categ_20 are cleared in sequence here; Categ_21 and Categ_22 come
				// much later in the list, so a search of this run alone misses them.
				this._Categ_3_W = null;
				
				this._Categ_4_W = null;
				
				this._Categ_5_W = null;
				
				this._Categ_6_W = null;
				
				this._Categ_7_W = null;
				
				this._Categ_8_W = null;
				
				this._Categ_9_W = null;
				
				this._Categ_10_W = null;
				
				this._Categ_11_W = null;
				
				this._Categ_12_W = null;
				
				this._Categ_13_W = null;
				
				this._Categ_14_W = null;
				
				this._Categ_15_W = null;
				
				this._Categ_16_W = null;
				
				this._Categ_17_W = null;
				
				this._Categ_18_W = null;
				
				this._Categ_19_W = null;
				
				this._Categ_20_W = null;
				
				this._Style_W = null;
				
				this._Color_W = null;
				
				this._Weight_W = null;
				
				this._Size_W = null;
				
				this._Origin_W = null;
				
				this._Each_flg_W = null;
				
				this._Manu_yyyy_W = null;
				
				this._Fnd_dte_W = null;
				
				this._Tpq_W = null;
				
				this._Store_loc_W = null;
				
				this._Location_W = null;
				
				this._Slide_loc_W = null;
				
				this._Pic_loc_W = null;
				
				this._File_name_W = null;
				
				this._Intr_mem_W = null;
				
				this._Conser_sta_W = null;
				
				this._Photo_clr_W = null;
				
				this._Photo_bw_W = null;
				
				this._Study_col_W = null;
				
				// From here on, the cleared fields follow the same order as the cached getters
				// above, which makes a missing entry easier to spot when a getter is added.
				this._Depos_dte_W = null;
				
				this._Manuf_dte_W = null;
				
				this._Loan_to_W = null;
				
				this._Loan_fr_W = null;
				
				this._Exhibt_id_W = null;
				
				this._Cur_value_W = null;
				
				this._App_date_W = null;
				
				this._Add_by_W = null;
				
				this._Add_dte_W = null;
				
				this._Change_by_W = null;
				
				this._Change_dte_W = null;
				
				this._Access_nbr_W = null;
				
				this._Aq_source_W = null;
				
				this._St_siteno_W = null;
				
				this._Csi_num_W = null;
				
				this._Unit_W = null;
				
				this._Conser_cyc_W = null;
				
				this._Region_W = null;
				
				this._Park_nbr_W = null;
				
				this._Photo_nbr_W = null;
				
				this._Site_name_W = null;
				
				// The ten User fields are cleared individually; there is no loop or collection
				// behind them.
				this._User1_W = null;
				
				this._User2_W = null;
				
				this._User3_W = null;
				
				this._User4_W = null;
				
				this._User5_W = null;
				
				this._User6_W = null;
				
				this._User7_W = null;
				
				this._User8_W = null;
				
				this._User9_W = null;
				
				this._User10_W = null;
				
				// All fifteen Sortable fields are cleared here, matching the getters for Sortable1
				// through Sortable15.
				this._Sortable1_W = null;
				
				this._Sortable2_W = null;
				
				this._Sortable3_W = null;
				
				this._Sortable4_W = null;
				
				this._Sortable5_W = null;
				
				this._Sortable6_W = null;
				
				this._Sortable7_W = null;
				
				this._Sortable8_W = null;
				
				this._Sortable9_W = null;
				
				this._Sortable10_W = null;
				
				this._Sortable11_W = null;
				
				this._Sortable12_W = null;
				
				this._Sortable13_W = null;
				
				this._Sortable14_W = null;
				
				this._Sortable15_W = null;
				
				this._RecStatus_W = null;
				
				this._Credit_Line_W = null;
				
				this._Artist_Dates_W = null;
				
				this._Artist_Nationality_W = null;
				
				this._Conser_Rank_W = null;
				
				this._Other_Nbrs_W = null;
				
				this._Handling_W = null;
				
				this._Categ_21_W = null;
				
				this._Categ_22_W = null;
				
				this._RFIstatus_W = null;
				
				this._Element_W = null;
				
				this._Tech_ware_W = null;
				
				this._Assoc_id_W = null;
				
				// The Nm fields are cleared in the same order as their getters, Nmcategory through
				// Nmtertiary.
				this._Nmcategory_W = null;
				
				this._Nmclass_W = null;
				
				this._Nmsubclass_W = null;
				
				this._Nmprimary_W = null;
				
				this._Nmsecondary_W = null;
				
				this._Nmtertiary_W = null;
				
				// The twelve Std fields, in M and E pairs for height, width, length, diameter,
				// thickness and weight, are cleared like the others.
				this._StdHeightM_W = null;
				
				this._StdHeightE_W = null;
				
				this._StdWidthM_W = null;
				
				this._StdWidthE_W = null;
				
				this._StdLengthM_W = null;
				
				this._StdLengthE_W = null;
				
				this._StdDiamM_W = null;
				
				this._StdDiamE_W = null;
				
				this._StdThickM_W = null;
				
				this._StdThickE_W = null;
				
				this._StdWeightM_W = null;
				
				this._StdWeightE_W = null;
				
				#endregion
			
				// This runs only after every field is null, so when the method returns both the
				// cache and the Query hold no where parameters. After a reset, reading Depos_dte
				// calls TearOff.Depos_dte again and adds exactly one new depos_dte condition.
				this._entity.Query.FlushWhereParameters();
			}
		}
	}
}
