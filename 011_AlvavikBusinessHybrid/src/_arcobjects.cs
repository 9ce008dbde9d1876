namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Encapsulates the 'arcobjects' table
	/// </summary>
	public abstract partial class _arcobjects : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{

		/// <summary>
		/// Entity for the arcobjects table. Each typed property reads and writes one column of the
		/// current row by its ColumnNames entry. The s_ properties give the same columns a text
		/// form in which an empty string stands for a database null.
		/// </summary>
		public _arcobjects()
		{
			// QuerySource and MappingName both name the same table. Keep them in step, or queries
			// and column mapping will point at different objects.
			this.QuerySource = "arcobjects";
			this.MappingName = "arcobjects";
		}

		/// <summary>
		/// Only defers to the base class. Column defaults for a new row are not set here, so every
		/// column of the new row starts as whatever the base AddNew leaves.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();

		}

		//=================================================================
		//  	public override void FlushData()
		//=================================================================
		//	Flush the data
		//=================================================================
		public override void FlushData()
		{
			// The cached where clause is dropped before the base flush. This stops filters set for
			// an earlier query from carrying over to the next one after the data is flushed.
			this._whereClause = null;
			base.FlushData();
		}

		#region Generated dOOdad methods

		public bool LoadAll()
		{
			// LoadAll passes no parameter list, so the procedure is called without arguments. The
			// bool from LoadFromSql is returned unchanged to the caller.
			System.Collections.Specialized.ListDictionary __spParams = null;
			// SchemaStoredProcedure is put in front of the procedure name inside the brackets. The
			// whole combined text becomes the name that is sent to the server.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_arcobjectsLoadAll]", __spParams);
		}

		/// <summary>
		/// The id is passed under the key taken from Parameters.Record_id. The procedure's
		/// parameter name must match that key for the lookup to bind.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			System.Collections.Specialized.ListDictionary __spParams = new System.Collections.Specialized.ListDictionary();
			// Record_id is an int, so no null can be passed here. Use LoadAll, or a different
			// query, to reach rows without an id.
			__spParams.Add(_arcobjects.Parameters.Record_id, Record_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_arcobjectsLoadByPrimaryKey]", __spParams);
		}

		#endregion
		
		#region Private Members

		private _arcobjects.WhereClause _whereClause;
		#endregion

		#region Public Properties
			
			#region public Record_id
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual int Record_id
			{
				// This getter returns a non-nullable int, so it cannot report a null column. Check
				// IsColumnNull or read s_Record_id when the column may be empty.
				get { return base.Getint(ColumnNames.Record_id); }
				set { base.Setint(ColumnNames.Record_id, value); }
			}
			
			#endregion

			#region public Artist
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Artist
			{
				get { return base.Getstring(ColumnNames.Artist); }
				set { base.Setstring(ColumnNames.Artist, value); }
			}
			
			#endregion

			#region public Status
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Status
			{
				get { return base.Getstring(ColumnNames.Status); }
				set { base.Setstring(ColumnNames.Status, value); }
			}
			
			#endregion

			#region public Cat_nbr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Cat_nbr
			{
				get { return base.Getstring(ColumnNames.Cat_nbr); }
				set { base.Setstring(ColumnNames.Cat_nbr, value); }
			}
			
			#endregion

			#region public Parts
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Parts
			{
				get { return base.Getstring(ColumnNames.Parts); }
				set { base.Setstring(ColumnNames.Parts, value); }
			}
			
			#endregion

			#region public Cat_nam
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Cat_nam
			{
				get { return base.Getstring(ColumnNames.Cat_nam); }
				set { base.Setstring(ColumnNames.Cat_nam, value); }
			}
			
			#endregion

			#region public Cat_by
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Cat_by
			{
				get { return base.Getstring(ColumnNames.Cat_by); }
				set { base.Setstring(ColumnNames.Cat_by, value); }
			}
			
			#endregion

			#region public Cat_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.DateTime Cat_dte
			{
				// Cat_dte is a DateTime, while Depos_dte and Manuf_dte are strings. Values in
				// those two string columns are not checked or parsed as dates by this class.
				get { return base.GetDateTime(ColumnNames.Cat_dte); }
				set { base.SetDateTime(ColumnNames.Cat_dte, value); }
			}
			
			#endregion

			#region public Obj_mem
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Obj_mem
			{
				get { return base.Getstring(ColumnNames.Obj_mem); }
				set { base.Setstring(ColumnNames.Obj_mem, value); }
			}
			
			#endregion

			#region public Site
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Site
			{
				get { return base.Getstring(ColumnNames.Site); }
				set { base.Setstring(ColumnNames.Site, value); }
			}
			
			#endregion

			#region public Area
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Area
			{
				get { return base.Getstring(ColumnNames.Area); }
				set { base.Setstring(ColumnNames.Area, value); }
			}
			
			#endregion

			#region public Context
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Context
			{
				get { return base.Getstring(ColumnNames.Context); }
				set { base.Setstring(ColumnNames.Context, value); }
			}
			
			#endregion

			#region public Seq_nbr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Seq_nbr
			{
				get { return base.Getstring(ColumnNames.Seq_nbr); }
				set { base.Setstring(ColumnNames.Seq_nbr, value); }
			}
			
			#endregion

			#region public Master
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Master
			{
				get { return base.Getstring(ColumnNames.Master); }
				set { base.Setstring(ColumnNames.Master, value); }
			}
			
			#endregion

			#region public Phase
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Phase
			{
				get { return base.Getstring(ColumnNames.Phase); }
				set { base.Setstring(ColumnNames.Phase, value); }
			}
			
			#endregion

			#region public Obj_cnt
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.Decimal Obj_cnt
			{
				// Obj_cnt, Count, Cur_value, User6 and User7 are the decimal columns. All other
				// free-text fields, including Weight and the Std measurement pairs, are stored as
				// strings.
				get { return base.Getdecimal(ColumnNames.Obj_cnt); }
				set { base.Setdecimal(ColumnNames.Obj_cnt, value); }
			}
			
			#endregion

			#region public Maker
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Maker
			{
				get { return base.Getstring(ColumnNames.Maker); }
				set { base.Setstring(ColumnNames.Maker, value); }
			}
			
			#endregion

			#region public Count
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.Decimal Count
			{
				get { return base.Getdecimal(ColumnNames.Count); }
				set { base.Setdecimal(ColumnNames.Count, value); }
			}
			
			#endregion

			#region public Class
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Class
			{
				get { return base.Getstring(ColumnNames.Class); }
				set { base.Setstring(ColumnNames.Class, value); }
			}
			
			#endregion

			#region public Type
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Type
			{
				get { return base.Getstring(ColumnNames.Type); }
				set { base.Setstring(ColumnNames.Type, value); }
			}
			
			#endregion

			#region public Name
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Name
			{
				get { return base.Getstring(ColumnNames.Name); }
				set { base.Setstring(ColumnNames.Name, value); }
			}
			
			#endregion

			#region public Material
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Material
			{
				get { return base.Getstring(ColumnNames.Material); }
				set { base.Setstring(ColumnNames.Material, value); }
			}
			
			#endregion

			#region public Form
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Form
			{
				get { return base.Getstring(ColumnNames.Form); }
				set { base.Setstring(ColumnNames.Form, value); }
			}
			
			#endregion

			#region public Categ_1
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_1
			{
				get { return base.Getstring(ColumnNames.Categ_1); }
				set { base.Setstring(ColumnNames.Categ_1, value); }
			}
			
			#endregion

			#region public Categ_2
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_2
			{
				get { return base.Getstring(ColumnNames.Categ_2); }
				set { base.Setstring(ColumnNames.Categ_2, value); }
			}
			
			#endregion

			#region public Categ_3
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_3
			{
				get { return base.Getstring(ColumnNames.Categ_3); }
				set { base.Setstring(ColumnNames.Categ_3, value); }
			}
			
			#endregion

			#region public Categ_4
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_4
			{
				get { return base.Getstring(ColumnNames.Categ_4); }
				set { base.Setstring(ColumnNames.Categ_4, value); }
			}
			
			#endregion

			#region public Categ_5
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_5
			{
				get { return base.Getstring(ColumnNames.Categ_5); }
				set { base.Setstring(ColumnNames.Categ_5, value); }
			}
			
			#endregion

			#region public Categ_6
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_6
			{
				get { return base.Getstring(ColumnNames.Categ_6); }
				set { base.Setstring(ColumnNames.Categ_6, value); }
			}
			
			#endregion

			#region public Categ_7
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_7
			{
				get { return base.Getstring(ColumnNames.Categ_7); }
				set { base.Setstring(ColumnNames.Categ_7, value); }
			}
			
			#endregion

			#region public Categ_8
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_8
			{
				get { return base.Getstring(ColumnNames.Categ_8); }
				set { base.Setstring(ColumnNames.Categ_8, value); }
			}
			
			#endregion

			#region public Categ_9
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_9
			{
				get { return base.Getstring(ColumnNames.Categ_9); }
				set { base.Setstring(ColumnNames.Categ_9, value); }
			}
			
			#endregion

			#region public Categ_10
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_10
			{
				get { return base.Getstring(ColumnNames.Categ_10); }
				set { base.Setstring(ColumnNames.Categ_10, value); }
			}
			
			#endregion

			#region public Categ_11
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_11
			{
				get { return base.Getstring(ColumnNames.Categ_11); }
				set { base.Setstring(ColumnNames.Categ_11, value); }
			}
			
			#endregion

			#region public Categ_12
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_12
			{
				get { return base.Getstring(ColumnNames.Categ_12); }
				set { base.Setstring(ColumnNames.Categ_12, value); }
			}
			
			#endregion

			#region public Categ_13
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_13
			{
				get { return base.Getstring(ColumnNames.Categ_13); }
				set { base.Setstring(ColumnNames.Categ_13, value); }
			}
			
			#endregion

			#region public Categ_14
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_14
			{
				get { return base.Getstring(ColumnNames.Categ_14); }
				set { base.Setstring(ColumnNames.Categ_14, value); }
			}
			
			#endregion

			#region public Categ_15
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_15
			{
				get { return base.Getstring(ColumnNames.Categ_15); }
				set { base.Setstring(ColumnNames.Categ_15, value); }
			}
			
			#endregion

			#region public Categ_16
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_16
			{
				get { return base.Getstring(ColumnNames.Categ_16); }
				set { base.Setstring(ColumnNames.Categ_16, value); }
			}
			
			#endregion

			#region public Categ_17
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_17
			{
				get { return base.Getstring(ColumnNames.Categ_17); }
				set { base.Setstring(ColumnNames.Categ_17, value); }
			}
			
			#endregion

			#region public Categ_18
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_18
			{
				get { return base.Getstring(ColumnNames.Categ_18); }
				set { base.Setstring(ColumnNames.Categ_18, value); }
			}
			
			#endregion

			#region public Categ_19
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_19
			{
				get { return base.Getstring(ColumnNames.Categ_19); }
				set { base.Setstring(ColumnNames.Categ_19, value); }
			}
			
			#endregion

			#region public Categ_20
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_20
			{
				get { return base.Getstring(ColumnNames.Categ_20); }
				set { base.Setstring(ColumnNames.Categ_20, value); }
			}
			
			#endregion

			#region public Style
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Style
			{
				get { return base.Getstring(ColumnNames.Style); }
				set { base.Setstring(ColumnNames.Style, value); }
			}
			
			#endregion

			#region public Color
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Color
			{
				get { return base.Getstring(ColumnNames.Color); }
				set { base.Setstring(ColumnNames.Color, value); }
			}
			
			#endregion

			#region public Weight
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Weight
			{
				get { return base.Getstring(ColumnNames.Weight); }
				set { base.Setstring(ColumnNames.Weight, value); }
			}
			
			#endregion

			#region public Size
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Size
			{
				get { return base.Getstring(ColumnNames.Size); }
				set { base.Setstring(ColumnNames.Size, value); }
			}
			
			#endregion

			#region public Origin
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Origin
			{
				get { return base.Getstring(ColumnNames.Origin); }
				set { base.Setstring(ColumnNames.Origin, value); }
			}
			
			#endregion

			#region public Each_flg
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Each_flg
			{
				get { return base.Getstring(ColumnNames.Each_flg); }
				set { base.Setstring(ColumnNames.Each_flg, value); }
			}
			
			#endregion

			#region public Manu_yyyy
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Manu_yyyy
			{
				get { return base.Getstring(ColumnNames.Manu_yyyy); }
				set { base.Setstring(ColumnNames.Manu_yyyy, value); }
			}
			
			#endregion

			#region public Fnd_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.DateTime Fnd_dte
			{
				get { return base.GetDateTime(ColumnNames.Fnd_dte); }
				set { base.SetDateTime(ColumnNames.Fnd_dte, value); }
			}
			
			#endregion

			#region public Tpq
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Tpq
			{
				get { return base.Getstring(ColumnNames.Tpq); }
				set { base.Setstring(ColumnNames.Tpq, value); }
			}
			
			#endregion

			#region public Store_loc
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Store_loc
			{
				get { return base.Getstring(ColumnNames.Store_loc); }
				set { base.Setstring(ColumnNames.Store_loc, value); }
			}
			
			#endregion

			#region public Location
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Location
			{
				get { return base.Getstring(ColumnNames.Location); }
				set { base.Setstring(ColumnNames.Location, value); }
			}
			
			#endregion

			#region public Slide_loc
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Slide_loc
			{
				get { return base.Getstring(ColumnNames.Slide_loc); }
				set { base.Setstring(ColumnNames.Slide_loc, value); }
			}
			
			#endregion

			#region public Pic_loc
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Pic_loc
			{
				get { return base.Getstring(ColumnNames.Pic_loc); }
				set { base.Setstring(ColumnNames.Pic_loc, value); }
			}
			
			#endregion

			#region public File_name
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String File_name
			{
				get { return base.Getstring(ColumnNames.File_name); }
				set { base.Setstring(ColumnNames.File_name, value); }
			}
			
			#endregion

			#region public Intr_mem
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Intr_mem
			{
				get { return base.Getstring(ColumnNames.Intr_mem); }
				set { base.Setstring(ColumnNames.Intr_mem, value); }
			}
			
			#endregion

			#region public Conser_sta
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Conser_sta
			{
				get { return base.Getstring(ColumnNames.Conser_sta); }
				set { base.Setstring(ColumnNames.Conser_sta, value); }
			}
			
			#endregion

			#region public Photo_clr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Photo_clr
			{
				get { return base.Getstring(ColumnNames.Photo_clr); }
				set { base.Setstring(ColumnNames.Photo_clr, value); }
			}
			
			#endregion

			#region public Photo_bw
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Photo_bw
			{
				get { return base.Getstring(ColumnNames.Photo_bw); }
				set { base.Setstring(ColumnNames.Photo_bw, value); }
			}
			
			#endregion

			#region public Study_col
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Study_col
			{
				get { return base.Getstring(ColumnNames.Study_col); }
				set { base.Setstring(ColumnNames.Study_col, value); }
			}
			
			#endregion

			#region public Depos_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Depos_dte
			{
				get { return base.Getstring(ColumnNames.Depos_dte); }
				set { base.Setstring(ColumnNames.Depos_dte, value); }
			}
			
			#endregion

			#region public Manuf_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Manuf_dte
			{
				get { return base.Getstring(ColumnNames.Manuf_dte); }
				set { base.Setstring(ColumnNames.Manuf_dte, value); }
			}
			
			#endregion

			#region public Loan_to
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Loan_to
			{
				get { return base.Getstring(ColumnNames.Loan_to); }
				set { base.Setstring(ColumnNames.Loan_to, value); }
			}
			
			#endregion

			#region public Loan_fr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Loan_fr
			{
				get { return base.Getstring(ColumnNames.Loan_fr); }
				set { base.Setstring(ColumnNames.Loan_fr, value); }
			}
			
			#endregion

			#region public Exhibt_id
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Exhibt_id
			{
				get { return base.Getstring(ColumnNames.Exhibt_id); }
				set { base.Setstring(ColumnNames.Exhibt_id, value); }
			}
			
			#endregion

			#region public Cur_value
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.Decimal Cur_value
			{
				get { return base.Getdecimal(ColumnNames.Cur_value); }
				set { base.Setdecimal(ColumnNames.Cur_value, value); }
			}
			
			#endregion

			#region public App_date
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.DateTime App_date
			{
				get { return base.GetDateTime(ColumnNames.App_date); }
				set { base.SetDateTime(ColumnNames.App_date, value); }
			}
			
			#endregion

			#region public Add_by
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Add_by
			{
				get { return base.Getstring(ColumnNames.Add_by); }
				set { base.Setstring(ColumnNames.Add_by, value); }
			}
			
			#endregion

			#region public Add_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.DateTime Add_dte
			{
				get { return base.GetDateTime(ColumnNames.Add_dte); }
				set { base.SetDateTime(ColumnNames.Add_dte, value); }
			}
			
			#endregion

			#region public Change_by
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Change_by
			{
				get { return base.Getstring(ColumnNames.Change_by); }
				set { base.Setstring(ColumnNames.Change_by, value); }
			}
			
			#endregion

			#region public Change_dte
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.DateTime Change_dte
			{
				get { return base.GetDateTime(ColumnNames.Change_dte); }
				set { base.SetDateTime(ColumnNames.Change_dte, value); }
			}
			
			#endregion

			#region public Access_nbr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Access_nbr
			{
				get { return base.Getstring(ColumnNames.Access_nbr); }
				set { base.Setstring(ColumnNames.Access_nbr, value); }
			}
			
			#endregion

			#region public Aq_source
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Aq_source
			{
				get { return base.Getstring(ColumnNames.Aq_source); }
				set { base.Setstring(ColumnNames.Aq_source, value); }
			}
			
			#endregion

			#region public St_siteno
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String St_siteno
			{
				get { return base.Getstring(ColumnNames.St_siteno); }
				set { base.Setstring(ColumnNames.St_siteno, value); }
			}
			
			#endregion

			#region public Csi_num
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Csi_num
			{
				get { return base.Getstring(ColumnNames.Csi_num); }
				set { base.Setstring(ColumnNames.Csi_num, value); }
			}
			
			#endregion

			#region public Unit
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Unit
			{
				get { return base.Getstring(ColumnNames.Unit); }
				set { base.Setstring(ColumnNames.Unit, value); }
			}
			
			#endregion

			#region public Conser_cyc
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Conser_cyc
			{
				get { return base.Getstring(ColumnNames.Conser_cyc); }
				set { base.Setstring(ColumnNames.Conser_cyc, value); }
			}
			
			#endregion

			#region public Region
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Region
			{
				get { return base.Getstring(ColumnNames.Region); }
				set { base.Setstring(ColumnNames.Region, value); }
			}
			
			#endregion

			#region public Park_nbr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Park_nbr
			{
				get { return base.Getstring(ColumnNames.Park_nbr); }
				set { base.Setstring(ColumnNames.Park_nbr, value); }
			}
			
			#endregion

			#region public Photo_nbr
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Photo_nbr
			{
				get { return base.Getstring(ColumnNames.Photo_nbr); }
				set { base.Setstring(ColumnNames.Photo_nbr, value); }
			}
			
			#endregion

			#region public Site_name
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Site_name
			{
				get { return base.Getstring(ColumnNames.Site_name); }
				set { base.Setstring(ColumnNames.Site_name, value); }
			}
			
			#endregion

			#region public User1
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User1
			{
				get { return base.Getstring(ColumnNames.User1); }
				set { base.Setstring(ColumnNames.User1, value); }
			}
			
			#endregion

			#region public User2
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User2
			{
				get { return base.Getstring(ColumnNames.User2); }
				set { base.Setstring(ColumnNames.User2, value); }
			}
			
			#endregion

			#region public User3
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User3
			{
				get { return base.Getstring(ColumnNames.User3); }
				set { base.Setstring(ColumnNames.User3, value); }
			}
			
			#endregion

			#region public User4
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User4
			{
				get { return base.Getstring(ColumnNames.User4); }
				set { base.Setstring(ColumnNames.User4, value); }
			}
			
			#endregion

			#region public User5
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User5
			{
				get { return base.Getstring(ColumnNames.User5); }
				set { base.Setstring(ColumnNames.User5, value); }
			}
			
			#endregion

			#region public User6
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.Decimal User6
			{
				get { return base.Getdecimal(ColumnNames.User6); }
				set { base.Setdecimal(ColumnNames.User6, value); }
			}
			
			#endregion

			#region public User7
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.Decimal User7
			{
				get { return base.Getdecimal(ColumnNames.User7); }
				set { base.Setdecimal(ColumnNames.User7, value); }
			}
			
			#endregion

			#region public User8
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User8
			{
				get { return base.Getstring(ColumnNames.User8); }
				set { base.Setstring(ColumnNames.User8, value); }
			}
			
			#endregion

			#region public User9
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User9
			{
				get { return base.Getstring(ColumnNames.User9); }
				set { base.Setstring(ColumnNames.User9, value); }
			}
			
			#endregion

			#region public User10
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String User10
			{
				get { return base.Getstring(ColumnNames.User10); }
				set { base.Setstring(ColumnNames.User10, value); }
			}
			
			#endregion

			#region public Sortable1
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable1
			{
				get { return base.Getstring(ColumnNames.Sortable1); }
				set { base.Setstring(ColumnNames.Sortable1, value); }
			}
			
			#endregion

			#region public Sortable2
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable2
			{
				get { return base.Getstring(ColumnNames.Sortable2); }
				set { base.Setstring(ColumnNames.Sortable2, value); }
			}
			
			#endregion

			#region public Sortable3
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable3
			{
				get { return base.Getstring(ColumnNames.Sortable3); }
				set { base.Setstring(ColumnNames.Sortable3, value); }
			}
			
			#endregion

			#region public Sortable4
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable4
			{
				get { return base.Getstring(ColumnNames.Sortable4); }
				set { base.Setstring(ColumnNames.Sortable4, value); }
			}
			
			#endregion

			#region public Sortable5
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable5
			{
				get { return base.Getstring(ColumnNames.Sortable5); }
				set { base.Setstring(ColumnNames.Sortable5, value); }
			}
			
			#endregion

			#region public Sortable6
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable6
			{
				get { return base.Getstring(ColumnNames.Sortable6); }
				set { base.Setstring(ColumnNames.Sortable6, value); }
			}
			
			#endregion

			#region public Sortable7
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable7
			{
				get { return base.Getstring(ColumnNames.Sortable7); }
				set { base.Setstring(ColumnNames.Sortable7, value); }
			}
			
			#endregion

			#region public Sortable8
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable8
			{
				get { return base.Getstring(ColumnNames.Sortable8); }
				set { base.Setstring(ColumnNames.Sortable8, value); }
			}
			
			#endregion

			#region public Sortable9
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable9
			{
				get { return base.Getstring(ColumnNames.Sortable9); }
				set { base.Setstring(ColumnNames.Sortable9, value); }
			}
			
			#endregion

			#region public Sortable10
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable10
			{
				get { return base.Getstring(ColumnNames.Sortable10); }
				set { base.Setstring(ColumnNames.Sortable10, value); }
			}
			
			#endregion

			#region public Sortable11
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable11
			{
				get { return base.Getstring(ColumnNames.Sortable11); }
				set { base.Setstring(ColumnNames.Sortable11, value); }
			}
			
			#endregion

			#region public Sortable12
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable12
			{
				get { return base.Getstring(ColumnNames.Sortable12); }
				set { base.Setstring(ColumnNames.Sortable12, value); }
			}
			
			#endregion

			#region public Sortable13
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable13
			{
				get { return base.Getstring(ColumnNames.Sortable13); }
				set { base.Setstring(ColumnNames.Sortable13, value); }
			}
			
			#endregion

			#region public Sortable14
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable14
			{
				get { return base.Getstring(ColumnNames.Sortable14); }
				set { base.Setstring(ColumnNames.Sortable14, value); }
			}
			
			#endregion

			#region public Sortable15
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Sortable15
			{
				get { return base.Getstring(ColumnNames.Sortable15); }
				set { base.Setstring(ColumnNames.Sortable15, value); }
			}
			
			#endregion

			#region public RecStatus
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String RecStatus
			{
				get { return base.Getstring(ColumnNames.RecStatus); }
				set { base.Setstring(ColumnNames.RecStatus, value); }
			}
			
			#endregion

			#region public Credit_Line
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Credit_Line
			{
				get { return base.Getstring(ColumnNames.Credit_Line); }
				set { base.Setstring(ColumnNames.Credit_Line, value); }
			}
			
			#endregion

			#region public Artist_Dates
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Artist_Dates
			{
				get { return base.Getstring(ColumnNames.Artist_Dates); }
				set { base.Setstring(ColumnNames.Artist_Dates, value); }
			}
			
			#endregion

			#region public Artist_Nationality
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Artist_Nationality
			{
				get { return base.Getstring(ColumnNames.Artist_Nationality); }
				set { base.Setstring(ColumnNames.Artist_Nationality, value); }
			}
			
			#endregion

			#region public Conser_Rank
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Conser_Rank
			{
				get { return base.Getstring(ColumnNames.Conser_Rank); }
				set { base.Setstring(ColumnNames.Conser_Rank, value); }
			}
			
			#endregion

			#region public Other_Nbrs
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Other_Nbrs
			{
				get { return base.Getstring(ColumnNames.Other_Nbrs); }
				set { base.Setstring(ColumnNames.Other_Nbrs, value); }
			}
			
			#endregion

			#region public Handling
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Handling
			{
				get { return base.Getstring(ColumnNames.Handling); }
				set { base.Setstring(ColumnNames.Handling, value); }
			}
			
			#endregion

			#region public Categ_21
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_21
			{
				get { return base.Getstring(ColumnNames.Categ_21); }
				set { base.Setstring(ColumnNames.Categ_21, value); }
			}
			
			#endregion

			#region public Categ_22
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Categ_22
			{
				get { return base.Getstring(ColumnNames.Categ_22); }
				set { base.Setstring(ColumnNames.Categ_22, value); }
			}
			
			#endregion

			#region public RFIstatus
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String RFIstatus
			{
				get { return base.Getstring(ColumnNames.RFIstatus); }
				set { base.Setstring(ColumnNames.RFIstatus, value); }
			}
			
			#endregion

			#region public Element
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Element
			{
				get { return base.Getstring(ColumnNames.Element); }
				set { base.Setstring(ColumnNames.Element, value); }
			}
			
			#endregion

			#region public Tech_ware
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Tech_ware
			{
				get { return base.Getstring(ColumnNames.Tech_ware); }
				set { base.Setstring(ColumnNames.Tech_ware, value); }
			}
			
			#endregion

			#region public Assoc_id
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Assoc_id
			{
				get { return base.Getstring(ColumnNames.Assoc_id); }
				set { base.Setstring(ColumnNames.Assoc_id, value); }
			}
			
			#endregion

			#region public Nmcategory
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmcategory
			{
				get { return base.Getstring(ColumnNames.Nmcategory); }
				set { base.Setstring(ColumnNames.Nmcategory, value); }
			}
			
			#endregion

			#region public Nmclass
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmclass
			{
				get { return base.Getstring(ColumnNames.Nmclass); }
				set { base.Setstring(ColumnNames.Nmclass, value); }
			}
			
			#endregion

			#region public Nmsubclass
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmsubclass
			{
				get { return base.Getstring(ColumnNames.Nmsubclass); }
				set { base.Setstring(ColumnNames.Nmsubclass, value); }
			}
			
			#endregion

			#region public Nmprimary
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmprimary
			{
				get { return base.Getstring(ColumnNames.Nmprimary); }
				set { base.Setstring(ColumnNames.Nmprimary, value); }
			}
			
			#endregion

			#region public Nmsecondary
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmsecondary
			{
				get { return base.Getstring(ColumnNames.Nmsecondary); }
				set { base.Setstring(ColumnNames.Nmsecondary, value); }
			}
			
			#endregion

			#region public Nmtertiary
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String Nmtertiary
			{
				get { return base.Getstring(ColumnNames.Nmtertiary); }
				set { base.Setstring(ColumnNames.Nmtertiary, value); }
			}
			
			#endregion

			#region public StdHeightM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdHeightM
			{
				get { return base.Getstring(ColumnNames.StdHeightM); }
				set { base.Setstring(ColumnNames.StdHeightM, value); }
			}
			
			#endregion

			#region public StdHeightE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdHeightE
			{
				get { return base.Getstring(ColumnNames.StdHeightE); }
				set { base.Setstring(ColumnNames.StdHeightE, value); }
			}
			
			#endregion

			#region public StdWidthM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdWidthM
			{
				get { return base.Getstring(ColumnNames.StdWidthM); }
				set { base.Setstring(ColumnNames.StdWidthM, value); }
			}
			
			#endregion

			#region public StdWidthE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdWidthE
			{
				get { return base.Getstring(ColumnNames.StdWidthE); }
				set { base.Setstring(ColumnNames.StdWidthE, value); }
			}
			
			#endregion

			#region public StdLengthM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdLengthM
			{
				get { return base.Getstring(ColumnNames.StdLengthM); }
				set { base.Setstring(ColumnNames.StdLengthM, value); }
			}
			
			#endregion

			#region public StdLengthE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdLengthE
			{
				get { return base.Getstring(ColumnNames.StdLengthE); }
				set { base.Setstring(ColumnNames.StdLengthE, value); }
			}
			
			#endregion

			#region public StdDiamM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdDiamM
			{
				get { return base.Getstring(ColumnNames.StdDiamM); }
				set { base.Setstring(ColumnNames.StdDiamM, value); }
			}
			
			#endregion

			#region public StdDiamE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdDiamE
			{
				get { return base.Getstring(ColumnNames.StdDiamE); }
				set { base.Setstring(ColumnNames.StdDiamE, value); }
			}
			
			#endregion

			#region public StdThickM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdThickM
			{
				get { return base.Getstring(ColumnNames.StdThickM); }
				set { base.Setstring(ColumnNames.StdThickM, value); }
			}
			
			#endregion

			#region public StdThickE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdThickE
			{
				get { return base.Getstring(ColumnNames.StdThickE); }
				set { base.Setstring(ColumnNames.StdThickE, value); }
			}
			
			#endregion

			#region public StdWeightM
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdWeightM
			{
				get { return base.Getstring(ColumnNames.StdWeightM); }
				set { base.Setstring(ColumnNames.StdWeightM, value); }
			}
			
			#endregion

			#region public StdWeightE
			
			///<summary>
			/// This property provides a strongly typed interface against the physical database mapping
			///</summary>
			public virtual System.String StdWeightE
			{
				get { return base.Getstring(ColumnNames.StdWeightE); }
				set { base.Setstring(ColumnNames.StdWeightE, value); }
			}
			
			#endregion

			#region public s_Record_id
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Record_id
			{
				get 
				{
					// A null column reads as string.Empty. Because of this a stored null and a
					// stored empty text look the same through the s_ form.
					if (this.IsColumnNull(ColumnNames.Record_id))
						return string.Empty;
					else
						return base.GetintAsString(ColumnNames.Record_id);
				}
				set  
				{ 
					// Only string.Empty clears the column. A null value is not equal to
					// string.Empty, so it goes to the else branch and is handed to the typed
					// setter path.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Record_id);
					else
						this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
				}
			}
			#endregion

			#region public s_Artist
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Artist
			{
				get 
				{
					// Every s_ getter below follows the same rule. It returns "" for a null column
					// and the column's text otherwise.
					if (this.IsColumnNull(ColumnNames.Artist))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Artist);
				}
				set  
				{ 
					// Setting s_Artist to "" stores a database null. Reading it back then gives ""
					// again, so the round trip looks unchanged even though the column is now null.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Artist);
					else
						this.Artist = base.SetstringAsString(ColumnNames.Artist, value);
				}
			}
			#endregion

			#region public s_Status
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Status
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Status))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Status);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Status);
					else
						this.Status = base.SetstringAsString(ColumnNames.Status, value);
				}
			}
			#endregion

			#region public s_Cat_nbr
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Cat_nbr
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Cat_nbr))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Cat_nbr);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Cat_nbr);
					else
						this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
				}
			}
			#endregion

			#region public s_Parts
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Parts
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Parts))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Parts);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Parts);
					else
						this.Parts = base.SetstringAsString(ColumnNames.Parts, value);
				}
			}
			#endregion

			#region public s_Cat_nam
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Cat_nam
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Cat_nam))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Cat_nam);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Cat_nam);
					else
						this.Cat_nam = base.SetstringAsString(ColumnNames.Cat_nam, value);
				}
			}
			#endregion

			#region public s_Cat_by
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Cat_by
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Cat_by))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Cat_by);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Cat_by);
					else
						this.Cat_by = base.SetstringAsString(ColumnNames.Cat_by, value);
				}
			}
			#endregion

			#region public s_Cat_dte
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Cat_dte
			{
				get 
				{
					// A date column that is null reads as "". Otherwise the text comes from
					// GetDateTimeAsString, so its format is set there and not in this class.
					if (this.IsColumnNull(ColumnNames.Cat_dte))
						return string.Empty;
					else
						return base.GetDateTimeAsString(ColumnNames.Cat_dte);
				}
				set  
				{ 
					// The text is parsed by SetDateTimeAsString before Cat_dte is assigned. Text
					// that cannot be read as a date is not turned into null by this branch; only
					// string.Empty is.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Cat_dte);
					else
						this.Cat_dte = base.SetDateTimeAsString(ColumnNames.Cat_dte, value);
				}
			}
			#endregion

			#region public s_Obj_mem
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Obj_mem
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Obj_mem))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Obj_mem);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Obj_mem);
					else
						this.Obj_mem = base.SetstringAsString(ColumnNames.Obj_mem, value);
				}
			}
			#endregion

			#region public s_Site
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Site
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Site))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Site);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Site);
					else
						this.Site = base.SetstringAsString(ColumnNames.Site, value);
				}
			}
			#endregion

			#region public s_Area
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Area
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Area))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Area);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Area);
					else
						this.Area = base.SetstringAsString(ColumnNames.Area, value);
				}
			}
			#endregion

			#region public s_Context
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Context
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Context))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Context);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Context);
					else
						this.Context = base.SetstringAsString(ColumnNames.Context, value);
				}
			}
			#endregion

			#region public s_Seq_nbr
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Seq_nbr
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Seq_nbr))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Seq_nbr);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Seq_nbr);
					else
						this.Seq_nbr = base.SetstringAsString(ColumnNames.Seq_nbr, value);
				}
			}
			#endregion

			#region public s_Master
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Master
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Master))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Master);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Master);
					else
						this.Master = base.SetstringAsString(ColumnNames.Master, value);
				}
			}
			#endregion

			#region public s_Phase
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Phase
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Phase))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Phase);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Phase);
					else
						this.Phase = base.SetstringAsString(ColumnNames.Phase, value);
				}
			}
			#endregion

			#region public s_Obj_cnt
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Obj_cnt
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Obj_cnt))
						return string.Empty;
					else
						return base.GetdecimalAsString(ColumnNames.Obj_cnt);
				}
				set  
				{ 
					// Example: s_Obj_cnt = "" makes the column null, and s_Obj_cnt = "3" stores 3
					// through Obj_cnt. A blank of spaces is not string.Empty, so it is handed to
					// SetdecimalAsString.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Obj_cnt);
					else
						this.Obj_cnt = base.SetdecimalAsString(ColumnNames.Obj_cnt, value);
				}
			}
			#endregion

			#region public s_Maker
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Maker
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Maker))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Maker);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Maker);
					else
						this.Maker = base.SetstringAsString(ColumnNames.Maker, value);
				}
			}
			#endregion

			#region public s_Count
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Count
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Count))
						return string.Empty;
					else
						return base.GetdecimalAsString(ColumnNames.Count);
				}
				set  
				{ 
					// Same rule as s_Obj_cnt. Only the exact empty string nulls Count; any other
					// text goes through decimal conversion.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Count);
					else
						this.Count = base.SetdecimalAsString(ColumnNames.Count, value);
				}
			}
			#endregion

			#region public s_Class
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Class
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Class))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Class);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Class);
					else
						this.Class = base.SetstringAsString(ColumnNames.Class, value);
				}
			}
			#endregion

			#region public s_Type
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Type
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Type))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Type);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Type);
					else
						this.Type = base.SetstringAsString(ColumnNames.Type, value);
				}
			}
			#endregion

			#region public s_Name
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Name
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Name))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Name);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Name);
					else
						this.Name = base.SetstringAsString(ColumnNames.Name, value);
				}
			}
			#endregion

			#region public s_Material
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Material
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Material))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Material);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Material);
					else
						this.Material = base.SetstringAsString(ColumnNames.Material, value);
				}
			}
			#endregion

			#region public s_Form
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Form
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Form))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Form);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Form);
					else
						this.Form = base.SetstringAsString(ColumnNames.Form, value);
				}
			}
			#endregion

			#region public s_Categ_1
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_1
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_1))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_1);
				}
				set  
				{ 
					// The category columns share one pattern. Clearing with "" writes a null for
					// that category only and leaves the others unchanged.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_1);
					else
						this.Categ_1 = base.SetstringAsString(ColumnNames.Categ_1, value);
				}
			}
			#endregion

			#region public s_Categ_2
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_2
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_2))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_2);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_2);
					else
						this.Categ_2 = base.SetstringAsString(ColumnNames.Categ_2, value);
				}
			}
			#endregion

			#region public s_Categ_3
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_3
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_3))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_3);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_3);
					else
						this.Categ_3 = base.SetstringAsString(ColumnNames.Categ_3, value);
				}
			}
			#endregion

			#region public s_Categ_4
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_4
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_4))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_4);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_4);
					else
						this.Categ_4 = base.SetstringAsString(ColumnNames.Categ_4, value);
				}
			}
			#endregion

			#region public s_Categ_5
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_5
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_5))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_5);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_5);
					else
						this.Categ_5 = base.SetstringAsString(ColumnNames.Categ_5, value);
				}
			}
			#endregion

			#region public s_Categ_6
	
			///<summary>
			/// This property provides a string interface against the physical database mapping.
			///</summary>
			public virtual string s_Categ_6
			{
				get 
				{
					if (this.IsColumnNull(ColumnNames.Categ_6))
						return string.Empty;
					else
						return base.GetstringAsString(ColumnNames.Categ_6);
				}
				set  
				{ 
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Categ_6);
					else
						this.Categ_6 = base.SetstringAsString(ColumnNames.Categ_6, value);
				}
			}
			#endregion


		#endregion

	}
}
