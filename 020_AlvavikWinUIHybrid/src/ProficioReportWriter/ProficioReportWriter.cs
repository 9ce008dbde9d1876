using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.Data;
using DevExpress.Utils;

using AMS.Profile;


using Alvavik.WinUIControls;


using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    /// <summary>
    /// This interface class is used by the ReportTables for filling list tables, 
    /// but also by TocEntry for the FormPrintMultipleRecordTypes.grdReports list of avaialble reports row types
    /// </summary>
    public interface IItemListType
    {
        /// <summary>
        /// Each Item type is known to the system by a unique string name
        /// this should not change in new versions to not break 
        /// existing Proficio Pub file reference
        /// </summary>
        string UniqueName
        { get; }

        /// <summary>
        /// used by the FormPrintMultipleRecordTypes dialog and by TocEntry
        /// </summary>
        string BindedColumnName
        { get; }

        /// <summary>
        /// used by the FormPrintMultipleRecordTypes dialog and by TocEntry
        /// </summary>
        string[] HeaderCellCaptions
        { get; }

        /// <summary>
        /// Called by ReportTable.GenerateTable() to populate the next relevent records into the xrTable 
        /// which must be named xrTableRow for identification purposes, it is automatically 
        /// created when a Table object is created
        /// </summary>
        /// <param name="table">The table to populate</param>
        /// <param name="currentRelatedValue">The current value of the related datasource</param>
        /// <param name="currentRow">The current row of the related datasource</param>
        void PopulateTable(XRTable table, Object currentRelatedValue, DataRow currentRow, String FieldList);

        /// <summary>
        /// returns an estimated count of the number of Rows that will be needed to by 
        /// PopulateTable() for all the relevent items, so that the ReportTableCells can 
        /// be resized accordingly
        /// </summary>
        int GetItemListCount(Object currentRelatedValue, DataRow currentRow);
    }

    /// <summary>
    /// For each type of report the ProficioReportWriter supports, a class must be created 
    /// that implements this interface
    /// </summary>
    interface IProficioReport
    {
        /// <summary>
        /// Called with the form and the requested data source so the implementation knows which
        /// records to load for the report.
        /// </summary>
        void LoadData(FormProficioReports form, ProficioReportDataTypes reportDataType);
        /// <summary>
        /// Typically this load a dataset with data and hands it 
        /// off to ProficioReportWriter for reports design time
        /// </summary>
        void UpdateDataSet(XtraReport report, DataSet dataSet);

        /// <summary>
        /// Typically this launches the report contained in a new View tab using 
        /// ProficioReportWriter to do most of the work
        /// </summary>
        void EditReport();

        /// <summary>
        /// Typically this does any preparation of the data needed just before actually 
        /// running a report
        /// </summary>
        void BeforeRunReport();

        /// <summary>
        /// Typically this opens the Print Dialog so the user can do an actual Print, Export, 
        /// or Email
        /// </summary>
        void RunReport();
    }

    /// <summary>
    /// Selects which records feed a report: none, sample data, only the current record, or every
    /// record visible in the list.
    /// </summary>
    public enum ProficioReportDataTypes
    {
        /// <summary>
        /// Blank supplies no records, which lets a report layout be designed without live data.
        /// </summary>
        Blank,
        Sample,
        /// <summary>
        /// CurrentRecord limits the report to the single record the user is on.
        /// </summary>
        CurrentRecord,
        /// <summary>
        /// AllVisible covers every record currently shown, so any filtering applied in the list
        /// carries into the report.
        /// </summary>
        AllVisible,
    }

    // Justification will show up in grids as string names "Left", "Center", and "Right"
    public enum Justification
    {
        /// <summary>
        /// Values are positional starting at zero, so adding a member anywhere but the end changes
        /// stored numbers for later members.
        /// </summary>
        Left,
        Center,
        /// <summary>
        /// Grids show these as the names "Left", "Center" and "Right", so renaming a member changes
        /// what users see.
        /// </summary>
        Right,
    }
}
