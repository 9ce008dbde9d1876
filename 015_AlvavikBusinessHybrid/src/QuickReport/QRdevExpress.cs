/*
 * Loads report layouts from files or from the SerializedReport column of QRreports, fills a
 * DataSet for them and shows them in designers or preview dialogs, using DevExpress XtraReports. A
 * load sets Xreport and QR. BuildDataset then fills qrDataset and qrAdapter from the layout's
 * DataFields, DataGrouping and SortFields XML, and BindDataToReport wires that dataset and its
 * detail relations into QR, so these three steps must run in that order. New layouts are assembled
 * in NewReport from a template row and a field table, then saved to a file or a database row.
 * Paper sizes come from a cached paper-kind table, and exported results are stored in and read
 * back from QRresults.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Xml;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using MyGeneration.dOOdads;

// General Quick Reports 
using Alvavik.SystemFramework;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Imaging;

namespace Alvavik.BusinessHybrid.QuickReport
{
	/// <summary>
	/// All state lives in fields shared across calls: each load replaces QR, so any method that
	/// reads QR acts on the report loaded last.
	/// </summary>
	public class QRdevExpress : QRreportProvider
	{
		/// <summary>
		/// Untyped result of the last load; QR is the same object cast to XtraReportQ, or null when
		/// the layout is of another class.
		/// </summary>
		private XtraReport Xreport;
		public XtraReportQ QR;
		/// <summary>
		/// Layout under construction by CreateReportDesignView; when set, it is used instead of QR
		/// by ShowPreview(PortableDataScope) and by the new-report branch of the
		/// SaveReportDesignView that serializes the layout itself.
		/// </summary>
		public XtraReportQ NewReport;
		/// <summary>
		/// Never assigned, so it is always false; it is passed to MoveStandardControl where
		/// MoveToPageHeader (true) is not wanted.
		/// </summary>
		private bool RemoveFromReport;
		/// <summary>
		/// Per-column width computed by SetReportFields for the horizontal style.
		/// </summary>
		private int ColumnWidth;
		private string RedUser;
		private string creator;		
		private DataDirectoryInfo DataDirectoryInfo;		
		public EntitiesInfo EntInfo;
		/// <summary>
		/// Read from the loading entity at construction; BindDataToReport puts it on the fallback
		/// adapters it creates.
		/// </summary>
		private string RedConnectionString;
		private bool useEntity;
		/// <summary>
		/// Paper-kind table cached on first use by SetStandardReportItems or GetPaperWidthHeight
		/// and not reloaded afterwards.
		/// </summary>
		private DataTable PaperKind;
		/// <summary>
		/// Main-entity adapter set by BuildDataset and used by BindDataToReport when the main table
		/// has no rows.
		/// </summary>
		private IDbDataAdapter qrAdapter;
		/// <summary>
		/// Dataset filled by the last BuildDataset; it starts out empty.
		/// </summary>
		private DataSet qrDataset = new DataSet ("Dataset1");
		
		public override string Creator
		{
			get { return creator; }
			set { creator = value; }
		}

		private bool IgnoreCase = true;
		/// <summary>
		/// Location code meaning page header, compared with the trimmed, upper-cased *Loc columns
		/// of the template.
		/// </summary>
		private string LocationPageHeader = "P";
		private bool MoveToPageHeader = true;
		/// <summary>
		/// ReportStyle value for one column per field; any other value gives the table layout.
		/// </summary>
		private string ReportStyleHorizontal = "H";
		/// <summary>
		/// Height used for header labels, bound labels, table rows and footer spacing in
		/// SetReportFields.
		/// </summary>
		private int ColumnHeight = 25;
		/// <summary>
		/// ID placed in the fallback row that GetReportPaperKind returns when the table cannot be
		/// read.
		/// </summary>
		public int DefaultPaperKind = 66;
		
		/// <summary>
		/// Reads the connection string from entInfo.EntityForLoading right away, so entInfo must
		/// already hold an entity. It also fills the inherited maps of export extensions to
		/// descriptions and report types to file patterns.
		/// </summary>
		public QRdevExpress(string redUser, string creator, EntitiesInfo entInfo, DataDirectoryInfo dataDirectoryInfo,  bool UseEntity)
		{			
			RedUser = redUser;
			Creator = creator;
			EntInfo = entInfo;
			useEntity = UseEntity;
			DataDirectoryInfo = dataDirectoryInfo;
			RedConnectionString = EntInfo.EntityForLoading.ConnectionString;

			ResultsFileExtensions = new Hashtable();
			ResultsFileExtensions.Add ("bmp","Bitmap Image");
			ResultsFileExtensions.Add ("csv","Microsoft Excel Comma Separated Values File");
			ResultsFileExtensions.Add ("pdf","Portable Document File");
			ResultsFileExtensions.Add ("txt","Text File");
			ResultsFileExtensions.Add ("html","HTML Document");
			ResultsFileExtensions.Add ("mht","MHTML Document");
			ResultsFileExtensions.Add ("rtf","Rich Text Format");
			ResultsFileExtensions.Add ("xls","Microsoft Excel Worksheet");

			TypeReport = new Hashtable();
			TypeReport.Add ("Report","*.repx");
			TypeReport.Add ("Label","*.lblx");

		}

		/// <summary>
		/// If the file does not hold an XtraReportQ, QR is null and no designer opens.
		/// </summary>
		public override void RunEndUserDesigner(string reportPathname)
		{
			CreateReport (reportPathname);
			
			if (QR != null)
			{
				QR.ShowDesigner();
			}

		}

		public override void RunEndUserDesigner(int reportId)
		{
			CreateReport (reportId);
			
			if (QR != null)
			{
				QR.ShowDesigner();
			}

		}

		/// <summary>
		/// Opens the application's own designer form, which receives this provider and the id,
		/// instead of the DevExpress designer; ShowDialog blocks until it closes.
		/// </summary>
		public override void RunCustomUserDesigner(int reportId, string reportName)
		{
			ReportName = reportName;
			CreateReport (reportId);
			QuickReportDesigner f = new QuickReportDesigner(this, reportId);
			f.ShowDialog();
		}

		/// <summary>
		/// Exceptions from FromFile are rethrown; a layout of another report class leaves Xreport
		/// set and QR null.
		/// </summary>
		public override void CreateReport(string reportPathname)
		{
			try
			{
				Xreport = XtraReport.FromFile(reportPathname, true);
				QR = Xreport as XtraReportQ;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the field definitions that SetCommonProperties stored as XML with schema in
		/// DataFields. The first table read is renamed DataFields and copied, which detaches it
		/// from the temporary DataSet; an unusable layout gives an empty table of that name.
		/// </summary>
		public override DataTable GetReportFields(int reportId)
		{
			CreateReport (reportId);
			
			if (QR !=null)
			{
				StringReader sr = new StringReader(QR.DataFields);
				DataSet dsRF = new DataSet();
				dsRF.ReadXml(sr);
				sr.Close();
				dsRF.Tables[0].TableName = "DataFields";
				return dsRF.Tables[0].Copy();
			}
			else
			{
				return new DataTable("DataFields");
			}
			

		}

		/// <summary>
		/// Reads the layout bytes through GetReportMemoryStream and deserializes them into Xreport
		/// and QR.
		/// </summary>
		public override void CreateReport(int reportId)
		{
			try
			{
				MemoryStream MS = GetReportMemoryStream(reportId);
				
				Xreport = XtraReport.FromStream(MS, true);
				QR = Xreport as XtraReportQ;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds data for record id 1 in Preview scope; when BuildDataset returns "NoData" the
		/// report is shown unbound. False is returned only when the layout is not an XtraReportQ;
		/// other failures throw.
		/// </summary>
		public override bool ShowPreview(int reportId, PortableDataScope Scope)
		{
			CreateReport (reportId);			
			if (QR == null) return false;
			
			XtraReportQ Z = QR;
			
			bool ImageCreated = Z.IsPictureBoxUsed();
			string mainTableName = BuildDataset(ImageCreated,
				QuickReportConstants.ReportScope.Preview,
				1,
				EntInfo.EntityForLoading,
				useEntity,
				Scope);
			
			if (mainTableName != "NoData")
			{
				BindDataToReport (EntInfo.EntityForLoading,mainTableName);
			}
					

			QuickReportPreview2 RP = new QuickReportPreview2(Z, this);
			RP.ShowDialog();
			return true;
		}

		/// <summary>
		/// Gives out the dataset filled by the last BuildDataset, or the initial empty one.
		/// </summary>
		public DataSet GetDataset()
		{
			return qrDataset;
		}

		/// <summary>
		/// Previews the layout being built when NewReport is set, otherwise the loaded one, without
		/// reloading. Data is built for record id 1 in Preview scope and CreateDocument runs before
		/// the DevExpress preview dialog.
		/// </summary>
		public override bool ShowPreview(PortableDataScope Scope)
		{
				XtraReportQ Z;
				Z = NewReport != null ? NewReport : QR;

				if (QR == null) return false;
			
				if (Z != null)
				{
					bool ImageCreated = Z.IsPictureBoxUsed();
					string mainTableName = BuildDataset(ImageCreated, 
						QuickReportConstants.ReportScope.Preview,
						1, 
						EntInfo.EntityForLoading,
						useEntity,
						Scope);

					if (mainTableName != "NoData")
					{
						BindDataToReport (EntInfo.EntityForLoading, mainTableName);				
					}

					Z.CreateDocument();
					Z.ShowPreviewDialog();
				}
				else 
				{
					return false;
				}

				return true;
		}

		/// <summary>
		/// Runs a stored report for the given scope and record. EntInfo is replaced by entInfo
		/// here, so later calls on this provider also use the new entities.
		/// </summary>
		public override bool RunReport(int reportId, string reportScope, int CurrentRecordID, EntitiesInfo entInfo, PortableDataScope Scope)
		{	
			try
			{
				try
				{
					// With internally stored images the Thumbnails folder under the temp path is
					// removed first; any failure there is ignored so the report still runs.
					if (SystemOptions.Instance.ImageStorageType == ImageStorageType.Internal)
					{
						string tmpImageDir = Path.Combine(Path.GetTempPath(), "Thumbnails");
						FileIO.DeleteDirectory (tmpImageDir);
					}
				}
				catch
				{
					//just moving on....
				}

				EntInfo = entInfo;
				
				CreateReport (reportId);
				if (QR == null) return false;

				XtraReportQ Z = QR;
				bool ImageCreated = Z.IsPictureBoxUsed();

				// BuildDataset reads the layout loaded just above, so CreateReport has to come
				// first.
				string mainTableName = BuildDataset(
					ImageCreated,
					reportScope,
					CurrentRecordID,
					EntInfo.EntityForLoading,					
					useEntity,
					Scope);

				if (mainTableName != "NoData")
				{
					BindDataToReport (EntInfo.EntityForLoading,mainTableName);
				}

				// The document is generated before the form receives the report.
				Z.CreateDocument();
				QuickReportPreview2 RP = new QuickReportPreview2(Z, this);
				RP.ShowDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return true;		
		}



		/// <summary>
		/// Same flow for a layout file, except that EntInfo is kept as it is and the DevExpress
		/// preview is used instead of the application's form.
		/// </summary>
		public override bool RunReport(string reportPathname, string reportScope, int CurrentRecordID, PortableDataScope Scope)
		{
			
			try
			{
				CreateReport (reportPathname);
				
				if (QR == null) return false;


				bool ImageCreated = QR.IsPictureBoxUsed();

				string mainTableName = BuildDataset(
					ImageCreated,
					reportScope,
					CurrentRecordID,
					EntInfo.EntityForLoading,					
					useEntity,
					Scope);

				if (mainTableName != "NoData")
				{
					BindDataToReport (EntInfo.EntityForLoading,mainTableName);
				}

				QR.CreateDocument();
				QR.ShowPreview();
				 			 
			}
			
			catch (Exception ex)
			{
				throw ex;				 					
			}
			
			return true;
		}

		/// <summary>
		/// Copies the SerializedReport blob of one QRreports row into memory. SequentialAccess
		/// requires columns in order, so Id (column 0) is read and dropped before the blob. Bytes
		/// arrive in 100-byte chunks until GetBytes returns a short one: a 250-byte blob gives 100,
		/// 100 and 50, and the last 50 are written after the loop; a 200-byte blob ends with a
		/// 0-byte read that writes nothing. An id with no row leaves the stream empty.
		/// </summary>
		private MemoryStream GetReportMemoryStream (int reportId)
		{
			int BufferSize = 100;
			byte[] outByte = new byte[BufferSize];			
			int startIndex = 0;
			long retval;
			long startPositon = 0;
			int FileSize;			
			int ColIndex =1;
			
						
			MemoryStream ms = new MemoryStream();
				
			QRreports tabQR = new QRreports();
			tabQR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;			
			IDbDataAdapter a = tabQR.CreateDataAdapter();
			a.SelectCommand.Connection.ConnectionString  = EntInfo.EntityForLoading.ConnectionString;
			a.SelectCommand.CommandText  = "SELECT Id,SerializedReport FROM QRreports WHERE Id = " + reportId.ToString().Trim();
			IDbConnection c = a.SelectCommand.Connection;
			c.Open();
			IDataReader DR = a.SelectCommand.ExecuteReader(CommandBehavior.SequentialAccess);
			try
			{
				while (DR.Read())
				{
					DR.GetInt32 (0);
					retval = DR.GetBytes(ColIndex, startPositon, outByte, 0, BufferSize);
					FileSize = Convert.ToInt32(retval);
					while (FileSize == BufferSize)
					{
						ms.Write(outByte, startIndex, FileSize);			
						startPositon += BufferSize;
						retval = DR.GetBytes(ColIndex, startPositon, outByte, 0, BufferSize);				
						FileSize = Convert.ToInt32(retval);
					};	
					if (FileSize > 0)
					{
						ms.Write(outByte, startIndex, FileSize);						
					}	
				}
			}
			
			finally
			{
				// Reader and connection are closed whether or not reading succeeds.
				DR.Close();
				c.Close();
			}
			return ms;
		}
		
		/// <summary>
		/// Turns the layout's stored XML into input for QRReportDataset: DataFields becomes table
		/// DataFields, and DataGrouping and SortFields, when non-empty, are added as DataGroups and
		/// DataSorts. A grouping or sort string that fails to parse is dropped and the report
		/// builds without it. The filled dataset and the main entity's adapter are kept for
		/// BindDataToReport; callers in this class skip binding when the returned name is "NoData".
		/// </summary>
		private string BuildDataset (bool addImageField, string reportScope, int CurrentRecordID, BusinessEntity mainEntity, bool useEntity, PortableDataScope Scope)
		{			
			XtraReportQ Z = QR;
			string mainTableName = null;

			try
			{
				StringReader sr = new StringReader(Z.DataFields);
				DataSet dsRF = new DataSet();
				dsRF.ReadXml(sr);
				sr.Close();
				dsRF.Tables[0].TableName = "DataFields";
				
				DataTable dtGroup;
				try
				{
					if (Z.DataGrouping.Length > 0)
					{
						StringReader sr2 = new StringReader(Z.DataGrouping);
						DataSet dsGroup = new DataSet();
						dsGroup.ReadXml(sr2);
						sr2.Close();
						dtGroup = dsGroup.Tables[0];
						dtGroup.TableName = "DataGroups";
						// Copy is needed because dtGroup still belongs to dsGroup, and ADO.NET
						// lets a table belong to one DataSet at a time.
						dsRF.Tables.Add(dtGroup.Copy());
					}
				}
				catch
				{
					dtGroup = null;
				}

				DataTable dtSort;
				try
				{
					if (Z.SortFields.Length > 0)
					{
						StringReader sr3 = new StringReader(Z.SortFields);
						DataSet dsSort = new DataSet();
						dsSort.ReadXml(sr3);
						sr3.Close();
						dtSort = dsSort.Tables[0];
						dtSort.TableName = "DataSorts";
						dsRF.Tables.Add(dtSort.Copy());
					}
				}
				catch
				{
					dtSort = null;
				}

				QRReportDataset dts = new QRReportDataset (DataDirectoryInfo, EntInfo, dsRF, Z.Creator, addImageField);
				mainTableName = dts.CreateReportDataset(reportScope ,CurrentRecordID, EntInfo, useEntity, Scope);
				qrDataset = dts.Results;
				qrAdapter = mainEntity.CreateDataAdapter();

			}
			catch (Exception ex) 
			{
				throw ex;
			}

			return mainTableName;

		}

		/// <summary>
		/// Binds qrDataset to QR with MainTableName as data member, so BuildDataset must have run
		/// first. Every other table except MainTableName + "_RF" is treated as a detail: digits in
		/// its name pick the detail band, and a record_id relation from the main table becomes the
		/// band's data path. An unknown MainTableName throws when its rows are counted.
		/// </summary>
		public void BindDataToReport (BusinessEntity mainEntity, string MainTableName)
		{
			XtraReportQ Z = QR;
			
			bool noRecords = qrDataset.Tables[MainTableName].Rows.Count <1;
			// With an empty main table, the report and every detail band get adapters selecting
			// the whole table of the same name over RedConnectionString.
			if (noRecords)
			{
				qrAdapter.SelectCommand .CommandText= "SELECT * FROM " + MainTableName;
				qrAdapter.SelectCommand.Connection.ConnectionString = RedConnectionString;
				Z.DataAdapter = qrAdapter;
			}
			
			Z.DataSource = qrDataset;
			Z.DataMember = MainTableName;
						
			string rfTableName = MainTableName + "_RF";
			IDbDataAdapter a = null;
			for (int i=0; i < qrDataset.Tables.Count; i++)
			{
				if (qrDataset.Tables[i].TableName != MainTableName
					& qrDataset.Tables[i].TableName != rfTableName)
				{
					if (noRecords)
					{
						a = mainEntity.CreateDataAdapter();
						a.SelectCommand .CommandText= "SELECT * FROM " + qrDataset.Tables[i].TableName;
						a.SelectCommand.Connection.ConnectionString = RedConnectionString;
					}

					string TableName = qrDataset.Tables[i].TableName;
					// The detail number is read from the first digit onward, so "Detail12" gives
					// 12. If the rest is not a plain number, as in "T1_x", only the first digit is
					// used and gives 1; a name without digits gives 0.
					int startIndex = TableName.IndexOfAny(new char[]{'0','1','2','3','4','5','6','7','8','9'});
					int xI = 0;
					if (startIndex > -1)
					{
						try
						{
							xI = Int32.Parse(TableName.Substring(startIndex));
						}
						catch
						{
							xI = Convert.ToInt32(TableName.Substring(startIndex,1));
						}
						
					}

					DataColumn d = qrDataset.Tables[MainTableName].Columns["record_id"];
					DataColumn c = qrDataset.Tables[i].Columns["record_id"];
					string relName = QRReportDataset.CreateRelationshipName(xI, Creator);
					DataRelation rel;
					// The relation is made with createConstraints false, so no unique or
					// foreign-key constraints are added; it is skipped when either table lacks a
					// record_id column.
					if (d != null & c != null)
					{
						rel = new DataRelation(relName,d,c,false);
						qrDataset.Relations.Add(rel);
					}

					DetailReportBand drb = null;
					// Tables numbered 0 get no band; they stay in the dataset, related but
					// unbound.
					if (xI > 0)
					{
						drb = Z.GetDetailReport(xI);
					}
					if (drb != null)
					{
						if (noRecords)
						{
							drb.DataAdapter = a;
						}
						drb.DataSource = qrDataset;
						// The path "MainTable.RelationName" makes the band list the child rows of
						// each main row through the relation built above.
						drb.DataMember = MainTableName + "." + relName;
					}
					
				}
			}
		}
				
		/// <summary>
		/// Whether the loaded layout uses its picture box; false when no XtraReportQ is loaded.
		/// </summary>
		public override bool DefaultImageIsUsed()
		{
						
			if (QR != null)
			{
				return QR.IsPictureBoxUsed();
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Location the loaded layout reports for a standard control, or an empty string when none
		/// is loaded.
		/// </summary>
		public override string GetReportStandardControlLocation(string controlName)
		{
			try
			{
				if (QR!= null)
				{
					return QR.GetLocationOfStandardControl(controlName);
				}
				else
				{
					return string.Empty;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}

		public override string GetTextOfStandardControl (string controlName)
		{
			if (QR!= null)
			{
				return QR.GetTextOfStandardControl(controlName);
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Reads one of the layout's own properties by name; unknown names and a missing layout
		/// both give an empty string.
		/// </summary>
		public override string GetReportProperty(string propertyName)
		{
			if (QR != null)
			{
				switch (propertyName)
				{
					case "Creator":
					{
						return QR.Creator;
					}
					case "Description":
					{
						return QR.Description;
					}
					case "ReportName":
					{
						return QR.ReportName;
					}
					case "ViewScope":
					{
						return QR.ViewScope;
					}
					case "DataGrouping":
					{
						return QR.DataGrouping;
					}
					case "SortFields":
					{
						return QR.SortFields;
					}
					case "LabelInfo":
					{
						return QR.LabelInfo;
					}
					default:
					{
						return string.Empty;
					}
				}
			}
			else
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Reads a property from a layout file's text without loading the report: it finds the
		/// first "&lt;name", skips to the next '&gt;', and takes the trimmed text up to the next
		/// '&lt;', so "&lt;Creator&gt;abc&lt;/Creator&gt;" gives "abc". The match is by prefix.
		/// Afterwards &amp;#60; and &amp;#62; become &lt; and &gt;. A null path or an absent tag
		/// gives an empty string.
		/// </summary>
		public override string GetReportProperty(string propertyName, string reportPath)
		{
			string reportValue = string.Empty;
			if (reportPath != null)
			{
				StreamReader sr = File.OpenText(reportPath);
				string strXml = sr.ReadToEnd();
				sr.Close();
				int s = strXml.IndexOf("<" + propertyName);
				if (s > -1)
				{
					int m = s + 1 + strXml.Substring(strXml.IndexOf("<" + propertyName)).IndexOf(">");
					int e = strXml.Substring(m).IndexOf("<");
					reportValue = strXml.Substring(m,e).Trim();
				}
			}
			string finalValue = reportValue.Replace("&#60;","<").Replace("&#62;",">"); 
			return finalValue;
		}

		/// <summary>
		/// Builds a new layout in NewReport from a template row and a field table. Common metadata
		/// is always set; a Report type also gets standard header items and bound fields, while any
		/// other type keeps just its detail band. It returns true or throws.
		/// </summary>
		public override bool CreateReportDesignView(DataRow Template, DataTable Fields)
		{
			try
			{
				NewReport = new XtraReportQ();
				SetCommonProperties(Template, Fields);
				// The template's type is trimmed before it is compared.
				if (Template["TypeReport"].ToString().Trim() == QuickReportConstants.ReportType.Report)
				{
					SetStandardReportItems(Template, Fields);
					SetReportFields(Template, Fields);
				}
				else
				{
					NewReport.RemoveBandsExceptDetail();
				}

				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			

		}

        /// <summary>
        /// Writes NewReport's layout to a file after doubling every backslash in the path; nothing
        /// is written when no layout has been built.
        /// </summary>
        public override void SaveReportDesignView(string filePathName)
		{
			string  tempFilePath = filePathName.Replace ("\\","\\\\");
			try
			{
				if (NewReport != null)
				{
					NewReport.SaveLayout (tempFilePath);					
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}


		/// <summary>
		/// Stores a layout already serialized into ms. A new report inserts a QRreports row for the
		/// master entity table with every entry of reportProperties and keeps its id in
		/// NewReportId. An existing one is loaded by id and overwritten, keeping its table name,
		/// created date and creator. PaperKind must be present as an int, since unboxing a missing
		/// entry throws; missing string entries become null.
		/// </summary>
		public override void SaveReportDesignView(string reportName, MemoryStream ms, int reportId, bool isNew, ListDictionary reportProperties)
		{
			byte[] outB = ms.ToArray();

			
			if (isNew)
			{
				try
				{
					QRreports QR = new QRreports();
					QR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;
					QR.AddNew();
					QR.TableName = EntInfo.MasterEntityTableName;
					QR.ReportName = reportName;
					QR.CreatedDate = DateTime.Now;
					QR.LastModifiedDate = DateTime.Now;									
					QR.ReportType = (string)reportProperties["ReportType"];
					QR.ReportStyle = (string)reportProperties ["ReportStyle"];
					QR.PaperKind = (int)reportProperties["PaperKind"];
					QR.PaperOrientation = (string)reportProperties["PaperOrientation"];
					QR.PageNumbering = (string)reportProperties["PageNumbering"];
					QR.LastModifiedBy = (string)reportProperties["LastModifiedBy"];
					QR.ViewScope = (string)reportProperties["ViewScope"];
					QR.Description = (string)reportProperties["Description"];
					QR.Creator = (string)reportProperties["Creator"];
					QR.SerializedReport = outB;
					QR.Save();		
					
					NewReportId = QR.Id;
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			else
			{
				try
				{
					QRreports QR = new QRreports();
					QR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;
					QR.LoadByPrimaryKey(reportId);
					QR.LastModifiedDate = DateTime.Now;
					QR.SerializedReport = outB;
					QR.ReportType = (string)reportProperties["ReportType"];
					QR.ReportStyle = (string)reportProperties ["ReportStyle"];
					QR.PaperKind = (int)reportProperties["PaperKind"];
					QR.PaperOrientation = (string)reportProperties["PaperOrientation"];
					QR.PageNumbering = (string)reportProperties["PageNumbering"];
					QR.LastModifiedBy = (string)reportProperties["LastModifiedBy"];
					QR.ViewScope = (string)reportProperties["ViewScope"];
					QR.Description = (string)reportProperties["Description"];
					QR.ReportName = reportName;
					QR.Save();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}
		
		/// <summary>
		/// Serializes the layout itself before storing. A new report prefers NewReport over QR and
		/// takes view scope, description and creator from that layout, not from reportProperties;
		/// an empty description is stored as a single space, and nothing is saved when neither
		/// layout exists. An existing report gets only fresh layout bytes from QR and a new
		/// modified date.
		/// </summary>
		public override void SaveReportDesignView(string reportName, int reportId, bool isNew, ListDictionary reportProperties)
		{
			MemoryStream ms = new MemoryStream();
			byte[] outB;
			if (isNew)
			{
				try
				{
					if ( (NewReport != null) | (QR != null))
					{
						if (NewReport != null)
						{
							NewReport.SaveLayout(ms);
						}
						else
						{
							QR.SaveLayout(ms);
						}

						outB = ms.ToArray();
						QRreports tabQR = new QRreports();
						tabQR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;
						tabQR.AddNew();
						tabQR.TableName = EntInfo.MasterEntityTableName;
						tabQR.ReportName = reportName;
						tabQR.CreatedDate = DateTime.Now;
						tabQR.LastModifiedDate = DateTime.Now;
									
						tabQR.ReportType = (string)reportProperties["ReportType"];
						tabQR.ReportStyle = (string)reportProperties["ReportStyle"];
						tabQR.PaperKind = (int)reportProperties["PaperKind"];
						tabQR.PaperOrientation = (string)reportProperties["PaperOrientation"];
						tabQR.PageNumbering = (string)reportProperties["PageNumbering"];
						tabQR.LastModifiedBy = (string)reportProperties["LastModifiedBy"];
						tabQR.SerializedReport = outB;

						if (NewReport != null)
						{
							tabQR.ViewScope = NewReport.ViewScope;
							tabQR.Description = NewReport.Description;
							tabQR.Creator = NewReport.Creator;
						}
						else
						{
							tabQR.ViewScope = QR.ViewScope;
							tabQR.Description = QR.Description;
							tabQR.Creator = QR.Creator;
						}
						if (RedString.Empty(tabQR.Description))
						{
							tabQR.Description = " ";
						}
						tabQR.Save();		
					}

				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			else
			{
				try
				{					
					QR.SaveLayout(ms);					
					outB = ms.ToArray();
					QRreports tabQR = new QRreports();
					tabQR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;
					tabQR.LoadByPrimaryKey(reportId);
					tabQR.LastModifiedDate = DateTime.Now;
					tabQR.SerializedReport = outB;
					tabQR.Save();
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Adds an exported result as a new QRresults row; LastModifiedBy and Creator come from
		/// this provider, not from resultProperties.
		/// </summary>
		public override void SaveResults (MemoryStream ms, ListDictionary resultProperties)
		{
			try
			{
				byte[] outB = ms.ToArray();
				QRresults QRres = new QRresults();
				QRres.ConnectionString = EntInfo.EntityForLoading.ConnectionString;
				QRres.AddNew();
				QRres.TableName = EntInfo.MasterEntityTableName;
				QRres.ResultName = (string)resultProperties["ResultName"];
				QRres.ViewScope = (string)resultProperties["ViewScope"];
				QRres.Description = (string)resultProperties["Description"];
				QRres.ResultType = (string)resultProperties["ResultType"];
				QRres.LastModifiedDate = DateTime.Now;
				QRres.LastModifiedBy = RedUser;
				QRres.CreatedDate = DateTime.Now;
				QRres.Creator = Creator;
				QRres.Result = outB;
				QRres.Save();	
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Extracts a stored result into a temp folder under the user's local application data,
		/// creating the folder when needed, and returns the full path. FileMode.Create overwrites
		/// an existing file of the same name.
		/// </summary>
		public override string GetResult(int resultId, string fileName)
		{
			try
			{
				//extract report to memory stream
				MemoryStream MS = GetResultsMemoryStream(resultId);				
								
				//out data is in memorystream 
				string temp = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) 
					+ @"\Alvavik\temp";

				if (!Directory.Exists(temp))
				{
					Directory.CreateDirectory(temp);
				}

				//populate path and file name to send back to main app
				string filePathName = temp + @"\" + fileName;
				FileStream outfile = new FileStream (filePathName, FileMode.Create);
				MS.WriteTo(outfile);
				// Disposing the StreamWriter also closes the FileStream under it, which releases
				// the file.
				using(StreamWriter sw = new StreamWriter(outfile))
				{
					sw.Flush();
					sw.Close();
				}			
				MS.Close();
				return filePathName;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Same chunked read as GetReportMemoryStream, applied to the Result column of QRresults.
		/// </summary>
		private MemoryStream GetResultsMemoryStream (int resultId)
		{
			int BufferSize = 100;
			byte[] outByte = new byte[BufferSize];			
			int startIndex = 0;
			long retval;
			long startPositon = 0;
			int FileSize;			
			int ColIndex =1;
			
						
			MemoryStream ms = new MemoryStream();
				
			QRresults tabQR = new QRresults();
			tabQR.ConnectionString = EntInfo.EntityForLoading.ConnectionString;			
			IDbDataAdapter a = tabQR.CreateDataAdapter();
			a.SelectCommand.Connection.ConnectionString  = EntInfo.EntityForLoading.ConnectionString;
			a.SelectCommand.CommandText  = "SELECT Id,Result FROM QRresults WHERE Id = " + resultId.ToString().Trim();
			IDbConnection c = a.SelectCommand.Connection;
			c.Open();
			IDataReader DR = a.SelectCommand.ExecuteReader(CommandBehavior.SequentialAccess);
			try
			{
				while (DR.Read())
				{
					DR.GetInt32 (0);
					retval = DR.GetBytes(ColIndex, startPositon, outByte, 0, BufferSize);
					FileSize = Convert.ToInt32(retval);
					while (FileSize == BufferSize)
					{
						ms.Write(outByte, startIndex, FileSize);
						startPositon += BufferSize;
						retval = DR.GetBytes(ColIndex, startPositon, outByte, 0, BufferSize);				
						FileSize = Convert.ToInt32(retval);
					};	
					if (FileSize > 0)
					{
						ms.Write(outByte, startIndex, FileSize);						
					}	
				}
			}
			
			finally
			{
				DR.Close();
				c.Close();
			}
			return ms;
		}

		/// <summary>
		/// Sets page size, page numbering and the standard header controls of NewReport. Each item
		/// that is printed gets its text and, when its location code is "P", is moved to the page
		/// header; an item whose print flag is off or whose text is blank is passed to
		/// MoveStandardControl with RemoveFromReport. The Print columns are unboxed as bool, so
		/// DBNull there throws. AdjustSpacing runs last, after every control is placed.
		/// </summary>
		private void SetStandardReportItems(DataRow Template, DataTable Fields)
		{
			try
			{

				if (PaperKind == null)
				{
					PaperKind = GetReportPaperKind();
				}

				if (PaperKind != null)
				{
					PaperKind.DefaultView.Sort = "ID ASC";
					// The template's PaperKind is looked up by ID in the view sorted just above;
					// an ID that is not found falls back to Letter. Field1 must hold a
					// System.Drawing.Printing.PaperKind name, matched without regard to case.
					int pkRowIndex = PaperKind.DefaultView.Find(Template["PaperKind"]);
					if (pkRowIndex > -1)
					{
						DataRow pkRow = PaperKind.Rows[pkRowIndex];
						NewReport.PaperKind = (System.Drawing.Printing.PaperKind)Enum.Parse(typeof(System.Drawing.Printing.PaperKind), pkRow["Field1"].ToString() ,IgnoreCase);	
					}
					else 
					{
						NewReport.PaperKind = (System.Drawing.Printing.PaperKind)Enum.Parse(typeof(System.Drawing.Printing.PaperKind), "Letter" ,IgnoreCase);	
					}
										
				}
				else
				{
					throw new ApplicationException("Cannot find PaperKind table.");
				}

				// Any value other than "X", blank included, turns on the Y-of-X numbering.
				if (Template["PageNumbering"].ToString().Trim().ToUpper() != "X")
				{
					NewReport.SetPageNumberingYofX();
				}

				if ((bool)Template["InstituteNamePrint"] == true)
				{
					if (Template["InstituteNameLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("InstituteName",MoveToPageHeader);
					}
					NewReport.SetTextOfStandardControl("InstituteName",SystemOptions.Instance.InstitutionName);
				}
				else
				{
					NewReport.MoveStandardControl("InstituteName",RemoveFromReport);
				}

				if ((bool)Template["InstituteLogoPrint"] == true)
				{
					if (Template["InstituteLogoLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("InstituteLogo",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("InstituteLogo",RemoveFromReport);
				}

				if ((bool)Template["ReportNamePrint"] == true)
				{
					if (Template["ReportName"].ToString().Trim().Length < 1)
					{
						NewReport.SetTextOfStandardControl("ReportName","[no name]");
					}
					else
					{
						NewReport.SetTextOfStandardControl("ReportName",Template["ReportName"].ToString());
					}

					if (Template["ReportNameLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("ReportName",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("ReportName",RemoveFromReport);
				}

				// Date, time and weekday are read from the clock when the layout is built.
				if ((bool)Template["DatePrint"] == true)
				{
					NewReport.SetTextOfStandardControl("Date",DateTime.Now.ToShortDateString());

					if (Template["DateLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("Date",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("Date",RemoveFromReport);
				}

				if ((bool)Template["TimePrint"] == true)
				{
					NewReport.SetTextOfStandardControl("Time",DateTime.Now.ToShortTimeString());

					if (Template["TimeLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("Time",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("Time",RemoveFromReport);
				}

				if ((bool)Template["DayOfWeekPrint"] == true)
				{
					NewReport.SetTextOfStandardControl("DayOfWeek",DateTime.Now.DayOfWeek.ToString());

					if (Template["DayOfWeekLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("DayOfWeek",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("DayOfWeek",RemoveFromReport);
				}

				// Titles are optional: blank text sends the control to RemoveFromReport instead of
				// printing it empty.
				if (Template["ReportTitle"].ToString().Trim().Length > 0)
				{
					NewReport.SetTextOfStandardControl("ReportTitle",Template["ReportTitle"].ToString());

					if (Template["ReportTitleLoc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("ReportTitle",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("ReportTitle",RemoveFromReport);
				}

				if (Template["Title1"].ToString().Trim().Length > 0)
				{
					NewReport.SetTextOfStandardControl("Title1",Template["Title1"].ToString());

					if (Template["Title1Loc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("Title1",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("Title1",RemoveFromReport);
				}

				if (Template["Title2"].ToString().Trim().Length > 0)
				{
					NewReport.SetTextOfStandardControl("Title2",Template["Title2"].ToString());

					if (Template["Title2Loc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("Title2",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("Title2",RemoveFromReport);
				}

				if (Template["Title3"].ToString().Trim().Length > 0)
				{
					NewReport.SetTextOfStandardControl("Title3",Template["Title3"].ToString());

					if (Template["Title3Loc"].ToString().Trim().ToUpper() == LocationPageHeader)
					{
						NewReport.MoveStandardControl("Title3",MoveToPageHeader);
					}
				}
				else
				{
					NewReport.MoveStandardControl("Title3",RemoveFromReport);
				}

				NewReport.AdjustSpacing();
					
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Copies the template's metadata onto NewReport and serializes Fields with its schema into
		/// DataFields; that XML is what GetReportFields and BuildDataset read back later.
		/// PaperOrientation is cast to string, so DBNull in that column throws.
		/// </summary>
		private void SetCommonProperties (DataRow Template, DataTable Fields)
		{
			NewReport.Creator = Template["Creator"].ToString();
			NewReport.Description = Template["Description"].ToString().Trim();
			NewReport.ReportName = Template["ReportName"].ToString();
			NewReport.ViewScope = Template["ViewScope"].ToString();
			NewReport.DataGrouping = Template["DataGrouping"].ToString(); //xml
			NewReport.SortFields= Template["SortFields"].ToString();  //xml
			NewReport.LabelInfo = Template["LabelInfo"].ToString(); //csv for export

			if ((string)Template["PaperOrientation"] == QuickReportConstants.ReportPaperOrientation.Landscape)
			{
				NewReport.Landscape = true;
			}
			else
			{
				NewReport.Landscape = false;
			}

			StringWriter dtSW = new StringWriter();
			Fields.WriteXml(dtSW, XmlWriteMode.WriteSchema);            
			NewReport.DataFields = dtSW.ToString();
			
		}

		/// <summary>
		/// Lays out bound fields and footer functions. Fields whose TableNeeded is 0 go into the
		/// main detail band, and each higher value n becomes detail report n with its own table.
		/// The horizontal style puts a header label and a bound label per field side by side; other
		/// styles add one table row per field.
		/// </summary>
		private void SetReportFields (DataRow Template, DataTable Fields)
		{
			DataTable dtFinal = Fields.Copy();
			QRReportDataset ds = new QRReportDataset(dtFinal);
			DataTable refactored = ds.RefactorQRfields(dtFinal);
			DataRow[] Display = refactored.Select("TableNeeded = 0","QRfieldID ASC");
			int startX = 0;
			int startY = 0;
			int startFY = 20;
			int gFuncRow = 0;
			int[] paperWH = GetPaperWidthHeight((int)Template["PaperKind"],Template["PaperOrientation"].ToString());
			
			int printReportWidth = paperWH[0] - NewReport.Margins.Left - NewReport.Margins.Right;
			int columnWidth = printReportWidth;
			
			int picBoxWidth;
			if (Template["ReportStyle"].ToString() == ReportStyleHorizontal) 
			{
				picBoxWidth = NewReport.GetDetailPictureBoxWidth();
				if ((bool)Template["ImagePrint"] == true)
				{
					columnWidth = printReportWidth - picBoxWidth;
				}
				else
				{
					NewReport.RemoveDetailPictureBox();
				}
				
				if (Display.Length > 0)
				{
					// Worked example: 850 wide with 100 left and right margins leaves 650; an
					// image box of 150 leaves 500, so four fields get 125 each.
					ColumnWidth = columnWidth/(Display.Length);
				}
				else
				{
					ColumnWidth = columnWidth;
				}
				// Starting one column to the left lets the loop add ColumnWidth before each field,
				// so four fields land at 0, 125, 250 and 375.
				startX = 0-ColumnWidth;
				startY = NewReport.GetPageHeaderHeight() + ColumnHeight;
			}
			else 
			{
				if ((bool)Template["ImagePrint"] == false)
				{
					NewReport.RemoveDetailPictureBox();
				}
				// The table is one ColumnHeight per field tall, so four fields give 100, placed
				// startFY (20) down.
				NewReport.AddMainTable(new Rectangle(0,startFY,columnWidth,ColumnHeight*Display.Length), Display.Length);
			}

			// A Total Records count on Record_id is added as footer row 1 unless the fields
			// already define that count.
			DataRow[] checkForRecorId = dtFinal.Select("Field = 'Record_id' and GroupFunction  = 'Count'");
			if (checkForRecorId.Length < 1) 
			{
				NewReport.AddReportFooterFunction("Count", "Total Records", "Record_id", ++gFuncRow, 0, true);
			}
			
			string relFieldDisplayName = null;
			
			for (int idx=0; idx < Display.Length; idx++)
			{
				DataRow Row = Display[idx];

				if (Template["ReportStyle"].ToString() == ReportStyleHorizontal)
				{
					startX += ColumnWidth;
					NewReport.AddPageHeaderLabel(Row["ReportLabel"].ToString().Trim(),new Rectangle(startX, startY, ColumnWidth, ColumnHeight));
					relFieldDisplayName = QRReportDataset.CreateFieldName(Row, Creator);
					// Any LineLimit other than First lets the bound label wrap over several lines.
					bool checkMultiLine = Row["LineLimit"].ToString().Trim() != QuickReportConstants.LineLimit.First;
					NewReport.AddBoundLabel(relFieldDisplayName, new Rectangle(startX ,startFY, ColumnWidth, ColumnHeight), checkMultiLine);
				}
				else
				{
					relFieldDisplayName = QRReportDataset.CreateFieldName(Row, Creator);
					NewReport.BindTableRow(idx, Row["ReportLabel"].ToString().Trim(),relFieldDisplayName); 
				}

				// Each group function takes the next footer row, after the Total Records row when
				// it exists; group footers are added only when the template defines grouping.
				if (Row["GroupFunction"].ToString().Trim().Length>0)
				{					
					gFuncRow +=1;
					if (Template["DataGrouping"].ToString().Length > 0)
					{
						NewReport.AddGroupFooterFunction(Row["GroupFunction"].ToString().Trim(),Row["ReportLabel"].ToString().Trim(),
							relFieldDisplayName,gFuncRow,0);
					}					
					NewReport.AddReportFooterFunction(Row["GroupFunction"].ToString().Trim(),Row["ReportLabel"].ToString().Trim(),
						relFieldDisplayName,gFuncRow,0, true);
				}

			}

			int labelWidth;

			// The horizontal style puts the image column at the right edge, in the width held back
			// above; the table style puts an "Object Image" caption and the picture below the
			// table, at 25 per field plus 20 down.
			if ((bool)Template["ImagePrint"] == true)
			{
				labelWidth = NewReport.GetDetailPictureBoxWidth();
				if (Template["ReportStyle"].ToString() == ReportStyleHorizontal)
				{
					NewReport.AddPageHeaderLabel("Image",new Rectangle((printReportWidth-labelWidth),startY, labelWidth, ColumnHeight));
					NewReport.MoveDetailPictureBox(new Point((printReportWidth-labelWidth), 8));
				}
				else
				{
					NewReport.AddDetailLabel("Object Image",new Rectangle(0, startY+(ColumnHeight*Display.Length)+startFY, 100, ColumnHeight));
					NewReport.MoveDetailPictureBox(new Point(110,startY+(ColumnHeight*Display.Length)+startFY));
				}
			}
		
            //Add detail tables
			int totalRelatedTables = 0;
			// The highest TableNeeded value gives the count of detail reports, which are built for
			// 1 to n, even for a number that has no fields.
			foreach (DataRow tableRow in refactored.Rows)
			{
				totalRelatedTables = Math.Max(totalRelatedTables, (int)tableRow["TableNeeded"]);
			}

			string detailRelatedFieldName = null;
			DataRow[] relatedFields;
			for (int rt=1; rt <= totalRelatedTables; rt++)
			{
				relatedFields = refactored.Select("TableNeeded = " + rt.ToString().Trim(), "QRfieldID ASC");
				NewReport.AddDetailReport(rt);
				startY = 0;
				// aRel holds one row per field, with the caption in column 0 and in column 1 the
				// bound name prefixed by the main table name; boolRel holds each field's wrap
				// flag.
				Array aRel = Array.CreateInstance(typeof(string), relatedFields.Length, 2 /*2 columns*/);
				Array boolRel = Array.CreateInstance(typeof(bool), relatedFields.Length);
				DataRow relatedFieldRow;
				for (int fr=0; fr < relatedFields.Length; fr++)
				{
					relatedFieldRow = relatedFields[fr];
					aRel.SetValue(relatedFieldRow["ReportLabel"].ToString().Trim(),fr,0);
					detailRelatedFieldName = QRReportDataset.CreateTableName(0, Creator) + "." + QRReportDataset.CreateRelatedFieldName(rt, relatedFieldRow, Creator);
					aRel.SetValue(detailRelatedFieldName,fr,1); //2nd column is the name of the field
					boolRel.SetValue(relatedFieldRow["LineLimit"].ToString().Trim() != QuickReportConstants.LineLimit.First,fr);

					if (relatedFieldRow["GroupFunction"].ToString().Trim().Length>0)
					{							
						// startY is reused here as the footer row counter within this detail and
						// restarts at 1 for each detail report.
						startY +=1;
						if (Template["DataGrouping"].ToString().Length > 0)
						{
							NewReport.AddGroupFooterFunction(relatedFieldRow["GroupFunction"].ToString().Trim(),
								relatedFieldRow["ReportLabel"].ToString().Trim(),
								detailRelatedFieldName,
								startY,
								(int)relatedFieldRow["TableNeeded"]);
						}							
						NewReport.AddReportFooterFunction(relatedFieldRow["GroupFunction"].ToString().Trim(),
							relatedFieldRow["ReportLabel"].ToString().Trim(),
							detailRelatedFieldName,
							startY,
							(int)relatedFieldRow["TableNeeded"],
							true);
						// Each detail function also gets a grand total in the main report footer,
						// bound to a footer field name and numbered after the main footer rows
						// through gFuncRow.
						string totalFooterRelatedFieldName = QRReportDataset.CreateFooterRelatedFieldName(relatedFieldRow, relatedFieldRow["GroupFunction"].ToString().Trim(), Creator);
						NewReport.AddReportFooterFunction(relatedFieldRow["GroupFunction"].ToString().Trim(),
							relatedFieldRow["ReportLabel"].ToString().Trim(),
							totalFooterRelatedFieldName,
							++gFuncRow,
							0,
							false);
					}

				}
				NewReport.AddDetailTable(rt,
					new Rectangle(0,0, printReportWidth, ColumnHeight),
					relatedFields.Length, aRel, boolRel);
			}
			// Detail spacing is adjusted once, after all detail reports exist.
			NewReport.AdjustDetailSpacing();
		}
		
		/// <summary>
		/// Returns page width and height for a paper kind: portrait takes Field2 then Field3, and
		/// landscape swaps them.
		/// </summary>
		public override int[] GetPaperWidthHeight(int paperKind, string paperOrientation)
		{
			try
			{
				// Returned unchanged when the paper kind ID is not in the table.
				int [] WH = new int[2] {850,1100};

				if (PaperKind == null)
				{
					PaperKind = GetReportPaperKind();
				}

				DataRow found = null;
				PaperKind.DefaultView.Sort = "ID ASC";
				int rowIndex=PaperKind.DefaultView.Find(paperKind);
				if (rowIndex > -1)
				{
					found = PaperKind.Rows[rowIndex];
				}
				if (found != null)
				{
					if (paperOrientation == QuickReportConstants.ReportPaperOrientation.Landscape)
					{
						WH[0] = Calc100sInch(found["Field3"].ToString());
						WH[1] = Calc100sInch(found["Field2"].ToString());
					}
					else
					{
						WH[0] = Calc100sInch(found["Field2"].ToString());
						WH[1] = Calc100sInch(found["Field3"].ToString());
					}
				}

				return WH;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			
			
		}
		
		/// <summary>
		/// Converts a size text to an int: a number followed by "in" is multiplied by 100, so "8.5
		/// in" gives 850; otherwise the number before "mm" is returned as it is, so "210 mm" gives
		/// 210. The int cast truncates fractions, and text with neither unit throws on a negative
		/// Substring length.
		/// </summary>
		private int Calc100sInch(string measure)
		{
			try
			{
				decimal calc;
				if (measure.ToLower().IndexOf("in")>0)
				{
					calc = Decimal.Parse(measure.Substring(0,measure.ToLower().IndexOf("in"))) * 100;
				}
				else
				{
					calc = Decimal.Parse(measure.Substring(0,measure.ToLower().IndexOf("mm")));
				}

				return (int)calc;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		/// <summary>
		/// Makes sure the paper-kind table in the DBF store has rows, returning true at once when
		/// it does. Otherwise the XML file, read with no XmlResolver so external references are not
		/// resolved, replaces the table contents. Read and load errors are swallowed, and the
		/// result is true when rows exist after the save.
		/// </summary>
		public static bool LoadTablePaperKind(string xtraReportsPaperkindXmlPath)
		{
			QuickReportPaperKind PaperKindTable = new QuickReportPaperKind();
			try
			{
				PaperKindTable.ConnectionString = ConnectionStringTools.DbfConnectionString;
				PaperKindTable.LoadAll();
				if (PaperKindTable.RowCount > 0)
				{
					return true;
				}
			}
			catch
			{
				//do nothing
			}

			bool UpdatedTable = false;
			DataSet dsPaperKind = new DataSet();
			if (File.Exists(xtraReportsPaperkindXmlPath))
			{
				try
				{
					FileStream fs = new FileStream(xtraReportsPaperkindXmlPath, FileMode.Open);
					XmlTextReader r = new XmlTextReader(fs);
					r.XmlResolver = null;
					dsPaperKind.ReadXml(r);
					r.Close();
				}
				catch
				{
					//do noting
				}
			}

			if (dsPaperKind.Tables.Count > 0)
			{
				// Old rows are deleted and saved before new ones are added, so a failure while
				// inserting leaves the table empty.
				PaperKindTable.DeleteAll();
				PaperKindTable.Save();

				DataRow pk;
				for (int r=0 ; r < dsPaperKind.Tables[0].Rows.Count; r++)
				{
					PaperKindTable.AddNew();
					pk = dsPaperKind.Tables[0].Rows[r];
					PaperKindTable.Id = (int)pk["id"];
					PaperKindTable.Field1 = pk["Field1"].ToString().Trim();
					PaperKindTable.Field2 = pk["Field2"].ToString().Trim();
					PaperKindTable.Field3 = pk["Field3"].ToString().Trim();
				}
				PaperKindTable.Save();
				if (PaperKindTable.RowCount > 0)
				{
					UpdatedTable = true;
				}
			}

			return UpdatedTable;
		}

		/// <summary>
		/// Returns a copy of the stored paper-kind table. On any read error it returns a one-row
		/// table named PaperKindReadError, with ID set to DefaultPaperKind, a message in Field1 and
		/// Field2 and Field3 empty, so the result is never null.
		/// </summary>
		public override DataTable GetReportPaperKind()
		{
			DataTable dtReport = null;
			try
			{
				QuickReportPaperKind PaperKindTable = new QuickReportPaperKind();
				PaperKindTable.ConnectionString = ConnectionStringTools.DbfConnectionString;
				PaperKindTable.LoadAll();
				dtReport = PaperKindTable.DefaultView.Table.Copy();			
			}
			catch
			{
				//do nothing
			}
			if (dtReport != null)
			{
				return dtReport;
			}
			else
			{
				DataTable failDT = new DataTable("PaperKindReadError");
				failDT.Columns.Add (new DataColumn ("ID",typeof(int)));
				failDT.Columns.Add (new DataColumn ("Field1",typeof(string)));
				failDT.Columns.Add (new DataColumn ("Field2",typeof(string)));
				failDT.Columns.Add (new DataColumn ("Field3",typeof(string)));
				DataRow r = failDT.NewRow();
				r["ID"] = DefaultPaperKind;
				r["Field1"] = "PaperSize table not found";
				failDT.Rows.Add (r);
				return failDT;
			}
		}
		
		/// <summary>
		/// Column names of the paper-kind table: Field1 is parsed as a PaperKind name, and Field2
		/// and Field3 are the portrait width and height.
		/// </summary>
		public override string[] GetReportPaperKindFieldNames()
		{
			string[] names = new string[3];
			names[0] = "Field1";
			names[1] = "Field2";
			names[2] = "Field3";
			return names;
		}

		/// <summary>
		/// The two page numbering choices; SetStandardReportItems asks for Y-of-X numbering for any
		/// value but "X".
		/// </summary>
		public override DataTable GetPageNumberOptions()
		{
			DataTable PageOptions = new DataTable();
			PageOptions.Columns.Add(new DataColumn("PageNumberOptions",typeof(string)));
			DataRow DR1 = PageOptions.NewRow();
			DR1[0] = "X of Y";
			PageOptions.Rows.Add(DR1);
			DataRow DR2 = PageOptions.NewRow();
			DR2[0] = "X";
			PageOptions.Rows.Add(DR2);
			return PageOptions;
		}
	}
}
