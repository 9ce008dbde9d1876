/*
 * Wraps the comcallreports COM class as an out-of-process server and exposes its startreport
 * method.
 */
using redcomexe;

namespace Alvavik.FoxProInteroperability
{
    public class ComCallReportsExeWrapper : ComBaseExeWrapper
    {
        /// <summary>
        /// Specialized derived FoxPro object returned from COM call
        /// </summary>
        public comcallreports ComObject
        {
            get { return (comcallreports)comObject; }
        }

        public override System.Type ComObjectType
        {
            get
            {
                return typeof(redcomexe.comcallreports);
            }
        }

        /// <summary>
        /// The COM object is created first, and then InitializeComObject stores the user name and
        /// sets CUSERNAME on it; in the other order the Set would fail.
        /// </summary>
        public ComCallReportsExeWrapper()
        {
            comObject = new comcallreportsClass();
            InitializeComObject();
        }

        public object CallReports()
        {
            return Invoke("startreport", new object[0]);
        }

    }
}
