using MyGeneration.dOOdads;
namespace Alvavik.BusinessHybrid
{
	public class ImportExportColumnsData : _ImportExportColumns
	{
		/// <summary>
		/// The entity that holds the rows (what the upgrade saves and moves through): a data class
		/// is its own master entity.
		/// </summary>
		public BusinessEntity MasterEntity
		{
			get { return this; }
		}

		public ImportExportColumnsData()
			: base()
		{
		}

		/// <summary>
		/// Adds one column row to a format. Order is the column's position, and FieldName comes
		/// from the metadata.
		/// </summary>
		public void AddNew(int importExportId, IPseudoFieldMetadata fieldMetadata,int orderNumber,string tableName)
		{
			this.AddNew();
			this.FieldName = fieldMetadata.FieldName;
			this.Importexportformatid = importExportId;
			this.Order = orderNumber;
			this.TableName = tableName;
		}

		/// <summary>
		/// Resets any previous filter so only the columns of the given format are loaded.
		/// </summary>
		public void GetFormatImportExportColumnsOnly(int formatID)
		{
			this.Where.WhereClauseReset();

			this.Where.Importexportformatid.Value = formatID;
			this.Where.Importexportformatid.Operator = WhereParameter.Operand.Equal;
			this.Query.Load();
		}

		/// <summary>
		/// Loads every column row, with no filter by format.
		/// </summary>
		public void GetAllScopeImportExportColumns()
		{
			this.Where.WhereClauseReset();

			this.Query.Load();

		}
	}
}
