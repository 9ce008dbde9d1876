/*
 * Declares AutosaveRecords, which adds only a parameterless constructor to its _AutosaveRecords
 * base.
 */
using MyGeneration.dOOdads;
using Alvavik.SystemFramework;

namespace Alvavik.BusinessHybrid
{
    #region AutosaveRecords Class

    public class AutosaveRecords : _AutosaveRecords
    {
        #region Constructors

        public AutosaveRecords()
        {
        }

        #endregion Constructors
    }

    #endregion AutosaveRecords Class
}
