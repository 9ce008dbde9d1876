using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.Interfaces
{
    /// <summary>
    /// A user control with the ability to capture the properties of objects, determine if it's dirty,
    /// and load itself with a set of properties.
    /// </summary>
    public interface IPropertiesEntityProperties
    {
        /// <summary>
        /// The entity whose properties the control edits.
        /// </summary>
        IPropertiesEntity PropertiesEntity
        {
            get;
            set;
        }

        /// <summary>
        /// Properties every entity shares.
        /// </summary>
        RedProperties BaseProperties
        {
            get;
        }

        /// <summary>
        /// Determines if the controls have marked the information on the screen
        /// as modified and should be saved.
        /// </summary>
        bool IsDirty
        {
            get;
        }

        /// <summary>
        /// Fill the controls for a data directory and entity before reading IsDirty.
        /// </summary>
        void LoadControls(DataDirectoryInfo dataDirectoryInfo, EntitiesInfo entities);
    }
}
