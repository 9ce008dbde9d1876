using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;


namespace Alvavik.BusinessHybrid
{
	public abstract partial class _Library : SqlClientEntity, IBusinessEntityMappingLookups
	{	
		/// <summary>
		/// Creates the parameters.
		/// </summary>
		/// <param name="cmd">The command.</param>
		/// <returns></returns>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
			// Builds the full parameter set for one record, one parameter per column, and returns
			// the same command it was given. The caller must pass a command that has no parameters
			// with these names yet, because a duplicate name is added again, not replaced.
			SqlParameter param;
			
			// Each call to a Parameters getter builds a new SqlParameter. This matters because one
			// SqlParameter can belong to only one SqlParameterCollection, and adding the same
			// instance to a second command throws. Every command built here therefore gets its own
			// set.
			param = cmd.Parameters.Add(Parameters.Abstract);
			param.SourceColumn = "Abstract";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Access_nbr);
			param.SourceColumn = "Access_nbr";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Add_by);
			param.SourceColumn = "Add_by";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Add_dte);
			param.SourceColumn = "Add_dte";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Added_entry);
			param.SourceColumn = "Added_entry";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Alt_title);
			param.SourceColumn = "Alt_title";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Auth_type);
			param.SourceColumn = "Auth_type";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Author);
			param.SourceColumn = "Author";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Barcode);
			param.SourceColumn = "Barcode";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Callnbr);
			param.SourceColumn = "Callnbr";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Cat_by);
			param.SourceColumn = "Cat_by";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_1);
			param.SourceColumn = "Categ_1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_2);
			param.SourceColumn = "Categ_2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_3);
			param.SourceColumn = "Categ_3";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_4);
			param.SourceColumn = "Categ_4";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_5);
			param.SourceColumn = "Categ_5";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_6);
			param.SourceColumn = "Categ_6";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_7);
			param.SourceColumn = "Categ_7";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_8);
			param.SourceColumn = "Categ_8";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_9);
			param.SourceColumn = "Categ_9";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_10);
			param.SourceColumn = "Categ_10";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_11);
			param.SourceColumn = "Categ_11";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_12);
			param.SourceColumn = "Categ_12";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_13);
			param.SourceColumn = "Categ_13";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_14);
			param.SourceColumn = "Categ_14";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_15);
			param.SourceColumn = "Categ_15";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Category);
			param.SourceColumn = "Category";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Chk_days);
			param.SourceColumn = "Chk_days";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Circ_status);
			param.SourceColumn = "Circ_status";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Ckout_date);
			param.SourceColumn = "Ckout_date";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Contents);
			param.SourceColumn = "Contents";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Continuation);
			param.SourceColumn = "Continuation";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Copies);
			param.SourceColumn = "Copies";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Copy_date);
			param.SourceColumn = "Copy_date";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Ctrl_ID);
			param.SourceColumn = "Ctrl_ID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Due_date);
			param.SourceColumn = "Due_date";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Edition);
			param.SourceColumn = "Edition";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.File_name);
			param.SourceColumn = "File_name";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ISBN);
			param.SourceColumn = "ISBN";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Item_desc);
			param.SourceColumn = "Item_desc";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ItemStatus);
			param.SourceColumn = "ItemStatus";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Location);
			param.SourceColumn = "Location";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MARC_Ctrl_ID);
			param.SourceColumn = "MARC_Ctrl_ID";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MARC_date);
			param.SourceColumn = "MARC_date";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Ncount);
			param.SourceColumn = "Ncount";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Notes);
			param.SourceColumn = "Notes";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Patron_nbr);
			param.SourceColumn = "Patron_nbr";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Pub_year);
			param.SourceColumn = "Pub_year";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Publisher);
			param.SourceColumn = "Publisher";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Record_id);
			param.SourceColumn = "Record_id";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.RecStatus);
			param.SourceColumn = "RecStatus";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Status);
			param.SourceColumn = "Status";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Corp);
			param.SourceColumn = "Sub_Corp";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Form);
			param.SourceColumn = "Sub_Form";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Func);
			param.SourceColumn = "Sub_Func";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Geo);
			param.SourceColumn = "Sub_Geo";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Occu);
			param.SourceColumn = "Sub_Occu";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Pers);
			param.SourceColumn = "Sub_Pers";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sub_Topic);
			param.SourceColumn = "Sub_Topic";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Subjects);
			param.SourceColumn = "Subjects";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Title);
			param.SourceColumn = "Title";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Upd_by);
			// The column name is in lower case here, while the parameter is named "@Upd_by". A
			// DataTable looks up columns without regard to case when there is no exact match, so a
			// column called "Upd_by" still binds, as long as the table has no two columns whose
			// names differ only in case.
			param.SourceColumn = "upd_by";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Upd_dte);
			// Same case rule as the line above: "upd_dte" binds to "Upd_dte" only when no other
			// column name differs from it just in case.
			param.SourceColumn = "upd_dte";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User_1);
			param.SourceColumn = "User_1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User_2);
			param.SourceColumn = "User_2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User_3);
			param.SourceColumn = "User_3";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User_4);
			param.SourceColumn = "User_4";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.User_5);
			param.SourceColumn = "User_5";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Volume);
			param.SourceColumn = "Volume";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable1);
			param.SourceColumn = "Sortable1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable2);
			param.SourceColumn = "Sortable2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable3);
			param.SourceColumn = "Sortable3";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable4);
			param.SourceColumn = "Sortable4";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable5);
			param.SourceColumn = "Sortable5";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable6);
			param.SourceColumn = "Sortable6";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable7);
			param.SourceColumn = "Sortable7";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable8);
			param.SourceColumn = "Sortable8";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable9);
			param.SourceColumn = "Sortable9";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable10);
			param.SourceColumn = "Sortable10";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable11);
			param.SourceColumn = "Sortable11";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable12);
			param.SourceColumn = "Sortable12";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable13);
			param.SourceColumn = "Sortable13";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable14);
			param.SourceColumn = "Sortable14";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Sortable15);
			param.SourceColumn = "Sortable15";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.RFIstatus);
			param.SourceColumn = "RFIstatus";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_16);
			param.SourceColumn = "Categ_16";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_17);
			param.SourceColumn = "Categ_17";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_18);
			param.SourceColumn = "Categ_18";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_19);
			param.SourceColumn = "Categ_19";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_20);
			param.SourceColumn = "Categ_20";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Date_1);
			param.SourceColumn = "Date_1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Date_2);
			param.SourceColumn = "Date_2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Decimal_1);
			param.SourceColumn = "Decimal_1";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Decimal_2);
			param.SourceColumn = "Decimal_2";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_21);
			param.SourceColumn = "Categ_21";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_22);
			param.SourceColumn = "Categ_22";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_23);
			param.SourceColumn = "Categ_23";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_24);
			param.SourceColumn = "Categ_24";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Categ_25);
			param.SourceColumn = "Categ_25";
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.Assoc_id);
			param.SourceColumn = "Assoc_id";
			param.SourceVersion = DataRowVersion.Current;

			// The command is returned so the call can be chained. Its parameters still have no
			// values; the data adapter copies them from each row it processes.
			return cmd;
		}
		
		public partial class Parameters
		{			
			
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Abstract
			{
				// A size of -1 maps to NVarChar(max), so a long abstract is sent whole and is not
				// cut to a fixed length.
				get { return new SqlParameter("@Abstract", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:60 - C# Natural Type String</value>
			public static SqlParameter Access_nbr
			{
				// For variable-length types, an explicit Size limits what is sent: a string longer
				// than 60 characters is cut to 60 before it reaches the server.
				get { return new SqlParameter("@Access_nbr", SqlDbType.NVarChar, 60); }
			}
					
			/// <value>Database Type NVarChar - Size:20 - C# Natural Type String</value>
			public static SqlParameter Add_by
			{
				// Twenty characters at most. A longer user name is cut to 20 characters, not
				// rejected.
				get { return new SqlParameter("@Add_by", SqlDbType.NVarChar, 20); }
			}
					
			/// <value>Database Type DateTime - Size:0 - C# Natural Type DateTime</value>
			public static SqlParameter Add_dte
			{
				// Size is ignored for DateTime. SQL Server datetime accepts only dates from the
				// year 1753 on, so DateTime.MinValue (year 1) fails unless it is sent as DBNull.
				get { return new SqlParameter("@Add_dte", SqlDbType.DateTime, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Added_entry
			{
				get { return new SqlParameter("@Added_entry", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Alt_title
			{
				get { return new SqlParameter("@Alt_title", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:100 - C# Natural Type String</value>
			public static SqlParameter Auth_type
			{
				get { return new SqlParameter("@Auth_type", SqlDbType.NVarChar, 100); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Author
			{
				get { return new SqlParameter("@Author", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:100 - C# Natural Type String</value>
			public static SqlParameter Barcode
			{
				// Barcodes longer than 100 characters are cut to 100. Two barcodes that differ
				// only after the 100th character would then be stored as the same value.
				get { return new SqlParameter("@Barcode", SqlDbType.NVarChar, 100); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter Callnbr
			{
				get { return new SqlParameter("@Callnbr", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Cat_by
			{
				get { return new SqlParameter("@Cat_by", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_1
			{
				get { return new SqlParameter("@Categ_1", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_2
			{
				get { return new SqlParameter("@Categ_2", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_3
			{
				get { return new SqlParameter("@Categ_3", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_4
			{
				get { return new SqlParameter("@Categ_4", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_5
			{
				get { return new SqlParameter("@Categ_5", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_6
			{
				get { return new SqlParameter("@Categ_6", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:200 - C# Natural Type String</value>
			public static SqlParameter Categ_7
			{
				// Categ_7 through Categ_9 are limited to 200 characters, unlike the neighbouring
				// category columns, which are unlimited. A value that fits in Categ_6 can
				// therefore be cut short when moved into Categ_7.
				get { return new SqlParameter("@Categ_7", SqlDbType.NVarChar, 200); }
			}
					
			/// <value>Database Type NVarChar - Size:200 - C# Natural Type String</value>
			public static SqlParameter Categ_8
			{
				get { return new SqlParameter("@Categ_8", SqlDbType.NVarChar, 200); }
			}
					
			/// <value>Database Type NVarChar - Size:200 - C# Natural Type String</value>
			public static SqlParameter Categ_9
			{
				get { return new SqlParameter("@Categ_9", SqlDbType.NVarChar, 200); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_10
			{
				get { return new SqlParameter("@Categ_10", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_11
			{
				get { return new SqlParameter("@Categ_11", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_12
			{
				get { return new SqlParameter("@Categ_12", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_13
			{
				get { return new SqlParameter("@Categ_13", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_14
			{
				get { return new SqlParameter("@Categ_14", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Categ_15
			{
				get { return new SqlParameter("@Categ_15", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter Category
			{
				// Category is limited to 50 characters, which is far shorter than the numbered
				// Categ_ columns.
				get { return new SqlParameter("@Category", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type Decimal - Size:0 - C# Natural Type Decimal</value>
			public static SqlParameter Chk_days
			{
				// With size 0, precision and scale stay at 0, so they are inferred from each value
				// as it is sent, not fixed by the column definition. The server then rounds the
				// value to the column's own scale.
				get { return new SqlParameter("@Chk_days", SqlDbType.Decimal, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter Circ_status
			{
				get { return new SqlParameter("@Circ_status", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type DateTime - Size:0 - C# Natural Type DateTime</value>
			public static SqlParameter Ckout_date
			{
				get { return new SqlParameter("@Ckout_date", SqlDbType.DateTime, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Contents
			{
				get { return new SqlParameter("@Contents", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Continuation
			{
				get { return new SqlParameter("@Continuation", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type Decimal - Size:0 - C# Natural Type Decimal</value>
			public static SqlParameter Copies
			{
				// Copies is a Decimal, not an Int, so a fractional value such as 1.5 passes this
				// layer. Whether it is kept depends on the column's scale.
				get { return new SqlParameter("@Copies", SqlDbType.Decimal, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter Copy_date
			{
				// Copy_date is text of up to 50 characters, not a DateTime. Any string is accepted
				// here and no date checking takes place.
				get { return new SqlParameter("@Copy_date", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type NVarChar - Size:100 - C# Natural Type String</value>
			public static SqlParameter Ctrl_ID
			{
				// Ctrl_ID is limited to 100 characters; anything past that is cut.
				get { return new SqlParameter("@Ctrl_ID", SqlDbType.NVarChar, 100); }
			}
					
			/// <value>Database Type DateTime - Size:0 - C# Natural Type DateTime</value>
			public static SqlParameter Due_date
			{
				// Due_date has the same datetime range rule as Add_dte: dates before 1753 must be
				// sent as DBNull.
				get { return new SqlParameter("@Due_date", SqlDbType.DateTime, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Edition
			{
				get { return new SqlParameter("@Edition", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type Char - Size:40 - C# Natural Type String</value>
			public static SqlParameter File_name
			{
				// Char is fixed-length and non-Unicode. Characters outside the server code page
				// can be replaced on the way in. Values shorter than 40 are padded with spaces in
				// the column, so a value read back is 40 characters long, e.g. "a.pdf" comes back
				// as "a.pdf" followed by 35 spaces.
				get { return new SqlParameter("@File_name", SqlDbType.Char, 40); }
			}
					
			/// <value>Database Type NVarChar - Size:200 - C# Natural Type String</value>
			public static SqlParameter ISBN
			{
				// ISBN is held as text of up to 200 characters, so hyphens and several numbers in
				// one field are stored as given.
				get { return new SqlParameter("@ISBN", SqlDbType.NVarChar, 200); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Item_desc
			{
				get { return new SqlParameter("@Item_desc", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter ItemStatus
			{
				// ItemStatus is limited to 50 characters.
				get { return new SqlParameter("@ItemStatus", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Location
			{
				get { return new SqlParameter("@Location", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:100 - C# Natural Type String</value>
			public static SqlParameter MARC_Ctrl_ID
			{
				// MARC_Ctrl_ID is limited to 100 characters, the same as Ctrl_ID.
				get { return new SqlParameter("@MARC_Ctrl_ID", SqlDbType.NVarChar, 100); }
			}
					
			/// <value>Database Type DateTime - Size:0 - C# Natural Type DateTime</value>
			public static SqlParameter MARC_date
			{
				// MARC_date uses the same datetime range rule as the other DateTime parameters.
				get { return new SqlParameter("@MARC_date", SqlDbType.DateTime, 0); }
			}
					
			/// <value>Database Type Decimal - Size:0 - C# Natural Type Decimal</value>
			public static SqlParameter Ncount
			{
				// Ncount is a Decimal with precision and scale inferred from each value, like
				// Chk_days.
				get { return new SqlParameter("@Ncount", SqlDbType.Decimal, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Notes
			{
				get { return new SqlParameter("@Notes", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:100 - C# Natural Type String</value>
			public static SqlParameter Patron_nbr
			{
				// Patron_nbr is text of up to 100 characters, so leading zeros in a patron number
				// are kept.
				get { return new SqlParameter("@Patron_nbr", SqlDbType.NVarChar, 100); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter Pub_year
			{
				// Pub_year is text of up to 50 characters, so values such as "c1999" or "[198-?]"
				// are accepted. Sorting on this column is by text, not by number.
				get { return new SqlParameter("@Pub_year", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Publisher
			{
				get { return new SqlParameter("@Publisher", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type Int - Size:0 - C# Natural Type Int</value>
			public static SqlParameter Record_id
			{
				// Record_id is a 32-bit Int, so a value above 2,147,483,647 cannot be sent through
				// this parameter.
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0); }
			}
					
			/// <value>Database Type NVarChar - Size:50 - C# Natural Type String</value>
			public static SqlParameter RecStatus
			{
				// RecStatus is limited to 50 characters.
				get { return new SqlParameter("@RecStatus", SqlDbType.NVarChar, 50); }
			}
					
			/// <value>Database Type NChar - Size:1 - C# Natural Type String</value>
			public static SqlParameter Status
			{
				// NChar with size 1 takes exactly one character: a longer string is cut to its
				// first character, and an empty string is stored padded to one space.
				get { return new SqlParameter("@Status", SqlDbType.NChar, 1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Corp
			{
				get { return new SqlParameter("@Sub_Corp", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Form
			{
				get { return new SqlParameter("@Sub_Form", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Func
			{
				get { return new SqlParameter("@Sub_Func", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Geo
			{
				get { return new SqlParameter("@Sub_Geo", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Occu
			{
				get { return new SqlParameter("@Sub_Occu", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Pers
			{
				get { return new SqlParameter("@Sub_Pers", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Sub_Topic
			{
				get { return new SqlParameter("@Sub_Topic", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Subjects
			{
				get { return new SqlParameter("@Subjects", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:-1 - C# Natural Type String</value>
			public static SqlParameter Title
			{
				get { return new SqlParameter("@Title", SqlDbType.NVarChar, -1); }
			}
					
			/// <value>Database Type NVarChar - Size:20 - C# Natural Type String</value>
			public static SqlParameter Upd_by
			{
				// Upd_by is limited to 20 characters, the same as Add_by, so a name that fits one
				// fits the other.
				get { return new SqlParameter("@Upd_by", SqlDbType.NVarChar, 20); }
			}
					
			/// <value>Database Type DateTime - Size:0 - C# Natural Type DateTime</value>
			public static SqlParameter Upd_dte
			{
				// Upd_dte uses the same datetime range rule as Add_dte.
				get { return new SqlParameter("@Upd_dte", SqlDbType.DateTime, 0); }
			}
				
		}
				
	}
}
