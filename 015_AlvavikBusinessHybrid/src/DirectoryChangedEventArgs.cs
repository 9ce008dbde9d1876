/*
 * Carries a data directory's name and whether it was added (true) or removed (false) to handlers
 * of SystemMetadata's directory-list change event.
 */
using System;
using System.Data.SqlClient;
using MyGeneration.dOOdads;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Security;

namespace Alvavik.BusinessHybrid
{
    public class DirectoryChangedEventArgs : EventArgs
    {
        public bool DirectoryAdded;
        public string DirectoryName;

        public DirectoryChangedEventArgs(string directoryName, bool directoryAdded)
        {
            this.DirectoryName = directoryName;
            this.DirectoryAdded = directoryAdded;
        }
    } // EventArgs
}
