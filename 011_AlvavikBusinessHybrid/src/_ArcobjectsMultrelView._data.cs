/*
 * Maps the columns of the "ArcobjectsMultrelView" source onto typed properties of a dOOdads
 * SqlClientEntity, so a caller loads rows and then reads or writes fields of the current row
 * through named members. The constructor names the query source and mapping, LoadAll runs the base
 * query, and FlushData drops the where-clause object along with whatever the base flush clears.
 * Each typed property passes a literal column name to the base Get/Set helper for its .NET type:
 * string, int, decimal or DateTime. The s_ properties wrap the columns from record_id through
 * user5 as text. They turn a null column into an empty string when reading, and an empty string
 * into a null column when writing.
 */
namespace Alvavik.BusinessHybrid
{ 
	public partial class _ArcobjectsMultrelView : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{ 
		/// <summary>
		/// Where-clause object held per instance; FlushData sets it back to null, so nothing held
		/// in it outlives a flush of the entity's data.
		/// </summary>
		private _ArcobjectsMultrelView.WhereClause _whereClause;

		/// <summary>
		/// The base query reads from QuerySource, so both names must be in place before LoadAll or
		/// any other load runs; here both are the same view name.
		/// </summary>
		public _ArcobjectsMultrelView()
		{ 
			// Name of the source the base query selects from; a different source needs this
			// literal changed.
			this.QuerySource = "ArcobjectsMultrelView";
			// Mapping name kept separately from QuerySource even though both hold the same text
			// here.
			this.MappingName = "ArcobjectsMultrelView";
		} 
		
		/// <summary>
		/// Adds no where parameters of its own before calling base.Query.Load, and returns that
		/// call's bool unchanged; after it, the typed properties read the current row of whatever
		/// was loaded.
		/// </summary>
		public bool LoadAll()
		{ 
			return base.Query.Load();
		} 
		/// <summary>
		/// Clears this class's own where-clause field first, then lets the base class flush its
		/// data, so after the call neither is left over from the previous load.
		/// </summary>
		public override void FlushData()
		{ 
			this._whereClause = null;
			base.FlushData();
		} 
		
		#region Properties

		
		/// <summary>
		/// Int column keyed "record_id" in lowercase while the property is capitalised;
		/// Getint/Setint use the literal, so a renamed column needs only this string changed, not
		/// the property name.
		/// </summary>
		public virtual int Record_id
		{ 
			get
			{ 
				return base.Getint ("record_id");			
			} 
			set
			{ 
				base.Setint ("record_id", value);
			}  
		} 
		
		/// <summary>
		/// Key keeps its mixed case "RFIstatus" exactly as spelled, unlike the lowercase record_id;
		/// the literal must match the column name the base helper looks up.
		/// </summary>
		public virtual string  RFIstatus
		{ 
			get
			{ 
				return base.Getstring ("RFIstatus");			
			} 
			set
			{ 
				base.Setstring ("RFIstatus", value);
			}  
		} 
		
		/// <summary>
		/// Keyed "categ_22"; categ_22 and categ_21 sit apart from categ_20 down to categ_1 further
		/// below, but all of them use the same string accessors.
		/// </summary>
		public virtual string  Categ_22
		{ 
			get
			{ 
				return base.Getstring ("categ_22");			
			} 
			set
			{ 
				base.Setstring ("categ_22", value);
			}  
		} 
		
		public virtual string  Categ_21
		{ 
			get
			{ 
				return base.Getstring ("categ_21");			
			} 
			set
			{ 
				base.Setstring ("categ_21", value);
			}  
		} 
		
		/// <summary>
		/// Handling, Other_Nbrs, Conser_Rank, Artist_Nationality, Artist_Dates, Credit_Line,
		/// RecStatus and the Sortable columns are keyed with capitals exactly as their literals
		/// spell them.
		/// </summary>
		public virtual string  Handling
		{ 
			get
			{ 
				return base.Getstring ("Handling");			
			} 
			set
			{ 
				base.Setstring ("Handling", value);
			}  
		} 
		
		public virtual string  Other_Nbrs
		{ 
			get
			{ 
				return base.Getstring ("Other_Nbrs");			
			} 
			set
			{ 
				base.Setstring ("Other_Nbrs", value);
			}  
		} 
		
		public virtual string  Conser_Rank
		{ 
			get
			{ 
				return base.Getstring ("Conser_Rank");			
			} 
			set
			{ 
				base.Setstring ("Conser_Rank", value);
			}  
		} 
		
		public virtual string  Artist_Nationality
		{ 
			get
			{ 
				return base.Getstring ("Artist_Nationality");			
			} 
			set
			{ 
				base.Setstring ("Artist_Nationality", value);
			}  
		} 
		
		/// <summary>
		/// Read through Getstring, so this value comes back as text and not as a DateTime, whatever
		/// its name suggests.
		/// </summary>
		public virtual string  Artist_Dates
		{ 
			get
			{ 
				return base.Getstring ("Artist_Dates");			
			} 
			set
			{ 
				base.Setstring ("Artist_Dates", value);
			}  
		} 
		
		public virtual string  Credit_Line
		{ 
			get
			{ 
				return base.Getstring ("Credit_Line");			
			} 
			set
			{ 
				base.Setstring ("Credit_Line", value);
			}  
		} 
		
		/// <summary>
		/// String column "RecStatus", set through Setstring like the others; the shown code applies
		/// no check on which values it may hold.
		/// </summary>
		public virtual string  RecStatus
		{ 
			get
			{ 
				return base.Getstring ("RecStatus");			
			} 
			set
			{ 
				base.Setstring ("RecStatus", value);
			}  
		} 
		
		/// <summary>
		/// Sortable15 down to Sortable1 are declared in descending order, and each reads only its
		/// own column; renaming one means changing both the property and its literal key.
		/// </summary>
		public virtual string  Sortable15
		{ 
			get
			{ 
				return base.Getstring ("Sortable15");			
			} 
			set
			{ 
				base.Setstring ("Sortable15", value);
			}  
		} 
		
		public virtual string  Sortable14
		{ 
			get
			{ 
				return base.Getstring ("Sortable14");			
			} 
			set
			{ 
				base.Setstring ("Sortable14", value);
			}  
		} 
		
		public virtual string  Sortable13
		{ 
			get
			{ 
				return base.Getstring ("Sortable13");			
			} 
			set
			{ 
				base.Setstring ("Sortable13", value);
			}  
		} 
		
		public virtual string  Sortable12
		{ 
			get
			{ 
				return base.Getstring ("Sortable12");			
			} 
			set
			{ 
				base.Setstring ("Sortable12", value);
			}  
		} 
		
		public virtual string  Sortable11
		{ 
			get
			{ 
				return base.Getstring ("Sortable11");			
			} 
			set
			{ 
				base.Setstring ("Sortable11", value);
			}  
		} 
		
		public virtual string  Sortable10
		{ 
			get
			{ 
				return base.Getstring ("Sortable10");			
			} 
			set
			{ 
				base.Setstring ("Sortable10", value);
			}  
		} 
		
		public virtual string  Sortable9
		{ 
			get
			{ 
				return base.Getstring ("Sortable9");			
			} 
			set
			{ 
				base.Setstring ("Sortable9", value);
			}  
		} 
		
		public virtual string  Sortable8
		{ 
			get
			{ 
				return base.Getstring ("Sortable8");			
			} 
			set
			{ 
				base.Setstring ("Sortable8", value);
			}  
		} 
		
		public virtual string  Sortable7
		{ 
			get
			{ 
				return base.Getstring ("Sortable7");			
			} 
			set
			{ 
				base.Setstring ("Sortable7", value);
			}  
		} 
		
		public virtual string  Sortable6
		{ 
			get
			{ 
				return base.Getstring ("Sortable6");			
			} 
			set
			{ 
				base.Setstring ("Sortable6", value);
			}  
		} 
		
		public virtual string  Sortable5
		{ 
			get
			{ 
				return base.Getstring ("Sortable5");			
			} 
			set
			{ 
				base.Setstring ("Sortable5", value);
			}  
		} 
		
		public virtual string  Sortable4
		{ 
			get
			{ 
				return base.Getstring ("Sortable4");			
			} 
			set
			{ 
				base.Setstring ("Sortable4", value);
			}  
		} 
		
		public virtual string  Sortable3
		{ 
			get
			{ 
				return base.Getstring ("Sortable3");			
			} 
			set
			{ 
				base.Setstring ("Sortable3", value);
			}  
		} 
		
		public virtual string  Sortable2
		{ 
			get
			{ 
				return base.Getstring ("Sortable2");			
			} 
			set
			{ 
				base.Setstring ("Sortable2", value);
			}  
		} 
		
		public virtual string  Sortable1
		{ 
			get
			{ 
				return base.Getstring ("Sortable1");			
			} 
			set
			{ 
				base.Setstring ("Sortable1", value);
			}  
		} 
		
		/// <summary>
		/// Keyed "user10" in lowercase; of user1 to user10, all are strings except user6 and user7.
		/// </summary>
		public virtual string  User10
		{ 
			get
			{ 
				return base.Getstring ("user10");			
			} 
			set
			{ 
				base.Setstring ("user10", value);
			}  
		} 
		
		public virtual string  User9
		{ 
			get
			{ 
				return base.Getstring ("user9");			
			} 
			set
			{ 
				base.Setstring ("user9", value);
			}  
		} 
		
		public virtual string  User8
		{ 
			get
			{ 
				return base.Getstring ("user8");			
			} 
			set
			{ 
				base.Setstring ("user8", value);
			}  
		} 
		
		/// <summary>
		/// Decimal column read and written through Getdecimal/Setdecimal; with User6 it is one of
		/// two numeric user columns, and its s_ wrapper below uses the decimal string helpers to
		/// match.
		/// </summary>
		public virtual decimal User7
		{ 
			get
			{ 
				return base.Getdecimal ("user7");			
			} 
			set
			{ 
				base.Setdecimal ("user7", value);
			}  
		} 
		
		/// <summary>
		/// Decimal like User7; assigning a value here bypasses the empty-to-null rule that s_User6
		/// applies to text input.
		/// </summary>
		public virtual decimal User6
		{ 
			get
			{ 
				return base.Getdecimal ("user6");			
			} 
			set
			{ 
				base.Setdecimal ("user6", value);
			}  
		} 
		
		public virtual string  User5
		{ 
			get
			{ 
				return base.Getstring ("user5");			
			} 
			set
			{ 
				base.Setstring ("user5", value);
			}  
		} 
		
		public virtual string  User4
		{ 
			get
			{ 
				return base.Getstring ("user4");			
			} 
			set
			{ 
				base.Setstring ("user4", value);
			}  
		} 
		
		public virtual string  User3
		{ 
			get
			{ 
				return base.Getstring ("user3");			
			} 
			set
			{ 
				base.Setstring ("user3", value);
			}  
		} 
		
		public virtual string  User2
		{ 
			get
			{ 
				return base.Getstring ("user2");			
			} 
			set
			{ 
				base.Setstring ("user2", value);
			}  
		} 
		
		public virtual string  User1
		{ 
			get
			{ 
				return base.Getstring ("user1");			
			} 
			set
			{ 
				base.Setstring ("user1", value);
			}  
		} 
		
		/// <summary>
		/// Lowercase key "site_name"; site_name, site, area and region are separate columns, each
		/// with its own string accessor.
		/// </summary>
		public virtual string  Site_name
		{ 
			get
			{ 
				return base.Getstring ("site_name");			
			} 
			set
			{ 
				base.Setstring ("site_name", value);
			}  
		} 
		
		public virtual string  Photo_nbr
		{ 
			get
			{ 
				return base.Getstring ("photo_nbr");			
			} 
			set
			{ 
				base.Setstring ("photo_nbr", value);
			}  
		} 
		
		public virtual string  Park_nbr
		{ 
			get
			{ 
				return base.Getstring ("park_nbr");			
			} 
			set
			{ 
				base.Setstring ("park_nbr", value);
			}  
		} 
		
		public virtual string  Region
		{ 
			get
			{ 
				return base.Getstring ("region");			
			} 
			set
			{ 
				base.Setstring ("region", value);
			}  
		} 
		
		public virtual string  Conser_cyc
		{ 
			get
			{ 
				return base.Getstring ("conser_cyc");			
			} 
			set
			{ 
				base.Setstring ("conser_cyc", value);
			}  
		} 
		
		public virtual string  Unit
		{ 
			get
			{ 
				return base.Getstring ("unit");			
			} 
			set
			{ 
				base.Setstring ("unit", value);
			}  
		} 
		
		public virtual string  Csi_num
		{ 
			get
			{ 
				return base.Getstring ("csi_num");			
			} 
			set
			{ 
				base.Setstring ("csi_num", value);
			}  
		} 
		
		public virtual string  St_siteno
		{ 
			get
			{ 
				return base.Getstring ("st_siteno");			
			} 
			set
			{ 
				base.Setstring ("st_siteno", value);
			}  
		} 
		
		public virtual string  Aq_source
		{ 
			get
			{ 
				return base.Getstring ("aq_source");			
			} 
			set
			{ 
				base.Setstring ("aq_source", value);
			}  
		} 
		
		public virtual string  Access_nbr
		{ 
			get
			{ 
				return base.Getstring ("access_nbr");			
			} 
			set
			{ 
				base.Setstring ("access_nbr", value);
			}  
		} 
		
		/// <summary>
		/// DateTime column through GetDateTime/SetDateTime; change_dte, add_dte, app_date, fnd_dte,
		/// cat_dte, updatetime, dte_fld1 and dte_fld2 are the DateTime-typed columns here.
		/// </summary>
		public virtual System.DateTime Change_dte
		{ 
			get
			{ 
				return base.GetDateTime ("change_dte");			
			} 
			set
			{ 
				base.SetDateTime ("change_dte", value);
			}  
		} 
		
		public virtual string  Change_by
		{ 
			get
			{ 
				return base.Getstring ("change_by");			
			} 
			set
			{ 
				base.Setstring ("change_by", value);
			}  
		} 
		
		/// <summary>
		/// DateTime like Change_dte; its paired Add_by holds text, so the two are stored and read
		/// through different base helpers.
		/// </summary>
		public virtual System.DateTime Add_dte
		{ 
			get
			{ 
				return base.GetDateTime ("add_dte");			
			} 
			set
			{ 
				base.SetDateTime ("add_dte", value);
			}  
		} 
		
		public virtual string  Add_by
		{ 
			get
			{ 
				return base.Getstring ("add_by");			
			} 
			set
			{ 
				base.Setstring ("add_by", value);
			}  
		} 
		
		public virtual System.DateTime App_date
		{ 
			get
			{ 
				return base.GetDateTime ("app_date");			
			} 
			set
			{ 
				base.SetDateTime ("app_date", value);
			}  
		} 
		
		/// <summary>
		/// Decimal column "cur_value"; values pass through Getdecimal/Setdecimal with no rounding
		/// done in this class.
		/// </summary>
		public virtual decimal Cur_value
		{ 
			get
			{ 
				return base.Getdecimal ("cur_value");			
			} 
			set
			{ 
				base.Setdecimal ("cur_value", value);
			}  
		} 
		
		public virtual string  Exhibt_id
		{ 
			get
			{ 
				return base.Getstring ("exhibt_id");			
			} 
			set
			{ 
				base.Setstring ("exhibt_id", value);
			}  
		} 
		
		public virtual string  Loan_fr
		{ 
			get
			{ 
				return base.Getstring ("loan_fr");			
			} 
			set
			{ 
				base.Setstring ("loan_fr", value);
			}  
		} 
		
		public virtual string  Loan_to
		{ 
			get
			{ 
				return base.Getstring ("loan_to");			
			} 
			set
			{ 
				base.Setstring ("loan_to", value);
			}  
		} 
		
		/// <summary>
		/// Despite the _dte ending, this column is read through Getstring, so callers get text and
		/// must not expect a DateTime; depos_dte below is handled the same way.
		/// </summary>
		public virtual string  Manuf_dte
		{ 
			get
			{ 
				return base.Getstring ("manuf_dte");			
			} 
			set
			{ 
				base.Setstring ("manuf_dte", value);
			}  
		} 
		
		/// <summary>
		/// String column like manuf_dte, unlike the DateTime change_dte and add_dte.
		/// </summary>
		public virtual string  Depos_dte
		{ 
			get
			{ 
				return base.Getstring ("depos_dte");			
			} 
			set
			{ 
				base.Setstring ("depos_dte", value);
			}  
		} 
		
		public virtual string  Study_col
		{ 
			get
			{ 
				return base.Getstring ("study_col");			
			} 
			set
			{ 
				base.Setstring ("study_col", value);
			}  
		} 
		
		public virtual string  Photo_bw
		{ 
			get
			{ 
				return base.Getstring ("photo_bw");			
			} 
			set
			{ 
				base.Setstring ("photo_bw", value);
			}  
		} 
		
		public virtual string  Photo_clr
		{ 
			get
			{ 
				return base.Getstring ("photo_clr");			
			} 
			set
			{ 
				base.Setstring ("photo_clr", value);
			}  
		} 
		
		public virtual string  Conser_sta
		{ 
			get
			{ 
				return base.Getstring ("conser_sta");			
			} 
			set
			{ 
				base.Setstring ("conser_sta", value);
			}  
		} 
		
		public virtual string  Intr_mem
		{ 
			get
			{ 
				return base.Getstring ("intr_mem");			
			} 
			set
			{ 
				base.Setstring ("intr_mem", value);
			}  
		} 
		
		public virtual string  File_name
		{ 
			get
			{ 
				return base.Getstring ("file_name");			
			} 
			set
			{ 
				base.Setstring ("file_name", value);
			}  
		} 
		
		public virtual string  Pic_loc
		{ 
			get
			{ 
				return base.Getstring ("pic_loc");			
			} 
			set
			{ 
				base.Setstring ("pic_loc", value);
			}  
		} 
		
		public virtual string  Slide_loc
		{ 
			get
			{ 
				return base.Getstring ("slide_loc");			
			} 
			set
			{ 
				base.Setstring ("slide_loc", value);
			}  
		} 
		
		public virtual string  Location
		{ 
			get
			{ 
				return base.Getstring ("location");			
			} 
			set
			{ 
				base.Setstring ("location", value);
			}  
		} 
		
		public virtual string  Store_loc
		{ 
			get
			{ 
				return base.Getstring ("store_loc");			
			} 
			set
			{ 
				base.Setstring ("store_loc", value);
			}  
		} 
		
		public virtual string  Tpq
		{ 
			get
			{ 
				return base.Getstring ("tpq");			
			} 
			set
			{ 
				base.Setstring ("tpq", value);
			}  
		} 
		
		/// <summary>
		/// DateTime column "fnd_dte", in contrast to the text-typed manu_yyyy that follows it.
		/// </summary>
		public virtual System.DateTime Fnd_dte
		{ 
			get
			{ 
				return base.GetDateTime ("fnd_dte");			
			} 
			set
			{ 
				base.SetDateTime ("fnd_dte", value);
			}  
		} 
		
		/// <summary>
		/// Held as a string through Getstring; no year parsing happens in this class.
		/// </summary>
		public virtual string  Manu_yyyy
		{ 
			get
			{ 
				return base.Getstring ("manu_yyyy");			
			} 
			set
			{ 
				base.Setstring ("manu_yyyy", value);
			}  
		} 
		
		public virtual string  Each_flg
		{ 
			get
			{ 
				return base.Getstring ("each_flg");			
			} 
			set
			{ 
				base.Setstring ("each_flg", value);
			}  
		} 
		
		public virtual string  Origin
		{ 
			get
			{ 
				return base.Getstring ("origin");			
			} 
			set
			{ 
				base.Setstring ("origin", value);
			}  
		} 
		
		public virtual string  Size
		{ 
			get
			{ 
				return base.Getstring ("size");			
			} 
			set
			{ 
				base.Setstring ("size", value);
			}  
		} 
		
		public virtual string  Weight
		{ 
			get
			{ 
				return base.Getstring ("weight");			
			} 
			set
			{ 
				base.Setstring ("weight", value);
			}  
		} 
		
		public virtual string  Color
		{ 
			get
			{ 
				return base.Getstring ("color");			
			} 
			set
			{ 
				base.Setstring ("color", value);
			}  
		} 
		
		public virtual string  Style
		{ 
			get
			{ 
				return base.Getstring ("style");			
			} 
			set
			{ 
				base.Setstring ("style", value);
			}  
		} 
		
		/// <summary>
		/// Categ_20 down to Categ_1 run in descending order, each keyed in lowercase as "categ_N"
		/// with N matching the property suffix.
		/// </summary>
		public virtual string  Categ_20
		{ 
			get
			{ 
				return base.Getstring ("categ_20");			
			} 
			set
			{ 
				base.Setstring ("categ_20", value);
			}  
		} 
		
		public virtual string  Categ_19
		{ 
			get
			{ 
				return base.Getstring ("categ_19");			
			} 
			set
			{ 
				base.Setstring ("categ_19", value);
			}  
		} 
		
		public virtual string  Categ_18
		{ 
			get
			{ 
				return base.Getstring ("categ_18");			
			} 
			set
			{ 
				base.Setstring ("categ_18", value);
			}  
		} 
		
		public virtual string  Categ_17
		{ 
			get
			{ 
				return base.Getstring ("categ_17");			
			} 
			set
			{ 
				base.Setstring ("categ_17", value);
			}  
		} 
		
		public virtual string  Categ_16
		{ 
			get
			{ 
				return base.Getstring ("categ_16");			
			} 
			set
			{ 
				base.Setstring ("categ_16", value);
			}  
		} 
		
		public virtual string  Categ_15
		{ 
			get
			{ 
				return base.Getstring ("categ_15");			
			} 
			set
			{ 
				base.Setstring ("categ_15", value);
			}  
		} 
		
		public virtual string  Categ_14
		{ 
			get
			{ 
				return base.Getstring ("categ_14");			
			} 
			set
			{ 
				base.Setstring ("categ_14", value);
			}  
		} 
		
		public virtual string  Categ_13
		{ 
			get
			{ 
				return base.Getstring ("categ_13");			
			} 
			set
			{ 
				base.Setstring ("categ_13", value);
			}  
		} 
		
		public virtual string  Categ_12
		{ 
			get
			{ 
				return base.Getstring ("categ_12");			
			} 
			set
			{ 
				base.Setstring ("categ_12", value);
			}  
		} 
		
		public virtual string  Categ_11
		{ 
			get
			{ 
				return base.Getstring ("categ_11");			
			} 
			set
			{ 
				base.Setstring ("categ_11", value);
			}  
		} 
		
		public virtual string  Categ_10
		{ 
			get
			{ 
				return base.Getstring ("categ_10");			
			} 
			set
			{ 
				base.Setstring ("categ_10", value);
			}  
		} 
		
		public virtual string  Categ_9
		{ 
			get
			{ 
				return base.Getstring ("categ_9");			
			} 
			set
			{ 
				base.Setstring ("categ_9", value);
			}  
		} 
		
		public virtual string  Categ_8
		{ 
			get
			{ 
				return base.Getstring ("categ_8");			
			} 
			set
			{ 
				base.Setstring ("categ_8", value);
			}  
		} 
		
		public virtual string  Categ_7
		{ 
			get
			{ 
				return base.Getstring ("categ_7");			
			} 
			set
			{ 
				base.Setstring ("categ_7", value);
			}  
		} 
		
		public virtual string  Categ_6
		{ 
			get
			{ 
				return base.Getstring ("categ_6");			
			} 
			set
			{ 
				base.Setstring ("categ_6", value);
			}  
		} 
		
		public virtual string  Categ_5
		{ 
			get
			{ 
				return base.Getstring ("categ_5");			
			} 
			set
			{ 
				base.Setstring ("categ_5", value);
			}  
		} 
		
		public virtual string  Categ_4
		{ 
			get
			{ 
				return base.Getstring ("categ_4");			
			} 
			set
			{ 
				base.Setstring ("categ_4", value);
			}  
		} 
		
		public virtual string  Categ_3
		{ 
			get
			{ 
				return base.Getstring ("categ_3");			
			} 
			set
			{ 
				base.Setstring ("categ_3", value);
			}  
		} 
		
		public virtual string  Categ_2
		{ 
			get
			{ 
				return base.Getstring ("categ_2");			
			} 
			set
			{ 
				base.Setstring ("categ_2", value);
			}  
		} 
		
		/// <summary>
		/// Last of the categ_N string columns; together with categ_21 and categ_22 above, these
		/// cover categ_1 through categ_22.
		/// </summary>
		public virtual string  Categ_1
		{ 
			get
			{ 
				return base.Getstring ("categ_1");			
			} 
			set
			{ 
				base.Setstring ("categ_1", value);
			}  
		} 
		
		public virtual string  Form
		{ 
			get
			{ 
				return base.Getstring ("form");			
			} 
			set
			{ 
				base.Setstring ("form", value);
			}  
		} 
		
		public virtual string  Material
		{ 
			get
			{ 
				return base.Getstring ("material");			
			} 
			set
			{ 
				base.Setstring ("material", value);
			}  
		} 
		
		public virtual string  Name
		{ 
			get
			{ 
				return base.Getstring ("name");			
			} 
			set
			{ 
				base.Setstring ("name", value);
			}  
		} 
		
		/// <summary>
		/// Inside this class the simple name Type binds to this property, so System.Type must be
		/// written with its namespace here.
		/// </summary>
		public virtual string  Type
		{ 
			get
			{ 
				return base.Getstring ("type");			
			} 
			set
			{ 
				base.Setstring ("type", value);
			}  
		} 
		
		public virtual string  Class
		{ 
			get
			{ 
				return base.Getstring ("class");			
			} 
			set
			{ 
				base.Setstring ("class", value);
			}  
		} 
		
		/// <summary>
		/// Decimal rather than int, so a fractional value in the "count" column reaches the caller
		/// without truncation.
		/// </summary>
		public virtual decimal Count
		{ 
			get
			{ 
				return base.Getdecimal ("count");			
			} 
			set
			{ 
				base.Setdecimal ("count", value);
			}  
		} 
		
		public virtual string  Maker
		{ 
			get
			{ 
				return base.Getstring ("maker");			
			} 
			set
			{ 
				base.Setstring ("maker", value);
			}  
		} 
		
		/// <summary>
		/// Decimal column "obj_cnt", read through Getdecimal like count.
		/// </summary>
		public virtual decimal Obj_cnt
		{ 
			get
			{ 
				return base.Getdecimal ("obj_cnt");			
			} 
			set
			{ 
				base.Setdecimal ("obj_cnt", value);
			}  
		} 
		
		public virtual string  Phase
		{ 
			get
			{ 
				return base.Getstring ("phase");			
			} 
			set
			{ 
				base.Setstring ("phase", value);
			}  
		} 
		
		public virtual string  Master
		{ 
			get
			{ 
				return base.Getstring ("master");			
			} 
			set
			{ 
				base.Setstring ("master", value);
			}  
		} 
		
		public virtual string  Seq_nbr
		{ 
			get
			{ 
				return base.Getstring ("seq_nbr");			
			} 
			set
			{ 
				base.Setstring ("seq_nbr", value);
			}  
		} 
		
		public virtual string  Context
		{ 
			get
			{ 
				return base.Getstring ("context");			
			} 
			set
			{ 
				base.Setstring ("context", value);
			}  
		} 
		
		public virtual string  Area
		{ 
			get
			{ 
				return base.Getstring ("area");			
			} 
			set
			{ 
				base.Setstring ("area", value);
			}  
		} 
		
		public virtual string  Site
		{ 
			get
			{ 
				return base.Getstring ("site");			
			} 
			set
			{ 
				base.Setstring ("site", value);
			}  
		} 
		
		public virtual string  Obj_mem
		{ 
			get
			{ 
				return base.Getstring ("obj_mem");			
			} 
			set
			{ 
				base.Setstring ("obj_mem", value);
			}  
		} 
		
		/// <summary>
		/// DateTime column "cat_dte"; cat_by and cat_nam next to it are strings.
		/// </summary>
		public virtual System.DateTime Cat_dte
		{ 
			get
			{ 
				return base.GetDateTime ("cat_dte");			
			} 
			set
			{ 
				base.SetDateTime ("cat_dte", value);
			}  
		} 
		
		public virtual string  Cat_by
		{ 
			get
			{ 
				return base.Getstring ("cat_by");			
			} 
			set
			{ 
				base.Setstring ("cat_by", value);
			}  
		} 
		
		public virtual string  Cat_nam
		{ 
			get
			{ 
				return base.Getstring ("cat_nam");			
			} 
			set
			{ 
				base.Setstring ("cat_nam", value);
			}  
		} 
		
		public virtual string  Parts
		{ 
			get
			{ 
				return base.Getstring ("parts");			
			} 
			set
			{ 
				base.Setstring ("parts", value);
			}  
		} 
		
		public virtual string  Cat_nbr
		{ 
			get
			{ 
				return base.Getstring ("cat_nbr");			
			} 
			set
			{ 
				base.Setstring ("cat_nbr", value);
			}  
		} 
		
		public virtual string  Status
		{ 
			get
			{ 
				return base.Getstring ("status");			
			} 
			set
			{ 
				base.Setstring ("status", value);
			}  
		} 
		
		public virtual string  Artist
		{ 
			get
			{ 
				return base.Getstring ("artist");			
			} 
			set
			{ 
				base.Setstring ("artist", value);
			}  
		} 
		
		/// <summary>
		/// Int column "id", distinct from "record_id" above; the two are separate keys and setting
		/// one does not touch the other.
		/// </summary>
		public virtual int Id
		{ 
			get
			{ 
				return base.Getint ("id");			
			} 
			set
			{ 
				base.Setint ("id", value);
			}  
		} 
		
		/// <summary>
		/// DateTime column "updatetime"; this class does not fill it in, so it changes only when a
		/// caller sets it.
		/// </summary>
		public virtual System.DateTime Updatetime
		{ 
			get
			{ 
				return base.GetDateTime ("updatetime");			
			} 
			set
			{ 
				base.SetDateTime ("updatetime", value);
			}  
		} 
		
		public virtual string  Mult_desc
		{ 
			get
			{ 
				return base.Getstring ("mult_desc");			
			} 
			set
			{ 
				base.Setstring ("mult_desc", value);
			}  
		} 
		
		/// <summary>
		/// Decimal column "pat_fld1", set through Setdecimal like num_fld1 and num_fld2 below.
		/// </summary>
		public virtual decimal Pat_fld1
		{ 
			get
			{ 
				return base.Getdecimal ("pat_fld1");			
			} 
			set
			{ 
				base.Setdecimal ("pat_fld1", value);
			}  
		} 
		
		/// <summary>
		/// dte_fld2 and dte_fld1 are DateTime columns, declared in descending order like the
		/// numbered num_ and cat_ fields.
		/// </summary>
		public virtual System.DateTime Dte_fld2
		{ 
			get
			{ 
				return base.GetDateTime ("dte_fld2");			
			} 
			set
			{ 
				base.SetDateTime ("dte_fld2", value);
			}  
		} 
		
		public virtual System.DateTime Dte_fld1
		{ 
			get
			{ 
				return base.GetDateTime ("dte_fld1");			
			} 
			set
			{ 
				base.SetDateTime ("dte_fld1", value);
			}  
		} 
		
		public virtual decimal Num_fld2
		{ 
			get
			{ 
				return base.Getdecimal ("num_fld2");			
			} 
			set
			{ 
				base.Setdecimal ("num_fld2", value);
			}  
		} 
		
		public virtual decimal Num_fld1
		{ 
			get
			{ 
				return base.Getdecimal ("num_fld1");			
			} 
			set
			{ 
				base.Setdecimal ("num_fld1", value);
			}  
		} 
		
		public virtual string  Cat_fld3
		{ 
			get
			{ 
				return base.Getstring ("cat_fld3");			
			} 
			set
			{ 
				base.Setstring ("cat_fld3", value);
			}  
		} 
		
		public virtual string  Cat_fld2
		{ 
			get
			{ 
				return base.Getstring ("cat_fld2");			
			} 
			set
			{ 
				base.Setstring ("cat_fld2", value);
			}  
		} 
		
		public virtual string  Cat_fld1
		{ 
			get
			{ 
				return base.Getstring ("cat_fld1");			
			} 
			set
			{ 
				base.Setstring ("cat_fld1", value);
			}  
		} 
		
		/// <summary>
		/// Decimal column "type_nbr", separate from the string column "type" above.
		/// </summary>
		public virtual decimal Type_nbr
		{ 
			get
			{ 
				return base.Getdecimal ("type_nbr");			
			} 
			set
			{ 
				base.Setdecimal ("type_nbr", value);
			}  
		} 
		
		/// <summary>
		/// Capitalised key "Element", like "Tech_ware" after it; these close the typed properties.
		/// </summary>
		public virtual string  Element
		{ 
			get
			{ 
				return base.Getstring ("Element");			
			} 
			set
			{ 
				base.Setstring ("Element", value);
			}  
		} 
		
		public virtual string  Tech_ware
		{ 
			get
			{ 
				return base.Getstring ("Tech_ware");			
			} 
			set
			{ 
				base.Setstring ("Tech_ware", value);
			}  
		} 

		#endregion
		
		#region String Properties

		/// <summary>
		/// Text view of the int column: for example, setting s_Record_id to "42" passes "42" to
		/// SetintAsString, assigns the int it returns through Record_id, and so calls
		/// Setint("record_id", that value).
		/// </summary>
		public virtual string s_Record_id
		{
			get
			{
				// Tests IsColumnNull before GetintAsString, so a null column reads as an empty
				// string instead of being converted.
				return this.IsColumnNull("record_id") ?
					string.Empty : base.GetintAsString("record_id");
			}
			set
			{
				// Only an exact "" clears the column; a null value is not equal to string.Empty,
				// so it goes to the else branch, and so does a blank such as " ".
				if(string.Empty == value)
					this.SetColumnNull("record_id");
				else
					this.Record_id = base.SetintAsString("record_id", value);
			}
		}
		
		/// <summary>
		/// The result of SetstringAsString is written through the virtual RFIstatus property, so an
		/// override of that property also sees values set here.
		/// </summary>
		public virtual string s_RFIstatus
		{
			get
			{
				return this.IsColumnNull("RFIstatus") ?
					string.Empty : base.GetstringAsString("RFIstatus");
			}
			set
			{
				// Because "" always becomes a null column here, an empty string cannot be stored
				// through s_RFIstatus; assigning RFIstatus directly does not apply this rule.
				if(string.Empty == value)
					this.SetColumnNull("RFIstatus");
				else
					this.RFIstatus = base.SetstringAsString("RFIstatus", value);
			}
		}
		
		/// <summary>
		/// Same null/empty mapping as the other string wrappers, keyed "categ_22" like the typed
		/// Categ_22 it assigns through.
		/// </summary>
		public virtual string s_Categ_22
		{
			get
			{
				return this.IsColumnNull("categ_22") ?
					string.Empty : base.GetstringAsString("categ_22");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_22");
				else
					this.Categ_22 = base.SetstringAsString("categ_22", value);
			}
		}
		
		public virtual string s_Categ_21
		{
			get
			{
				return this.IsColumnNull("categ_21") ?
					string.Empty : base.GetstringAsString("categ_21");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("categ_21");
				else
					this.Categ_21 = base.SetstringAsString("categ_21", value);
			}
		}
		
		/// <summary>
		/// Reads "Handling" through GetstringAsString only when the column is not null; otherwise
		/// it returns an empty string.
		/// </summary>
		public virtual string s_Handling
		{
			get
			{
				return this.IsColumnNull("Handling") ?
					string.Empty : base.GetstringAsString("Handling");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Handling");
				else
					this.Handling = base.SetstringAsString("Handling", value);
			}
		}
		
		public virtual string s_Other_Nbrs
		{
			get
			{
				return this.IsColumnNull("Other_Nbrs") ?
					string.Empty : base.GetstringAsString("Other_Nbrs");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Other_Nbrs");
				else
					this.Other_Nbrs = base.SetstringAsString("Other_Nbrs", value);
			}
		}
		
		/// <summary>
		/// Uses the same mixed-case key "Conser_Rank" as its typed property, so both must change
		/// together if the column is renamed.
		/// </summary>
		public virtual string s_Conser_Rank
		{
			get
			{
				return this.IsColumnNull("Conser_Rank") ?
					string.Empty : base.GetstringAsString("Conser_Rank");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Conser_Rank");
				else
					this.Conser_Rank = base.SetstringAsString("Conser_Rank", value);
			}
		}
		
		public virtual string s_Artist_Nationality
		{
			get
			{
				return this.IsColumnNull("Artist_Nationality") ?
					string.Empty : base.GetstringAsString("Artist_Nationality");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Artist_Nationality");
				else
					this.Artist_Nationality = base.SetstringAsString("Artist_Nationality", value);
			}
		}
		
		public virtual string s_Artist_Dates
		{
			get
			{
				return this.IsColumnNull("Artist_Dates") ?
					string.Empty : base.GetstringAsString("Artist_Dates");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Artist_Dates");
				else
					this.Artist_Dates = base.SetstringAsString("Artist_Dates", value);
			}
		}
		
		public virtual string s_Credit_Line
		{
			get
			{
				return this.IsColumnNull("Credit_Line") ?
					string.Empty : base.GetstringAsString("Credit_Line");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Credit_Line");
				else
					this.Credit_Line = base.SetstringAsString("Credit_Line", value);
			}
		}
		
		/// <summary>
		/// Writing "" nulls "RecStatus"; any other text goes through SetstringAsString and the
		/// RecStatus setter.
		/// </summary>
		public virtual string s_RecStatus
		{
			get
			{
				return this.IsColumnNull("RecStatus") ?
					string.Empty : base.GetstringAsString("RecStatus");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("RecStatus");
				else
					this.RecStatus = base.SetstringAsString("RecStatus", value);
			}
		}
		
		/// <summary>
		/// The Sortable wrappers from 15 down to 1 repeat the same pattern; each touches only its
		/// own column.
		/// </summary>
		public virtual string s_Sortable15
		{
			get
			{
				return this.IsColumnNull("Sortable15") ?
					string.Empty : base.GetstringAsString("Sortable15");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable15");
				else
					this.Sortable15 = base.SetstringAsString("Sortable15", value);
			}
		}
		
		public virtual string s_Sortable14
		{
			get
			{
				return this.IsColumnNull("Sortable14") ?
					string.Empty : base.GetstringAsString("Sortable14");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable14");
				else
					this.Sortable14 = base.SetstringAsString("Sortable14", value);
			}
		}
		
		public virtual string s_Sortable13
		{
			get
			{
				return this.IsColumnNull("Sortable13") ?
					string.Empty : base.GetstringAsString("Sortable13");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable13");
				else
					this.Sortable13 = base.SetstringAsString("Sortable13", value);
			}
		}
		
		public virtual string s_Sortable12
		{
			get
			{
				return this.IsColumnNull("Sortable12") ?
					string.Empty : base.GetstringAsString("Sortable12");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable12");
				else
					this.Sortable12 = base.SetstringAsString("Sortable12", value);
			}
		}
		
		public virtual string s_Sortable11
		{
			get
			{
				return this.IsColumnNull("Sortable11") ?
					string.Empty : base.GetstringAsString("Sortable11");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable11");
				else
					this.Sortable11 = base.SetstringAsString("Sortable11", value);
			}
		}
		
		public virtual string s_Sortable10
		{
			get
			{
				return this.IsColumnNull("Sortable10") ?
					string.Empty : base.GetstringAsString("Sortable10");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable10");
				else
					this.Sortable10 = base.SetstringAsString("Sortable10", value);
			}
		}
		
		public virtual string s_Sortable9
		{
			get
			{
				return this.IsColumnNull("Sortable9") ?
					string.Empty : base.GetstringAsString("Sortable9");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable9");
				else
					this.Sortable9 = base.SetstringAsString("Sortable9", value);
			}
		}
		
		/// <summary>
		/// For s_Sortable8, as for its neighbours, writing "" sets "Sortable8" to null rather than
		/// storing an empty string.
		/// </summary>
		public virtual string s_Sortable8
		{
			get
			{
				return this.IsColumnNull("Sortable8") ?
					string.Empty : base.GetstringAsString("Sortable8");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable8");
				else
					this.Sortable8 = base.SetstringAsString("Sortable8", value);
			}
		}
		
		public virtual string s_Sortable7
		{
			get
			{
				return this.IsColumnNull("Sortable7") ?
					string.Empty : base.GetstringAsString("Sortable7");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable7");
				else
					this.Sortable7 = base.SetstringAsString("Sortable7", value);
			}
		}
		
		public virtual string s_Sortable6
		{
			get
			{
				return this.IsColumnNull("Sortable6") ?
					string.Empty : base.GetstringAsString("Sortable6");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable6");
				else
					this.Sortable6 = base.SetstringAsString("Sortable6", value);
			}
		}
		
		public virtual string s_Sortable5
		{
			get
			{
				return this.IsColumnNull("Sortable5") ?
					string.Empty : base.GetstringAsString("Sortable5");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable5");
				else
					this.Sortable5 = base.SetstringAsString("Sortable5", value);
			}
		}
		
		public virtual string s_Sortable4
		{
			get
			{
				return this.IsColumnNull("Sortable4") ?
					string.Empty : base.GetstringAsString("Sortable4");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable4");
				else
					this.Sortable4 = base.SetstringAsString("Sortable4", value);
			}
		}
		
		public virtual string s_Sortable3
		{
			get
			{
				return this.IsColumnNull("Sortable3") ?
					string.Empty : base.GetstringAsString("Sortable3");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable3");
				else
					this.Sortable3 = base.SetstringAsString("Sortable3", value);
			}
		}
		
		public virtual string s_Sortable2
		{
			get
			{
				return this.IsColumnNull("Sortable2") ?
					string.Empty : base.GetstringAsString("Sortable2");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable2");
				else
					this.Sortable2 = base.SetstringAsString("Sortable2", value);
			}
		}
		
		/// <summary>
		/// Last of the Sortable wrappers, keyed "Sortable1" with its capital S as in the typed
		/// property.
		/// </summary>
		public virtual string s_Sortable1
		{
			get
			{
				return this.IsColumnNull("Sortable1") ?
					string.Empty : base.GetstringAsString("Sortable1");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("Sortable1");
				else
					this.Sortable1 = base.SetstringAsString("Sortable1", value);
			}
		}
		
		/// <summary>
		/// Lowercase key "user10"; string wrapper like user8 and user9, unlike the decimal wrappers
		/// for user7 and user6.
		/// </summary>
		public virtual string s_User10
		{
			get
			{
				return this.IsColumnNull("user10") ?
					string.Empty : base.GetstringAsString("user10");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user10");
				else
					this.User10 = base.SetstringAsString("user10", value);
			}
		}
		
		public virtual string s_User9
		{
			get
			{
				return this.IsColumnNull("user9") ?
					string.Empty : base.GetstringAsString("user9");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user9");
				else
					this.User9 = base.SetstringAsString("user9", value);
			}
		}
		
		public virtual string s_User8
		{
			get
			{
				return this.IsColumnNull("user8") ?
					string.Empty : base.GetstringAsString("user8");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user8");
				else
					this.User8 = base.SetstringAsString("user8", value);
			}
		}
		
		/// <summary>
		/// Decimal wrapper: for example, "12.5" goes to SetdecimalAsString("user7", "12.5"), and
		/// the decimal it returns is stored through User7 and Setdecimal; reading back uses
		/// GetdecimalAsString, so the text comes from the base formatter, not the string first set.
		/// </summary>
		public virtual string s_User7
		{
			get
			{
				return this.IsColumnNull("user7") ?
					string.Empty : base.GetdecimalAsString("user7");
			}
			set
			{
				// An empty string nulls "user7" without parsing; any other text, including null,
				// reaches SetdecimalAsString, which does the conversion.
				if(string.Empty == value)
					this.SetColumnNull("user7");
				else
					this.User7 = base.SetdecimalAsString("user7", value);
			}
		}
		
		/// <summary>
		/// Same decimal path as s_User7 but keyed "user6" and written through User6.
		/// </summary>
		public virtual string s_User6
		{
			get
			{
				return this.IsColumnNull("user6") ?
					string.Empty : base.GetdecimalAsString("user6");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user6");
				else
					this.User6 = base.SetdecimalAsString("user6", value);
			}
		}
		
		/// <summary>
		/// String wrapper again, like user8 to user10; these wrappers cover record_id through user5
		/// in the order of the typed properties above.
		/// </summary>
		public virtual string s_User5
		{
			get
			{
				return this.IsColumnNull("user5") ?
					string.Empty : base.GetstringAsString("user5");
			}
			set
			{
				if(string.Empty == value)
					this.SetColumnNull("user5");
				else
					this.User5 = base.SetstringAsString("user5", value);
			}
		}
		

		#endregion
	} 
} 
