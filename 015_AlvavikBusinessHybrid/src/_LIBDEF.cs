/*
 * Empty abstract layer over the generated _LIBDEF base, giving subclasses a parameterless
 * constructor.
 */
using System.Data.SqlTypes;

using MyGeneration.dOOdads;

using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid
{
	public abstract class _LIBDEF : Alvavik.SqlServerBusinessGenerated._LIBDEF
	{
		#region Standard Constructor

        public _LIBDEF()
        {
        }
        #endregion
	}

}
