/*
 * Converts one Visual FoxPro screen definition into view-format and view-field records, then reads
 * the screen's associated table through the Visual FoxPro OLE DB provider. Initialize drives the
 * work: ScreenConversionInit copies the screen's .scx/.sct pair into the local application data
 * folder as a .DBF/.FPT table and wires one OLE DB connection, command and adapter to it.
 * ScreenProcess then walks every screen row, saving a ViewFormats record for each pageframe row
 * and a ViewFields record for each text or edit box. Afterwards Initialize repoints the same
 * connection at the associated table's .dbf, which Select and SelectAll read. Failures are
 * reported through StatusCode and StatusMessage.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.IO;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Security.Cryptography ;
using MyGeneration.dOOdads ;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security; 
using Alvavik.BusinessHybrid.ViewDesigner ; 

namespace Alvavik.UpgradeTables 
{
	public class ScreenConversion 
	{
	
		public enum eStatusCode { AOK = 0, FileNotFound, ErrorDuringSelect, ErrorDuringGetNext, TableNotSupported, ErrorDuringInit };


		private int recordID = -1 ;

		/// <summary>
		/// Divisor that turns a control's Left and Width into grid columns; getStartColumn resets
		/// it to 40 on every call.
		/// </summary>
		decimal columnsFactor = 40 ;

		/// <summary>
		/// Divisor that turns a control's Top and Height into grid rows; HandleScreenRow sets it to
		/// 20 before any row is computed.
		/// </summary>
		decimal rowsFactor = 23 ;


		private string tagFileName = "" ;
		private string mainTable = "" ;
		private string moduleName = "" ;
		private string viewName = "" ;
		private System.Data.OleDb.OleDbCommand oleDbSelectCommand1;
		private System.Data.OleDb.OleDbDataAdapter oleDbDataAdapter1;
		private System.Data.OleDb.OleDbConnection oleDbConnection1;

		private DataSet dataSet ;

		private string screenName ;


		
		private string directory ;
		/// <summary>
		/// Full path of the associated table's .dbf, built at the end of Initialize; Select and
		/// SelectAll derive the .fpt and .cdx names from it by replacing ".dbf".
		/// </summary>
		private string pathName ;
		/// <summary>
		/// Id of the ViewFormats record saved for the last pageframe row; every ViewFields row
		/// created after that carries it, while field rows met earlier get whatever value it held
		/// then (0 at first).
		/// </summary>
		public int FormatID ;

		private string description ;

		private string viewScope ;


		
		public eStatusCode StatusCode ;
	
		public string StatusMessage = "";

 		private string tableName = "" ;

		public ViewFormatsData viewFormatsData ;
		private ViewFieldsData viewFieldsData ;

		private DataDirectoryInfo dataDirectoryInfo ;


	
		public ScreenConversion()
		{
			
		}
		
 
 
		/// <summary>
		/// Order matters: init and screen processing run first, and only then is pathName set and
		/// the connection moved to the associated table. ScreenProcess runs whatever StatusCode the
		/// init left. On failure, callers see a non-AOK StatusCode instead of an exception.
		/// </summary>
		public void Initialize(string Directory, string ScreenName, string AssociatedTable, 
			string ModuleName, string ViewName, DataDirectoryInfo DataDirectoryInfo, string Desription, string ViewScope) 
		{
			
			StatusCode = eStatusCode.AOK ;

			screenName = ScreenName ;
			mainTable = AssociatedTable ;
			viewName = ViewName ;
			moduleName = ModuleName ;
			directory = Directory ;

			viewScope = ViewScope ;
			description = Desription ;

			dataDirectoryInfo = DataDirectoryInfo ;
		
			ScreenConversionInit();

			ScreenProcess();


			if (StatusCode != eStatusCode.AOK) 
			{
				StatusMessage = "Table: " + screenName + " - " + StatusMessage ;
				return ;  // serious enough, just bail out
			}

			// For example, Directory "C:\data" and table "cust" give "C:\data\cust.dbf"; a
			// trailing backslash is not doubled.
			if (Directory.EndsWith("\\")) 
			{
				pathName = Directory + mainTable + ".dbf";
			}
			else 
			{
				pathName = Directory + "\\" + mainTable + ".dbf";
			}

			// From here on, the adapter's command reads the associated table rather than the
			// copied screen file.
			oleDbConnection1.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + pathName ;

			if (!File.Exists(pathName)) 
			{
				StatusCode = eStatusCode.FileNotFound ;
				StatusMessage = "File " + pathName + " not found" ;
				return ;
			}
		
		}

		/// <summary>
		/// Needs a completed Initialize, because pathName and the connection string are set there.
		/// The table and memo files are marked read-only and the .cdx index is renamed while the
		/// fill runs, then every file is restored. If Fill throws, none of the restore steps run.
		/// </summary>
		public DataTable Select(string selectStatement) 
		{
			File.SetAttributes(pathName, FileAttributes.ReadOnly);
			if (File.Exists(pathName.Replace(".dbf", ".fpt"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".fpt"), FileAttributes.ReadOnly);
			}
			if (File.Exists(pathName.Replace(".dbf", ".cdx"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".cdx"), FileAttributes.ReadOnly); // lock it down
				File.Move(pathName.Replace(".dbf", ".cdx"), pathName.Replace(".dbf", ".savecdx")); // save the index for later
			}

			oleDbSelectCommand1.CommandText=selectStatement;
			// Fill opens and closes the connection itself. It adds rows to what the table already
			// holds, so repeated calls accumulate rows unless the table has a primary key.
			oleDbDataAdapter1.Fill(dataSet, tableName);

			File.SetAttributes(pathName, FileAttributes.Normal); // always unlock it
			if (File.Exists(pathName.Replace(".dbf", ".savecdx"))) 
			{
				File.Move(pathName.Replace(".dbf", ".savecdx"), pathName.Replace(".dbf", ".cdx"));
				File.SetAttributes(pathName.Replace(".dbf", ".cdx"), FileAttributes.Normal); // unlock the index
			}
			if (File.Exists(pathName.Replace(".dbf", ".fpt"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".fpt"), FileAttributes.Normal);
			}

			return(dataSet.Tables[tableName]) ;
		}

		/// <summary>
		/// Same locking and index handling as Select, but it runs whatever CommandText the command
		/// currently has: the initial "SELECT * FROM" the screen, or the last statement passed to
		/// Select.
		/// </summary>
		public DataTable SelectAll() 
		{
			File.SetAttributes(pathName, FileAttributes.ReadOnly);
			if (File.Exists(pathName.Replace(".dbf", ".fpt"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".fpt"), FileAttributes.ReadOnly);
			}
			if (File.Exists(pathName.Replace(".dbf", ".cdx"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".cdx"), FileAttributes.ReadOnly); // lock it down
				File.Move(pathName.Replace(".dbf", ".cdx"), pathName.Replace(".dbf", ".savecdx")); // save the index for later
			}
			oleDbDataAdapter1.Fill(dataSet, tableName);

			File.SetAttributes(pathName, FileAttributes.Normal); // always unlock it
			if (File.Exists(pathName.Replace(".dbf", ".savecdx"))) 
			{
				File.Move(pathName.Replace(".dbf", ".savecdx"), pathName.Replace(".dbf", ".cdx"));
				File.SetAttributes(pathName.Replace(".dbf", ".cdx"), FileAttributes.Normal); // unlock the index
			}
			if (File.Exists(pathName.Replace(".dbf", ".fpt"))) 
			{
				File.SetAttributes(pathName.Replace(".dbf", ".fpt"), FileAttributes.Normal);
			}
			return(dataSet.Tables[tableName]);
		}

		/// <summary>
		/// Copies the .scx as a .DBF and the .sct as its .FPT memo, so the provider can open the
		/// screen as a free table in the local application data folder. Existing copies are deleted
		/// first, and the new copies are set to Normal so a read-only source does not make them
		/// read-only. Any exception is caught and ends as ErrorDuringInit.
		/// </summary>
		private void ScreenConversionInit()
		{

		
			try
			{ 

				this.oleDbSelectCommand1 = new System.Data.OleDb.OleDbCommand();
				this.oleDbDataAdapter1 = new System.Data.OleDb.OleDbDataAdapter();
				this.oleDbConnection1 = new System.Data.OleDb.OleDbConnection();

			
				string iDir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);


				string iPath = Path.Combine(directory, screenName) + ".scx";
				string oPath = Path.Combine(iDir, screenName) + ".DBF";

				if (File.Exists(oPath))
				{
					File.Delete(oPath);
				}


	
				// Throws if the .scx is missing; the catch below turns that into ErrorDuringInit.
				File.Copy(iPath, oPath, true);
				File.SetAttributes(oPath, FileAttributes.Normal) ;

				// and now to copy the memo field over...

				iPath = Path.Combine(directory, screenName) + ".sct";


				oPath = Path.Combine(iDir, screenName) + ".FPT";

				if (File.Exists(oPath))
				{
					File.Delete(oPath);
				}


	
				File.Copy(iPath, oPath, true);
				File.SetAttributes(oPath, FileAttributes.Normal) ;



				this.dataSet = new screendata() ;


		

			
				// 
				// oleDbSelectCommand1
				// 
				this.oleDbSelectCommand1.CommandText = "SELECT * FROM " + screenName  ;
				this.oleDbSelectCommand1.Connection = this.oleDbConnection1;
				// 
				// oleDbConnection1
				// 
				this.oleDbConnection1.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + iDir + ";Collating Sequence=MACHINE";  
				// 
				// oleDbDataAdapter1
				// 
				this.oleDbDataAdapter1.SelectCommand = this.oleDbSelectCommand1;
				((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
				// Maps the adapter's default "Table" result onto a table named after the screen,
				// with each column keeping its own name.
				this.oleDbDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] 
					{new System.Data.Common.DataTableMapping("Table", screenName, 
					 new System.Data.Common.DataColumnMapping[] {
						 new System.Data.Common.DataColumnMapping("platform", "platform"),
						 new System.Data.Common.DataColumnMapping("uniqueid", "uniqueid"),
						 new System.Data.Common.DataColumnMapping("timestamp", "timestamp"),
						 new System.Data.Common.DataColumnMapping("class", "class"),
						 new System.Data.Common.DataColumnMapping("classloc", "classloc"),
						 new System.Data.Common.DataColumnMapping("baseclass", "baseclass"),
						 new System.Data.Common.DataColumnMapping("objname", "objname"),
						 new System.Data.Common.DataColumnMapping("parent", "parent"),
						 new System.Data.Common.DataColumnMapping("properties", "properties"),
						 new System.Data.Common.DataColumnMapping("protected", "protected"),
						 new System.Data.Common.DataColumnMapping("methods", "methods"),
						 new System.Data.Common.DataColumnMapping("objcode", "objcode"),
						 new System.Data.Common.DataColumnMapping("ole", "ole"),
						 new System.Data.Common.DataColumnMapping("ole2", "ole2"),
						 new System.Data.Common.DataColumnMapping("reserved1", "reserved1"),
						 new System.Data.Common.DataColumnMapping("reserved2", "reserved2"),
						 new System.Data.Common.DataColumnMapping("reserved3", "reserved3"),
						 new System.Data.Common.DataColumnMapping("reserved4", "reserved4"),
						 new System.Data.Common.DataColumnMapping("reserved5", "reserved5"),
						 new System.Data.Common.DataColumnMapping("reserved6", "reserved6"),
						 new System.Data.Common.DataColumnMapping("reserved7", "reserved7"),
						 new System.Data.Common.DataColumnMapping("reserved8", "reserved8"),
						 new System.Data.Common.DataColumnMapping("user", "user")})});

				
				// The dataSet that ScreenProcess fills is this instance, named after the screen.
				this.dataSet = new screendata() ;
				this.dataSet.DataSetName = screenName;
				this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;




			}
 
			catch (Exception X)
			{
				StatusCode = eStatusCode.ErrorDuringInit ;
				StatusMessage = X.Message ;
				return ;


			}
		}


		/// <summary>
		/// Loads the ViewFields and ViewFormats data objects by id -1 so that new rows can be added
		/// to them. It then fills the screen table, and for each row either creates a format record
		/// (pageframe rows) or hands the row to HandleScreenRow. Rows arrive in table order, so
		/// FormatID is only set for field rows once a pageframe row has been handled.
		/// </summary>
		private void ScreenProcess() 
		{

			viewFieldsData = new ViewFieldsData();
			viewFieldsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["ViewFields"] ;
			viewFieldsData.LoadById(-1);

			viewFormatsData = new ViewFormatsData()  ;
			viewFormatsData.ConnectionString = dataDirectoryInfo.ConnectionStrings["ViewFormats"] ;
			viewFormatsData.LoadById(-1) ;



			try 
			{
				// A failed fill is ignored, and the loop below runs on whatever rows the table
				// then holds.
				oleDbDataAdapter1.Fill(dataSet, screenName);
			}
			catch (Exception) 
			{
				// oh well, try and get at it anyway
			}



			foreach (DataRow screenRow in dataSet.Tables[screenName].Rows) 
			{

				if (screenRow["baseclass"].ToString() == "pageframe") 
				{
					string props = screenRow["properties"].ToString() ;

					int pageCount = 1 ;

					try 
					{
						// 12 is the length of "PageCount = ", and only one character is read, so
						// the count is taken as a single digit. If parsing throws, pageCount stays
						// 1.
						int PageCountStart = props.IndexOf("PageCount = ") + 12 ;

						pageCount = Convert.ToInt32(props.Substring(PageCountStart, 1)) ;
					} 
					catch 
					{
						
					}

					// now gets page captions

					string tabNames = "" ;

					// For example, two pages captioned "General" and "Notes" build
					// "General;Notes;", and the trailing separator is cut below to give
					// "General;Notes".
					for (int x = 1; x <= pageCount; x++) 
					{
						 tabNames = tabNames +  getParm(props, "Page" + x.ToString() + ".Caption") + ";" ;
					}

					if (tabNames.EndsWith(";")) 
					{
						tabNames = tabNames.Substring(0, tabNames.Length -1) ;
					}

					try 
					{
						// New formats get a fixed 30-row by 20-column grid. Any exception in this
						// block is swallowed, leaving FormatID at its previous value.
						DataRow dr3 = viewFormatsData.DefaultView.Table.NewRow() ;

						dr3["id"] = 0 ;
						dr3["ViewName"] = viewName ;
						dr3["ModuleName"] = moduleName ;
						dr3["TableName"] = mainTable  ;
						dr3["NumberOfTabs"] = pageCount ;
						dr3["TabNames"] = tabNames ;
						dr3["NumberOfRows"] = 30 ;
						dr3["NumberOfColumns"] = 20 ;
						dr3["Creator"] = RedSecurity.CurrentUser.UserName ;
						dr3["ViewScope"] = viewScope ;
						dr3["DateCreated"] = System.DateTime.Now ;
						dr3["DateModified"] = System.DateTime.Now ;
						dr3["Description"] = description ;
				
						dr3["Modifier"] = RedSecurity.CurrentUser.UserName ;

						viewFormatsData.DefaultView.Table.Rows.Add(dr3) ;
						viewFormatsData.Save() ;

						viewFieldsData.GetCurrentDataRow();
						
						// The id is read from the first row of the view after Save, then the
						// format is reloaded by that id.
						FormatID = Convert.ToInt32(viewFormatsData.DefaultView[0]["id"]) ;

						viewFormatsData.LoadById(FormatID);



					}
			
					catch (Exception) 
					{

						 
					}


					continue ;
				
				}

				// if we get this far, it means we have found something not the main
				// one we are interested in.

				HandleScreenRow(screenRow) ;



				

	
				
			}



		}

		/// <summary>
		/// Returns the text after "parm = " up to the next line break, with double quotes removed.
		/// For example, with "Page1.Caption = \"Main\"" it skips the 13 characters of the name plus
		/// 3 for " = " and returns Main. Only the first occurrence of parm in the text is used.
		/// </summary>
		private string getParm(string propField, string parm) 
		{
			int startIndex = propField.IndexOf(parm) ;
		
			startIndex = startIndex + 3  + parm.Length ;

			int endIndex = propField.IndexOf(System.Environment.NewLine, startIndex) ;

			
			return(propField.Substring(startIndex, endIndex - startIndex).Replace("\"", "")) ;
		}



		/// <summary>
		/// Classes are compared in lower case. "txt25say" and any class not listed produce nothing;
		/// text and edit boxes each add and save one ViewFields row under FormatID.
		/// </summary>
		private void HandleScreenRow(DataRow screenRow) 
		{
			string className = screenRow["class"].ToString().ToLower() ;

			switch(className) 
			{
				case "txt25say" :
					return ;
					

				case "redtextbox" :
				case "rededitbox" :	


					DataRow dr3 = viewFieldsData.DefaultView.Table.NewRow() ;

					dr3["id"] = 0 ;
					dr3["FormatId"] = FormatID ;


					// The "m." prefix is removed wherever it occurs, so "m.custname" becomes
					// "custname".
					string field_and_table = getParm(screenRow["properties"].ToString(), "ControlSource").ToLower() ;


					field_and_table = field_and_table.Replace("\"", "") ;

					field_and_table = field_and_table.Replace("m.", "");
					dr3["FieldName"] = field_and_table   ;




					dr3["OverrideLabel"] = "" ;

					// The page number is the last character of the parent path, e.g. a parent
					// ending in "Page2" gives tab 2; a parent not ending in a digit gives 1.
					string Page = screenRow["parent"].ToString().Trim();

					int nPage = 1 ;

					try 
					{
						nPage = Convert.ToInt32(Page.Substring(Page.Length - 1, 1)) ;
	
					}
					catch 
					{
						nPage = 1 ;
					}


					dr3["TabPage"] = nPage ;

					// getStartColumn sets columnsFactor back to 40 before either column
					// calculation reads it, so columns use 40-unit steps and rows use 20.
					columnsFactor = 32 ;
					rowsFactor = 20 ;

					// Worked example: Left 230, Width 120, Top 53, Height 21 gives StartColumn 2,
					// EndColumn 3, StartRow 3, EndRow 3. Each end value is computed from the start
					// value already stored in the row.
					dr3["StartColumn"] = getStartColumn(getParm(screenRow["properties"].ToString(), "Left").ToLower()) ;
					dr3["EndColumn"] = getEndColumn(dr3["StartColumn"].ToString(), getParm(screenRow["properties"].ToString(), "Width").ToLower()) ;
					dr3["StartRow"] = getStartRow(getParm(screenRow["properties"].ToString(), "Top").ToLower()) ;
					dr3["EndRow"] = getEndRow(dr3["StartRow"].ToString(), getParm(screenRow["properties"].ToString(), "Height").ToLower()) ;
				
				
					dr3["OverrideRedFieldType"] = "" ;
					dr3["ControlType"] = "redcontrolholder" ;
					dr3["AutoGrowRight"] = false ;
					dr3["AutoGrowBottom"] = false ;
					dr3["ActiveEvents"] = "" ;


					viewFieldsData.DefaultView.Table.Rows.Add(dr3) ;
					viewFieldsData.Save() ;

					break ;



			}
		}

		/// <summary>
		/// Height is converted to a row count with decimal Math.Round, which rounds halves to even
		/// (2.5 becomes 2). The count is forced to at least 1, so EndRow is never before StartRow.
		/// For example, start 3 and Height 21 give 21/20 = 1.05, rounded to 1, so the end row is 3.
		/// </summary>
		private decimal getEndRow(string StartRow, string HeightParm) 
		{
			decimal StartRowDec  = Convert.ToInt32(StartRow) ;

			decimal Height;

			try 
			{
				Height = Convert.ToDecimal(HeightParm) ;
			}
			catch 
			{
				Height = rowsFactor ;
			}

			decimal rawheight = Math.Round(Convert.ToDecimal(Height / rowsFactor), 0) ;

			if (rawheight == 0) 
			{
				rawheight = 1 ;
			}

			return(StartRowDec + rawheight - 1) ; 

		}

		/// <summary>
		/// Width 120 / 40 = 3 columns. The count is at least 3, and start + count - 2 makes the end
		/// at least one column past the start; e.g. start 2 gives 3. An unreadable Width counts as
		/// one column's worth, which is then raised to the minimum.
		/// </summary>
		private decimal getEndColumn(string StartColumn, string WidthParm) 
		{
		
			decimal startColumnDec = Convert.ToDecimal(StartColumn) ;

			decimal Width ;

			try 
			{
				Width = Convert.ToDecimal(WidthParm) ;
			}
			catch 
			{
				Width = columnsFactor;
			}

			decimal rawwidth = Math.Round( Convert.ToDecimal(Width / columnsFactor), 0) ;

			if (rawwidth < 3) 
			{
				rawwidth = 3 ;
			}

			return(startColumnDec + rawwidth - 2);
		}


		/// <summary>
		/// Left is shifted by 110 before dividing, then 2 more columns are taken off. For example,
		/// Left 230 gives (230 - 110) / 40 = 3, minus 2 = 1, returned as 2. Negative results are
		/// clamped, and an unreadable Left gives 40 / 40 - 2 = -1, clamped to 0, returned as 1.
		/// </summary>
		private decimal getStartColumn(string LeftParm) 
		{
			columnsFactor = 40 ;

			decimal Left;

			try 
			{
				Left = Convert.ToDecimal(LeftParm) - 110;
			}
			catch 
			{
				Left  = columnsFactor;
			}

			decimal startColumn =  Math.Round(Convert.ToDecimal(Left / columnsFactor), 0) - 2 ;

			if (startColumn < 0) 
			{
				startColumn = 0 ;
			}

			return(++ startColumn) ;  // start with 1 as the minimum..


		}

		
		/// <summary>
		/// Top is shifted by 13 and divided by rowsFactor. For example, Top 53 gives 40 / 20 = 2,
		/// returned as 3. An unreadable Top gives 1 before the increment, so it is returned as 2.
		/// </summary>
		private decimal getStartRow(string TopParm) 
		{

			decimal Top ;

			try 
			{
				Top = Convert.ToDecimal(TopParm) - 13 ;
			}

			catch 
			{
				Top = rowsFactor ;
			}

			decimal StartRow = Math.Round(Convert.ToDecimal(Top / rowsFactor), 0) ;

			return(++ StartRow) ; // start with 1 as the minimum

		}





				
	}
}
