/*
 * Stores the entity set and data directory passed at construction in protected fields, so derived
 * controllers can use both without taking them again.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class ControllerBase
    {
        protected EntitiesInfo entities;
        protected DataDirectoryInfo dataDirectoryInfo;


        public ControllerBase(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
        {
            this.entities = entities;
            this.dataDirectoryInfo = dataDirectoryInfo;
        }
    }
}
