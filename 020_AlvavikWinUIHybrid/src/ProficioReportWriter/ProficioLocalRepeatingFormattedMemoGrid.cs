/*
 * Repeating formatted-memo grid bound to a field of the report's main table, with no related or
 * supplemental data. Setting FieldName calls the base SetupTable. The overrides here supply the
 * main table's default view, the field part of FieldName, the subfield labels from the field's
 * metadata, and the report's current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	[TypeConverter(typeof(PropertySorter))]
	[ToolboxBitmap(typeof(ResFinder), "Alvavik.WinUIHybrid.ProficioItemList.bmp")]
	[DXDisplayName(null, "", "", "Proficio Local Repeating Formatted Memo Table")]
	public class ProficioLocalRepeatingFormattedMemoGrid : ProficioRepeatingFormattedMemoGrid	
	{
		#region "Fields and Properties"
		
		private string _fieldName;
		
		[Bindable(false)]
		[DisplayName("Field Name")]
		[Description("Select the field name to use.")]
		[Editor(typeof(UIFieldPickEditor), typeof(UITypeEditor))]
		[PropertyOrder(0)]
		[DefaultValue("")]
		[Category("Field")]
		public string FieldName
		{
			get { return _fieldName; }
			set
			{
				_fieldName = value;
				// A null name skips SetupTable and leaves the grid as it was.
				if(! object.ReferenceEquals(_fieldName, null))
				{
					SetupTable();
				}
			}
		}

		#endregion

		#region "ProficioRowGrid Overrides"

		protected override DataView DataView
		{
			get { return FormProficioReports.dataSet.Tables[0].DefaultView; }
		}

		protected override string FieldNameIndex
		{
			get
			{
				// FieldName takes the form prefix:field; for example "Catalog:Notes" gives
				// "Notes". A value without a colon throws here.
				return _fieldName.Split(':')[1];
			}
		}

		protected override List<string> GetSubfields()
		{
			// Looks up the field's defaults and the table's definition type on the current data
			// directory connection, then uses them to get the metadata for the current record
			// type. That metadata must be a formatted-memo holder, or the cast throws.
			Defaults defaults = new Defaults();
			defaults.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
			defaults.GetByTableAndFieldName(FormProficioReports.tableViewName, _fieldName.Split(':')[1]);
			
			DefType defType = new DefType();
			defType.ConnectionString = FormProficioReports.dataDirectoryInfo.ConnectionString;
			defType.GetByTableName(FormProficioReports.tableViewName);
			
			FieldMetadataManager metadataManager = defaults.GetFieldMetadataManager(defType, FormProficioReports.dataDirectoryInfo);
			FieldMetadata fieldMetadata = metadataManager.GetFieldMetadata(EntitiesInfoFactory.CreateEntitiesInfo(FormProficioReports.tableViewName).GetRecordType(FormProficioReports.dataDirectoryInfo));
			FormattedMemoMetadata formattedMemoMetadata = ((IFormattedMemoMetadataHolder) fieldMetadata).FormattedMemoMetadata;
			
			// Labels are returned in the metadata's subfield order.
			List<string> subfields = new List<string>();
			foreach (IPseudoFieldMetadata item in formattedMemoMetadata.Subfields)
			{
				subfields.Add(item.FieldLabel);
			}

			return subfields;
		}

		/// <summary>
		/// Nothing to rebind, because DataView reads FormProficioReports.dataSet afresh on each
		/// access.
		/// </summary>
		protected override void Rebind()
		{
		}

		#endregion

		#region "Implement ProficioEmbeddableGridObject"

		protected override DataRow CurrentLocalRow
		{
			get { return ((DataRowView)Report.GetCurrentRow()).Row; }
		}

		protected override DataRow CurrentRelatedRow
		{
			// A local grid has no related or supplemental row, so both of these return null.
			get { return null; }
		}

		protected override DataRow CurrentSupplementalRow
		{
			get { return null; }
		}

		#endregion
	}
}
