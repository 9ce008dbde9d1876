/*
 * Paging state made of a total record count, records per page and the current page. These can be
 * set one at a time or together through LoadControl, and a PageChanged event is available to
 * listeners.
 */
using System;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IPagingControl
    {
        int RecordsTotal
        {
            get;
            set;
        }
        int RecordsPerPage
        {
            get;
            set;
        }
        int CurrentPage
        {
            get;
            set;
        }
        void LoadControl(int totalRecords, int recordPerPage, int currentPage);
        void SetCurrentPageNumber(int pageNumber);

        event EventHandler PageChanged;
    }
}
