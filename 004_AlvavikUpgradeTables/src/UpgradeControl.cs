/*
 * Copies data from a directory of legacy tables into SQL Server tables through the Alvavik
 * business objects. The form holds the source directory, and its link handler stores it in
 * DirectoryName. Every routine except DefaultsUpdate passes that value to TableInterface to open a
 * legacy table by name, then reads the rows with SelectAll or GetABatch. The header/detail imports
 * (quick reports, quick entry, export formats, tag sets) save a parent row, read back its new Id
 * and stamp that Id on each child row. MainFileImport writes old and new record_id pairs through
 * XrefData, and the special, multrel and artist imports use XrefData lookups by the copied
 * record_id to find a newRecordID.
 */
namespace Alvavik.UpgradeTables
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using MyGeneration.dOOdads;

	using Alvavik.SystemFramework;
	using Alvavik.BusinessHybrid;
	using Alvavik.BusinessHybrid.QuickReport;
	using Alvavik.BusinessHybrid.Entities;
	using Alvavik.BusinessHybrid.Imaging;
	using Alvavik.BusinessHybrid.Supplementals;

	/// <summary>
	/// The form is both the user interface and the shared state for the imports: DirectoryName must
	/// be set by a link click before any routine that builds a TableInterface runs.
	/// </summary>
	public class UpgradeControl : System.Windows.Forms.Form
	{
		// The direcotry containing the old database.
		//
		string DirectoryName;
		// The key is the standard table name, the field is not used.
		Hashtable standardTables;
		/// <summary>
		/// Target database for the writes of every routine except ImagesCopy, and the target side
		/// of DefaultsUpdate.
		/// </summary>
		string ConnectionString="Server=dbserver.example;Database=CollectionsTest;Trusted_Connection=TRUE;";
		/// <summary>
		/// Read only by ImagesCopy, which writes ImagingData rows through it.
		/// </summary>
		string DbfConnectionString ="Server=dbserver.example;Database=CollectionsTest;Trusted_Connection=TRUE;";

		string ThumbLocaton =@"c:\temp\full";
		string FullLocation = @"c:\temp\thumb";

		private System.Windows.Forms.LinkLabel linkLabel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.TextBox TableSelect;
		private System.Windows.Forms.TextBox DirectorySelected;
		private System.Windows.Forms.Label label1;

		public UpgradeControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Prefills the source directory box; the value reaches the imports only when the link
			// is clicked and copies it into DirectoryName.
			DirectorySelected.Text = @"c:\legacydata\site1";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not on the finalizer
			// path where disposing is false.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.TableSelect = new System.Windows.Forms.TextBox();
			this.DirectorySelected = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel1.Location = new System.Drawing.Point(639, 482);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(55, 13);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "linkLabel1";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
			// 
			// TableSelect
			// 
			this.TableSelect.Location = new System.Drawing.Point(186, 74);
			this.TableSelect.Name = "TableSelect";
			this.TableSelect.Size = new System.Drawing.Size(100, 20);
			this.TableSelect.TabIndex = 1;
			// 
			// DirectorySelected
			// 
			this.DirectorySelected.Location = new System.Drawing.Point(186, 48);
			this.DirectorySelected.Name = "DirectorySelected";
			this.DirectorySelected.Size = new System.Drawing.Size(162, 20);
			this.DirectorySelected.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(118, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Directory";
			// 
			// UpgradeControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(706, 504);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DirectorySelected);
			this.Controls.Add(this.TableSelect);
			this.Controls.Add(this.linkLabel1);
			this.Name = "UpgradeControl";
			this.Text = "UpgradeControl";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region
		/// <summary>
		/// Copies the directory box into DirectoryName; later edits to the box are not seen by the
		/// imports until the link is clicked again.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.DirectoryName = DirectorySelected.Text;

			string encrypted = EncryptDecrypt.EncryptString("red");
			EncryptDecrypt.DecryptString(encrypted);
		}
		#endregion


		private void QuickReportImport()
		{
			// Reads the whole quickrpt table and turns runs of rows that share a report value into
			// one QRreports header with numbered QRfields children.
			TableInterface xxxQR = new TableInterface(DirectoryName, "quickrpt");

			DataTable dt = xxxQR.SelectAll();
			// Header detection compares each row's report value with the previous row's, so rows
			// of one report must be adjacent; sorting by database, report, number keeps them
			// together and in field order.
			dt.DefaultView.Sort = "database, report, number";

			Alvavik.BusinessHybrid.QuickReport.QRreports qrReports = new Alvavik.BusinessHybrid.QuickReport.QRreports();
			qrReports.ConnectionString = ConnectionString;

			Alvavik.BusinessHybrid.QuickReport.QRfields qrFields = new Alvavik.BusinessHybrid.QuickReport.QRfields();
			qrFields.ConnectionString = ConnectionString;


			// With an empty starting value, the first kept row starts a header unless its report
			// value is itself empty; in that case no header is made and its fields get
			// QRtemplateID -1.
			string currentReport = "";
			int currentReportID = -1;
			int currentLineNo = 1;
			// Example: rows A/x, A/y, A/END, B/z give report A with fields 1 and 2, then report B
			// with field 1, because the END row is skipped and the numbering restarts at each
			// header.
			for(int i=0; i < dt.DefaultView.Count; i++)
			{
				// Rows whose fld_names, trimmed and uppercased, is END or * are markers and
				// produce neither a header nor a field; "end " matches as well.
				if (!(object.Equals("END", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())) &&
					!(object.Equals("*", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())))
				{
					if (!(object.Equals(currentReport, dt.DefaultView[i]["report"].ToString())))
					{
						qrReports.AddNew();
						DataRow qrReportRow = qrReports.MasterEntity.GetCurrentDataRow();
						qrReportRow["ReportName"] = dt.DefaultView[i]["Report"];
						qrReportRow["Description"] = dt.DefaultView[i]["Descript"];
						qrReportRow["Creator"] = "RED";
						qrReportRow["ViewScope"] = "public";
						qrReportRow["ReportType"] = "Report";
						qrReportRow["ReportStyle"] = "V";
						qrReportRow["PaperKind"] = 0;
						qrReportRow["PaperOrientation"] = "portrait";
						qrReportRow["PageNumbering"] = "Y of X";
						qrReportRow["Creator"] = "RED";
						qrReportRow["CreatedDate"] = System.DateTime.Now.Date.ToString();
						qrReportRow["LastModifiedDate"] = System.DateTime.Now.Date.ToString();
						qrReportRow["LastModifiedBy"] = "RED";
						qrReportRow["TableName"] = dt.DefaultView[i]["database"];
						qrReports.MasterEntity.Save();
						// Moving back to the saved row makes Id return that row's key, which every
						// following field row of this report stores as QRtemplateID.
						qrReports.MasterEntity.MoveToDataRow(qrReportRow);
						currentReportID = qrReports.Id;
						currentLineNo = 1;
					}
					// Updated after the header check, so the next row is compared with this row's
					// report value.
					currentReport = dt.DefaultView[i]["report"].ToString();
					qrFields.AddNew();
					DataRow qrFieldRow = qrFields.MasterEntity.GetCurrentDataRow();
					qrFieldRow["QRtemplateID"] = currentReportID;
					qrFieldRow["QRfieldID"] = currentLineNo;
					qrFieldRow["ReportLabel"] = dt.DefaultView[i]["header"];
					qrFieldRow["SubField"] = 0;
					qrFieldRow["MultrelType"] = 0;
					qrFieldRow["Deftype"] = "";
					qrFieldRow["FieldCalc"] = dt.DefaultView[i]["total_it"];
					qrFieldRow["RedTable"] = dt.DefaultView[i]["database"];
					string fieldID = dt.DefaultView[i]["fld_names"].ToString();
					// Keeps only the text after the first dot: "objects.title" becomes "title".
					// Without a dot, IndexOf returns -1, so Substring(0) keeps the whole name.
					fieldID = fieldID.Substring(fieldID.IndexOf(".")+1); 
					qrFieldRow["Field"] = fieldID;
					currentLineNo++;
					qrFields.MasterEntity.Save();


				}
			}
		}

		/// <summary>
		/// Works like QuickReportImport on the quickent table, writing QuickEntryFormats headers
		/// and QuickEntryColumns rows whose Order holds the 1-based position within the format.
		/// </summary>
		private void QuickEntryFileImport()
		{
			TableInterface xxxQE = new TableInterface(DirectoryName, "quickent");

			DataTable dt = xxxQE.SelectAll();
			dt.DefaultView.Sort = "database, report, number";

			QuickEntryFormats quickentryFormats = new QuickEntryFormats();
			quickentryFormats.ConnectionString = ConnectionString;

			QuickEntryColumns qeColumns = new QuickEntryColumns();
			qeColumns.ConnectionString = ConnectionString;

			string currentReport = "";
			int currentReportID = -1;
			int currentLineNo = 1;
			for(int i=0; i < dt.DefaultView.Count; i++)
			{
				if (!(object.Equals("END", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())) &&
					!(object.Equals("*", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())))
				{
					if (!(object.Equals(currentReport, dt.DefaultView[i]["report"].ToString())))
					{
						quickentryFormats.AddNew();
						DataRow qrReportRow = quickentryFormats.MasterEntity.GetCurrentDataRow();
						qrReportRow["Name"] = dt.DefaultView[i]["report"];
						qrReportRow["Description"] = "" ;
						qrReportRow["Creator"] = "RED";
						qrReportRow["ViewScope"] = "ALL";
						qrReportRow["DateCreated"] = System.DateTime.Now.Date.ToString();
						qrReportRow["DateModified"] = System.DateTime.Now.Date.ToString();
						qrReportRow["Modifier"] = "RED";
						qrReportRow["TableName"] = dt.DefaultView[i]["database"];
						quickentryFormats.MasterEntity.Save();
						quickentryFormats.MasterEntity.MoveToDataRow(qrReportRow);
						currentReportID = quickentryFormats.Id;
						currentLineNo = 1;
					}
					currentReport = dt.DefaultView[i]["report"].ToString();
					qeColumns.AddNew();
					DataRow qrFieldRow = qeColumns.MasterEntity.GetCurrentDataRow();
					// Links the column to the format saved most recently, which is -1 until the
					// first header is made.
					qrFieldRow["quickentryformatid"] = currentReportID;

					qrFieldRow["TableName"] = dt.DefaultView[i]["database"];
					string fieldID = dt.DefaultView[i]["fld_names"].ToString();
					fieldID = fieldID.Substring(fieldID.IndexOf(".")+1); 
					qrFieldRow["FieldName"] = fieldID;
					qrFieldRow["Order"] = currentLineNo;
					currentLineNo++;
					qeColumns.MasterEntity.Save();

				}
			}
		}




		/// <summary>
		/// Reads the export table into ImportExportFormatsData and ImportExportColumnsData with the
		/// same header/column pattern, but the rows are not sorted first. A new format therefore
		/// starts wherever report differs from the previous kept row, in the order SelectAll
		/// returns.
		/// </summary>
		private void ExportFileImport()
		{
			TableInterface xxxQR = new TableInterface(DirectoryName, "export");

			DataTable dt = xxxQR.SelectAll();

			ImportExportFormatsData quickentryFormats = new ImportExportFormatsData();
			quickentryFormats.ConnectionString = ConnectionString;

			ImportExportColumnsData qeColumns = new ImportExportColumnsData();
			qeColumns.ConnectionString = ConnectionString;

			string currentReport = "database,report,number";
			int currentReportID = -1;
			int currentLineNo = 1;
			for(int i=0; i < dt.DefaultView.Count; i++)
			{
				if (!(object.Equals("END", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())) &&
					!(object.Equals("*", dt.DefaultView[i]["fld_names"].ToString().ToUpper().Trim())))
				{
					if (!(object.Equals(currentReport, dt.DefaultView[i]["report"].ToString())))
					{
						quickentryFormats.AddNew();
						DataRow qrReportRow = quickentryFormats.MasterEntity.GetCurrentDataRow();
						qrReportRow["Name"] = dt.DefaultView[i]["report"];
						qrReportRow["Description"] = "" ;
						qrReportRow["Creator"] = "RED";
						qrReportRow["ViewScope"] = "ALL";
						qrReportRow["DateCreated"] = System.DateTime.Now.Date.ToString();
						qrReportRow["DateModified"] = System.DateTime.Now.Date.ToString();
						qrReportRow["Modifier"] = "RED";
						qrReportRow["TableName"] = dt.DefaultView[i]["database"];
						quickentryFormats.MasterEntity.Save();
						quickentryFormats.MasterEntity.MoveToDataRow(qrReportRow);
						currentReportID = quickentryFormats.Id;
						currentLineNo = 1;
					}
					currentReport = dt.DefaultView[i]["report"].ToString();
					qeColumns.AddNew();
					DataRow qrFieldRow = qeColumns.MasterEntity.GetCurrentDataRow();
					qrFieldRow["importexportformatid"] = currentReportID;

					qrFieldRow["TableName"] = dt.DefaultView[i]["database"];
					string fieldID = dt.DefaultView[i]["fld_names"].ToString();
					fieldID = fieldID.Substring(fieldID.IndexOf(".")+1); 
					qrFieldRow["FieldName"] = fieldID;
					qrFieldRow["Order"] = currentLineNo;
					currentLineNo++;



					// Beyond the quick entry columns, each export column also takes its label from
					// header and fixed values for type, sub-field number, append and skip.
					qrFieldRow["FieldLabel"] = dt.DefaultView[i]["header"];
					qrFieldRow["FieldType"] = "M";
					qrFieldRow["SubFieldNumber"] = -1;
					qrFieldRow["Append"] = false;
					qrFieldRow["Skip"] = false;
					qeColumns.MasterEntity.Save();

				}
			}
		}




		/// <summary>
		/// Makes one TagSets row named after the tag file, then one TagSetRecords row per record of
		/// that file, all pointing to the new set.
		/// </summary>
		private void TagFileImport(string tableName, string TagFileName)
		{
			TableInterface tiTagFile = new TableInterface(DirectoryName, tableName, TagFileName);

			DataTable dt = tiTagFile.SelectAll();

			TagSets tagSet = new TagSets();
			tagSet.ConnectionString = ConnectionString;
			tagSet.AddNew();
			DataRow dr = tagSet.GetCurrentDataRow();
			dr["Creator"] = "RED";
			dr["ViewScope"] = "ALL";
			dr["TableName"] = tableName; 
			dr["Name"] = TagFileName; 
			dr["DateCreated"] = System.DateTime.Now.Date.ToString();
			dr["DateModified"] = System.DateTime.Now.Date.ToString();
			dr["Modifier"] = "RED";
			dr["Description"] = TagFileName;
 
			tagSet.Save();
			// Moving back to the saved row makes Id return the new set's key for the child rows.
			tagSet.MoveToDataRow(dr);
			int TagSetID = tagSet.Id;

			TagSetRecords tagSetRecords = new TagSetRecords();
			tagSetRecords.ConnectionString = ConnectionString;

			for(int i=0; i < dt.DefaultView.Count; i++)
			{
				tagSetRecords.AddNew();
				DataRow drTag = tagSetRecords.GetCurrentDataRow();
				drTag["TagSetsID"]=TagSetID;
				// Convert.ToInt32 throws on a null or non-numeric reckey, and no catch here stops
				// that exception.
				drTag["Reckey"] = Convert.ToInt32(dt.DefaultView[i]["reckey"]);
				drTag["rank"] = 0;
				tagSetRecords.Save();
			}
		}

		/// <summary>
		/// Copies label, symbol, help and format memo text for the USER fields from the
		/// SourceTables database into matching Defaults rows of the target database.
		/// </summary>
		private void DefaultsUpdate()
		{
			// get the standard fields.
			//
			Defaults standardFields = new Defaults();
			standardFields.ConnectionString = "Server=dbserver.example;Database=SourceTables;Trusted_Connection=TRUE;";

			// Setup for the temporary file.
			//
			Defaults updateFields = new Defaults();
			updateFields.ConnectionString = ConnectionString;

			// The LIKE pattern selects every source field whose name begins with USER.
			standardFields.Where.Field_name.Value="USER%";
			standardFields.Where.Field_name.Operator=WhereParameter.Operand.Like;
			standardFields.Query.Load();

			int count = 0;
			for (int i = 0; i < standardFields.DefaultView.Count; i++)
			{
				// The same Where object is filled again on each pass, so each Load queries for the
				// current field name and database.
				updateFields.Where.Field_name.Value=standardFields.DefaultView[i]["field_name"].ToString();
				updateFields.Where.Field_name.Operator=WhereParameter.Operand.Equal;
				updateFields.Where.Database.Value=standardFields.DefaultView[i]["database"].ToString();
				updateFields.Where.Field_name.Operator=WhereParameter.Operand.Equal;

				updateFields.Query.Load();
				// Rows are updated only when exactly one target row matches; zero or several
				// matches leave the target unchanged.
				if (updateFields.DefaultView.Count==1)
				{
					count++;
					updateFields.DefaultView[0]["field_lbl"] = standardFields.DefaultView[i]["field_lbl"].ToString();
					updateFields.DefaultView[0]["field_sym"] = standardFields.DefaultView[i]["field_sym"].ToString();
					updateFields.DefaultView[0]["user_help"] = standardFields.DefaultView[i]["user_help"].ToString();
					updateFields.DefaultView[0]["fmt_memo"] = standardFields.DefaultView[i]["fmt_memo"].ToString();
					updateFields.Save();
				}
			}
		}

		/// <summary>
		/// Adds rows from the legacy tblfile lookup table to LookupData, skipping keys listed by
		/// AddStandardTables and pairs of key and value that already exist.
		/// </summary>
		private void TblFileUpdate()
		{
			// get the standard fields.
			//
			TableInterface tiTblFile = new TableInterface(DirectoryName, "tblfile");

			DataTable dt = tiTblFile.SelectAll();


			LookupData lookupData = new LookupData();
			lookupData.ConnectionString = ConnectionString;

			// Rebuilds standardTables before the loop, because the ContainsKey check below reads
			// it.
			AddStandardTables();

			int count = 0;
			for (int i = 0; i < dt.DefaultView.Count; i++)
			{
				string slValue = dt.DefaultView[i]["tbl_key"].ToString();
				// The raw tbl_key is not trimmed, so it must match a standard key exactly,
				// trailing spaces included.
				if (!(standardTables.ContainsKey(slValue)))
				{
					// A new lookup row is added only when loading by this key and value returns
					// false, so running the update twice does not add the same pair again.
					if (!lookupData.LoadByLookupKeyValue(dt.DefaultView[i]["tbl_key"].ToString(), dt.DefaultView[i]["tbl_value"].ToString()))
					{
						count++;
						lookupData.AddNew();
						DataRow lookupRow = lookupData.GetCurrentDataRow();
						lookupData.MoveToDataRow(lookupRow);
						lookupData.Tbl_key = dt.DefaultView[i]["tbl_key"].ToString();
						lookupData.Tbl_value = dt.DefaultView[i]["tbl_value"].ToString();
						lookupData.Tbl_desc = dt.DefaultView[i]["Tbl_desc"].ToString();
						lookupData.Tbl_mem = dt.DefaultView[i]["tbl_mem"].ToString();
						lookupData.Save();
					}
				}
			}
		}

		/// <summary>
		/// Builds a fresh set of lookup keys that TblFileUpdate leaves out. Most keys are padded
		/// with spaces to ten characters to match tbl_key exactly, and Hashtable.Add throws on a
		/// duplicate key, so each entry must stay unique.
		/// </summary>
		private void AddStandardTables()
		{
			standardTables = new Hashtable();
			standardTables.Add("ACQ TYPE  ","");                  
			standardTables.Add("AFF TRIBES","");                  
			standardTables.Add("AGE GEO   ","");                  
			standardTables.Add("AGE PALEO ","");                  
			standardTables.Add("APPR BASIS","");                  
			standardTables.Add("APPRREASON","");                  
			standardTables.Add("APPRTYPE  ","");                  
			standardTables.Add("AQ TERMS  ","");                  
			standardTables.Add("CARRY INS ","");                  
			standardTables.Add("CARRY SHIP","");                  
			standardTables.Add("CATALG LVL","");                  
			standardTables.Add("CATALOG   ","");                  
			standardTables.Add("CATALOG LE","");                  
			standardTables.Add("CATALOG ST","");                  
			standardTables.Add("CLASS 1   ","");                  
			standardTables.Add("CLASS 4   ","");                  
			standardTables.Add("CND REASON","");                  
			standardTables.Add("CONDITION ","");                  
			standardTables.Add("CONDREASON","");                  
			standardTables.Add("CONS STAT ","");                  
			standardTables.Add("CONVEYANCE","");                  
			standardTables.Add("CUSTODY DO","");                  
			standardTables.Add("DEAC STATU","");                  
			standardTables.Add("DEAC TYPE ","");                  
			standardTables.Add("DEACC STAT","");                  
			standardTables.Add("DISP DOC  ","");                  
			standardTables.Add("EXHIBIT ST","");                  
			standardTables.Add("EXHIBIT TY","");                  
			standardTables.Add("FREQUENCY ","");                  
			standardTables.Add("INSUR. PD ","");                  
			standardTables.Add("LINK TYPE ","");                  
			standardTables.Add("LOAN STATU","");                  
			standardTables.Add("M STATE   ","");                  
			standardTables.Add("MARKINGS  ","");                  
			standardTables.Add("MODIFIER  ","");                  
			standardTables.Add("NAGPRA    ","");                  
			standardTables.Add("NON SOC   ","");                  
			standardTables.Add("QUABEVIK       ","");                  
			standardTables.Add("OBJECT STA","");                  
			standardTables.Add("PERIOD    ","");                  
			standardTables.Add("POSS/PROB ","");                  
			standardTables.Add("PRIORITY  ","");                  
			standardTables.Add("PURPOSE   ","");                  
			standardTables.Add("REASON    ","");                  
			standardTables.Add("REPRODUCTI","");                  
			standardTables.Add("SHIP PD BY","");                  
			standardTables.Add("STATE     ","");                  
			standardTables.Add("STORAGE UN","");                  
			standardTables.Add("THIN SECTI","");                  
			standardTables.Add("TREAT BY  ","");                  
			standardTables.Add("TREATMENT ","");                  
			standardTables.Add("TYPE B    ","");                  
			standardTables.Add("UNIT      ","");                  
			standardTables.Add("YESNO     ","");                  
			standardTables.Add("YESNOONLY ","");                  
		}


		/// <summary>
		/// Replaces the contents of a target table with a straight copy of the legacy table of the
		/// same name, column by column.
		/// </summary>
		private void SimpleCopy(string tableName)
		{
			// Any exception, including a legacy column name that the target row lacks, ends the
			// copy without notice and keeps the rows saved so far.
			try
			{
				TableInterface ti = new TableInterface(DirectoryName, tableName);

				DataTable dt = ti.SelectAll();

				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(tableName);
				entitiesInfo.ConnectionString = ConnectionString;

				// The target table is emptied before the copy, so running it again replaces the
				// data rather than adding to it.
				entitiesInfo.SQLCommand("Truncate Table [" + tableName + "]");

				int count = 0;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					count++;
					entitiesInfo.AddNew("RED");

					DataRow dr = entitiesInfo.MasterEntity.GetCurrentDataRow();
					for (int j=0; j < dt.DefaultView.Table.Columns.Count; j++)
					{
						string columnName = dt.DefaultView.Table.Columns[j].ColumnName;
						dr[columnName] = dt.DefaultView[i][columnName];
					}

					entitiesInfo.MasterEntity.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies a main table in batches and records each old record_id against the record_id the
		/// saved row has afterwards.
		/// </summary>
		private  void MainFileImport(int StartingRecordID, string TableName)
		{
			try
			{
				TableInterface ti = new TableInterface(DirectoryName, TableName);
				EntitiesInfo entitiesInfo = EntitiesInfoFactory.CreateEntitiesInfo(TableName);
				entitiesInfo.ConnectionString = ConnectionString;

				XrefData xrefs = new XrefData();
				// The cross-reference table is named after the main table plus "xref", so
				// "objects" writes to "objectsxref".
				xrefs.SetTable(TableName + "xref");
				xrefs.ConnectionString = ConnectionString;

				int newRecordID = -1;
				// A positive StartingRecordID is passed to GetABatch to continue from there and
				// keeps existing data. Zero or less empties both the xref table and the target
				// table and fetches with -1.
				if (StartingRecordID > 0)
					newRecordID = StartingRecordID;
				else
				{
					xrefs.LoadFromSqlNoExec("Truncate Table " + TableName +"xref", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
					entitiesInfo.SQLCommand("Truncate Table [" + TableName + "]");
				}
				DataTable dt = ti.GetABatch(newRecordID);

				int count = 0;
				int recordID = -1;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					count++;
					entitiesInfo.AddNew("RED");

					DataRow dr = entitiesInfo.MasterEntity.GetCurrentDataRow();
					for (int j=0; j < dt.DefaultView.Table.Columns.Count; j++)
					{
						string columnName = dt.DefaultView.Table.Columns[j].ColumnName;
						dr[columnName] = dt.DefaultView[i][columnName];
					}
					recordID = Convert.ToInt32(dt.DefaultView[i]["Record_id"]);
					entitiesInfo.MasterEntity.Save();
					// Reads record_id back after Save, so the xref row holds the value stored in
					// the saved row.
					newRecordID = Convert.ToInt32(entitiesInfo.MasterEntity.GetCurrentDataRow()["record_id"]);

					xrefs.AddNew();
					DataRow xref = xrefs.GetCurrentDataRow();
					xref["oldRecordID"] = recordID;
					xref["newRecordID"] = newRecordID;
					xrefs.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the legacy special table into Special. A positive StartingRecordID is passed to
		/// GetABatch as in MainFileImport; otherwise the special table is emptied first.
		/// </summary>
		private  void SpecialImport(int StartingRecordID)
		{
			try
			{
				TableInterface ti = new TableInterface(DirectoryName, "special");
				Special specialRecords = new Special();
				specialRecords.ConnectionString = ConnectionString;

				XrefData main = new XrefData();
				main.SetTable("objects");
				main.ConnectionString = ConnectionString;


				int newRecordID = -1;
				if (StartingRecordID > 0)
					newRecordID = StartingRecordID;
				else
				{
					specialRecords.LoadFromSqlNoExec("Truncate Table [special]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
				}
				DataTable dt = ti.GetABatch(newRecordID);

				int count = 0;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					count++;
					specialRecords.AddNew();


					DataRow dr = specialRecords.GetCurrentDataRow();
					for (int j=0; j < dt.DefaultView.Table.Columns.Count; j++)
					{
						string columnName = dt.DefaultView.Table.Columns[j].ColumnName;
						dr[columnName] = dt.DefaultView[i][columnName];
					}

					// Looks up the copied legacy record_id in the objects table through XrefData;
					// when exactly one row matches, its newRecordID is written into the row's
					// record_id.
					main.LoadByPrimaryKey(Convert.ToInt32(dr["record_id"]));
						
					if (main.DefaultView.Count==1)
					{
						dr["record_id"] = Convert.ToInt32(main.DefaultView[0]["newRecordID"]);
					}
					else
						specialRecords.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the legacy multrel table into the supplemental table that SupplementalDataFactory
		/// chooses for MainTable, using the same batch and record_id lookup steps as SpecialImport.
		/// </summary>
		private  void MultrelImport(int StartingRecordID, string MainTable)
		{


			try
			{
				TableInterface ti = new TableInterface(DirectoryName, "multrel");
				SupplementalDataBase supplemental = SupplementalDataFactory.Create(MainTable, null);
				supplemental.ConnectionString = ConnectionString;

				XrefData main = new XrefData();
				main.SetTable(MainTable);
				main.ConnectionString = ConnectionString;

				int newRecordID = -1;
				if (StartingRecordID > 0)
					newRecordID = StartingRecordID;
				else
				{
					// Empties the table the supplemental object maps to, not a table named
					// multrel.
					supplemental.LoadFromSqlNoExec("Truncate Table [" + supplemental.MappingName + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
				}

				DataTable dt = ti.GetABatch(newRecordID);

				int count = 0;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					count++;
					supplemental.AddNew();

					DataRow dr = supplemental.GetCurrentDataRow();
					for (int j=0; j < dt.DefaultView.Table.Columns.Count; j++)
					{
						string columnName = dt.DefaultView.Table.Columns[j].ColumnName;
						dr[columnName] = dt.DefaultView[i][columnName];
					}

					main.LoadByPrimaryKey(Convert.ToInt32(dr["record_id"]));
						
					if (main.DefaultView.Count==1)
					{
						dr["record_id"] = Convert.ToInt32(main.DefaultView[0]["newRecordID"]);
					}
					else
						supplemental.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the legacy oartist table into OArtist with the same batch, truncate and record_id
		/// lookup steps as MultrelImport, checking record_id against the MainTable cross-reference.
		/// </summary>
		private  void OartistImport(int StartingRecordID, string MainTable)
		{
			try
			{
				TableInterface ti = new TableInterface(DirectoryName, "oartist");
				OArtist oartist = new OArtist();
				oartist.ConnectionString = ConnectionString;

				XrefData main = new XrefData();
				main.SetTable(MainTable);
				main.ConnectionString = ConnectionString;

				int newRecordID = -1;
				if (StartingRecordID > 0)
					newRecordID = StartingRecordID;
				else
				{
					oartist.LoadFromSqlNoExec("Truncate Table [" + oartist.MappingName + "]", null, CommandType.Text, SystemOptions.Instance.SqlCommandTimeoutVeryLong);
				}

				DataTable dt = ti.GetABatch(newRecordID);

				int count = 0;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					count++;
					oartist.AddNew();

					DataRow dr = oartist.GetCurrentDataRow();
					for (int j=0; j < dt.DefaultView.Table.Columns.Count; j++)
					{
						string columnName = dt.DefaultView.Table.Columns[j].ColumnName;
						dr[columnName] = dt.DefaultView[i][columnName];
					}

					main.LoadByPrimaryKey(Convert.ToInt32(dr["record_id"]));
						
					if (main.DefaultView.Count==1)
					{
						dr["record_id"] = Convert.ToInt32(main.DefaultView[0]["newRecordID"]);
					}
					else
						oartist.Save();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the image key and sequence number of each legacy images row into ImagingData
		/// through DbfConnectionString.
		/// </summary>
		private void ImagesCopy()
		{
			try
			{
				string tableName = "images";
				TableInterface ti = new TableInterface(DirectoryName, tableName);

				DataTable dt = ti.SelectAll();

				ImagingData imagingData = new ImagingData();
				imagingData.ConnectionString = DbfConnectionString;

				int count = 0;
				for (int i = 0; i < dt.DefaultView.Count; i++)
				{
					// Rows with an empty key, or a key beginning with lowercase zzz, are skipped.
					// A non-empty key shorter than three characters makes Substring throw, and the
					// catch then ends the whole copy.
					if ((!(object.Equals(dt.DefaultView[i]["Image_key"].ToString(), String.Empty))) &&
						(!(object.Equals((dt.DefaultView[i]["Image_key"].ToString()).Substring(0,3),"zzz"))))
					{
						count++;
						imagingData.AddNew();

						DataRow dr = imagingData.GetCurrentDataRow();
						dr["Image_key"] = dt.DefaultView[i]["Image_key"];
						dr["Image_seq"] = Convert.ToInt32(dt.DefaultView[i]["Image_seq"]);
						string imageLocation = dt.DefaultView[i]["Image_desc"].ToString();
						imagingData.Save();
					}
				}
			}
			catch (Exception)
			{
			}
		}


	}
}
