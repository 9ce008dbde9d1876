/*
 * Maps the maint data source to a dOOdads entity that loads rows through stored procedures named
 * proc_maint*, each prefixed by SchemaStoredProcedure, and exposes each column as a property of
 * the current row. Loading goes through LoadAll or LoadByPrimaryKey, which hand a ListDictionary
 * of parameters to LoadFromSql. The typed properties then read and write the row by the spellings
 * in ColumnNames, and the s_ properties wrap them so that an empty string stands for a database
 * null. For saving, the overridden insert, update and delete builders fill SqlCommands from the
 * factory getters in Parameters, each bound to its row column. Filters go through Where, whose
 * WhereClause caches one WhereParameter per column in the entity's Query, while TearOff adds a
 * fresh one on every read.
 */
namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// Abstract, so it is only ever used through a subclass. Row access, Query, LoadFromSql and the
	/// save machinery come from SqlClientEntity. The two lookup methods further down satisfy
	/// IBusinessEntityMappingLookups by delegating to ColumnNames and PropertyNames.
	/// </summary>
	public abstract class _maint : MyGeneration.dOOdads.SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Sets both QuerySource and MappingName on the base class to maint before any load or
		/// query can run. Every subclass constructor passes through here.
		/// </summary>
		public _maint()
		{
			this.QuerySource = "maint";
			this.MappingName = "maint";
		}

		/// <summary>
		/// Only forwards to the base. As an override it gives a subclass a place to hook new-row
		/// setup while still calling through to the base.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();
		}
		
		/// <summary>
		/// Drops the cached WhereClause before the base flushes its data. The next read of Where
		/// then builds a new clause whose per-column caches are empty, instead of handing back
		/// WhereParameter objects created before the flush.
		/// </summary>
		public override void FlushData()
		{
			this._whereClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Runs the load-all procedure and returns the result LoadFromSql reports. No parameters
		/// are sent, so the dictionary is left null rather than empty. The SchemaStoredProcedure
		/// prefix sits inside the same pair of brackets as the procedure name, so the whole name is
		/// one bracketed identifier.
		/// </summary>
		public bool LoadAll()
		{
			System.Collections.Specialized.ListDictionary parameters = null;
				
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_maintLoadAll]", parameters);
		}
		
		public virtual bool LoadByPrimaryKey(int Record_id)
		{
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The key object comes from the Parameters factory, so it is a new instance that
			// belongs to no other collection.
			parameters.Add(_maint.Parameters.Record_id, Record_id);

			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_maintLoadByPrimaryKey]", parameters);
		}
		
		#region Properties
		
			/// <summary>
			/// Reads and writes cat_nbr in the current row through the base string accessors; its
			/// save parameter is NVarChar(100). s_Cat_nbr assigns through this virtual property, so
			/// an override here also sees values set as text.
			/// </summary>
			public virtual string Cat_nbr
			{
				get
				{
					return base.Getstring(ColumnNames.Cat_nbr);
				}
				
				set
				{
					base.Setstring(ColumnNames.Cat_nbr, value);
				}
			}
			
			/// <summary>
			/// Column maint_nbr. It is saved as NVarChar(15), the shortest text parameter in the
			/// set.
			/// </summary>
			public virtual string Maint_nbr
			{
				get
				{
					return base.Getstring(ColumnNames.Maint_nbr);
				}
				
				set
				{
					base.Setstring(ColumnNames.Maint_nbr, value);
				}
			}
			
			/// <summary>
			/// Column purpose as a plain string. It is saved and filtered as NText.
			/// </summary>
			public virtual string Purpose
			{
				get
				{
					return base.Getstring(ColumnNames.Purpose);
				}
				
				set
				{
					base.Setstring(ColumnNames.Purpose, value);
				}
			}
			
			/// <summary>
			/// Column type as a string, saved and filtered as NText like purpose.
			/// </summary>
			public virtual string Type
			{
				get
				{
					return base.Getstring(ColumnNames.Type);
				}
				
				set
				{
					base.Setstring(ColumnNames.Type, value);
				}
			}
			
			/// <summary>
			/// Column schedule, an NText string when saved.
			/// </summary>
			public virtual string Schedule
			{
				get
				{
					return base.Getstring(ColumnNames.Schedule);
				}
				
				set
				{
					base.Setstring(ColumnNames.Schedule, value);
				}
			}
			
			/// <summary>
			/// Column resources, an NText string when saved.
			/// </summary>
			public virtual string Resources
			{
				get
				{
					return base.Getstring(ColumnNames.Resources);
				}
				
				set
				{
					base.Setstring(ColumnNames.Resources, value);
				}
			}
			
			/// <summary>
			/// Column method, an NText string when saved.
			/// </summary>
			public virtual string Method
			{
				get
				{
					return base.Getstring(ColumnNames.Method);
				}
				
				set
				{
					base.Setstring(ColumnNames.Method, value);
				}
			}
			
			/// <summary>
			/// Column auth_by. Unlike add_by and upd_by, which go out as NVarChar(20), it is saved
			/// as NText.
			/// </summary>
			public virtual string Auth_by
			{
				get
				{
					return base.Getstring(ColumnNames.Auth_by);
				}
				
				set
				{
					base.Setstring(ColumnNames.Auth_by, value);
				}
			}
			
			/// <summary>
			/// Column auth_title, an NText string when saved.
			/// </summary>
			public virtual string Auth_title
			{
				get
				{
					return base.Getstring(ColumnNames.Auth_title);
				}
				
				set
				{
					base.Setstring(ColumnNames.Auth_title, value);
				}
			}
			
			/// <summary>
			/// Column auth_dte as DateTime. Because DateTime is a value type it has no null, so use
			/// IsColumnNull or read s_Auth_dte, which returns an empty string for a null column.
			/// </summary>
			public virtual System.DateTime Auth_dte
			{
				get
				{
					return base.GetDateTime(ColumnNames.Auth_dte);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.Auth_dte, value);
				}
			}
			
			/// <summary>
			/// Column assgn_to, an NText string when saved.
			/// </summary>
			public virtual string Assgn_to
			{
				get
				{
					return base.Getstring(ColumnNames.Assgn_to);
				}
				
				set
				{
					base.Setstring(ColumnNames.Assgn_to, value);
				}
			}
			
			/// <summary>
			/// Column due_dte as DateTime. It has the same lack of a null value as Auth_dte, and
			/// s_Due_dte is its text form.
			/// </summary>
			public virtual System.DateTime Due_dte
			{
				get
				{
					return base.GetDateTime(ColumnNames.Due_dte);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.Due_dte, value);
				}
			}
			
			/// <summary>
			/// Column comp_by, an NText string when saved.
			/// </summary>
			public virtual string Comp_by
			{
				get
				{
					return base.Getstring(ColumnNames.Comp_by);
				}
				
				set
				{
					base.Setstring(ColumnNames.Comp_by, value);
				}
			}
			
			/// <summary>
			/// Column comp_title, an NText string when saved.
			/// </summary>
			public virtual string Comp_title
			{
				get
				{
					return base.Getstring(ColumnNames.Comp_title);
				}
				
				set
				{
					base.Setstring(ColumnNames.Comp_title, value);
				}
			}
			
			/// <summary>
			/// Column comp_dte as DateTime. A null column needs IsColumnNull or s_Comp_dte to
			/// detect it.
			/// </summary>
			public virtual System.DateTime Comp_dte
			{
				get
				{
					return base.GetDateTime(ColumnNames.Comp_dte);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.Comp_dte, value);
				}
			}
			
			/// <summary>
			/// Column notes, an NText string when saved.
			/// </summary>
			public virtual string Notes
			{
				get
				{
					return base.Getstring(ColumnNames.Notes);
				}
				
				set
				{
					base.Setstring(ColumnNames.Notes, value);
				}
			}
			
			/// <summary>
			/// Column user_1. All five user columns are plain strings saved as NText.
			/// </summary>
			public virtual string User_1
			{
				get
				{
					return base.Getstring(ColumnNames.User_1);
				}
				
				set
				{
					base.Setstring(ColumnNames.User_1, value);
				}
			}
			
			public virtual string User_2
			{
				get
				{
					return base.Getstring(ColumnNames.User_2);
				}
				
				set
				{
					base.Setstring(ColumnNames.User_2, value);
				}
			}
			
			public virtual string User_3
			{
				get
				{
					return base.Getstring(ColumnNames.User_3);
				}
				
				set
				{
					base.Setstring(ColumnNames.User_3, value);
				}
			}
			
			public virtual string User_4
			{
				get
				{
					return base.Getstring(ColumnNames.User_4);
				}
				
				set
				{
					base.Setstring(ColumnNames.User_4, value);
				}
			}
			
			public virtual string User_5
			{
				get
				{
					return base.Getstring(ColumnNames.User_5);
				}
				
				set
				{
					base.Setstring(ColumnNames.User_5, value);
				}
			}
			
			/// <summary>
			/// Key column record_id as int. LoadByPrimaryKey filters on it, the insert command
			/// turns its parameter into an Output parameter, and the delete command sends no other
			/// value.
			/// </summary>
			public virtual int Record_id
			{
				get
				{
					return base.Getint(ColumnNames.Record_id);
				}
				
				set
				{
					base.Setint(ColumnNames.Record_id, value);
				}
			}
			
			/// <summary>
			/// Column add_by, saved as NVarChar(20), the same size as upd_by.
			/// </summary>
			public virtual string Add_by
			{
				get
				{
					return base.Getstring(ColumnNames.Add_by);
				}
				
				set
				{
					base.Setstring(ColumnNames.Add_by, value);
				}
			}
			
			/// <summary>
			/// Column add_date as DateTime; s_Add_dte gives the null-aware text form.
			/// </summary>
			public virtual System.DateTime Add_dte
			{
				get
				{
					return base.GetDateTime(ColumnNames.Add_dte);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.Add_dte, value);
				}
			}
			
			/// <summary>
			/// Column upd_by, NVarChar(20) when saved.
			/// </summary>
			public virtual string Upd_by
			{
				get
				{
					return base.Getstring(ColumnNames.Upd_by);
				}
				
				set
				{
					base.Setstring(ColumnNames.Upd_by, value);
				}
			}
			
			/// <summary>
			/// Column upd_dte as DateTime; s_Upd_dte is its null-aware text form.
			/// </summary>
			public virtual System.DateTime Upd_dte
			{
				get
				{
					return base.GetDateTime(ColumnNames.Upd_dte);
				}
				
				set
				{
					base.SetDateTime(ColumnNames.Upd_dte, value);
				}
			}
			
			/// <summary>
			/// Column Sortable1, spelled with a capital S, just like the other fourteen Sortable
			/// columns. All fifteen are saved as NVarChar(50).
			/// </summary>
			public virtual string Sortable1
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable1);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable1, value);
				}
			}
			
			public virtual string Sortable2
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable2);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable2, value);
				}
			}
			
			public virtual string Sortable3
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable3);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable3, value);
				}
			}
			
			public virtual string Sortable4
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable4);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable4, value);
				}
			}
			
			public virtual string Sortable5
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable5);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable5, value);
				}
			}
			
			public virtual string Sortable6
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable6);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable6, value);
				}
			}
			
			public virtual string Sortable7
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable7);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable7, value);
				}
			}
			
			public virtual string Sortable8
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable8);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable8, value);
				}
			}
			
			public virtual string Sortable9
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable9);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable9, value);
				}
			}
			
			public virtual string Sortable10
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable10);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable10, value);
				}
			}
			
			public virtual string Sortable11
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable11);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable11, value);
				}
			}
			
			public virtual string Sortable12
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable12);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable12, value);
				}
			}
			
			public virtual string Sortable13
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable13);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable13, value);
				}
			}
			
			public virtual string Sortable14
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable14);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable14, value);
				}
			}
			
			public virtual string Sortable15
			{
				get
				{
					return base.Getstring(ColumnNames.Sortable15);
				}
				
				set
				{
					base.Setstring(ColumnNames.Sortable15, value);
				}
			}
			
			/// <summary>
			/// Column file_name. It is saved as Char(40), the only fixed-length text parameter in
			/// the class.
			/// </summary>
			public virtual string File_name
			{
				get
				{
					return base.Getstring(ColumnNames.File_name);
				}
				
				set
				{
					base.Setstring(ColumnNames.File_name, value);
				}
			}
			
			/// <summary>
			/// Gives a string view of cat_nbr. A null column reads as the empty string, and
			/// assigning the empty string writes a database null. Any other value goes through
			/// SetstringAsString, and the result is stored via the Cat_nbr property. Assigning null
			/// does not take the null branch, because only a zero-length string compares equal.
			/// </summary>
			public virtual string s_Cat_nbr
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Cat_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Cat_nbr);
				}
				
				set
				{
					// The string == operator compares contents, so any zero-length string matches
					// here, not only the string.Empty instance. A null value falls through to the
					// else branch.
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Cat_nbr);
					else
						this.Cat_nbr = base.SetstringAsString(ColumnNames.Cat_nbr, value);
				}
			}
			
			/// <summary>
			/// Follows the same pattern for maint_nbr. An assigned empty string nulls the column
			/// rather than storing an empty value, so reading back gives an empty string in both
			/// cases.
			/// </summary>
			public virtual string s_Maint_nbr
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Maint_nbr) ? string.Empty : base.GetstringAsString(ColumnNames.Maint_nbr);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Maint_nbr);
					else
						this.Maint_nbr = base.SetstringAsString(ColumnNames.Maint_nbr, value);
				}
			}
			
			/// <summary>
			/// Null-aware text view of purpose. The test runs before conversion, so the empty
			/// string never reaches SetstringAsString.
			/// </summary>
			public virtual string s_Purpose
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Purpose) ? string.Empty : base.GetstringAsString(ColumnNames.Purpose);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Purpose);
					else
						this.Purpose = base.SetstringAsString(ColumnNames.Purpose, value);
				}
			}
			
			public virtual string s_Type
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Type) ? string.Empty : base.GetstringAsString(ColumnNames.Type);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Type);
					else
						this.Type = base.SetstringAsString(ColumnNames.Type, value);
				}
			}
			
			public virtual string s_Schedule
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Schedule) ? string.Empty : base.GetstringAsString(ColumnNames.Schedule);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Schedule);
					else
						this.Schedule = base.SetstringAsString(ColumnNames.Schedule, value);
				}
			}
			
			public virtual string s_Resources
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Resources) ? string.Empty : base.GetstringAsString(ColumnNames.Resources);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Resources);
					else
						this.Resources = base.SetstringAsString(ColumnNames.Resources, value);
				}
			}
			
			public virtual string s_Method
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Method) ? string.Empty : base.GetstringAsString(ColumnNames.Method);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Method);
					else
						this.Method = base.SetstringAsString(ColumnNames.Method, value);
				}
			}
			
			public virtual string s_Auth_by
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Auth_by) ? string.Empty : base.GetstringAsString(ColumnNames.Auth_by);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Auth_by);
					else
						this.Auth_by = base.SetstringAsString(ColumnNames.Auth_by, value);
				}
			}
			
			public virtual string s_Auth_title
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Auth_title) ? string.Empty : base.GetstringAsString(ColumnNames.Auth_title);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Auth_title);
					else
						this.Auth_title = base.SetstringAsString(ColumnNames.Auth_title, value);
				}
			}
			
			/// <summary>
			/// Text view of auth_dte. A null column reads as an empty string; otherwise
			/// GetDateTimeAsString formats the stored date. Assigning an empty string clears the
			/// column. Other text is converted by SetDateTimeAsString and stored through Auth_dte.
			/// </summary>
			public virtual string s_Auth_dte
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Auth_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Auth_dte);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Auth_dte);
					else
						this.Auth_dte = base.SetDateTimeAsString(ColumnNames.Auth_dte, value);
				}
			}
			
			/// <summary>
			/// Null-aware text view of assgn_to, with the same empty-string-means-null rule.
			/// </summary>
			public virtual string s_Assgn_to
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Assgn_to) ? string.Empty : base.GetstringAsString(ColumnNames.Assgn_to);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Assgn_to);
					else
						this.Assgn_to = base.SetstringAsString(ColumnNames.Assgn_to, value);
				}
			}
			
			/// <summary>
			/// Example: with due_dte null, the getter returns an empty string. Setting an empty
			/// string on a row that has a due date makes the column null again. Setting other text
			/// stores, through Due_dte, the DateTime that SetDateTimeAsString produces.
			/// </summary>
			public virtual string s_Due_dte
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Due_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Due_dte);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Due_dte);
					else
						this.Due_dte = base.SetDateTimeAsString(ColumnNames.Due_dte, value);
				}
			}
			
			public virtual string s_Comp_by
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Comp_by) ? string.Empty : base.GetstringAsString(ColumnNames.Comp_by);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Comp_by);
					else
						this.Comp_by = base.SetstringAsString(ColumnNames.Comp_by, value);
				}
			}
			
			public virtual string s_Comp_title
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Comp_title) ? string.Empty : base.GetstringAsString(ColumnNames.Comp_title);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Comp_title);
					else
						this.Comp_title = base.SetstringAsString(ColumnNames.Comp_title, value);
				}
			}
			
			/// <summary>
			/// Text view of comp_dte. This is the only way, apart from IsColumnNull, to see that
			/// the date is missing.
			/// </summary>
			public virtual string s_Comp_dte
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Comp_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Comp_dte);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Comp_dte);
					else
						this.Comp_dte = base.SetDateTimeAsString(ColumnNames.Comp_dte, value);
				}
			}
			
			/// <summary>
			/// Null-aware text view of notes.
			/// </summary>
			public virtual string s_Notes
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Notes) ? string.Empty : base.GetstringAsString(ColumnNames.Notes);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Notes);
					else
						this.Notes = base.SetstringAsString(ColumnNames.Notes, value);
				}
			}
			
			/// <summary>
			/// Null-aware text view of user_1. user_2 through user_5 below repeat it column by
			/// column.
			/// </summary>
			public virtual string s_User_1
			{
				get
				{
					return this.IsColumnNull(ColumnNames.User_1) ? string.Empty : base.GetstringAsString(ColumnNames.User_1);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.User_1);
					else
						this.User_1 = base.SetstringAsString(ColumnNames.User_1, value);
				}
			}
			
			public virtual string s_User_2
			{
				get
				{
					return this.IsColumnNull(ColumnNames.User_2) ? string.Empty : base.GetstringAsString(ColumnNames.User_2);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.User_2);
					else
						this.User_2 = base.SetstringAsString(ColumnNames.User_2, value);
				}
			}
			
			public virtual string s_User_3
			{
				get
				{
					return this.IsColumnNull(ColumnNames.User_3) ? string.Empty : base.GetstringAsString(ColumnNames.User_3);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.User_3);
					else
						this.User_3 = base.SetstringAsString(ColumnNames.User_3, value);
				}
			}
			
			public virtual string s_User_4
			{
				get
				{
					return this.IsColumnNull(ColumnNames.User_4) ? string.Empty : base.GetstringAsString(ColumnNames.User_4);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.User_4);
					else
						this.User_4 = base.SetstringAsString(ColumnNames.User_4, value);
				}
			}
			
			public virtual string s_User_5
			{
				get
				{
					return this.IsColumnNull(ColumnNames.User_5) ? string.Empty : base.GetstringAsString(ColumnNames.User_5);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.User_5);
					else
						this.User_5 = base.SetstringAsString(ColumnNames.User_5, value);
				}
			}
			
			/// <summary>
			/// Text view of the int key. Assigning an empty string sets record_id to null, which
			/// the typed Record_id property cannot express. Any other text goes through
			/// SetintAsString and is stored via Record_id.
			/// </summary>
			public virtual string s_Record_id
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Record_id) ? string.Empty : base.GetintAsString(ColumnNames.Record_id);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Record_id);
					else
						this.Record_id = base.SetintAsString(ColumnNames.Record_id, value);
				}
			}
			
			public virtual string s_Add_by
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Add_by) ? string.Empty : base.GetstringAsString(ColumnNames.Add_by);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Add_by);
					else
						this.Add_by = base.SetstringAsString(ColumnNames.Add_by, value);
				}
			}
			
			/// <summary>
			/// Text view of add_dte. A null date reads as an empty string instead of a DateTime
			/// value.
			/// </summary>
			public virtual string s_Add_dte
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Add_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Add_dte);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Add_dte);
					else
						this.Add_dte = base.SetDateTimeAsString(ColumnNames.Add_dte, value);
				}
			}
			
			public virtual string s_Upd_by
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Upd_by) ? string.Empty : base.GetstringAsString(ColumnNames.Upd_by);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Upd_by);
					else
						this.Upd_by = base.SetstringAsString(ColumnNames.Upd_by, value);
				}
			}
			
			/// <summary>
			/// Text view of upd_dte with the same null handling as the other date columns.
			/// </summary>
			public virtual string s_Upd_dte
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Upd_dte) ? string.Empty : base.GetDateTimeAsString(ColumnNames.Upd_dte);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Upd_dte);
					else
						this.Upd_dte = base.SetDateTimeAsString(ColumnNames.Upd_dte, value);
				}
			}
			
			/// <summary>
			/// Text view of Sortable1. The typed property is already a string, so what this adds is
			/// the null mapping: null reads as an empty string, and an empty string writes null.
			/// </summary>
			public virtual string s_Sortable1
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable1) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable1);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable1);
					else
						this.Sortable1 = base.SetstringAsString(ColumnNames.Sortable1, value);
				}
			}
			
			public virtual string s_Sortable2
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable2) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable2);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable2);
					else
						this.Sortable2 = base.SetstringAsString(ColumnNames.Sortable2, value);
				}
			}
			
			public virtual string s_Sortable3
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable3) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable3);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable3);
					else
						this.Sortable3 = base.SetstringAsString(ColumnNames.Sortable3, value);
				}
			}
			
			public virtual string s_Sortable4
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable4) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable4);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable4);
					else
						this.Sortable4 = base.SetstringAsString(ColumnNames.Sortable4, value);
				}
			}
			
			public virtual string s_Sortable5
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable5) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable5);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable5);
					else
						this.Sortable5 = base.SetstringAsString(ColumnNames.Sortable5, value);
				}
			}
			
			public virtual string s_Sortable6
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable6) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable6);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable6);
					else
						this.Sortable6 = base.SetstringAsString(ColumnNames.Sortable6, value);
				}
			}
			
			public virtual string s_Sortable7
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable7) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable7);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable7);
					else
						this.Sortable7 = base.SetstringAsString(ColumnNames.Sortable7, value);
				}
			}
			
			public virtual string s_Sortable8
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable8) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable8);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable8);
					else
						this.Sortable8 = base.SetstringAsString(ColumnNames.Sortable8, value);
				}
			}
			
			public virtual string s_Sortable9
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable9) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable9);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable9);
					else
						this.Sortable9 = base.SetstringAsString(ColumnNames.Sortable9, value);
				}
			}
			
			public virtual string s_Sortable10
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable10) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable10);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable10);
					else
						this.Sortable10 = base.SetstringAsString(ColumnNames.Sortable10, value);
				}
			}
			
			public virtual string s_Sortable11
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable11) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable11);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable11);
					else
						this.Sortable11 = base.SetstringAsString(ColumnNames.Sortable11, value);
				}
			}
			
			public virtual string s_Sortable12
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable12) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable12);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable12);
					else
						this.Sortable12 = base.SetstringAsString(ColumnNames.Sortable12, value);
				}
			}
			
			public virtual string s_Sortable13
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable13) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable13);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable13);
					else
						this.Sortable13 = base.SetstringAsString(ColumnNames.Sortable13, value);
				}
			}
			
			public virtual string s_Sortable14
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable14) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable14);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable14);
					else
						this.Sortable14 = base.SetstringAsString(ColumnNames.Sortable14, value);
				}
			}
			
			public virtual string s_Sortable15
			{
				get
				{
					return this.IsColumnNull(ColumnNames.Sortable15) ? string.Empty : base.GetstringAsString(ColumnNames.Sortable15);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.Sortable15);
					else
						this.Sortable15 = base.SetstringAsString(ColumnNames.Sortable15, value);
				}
			}
			
			/// <summary>
			/// Text view of file_name. The null test and the conversion match the other string
			/// columns.
			/// </summary>
			public virtual string s_File_name
			{
				get
				{
					return this.IsColumnNull(ColumnNames.File_name) ? string.Empty : base.GetstringAsString(ColumnNames.File_name);
				}
				
				set
				{
					if(string.Empty == value)
						this.SetColumnNull(ColumnNames.File_name);
					else
						this.File_name = base.SetstringAsString(ColumnNames.File_name, value);
				}
			}
			
		#endregion
		
		#region Where Clause
			/// <summary>
			/// Created on first read and bound to this entity, then reused until FlushData drops
			/// it. Reading Where.Cat_nbr, for example, adds a single cat_nbr condition to this
			/// entity's Query, however many times it is read.
			/// </summary>
			public _maint.WhereClause Where
			{
				get
				{
					if(this._whereClause == null)
						this._whereClause = new _maint.WhereClause(this);
						
					return this._whereClause;
				}
			}
		
			/// <summary>
			/// Null until Where is first read; FlushData sets it back to null.
			/// </summary>
			private _maint.WhereClause _whereClause = null;
		#endregion

        #region IBusinessEntityMappingLookups Members
        /// <summary>
        /// Delegates to the ColumnNames table. For example, "cat_nbr" gives "Cat_nbr", and an
        /// unknown name gives null.
        /// </summary>
        public string ColumnNameToPropertyName(string columnName)
        {
            return ColumnNames.ToPropertyName(columnName); 
        }

        /// <summary>
        /// Delegates to the PropertyNames table. "Sortable3" and "sortable3" both give "Sortable3",
        /// and unknown names give null.
        /// </summary>
        public string PropertyNameToColumnName(string propertyName)
        {
            return PropertyNames.ToColumnName(propertyName); 
        }
        #endregion
		
		#region String Properties

			/// <summary>
			/// Holds the names of the s_ string properties, one per column. Each value is the typed
			/// property's name with s_ in front, for code that refers to the text properties by
			/// name.
			/// </summary>
			public class StringPropertyNames
			{
				public const string Cat_nbr = "s_Cat_nbr";
				public const string Maint_nbr = "s_Maint_nbr";
				public const string Purpose = "s_Purpose";
				public const string Type = "s_Type";
				public const string Schedule = "s_Schedule";
				public const string Resources = "s_Resources";
				public const string Method = "s_Method";
				public const string Auth_by = "s_Auth_by";
				public const string Auth_title = "s_Auth_title";
				public const string Auth_dte = "s_Auth_dte";
				public const string Assgn_to = "s_Assgn_to";
				public const string Due_dte = "s_Due_dte";
				public const string Comp_by = "s_Comp_by";
				public const string Comp_title = "s_Comp_title";
				public const string Comp_dte = "s_Comp_dte";
				public const string Notes = "s_Notes";
				public const string User_1 = "s_User_1";
				public const string User_2 = "s_User_2";
				public const string User_3 = "s_User_3";
				public const string User_4 = "s_User_4";
				public const string User_5 = "s_User_5";
				public const string Record_id = "s_Record_id";
				public const string Add_by = "s_Add_by";
				public const string Add_dte = "s_Add_dte";
				public const string Upd_by = "s_Upd_by";
				public const string Upd_dte = "s_Upd_dte";
				public const string Sortable1 = "s_Sortable1";
				public const string Sortable2 = "s_Sortable2";
				public const string Sortable3 = "s_Sortable3";
				public const string Sortable4 = "s_Sortable4";
				public const string Sortable5 = "s_Sortable5";
				public const string Sortable6 = "s_Sortable6";
				public const string Sortable7 = "s_Sortable7";
				public const string Sortable8 = "s_Sortable8";
				public const string Sortable9 = "s_Sortable9";
				public const string Sortable10 = "s_Sortable10";
				public const string Sortable11 = "s_Sortable11";
				public const string Sortable12 = "s_Sortable12";
				public const string Sortable13 = "s_Sortable13";
				public const string Sortable14 = "s_Sortable14";
				public const string Sortable15 = "s_Sortable15";
				public const string File_name = "s_File_name";
			}
		#endregion
		
		#region Stored Procedure Command Builders
		
		protected override System.Data.IDbCommand GetInsertCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_maintInsert]";
			this.CreateParameters(cmd);
			
			System.Data.SqlClient.SqlParameter p;
			// Parameters.Record_id builds a throwaway SqlParameter here only to read its name,
			// "@Record_id". The object found is the one CreateParameters added, so changing its
			// direction changes the command.
			p = (System.Data.SqlClient.SqlParameter)cmd.Parameters[Parameters.Record_id.ParameterName];
			p.Direction = System.Data.ParameterDirection.Output;

			return cmd;
		}
			
		protected override System.Data.IDbCommand GetUpdateCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_maintUpdate]";
			this.CreateParameters(cmd);
			
			return cmd;
		}
		
		protected override System.Data.IDbCommand GetDeleteCommand()
		{
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_maintDelete]";

			System.Data.SqlClient.SqlParameter p;
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = System.Data.DataRowVersion.Current;			
			
			return cmd;
		}
		
		/// <summary>
		/// Adds one parameter per column, in the order of ColumnNames, each tied to its row column
		/// by SourceColumn and reading the Current version. With CommandType.StoredProcedure,
		/// SqlClient sends the parameters by name, so the names in Parameters must match the
		/// procedure's. The SourceColumn strings must match the DataTable spellings exactly. Each
		/// Parameters getter returns a new object, so no parameter is shared between commands.
		/// </summary>
		private System.Data.IDbCommand CreateParameters(System.Data.SqlClient.SqlCommand cmd)
		{
			System.Data.SqlClient.SqlParameter p;

			// Add returns the same instance it was given, so setting p configures the parameter
			// that now sits inside the command.
			p = cmd.Parameters.Add(Parameters.Cat_nbr);
			p.SourceColumn = "cat_nbr";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Maint_nbr);
			p.SourceColumn = "maint_nbr";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Purpose);
			p.SourceColumn = "purpose";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Type);
			p.SourceColumn = "type";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Schedule);
			p.SourceColumn = "schedule";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Resources);
			p.SourceColumn = "resources";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Method);
			p.SourceColumn = "method";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Auth_by);
			p.SourceColumn = "auth_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Auth_title);
			p.SourceColumn = "auth_title";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Auth_dte);
			p.SourceColumn = "auth_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Assgn_to);
			p.SourceColumn = "assgn_to";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Due_dte);
			p.SourceColumn = "due_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Comp_by);
			p.SourceColumn = "comp_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Comp_title);
			p.SourceColumn = "comp_title";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Comp_dte);
			p.SourceColumn = "comp_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Notes);
			p.SourceColumn = "notes";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_1);
			p.SourceColumn = "user_1";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_2);
			p.SourceColumn = "user_2";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_3);
			p.SourceColumn = "user_3";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_4);
			p.SourceColumn = "user_4";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.User_5);
			p.SourceColumn = "user_5";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			// @Record_id is added here as input. For insert, GetInsertCommand later finds this
			// same object by name and makes it an Output parameter.
			p = cmd.Parameters.Add(Parameters.Record_id);
			p.SourceColumn = "record_id";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_by);
			p.SourceColumn = "upd_by";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Upd_dte);
			p.SourceColumn = "upd_dte";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			// From here on the source column names keep the capital S, matching
			// ColumnNames.Sortable1 to Sortable15 rather than the lowercase style used above.
			p = cmd.Parameters.Add(Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			p = cmd.Parameters.Add(Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			// file_name is the last parameter added. Its type is Char(40).
			p = cmd.Parameters.Add(Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = System.Data.DataRowVersion.Current;
			
			return cmd;
		}
		
		#endregion
	
		#region Parameters
		
		/// <summary>
		/// Factory getters that give each column's SqlParameter its name, SqlDbType and size. Every
		/// read builds a new instance, so a result can be added to a command, used as a
		/// ListDictionary key or wrapped in a WhereParameter without being shared. Both the save
		/// commands and the where filters take their column types and sizes from here.
		/// </summary>
		public class Parameters
		{ 
			public static System.Data.SqlClient.SqlParameter Cat_nbr
			{
				get
				{
					// NVarChar with size 100, the widest of the NVarChar parameters in the class.
					return new System.Data.SqlClient.SqlParameter("@Cat_nbr", System.Data.SqlDbType.NVarChar, 100);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Maint_nbr
			{
				get
				{
					// NVarChar with size 15, the narrowest text parameter.
					return new System.Data.SqlClient.SqlParameter("@Maint_nbr", System.Data.SqlDbType.NVarChar, 15);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Purpose
			{
				get
				{
					// NText with size 1073741823. The same type and size are used for type,
					// schedule, resources, method, auth_by, auth_title, assgn_to, comp_by,
					// comp_title, notes and user_1 to user_5.
					return new System.Data.SqlClient.SqlParameter("@Purpose", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Type
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Type", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Schedule
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Schedule", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Resources
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Resources", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Method
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Method", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Auth_by
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Auth_by", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Auth_title
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Auth_title", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Auth_dte
			{
				get
				{
					// The DateTime parameters pass size 0, since a fixed-size type does not need
					// one. The same holds for due_dte, comp_dte, add_dte and upd_dte.
					return new System.Data.SqlClient.SqlParameter("@Auth_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Assgn_to
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Assgn_to", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Due_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Due_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Comp_by
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Comp_by", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Comp_title
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Comp_title", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Comp_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Comp_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Notes
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Notes", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_1
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_1", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_2", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_3", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_4
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_4", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter User_5
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@User_5", System.Data.SqlDbType.NText, 1073741823);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Record_id
			{
				get
				{
					// Int with size 0. This parameter serves LoadByPrimaryKey, the delete command,
					// the Output key of insert and the record_id filters.
					return new System.Data.SqlClient.SqlParameter("@Record_id", System.Data.SqlDbType.Int, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Add_by
			{
				get
				{
					// add_by and upd_by are NVarChar(20), unlike the NText used for the auth and
					// comp name columns.
					return new System.Data.SqlClient.SqlParameter("@Add_by", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Add_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Add_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Upd_by
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Upd_by", System.Data.SqlDbType.NVarChar, 20);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Upd_dte
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Upd_dte", System.Data.SqlDbType.DateTime, 0);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable1
			{
				get
				{
					// All fifteen Sortable parameters are NVarChar(50).
					return new System.Data.SqlClient.SqlParameter("@Sortable1", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable2
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable2", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable3
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable3", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable4
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable4", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable5
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable5", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable6
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable6", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable7
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable7", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable8
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable8", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable9
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable9", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable10
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable10", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable11
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable11", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable12
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable12", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable13
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable13", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable14
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable14", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter Sortable15
			{
				get
				{
					return new System.Data.SqlClient.SqlParameter("@Sortable15", System.Data.SqlDbType.NVarChar, 50);
				}
			}
			
			public static System.Data.SqlClient.SqlParameter File_name
			{
				get
				{
					// Char with size 40, the only fixed-length character type among the
					// parameters.
					return new System.Data.SqlClient.SqlParameter("@File_name", System.Data.SqlDbType.Char, 40);
				}
			}
			
		}
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Holds the database column names as the DataTable and the stored procedures spell them.
		/// The typed properties, the SourceColumn bindings and the tear-off filters all use these
		/// spellings. Sortable1 to Sortable15 are capitalised; every other column is lowercase.
		/// </summary>
		public class ColumnNames
		{  
            
			public const string Cat_nbr = "cat_nbr";
			public const string Maint_nbr = "maint_nbr";
			public const string Purpose = "purpose";
			public const string Type = "type";
			public const string Schedule = "schedule";
			public const string Resources = "resources";
			public const string Method = "method";
			public const string Auth_by = "auth_by";
			public const string Auth_title = "auth_title";
			public const string Auth_dte = "auth_dte";
			public const string Assgn_to = "assgn_to";
			public const string Due_dte = "due_dte";
			public const string Comp_by = "comp_by";
			public const string Comp_title = "comp_title";
			public const string Comp_dte = "comp_dte";
			public const string Notes = "notes";
			public const string User_1 = "user_1";
			public const string User_2 = "user_2";
			public const string User_3 = "user_3";
			public const string User_4 = "user_4";
			public const string User_5 = "user_5";
			public const string Record_id = "record_id";
			public const string Add_by = "add_by";
			public const string Add_dte = "add_dte";
			public const string Upd_by = "upd_by";
			public const string Upd_dte = "upd_dte";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string File_name = "file_name";

			/// <summary>
			/// Builds the table on the first call, keyed by the lowercased column name, then
			/// lowercases the argument before looking it up, so the match ignores case. For
			/// example, "AUTH_DTE" becomes "auth_dte" and returns "Auth_dte". A name that is not in
			/// the table returns null, and a null argument throws at ToLower.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once and kept in the static field ht, so every instance and
				// every later call share it.
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[Cat_nbr.ToLower()] = _maint.PropertyNames.Cat_nbr;
					ht[Maint_nbr.ToLower()] = _maint.PropertyNames.Maint_nbr;
					ht[Purpose.ToLower()] = _maint.PropertyNames.Purpose;
					ht[Type.ToLower()] = _maint.PropertyNames.Type;
					ht[Schedule.ToLower()] = _maint.PropertyNames.Schedule;
					ht[Resources.ToLower()] = _maint.PropertyNames.Resources;
					ht[Method.ToLower()] = _maint.PropertyNames.Method;
					ht[Auth_by.ToLower()] = _maint.PropertyNames.Auth_by;
					ht[Auth_title.ToLower()] = _maint.PropertyNames.Auth_title;
					ht[Auth_dte.ToLower()] = _maint.PropertyNames.Auth_dte;
					ht[Assgn_to.ToLower()] = _maint.PropertyNames.Assgn_to;
					ht[Due_dte.ToLower()] = _maint.PropertyNames.Due_dte;
					ht[Comp_by.ToLower()] = _maint.PropertyNames.Comp_by;
					ht[Comp_title.ToLower()] = _maint.PropertyNames.Comp_title;
					ht[Comp_dte.ToLower()] = _maint.PropertyNames.Comp_dte;
					ht[Notes.ToLower()] = _maint.PropertyNames.Notes;
					ht[User_1.ToLower()] = _maint.PropertyNames.User_1;
					ht[User_2.ToLower()] = _maint.PropertyNames.User_2;
					ht[User_3.ToLower()] = _maint.PropertyNames.User_3;
					ht[User_4.ToLower()] = _maint.PropertyNames.User_4;
					ht[User_5.ToLower()] = _maint.PropertyNames.User_5;
					ht[Record_id.ToLower()] = _maint.PropertyNames.Record_id;
					ht[Add_by.ToLower()] = _maint.PropertyNames.Add_by;
					ht[Add_dte.ToLower()] = _maint.PropertyNames.Add_dte;
					ht[Upd_by.ToLower()] = _maint.PropertyNames.Upd_by;
					ht[Upd_dte.ToLower()] = _maint.PropertyNames.Upd_dte;
					// Sortable keys are stored lowercased as sortable1 and so on, while the stored
					// property name keeps the capital S.
					ht[Sortable1.ToLower()] = _maint.PropertyNames.Sortable1;
					ht[Sortable2.ToLower()] = _maint.PropertyNames.Sortable2;
					ht[Sortable3.ToLower()] = _maint.PropertyNames.Sortable3;
					ht[Sortable4.ToLower()] = _maint.PropertyNames.Sortable4;
					ht[Sortable5.ToLower()] = _maint.PropertyNames.Sortable5;
					ht[Sortable6.ToLower()] = _maint.PropertyNames.Sortable6;
					ht[Sortable7.ToLower()] = _maint.PropertyNames.Sortable7;
					ht[Sortable8.ToLower()] = _maint.PropertyNames.Sortable8;
					ht[Sortable9.ToLower()] = _maint.PropertyNames.Sortable9;
					ht[Sortable10.ToLower()] = _maint.PropertyNames.Sortable10;
					ht[Sortable11.ToLower()] = _maint.PropertyNames.Sortable11;
					ht[Sortable12.ToLower()] = _maint.PropertyNames.Sortable12;
					ht[Sortable13.ToLower()] = _maint.PropertyNames.Sortable13;
					ht[Sortable14.ToLower()] = _maint.PropertyNames.Sortable14;
					ht[Sortable15.ToLower()] = _maint.PropertyNames.Sortable15;
					ht[File_name.ToLower()] = _maint.PropertyNames.File_name;
				}

				// The Hashtable indexer returns null for a missing key, and casting null to string
				// keeps it null, so callers see null rather than an exception.
				return (string)ht[columnName.ToLower()];
			}

			/// <summary>
			/// Static cache, null until the first lookup. PropertyNames keeps its own separate
			/// table under the same field name.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion
		
		#region PropertyNames
		
		/// <summary>
		/// Holds the names of the typed properties. Each value equals the constant's own
		/// identifier, and ToColumnName maps from these names.
		/// </summary>
		public class PropertyNames
		{
			public const string Cat_nbr = "Cat_nbr";
			public const string Maint_nbr = "Maint_nbr";
			public const string Purpose = "Purpose";
			public const string Type = "Type";
			public const string Schedule = "Schedule";
			public const string Resources = "Resources";
			public const string Method = "Method";
			public const string Auth_by = "Auth_by";
			public const string Auth_title = "Auth_title";
			public const string Auth_dte = "Auth_dte";
			public const string Assgn_to = "Assgn_to";
			public const string Due_dte = "Due_dte";
			public const string Comp_by = "Comp_by";
			public const string Comp_title = "Comp_title";
			public const string Comp_dte = "Comp_dte";
			public const string Notes = "Notes";
			public const string User_1 = "User_1";
			public const string User_2 = "User_2";
			public const string User_3 = "User_3";
			public const string User_4 = "User_4";
			public const string User_5 = "User_5";
			public const string Record_id = "Record_id";
			public const string Add_by = "Add_by";
			public const string Add_dte = "Add_dte";
			public const string Upd_by = "Upd_by";
			public const string Upd_dte = "Upd_dte";
			public const string Sortable1 = "Sortable1";
			public const string Sortable2 = "Sortable2";
			public const string Sortable3 = "Sortable3";
			public const string Sortable4 = "Sortable4";
			public const string Sortable5 = "Sortable5";
			public const string Sortable6 = "Sortable6";
			public const string Sortable7 = "Sortable7";
			public const string Sortable8 = "Sortable8";
			public const string Sortable9 = "Sortable9";
			public const string Sortable10 = "Sortable10";
			public const string Sortable11 = "Sortable11";
			public const string Sortable12 = "Sortable12";
			public const string Sortable13 = "Sortable13";
			public const string Sortable14 = "Sortable14";
			public const string Sortable15 = "Sortable15";
			public const string File_name = "File_name";

			/// <summary>
			/// Mirrors ColumnNames.ToPropertyName. The table is built on first use, keyed by the
			/// lowercased property name, so "file_NAME" returns "file_name" and "Sortable12"
			/// returns "Sortable12". Only the typed names are known, so an s_ name such as
			/// "s_Notes" returns null.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				if(ht == null)
				{
					ht = new System.Collections.Hashtable();
					
					ht[Cat_nbr.ToLower()] = _maint.ColumnNames.Cat_nbr;
					ht[Maint_nbr.ToLower()] = _maint.ColumnNames.Maint_nbr;
					ht[Purpose.ToLower()] = _maint.ColumnNames.Purpose;
					ht[Type.ToLower()] = _maint.ColumnNames.Type;
					ht[Schedule.ToLower()] = _maint.ColumnNames.Schedule;
					ht[Resources.ToLower()] = _maint.ColumnNames.Resources;
					ht[Method.ToLower()] = _maint.ColumnNames.Method;
					ht[Auth_by.ToLower()] = _maint.ColumnNames.Auth_by;
					ht[Auth_title.ToLower()] = _maint.ColumnNames.Auth_title;
					ht[Auth_dte.ToLower()] = _maint.ColumnNames.Auth_dte;
					ht[Assgn_to.ToLower()] = _maint.ColumnNames.Assgn_to;
					ht[Due_dte.ToLower()] = _maint.ColumnNames.Due_dte;
					ht[Comp_by.ToLower()] = _maint.ColumnNames.Comp_by;
					ht[Comp_title.ToLower()] = _maint.ColumnNames.Comp_title;
					ht[Comp_dte.ToLower()] = _maint.ColumnNames.Comp_dte;
					ht[Notes.ToLower()] = _maint.ColumnNames.Notes;
					ht[User_1.ToLower()] = _maint.ColumnNames.User_1;
					ht[User_2.ToLower()] = _maint.ColumnNames.User_2;
					ht[User_3.ToLower()] = _maint.ColumnNames.User_3;
					ht[User_4.ToLower()] = _maint.ColumnNames.User_4;
					ht[User_5.ToLower()] = _maint.ColumnNames.User_5;
					ht[Record_id.ToLower()] = _maint.ColumnNames.Record_id;
					ht[Add_by.ToLower()] = _maint.ColumnNames.Add_by;
					ht[Add_dte.ToLower()] = _maint.ColumnNames.Add_dte;
					ht[Upd_by.ToLower()] = _maint.ColumnNames.Upd_by;
					ht[Upd_dte.ToLower()] = _maint.ColumnNames.Upd_dte;
					ht[Sortable1.ToLower()] = _maint.ColumnNames.Sortable1;
					ht[Sortable2.ToLower()] = _maint.ColumnNames.Sortable2;
					ht[Sortable3.ToLower()] = _maint.ColumnNames.Sortable3;
					ht[Sortable4.ToLower()] = _maint.ColumnNames.Sortable4;
					ht[Sortable5.ToLower()] = _maint.ColumnNames.Sortable5;
					ht[Sortable6.ToLower()] = _maint.ColumnNames.Sortable6;
					ht[Sortable7.ToLower()] = _maint.ColumnNames.Sortable7;
					ht[Sortable8.ToLower()] = _maint.ColumnNames.Sortable8;
					ht[Sortable9.ToLower()] = _maint.ColumnNames.Sortable9;
					ht[Sortable10.ToLower()] = _maint.ColumnNames.Sortable10;
					ht[Sortable11.ToLower()] = _maint.ColumnNames.Sortable11;
					ht[Sortable12.ToLower()] = _maint.ColumnNames.Sortable12;
					ht[Sortable13.ToLower()] = _maint.ColumnNames.Sortable13;
					ht[Sortable14.ToLower()] = _maint.ColumnNames.Sortable14;
					ht[Sortable15.ToLower()] = _maint.ColumnNames.Sortable15;
					ht[File_name.ToLower()] = _maint.ColumnNames.File_name;
				}

				// Both the keys and the argument go through ToLower, which makes the lookup
				// case-insensitive; unknown names come back as null.
				return (string)ht[propertyName.ToLower()];
			}

			/// <summary>
			/// Lazily built static table, separate from the one in ColumnNames.
			/// </summary>
			static private System.Collections.Hashtable ht = null;			 
		}
		#endregion		
		
		#region WhereClause

		/// <summary>
		/// Builds filters tied to one entity. Each column property returns a WhereParameter that
		/// has already been added to that entity's Query. The named properties cache their
		/// parameter, so repeated reads refer to one condition. TearOff creates a new condition on
		/// every read, so one column can appear in several conditions. WhereClauseReset clears the
		/// caches and the Query's where list together.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// Accepts any BusinessEntity. Only its Query is used, as the place the conditions are
			/// added.
			/// </summary>
			public WhereClause(MyGeneration.dOOdads.BusinessEntity entity)
			{
				this._entity = entity;
			}
			
			/// <summary>
			/// Created on first read and kept. It holds no per-column state, so sharing one
			/// instance does not change which conditions are added.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}

					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Every property here builds a new WhereParameter from the column's spelling and a
			/// fresh SqlParameter from Parameters. It adds that parameter to the entity's Query and
			/// returns it for the caller to set up. Nothing is cached, so reading the same property
			/// twice adds two conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				/// <summary>
				/// Keeps the owning clause so the properties can reach its entity's Query through
				/// _clause._entity.
				/// </summary>
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				

				public MyGeneration.dOOdads.WhereParameter Cat_nbr
				{
					get
					{
						// The column literal repeats ColumnNames.Cat_nbr; the two must stay equal
						// for the filter to name the right column.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("cat_nbr", _maint.Parameters.Cat_nbr);
						// Adding before returning registers the condition in the Query as soon as
						// the property is read, before the caller has set any value on it.
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Maint_nbr
				{
					get
					{
						// maint_nbr filters carry the NVarChar(15) parameter from Parameters.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("maint_nbr", _maint.Parameters.Maint_nbr);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Purpose
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("purpose", _maint.Parameters.Purpose);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Type
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("type", _maint.Parameters.Type);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Schedule
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("schedule", _maint.Parameters.Schedule);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Resources
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("resources", _maint.Parameters.Resources);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Method
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("method", _maint.Parameters.Method);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Auth_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("auth_by", _maint.Parameters.Auth_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Auth_title
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("auth_title", _maint.Parameters.Auth_title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Auth_dte
				{
					get
					{
						// Date filters carry a DateTime parameter, so compared values are typed as
						// dates rather than text.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("auth_dte", _maint.Parameters.Auth_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Assgn_to
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("assgn_to", _maint.Parameters.Assgn_to);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Due_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("due_dte", _maint.Parameters.Due_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Comp_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("comp_by", _maint.Parameters.Comp_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Comp_title
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("comp_title", _maint.Parameters.Comp_title);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Comp_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("comp_dte", _maint.Parameters.Comp_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Notes
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("notes", _maint.Parameters.Notes);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter User_1
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_1", _maint.Parameters.User_1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter User_2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_2", _maint.Parameters.User_2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter User_3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_3", _maint.Parameters.User_3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter User_4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_4", _maint.Parameters.User_4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter User_5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("user_5", _maint.Parameters.User_5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Record_id
				{
					get
					{
						// record_id filters use the Int parameter, the same one the load and
						// delete paths use.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("record_id", _maint.Parameters.Record_id);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Add_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("add_by", _maint.Parameters.Add_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Add_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("add_dte", _maint.Parameters.Add_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Upd_by
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("upd_by", _maint.Parameters.Upd_by);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Upd_dte
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("upd_dte", _maint.Parameters.Upd_dte);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable1
				{
					get
					{
						// The Sortable column names keep their capital S here too, matching the
						// ColumnNames spelling.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable1", _maint.Parameters.Sortable1);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable2
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable2", _maint.Parameters.Sortable2);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable3
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable3", _maint.Parameters.Sortable3);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable4
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable4", _maint.Parameters.Sortable4);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable5
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable5", _maint.Parameters.Sortable5);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable6
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable6", _maint.Parameters.Sortable6);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable7
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable7", _maint.Parameters.Sortable7);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable8
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable8", _maint.Parameters.Sortable8);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable9
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable9", _maint.Parameters.Sortable9);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable10
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable10", _maint.Parameters.Sortable10);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable11
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable11", _maint.Parameters.Sortable11);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable12
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable12", _maint.Parameters.Sortable12);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable13
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable13", _maint.Parameters.Sortable13);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable14
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable14", _maint.Parameters.Sortable14);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter Sortable15
				{
					get
					{
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("Sortable15", _maint.Parameters.Sortable15);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}
				
				
				public MyGeneration.dOOdads.WhereParameter File_name
				{
					get
					{
						// The file_name filter uses the Char(40) parameter, matching the type used
						// when saving.
						MyGeneration.dOOdads.WhereParameter where = new MyGeneration.dOOdads.WhereParameter("file_name", _maint.Parameters.File_name);
						this._clause._entity.Query.AddWhereParameter(where);
						return where;
					}
				}

				/// <summary>
				/// Back reference to the owning clause, set once in the constructor.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
			
			#region WhereParameter Properties
			
			/// <summary>
			/// The first read takes a tear-off parameter, which adds one cat_nbr condition to the
			/// Query, and keeps it. Later reads return that same object and add nothing. For
			/// example, reading Where.Cat_nbr twice leaves one condition, while reading
			/// TearOff.Cat_nbr twice leaves two.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Cat_nbr
			{
			    get
			    {
					if(this._Cat_nbr_W == null)
					{
						// Assigning the tear-off result is what adds the condition, so it happens
						// exactly once per cache lifetime.
						this._Cat_nbr_W = TearOff.Cat_nbr;
					}
					return this._Cat_nbr_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Maint_nbr
			{
			    get
			    {
					if(this._Maint_nbr_W == null)
					{
						this._Maint_nbr_W = TearOff.Maint_nbr;
					}
					return this._Maint_nbr_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Purpose
			{
			    get
			    {
					if(this._Purpose_W == null)
					{
						this._Purpose_W = TearOff.Purpose;
					}
					return this._Purpose_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Type
			{
			    get
			    {
					if(this._Type_W == null)
					{
						this._Type_W = TearOff.Type;
					}
					return this._Type_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Schedule
			{
			    get
			    {
					if(this._Schedule_W == null)
					{
						this._Schedule_W = TearOff.Schedule;
					}
					return this._Schedule_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Resources
			{
			    get
			    {
					if(this._Resources_W == null)
					{
						this._Resources_W = TearOff.Resources;
					}
					return this._Resources_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Method
			{
			    get
			    {
					if(this._Method_W == null)
					{
						this._Method_W = TearOff.Method;
					}
					return this._Method_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Auth_by
			{
			    get
			    {
					if(this._Auth_by_W == null)
					{
						this._Auth_by_W = TearOff.Auth_by;
					}
					return this._Auth_by_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Auth_title
			{
			    get
			    {
					if(this._Auth_title_W == null)
					{
						this._Auth_title_W = TearOff.Auth_title;
					}
					return this._Auth_title_W;
			    }
			}
			/// <summary>
			/// Caches the auth_dte condition in the same way. A second read returns the condition
			/// already set up rather than adding another.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Auth_dte
			{
			    get
			    {
					if(this._Auth_dte_W == null)
					{
						this._Auth_dte_W = TearOff.Auth_dte;
					}
					return this._Auth_dte_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Assgn_to
			{
			    get
			    {
					if(this._Assgn_to_W == null)
					{
						this._Assgn_to_W = TearOff.Assgn_to;
					}
					return this._Assgn_to_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Due_dte
			{
			    get
			    {
					if(this._Due_dte_W == null)
					{
						this._Due_dte_W = TearOff.Due_dte;
					}
					return this._Due_dte_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Comp_by
			{
			    get
			    {
					if(this._Comp_by_W == null)
					{
						this._Comp_by_W = TearOff.Comp_by;
					}
					return this._Comp_by_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Comp_title
			{
			    get
			    {
					if(this._Comp_title_W == null)
					{
						this._Comp_title_W = TearOff.Comp_title;
					}
					return this._Comp_title_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Comp_dte
			{
			    get
			    {
					if(this._Comp_dte_W == null)
					{
						this._Comp_dte_W = TearOff.Comp_dte;
					}
					return this._Comp_dte_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Notes
			{
			    get
			    {
					if(this._Notes_W == null)
					{
						this._Notes_W = TearOff.Notes;
					}
					return this._Notes_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter User_1
			{
			    get
			    {
					if(this._User_1_W == null)
					{
						this._User_1_W = TearOff.User_1;
					}
					return this._User_1_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter User_2
			{
			    get
			    {
					if(this._User_2_W == null)
					{
						this._User_2_W = TearOff.User_2;
					}
					return this._User_2_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter User_3
			{
			    get
			    {
					if(this._User_3_W == null)
					{
						this._User_3_W = TearOff.User_3;
					}
					return this._User_3_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter User_4
			{
			    get
			    {
					if(this._User_4_W == null)
					{
						this._User_4_W = TearOff.User_4;
					}
					return this._User_4_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter User_5
			{
			    get
			    {
					if(this._User_5_W == null)
					{
						this._User_5_W = TearOff.User_5;
					}
					return this._User_5_W;
			    }
			}
			/// <summary>
			/// Caches the record_id condition; after WhereClauseReset the next read adds a fresh
			/// one.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter Record_id
			{
			    get
			    {
					if(this._Record_id_W == null)
					{
						this._Record_id_W = TearOff.Record_id;
					}
					return this._Record_id_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Add_by
			{
			    get
			    {
					if(this._Add_by_W == null)
					{
						this._Add_by_W = TearOff.Add_by;
					}
					return this._Add_by_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Add_dte
			{
			    get
			    {
					if(this._Add_dte_W == null)
					{
						this._Add_dte_W = TearOff.Add_dte;
					}
					return this._Add_dte_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Upd_by
			{
			    get
			    {
					if(this._Upd_by_W == null)
					{
						this._Upd_by_W = TearOff.Upd_by;
					}
					return this._Upd_by_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Upd_dte
			{
			    get
			    {
					if(this._Upd_dte_W == null)
					{
						this._Upd_dte_W = TearOff.Upd_dte;
					}
					return this._Upd_dte_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable1
			{
			    get
			    {
					if(this._Sortable1_W == null)
					{
						this._Sortable1_W = TearOff.Sortable1;
					}
					return this._Sortable1_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable2
			{
			    get
			    {
					if(this._Sortable2_W == null)
					{
						this._Sortable2_W = TearOff.Sortable2;
					}
					return this._Sortable2_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable3
			{
			    get
			    {
					if(this._Sortable3_W == null)
					{
						this._Sortable3_W = TearOff.Sortable3;
					}
					return this._Sortable3_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable4
			{
			    get
			    {
					if(this._Sortable4_W == null)
					{
						this._Sortable4_W = TearOff.Sortable4;
					}
					return this._Sortable4_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable5
			{
			    get
			    {
					if(this._Sortable5_W == null)
					{
						this._Sortable5_W = TearOff.Sortable5;
					}
					return this._Sortable5_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable6
			{
			    get
			    {
					if(this._Sortable6_W == null)
					{
						this._Sortable6_W = TearOff.Sortable6;
					}
					return this._Sortable6_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable7
			{
			    get
			    {
					if(this._Sortable7_W == null)
					{
						this._Sortable7_W = TearOff.Sortable7;
					}
					return this._Sortable7_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable8
			{
			    get
			    {
					if(this._Sortable8_W == null)
					{
						this._Sortable8_W = TearOff.Sortable8;
					}
					return this._Sortable8_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable9
			{
			    get
			    {
					if(this._Sortable9_W == null)
					{
						this._Sortable9_W = TearOff.Sortable9;
					}
					return this._Sortable9_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable10
			{
			    get
			    {
					if(this._Sortable10_W == null)
					{
						this._Sortable10_W = TearOff.Sortable10;
					}
					return this._Sortable10_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable11
			{
			    get
			    {
					if(this._Sortable11_W == null)
					{
						this._Sortable11_W = TearOff.Sortable11;
					}
					return this._Sortable11_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable12
			{
			    get
			    {
					if(this._Sortable12_W == null)
					{
						this._Sortable12_W = TearOff.Sortable12;
					}
					return this._Sortable12_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable13
			{
			    get
			    {
					if(this._Sortable13_W == null)
					{
						this._Sortable13_W = TearOff.Sortable13;
					}
					return this._Sortable13_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable14
			{
			    get
			    {
					if(this._Sortable14_W == null)
					{
						this._Sortable14_W = TearOff.Sortable14;
					}
					return this._Sortable14_W;
			    }
			}
			public MyGeneration.dOOdads.WhereParameter Sortable15
			{
			    get
			    {
					if(this._Sortable15_W == null)
					{
						this._Sortable15_W = TearOff.Sortable15;
					}
					return this._Sortable15_W;
			    }
			}
			/// <summary>
			/// The last cached column, file_name. Its slot is cleared by WhereClauseReset like the
			/// others.
			/// </summary>
			public MyGeneration.dOOdads.WhereParameter File_name
			{
			    get
			    {
					if(this._File_name_W == null)
					{
						this._File_name_W = TearOff.File_name;
					}
					return this._File_name_W;
			    }
			}
			#endregion	
		
			/// <summary>
			/// Nulls every cached parameter, then flushes the Query's where parameters. Both steps
			/// are needed. Flushing alone would leave the caches pointing at parameters that are no
			/// longer in the Query, so a later Where.Notes read would return an object that filters
			/// nothing. Nulling alone would leave the old conditions in the Query.
			/// </summary>
			public void WhereClauseReset()
			{
			
				// Each slot goes back to null, so the next read of that column goes through
				// TearOff again and adds a new condition.
				this._Cat_nbr_W = null;
				this._Maint_nbr_W = null;
				this._Purpose_W = null;
				this._Type_W = null;
				this._Schedule_W = null;
				this._Resources_W = null;
				this._Method_W = null;
				this._Auth_by_W = null;
				this._Auth_title_W = null;
				this._Auth_dte_W = null;
				this._Assgn_to_W = null;
				this._Due_dte_W = null;
				this._Comp_by_W = null;
				this._Comp_title_W = null;
				this._Comp_dte_W = null;
				this._Notes_W = null;
				this._User_1_W = null;
				this._User_2_W = null;
				this._User_3_W = null;
				this._User_4_W = null;
				this._User_5_W = null;
				this._Record_id_W = null;
				this._Add_by_W = null;
				this._Add_dte_W = null;
				this._Upd_by_W = null;
				this._Upd_dte_W = null;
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
				this._File_name_W = null;
				
				// Runs last, after the caches are cleared, against the same entity the parameters
				// were added to.
				this._entity.Query.FlushWhereParameters();
			}
	
			#region Member Variables
			
			/// <summary>
			/// One cache slot per column, null until the matching property is first read and null
			/// again after WhereClauseReset.
			/// </summary>
			private MyGeneration.dOOdads.WhereParameter _Cat_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Maint_nbr_W = null;
			private MyGeneration.dOOdads.WhereParameter _Purpose_W = null;
			private MyGeneration.dOOdads.WhereParameter _Type_W = null;
			private MyGeneration.dOOdads.WhereParameter _Schedule_W = null;
			private MyGeneration.dOOdads.WhereParameter _Resources_W = null;
			private MyGeneration.dOOdads.WhereParameter _Method_W = null;
			private MyGeneration.dOOdads.WhereParameter _Auth_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Auth_title_W = null;
			private MyGeneration.dOOdads.WhereParameter _Auth_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Assgn_to_W = null;
			private MyGeneration.dOOdads.WhereParameter _Due_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Comp_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Comp_title_W = null;
			private MyGeneration.dOOdads.WhereParameter _Comp_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Notes_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_1_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_2_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_3_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_4_W = null;
			private MyGeneration.dOOdads.WhereParameter _User_5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Record_id_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Add_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Upd_by_W = null;
			private MyGeneration.dOOdads.WhereParameter _Upd_dte_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable1_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable2_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable3_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable4_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable5_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable6_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable7_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable8_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable9_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable10_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable11_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable12_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable13_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable14_W = null;
			private MyGeneration.dOOdads.WhereParameter _Sortable15_W = null;
			private MyGeneration.dOOdads.WhereParameter _File_name_W = null;
			/// <summary>
			/// The entity whose Query receives every condition built by this clause and its
			/// tear-off.
			/// </summary>
			private MyGeneration.dOOdads.BusinessEntity _entity;
			/// <summary>
			/// Created lazily by the TearOff property and kept for the life of the clause.
			/// </summary>
			private TearOffWhereParameter _tearOff;
			
			#endregion
		}
	
		#endregion
	}
}
