using Alvavik.SystemFramework;
using redcomexe;

namespace Alvavik.FoxProInteroperability
{
    /// <summary>
    /// Calls a FoxPro COM object as an executable
    /// </summary>
    public class ComCallAProgramExeWrapper : ComBaseExeWrapper
    {
        /// <summary>
        /// Specialized derived FoxPro object returned from COM call
        /// </summary>
        public comcallaprogram ComObject 
        {
            get { return (comcallaprogram)comObject; }
        }

        /// <summary>
        /// Reflection and debug naming use the interface type, not the comcallaprogramClass that is
        /// created.
        /// </summary>
        public override System.Type ComObjectType
        {
            get
            {
                return typeof(comcallaprogram);
            }
        }

        public ComCallAProgramExeWrapper()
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
