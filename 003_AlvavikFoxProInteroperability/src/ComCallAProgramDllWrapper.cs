using Alvavik.SystemFramework;
using redcomdll;

namespace Alvavik.FoxProInteroperability
{
    /// <summary>
    /// Calls a FoxPro COM object as DLL
    /// </summary>
    public class ComCallAProgramDllWrapper : ComBaseDllWrapper
    {
        /// <summary>
        /// Specialized derived FoxPro object returned from COM call
        /// </summary>
        public comcallaprogramClass ComObject 
        {
            get { return (comcallaprogramClass)comObject; }
        }

        /// <summary>
        /// The class type is used here, so the debug script creates "redcomdll.callaprogram".
        /// </summary>
        public override System.Type ComObjectType
        {
            get
            {
                return typeof(comcallaprogramClass);
            }
        }

        public ComCallAProgramDllWrapper()
        {
            // Must come before InitializeComObject, which sets CUSERNAME on this object.
            comObject = new comcallaprogramClass();
            InitializeComObject();
        }

        public object CallAProgram()
        {
            return Invoke("CallAProgram", new object[0]);
        }

  
    }
}
