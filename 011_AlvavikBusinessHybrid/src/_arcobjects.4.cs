/*
 * Builds the SQL Server parameter set for one wide record table and binds each parameter to a
 * DataTable column, so an adapter-driven command can read every row's values. The nested
 * Parameters class creates a new SqlParameter in each property getter, and that getter fixes the
 * parameter's name, SQL type and size. CreateParameters fetches each one, adds it to the supplied
 * command, and then sets its source column and row version. The only state shared between calls is
 * the command passed in. The method returns that same command, so a caller can create and fill a
 * command in one expression.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MyGeneration.dOOdads;

namespace Alvavik.BusinessHybrid
{
	public abstract partial class _arcobjects : SqlClientEntity, Alvavik.SystemFramework.IBusinessEntityMappingLookups
	{
		/// <summary>
		/// Adds one parameter per table column to cmd, in the fixed order of the blocks below. Each
		/// parameter comes from a Parameters getter and is then bound through SourceColumn, so a
		/// DataAdapter can copy the matching column of the row it is processing into it. cmd must
		/// not be null and should not already hold these names, because calling this twice on one
		/// command adds every parameter a second time. The result is the same command object, typed
		/// as IDbCommand, not a copy.
		/// </summary>
		private IDbCommand CreateParameters(SqlCommand cmd)
		{
		
			// One local is reused for every parameter. Add returns the very object passed in, so
			// each following pair of assignments edits the parameter that cmd.Parameters now
			// holds.
			SqlParameter p;
			// The getter builds a new object, so this instance belongs to cmd alone. That matters
			// because a SqlParameter already held by another command's collection cannot be added
			// to a second one.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Record_id);
			// The SourceColumn text must match a column name in the DataTable the adapter is
			// updating: "record_id" here feeds @Record_id. The parameter name keeps its own casing
			// and only has to match the command text or procedure.
			p.SourceColumn = "record_id";
			// Current takes the row's edited value. If a row's value changed from A to B, the
			// command receives B rather than the original A. Rows in the Deleted state have no
			// Current version, so they cannot supply values to these parameters.
			p.SourceVersion = DataRowVersion.Current;


			// Every later block repeats the same three steps: fetch a new parameter from its
			// getter, name the source column, and select the Current version. Only the getter and
			// the column text change from block to block.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Artist);
			p.SourceColumn = "artist";
			p.SourceVersion = DataRowVersion.Current;


			// The Status getter allows 50 characters, so a longer status in the DataTable is sent
			// as its first 50 characters only.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Status);
			p.SourceColumn = "status";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Cat_nbr);
			p.SourceColumn = "cat_nbr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Parts);
			p.SourceColumn = "parts";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Cat_nam);
			p.SourceColumn = "cat_nam";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Cat_by);
			p.SourceColumn = "cat_by";
			p.SourceVersion = DataRowVersion.Current;


			// A DBNull in the cat_dte column passes through the adapter into this DateTime
			// parameter and reaches the server as SQL NULL.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Cat_dte);
			p.SourceColumn = "cat_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Obj_mem);
			p.SourceColumn = "obj_mem";
			p.SourceVersion = DataRowVersion.Current;


			// site and area feed NVarChar parameters capped at 30 and 2 characters respectively,
			// so these two columns are the most likely to lose text when sent.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Site);
			p.SourceColumn = "site";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Area);
			p.SourceColumn = "area";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Context);
			p.SourceColumn = "context";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Seq_nbr);
			p.SourceColumn = "seq_nbr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Master);
			p.SourceColumn = "master";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Phase);
			p.SourceColumn = "phase";
			p.SourceVersion = DataRowVersion.Current;


			// obj_cnt and count, bound a few lines below, feed Decimal parameters whose getters
			// set neither precision nor scale.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Obj_cnt);
			p.SourceColumn = "obj_cnt";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Maker);
			p.SourceColumn = "maker";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Count);
			p.SourceColumn = "count";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Class);
			p.SourceColumn = "class";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Type);
			p.SourceColumn = "type";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Name);
			p.SourceColumn = "name";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Material);
			p.SourceColumn = "material";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Form);
			p.SourceColumn = "form";
			p.SourceVersion = DataRowVersion.Current;


			// categ_1 through categ_20 are added here in numeric order. categ_21 and categ_22 come
			// much later, after Handling, so the parameter order in the collection does not follow
			// the category numbers.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_1);
			p.SourceColumn = "categ_1";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_2);
			p.SourceColumn = "categ_2";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_3);
			p.SourceColumn = "categ_3";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_4);
			p.SourceColumn = "categ_4";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_5);
			p.SourceColumn = "categ_5";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_6);
			p.SourceColumn = "categ_6";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_7);
			p.SourceColumn = "categ_7";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_8);
			p.SourceColumn = "categ_8";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_9);
			p.SourceColumn = "categ_9";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_10);
			p.SourceColumn = "categ_10";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_11);
			p.SourceColumn = "categ_11";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_12);
			p.SourceColumn = "categ_12";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_13);
			p.SourceColumn = "categ_13";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_14);
			p.SourceColumn = "categ_14";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_15);
			p.SourceColumn = "categ_15";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_16);
			p.SourceColumn = "categ_16";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_17);
			p.SourceColumn = "categ_17";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_18);
			p.SourceColumn = "categ_18";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_19);
			p.SourceColumn = "categ_19";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_20);
			p.SourceColumn = "categ_20";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Style);
			p.SourceColumn = "style";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Color);
			p.SourceColumn = "color";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Weight);
			p.SourceColumn = "weight";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Size);
			p.SourceColumn = "size";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Origin);
			p.SourceColumn = "origin";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Each_flg);
			p.SourceColumn = "each_flg";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Manu_yyyy);
			p.SourceColumn = "manu_yyyy";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Fnd_dte);
			p.SourceColumn = "fnd_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Tpq);
			p.SourceColumn = "tpq";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Store_loc);
			p.SourceColumn = "store_loc";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Location);
			p.SourceColumn = "location";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Slide_loc);
			p.SourceColumn = "slide_loc";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Pic_loc);
			p.SourceColumn = "pic_loc";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.File_name);
			p.SourceColumn = "file_name";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Intr_mem);
			p.SourceColumn = "intr_mem";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Conser_sta);
			p.SourceColumn = "conser_sta";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Photo_clr);
			p.SourceColumn = "photo_clr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Photo_bw);
			p.SourceColumn = "photo_bw";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Study_col);
			p.SourceColumn = "study_col";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Depos_dte);
			p.SourceColumn = "depos_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Manuf_dte);
			p.SourceColumn = "manuf_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Loan_to);
			p.SourceColumn = "loan_to";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Loan_fr);
			p.SourceColumn = "loan_fr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Exhibt_id);
			p.SourceColumn = "exhibt_id";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Cur_value);
			p.SourceColumn = "cur_value";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.App_date);
			p.SourceColumn = "app_date";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Add_by);
			p.SourceColumn = "add_by";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Add_dte);
			p.SourceColumn = "add_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Change_by);
			p.SourceColumn = "change_by";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Change_dte);
			p.SourceColumn = "change_dte";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Access_nbr);
			p.SourceColumn = "access_nbr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Aq_source);
			p.SourceColumn = "aq_source";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.St_siteno);
			p.SourceColumn = "st_siteno";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Csi_num);
			p.SourceColumn = "csi_num";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Unit);
			p.SourceColumn = "unit";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Conser_cyc);
			p.SourceColumn = "conser_cyc";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Region);
			p.SourceColumn = "region";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Park_nbr);
			p.SourceColumn = "park_nbr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Photo_nbr);
			p.SourceColumn = "photo_nbr";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Site_name);
			p.SourceColumn = "site_name";
			p.SourceVersion = DataRowVersion.Current;


			// user1 through user10 are ten columns bound one after another, each with its own
			// parameter and nothing between them.
			p = cmd.Parameters.Add(_arcobjects.Parameters.User1);
			p.SourceColumn = "user1";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User2);
			p.SourceColumn = "user2";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User3);
			p.SourceColumn = "user3";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User4);
			p.SourceColumn = "user4";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User5);
			p.SourceColumn = "user5";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User6);
			p.SourceColumn = "user6";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User7);
			p.SourceColumn = "user7";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User8);
			p.SourceColumn = "user8";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User9);
			p.SourceColumn = "user9";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.User10);
			p.SourceColumn = "user10";
			p.SourceVersion = DataRowVersion.Current;


			// From Sortable1 on, many source column names use mixed case, for example Sortable1,
			// RecStatus, Credit_Line and Nmcategory. The DataTable lookup has to find these exact
			// strings, so renaming a table column means changing the text here as well.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable1);
			p.SourceColumn = "Sortable1";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable2);
			p.SourceColumn = "Sortable2";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable3);
			p.SourceColumn = "Sortable3";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable4);
			p.SourceColumn = "Sortable4";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable5);
			p.SourceColumn = "Sortable5";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable6);
			p.SourceColumn = "Sortable6";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable7);
			p.SourceColumn = "Sortable7";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable8);
			p.SourceColumn = "Sortable8";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable9);
			p.SourceColumn = "Sortable9";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable10);
			p.SourceColumn = "Sortable10";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable11);
			p.SourceColumn = "Sortable11";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable12);
			p.SourceColumn = "Sortable12";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable13);
			p.SourceColumn = "Sortable13";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable14);
			p.SourceColumn = "Sortable14";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Sortable15);
			p.SourceColumn = "Sortable15";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.RecStatus);
			p.SourceColumn = "RecStatus";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Credit_Line);
			p.SourceColumn = "Credit_Line";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Artist_Dates);
			p.SourceColumn = "Artist_Dates";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Artist_Nationality);
			p.SourceColumn = "Artist_Nationality";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Conser_Rank);
			p.SourceColumn = "Conser_Rank";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Other_Nbrs);
			p.SourceColumn = "Other_Nbrs";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Handling);
			p.SourceColumn = "Handling";
			p.SourceVersion = DataRowVersion.Current;


			// These two category columns are placed after the mixed-case block. Anything that
			// reads parameters by position rather than by name must use this order, not the
			// numbering of the categ columns.
			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_21);
			p.SourceColumn = "categ_21";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Categ_22);
			p.SourceColumn = "categ_22";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.RFIstatus);
			p.SourceColumn = "RFIstatus";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Element);
			p.SourceColumn = "Element";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Tech_ware);
			p.SourceColumn = "Tech_ware";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Assoc_id);
			p.SourceColumn = "Assoc_id";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmcategory);
			p.SourceColumn = "Nmcategory";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmclass);
			p.SourceColumn = "Nmclass";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmsubclass);
			p.SourceColumn = "Nmsubclass";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmprimary);
			p.SourceColumn = "Nmprimary";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmsecondary);
			p.SourceColumn = "Nmsecondary";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.Nmtertiary);
			p.SourceColumn = "Nmtertiary";
			p.SourceVersion = DataRowVersion.Current;


			// The standard measures come as M and E pairs for height, width, length, diameter,
			// thickness and weight. Each member of a pair is bound to its own column, and no value
			// is derived from another here.
			p = cmd.Parameters.Add(_arcobjects.Parameters.StdHeightM);
			p.SourceColumn = "StdHeightM";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdHeightE);
			p.SourceColumn = "StdHeightE";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdWidthM);
			p.SourceColumn = "StdWidthM";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdWidthE);
			p.SourceColumn = "StdWidthE";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdLengthM);
			p.SourceColumn = "StdLengthM";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdLengthE);
			p.SourceColumn = "StdLengthE";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdDiamM);
			p.SourceColumn = "StdDiamM";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdDiamE);
			p.SourceColumn = "StdDiamE";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdThickM);
			p.SourceColumn = "StdThickM";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdThickE);
			p.SourceColumn = "StdThickE";
			p.SourceVersion = DataRowVersion.Current;


			p = cmd.Parameters.Add(_arcobjects.Parameters.StdWeightM);
			p.SourceColumn = "StdWeightM";
			p.SourceVersion = DataRowVersion.Current;


			// StdWeightE is the last parameter added, so the command now holds exactly one
			// parameter for each block above.
			p = cmd.Parameters.Add(_arcobjects.Parameters.StdWeightE);
			p.SourceColumn = "StdWeightE";
			p.SourceVersion = DataRowVersion.Current;

			// The command's text, type and connection are left as the caller set them. Only its
			// parameter collection has grown.
			return cmd;
		}

		public partial class Parameters
		{
			/// <summary>
			/// Each getter in this class builds a new SqlParameter on every read, so two reads
			/// return two separate objects, and setting SourceColumn on one never changes the
			/// other. Record_id is an Int, a fixed-width type, so the size of 0 passed here sets no
			/// limit.
			/// </summary>
			public static SqlParameter Record_id
			{
				get { return new SqlParameter("@Record_id", SqlDbType.Int, 0);}
			}

			public static SqlParameter Artist
			{
				// 1073741823 is 2^30 − 1, the largest character count an ntext value can hold, so
				// Artist places no practical cap on the text sent.
				get { return new SqlParameter("@Artist", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Status
			{
				// For NVarChar, the size caps the characters sent. Status takes at most 50, so a
				// 60-character value reaches the server as its first 50 characters.
				get { return new SqlParameter("@Status", SqlDbType.NVarChar, 50);}
			}

			public static SqlParameter Cat_nbr
			{
				// Cat_nbr allows 60 characters, ten more than Status.
				get { return new SqlParameter("@Cat_nbr", SqlDbType.NVarChar, 60);}
			}

			public static SqlParameter Parts
			{
				// Parts is capped at 4 characters, so a value of "12345" would be sent as "1234".
				get { return new SqlParameter("@Parts", SqlDbType.NVarChar, 4);}
			}

			public static SqlParameter Cat_nam
			{
				// Cat_nam uses the same ntext maximum as Artist and does not truncate.
				get { return new SqlParameter("@Cat_nam", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Cat_by
			{
				get { return new SqlParameter("@Cat_by", SqlDbType.NVarChar, 100);}
			}

			public static SqlParameter Cat_dte
			{
				// DateTime has a fixed width, so the size of 0 here places no limit.
				get { return new SqlParameter("@Cat_dte", SqlDbType.DateTime, 0);}
			}

			public static SqlParameter Obj_mem
			{
				get { return new SqlParameter("@Obj_mem", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Site
			{
				get { return new SqlParameter("@Site", SqlDbType.NVarChar, 30);}
			}

			public static SqlParameter Area
			{
				// Area and Seq_nbr below each allow only 2 characters, the smallest cap in this
				// class. A three-character value such as "ABC" would be sent as "AB".
				get { return new SqlParameter("@Area", SqlDbType.NVarChar, 2);}
			}

			public static SqlParameter Context
			{
				// Context is declared NVarChar rather than NText, but it uses the same 1073741823
				// size as the NText parameters, so it is not cut at any of the small NVarChar
				// limits.
				get { return new SqlParameter("@Context", SqlDbType.NVarChar, 1073741823);}
			}

			public static SqlParameter Seq_nbr
			{
				get { return new SqlParameter("@Seq_nbr", SqlDbType.NVarChar, 2);}
			}

			public static SqlParameter Master
			{
				// Master follows the same pattern as Context: NVarChar type with the ntext-sized
				// length.
				get { return new SqlParameter("@Master", SqlDbType.NVarChar, 1073741823);}
			}

			public static SqlParameter Phase
			{
				// Phase shares the 100-character cap used by Cat_by.
				get { return new SqlParameter("@Phase", SqlDbType.NVarChar, 100);}
			}

			public static SqlParameter Obj_cnt
			{
				// Obj_cnt is Decimal with size 0, and this getter sets neither precision nor scale
				// on it.
				get { return new SqlParameter("@Obj_cnt", SqlDbType.Decimal, 0);}
			}

			public static SqlParameter Maker
			{
				get { return new SqlParameter("@Maker", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Count
			{
				// Count is built exactly like Obj_cnt, a Decimal with no precision or scale set
				// here, under the parameter name @Count.
				get { return new SqlParameter("@Count", SqlDbType.Decimal, 0);}
			}

			public static SqlParameter Class
			{
				// Class, Type, Name, Material and Form are all NText with the ntext maximum, so
				// none of these descriptive fields is truncated when sent.
				get { return new SqlParameter("@Class", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Type
			{
				get { return new SqlParameter("@Type", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Name
			{
				get { return new SqlParameter("@Name", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Material
			{
				get { return new SqlParameter("@Material", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Form
			{
				get { return new SqlParameter("@Form", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Categ_1
			{
				get { return new SqlParameter("@Categ_1", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Categ_2
			{
				get { return new SqlParameter("@Categ_2", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Categ_3
			{
				get { return new SqlParameter("@Categ_3", SqlDbType.NText, 1073741823);}
			}

			public static SqlParameter Categ_4
			{
				get { return new SqlParameter("@Categ_4", SqlDbType.NText, 1073741823);}
			}
		}
	}
}
