/*
 * Offers LoadUserControl, taking entities and a data directory, and LoadType, taking a
 * SupplementalType, a primary key and readable keys. It also exposes the current supplemental id
 * and a DataUpdated event.
 */
using System;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface ISupplementalTypeList
    {
        int CurrentSupplementalId
        {
            get;
        }

        void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo);
        event EventHandler DataUpdated;

        void LoadType(SupplementalType newType, object primaryKey, object[] readableKeys);
    }
}
