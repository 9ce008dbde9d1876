using System;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// Base of the user controls that show part of a record: LoadUserControl hands them the
    /// record's entities and its data directory, which derived controls read through the
    /// protected fields or the properties.
    /// </summary>
    public class RedUserControlBase : DevExpress.XtraEditors.XtraUserControl
    {
        protected EntitiesInfo entities = null;
        protected DataDirectoryInfo dataDirectoryInfo = null;

        public RedUserControlBase()
        {
        }

        public EntitiesInfo Entities
        {
            get { return entities; }
        }

        public DataDirectoryInfo DataDirectoryInfo
        {
            get { return dataDirectoryInfo; }
        }

        public virtual void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            this.entities = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
        }
    }
}
