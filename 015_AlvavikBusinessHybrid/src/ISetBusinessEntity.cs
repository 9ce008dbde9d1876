/*
 * Configures a business entity for a data directory: its order-by (normal or large), the fields to
 * fetch, its filter item and whether a sister table is required. It also names its table and
 * drop-down view caption.
 */
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using MyGeneration.dOOdads.Exports;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.CommonHybrid;

namespace Alvavik.BusinessHybrid
{
	public interface ISetBusinessEntity
	{
        void SetLargeOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading);
        void SetOrderByForEntity(DataDirectoryInfo dataDirectory, EntitiesInfo entities, bool useEntityForLoading);
        void SetFieldsToGetForEntity(DataDirectoryInfo dataDirectory, BusinessEntity businessEntity);
        Filter GetFilterItem(DataDirectoryInfo dataDirectory);
        string DropDownViewCaption { get; }
        bool RequiresSisterTable(DataDirectoryInfo dataDirectory, EntitiesInfo entities);
        string TableName { get; }
	}
}
