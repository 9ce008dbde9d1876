/*
 * Exposes the module's main table name as an EntityTableNames value.
 */
using System;
using Alvavik.SystemFramework;



namespace Alvavik.BusinessHybrid
{
    /// <summary>
    /// Business Logic class for 'ModuleOptionsData'.
    /// </summary>
    /// 
    public class ModuleOptionsData : _ModuleOptions
    {
        public EntityTableNames MainTableNameEnum
        {
            get
            {
                // The parse ignores case; a name that matches no member is swallowed by the catch
                // and leaves Undefined instead of throwing.
                EntityTableNames et = EntityTableNames.Undefined; 
                try 
                { 
                    et 
                        = (EntityTableNames)Enum.Parse(typeof(EntityTableNames), 
                        s_MainTableName, 
                        true
                        );
                }
                catch
                {

                }
                return et;
            }
        }
        public ModuleOptionsData()
            : base()
        {
        }
    } 
}
