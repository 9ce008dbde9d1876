using System;
using System.Data;
using DevExpress.XtraGrid;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Archeology;
using Alvavik.BusinessHybrid.Archives;
namespace Alvavik.BusinessHybrid
{
	public class AccessObjectsList : SubModuleObjectsList
	{
		public const string AccessItemListTableName = "AccessItemList";

		public AccessObjectsList(DataDirectoryInfo dataDirectory) : base(dataDirectory){}

		public override StandardSupps StandardSupp{get{return StandardSupps.Accession;}}

		public override void GetData(int primaryKeyValue, object[] keyFields)
		{
			if( keyFields.Length == 1 )
				GetData(keyFields[0] as string);
		}

		public void GetData(string accessNbr)
		{
			if( accessNbr == null )
				return;

			AddDisplayColumns();
			AddDisplayColumnCaptions();
			AddDisplayFormats();
			AddSummaryTypes();

			if( accessNbr == null || accessNbr.Trim() == string.Empty )
				return;

			DataSet accessItemList = new DataSet();

			DataDirectoryInfo directoryInfo;
			foreach( string directoryName in directoryNames )
			{
				directoryInfo = SystemMetadata.Instance.GetDataDirectoryInfo(directoryName);
				if( directoryInfo == null )
					continue;

				switch( directoryInfo.CollectionStyle )
				{
					case ECollectionStyle.CulturalResources:
					case ECollectionStyle.NaturalHistory:
					case ECollectionStyle.Art:
					case ECollectionStyle.Accessories:
						AddObjectsAccessRecords(directoryInfo, accessNbr, accessItemList);
						break;

					case ECollectionStyle.Archeology:
					{
						AddSiteAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddMstrcxtAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddContextAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddArcobjectsAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddArtifactAccessRecords(directoryInfo, accessNbr, accessItemList);
					}
					break;

					case ECollectionStyle.Archives:
					{
						AddGroupAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddSeriesAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddFileUnitAccessRecords(directoryInfo, accessNbr, accessItemList);
						AddBiblioAccessRecords(directoryInfo, accessNbr, accessItemList);
					}
					break;

					case ECollectionStyle.ItemLevelArchives:
						AddBiblioAccessRecords(directoryInfo, accessNbr, accessItemList);
						break;

					case ECollectionStyle.Library:
					{
						AddLibraryAccessRecords(directoryInfo, accessNbr, accessItemList);
					}
					break;

				}
			}

			DisplayTable = accessItemList.Tables[AccessItemListTableName];
		}

		void AddSiteAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			SiteMultrelView siteView = new SiteMultrelView();
			siteView.ConnectionString = dataDirectory.ConnectionStrings["Site"];

			AddSiteResultColumns(siteView);
			siteView.AddSupplementalResultColumns();

			siteView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			siteView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(siteView.DefaultView.Table);
		}

		void AddMstrcxtAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			MstrcxtMultrelView mstrcxtMultrelView = new MstrcxtMultrelView();
			mstrcxtMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Mstrcxt"];

			AddMstrcxtResultColumns(mstrcxtMultrelView);
			mstrcxtMultrelView.AddSupplementalResultColumns();

			mstrcxtMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			mstrcxtMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(mstrcxtMultrelView.DefaultView.Table);
		}

		void AddContextAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			ContextMultrelView contextMultrelView = new ContextMultrelView();
			contextMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Context"];

			AddContextResultColumns(contextMultrelView);
			contextMultrelView.AddSupplementalResultColumns();

			contextMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			contextMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(contextMultrelView.DefaultView.Table);
		}

		void AddArtifactAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			ArtifactMultrelView artifactMultrelView = new ArtifactMultrelView();
			artifactMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Artifact"];

			AddArtifactResultColumns(artifactMultrelView);
			artifactMultrelView.AddSupplementalResultColumns();

			artifactMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			artifactMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(artifactMultrelView.DefaultView.Table);
		}

		void AddArcobjectsAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			ArcobjectsMultrelView arcobjectsMultrelView = new ArcobjectsMultrelView();
			arcobjectsMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Arcobjects"];

			AddArcobjectsResultColumns(arcobjectsMultrelView);
			arcobjectsMultrelView.AddSupplementalResultColumns();

			arcobjectsMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			arcobjectsMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(arcobjectsMultrelView.DefaultView.Table);
		}

		void AddLibraryAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			LibraryMultrelView libraryMultrelView = new LibraryMultrelView();
			libraryMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Library"];

			AddLibraryResultColumns(libraryMultrelView);
			libraryMultrelView.AddSupplementalResultColumns();

			libraryMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			libraryMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(libraryMultrelView.DefaultView.Table);
		}

		void AddGroupAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			GroupMultrelView groupMultrelView = new GroupMultrelView();
			groupMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Group"];

			AddGroupResultColumns(groupMultrelView);
			groupMultrelView.AddSupplementalResultColumns();

			groupMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			groupMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(groupMultrelView.DefaultView.Table);
		}

		void AddSeriesAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			SeriesMultrelView seriesMultrelView = new SeriesMultrelView();
			seriesMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Series"];

			AddSeriesResultColumns(seriesMultrelView);
			seriesMultrelView.AddSupplementalResultColumns();

			seriesMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			seriesMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(seriesMultrelView.DefaultView.Table);
		}

		void AddFileUnitAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			FileUnitMultrelView fileunitMultrelView = new FileUnitMultrelView();
			fileunitMultrelView.ConnectionString = dataDirectory.ConnectionStrings["FileUnit"];

			AddFileUnitResultColumns(fileunitMultrelView);
			fileunitMultrelView.AddSupplementalResultColumns();

			fileunitMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			fileunitMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(fileunitMultrelView.DefaultView.Table);
		}

		void AddBiblioAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			BiblioMultrelView biblioMultrelView = new BiblioMultrelView();
			biblioMultrelView.ConnectionString = dataDirectory.ConnectionStrings["Biblio"];

			AddBiblioResultColumns(biblioMultrelView);
			biblioMultrelView.AddSupplementalResultColumns();

			biblioMultrelView.LoadByTypeNbrCatFld1(dataDirectory.Supplementals[StandardSupps.Accession].TypeNumber, accessNbr, AccessItemListTableName);
			biblioMultrelView.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(biblioMultrelView.DefaultView.Table);
		}

		void AddObjectsAccessRecords(DataDirectoryInfo dataDirectory, string accessNbr, DataSet dataset)
		{
			ObjectsData objects = new ObjectsData();
			objects.ConnectionString = dataDirectory.ConnectionStrings["Objects"];

			AddObjectsResultColumns(objects);
			objects.LoadByAccessionNbr(accessNbr, AccessItemListTableName);
			objects.AddColumnsAndDataPostLoad(dataDirectory.Name);
			dataset.Merge(objects.DefaultView.Table);
		}

		protected virtual void AddObjectsResultColumns(BusinessEntity objectsData)
		{
			objectsData.Query.AddResultColumn("'objects'", TableColumnName);
			objectsData.Query.AddResultColumn("record_id");
			objectsData.Query.AddResultColumn("cat_nbr", ReadableKeySummaryColumn);
			objectsData.Query.AddResultColumn("cat_nam");
			objectsData.Query.AddResultColumn("categ_5");
		}

		protected virtual void AddSiteResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'site'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("site_id");
			masterTableData.Query.AddResultColumn("sitename", "cat_nam");
			masterTableData.Query.AddResultColumn("site_descr", "categ_5");
		}

		protected virtual void AddMstrcxtResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'mstrcxt'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("site");
			masterTableData.Query.AddResultColumn("master");
			masterTableData.Query.AddResultColumn("descriptio", "cat_nam");
			masterTableData.Query.AddResultColumn("notes", "categ_5");
		}

		protected virtual void AddContextResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'context'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("site");
			masterTableData.Query.AddResultColumn("context");
			masterTableData.Query.AddResultColumn("gis_pos", "cat_nam");
			masterTableData.Query.AddResultColumn("treat_lvl", "categ_5");
		}

		protected virtual void AddArtifactResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'artifact'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("site");
			masterTableData.Query.AddResultColumn("context");
			masterTableData.Query.AddResultColumn("art_id");
			masterTableData.Query.AddResultColumn("material", "cat_nam");
			masterTableData.Query.AddResultColumn("user_6", "categ_5");
		}

		protected virtual void AddArcobjectsResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'arcobjects'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("site");
			masterTableData.Query.AddResultColumn("cat_nbr");
			masterTableData.Query.AddResultColumn("cat_nam", "cat_nam");
			masterTableData.Query.AddResultColumn("material", "categ_5");
		}

		protected virtual void AddLibraryResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'library'", TableColumnName);
			masterTableData.Query.AddResultColumn("Record_id");
			masterTableData.Query.AddResultColumn("Callnbr");
			masterTableData.Query.AddResultColumn("Title", "cat_nam");
			masterTableData.Query.AddResultColumn("Author", "categ_5");
		}

		protected virtual void AddGroupResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'group'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("group_nbr", ReadableKeySummaryColumn);
			masterTableData.Query.AddResultColumn("group_nam", "cat_nam");
			masterTableData.Query.AddResultColumn("author", "categ_5");
		}

		protected virtual void AddSeriesResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'series'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("group_nbr");
			masterTableData.Query.AddResultColumn("series_nbr");
			masterTableData.Query.AddResultColumn("series_nam", "cat_nam");
			masterTableData.Query.AddResultColumn("author", "categ_5");
		}

		protected virtual void AddFileUnitResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'fileunit'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("group_nbr");
			masterTableData.Query.AddResultColumn("series_nbr");
			masterTableData.Query.AddResultColumn("fileunit_nbr");
			masterTableData.Query.AddResultColumn("title", "cat_nam");
			masterTableData.Query.AddResultColumn("author", "categ_5");
		}

		protected virtual void AddBiblioResultColumns(BusinessEntity masterTableData)
		{
			masterTableData.Query.AddResultColumn("'biblio'", TableColumnName);
			masterTableData.Query.AddResultColumn("record_id");
			masterTableData.Query.AddResultColumn("group_nbr");
			masterTableData.Query.AddResultColumn("series_nbr");
			masterTableData.Query.AddResultColumn("fileunit_nbr");
			masterTableData.Query.AddResultColumn("biblio_nbr");
			masterTableData.Query.AddResultColumn("title", "cat_nam");
			masterTableData.Query.AddResultColumn("author", "categ_5");
		}

		protected void AddDisplayFormats()
		{
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
			this.DisplayFormats.Add(null);
		}

		protected void AddSummaryTypes()
		{
			this.SummaryTypes.Add(DevExpress.Data.SummaryItemType.Count);
			this.SummaryTypes.Add(null);
			this.SummaryTypes.Add(null);
			this.SummaryTypes.Add(null);
		}

		protected void AddDisplayColumnCaptions()
		{
			if( Customization.Instance.CustomizationType != CustomizationType.QUABEVIK )
			{
				this.DisplayColumnCaptions.Add("Directory");
				this.DisplayColumnCaptions.Add("Table");
			}
			this.DisplayColumnCaptions.Add("Catalog #");
			this.DisplayColumnCaptions.Add("Object");
		}

		protected void AddDisplayColumns()
		{
			if( Customization.Instance.CustomizationType != CustomizationType.QUABEVIK )
			{
				this.DisplayColumns.Add(DirectoryColumnName);
				this.DisplayColumns.Add(ModuleNameColumn);
			}
			this.DisplayColumns.Add(ReadableKeySummaryColumn);
			this.DisplayColumns.Add("cat_nam");
		}
	}
}
