using System.Windows.Forms;
using AMS.Profile;
using DevExpress.XtraReports.UI;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.WinUIHybrid.AssociatedRecords;
using Alvavik.WinUIHybrid.ProficioReportWriter;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
    /// <summary>
    /// Steps of loading a database update zip, in the order they run: extract, count, transfer,
    /// clean up, finish. Undefined is 0 and marks an unknown step.
    /// </summary>
    public enum LoadFromDatabaseUpdateZipSteps
    {
        /// <summary>
        /// Occurs when procedure not found.
        /// </summary>
        Undefined,
        /// <summary>
        /// Indicates data is extracting.
        /// </summary>
        ExtractingData,
        /// <summary>
        /// Indicates database records are being counted.
        /// </summary>
        CountingRecords,
        /// <summary>
        /// Indicates database records are being transferred.
        /// </summary>
        Transferring,
        /// <summary>
        /// Indicates system is cleaning up.
        /// </summary>
        CleaningUp,
        /// <summary>
        /// Indicates the process was finished.
        /// </summary>
        Finished
    }
}
